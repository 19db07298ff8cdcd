/*
 * Holds one stock-count record in process-wide static fields and converts it to and from a
 * ';'-delimited string and HTML table rows. SetSayimObject reads an array in the same order
 * CreateSayimString writes it, so a string split on ';' round-trips. GetSayimHeader and
 * GetSayimLine render matching columns. Because every field is static, all callers share a single
 * record, and ClearInfo resets it.
 */
using System;

namespace Genel
{
    struct SayimGenel
    {
        public const int FORM_ID = 90224;
        public const int FORM_ID2 = 902242;

        /// <summary>
        /// Action through StokMiktari are the eight fields carried in the delimited string; UserId
        /// and UserName are never written to it.
        /// </summary>
        public static string Action = "";
        public static string UserId = "";
        public static string UserName = "";
        public static string Depo = "";
        public static string DepoId = "";
        public static string StokKodu = "";
        public static string StokAdi = "";
        public static string Miktar = "";
        public static string Aciklama = "";
        public static string StokMiktari = "";

        /// <summary>
        /// These defaults equal FORM_ID and FORM_ID2.
        /// </summary>
        public static int CalledFrom = 90224;
        public static int CalledFrom2 = 902242;
        
        public static bool Flg = false;
        public static bool Flg2 = false;
        public static string ERROR_HOLDER = "";
    }

    class glblSayimGenel
    {
        /// <summary>
        /// Joins the eight fields with ';' in fixed order. For example, Action "A" and Depo "D1"
        /// with the rest empty give "A;D1;;;;;;". A ';' inside a field is written as is, so
        /// splitting the result then yields more than eight parts.
        /// </summary>
        public static string CreateSayimString()
        {
            string str = "";

            str = SayimGenel.Action;
            str = str + ";" + SayimGenel.Depo;
            str = str + ";" + SayimGenel.DepoId; 
            str = str + ";" + SayimGenel.StokKodu; 
            str = str + ";" + SayimGenel.StokAdi; 
            str = str + ";" + SayimGenel.Miktar;
            str = str + ";" + SayimGenel.Aciklama;
            str = str + ";" + SayimGenel.StokMiktari;

            return str;
        }

        /// <summary>
        /// Needs at least eight elements, and any extra elements are ignored. A shorter array
        /// throws IndexOutOfRangeException after the earlier fields have already been overwritten.
        /// </summary>
        public static void SetSayimObject(string[] strInfo)
        {
            SayimGenel.Action   = strInfo[0];
            SayimGenel.Depo     = strInfo[1];
            SayimGenel.DepoId   = strInfo[2];
            SayimGenel.StokKodu = strInfo[3];
            SayimGenel.StokAdi  = strInfo[4];
            SayimGenel.Miktar   = strInfo[5];
            SayimGenel.Aciklama = strInfo[6];
            SayimGenel.StokMiktari = strInfo[7];
        }

        /// <summary>
        /// StokMiktari comes before Aciklama here and in GetSayimLine, the reverse of the delimited
        /// order. DepoId has no column.
        /// </summary>
        public static string GetSayimHeader()
        {
            string str = "";
            str += "\n\t<tr>";
            str += "\n\t\t<th>Depo</th>";
            str += "\n\t\t<th>StokKodu</th>";
            str += "\n\t\t<th>StokAdi</th>";
            str += "\n\t\t<th>Miktar</th>";
            str += "\n\t\t<th>StokMiktari</th>";
            str += "\n\t\t<th>Aciklama</th>";
            str += "\n\t</tr>";
           
            return str;
        }

        public static string GetSayimLine()
        {
            string str = "";
            str += "\n\t<tr>";
            // Values are inserted without HTML encoding.
            str += "\n\t\t<td>" + SayimGenel.Depo + "</td>";
            str += "\n\t\t<td>" + SayimGenel.StokKodu + "</td>";
            str += "\n\t\t<td>" + SayimGenel.StokAdi + "</td>";
            str += "\n\t\t<td>" + SayimGenel.Miktar + "</td>";
            str += "\n\t\t<td>" + SayimGenel.StokMiktari + "</td>";
            str += "\n\t\t<td>" + SayimGenel.Aciklama + "</td>";
            str += "\n\t</tr>";

            return str;
        }

        /// <summary>
        /// Everything becomes empty except UserId, which is set to "1".
        /// </summary>
        public static void ClearInfo()
        {
            SayimGenel.Action = "";
            SayimGenel.UserId = "1";
            SayimGenel.UserName = "";
            SayimGenel.Depo = "";
            SayimGenel.DepoId = "";
            SayimGenel.StokKodu = "";
            SayimGenel.StokAdi = "";
            SayimGenel.Miktar = "";
            SayimGenel.Aciklama = "";
            SayimGenel.StokMiktari = "";
        }
    }
}
