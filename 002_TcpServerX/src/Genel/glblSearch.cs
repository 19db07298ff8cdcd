/*
 * Holds shared search state and turns raw column names into display headers. The Search struct
 * keeps every value as a static field, so all callers read and write one process-wide copy of the
 * query pieces, filters, result buffers and flags. glblSearch.ChangeColumnNames rewrites a
 * column-name array in place through a fixed chain of substring replacements. glblSearch.ClearInfo
 * empties the query and filter strings on Search between uses.
 */
using System;

namespace Genel
{
    public struct Search
    {
        public const int FORM_ID = 110913;

        public static string TableName = "Search";
        public static string SqlString = "";
        public static string SqlViewName = "";
        public static string QueryString = "";
        public static string Columns = "";
        public static string FilterString = "";
        public static string FilterString2 = "";
        public static string FilterString3 = "";
        public static string Command = "";
        /// <summary>
        /// Fixed-size buffers of 400 entries and 400 by 400 cells. An index of 400 or more throws
        /// IndexOutOfRangeException, and nothing here grows them.
        /// </summary>
        public static string[] SearchResults = new string[400];
        public static string[,] Results = new string[400, 400];

        public static string ERROR_HOLDER = "";
        public static bool Flg = false;
        public static int CalledFrom = 0;

        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
        /// <summary>
        /// Computed once at type initialization from FORM_ID: 110913 * 10 + 2 = 1109132.
        /// </summary>
        public static int FORM_ID2 = FORM_ID * 10 + 2;

        public static int DB_NO = 0;
    }

    public class glblSearch
    {
        /// <summary>
        /// Each non-null entry is rewritten in place, so the caller's array changes and the same
        /// array is returned. Replace is ordinal and case-sensitive and matches any substring, not
        /// only whole names, so replacements stack in the order listed. For example, "ACC_CODE"
        /// becomes "ACC_Kodu", while "code" stays unchanged. A null array throws
        /// NullReferenceException at colNames.Length.
        /// </summary>
        public static string[] ChangeColumnNames(ref string[] colNames)
        {
            for (int i = 0; i < colNames.Length; i++)
            {
                // Calling Replace on a null element would throw, so null slots are left as they
                // are.
                if (colNames[i] == null)
                {
                    continue;
                }

                colNames[i] = colNames[i].Replace("msg_S_0088", "ID");
                colNames[i] = colNames[i].Replace("msg_S_0078", "KODU");
                colNames[i] = colNames[i].Replace("msg_S_0070", "İSMİ");

                // Firmalar
                colNames[i] = colNames[i].Replace("msg_S_0878", "FiRMA SIRA NO");
                colNames[i] = colNames[i].Replace("msg_S_0879", "FiRMA ÜNVANI");
                colNames[i] = colNames[i].Replace("msg_S_0880", "ÜNVANIN DEVAMI");
                colNames[i] = colNames[i].Replace("msg_S_0889", "FiRMA SIRA");

                // Subeler
                colNames[i] = colNames[i].Replace("msg_S_1126", "ŞUBE NO");
                colNames[i] = colNames[i].Replace("msg_S_1127", "ŞUBE ADI");

                // Zimmetler
                colNames[i] = colNames[i].Replace("msg_S_0808", "ZİMMET KODU");
                colNames[i] = colNames[i].Replace("msg_S_1139", "ZİMMET İSMİ");

                // Gruplar
                colNames[i] = colNames[i].Replace("msg_S_0135", "GRUP KODU");
                colNames[i] = colNames[i].Replace("msg_S_0136", "GRUP İSMİ");

                // Operasyon Adi
                colNames[i] = colNames[i].Replace("msg_S_0870", "ADI");
                colNames[i] = colNames[i].Replace("msg_S_0085", "AÇIKLAMA");

                // Operasyon Teorik Zaman - Islem Suresi
                colNames[i] = colNames[i].Replace("msg_S_1253", "SÜRE");
                colNames[i] = colNames[i].Replace("msg_S_1254", "ORAN");

                // Hesaplar
                colNames[i] = colNames[i].Replace("msg_S_0133", "HESAP KODU");
                colNames[i] = colNames[i].Replace("msg_S_0134", "HESAP İSMİ");
                colNames[i] = colNames[i].Replace("msg_S_1494", "GEÇERLİLİK TARİHİ");

                // Personel Gorevi
                colNames[i] = colNames[i].Replace("msg_S_1067", "PERSONEL GÖREVİ");

                // Personel
                colNames[i] = colNames[i].Replace("msg_S_0501", "PERSONEL KODU");
                colNames[i] = colNames[i].Replace("msg_S_0502", "PERSONEL ADI");
                colNames[i] = colNames[i].Replace("msg_S_1064", "PERSONEL SOYADI");
                colNames[i] = colNames[i].Replace("msg_S_1065", "ÇIKIŞ TARİHİ");
                colNames[i] = colNames[i].Replace("msg_S_0898", "GÖREV ADI");

                colNames[i] = colNames[i].Replace("msg_S_XXX", "XXX");
                colNames[i] = colNames[i].Replace("msg_S_XXX", "XXX");
                colNames[i] = colNames[i].Replace("msg_S_XXX", "XXX");

                // These run after the msg_S_ keys, so they also act on any text the earlier steps
                // left behind. "COUNTRYCODE" ends as "ÜlkeKodu", because CODE is replaced before
                // COUNTRY.
                colNames[i] = colNames[i].Replace("LOGICALREF", "Ref Id");
                colNames[i] = colNames[i].Replace("CODE", "Kodu");
                colNames[i] = colNames[i].Replace("DEFINITION_", "Açıklama");
                colNames[i] = colNames[i].Replace("ADDR1", "Adres 1");
                colNames[i] = colNames[i].Replace("ADDR2", "Adres 2");
                colNames[i] = colNames[i].Replace("CITY", "Şehir");
                colNames[i] = colNames[i].Replace("COUNTRY", "Ülke");
            }

            return colNames;
        }

        /// <summary>
        /// Resets the query and filter strings to empty, including TableName, which then no longer
        /// holds its initial "Search". The result buffers, flags, CalledFrom values, DB_NO and
        /// ERROR_HOLDER keep their current contents.
        /// </summary>
        public static void ClearInfo()
        {
            Search.TableName = "";
            Search.SqlString = "";
            Search.SqlViewName = "";
            Search.QueryString = "";
            Search.FilterString = "";
            Search.FilterString2 = "";
            Search.FilterString3 = "";
            Search.Command = "";
            Search.Columns = "";
        }
    }
}
