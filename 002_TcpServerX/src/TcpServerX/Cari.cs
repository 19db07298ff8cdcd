namespace TcpServerX
{
    /// <summary>
    /// One customer of the Mikro table CARI_HESAPLAR, filled by glblCari.GetInfo.
    /// </summary>
    internal struct Cari
    {
        public const string TableName = "CARI_HESAPLAR";
        public const string PrimaryCol = "cari_RECno";

        public static string cari_RECno;
        public static string cari_kod;
        public static string cari_unvan1;
        public static string cari_unvan2;

        public static string ERROR_HOLDER = "";
    }
}
