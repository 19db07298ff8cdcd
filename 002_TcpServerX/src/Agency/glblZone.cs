namespace Agency
{
	public class glblZone
	{
		/// <summary>
		/// SEROTONIN_GET_ZONE_LIST: every zone, as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(Zone.TableName, CreateTable(), ref Zone.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE zone (Idd INTEGER NOT NULL, Adi VARCHAR(100), CONSTRAINT NDX_Zone PRIMARY KEY (Idd))";
		}
	}
}
