/*
 * Writes and lists ORFICHE order headers through the static fields of LogoSiparisToplam. SaveInfo
 * sets LOGICALREF after the insert, and the order's lines then use that value as ORDFICHEREF.
 * GetSiparisList_Open joins headers, lines and customers, adds the caller's filter, and fills the
 * shared SearchHolder.Results grid. SiparisiIrsaliyestir only changes the header's STATUS. The
 * open list is chosen by the lines' CLOSED flag, so an order leaves the list only when
 * glblLogoSiparisSatir closes its lines.
 */
using System;
using System.Data.SqlClient;

namespace Logo
{
    /// <summary>
    /// Sales orders (ORFICHE): the header a hand-held order writes, the list of open orders, and
    /// the mark that an order is being turned into a dispatch note.
    /// </summary>
    public class glblLogoSiparisToplam
    {
        /// <summary>
        /// FICHENO and DATE_ start empty; all other fields start at "0".
        /// </summary>
        public static void ClearInfo()
        {
            LogoSiparisToplam.LOGICALREF = "0";
            LogoSiparisToplam.FICHENO = "";
            LogoSiparisToplam.DATE_ = "";
            LogoSiparisToplam.CLIENTREF = "0";
            LogoSiparisToplam.SOURCEINDEX = "0";
            LogoSiparisToplam.SOURCECOSTGRP = "0";
            LogoSiparisToplam.ADDDISCOUNTS = "0";
            LogoSiparisToplam.TOTALDISCOUNTS = "0";
            LogoSiparisToplam.TOTALDISCOUNTED = "0";
            LogoSiparisToplam.TOTALVAT = "0";
            LogoSiparisToplam.GROSSTOTAL = "0";
            LogoSiparisToplam.NETTOTAL = "0";
            LogoSiparisToplam.TRNET = "0";
        }

