/*
 * Keeps and saves one insured-value amount of a document, in the same steps as the declared-value
 * lines: ClearInfo empties the static MalTeslimiSigortaDeger holder, SetObject fills it from one
 * parsed line and the BelgeIdd, and SaveInfo inserts it into malteslimisigortadeger.
 */
using System;

namespace Agency
{
	public class glblMalTeslimiSigortaDeger
	{
		public static void ClearInfo()
		{
			MalTeslimiSigortaDeger.ERROR_HOLDER = "";
			MalTeslimiSigortaDeger.Idd = "";
			MalTeslimiSigortaDeger.BelgeIdd = "";
			MalTeslimiSigortaDeger.DovizCinsleriIdd = "";
			MalTeslimiSigortaDeger.Tutar = "";
		}

		/// <summary>
		/// fields[0] is a free slot (the first line still carries ":SIGORTA:" there), fields[1] the
		/// currency and fields[2] the amount.
		/// </summary>
		public static void SetObject(string[] fields, string belgeIdd)
		{
			MalTeslimiSigortaDeger.ERROR_HOLDER = "";
			MalTeslimiSigortaDeger.BelgeIdd = belgeIdd;
			MalTeslimiSigortaDeger.DovizCinsleriIdd = fields[1];
			MalTeslimiSigortaDeger.Tutar = fields[2];
		}

		public static bool SaveInfo()
		{
			// Tutar is parsed while the arguments are built, so a non-numeric amount throws before
			// any insert; the three names line up with the three values.
			MalTeslimiSigortaDeger.Idd = glblTablo.SaveInfo(MalTeslimiSigortaDeger.TableName, CreateTable(), ref MalTeslimiSigortaDeger.ERROR_HOLDER,
				new string[] { "BelgeIdd", "DovizCinsleriIdd", "Tutar" },
				new object[] { MalTeslimiSigortaDeger.BelgeIdd, MalTeslimiSigortaDeger.DovizCinsleriIdd, Convert.ToDouble(MalTeslimiSigortaDeger.Tutar) });
			return MalTeslimiSigortaDeger.Idd.Length > 0;
		}

		public static string CreateTable()
		{
			return "CREATE TABLE malteslimisigortadeger (Idd INTEGER NOT NULL, BelgeIdd VARCHAR(30), DovizCinsleriIdd VARCHAR(30),"
				+ " Tutar FLOAT, CONSTRAINT NDX_MalTeslimiSigortaDeger PRIMARY KEY (Idd))";
		}
	}
}
