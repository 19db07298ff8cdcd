/*
 * Process-wide store for one row of the norreria_Il table, whose key column is Idd, along with the
 * form ids and the flags and caller codes that go with it. Every field is static, so any code that
 * reads or writes Il sees the same values.
 */
namespace TcpServerX
{
	public struct Il
	{
		public const string TableName = "norreria_Il";
		
      	public const string PrimaryCol = "Idd";
      	public const int FORM_ID = 936;
        public const int FORM_ID2 = 9362;
        
		public static string Idd;
		public static string UlkeId;
		public static string IlKodu;
		public static string Adi;
		public static string Goster;
		
		
		/// <summary>
		/// These five fields are initialised once per process, and nothing in Il resets them
		/// between uses.
		/// </summary>
		public static string ERROR_HOLDER = "";
		public static bool Flg = false;
		public static int CalledFrom = 0;
		public static bool Flg2 = false;
		public static int CalledFrom2 = 0;
	}
}
