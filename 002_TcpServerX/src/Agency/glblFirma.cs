namespace Agency
{
	public class glblFirma
	{
		/// <summary>
		/// SEROTONIN_GET_CARI_LIST: the firms, filtered by TakipKodu or KisaAd
		/// (SearchHolder.FilterString), as glblTablo's list reply.
		/// </summary>
		public static string GetOnlyCariList()
		{
			return glblTablo.GetInfoList(Firma.TableName, CreateTable(), ref Firma.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE firmalar (Idd INTEGER NOT NULL, TakipKodu VARCHAR(30), KisaAd VARCHAR(100), CONSTRAINT NDX_Firma PRIMARY KEY (Idd))";
		}
	}
}
