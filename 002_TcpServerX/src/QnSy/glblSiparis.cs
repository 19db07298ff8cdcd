namespace QnSy
{
	/// <summary>
	/// Reads the table-service requests into Siparis. Each is one ';'-separated record, field 0 the
	/// command; the other fields, in the order ServerFunc uses them:
	/// order line (INSERT, one record per line): 1 Place;2 PlaceId;3 ProductName;4 Unit (quantity);
	/// 5 Alternatifler;6 UserId;7 FullName;8 ProductId;9 DepartmanId;10 KisiSayisi.
	/// PAY_AND_CLOSE_PLACE: 1 Place;2 PlaceId;3 ProductId;4 PayType;5 UserId;6 FullName.
	/// INSERT_INDIRIM: 1 -;2 UserId;3 UserName (ServerFunc reads these two);4 Place;5 PlaceId;
	/// 6 Indirim (an amount);7 PayType;8 Aciklama.
	/// UPDATE_KISI: 1 SesId;2 PlaceId;3 KisiSayisi. SERATONIN_ETIKET_DEGISTIR: 1 Place;2 Aciklama (the label).
	/// A shorter record throws IndexOutOfRangeException after the earlier fields are set.
	/// </summary>
	public class glblSiparis
	{
		public static void SetSiparisInfo(string strInfo, bool flgClearInfo)
		{
			if (flgClearInfo) ClearInfo();
			string[] pieces = strInfo.Split(';');
			Siparis.Action = pieces[0];
			Siparis.Place = pieces[1];
			Siparis.PlaceId = pieces[2];
			Siparis.ProductName = pieces[3];
			Siparis.Unit = pieces[4];
			Siparis.Alternatifler = pieces[5];
			Siparis.UserId = pieces[6];
			Siparis.FullName = pieces[7];
			Siparis.ProductId = pieces[8];
			Siparis.DepartmanId = pieces[9];
			Siparis.KisiSayisi = pieces[10];
		}

		public static void SetOdemeInfo(string strInfo)
		{
			string[] pieces = strInfo.Split(';');
			Siparis.Action = pieces[0];
			Siparis.Place = pieces[1];
			Siparis.PlaceId = pieces[2];
			Siparis.ProductId = pieces[3];
			Siparis.PayType = pieces[4];
			Siparis.UserId = pieces[5];
			Siparis.FullName = pieces[6];
		}

		public static void SetIndirimInfo(string strInfo)
		{
			string[] pieces = strInfo.Split(';');
			Siparis.Action = pieces[0];
			Siparis.UserId = pieces[2];
			Siparis.FullName = pieces[3];
			Siparis.Place = pieces[4];
			Siparis.PlaceId = pieces[5];
			Siparis.Indirim = pieces[6];
			Siparis.PayType = pieces[7];
			Siparis.Aciklama = pieces[8];
		}

		public static void SetKuverInfo(string strInfo)
		{
			string[] pieces = strInfo.Split(';');
			Siparis.Action = pieces[0];
			Siparis.SesId = pieces[1];
			Siparis.PlaceId = pieces[2];
			Siparis.KisiSayisi = pieces[3];
		}

		public static void SetEtiketInfo(string strInfo)
		{
			string[] pieces = strInfo.Split(';');
			Siparis.Action = pieces[0];
			Siparis.Place = pieces[1];
			Siparis.Aciklama = pieces[2];
		}

		public static void ClearInfo()
		{
			Siparis.Action = "";
			Siparis.Place = "";
			Siparis.PlaceId = "";
			Siparis.ProductId = "";
			Siparis.ProductName = "";
			Siparis.Unit = "";
			Siparis.Alternatifler = "";
			Siparis.UserId = "";
			Siparis.FullName = "";
			Siparis.DepartmanId = "";
			Siparis.KisiSayisi = "";
			Siparis.PayType = "";
			Siparis.Indirim = "";
			Siparis.Aciklama = "";
			Siparis.SesId = "";
		}
	}
}
