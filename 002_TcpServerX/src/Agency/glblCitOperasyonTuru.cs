namespace Agency
{
	public class glblCitOperasyonTuru
	{
		/// <summary>
		/// SEROTONIN_GET_CIT_OPERASYON_TURU_LIST: the operation types, filtered by Kategori
		/// (SearchHolder.FilterString), as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(CitOperasyonTuru.TableName, CreateTable(), ref CitOperasyonTuru.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE citoperasyonturu (Idd INTEGER NOT NULL, Kategori VARCHAR(30), Adi VARCHAR(100), Fiyat FLOAT NOT NULL DEFAULT 0, BeyanDegerYuzdesi FLOAT NOT NULL DEFAULT 0, SigortaDegerYuzdesi FLOAT NOT NULL DEFAULT 0, CONSTRAINT NDX_CitOperasyonTuru PRIMARY KEY (Idd))";
		}
	}
}
