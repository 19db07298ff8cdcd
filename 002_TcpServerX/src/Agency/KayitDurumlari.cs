namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct KayitDurumlari
	{
		public static string ERROR_HOLDER = "";
		public enum kayitDurumlari1 { NormalAcikIs = 1, OdendiTamamlanmis = 2, OdendiKismenYapilmis = 3 }
	}
}
