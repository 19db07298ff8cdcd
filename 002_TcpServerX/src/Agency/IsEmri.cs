namespace Agency
{
	/// <summary>
	/// A work order ("iş emri") that the web site writes into the web catalog and the tray service
	/// (frmServisCit) copies into the firm catalog, where the couriers' hand-helds read it. Every
	/// field is static, so its values are shared by all forms in the process.
	/// </summary>
	public struct IsEmri
	{
		public const string TableName = "qnsy_IsEmri";
		public const string PrimaryCol = "Idd";

		/// <summary>
		/// The columns the hand-held sees, in the order of its replies; the import copies them.
		/// </summary>
		public const string Columns = "Idd,Tarih,FirmaIdd,FirmaHizmetNoktasiIdd,CitOperasyonTuruIdd,Aciklama,KayitDurumlariIdd";

		public static string ERROR_HOLDER = "";
	}
}
