/*
 * Holds a display caption for each field of a fee tariff record, one static string per field, with
 * the same field names as UcretTarifesi. The captions are plain static fields rather than
 * constants, so any code can replace them at run time and every later reader sees the new text.
 */
namespace TcpServerX
{
	public struct IcerikUcretTarifesi
	{
		/// <summary>
		/// Caption for the tariff as a whole rather than for a single field.
		/// </summary>
		public static string  UcretTarifesiTitle        = "Ücret Tarifesi"                         ;

		public static string  Idd                       = "Id"                                     ;	
		public static string  BirimId               	= "Birim"                                  ;
		public static string  MiktarBaslangic       	= "Başlangıç Mik."                         ;
		public static string  MiktarBitis           	= "Bitiş Mik."                             ;
		/// <summary>
		/// Only the first three conditions carry descriptive captions; Kosul4 to Kosul6 show
		/// numbered placeholders.
		/// </summary>
		public static string  Kosul1                	= "Tür"                                    ;
		public static string  Kosul2                	= "Şehiriçi Mi?"                           ;
		public static string  Kosul3                	= "Ptt/Adrese Teslim"                      ;
		public static string  Kosul4                	= "Koşul 4"                                ;
		public static string  Kosul5                	= "Koşul 5"                                ;
		public static string  Kosul6                	= "Koşul 6"                                ;
		public static string  Fiyat                 	= "Fiyat"                                  ;
		public static string  BirimBasiEklenecekFiyat	= "Birim Başı Eklenecek Fiyat"             ;
		public static string  BaslangicTarihi       	= "Baş. Tarihi"                            ;
		public static string  BitisTarihi           	= "Bit. Tarihi"                            ;
		public static string  Ek1                   	= "Ek1"                                    ;
		public static string  Ek2                   	= "Ek2"                                    ;
		public static string  Ek3                   	= "Ek3"                                    ;
		public static string  Ek4                   	= "Ek4"                                    ;
		/// <summary>
		/// These two captions are just the field names themselves.
		/// </summary>
		public static string  EkKosul               	= "EkKosul"                                ;
		public static string  EkKosulUcreti         	= "EkKosulUcreti"                          ;
	}
}
