/*
 * Reads, writes and adds to rows of the table named by LogoGnTotSt.TableName. The static fields of
 * LogoGnTotSt serve as one shared record buffer that these methods read or fill. GetInfo and
 * ClearInfo fill that buffer from a row or with defaults, and LoadInfoForFatura and
 * LoadInfoForXXXX copy a few values into it from LogoFaturaSatir and LogoFisToplam. SaveInfo and
 * UpdateInfo write the whole buffer back as one row, while UpdateStokToplami and
 * UpdateAmbarToplami add amounts onto a matching row in SQL without using the buffer. Because the
 * buffer is static, every caller shares it, so a fill and the save that uses it must not be
 * interleaved with another fill.
 */
using System;
using TcpServerX;

namespace Logo
{
    /// <summary>
    /// Has only static methods and no instance state; all record data lives in the static fields of
    /// LogoGnTotSt, so nothing here needs constructing.
    /// </summary>
    class glblLogoGnTotSt
    {
        /// <summary>
        /// Loads the row whose LOGICALREF equals Idd into the LogoGnTotSt fields and returns "OK",
        /// or returns "YOK" when no row matches. Each column is converted with ToString, so a
        /// database NULL becomes an empty string rather than "0".
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE LOGICALREF=@Idd";
            // Clearing before the query means a "YOK" result leaves the buffer at ClearInfo's
            // defaults instead of the previous record's values, so the fields are defined after
            // either outcome.
            glblLogoGnTotSt.ClearInfo();
            System.Data.SqlClient.SqlDataReader reader = null;
            // Runs on the shared conDbFirm connection, which must already be open for
            // ExecuteReader to work; this method neither opens nor closes it.
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            // SQL Server reports a parameter whose Value is null as not supplied, so a null Idd is
            // replaced with an empty string before the query runs.
            komut.Parameters.AddWithValue("@Idd", Idd ?? "");
            reader = komut.ExecuteReader();
            // Only the first row is read; if several rows share this LOGICALREF, the others are
            // ignored, and which one comes first is up to the server.
            if (reader.Read() == true)
            {
                // Each column name here must exist in the result; a missing name makes the
                // reader's indexer throw IndexOutOfRangeException, which propagates to the caller.
                LogoGnTotSt.LOGICALREF = reader["LOGICALREF"].ToString();
                LogoGnTotSt.STOCKREF = reader["STOCKREF"].ToString();
                LogoGnTotSt.INVENNO = reader["INVENNO"].ToString();
                LogoGnTotSt.PLNPRODIN = reader["PLNPRODIN"].ToString();
                LogoGnTotSt.PLNPRODOUT = reader["PLNPRODOUT"].ToString();
                LogoGnTotSt.PLNOTHERIN = reader["PLNOTHERIN"].ToString();
                LogoGnTotSt.PLNOTHEROUT = reader["PLNOTHEROUT"].ToString();
                LogoGnTotSt.PLNWHOUSEIN = reader["PLNWHOUSEIN"].ToString();
                LogoGnTotSt.PLNWHOUSEOUT = reader["PLNWHOUSEOUT"].ToString();
                LogoGnTotSt.TEMPIN = reader["TEMPIN"].ToString();
                LogoGnTotSt.TEMPOUT = reader["TEMPOUT"].ToString();
                LogoGnTotSt.RESERVED = reader["RESERVED"].ToString();
                LogoGnTotSt.ACTPORDER = reader["ACTPORDER"].ToString();
                LogoGnTotSt.RECEIVED = reader["RECEIVED"].ToString();
                LogoGnTotSt.ACTPRODIN = reader["ACTPRODIN"].ToString();
                LogoGnTotSt.ACTOTHERIN = reader["ACTOTHERIN"].ToString();
                LogoGnTotSt.ACTSORDER = reader["ACTSORDER"].ToString();
                LogoGnTotSt.SHIPPED = reader["SHIPPED"].ToString();
                LogoGnTotSt.ACTWASTE = reader["ACTWASTE"].ToString();
                LogoGnTotSt.ACTOTHEROUT = reader["ACTOTHEROUT"].ToString();
                LogoGnTotSt.TRANSFERRED = reader["TRANSFERRED"].ToString();
                LogoGnTotSt.AVGVALUE = reader["AVGVALUE"].ToString();
                LogoGnTotSt.AVGCURRVAL = reader["AVGCURRVAL"].ToString();
                LogoGnTotSt.PURAMNT = reader["PURAMNT"].ToString();
                LogoGnTotSt.PURCASH = reader["PURCASH"].ToString();
                LogoGnTotSt.PURCURR = reader["PURCURR"].ToString();
                LogoGnTotSt.SALAMNT = reader["SALAMNT"].ToString();
                LogoGnTotSt.SALCASH = reader["SALCASH"].ToString();
                LogoGnTotSt.SALCURR = reader["SALCURR"].ToString();
                LogoGnTotSt.LASTTRDATE = reader["LASTTRDATE"].ToString();
                LogoGnTotSt.ONHAND = reader["ONHAND"].ToString();
                LogoGnTotSt.ACTWHOUSEIN = reader["ACTWHOUSEIN"].ToString();
                LogoGnTotSt.ACTWHOUSEOUT = reader["ACTWHOUSEOUT"].ToString();
                LogoGnTotSt.COUNTADD = reader["COUNTADD"].ToString();
                LogoGnTotSt.COUNTDEC = reader["COUNTDEC"].ToString();
                LogoGnTotSt.DISTRESERVED = reader["DISTRESERVED"].ToString();
                LogoGnTotSt.ONVEHICLE = reader["ONVEHICLE"].ToString();
                LogoGnTotSt.VARIANTREF = reader["VARIANTREF"].ToString();

                // The reader is closed on both branches so the shared connection can run its next
                // command, because a SqlConnection allows only one open reader unless multiple
                // active result sets are enabled.
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return "OK";
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return "YOK";
            }

        }

