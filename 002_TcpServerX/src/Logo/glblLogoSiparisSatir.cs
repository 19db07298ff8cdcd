/*
 * Reads and writes ORFLINE order lines through the static fields of LogoSiparisSatir. A line is
 * written by ClearInfo, then the caller fills the fields, then SaveInfo. SaveInfo takes CLIENTREF
 * from LogoSiparisToplam, so the order header must be loaded first. GetSiparisDetay joins an
 * order's lines to the item table and returns them as one delimited string. SiparisiIrsaliyestir
 * sets CLOSED to 1 on every line of an order. The open-order list in glblLogoSiparisToplam keeps
 * only orders with CLOSED = 0 lines, so closed orders drop out of it.
 */
using System;
using System.Data.SqlClient;

namespace Logo
{
    /// <summary>
    /// Sales order lines (ORFLINE): the lines a hand-held order writes (ServerFunc loads them),
    /// an order's lines for the hand-held, and closing them when the order is dispatched.
    /// </summary>
    public class glblLogoSiparisSatir
    {
        /// <summary>
        /// Every field becomes "0", including CLOSED, so a new line is written as open.
        /// </summary>
        public static void ClearInfo()
        {
            LogoSiparisSatir.LOGICALREF = "0";
            LogoSiparisSatir.ORDFICHEREF = "0";
            LogoSiparisSatir.STOCKREF = "0";
            LogoSiparisSatir.LINENO_ = "0";
            LogoSiparisSatir.LINETYPE = "0";
            LogoSiparisSatir.AMOUNT = "0";
            LogoSiparisSatir.PRICE = "0";
            LogoSiparisSatir.TOTAL = "0";
            LogoSiparisSatir.VAT = "0";
            LogoSiparisSatir.VATAMNT = "0";
            LogoSiparisSatir.VATMATRAH = "0";
            LogoSiparisSatir.UOMREF = "0";
            LogoSiparisSatir.USREF = "0";
            LogoSiparisSatir.UINFO1 = "0";
            LogoSiparisSatir.UINFO2 = "0";
            LogoSiparisSatir.PRCURR = "0";
            LogoSiparisSatir.PRPRICE = "0";
            LogoSiparisSatir.LINENET = "0";
            LogoSiparisSatir.DISTCOST = "0";
            LogoSiparisSatir.DISTDISC = "0";
            LogoSiparisSatir.DISCPER = "0";
            LogoSiparisSatir.PRCLISTREF = "0";
            LogoSiparisSatir.SOURCEINDEX = "0";
            LogoSiparisSatir.SOURCECOSTGRP = "0";
            LogoSiparisSatir.CLOSED = "0";
        }

