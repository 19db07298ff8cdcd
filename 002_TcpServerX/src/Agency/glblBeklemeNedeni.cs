namespace Agency
{
	public class glblBeklemeNedeni
	{
		/// <summary>
		/// SEROTONIN_GET_BEKLEME_NEDENI_LIST: every delay reason, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(BeklemeNedeni.TableName, CreateTable(), ref BeklemeNedeni.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE beklemenedeni (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_BeklemeNedeni PRIMARY KEY (Idd))";
		}
	}
}
