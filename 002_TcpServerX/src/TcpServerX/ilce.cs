/*
 * Holds metadata for the qnsy_Ilce table in static members only. Ilce has the table and key-column
 * names, one value field per column, form numbers and flag state. IcerikIlce has a display label
 * for each of those columns.
 */
namespace TcpServerX
{
	#region İlçe Veritabanı Sınıfı İlçe Veritabanı İşlemleri İçin Kullanılan Sınıf

	public struct Ilce
	{

		#region Public Variables İlçe Veritabanı Tablosu nda Kullanılan Alanlar

		public const string TableName = "qnsy_Ilce";
		public const string PrimaryCol = "Idd";

		/// <summary>
		/// These fields are static, so every user of the type reads and writes one shared copy.
		/// </summary>
		public static string Idd;
		public static string UlkeId;
		public static string IlId;
		public static string IlceKodu;
		public static string Adi;
		public static string Goster;

		public const int FORM_ID = 936;
		public const int FORM_ID2 = 9362;
		public static bool Flg = false;
		public static int CalledFrom = 0;
		public static bool Flg2 = false;
		public static int CalledFrom2 = 0;
		public static string ERROR_HOLDER = "";

		#endregion

	}
	#endregion

	#region İlçe Veritabanı Sınıfı İçerik İlçe Veritabanı İşlemleri İçin Kullanılan Sınıf

	public struct IcerikIlce
	{

		#region Public Variables İlçe Veritabanı Tablosu nda Kullanılan Alanlar

		/// <summary>
		/// The field names match Ilce's column fields.
		/// </summary>
		public static string Title = "İlçeler";
		public static string Adi = "Adı";
		public static string UlkeId = "Ülke Id";
		public static string IlId = "İl";
		public static string IlceKodu = "İlçe Kodu";
		public static string Idd = "Id";
		public static string Goster = "Göster";

		#endregion

	}
	#endregion
}
