namespace Agency
{
	public class glblSube
	{
		/// <summary>
		/// SEROTONIN_GET_SUBE_LIST: every branch, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(Sube.TableName, CreateTable(), ref Sube.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE sube (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_Sube PRIMARY KEY (Idd))";
		}
	}
}
