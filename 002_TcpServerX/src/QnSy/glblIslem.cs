/*
 * Resets the shared static Islem holder: ClearInfo sets each field listed here back to "", so
 * values from one record don't carry into the next one read into Islem.
 */
namespace QnSy
{
	public class glblIslem
	{
		public static void ClearInfo()
		{
			Islem.Idd = "";
			Islem.Place = "";
			Islem.PlaceId = "";
			Islem.Date = "";
			Islem.Time = "";
			Islem.ProductId = "";
			Islem.ProductName = "";
			Islem.SellPrice = "";
			Islem.Unit = "";
			Islem.Total = "";
			Islem.Tips = "";
			Islem.PayType = "";
			Islem.Payed = "";
			Islem.OrgOlcu = "";
			Islem.Olcu = "";
			Islem.Status = "";
			Islem.UserId = "";
			Islem.UserName = "";
			Islem.Alternatifler = "";
			Islem.DepartmanId = "";
			Islem.KisiSayisi = "";
			Islem.Indirim = "";
			Islem.Aciklama = "";
			Islem.ActionType = "";
		}
	}
}
