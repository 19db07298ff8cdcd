namespace Agency
{
	public class glblFirmaHizmetNoktasi
	{
		/// <summary>
		/// SEROTONIN_GET_FIRMA_HIZMET_NOKTASI_LIST: the service points, filtered by Adi or Kodu
		/// (SearchHolder.FilterString), as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(FirmaHizmetNoktasi.TableName, CreateTable(), ref FirmaHizmetNoktasi.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE firmahizmetnoktasi (Idd INTEGER NOT NULL, Kodu VARCHAR(30), Adi VARCHAR(100), CONSTRAINT NDX_FirmaHizmetNoktasi PRIMARY KEY (Idd))";
		}
	}
}
