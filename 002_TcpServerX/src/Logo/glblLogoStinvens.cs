/*
 * Keeps the monthly STINVENS sales totals of items through the static fields of LogoStinvens. A
 * row is identified by INVENNO, STOCKREF, YEAR_ and MONTH_. INVENNO -1 marks the row for all
 * warehouses, and the "-1" wrappers target it. CheckIfExists decides the path: if the row is
 * missing, use ClearInfo, LoadInfoForFatura, set INVENNO, then SaveInfo; if it exists,
 * UpdateStokToplami adds to it.
 */
using System.Data.SqlClient;

namespace Logo
{
    /// <summary>
    /// Monthly sales of an item (STINVENS): one row per warehouse (INVENNO) and one for all of them
    /// (INVENNO -1), each per year and month; an invoice line adds its quantity and amount.
    /// </summary>
    class glblLogoStinvens
    {
        public static void ClearInfo()
        {
            LogoStinvens.LOGICALREF = "0";
            LogoStinvens.STOCKREF = "0";
            LogoStinvens.INVENNO = "0";
            LogoStinvens.YEAR_ = "0";
            LogoStinvens.MONTH_ = "0";
            LogoStinvens.SALES_AMOUNT = "0";
            LogoStinvens.SALES_CASHAMNT = "0";
        }

        /// <summary>
        /// The invoice line just saved (LogoFaturaSatir); the caller sets INVENNO.
        /// </summary>
        public static void LoadInfoForFatura()
        {
            // A new row starts with this line's AMOUNT and TOTAL. Adding the same line again
            // through UpdateStokToplami would count it twice.
            LogoStinvens.STOCKREF = LogoFaturaSatir.STOCKREF;
            LogoStinvens.YEAR_ = LogoFaturaSatir.YEAR_;
            LogoStinvens.MONTH_ = LogoFaturaSatir.MONTH_;
            LogoStinvens.SALES_AMOUNT = LogoFaturaSatir.AMOUNT;
            LogoStinvens.SALES_CASHAMNT = LogoFaturaSatir.TOTAL;
        }

        public static bool CheckIfExistsForTotal(string stokId, string yil, string ay)
        {
            // "-1" selects the all-warehouses row.
            return CheckIfExists("-1", stokId, yil, ay);
        }

        public static bool CheckIfExists(string invenNo, string stokId, string yil, string ay)
        {
            string sTsql = "SELECT LOGICALREF FROM " + LogoStinvens.TableName;
            sTsql = sTsql + " WHERE INVENNO = @invenNo AND STOCKREF = @stokId AND YEAR_ = @yil AND MONTH_ = @ay";

            SqlCommand komut = new SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@invenNo", invenNo ?? "");
            komut.Parameters.AddWithValue("@stokId", stokId ?? "");
            komut.Parameters.AddWithValue("@yil", yil ?? "");
            komut.Parameters.AddWithValue("@ay", ay ?? "");
            // Only whether a matching row exists matters. The reader is closed before returning.
            SqlDataReader reader = komut.ExecuteReader();
            bool found = reader.Read();
            TcpServerX.glblDbMsSQL.CloseReader(reader);
            return found;
        }

        public static bool SaveInfo()
        {
            // Idd becomes the LOGICALREF of the new row.
            LogoStinvens.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoStinvens.TableName, 0);
            string hata = TcpServerX.glblLogo.InsertRow(LogoStinvens.TableName,
                new string[] { "LOGICALREF", "STOCKREF", "INVENNO", "YEAR_", "MONTH_", "SALES_AMOUNT", "SALES_CASHAMNT" },
                new string[] { LogoStinvens.Idd, LogoStinvens.STOCKREF, LogoStinvens.INVENNO, LogoStinvens.YEAR_, LogoStinvens.MONTH_, LogoStinvens.SALES_AMOUNT, LogoStinvens.SALES_CASHAMNT });
            // On failure the message goes to ERROR_HOLDER and the log, and LOGICALREF keeps its
            // previous value.
            if (!hata.Equals("OK"))
            {
                LogoStinvens.ERROR_HOLDER = "[HATA LogoStinvens-INS-1] : " + hata + " SQL : INSERT INTO " + LogoStinvens.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoStinvens.ERROR_HOLDER);
                return false;
            }
            LogoStinvens.LOGICALREF = LogoStinvens.Idd;
            return true;
        }

        public static bool UpdateAmbarToplami(string stokId, string yil, string ay, string adet, string tutar)
        {
            // "-1" sends the increment to the all-warehouses row.
            return UpdateStokToplami("-1", stokId, yil, ay, adet, tutar);
        }

        public static bool UpdateStokToplami(string invenNo, string stokId, string yil, string ay, string adet, string tutar)
        {
            // The increment is added inside SQL, so the current totals are never read first.
            // SALES_AMOUNT 10 with adet 3 becomes 13.
            string sTsql = "UPDATE " + LogoStinvens.TableName + " SET SALES_AMOUNT = SALES_AMOUNT + @adet, SALES_CASHAMNT = SALES_CASHAMNT + @tutar";
            sTsql = sTsql + " WHERE INVENNO = @invenNo AND STOCKREF = @stokId AND YEAR_ = @yil AND MONTH_ = @ay";
            int rows;
            // Six parameter names are paired with six values by position.
            string hata = TcpServerX.glblLogo.ExecuteSql(sTsql, new string[] { "@adet", "@tutar", "@invenNo", "@stokId", "@yil", "@ay" },
                new string[] { adet, tutar, invenNo, stokId, yil, ay }, out rows);
            if (!hata.Equals("OK"))
            {
                LogoStinvens.ERROR_HOLDER = "[HATA LogoStinvens-UPD-10] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoStinvens.ERROR_HOLDER);
                return false;
            }
            // Returns true even when no row matched and nothing was added, so existence must be
            // checked first with CheckIfExists.
            return true;
        }
    }
}
