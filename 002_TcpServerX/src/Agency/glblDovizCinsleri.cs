namespace Agency
{
	public class glblDovizCinsleri
	{
		/// <summary>
		/// SEROTONIN_GET_DOVIZ_CINSLERI: every currency, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(DovizCinsleri.TableName, CreateTable(), ref DovizCinsleri.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE dovizcinsleri (Idd INTEGER NOT NULL, Adi VARCHAR(30), CONSTRAINT NDX_DovizCinsleri PRIMARY KEY (Idd))";
		}
	}
}
