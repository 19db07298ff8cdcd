/*
 * Keeps one record of the SIPARISLER table in static fields, so the whole process shares a single
 * copy and each writer replaces whatever other code set last. TableName and PrimaryCol name the
 * table and its key column, and that key also appears among the fields as sip_RECno. Each sip_
 * field is a string with no initializer, so it stays null until assigned. ERROR_HOLDER starts as
 * an empty string, and the two flag and counter pairs start at false and 0. The struct has no
 * instance members, so every value is read and written through the type name.
 */
namespace TcpServerX
{
	using System.Windows.Forms;
	
	using QnSyDBase;
	using Agency;
	
	/// <summary>
	/// Declared internal, so only code in this assembly can reach it.
	/// </summary>
	internal struct NormalAlinanSiparis
	{
		/// <summary>
		/// These are const, so their values are copied into calling code when it compiles, and a
		/// changed value reaches a caller only after that caller is rebuilt.
		/// </summary>
		public const string	TableName	= "SIPARISLER";
		public const string	PrimaryCol	= "sip_RECno";

		public const int		FORM_ID = 8121;
		public const int		FORM_ID2 = 81212;

		/// <summary>
		/// Idd is a field of its own, apart from the key field sip_RECno; setting one leaves the
		/// other unchanged.
		/// </summary>
		public static string Idd	;
		public static string	sip_RECno	;
		public static string	sip_RECid_DBCno	;
		public static string	sip_RECid_RECno	;
		public static string	sip_SpecRECno	;
		public static string	sip_iptal	;
		public static string	sip_fileid	;
		public static string	sip_hidden	;
		public static string	sip_kilitli	;
		public static string	sip_degisti	;
		public static string	sip_checksum	;
		public static string	sip_create_user	;
		public static string	sip_create_date	;
		public static string	sip_lastup_user	;
		public static string	sip_lastup_date	;
		public static string	sip_special1	;
		public static string	sip_special2	;
		public static string	sip_special3	;
		public static string	sip_firmano	;
		public static string	sip_subeno	;
		public static string	sip_tarih	;
		public static string	sip_teslim_tarih	;
		public static string	sip_tip	;
		public static string	sip_cins	;
		public static string	sip_evrakno_seri	;
		public static string	sip_evrakno_sira	;
		public static string	sip_satirno	;
		public static string	sip_belgeno	;
		public static string	sip_belge_tarih	;
		public static string	sip_satici_kod	;
		public static string	sip_musteri_kod	;
		public static string	sip_stok_kod	;
		public static string	sip_b_fiyat	;
		public static string	sip_miktar	;
		public static string	sip_birim_pntr	;
		public static string	sip_teslim_miktar	;
		public static string	sip_tutar	;
		/// <summary>
		/// sip_iskonto_1 to sip_iskonto_6, sip_iskonto1 to sip_iskonto6 and sip_isk1 to sip_isk6
		/// are distinct fields, and so are the masraf, masraf_ and mas groups; writing one never
		/// updates another.
		/// </summary>
		public static string	sip_iskonto_1	;
		public static string	sip_iskonto_2	;
		public static string	sip_iskonto_3	;
		public static string	sip_iskonto_4	;
		public static string	sip_iskonto_5	;
		public static string	sip_iskonto_6	;
		public static string	sip_masraf_1	;
		public static string	sip_masraf_2	;
		public static string	sip_masraf_3	;
		public static string	sip_masraf_4	;
		public static string	sip_vergi_pntr	;
		public static string	sip_vergi	;
		public static string	sip_masvergi_pntr	;
		public static string	sip_masvergi	;
		public static string	sip_opno	;
		public static string	sip_aciklama	;
		public static string	sip_aciklama2	;
		public static string	sip_depono	;
		public static string	sip_OnaylayanKulNo	;
		public static string	sip_vergisiz_fl	;
		public static string	sip_kapat_fl	;
		public static string	sip_cari_sormerk	;
		public static string	sip_stok_sormerk	;
		public static string	sip_cari_grupno	;
		public static string	sip_doviz_cinsi	;
		public static string	sip_doviz_kuru	;
		public static string	sip_alt_doviz_kuru	;
		public static string	sip_adresno	;
		public static string	sip_teslimturu	;
		public static string	sip_cagrilabilir_fl	;
		public static string	sip_prosiprecDbId	;
		public static string	sip_prosiprecrecI	;
		public static string	sip_iskonto1	;
		public static string	sip_iskonto2	;
		public static string	sip_iskonto3	;
		public static string	sip_iskonto4	;
		public static string	sip_iskonto5	;
		public static string	sip_iskonto6	;
		public static string	sip_masraf1	;
		public static string	sip_masraf2	;
		public static string	sip_masraf3	;
		public static string	sip_masraf4	;
		public static string	sip_isk1	;
		public static string	sip_isk2	;
		public static string	sip_isk3	;
		public static string	sip_isk4	;
		public static string	sip_isk5	;
		public static string	sip_isk6	;
		public static string	sip_mas1	;
		public static string	sip_mas2	;
		public static string	sip_mas3	;
		public static string	sip_mas4	;
		public static string	sip_Exp_Imp_Kodu	;
		public static string	sip_kar_orani	;
		public static string	sip_durumu	;
		public static string	sip_stalRecId_DBCno	;
		public static string	sip_stalRecId_RECno	;
		public static string	sip_planlananmiktar	;
		public static string	sip_teklifRecId_DBCno	;
		public static string	sip_teklifRecId_RECno	;
		public static string	sip_parti_kodu	;
		public static string	sip_lot_no	;
		public static string	sip_projekodu	;
		public static string	sip_fiyat_liste_no	;
		public static string	sip_Otv_Pntr	;
		public static string	sip_Otv_Vergi	;
		public static string	sip_otvtutari	;
		public static string	sip_OtvVergisiz_Fl	;
		public static string	sip_paket_kod	;
		public static string	sip_RezRecId_DBCno	;
		public static string	sip_RezRecId_RECno	;


		/// <summary>
		/// Starts as an empty string, unlike the sip_ fields, so it can be read before any error is
		/// stored.
		/// </summary>
		public static string ERROR_HOLDER = "";

		
		/// <summary>
		/// Flg with CalledFrom and Flg2 with CalledFrom2 form two independent pairs that start at
		/// false and 0; changing one pair leaves the other untouched.
		/// </summary>
		public static bool   Flg = false;
		public static int    CalledFrom = 0;

		
		public static bool   Flg2 = false;
		public static int    CalledFrom2 = 0;
	}
}
