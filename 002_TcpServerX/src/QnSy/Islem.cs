namespace QnSy
{
	/// <summary>
	/// One table-service operation (an order line or a payment) of the request ParseInfo_ALL is
	/// answering; glblIslem.ClearInfo empties it at the start of every request.
	/// </summary>
	public struct Islem
	{
		public static string Idd = "";
		public static string Place = "";
		public static string PlaceId = "";
		public static string Date = "";
		public static string Time = "";
		public static string ProductId = "";
		public static string ProductName = "";
		public static string SellPrice = "";
		public static string Unit = "";
		public static string Total = "";
		public static string Tips = "";
		public static string PayType = "";
		public static string Payed = "";
		public static string OrgOlcu = "";
		public static string Olcu = "";
		public static string Status = "";
		public static string UserId = "";
		public static string UserName = "";
		public static string Alternatifler = "";
		public static string DepartmanId = "";
		public static string KisiSayisi = "";
		public static string Indirim = "";
		public static string Aciklama = "";
		public static string ActionType = "";
	}
}