        public static bool SaveInfo()
        {
            // Idd becomes the LOGICALREF of the new header.
            LogoSiparisToplam.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoSiparisToplam.TableName, 0);
            string hata = TcpServerX.glblLogo.InsertRow(LogoSiparisToplam.TableName,
                new string[] { "LOGICALREF", "FICHENO", "DATE_", "CLIENTREF", "SOURCEINDEX", "SOURCECOSTGRP", "ADDDISCOUNTS", "TOTALDISCOUNTS", "TOTALDISCOUNTED", "TOTALVAT", "GROSSTOTAL", "NETTOTAL", "TRNET" },
                new string[] { LogoSiparisToplam.Idd, LogoSiparisToplam.FICHENO, LogoSiparisToplam.DATE_, LogoSiparisToplam.CLIENTREF,
                    LogoSiparisToplam.SOURCEINDEX, LogoSiparisToplam.SOURCECOSTGRP, LogoSiparisToplam.ADDDISCOUNTS,
                    LogoSiparisToplam.TOTALDISCOUNTS, LogoSiparisToplam.TOTALDISCOUNTED, LogoSiparisToplam.TOTALVAT,
                    LogoSiparisToplam.GROSSTOTAL, LogoSiparisToplam.NETTOTAL, LogoSiparisToplam.TRNET });
            // On failure the message goes to ERROR_HOLDER and the log, and LOGICALREF keeps its
            // previous value.
            if (!hata.Equals("OK"))
            {
                LogoSiparisToplam.ERROR_HOLDER = "[HATA LogoSiparisToplam-INS-1] : " + hata + " SQL : INSERT INTO " + LogoSiparisToplam.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoSiparisToplam.ERROR_HOLDER);
                return false;
            }
            // The lines saved afterwards read this value as their ORDFICHEREF.
            LogoSiparisToplam.LOGICALREF = LogoSiparisToplam.Idd;
            return true;
        }

        /// <summary>
        /// The record number the next order of the firm gets.
        /// </summary>
        public static string GetMaxRecordNoOfSeri(int firmId)
        {
            // Makes the same call that SaveInfo uses to obtain Idd.
            return TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoSiparisToplam.TableName, 0);
        }

        /// <summary>
        /// The orders that still have open lines, filtered by SearchHolder.FilterString (aliases Gnl
        /// for ORFICHE, Satir for ORFLINE), into SearchHolder.Results: 0 LOGICALREF, 1 DATE_,
        /// 2 FICHENO, 3 customer code, 4 customer name, 5 NETTOTAL, 6 city, ..., 13 CLIENTREF.
        /// </summary>
        public static void GetSiparisList_Open()
        {
            // The join gives one row per open line, so DISTINCT keeps an order with three open
            // lines from appearing three times. TOP 200 matches the 200 rows of the Results grid.
            string sqlString = "SELECT DISTINCT TOP 200 Gnl.LOGICALREF, Gnl.DATE_, Gnl.FICHENO, Firma.CODE, Firma.DEFINITION_, Gnl.NETTOTAL, Firma.CITY,";
            sqlString += " Gnl.SOURCEINDEX, Gnl.TOTALVAT, Gnl.GROSSTOTAL, Gnl.TOTALDISCOUNTS, Gnl.TOTALDISCOUNTED, Gnl.TRNET, Gnl.CLIENTREF";
            sqlString += " FROM " + LogoSiparisToplam.TableName + " AS Gnl, " + LogoSiparisSatir.TableName + " AS Satir, " + TcpServerX.LogoCari.TableName + " AS Firma";
            // Only lines with CLOSED = 0 keep an order in the list.
            sqlString += " WHERE Satir.ORDFICHEREF = Gnl.LOGICALREF AND Gnl.CLIENTREF = Firma.LOGICALREF AND Satir.CLOSED = 0";
            // The filter is added to the WHERE clause as it stands, so it must be empty or begin
            // with AND and use the aliases Gnl, Satir and Firma.
            sqlString += Agency.SearchHolder.FilterString;
            // The filter is cleared once it is used, so it does not carry over to the next search.
            Agency.SearchHolder.FilterString = "";
            sqlString += " ORDER BY Gnl.LOGICALREF";

            int iRow = 0;
            Agency.SearchHolder.ERROR_HOLDER = "";
            // A new 200 × 200 grid is made on every call. The query fills 14 columns per row, and
            // cells with no data stay null.
            Agency.SearchHolder.Results = new string[200, 200];
            SqlDataReader reader = null;
            try
            {
                SqlCommand cmd = new SqlCommand(sqlString, TcpServerX.glblDbMsSQL.conDbFirm);
                reader = cmd.ExecuteReader();
                // iRow is the row index, and each column lands at its position in the SELECT.
                while (reader.Read())
                {
                    for (int count = 0; count < reader.FieldCount; count++)
                        Agency.SearchHolder.Results[iRow, count] = reader[count].ToString();
                    iRow++;
                }
            }
            catch (Exception ex)
            {
                // Rows read before the exception stay in Results.
                Agency.SearchHolder.ERROR_HOLDER = "[HATA LogoSiparisToplam-LST-1] : " + ex.Message + " SQL : " + sqlString;
                Agency.GlblFuncs.SaveToErrorLog(Agency.SearchHolder.ERROR_HOLDER);
            }
            TcpServerX.glblDbMsSQL.CloseReader(reader);
        }

        /// <summary>
        /// Marks the order (its LOGICALREF) ready for dispatch (STATUS 4). False when there is no such
        /// order or the update fails.
        /// </summary>
        public static bool SiparisiIrsaliyestir(string siparisNo)
        {
            // The header is selected by LOGICALREF, so a missing order updates no rows.
            string sTsql = "UPDATE " + LogoSiparisToplam.TableName + " SET STATUS = 4 WHERE LOGICALREF = @siparisNo";
            int rows;
            string hata = TcpServerX.glblLogo.ExecuteSql(sTsql, new string[] { "@siparisNo" }, new string[] { siparisNo }, out rows);
            if (!hata.Equals("OK"))
            {
                LogoSiparisToplam.ERROR_HOLDER = "[HATA LogoSiparisToplam-UPD-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoSiparisToplam.ERROR_HOLDER);
                return false;
            }
            // A missing order returns false, with no log entry.
            return rows > 0;
        }
    }
}