        /// <summary>
        /// Saves the line for the customer of its order (LogoSiparisToplam).
        /// </summary>
        public static bool SaveInfo()
        {
            // Idd becomes the LOGICALREF of the new line.
            LogoSiparisSatir.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoSiparisSatir.TableName, 0);
            // Columns and values are paired by position. ORDFICHEREF must hold the header's
            // LOGICALREF, because the queries join lines to their order on that column. CLIENTREF
            // is read from the header fields, not from this class.
            string hata = TcpServerX.glblLogo.InsertRow(LogoSiparisSatir.TableName,
                new string[] { "LOGICALREF", "STOCKREF", "ORDFICHEREF", "CLIENTREF", "LINETYPE", "LINENO_", "AMOUNT", "PRICE", "TOTAL", "DISTCOST", "DISTDISC", "DISCPER", "UOMREF", "USREF", "UINFO1", "UINFO2", "VAT", "VATAMNT", "VATMATRAH", "LINENET", "PRCURR", "PRPRICE", "PRCLISTREF", "SOURCEINDEX", "SOURCECOSTGRP", "CLOSED" },
                new string[] { LogoSiparisSatir.Idd, LogoSiparisSatir.STOCKREF, LogoSiparisSatir.ORDFICHEREF, LogoSiparisToplam.CLIENTREF,
                    LogoSiparisSatir.LINETYPE, LogoSiparisSatir.LINENO_, LogoSiparisSatir.AMOUNT, LogoSiparisSatir.PRICE,
                    LogoSiparisSatir.TOTAL, LogoSiparisSatir.DISTCOST, LogoSiparisSatir.DISTDISC, LogoSiparisSatir.DISCPER,
                    LogoSiparisSatir.UOMREF, LogoSiparisSatir.USREF, LogoSiparisSatir.UINFO1, LogoSiparisSatir.UINFO2,
                    LogoSiparisSatir.VAT, LogoSiparisSatir.VATAMNT, LogoSiparisSatir.VATMATRAH, LogoSiparisSatir.LINENET,
                    LogoSiparisSatir.PRCURR, LogoSiparisSatir.PRPRICE, LogoSiparisSatir.PRCLISTREF,
                    LogoSiparisSatir.SOURCEINDEX, LogoSiparisSatir.SOURCECOSTGRP, LogoSiparisSatir.CLOSED });
            // On failure the message goes to ERROR_HOLDER and the log, and LOGICALREF is left as
            // it was.
            if (!hata.Equals("OK"))
            {
                LogoSiparisSatir.ERROR_HOLDER = "[HATA LogoSiparisSatir-INS-1] : " + hata + " SQL : INSERT INTO " + LogoSiparisSatir.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoSiparisSatir.ERROR_HOLDER);
                return false;
            }
            LogoSiparisSatir.LOGICALREF = LogoSiparisSatir.Idd;
            return true;
        }

        /// <summary>
        /// The item lines of an order (its LOGICALREF) as "LOGICALREF;STOCKREF;item code;item name;
        /// AMOUNT;PRICE;TOTAL;VAT;VATAMNT;LINENET;CLOSED|" per line; "" when there are none.
        /// </summary>
        public static string GetSiparisDetay(string siparisId)
        {
            // The eleven selected columns give the eleven fields of each line in the returned
            // string, in this order.
            string sqlString = "SELECT Satir.LOGICALREF, Satir.STOCKREF, Urun.CODE, Urun.NAME, Satir.AMOUNT, Satir.PRICE, Satir.TOTAL, Satir.VAT, Satir.VATAMNT, Satir.LINENET, Satir.CLOSED";
            sqlString += " FROM " + LogoSiparisSatir.TableName + " AS Satir, " + TcpServerX.LogoStok.TableName + " AS Urun";
            // The WHERE clause joins each line to its item. Ordering by LINENO_ returns the lines
            // in line-number order.
            sqlString += " WHERE Satir.STOCKREF = Urun.LOGICALREF AND Satir.ORDFICHEREF = @siparisId ORDER BY Satir.LINENO_";

            string str = "";
            // ERROR_HOLDER is cleared so that a caller can tell a failure from an order with no
            // lines, since both can return "".
            Agency.SearchHolder.ERROR_HOLDER = "";
            SqlDataReader reader = null;
            try
            {
                SqlCommand cmd = new SqlCommand(sqlString, TcpServerX.glblDbMsSQL.conDbFirm);
                cmd.Parameters.AddWithValue("@siparisId", siparisId ?? "");
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Each value passes through Turkcele. ';' follows every field except the last,
                    // which is followed by '|'. Two lines give "f1;…;f11|f1;…;f11|".
                    for (int count = 0; count < reader.FieldCount; count++)
                        str += QnSy.glblFunc.Turkcele(reader[count].ToString()) + (count < reader.FieldCount - 1 ? ";" : "|");
                }
            }
            catch (Exception ex)
            {
                // Lines read before the exception stay in str and are still returned.
                Agency.SearchHolder.ERROR_HOLDER = "[HATA LogoSiparisSatir-LST-1] : " + ex.Message + " SQL : " + sqlString;
                Agency.GlblFuncs.SaveToErrorLog(Agency.SearchHolder.ERROR_HOLDER);
            }
            // The reader is closed after both the normal and the failed path.
            TcpServerX.glblDbMsSQL.CloseReader(reader);
            return str;
        }

        /// <summary>
        /// Closes the lines of the order (its LOGICALREF). False when it has none or the update fails.
        /// </summary>
        public static bool SiparisiIrsaliyestir(string siparisNo)
        {
            // Every line of the order is set to closed, including lines that were closed already.
            string sTsql = "UPDATE " + LogoSiparisSatir.TableName + " SET CLOSED = 1 WHERE ORDFICHEREF = @siparisNo";
            int rows;
            // ExecuteSql pairs parameter names with values by position and reports the number of
            // affected rows in rows.
            string hata = TcpServerX.glblLogo.ExecuteSql(sTsql, new string[] { "@siparisNo" }, new string[] { siparisNo }, out rows);
            if (!hata.Equals("OK"))
            {
                LogoSiparisSatir.ERROR_HOLDER = "[HATA LogoSiparisSatir-UPD-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoSiparisSatir.ERROR_HOLDER);
                return false;
            }
            // An order with no lines returns false without logging an error.
            return rows > 0;
        }
    }
}
