namespace QnSy
{
	/// <summary>
	/// One table-service request from a hand-held (an order line, a payment, a discount, a cover
	/// count or a label), read by the glblSiparis.Set…Info parsers.
	/// </summary>
	public struct Siparis
	{
		public static string Action = "";
		public static string Place = "";
		public static string PlaceId = "";
		public static string ProductId = "";
		public static string ProductName = "";
		public static string Unit = "";
		public static string Alternatifler = "";
		public static string UserId = "";
		public static string FullName = "";
		public static string DepartmanId = "";
		public static string KisiSayisi = "";
		public static string PayType = "";
		public static string Indirim = "";
		public static string Aciklama = "";
		public static string SesId = "";
	}
}
