/*
 * Static display strings for the Il screen: its Title and the Adi, Idd and Goster captions.
 */
namespace TcpServerX
{
	public struct IcerikIl
	{
		public static string Title = "İller";
		
		public static string Adi = "Adı";
		public static string Idd = "Id";
		public static string Goster = "Göster";		
	}
}
