/*
 * Static-only holders: Urun and Alternatifler expose fixed name lists plus empty aggregate
 * strings, and PrintInfo holds a print job's type, header, grid and footer.
 */
namespace TcpServerX
{
    public struct Urun
    {
        public static string[] Urunler = { "Cay", "Tost", "Kahve", "Kebap", "Kek", "Bira", "Cola" , "Oralet"};
        public static string UrunIdToplu = "";
        public static string UrunToplu = "";
        public static string UrunTopluSatisFiyati = "";
        public static string UrunKisaYol = "";
        public static string UrunTopluGrupAdlari = "";
    }

    public struct Alternatifler
    {
        public static string[] Alternatif = { "Yer1", "Yer2", "Masa4", "Kisi 5" };
        public static string AlternatifToplu = "";
    }

    public struct PrintInfo
    {
        public static string PrintType;
        public static string[] Header;
        public static string[,] Info;
        public static string[] Bottom;

        /// <summary>
        /// Runs before first use, so PrintType is "PreView" and Info stays null until assigned.
        /// </summary>
        static PrintInfo()
        {
            PrintType = "PreView";
            Header = new string[] { "" };
            Info = null;
            Bottom = new string[] { "" };
        }

    }
}
