namespace Agency
{
	public class glblIslemTipi
	{
		/// <summary>
		/// SEROTONIN_GET_ISLEM_TIPI: every transaction type, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(IslemTipi.TableName, CreateTable(), ref IslemTipi.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE islemtipi (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_IslemTipi PRIMARY KEY (Idd))";
		}
	}
}
