namespace Agency
{
	public class glblRota
	{
		/// <summary>
		/// SEROTONIN_GET_ROTA_LIST: every route, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(Rota.TableName, CreateTable(), ref Rota.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE rota (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_Rota PRIMARY KEY (Idd))";
		}
	}
}