        /// <summary>
        /// Inserts the current buffer as a new row and returns true on success. The column list and
        /// the chain of AddParameter calls must keep the same order and count, because values are
        /// matched to columns by position only. Adding a field to one list and not the other shifts
        /// every later value into the wrong column or makes the statement fail.
        /// </summary>
        public static bool SaveInfo()
        {
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            string sTsql = "INSERT INTO " + LogoGnTotSt.TableName;
            sTsql = sTsql + "(LOGICALREF,STOCKREF,INVENNO,PLNPRODIN,PLNPRODOUT,PLNOTHERIN,PLNOTHEROUT,PLNWHOUSEIN,PLNWHOUSEOUT,TEMPIN,TEMPOUT,RESERVED,ACTPORDER,RECEIVED,ACTPRODIN,ACTOTHERIN,ACTSORDER,SHIPPED,ACTWASTE,ACTOTHEROUT,TRANSFERRED,AVGVALUE,AVGCURRVAL,PURAMNT,PURCASH,PURCURR,SALAMNT,SALCASH,SALCURR,LASTTRDATE,ONHAND,ACTWHOUSEIN,ACTWHOUSEOUT,COUNTADD,COUNTDEC,DISTRESERVED,ONVEHICLE,VARIANTREF)";
            sTsql = sTsql + " VALUES(";
            // The new key is the value GetMaxRecordNo returns for the LOGICALREF column, and it is
            // stored in LogoGnTotSt.Idd. After a successful insert, Idd therefore identifies the
            // new row and UpdateInfo can target it. The LOGICALREF field itself is not written
            // here and keeps whatever value it had.
            LogoGnTotSt.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoGnTotSt.TableName, 0).ToString();
            // Each AddParameter call is given the command and one value, and the text it returns
            // is spliced into the SQL at that value's position. The first value is Idd, which
            // fills the LOGICALREF column.
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.Idd) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.STOCKREF) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.INVENNO) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNPRODIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNPRODOUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNOTHERIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNOTHEROUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNWHOUSEIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNWHOUSEOUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TEMPIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TEMPOUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.RESERVED) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTPORDER) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.RECEIVED) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTPRODIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTOTHERIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTSORDER) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SHIPPED) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWASTE) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTOTHEROUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TRANSFERRED) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.AVGVALUE) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.AVGCURRVAL) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURAMNT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURCASH) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURCURR) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALAMNT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALCASH) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALCURR) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.LASTTRDATE) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ONHAND) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWHOUSEIN) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWHOUSEOUT) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.COUNTADD) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.COUNTDEC) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.DISTRESERVED) + ",";
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ONVEHICLE) + ",";
            // The last value has no trailing comma, so the VALUES list closes cleanly at the next
            // line.
            sTsql = sTsql + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.VARIANTREF);
            sTsql = sTsql + ");";

            // ExecuteSql returns the text "OK" on success, and any other text is taken as the
            // error message. Every write method here passes 0 as the first argument.
            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql, command);
            if (!hata.Equals("OK"))
            {
                // The message joins a tag naming the table and operation, the returned error text
                // and the full SQL. ERROR_HOLDER keeps this last failure so the caller can read it
                // after false is returned.
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-INS-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites every column of one existing row with the buffer and returns true on success.
        /// The row is located by LogoGnTotSt.Idd, not by the LOGICALREF field, while LOGICALREF
        /// itself is also written from the buffer. Idd must therefore hold the row's current key,
        /// as SaveInfo leaves it. GetInfo fills LOGICALREF but not Idd, so after GetInfo the key
        /// has to be copied into Idd first.
        /// </summary>
        public static bool UpdateInfo()
        {
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            // Each SET pair carries its own column name, so unlike SaveInfo the order of these
            // lines does not have to match any other list.
            sTsql = sTsql + "LOGICALREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.LOGICALREF) + ",";
            sTsql = sTsql + "STOCKREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.STOCKREF) + ",";
            sTsql = sTsql + "INVENNO =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.INVENNO) + ",";
            sTsql = sTsql + "PLNPRODIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNPRODIN) + ",";
            sTsql = sTsql + "PLNPRODOUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNPRODOUT) + ",";
            sTsql = sTsql + "PLNOTHERIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNOTHERIN) + ",";
            sTsql = sTsql + "PLNOTHEROUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNOTHEROUT) + ",";
            sTsql = sTsql + "PLNWHOUSEIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNWHOUSEIN) + ",";
            sTsql = sTsql + "PLNWHOUSEOUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PLNWHOUSEOUT) + ",";
            sTsql = sTsql + "TEMPIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TEMPIN) + ",";
            sTsql = sTsql + "TEMPOUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TEMPOUT) + ",";
            sTsql = sTsql + "RESERVED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.RESERVED) + ",";
            sTsql = sTsql + "ACTPORDER =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTPORDER) + ",";
            sTsql = sTsql + "RECEIVED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.RECEIVED) + ",";
            sTsql = sTsql + "ACTPRODIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTPRODIN) + ",";
            sTsql = sTsql + "ACTOTHERIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTOTHERIN) + ",";
            sTsql = sTsql + "ACTSORDER =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTSORDER) + ",";
            sTsql = sTsql + "SHIPPED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SHIPPED) + ",";
            sTsql = sTsql + "ACTWASTE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWASTE) + ",";
            sTsql = sTsql + "ACTOTHEROUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTOTHEROUT) + ",";
            sTsql = sTsql + "TRANSFERRED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.TRANSFERRED) + ",";
            sTsql = sTsql + "AVGVALUE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.AVGVALUE) + ",";
            sTsql = sTsql + "AVGCURRVAL =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.AVGCURRVAL) + ",";
            sTsql = sTsql + "PURAMNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURAMNT) + ",";
            sTsql = sTsql + "PURCASH =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURCASH) + ",";
            sTsql = sTsql + "PURCURR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.PURCURR) + ",";
            sTsql = sTsql + "SALAMNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALAMNT) + ",";
            sTsql = sTsql + "SALCASH =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALCASH) + ",";
            sTsql = sTsql + "SALCURR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.SALCURR) + ",";
            sTsql = sTsql + "LASTTRDATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.LASTTRDATE) + ",";
            sTsql = sTsql + "ONHAND =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ONHAND) + ",";
            sTsql = sTsql + "ACTWHOUSEIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWHOUSEIN) + ",";
            sTsql = sTsql + "ACTWHOUSEOUT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ACTWHOUSEOUT) + ",";
            sTsql = sTsql + "COUNTADD =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.COUNTADD) + ",";
            sTsql = sTsql + "COUNTDEC =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.COUNTDEC) + ",";
            sTsql = sTsql + "DISTRESERVED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.DISTRESERVED) + ",";
            sTsql = sTsql + "ONVEHICLE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.ONVEHICLE) + ",";
            sTsql = sTsql + "VARIANTREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.VARIANTREF);
            // The WHERE parameter is added after all SET parameters. Whether zero affected rows
            // counts as failure is decided only by the text ExecuteSql returns.
            sTsql = sTsql + " WHERE LOGICALREF=" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoGnTotSt.Idd);

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql, command);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes every row whose LOGICALREF equals Idd and returns true on success. The buffer is
        /// left untouched, so a deleted row's fields stay loaded until ClearInfo or GetInfo runs.
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            string sTsql = "DELETE FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE LOGICALREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, Idd);

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql, command);
            if (!hata.Equals("OK"))
            {
                // This tag does not name the table, so the SQL text appended after it is what
                // identifies the source in the log.
                LogoGnTotSt.ERROR_HOLDER = "[HATA DEL-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the buffer for INVENNO ambarNo from LogoFaturaSatir and LogoFisToplam: AMOUNT into
        /// SALAMNT, TOTAL into SALCASH and SALCURR, DATE_ into LASTTRDATE, and the negated AMOUNT
        /// into ONHAND. Only these seven fields change and all others keep their earlier values, so
        /// ClearInfo should run first when the buffer is then inserted with SaveInfo.
        /// </summary>
        public static void LoadInfoForFatura(string ambarNo)
        {
            LogoGnTotSt.INVENNO = ambarNo;
            LogoGnTotSt.STOCKREF = LogoFaturaSatir.STOCKREF;
            LogoGnTotSt.SALAMNT = LogoFaturaSatir.AMOUNT;
            LogoGnTotSt.SALCASH = LogoFaturaSatir.TOTAL;
            // SALCURR receives the same TOTAL as SALCASH, so both start equal in a row saved from
            // this buffer.
            LogoGnTotSt.SALCURR = LogoFaturaSatir.TOTAL;
            LogoGnTotSt.LASTTRDATE = TcpServerX.LogoFisToplam.DATE_;
            // The sign is made by putting a minus in front of the text, so an AMOUNT of "5" gives
            // an ONHAND of "-5". No number is parsed.
            LogoGnTotSt.ONHAND = "-" + LogoFaturaSatir.AMOUNT;
        }

        /// <summary>
        /// Prepares the buffer for the row with INVENNO "-1" for the current LogoFaturaSatir stock,
        /// with zero amounts, zero ONHAND and a fixed date string. CheckIfExistsForTotal and
        /// UpdateAmbarToplami look for exactly that INVENNO, so a row saved from this buffer is the
        /// one those methods find and add to later.
        /// </summary>
        public static void LoadInfoForXXXX()
        {
            LogoGnTotSt.INVENNO = "-1";
            LogoGnTotSt.STOCKREF = LogoFaturaSatir.STOCKREF;
            LogoGnTotSt.SALAMNT = "0";
            LogoGnTotSt.SALCASH = "0";
            LogoGnTotSt.SALCURR = "0";
            LogoGnTotSt.LASTTRDATE = "1900-01-01";
            LogoGnTotSt.ONHAND = "0";
        }

        /// <summary>
        /// Returns true when at least one row has both the given INVENNO and STOCKREF, and false
        /// otherwise. Null arguments are sent as empty strings. It uses conDbFirm directly, closes
        /// the reader on both paths, and does not touch the buffer.
        /// </summary>
        public static bool CheckIfExists(string invenNo, string stokId)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            // The always-true condition lets each following filter start with AND, so filters can
            // be added or removed one line at a time.
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = @invenNo";
            sTsql = sTsql + " AND STOCKREF = @stokId";

            System.Data.SqlClient.SqlDataReader reader = null;
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@invenNo", invenNo ?? "");
            komut.Parameters.AddWithValue("@stokId", stokId ?? "");
            reader = komut.ExecuteReader();
            if (reader.Read() == true)
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return true;
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return false;
            }
        }

        /// <summary>
        /// Performs the same check as CheckIfExists, but with INVENNO fixed to -1 in the SQL text,
        /// which matches the INVENNO that LoadInfoForXXXX assigns. Only stokId is passed as a
        /// parameter.
        /// </summary>
        public static bool CheckIfExistsForTotal(string stokId)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = -1";
            sTsql = sTsql + " AND STOCKREF = @stokId";

            System.Data.SqlClient.SqlDataReader reader = null;
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@stokId", stokId ?? "");
            reader = komut.ExecuteReader();
            if (reader.Read() == true)
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return true;
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return false;
            }
        }

        /// <summary>
        /// Adds to the running totals of the row matching both invenNo and stokId in one UPDATE.
        /// The addition happens on the server against the stored values, and the buffer is neither
        /// read nor changed. Example: with SALAMNT 10 and ONHAND 4 stored, adet "3" and adet2 "-3"
        /// leave SALAMNT at 13 and ONHAND at 1. LASTTRDATE is replaced, not added to. When no row
        /// matches nothing is updated, so CheckIfExists can decide between this and inserting a new
        /// row.
        /// </summary>
        public static bool UpdateStokToplami(string invenNo, string stokId, string tarih, string adet, string adet2, string toplamSatirTutari, string toplamSatirTutariII)
        {
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            // The quantity for SALAMNT and the one for ONHAND are separate arguments, so the
            // caller sets the sign of each; passing the same positive number to both raises ONHAND
            // along with SALAMNT.
            sTsql = sTsql + " SALAMNT = SALAMNT + " + TcpServerX.glblDbMsSQL.AddParameter(command, adet) + ",";
            sTsql = sTsql + " SALCASH = SALCASH + " + TcpServerX.glblDbMsSQL.AddParameter(command, toplamSatirTutari) + ",";
            sTsql = sTsql + " SALCURR = SALCURR + " + TcpServerX.glblDbMsSQL.AddParameter(command, toplamSatirTutariII) + ",";
            sTsql = sTsql + " LASTTRDATE = " + TcpServerX.glblDbMsSQL.AddParameter(command, tarih) + ",";
            sTsql = sTsql + " ONHAND = ONHAND + " + TcpServerX.glblDbMsSQL.AddParameter(command, adet2);
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = " + TcpServerX.glblDbMsSQL.AddParameter(command, invenNo);
            sTsql = sTsql + " AND STOCKREF = " + TcpServerX.glblDbMsSQL.AddParameter(command, stokId);

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql, command);
            if (!hata.Equals("OK"))
            {
                // Both total-updating methods log under this same tag, so the appended SQL, which
                // differs in its INVENNO condition, tells them apart.
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-10] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the same additions as UpdateStokToplami, but to the row for stokId whose INVENNO
        /// is -1, the row LoadInfoForXXXX prepares. That INVENNO is written into the SQL text
        /// rather than passed as a parameter. Calling both methods with the same amounts moves the
        /// stock's INVENNO row and its -1 row by equal steps.
        /// </summary>
        public static bool UpdateAmbarToplami(string stokId, string tarih, string adet, string adet2, string toplamSatirTutari, string toplamSatirTutariII)
        {
            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            sTsql = sTsql + "SALAMNT = SALAMNT + " + TcpServerX.glblDbMsSQL.AddParameter(command, adet) + ",";
            sTsql = sTsql + "SALCASH = SALCASH + " + TcpServerX.glblDbMsSQL.AddParameter(command, toplamSatirTutari) + ",";
            sTsql = sTsql + "SALCURR = SALCURR + " + TcpServerX.glblDbMsSQL.AddParameter(command, toplamSatirTutariII) + ",";
            sTsql = sTsql + "LASTTRDATE = " + TcpServerX.glblDbMsSQL.AddParameter(command, tarih) + ",";
            sTsql = sTsql + "ONHAND = ONHAND + " + TcpServerX.glblDbMsSQL.AddParameter(command, adet2);
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = -1"  ;
            sTsql = sTsql + " AND STOCKREF = " + TcpServerX.glblDbMsSQL.AddParameter(command, stokId);

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql, command);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-10] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Resets every buffer field that GetInfo fills to "0", except LASTTRDATE, which gets a
        /// fixed date string. Idd and ERROR_HOLDER are not reset, so an Idd set by SaveInfo
        /// survives a clear and still decides which row UpdateInfo changes.
        /// </summary>
        public static void ClearInfo()
        {
            LogoGnTotSt.LOGICALREF = "0";
            LogoGnTotSt.STOCKREF = "0";
            LogoGnTotSt.INVENNO = "0";
            LogoGnTotSt.PLNPRODIN = "0";
            LogoGnTotSt.PLNPRODOUT = "0";
            LogoGnTotSt.PLNOTHERIN = "0";
            LogoGnTotSt.PLNOTHEROUT = "0";
            LogoGnTotSt.PLNWHOUSEIN = "0";
            LogoGnTotSt.PLNWHOUSEOUT = "0";
            LogoGnTotSt.TEMPIN = "0";
            LogoGnTotSt.TEMPOUT = "0";
            LogoGnTotSt.RESERVED = "0";
            LogoGnTotSt.ACTPORDER = "0";
            LogoGnTotSt.RECEIVED = "0";
            LogoGnTotSt.ACTPRODIN = "0";
            LogoGnTotSt.ACTOTHERIN = "0";
            LogoGnTotSt.ACTSORDER = "0";
            LogoGnTotSt.SHIPPED = "0";
            LogoGnTotSt.ACTWASTE = "0";
            LogoGnTotSt.ACTOTHEROUT = "0";
            LogoGnTotSt.TRANSFERRED = "0";
            LogoGnTotSt.AVGVALUE = "0";
            LogoGnTotSt.AVGCURRVAL = "0";
            LogoGnTotSt.PURAMNT = "0";
            LogoGnTotSt.PURCASH = "0";
            LogoGnTotSt.PURCURR = "0";
            LogoGnTotSt.SALAMNT = "0";
            LogoGnTotSt.SALCASH = "0";
            LogoGnTotSt.SALCURR = "0";
            LogoGnTotSt.LASTTRDATE = "20110110";
            LogoGnTotSt.ONHAND = "0";
            LogoGnTotSt.ACTWHOUSEIN = "0";
            LogoGnTotSt.ACTWHOUSEOUT = "0";
            LogoGnTotSt.COUNTADD = "0";
            LogoGnTotSt.COUNTDEC = "0";
            LogoGnTotSt.DISTRESERVED = "0";
            LogoGnTotSt.ONVEHICLE = "0";
            LogoGnTotSt.VARIANTREF = "0";
        }

        /// <summary>
        /// Returns CREATE TABLE text for the table and does not run it. Every data column is
        /// VARCHAR(255), so the totals are stored as text, and the extra integer Idd column is the
        /// primary key.
        /// </summary>
        public static string CreateTable()
        {
            string sTsql = "";
            sTsql = sTsql + "CREATE TABLE " + LogoGnTotSt.TableName + " (";
            sTsql = sTsql + "Idd  integer NOT NULL,";
            sTsql = sTsql + "LOGICALREF VARCHAR(255),";
            sTsql = sTsql + "STOCKREF VARCHAR(255),";
            sTsql = sTsql + "INVENNO VARCHAR(255),";
            sTsql = sTsql + "PLNPRODIN VARCHAR(255),";
            sTsql = sTsql + "PLNPRODOUT VARCHAR(255),";
            sTsql = sTsql + "PLNOTHERIN VARCHAR(255),";
            sTsql = sTsql + "PLNOTHEROUT VARCHAR(255),";
            sTsql = sTsql + "PLNWHOUSEIN VARCHAR(255),";
            sTsql = sTsql + "PLNWHOUSEOUT VARCHAR(255),";
            sTsql = sTsql + "TEMPIN VARCHAR(255),";
            sTsql = sTsql + "TEMPOUT VARCHAR(255),";
            sTsql = sTsql + "RESERVED VARCHAR(255),";
            sTsql = sTsql + "ACTPORDER VARCHAR(255),";
            sTsql = sTsql + "RECEIVED VARCHAR(255),";
            sTsql = sTsql + "ACTPRODIN VARCHAR(255),";
            sTsql = sTsql + "ACTOTHERIN VARCHAR(255),";
            sTsql = sTsql + "ACTSORDER VARCHAR(255),";
            sTsql = sTsql + "SHIPPED VARCHAR(255),";
            sTsql = sTsql + "ACTWASTE VARCHAR(255),";
            sTsql = sTsql + "ACTOTHEROUT VARCHAR(255),";
            sTsql = sTsql + "TRANSFERRED VARCHAR(255),";
            sTsql = sTsql + "AVGVALUE VARCHAR(255),";
            sTsql = sTsql + "AVGCURRVAL VARCHAR(255),";
            sTsql = sTsql + "PURAMNT VARCHAR(255),";
            sTsql = sTsql + "PURCASH VARCHAR(255),";
            sTsql = sTsql + "PURCURR VARCHAR(255),";
            sTsql = sTsql + "SALAMNT VARCHAR(255),";
            sTsql = sTsql + "SALCASH VARCHAR(255),";
            sTsql = sTsql + "SALCURR VARCHAR(255),";
            sTsql = sTsql + "LASTTRDATE VARCHAR(255),";
            sTsql = sTsql + "ONHAND VARCHAR(255),";
            sTsql = sTsql + "ACTWHOUSEIN VARCHAR(255),";
            sTsql = sTsql + "ACTWHOUSEOUT VARCHAR(255),";
            sTsql = sTsql + "COUNTADD VARCHAR(255),";
            sTsql = sTsql + "COUNTDEC VARCHAR(255),";
            sTsql = sTsql + "DISTRESERVED VARCHAR(255),";
            sTsql = sTsql + "ONVEHICLE VARCHAR(255),";
            sTsql = sTsql + "VARIANTREF VARCHAR(255),";
            // The closing parenthesis of the column list is part of this last piece, so any new
            // column must go before this line and end with a comma.
            sTsql = sTsql + "CONSTRAINT NDX_LOGOGNTOTST_IDD PRIMARY KEY (Idd) )";
            return sTsql;
        }

    }
}
