/*
 * Holds the tariff record that glblUcretTarifesi reads into and writes from, as static fields
 * shared by the whole process. GetInfo and UcretiHesapla fill the fields, ClearInfo empties them,
 * and SaveInfo and UpdateInfo send them to the table named here.
 */
namespace TcpServerX
{
	using System.Windows.Forms;
	
	using QnSyDBase;
	using Agency;
	
	public struct UcretTarifesi
	{
		public const string TableName = "qnsy_UcretTarifesi";
		/// <summary>
		/// The glblUcretTarifesi methods select, update and delete by Idd, while CreateTable makes
		/// the identity column Iddx the table's primary key.
		/// </summary>
		public const string PrimaryCol = "Idd";
		
		public const int FORM_ID = 1710;
		public const int FORM_ID2 = 17102;

		
		/// <summary>
		/// ClearInfo does not reset Idd and GetInfo does not read it back, so it keeps whatever
		/// SaveInfo or a caller set last.
		/// </summary>
		public static string Idd;
		public static string BirimId               ;
		public static string MiktarBaslangic       ;
		public static string MiktarBitis           ;
		public static string Kosul1                ;
		public static string Kosul2                ;
		public static string Kosul3                ;
		public static string Kosul4                ;
		public static string Kosul5                ;
		public static string Kosul6                ;
		public static string Fiyat                 ;
		public static string BirimBasiEklenecekFiyat;
		public static string BaslangicTarihi       ;
		public static string BitisTarihi           ;
		public static string Ek1                   ;
		public static string Ek2                   ;
		public static string Ek3                   ;
		public static string Ek4                   ;
		public static string EkKosul               ;
		public static string EkKosulUcreti         ;
	
		


		public static string ERROR_HOLDER = "";

		
		public static bool   Flg = false;
		public static int    CalledFrom = 0;

		
		public static bool   Flg2 = false;
		public static int    CalledFrom2 = 0;
	}
}
