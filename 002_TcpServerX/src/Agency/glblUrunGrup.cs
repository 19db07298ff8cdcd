namespace Agency
{
	public class glblUrunGrup
	{
		/// <summary>
		/// SEROTONIN_GET_URUN_GRUP: every product group, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(UrunGrup.TableName, CreateTable(), ref UrunGrup.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE urungrup (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_UrunGrup PRIMARY KEY (Idd))";
		}
	}
}
