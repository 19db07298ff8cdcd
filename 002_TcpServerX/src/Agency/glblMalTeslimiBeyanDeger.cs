/*
 * Keeps and saves one declared-value amount of a document: ClearInfo empties the static
 * MalTeslimiBeyanDeger holder, SetObject fills it from one parsed line and the document's
 * BelgeIdd, and SaveInfo inserts it as a row of malteslimibeyandeger.
 */
using System;

namespace Agency
{
	public class glblMalTeslimiBeyanDeger
	{
		public static void ClearInfo()
		{
			MalTeslimiBeyanDeger.ERROR_HOLDER = "";
			MalTeslimiBeyanDeger.Idd = "";
			MalTeslimiBeyanDeger.BelgeIdd = "";
			MalTeslimiBeyanDeger.DovizCinsleriIdd = "";
			MalTeslimiBeyanDeger.Tutar = "";
		}

		/// <summary>
		/// fields[0] is a free slot (the first line still carries ":BEYAN:" there), fields[1] the
		/// currency and fields[2] the amount.
		/// </summary>
		public static void SetObject(string[] fields, string belgeIdd)
		{
			MalTeslimiBeyanDeger.ERROR_HOLDER = "";
			// Idd is not touched here; it only gets its value from SaveInfo.
			MalTeslimiBeyanDeger.BelgeIdd = belgeIdd;
			MalTeslimiBeyanDeger.DovizCinsleriIdd = fields[1];
			MalTeslimiBeyanDeger.Tutar = fields[2];
		}

		public static bool SaveInfo()
		{
			MalTeslimiBeyanDeger.Idd = glblTablo.SaveInfo(MalTeslimiBeyanDeger.TableName, CreateTable(), ref MalTeslimiBeyanDeger.ERROR_HOLDER,
				new string[] { "BelgeIdd", "DovizCinsleriIdd", "Tutar" },
				new object[] { MalTeslimiBeyanDeger.BelgeIdd, MalTeslimiBeyanDeger.DovizCinsleriIdd, Convert.ToDouble(MalTeslimiBeyanDeger.Tutar) });
			return MalTeslimiBeyanDeger.Idd.Length > 0;
		}

		public static string CreateTable()
		{
			return "CREATE TABLE malteslimibeyandeger (Idd INTEGER NOT NULL, BelgeIdd VARCHAR(30), DovizCinsleriIdd VARCHAR(30),"
				+ " Tutar FLOAT, CONSTRAINT NDX_MalTeslimiBeyanDeger PRIMARY KEY (Idd))";
		}
	}
}
