/*
 * Keeps and saves one seal number of a document: ClearInfo empties the static MalTeslimiMuhur
 * holder, SetObject fills it with the document's BelgeIdd and BelgeNo and the seal from one parsed
 * line, and SaveInfo inserts it into malteslimimuhur.
 */
namespace Agency
{
	public class glblMalTeslimiMuhur
	{
		public static void ClearInfo()
		{
			MalTeslimiMuhur.ERROR_HOLDER = "";
			MalTeslimiMuhur.Idd = "";
			MalTeslimiMuhur.BelgeIdd = "";
			MalTeslimiMuhur.BelgeNo = "";
			MalTeslimiMuhur.MuhurNo = "";
		}

		/// <summary>
		/// fields[0] is a free slot (the first line still carries ":MUHUR:" there), fields[1] the
		/// seal number.
		/// </summary>
		public static void SetObject(string[] fields, string belgeIdd, string belgeNo)
		{
			MalTeslimiMuhur.ERROR_HOLDER = "";
			MalTeslimiMuhur.BelgeIdd = belgeIdd;
			MalTeslimiMuhur.BelgeNo = belgeNo;
			MalTeslimiMuhur.MuhurNo = fields[1];
		}

		public static bool SaveInfo()
		{
			// No value is converted, so unlike the amount lines any seal text goes to the insert
			// as it is.
			MalTeslimiMuhur.Idd = glblTablo.SaveInfo(MalTeslimiMuhur.TableName, CreateTable(), ref MalTeslimiMuhur.ERROR_HOLDER,
				new string[] { "BelgeIdd", "BelgeNo", "MuhurNo" },
				new object[] { MalTeslimiMuhur.BelgeIdd, MalTeslimiMuhur.BelgeNo, MalTeslimiMuhur.MuhurNo });
			return MalTeslimiMuhur.Idd.Length > 0;
		}

		public static string CreateTable()
		{
			return "CREATE TABLE malteslimimuhur (Idd INTEGER NOT NULL, BelgeIdd VARCHAR(30), BelgeNo VARCHAR(30),"
				+ " MuhurNo VARCHAR(50), CONSTRAINT NDX_MalTeslimiMuhur PRIMARY KEY (Idd))";
		}
	}
}
