namespace Agency
{
	public class glblPersonel
	{
		/// <summary>
		/// SEROTONIN_GET_PERSONEL_LIST: the staff, filtered by Ad or TakipKodu
		/// (SearchHolder.FilterString), as glblTablo's list reply.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(Personel.TableName, CreateTable(), ref Personel.ERROR_HOLDER);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE personel (Idd INTEGER NOT NULL, TakipKodu VARCHAR(30), Ad VARCHAR(50), Soyad VARCHAR(50), CONSTRAINT NDX_Personel PRIMARY KEY (Idd))";
		}
	}
}
