/*
 * Gives static helpers for the Logo database: a currency number to name lookup, setting every
 * table-name field for the configured firm and season, and running parameterized statements on
 * glblDbMsSQL.conDbFirm. SetTableNames reads PropX.LogoFirmId, LogoFirmNo and LogoFirmSeason, so
 * those must be set first, and an InsertRow caller passing a TableName gets the per-firm name only
 * once SetTableNames has returned true. InsertRow builds an INSERT and hands it to ExecuteSql,
 * which returns failures as text instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using QnSy;

namespace TcpServerX
{
    public class glblLogo
    {
        /// <summary>
        /// Logo kur numarasýna göre kur adýný verir.
        /// </summary>
        /// <param name="currNo"></param>
        /// <returns></returns>
        public static string GetCurrencyName(string currNo)
        {
            // Default for every unmatched value, null included: "1" gives USD, while "160" or "5"
            // give TL.
            string curr = "TL";
            switch (currNo)
            {
                case "160":
                    curr = "TL";
                    break;
                case "1":
                    curr = "USD";
                    break;
            }
            return curr;
        }

        public static bool SetTableNames()
        {
            // When the id is not above zero or number or season is empty, it returns false and no
            // name changes.
            if (PropX.LogoFirmId > 0 && PropX.LogoFirmNo.Length > 0 && PropX.LogoFirmSeason.Length > 0)
            {
                // Season-bound tables take firm and season: firm "002", season "03" gives
                // LG_002_03_ORFICHE.
                global::Logo.LogoSiparisToplam.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "ORFICHE";
                global::Logo.LogoSiparisSatir.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "ORFLINE";
                global::Logo.LogoIrsaliyeToplam.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STFICHE";
                global::Logo.LogoIrsaliyeSatir.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STLINE";
                LogoFisToplam.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STFICHE";
                global::Logo.LogoFaturaSatir.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STLINE";
                global::Logo.LogoHelpTable1.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STINVTOT";
                LogoInvoice.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "INVOICE";
                global::Logo.LogoClfLine.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "CLFLINE";
                global::Logo.LogoGnTotSt.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "GNTOTST";

                global::Logo.LogoPayTrans.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "PAYTRANS";
                global::Logo.LogoStinvens.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "STINVENS";
                LogoBakiye.TableName = "LG_" + PropX.LogoFirmNo + "_" + PropX.LogoFirmSeason + "_" + "CLTOTFIL";

                // Firm-wide tables carry only the firm number, as in LG_002_CLCARD, with no season
                // part.
                LogoStokBirimsetList.TableName = "LG_" + PropX.LogoFirmNo + "_" + "UNITSETL";
                LogoCari.TableName = "LG_" + PropX.LogoFirmNo + "_" + "CLCARD";
                LogoStok.TableName = "LG_" + PropX.LogoFirmNo + "_" + "ITEMS";
                LogoStokPriceList.TableName = "LG_" + PropX.LogoFirmNo + "_" + "PRCLIST";
                LogoStokBarkod.TableName = "LG_" + PropX.LogoFirmNo + "_" + "UNITBARCODE";

                global::Logo.LogoHelpTable2.TableName = "L_LDOCNUM";

                LogoFirm.TableName = "L_CAPIFIRM";
                LogoFirmDonem.TableName = "L_CAPIPERIOD";
                LogoUser.TableName = "L_CAPIUSER";
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs one statement on the Logo database with its values as parameters (paramNames[i] gets
        /// values[i], null as NULL; a number as tr-TR writes it, "12,5", as the database takes it,
        /// "12.5"). "OK" and the number of rows it changed, or the error message.
        /// </summary>
        public static string ExecuteSql(string sql, string[] paramNames, string[] values, out int rows)
        {
            rows = 0;
            try
            {
                // The shared connection is used as it is and never opened or closed here; if it is
                // not open, ExecuteNonQuery throws and its message is returned.
                SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
                // values must be at least as long as paramNames; a shorter array throws inside the
                // try and comes back as the error message.
                for (int i = 0; i < paramNames.Length; i++)
                    cmd.Parameters.AddWithValue(paramNames[i], values[i] == null ? (object)DBNull.Value
                        : Regex.IsMatch(values[i], @"^\d+,\d+$") ? glblDbMsSQL.MsSQLDouble(values[i]) : values[i]);
                rows = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Callers must compare the result with "OK"; rows stays 0 on failure.
                return ex.Message;
            }
            return "OK";
        }

        /// <summary>
        /// Inserts one row: column colNames[i] gets values[i]. "OK", or the error message.
        /// </summary>
        public static string InsertRow(string tableName, string[] colNames, string[] values)
        {
            // Column names go into the SQL text, values only as parameters: columns CODE and NAME
            // give INSERT INTO t (CODE,NAME) VALUES (@CODE,@NAME).
            string sql = "INSERT INTO " + tableName + " (" + string.Join(",", colNames) + ") VALUES (@" + string.Join(",@", colNames) + ")";
            string[] paramNames = new string[colNames.Length];
            // Each parameter name gets the same "@" prefix as its placeholder, so the two match.
            for (int i = 0; i < colNames.Length; i++)
                paramNames[i] = "@" + colNames[i];
            int rows;
            return ExecuteSql(sql, paramNames, values, out rows);
        }
    }
}
