/*
 * Declares string codes for transaction types, display texts for order states, and a PrintDocument
 * subclass that carries the text lines and position fields used while printing.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using TcpServerX;
using System.Drawing.Printing;

namespace TcpServerX
{
    internal struct IslemTypes
    {
        internal const string AlisFaturasi = "062205";
        internal const string SatisFaturasiNormal = "061190";
        internal const string SatisFaturasiIade = "061190_2";
        internal const string KapaliHizmetSatisFaturasiNormal = "061192";
    }

    public struct SiparisDurumlari
    {
        public const string TedarikAsamasinda = "Tedarik Aşamasında";
        public const string TedarikAsamasindaYazdirildi = "Tedarik Aşamasında - Yazdırıldı";
        public const string KargoyaVerildi = "Kargoya Verildi";
        public const string TeslimEdildi = "Teslim Edildi";
        public const string Gecersiz = "Geçersiz";
    }
    /// <summary>
    /// The public Text, PageNumber and Offset fields let printing code keep its place between
    /// pages, and the private text array is separate from Text.
    /// </summary>
    internal class TextDocument : System.Drawing.Printing.PrintDocument
    {
        private string[] text;
        public string[] Text;
        public int PageNumber;
        public int Offset;
    }
}
