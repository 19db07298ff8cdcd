using System;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal struct Cari
	{
		public static string cari_kod = "";
		public static string cari_unvan1 = "";
		public static string cari_unvan2 = "";
		public static string ERROR_HOLDER = "";
	}
}
