namespace Agency
{
	/// <summary>
	/// The record statuses of work orders and goods hand-overs. kayitDurumlari1's values are the
	/// Idd of the status rows that glblKayitDurumlari.CreateTable seeds.
	/// </summary>
	public struct KayitDurumlari
	{
		public const string TableName = "qnsy_KayitDurumlari";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
		public enum kayitDurumlari1 { NormalAcikIs = 1, OdendiTamamlanmis = 2, OdendiKismenYapilmis = 3 }
	}
}
