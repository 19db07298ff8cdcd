namespace QnSyMsg
{
	/// <summary>
	/// The message pool: one MsQPool row per message, addressed to a user (Alici, the user's
	/// Kodu). frmMsQPool lists them.
	/// </summary>
	public class glblMsQPool
	{
		/// <summary>
		/// Only builds and returns the CREATE TABLE text; nothing is executed here. The caller
		/// passes true; the text is the same either way.
		/// </summary>
		public static string CreateTable(bool flg)
		{
			string strQ = "";
			strQ += "CREATE TABLE MsQPool (";
			strQ += "Idd INTEGER NOT NULL,";
			strQ += "Gonderen VARCHAR(30),";
			strQ += "Alici VARCHAR(30),";
			strQ += "Konu VARCHAR(255),";
			strQ += "Mesaj VARCHAR(4000),";
			strQ += "IslemTarihi VARCHAR(255),";
			strQ += "IslemSaati VARCHAR(255),";
			strQ += "CONSTRAINT NDX_MsQPool PRIMARY KEY (Idd)";
			strQ += ");";
			return strQ;
		}
	}
}
