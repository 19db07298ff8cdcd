namespace TcpServerX
{
    /// <summary>
    /// The arrays are parallel: KurAdlari[i] is the name for KurNumaralari[i].
    /// </summary>
    struct Kurlar
    {
        /// <summary>
        /// Logo kur numaralarý
        /// </summary>
        internal static string[] KurNumaralari = { "160" };

        /// <summary>
        /// Logo kur kod/isimleri
        /// </summary>
        internal static string[] KurAdlari = { "TL" };
    }
}
