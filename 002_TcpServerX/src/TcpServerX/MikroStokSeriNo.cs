/*
 * Holds one serial-number row as static strings named after the table's columns, with TableName
 * and PrimaryCol for building its SQL. Because every value is static, the whole program shares a
 * single row, so each fill replaces the previous one, and an instance of the struct carries no
 * data.
 */
namespace TcpServerX
{
	/// <summary>
	/// One serial/lot number row of the Mikro table STOK_SERINO_TANIMLARI, filled and written by
	/// glblMikroStokSeriNo.
	/// </summary>
	internal struct MikroStokSeriNo
	{
		public const string TableName = "STOK_SERINO_TANIMLARI";
		public const string PrimaryCol = "chz_RECno";

		/// <summary>
		/// Idd and every chz_ field start as null, not "", until something sets them; only
		/// ERROR_HOLDER starts as "".
		/// </summary>
		public static string Idd;
		public static string ERROR_HOLDER = "";

		/// <summary>
		/// chz_RECno is the key column that PrimaryCol names; Idd is a separate field.
		/// </summary>
		public static string chz_RECno;
		public static string chz_RECid_DBCno;
		public static string chz_RECid_RECno;
		public static string chz_Spec_Rec_no;
		public static string chz_iptal;
		public static string chz_fileid;
		public static string chz_hidden;
		public static string chz_kilitli;
		public static string chz_degisti;
		public static string chz_checksum;
		public static string chz_create_user;
		public static string chz_create_date;
		public static string chz_lastup_user;
		public static string chz_lastup_date;
		public static string chz_special1;
		public static string chz_special2;
		public static string chz_special3;
		public static string chz_serino;
		public static string chz_stok_kodu;
		public static string chz_Tuktckodu;
		public static string chz_GrnBasTarihi;
		public static string chz_GrnBitTarihi;
		public static string chz_aciklama1;
		public static string chz_aciklama2;
		public static string chz_al_tarih;
		public static string chz_al_evr_seri;
		public static string chz_al_evr_sira;
		public static string chz_al_cari_kodu;
		public static string chz_st_tarih;
		public static string chz_st_evr_seri;
		public static string chz_st_evr_sira;
		public static string chz_st_cari_kodu;
		public static string chz_al_fiati_ana;
		public static string chz_al_fiati_alt;
		public static string chz_al_fiati_orj;
		public static string chz_st_fiati_ana;
		public static string chz_st_fiati_alt;
		public static string chz_st_fiati_orj;
	}
}
