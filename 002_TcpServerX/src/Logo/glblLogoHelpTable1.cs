/*
 * Reads, inserts, updates, deletes and checks rows of the table named by LogoHelpTable1.TableName,
 * using the static fields of LogoHelpTable1 as one shared record buffer. GetInfo resets that
 * buffer with ClearInfo and then fills it from one row. SaveInfo and UpdateInfo write every buffer
 * field back, so the buffer has to be loaded or set (for example ClearInfo followed by
 * LoadHelp1InfoLogo) before either is called. Reads use parameterized commands on
 * TcpServerX.glblDbMsSQL.conDbFirm, while writes are built as SQL text quoted through SqlText and
 * run by glblDbMsSQL.ExecuteSql. Because the buffer is static, all callers share a single record
 * at a time.
 */
using System;
using System.Data.SqlClient;

namespace Logo
{
    internal class glblLogoHelpTable1
    {
        /// <summary>
        /// Returns "OK" and fills the buffer when a row's LOGICALREF equals Idd, or "YOK" when no
        /// row does; a null Idd is sent as an empty string, and only the first row read is used.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string Sql = "";

            Sql = "SELECT * FROM " + LogoHelpTable1.TableName;
            Sql = Sql + " WHERE LOGICALREF=@Idd";

            // Clearing first means a "YOK" result leaves the buffer at ClearInfo defaults instead
            // of still holding the previous record.
            ClearInfo();

            SqlDataReader sqlReader = null;
            // ExecuteReader needs conDbFirm to be open already, because the command does not open
            // the connection itself.
            SqlCommand Command = new SqlCommand(Sql, TcpServerX.glblDbMsSQL.conDbFirm);
            Command.Parameters.AddWithValue("@Idd", Idd ?? "");
            sqlReader = Command.ExecuteReader();

            if (sqlReader.Read())
            {
                // Each column is turned into text with ToString, so a database NULL becomes an
                // empty string, since DBNull's ToString returns one.
                LogoHelpTable1.LOGICALREF = sqlReader["LOGICALREF"].ToString();
                LogoHelpTable1.STOCKREF = sqlReader["STOCKREF"].ToString();
                LogoHelpTable1.INVENNO = sqlReader["INVENNO"].ToString();
                LogoHelpTable1.DATE_ = sqlReader["DATE_"].ToString();
                LogoHelpTable1.PLNPRODIN = sqlReader["PLNPRODIN"].ToString();
                LogoHelpTable1.PLNPRODOUT = sqlReader["PLNPRODOUT"].ToString();
                LogoHelpTable1.PLNOTHERIN = sqlReader["PLNOTHERIN"].ToString();
                LogoHelpTable1.PLNOTHEROUT = sqlReader["PLNOTHEROUT"].ToString();
                LogoHelpTable1.PLNWHOUSEIN = sqlReader["PLNWHOUSEIN"].ToString();
                LogoHelpTable1.PLNWHOUSEOUT = sqlReader["PLNWHOUSEOUT"].ToString();
                LogoHelpTable1.TEMPIN = sqlReader["TEMPIN"].ToString();
                LogoHelpTable1.TEMPOUT = sqlReader["TEMPOUT"].ToString();
                LogoHelpTable1.RESERVED = sqlReader["RESERVED"].ToString();
                LogoHelpTable1.ACTPORDER = sqlReader["ACTPORDER"].ToString();
                LogoHelpTable1.RECEIVED = sqlReader["RECEIVED"].ToString();
                LogoHelpTable1.ACTPRODIN = sqlReader["ACTPRODIN"].ToString();
                LogoHelpTable1.ACTOTHERIN = sqlReader["ACTOTHERIN"].ToString();
                LogoHelpTable1.ACTSORDER = sqlReader["ACTSORDER"].ToString();
                LogoHelpTable1.SHIPPED = sqlReader["SHIPPED"].ToString();
                LogoHelpTable1.ACTWASTE = sqlReader["ACTWASTE"].ToString();
                LogoHelpTable1.ACTOTHEROUT = sqlReader["ACTOTHEROUT"].ToString();
                LogoHelpTable1.TRANSFERRED = sqlReader["TRANSFERRED"].ToString();
                LogoHelpTable1.AVGVALUE = sqlReader["AVGVALUE"].ToString();
                LogoHelpTable1.AVGCURRVAL = sqlReader["AVGCURRVAL"].ToString();
                LogoHelpTable1.PURAMNT = sqlReader["PURAMNT"].ToString();
                LogoHelpTable1.PURCASH = sqlReader["PURCASH"].ToString();
                LogoHelpTable1.PURCURR = sqlReader["PURCURR"].ToString();
                LogoHelpTable1.SALAMNT = sqlReader["SALAMNT"].ToString();
                LogoHelpTable1.SALCASH = sqlReader["SALCASH"].ToString();
                LogoHelpTable1.SALCURR = sqlReader["SALCURR"].ToString();
                LogoHelpTable1.LASTTRDATE = sqlReader["LASTTRDATE"].ToString();
                LogoHelpTable1.ONHAND = sqlReader["ONHAND"].ToString();
                LogoHelpTable1.ACTWHOUSEIN = sqlReader["ACTWHOUSEIN"].ToString();
                LogoHelpTable1.ACTWHOUSEOUT = sqlReader["ACTWHOUSEOUT"].ToString();
                LogoHelpTable1.COUNTADD = sqlReader["COUNTADD"].ToString();
                LogoHelpTable1.COUNTDEC = sqlReader["COUNTDEC"].ToString();
                LogoHelpTable1.DISTRESERVED = sqlReader["DISTRESERVED"].ToString();
                LogoHelpTable1.ONVEHICLE = sqlReader["ONVEHICLE"].ToString();
                LogoHelpTable1.VARIANTREF = sqlReader["VARIANTREF"].ToString();

                // The reader is closed on both branches before returning, so conDbFirm is free for
                // the next command.
                TcpServerX.glblDbMsSQL.CloseReader(sqlReader);
                return "OK";
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(sqlReader);
                return "YOK";
            }
        }

        /// <summary>
        /// Inserts the buffer as a new row and returns true only when ExecuteSql answers "OK". The
        /// LOGICALREF value comes from GetMaxRecordNo and is kept in LogoHelpTable1.Idd, so the
        /// caller can read it afterwards; the buffer's own LOGICALREF field is not written.
        /// </summary>
        public static bool SaveInfo()
        {
            string Sql = "INSERT INTO " + LogoHelpTable1.TableName;
            // These 39 column names must stay in the same order as the 39 values appended below; a
            // new column needs a value at the matching position.
            Sql += "(LOGICALREF,STOCKREF,INVENNO,DATE_,PLNPRODIN,PLNPRODOUT,PLNOTHERIN,PLNOTHEROUT,PLNWHOUSEIN,PLNWHOUSEOUT,TEMPIN,TEMPOUT,RESERVED,ACTPORDER,RECEIVED,ACTPRODIN,ACTOTHERIN,ACTSORDER,SHIPPED,ACTWASTE,ACTOTHEROUT,TRANSFERRED,AVGVALUE,AVGCURRVAL,PURAMNT,PURCASH,PURCURR,SALAMNT,SALCASH,SALCURR,LASTTRDATE,ONHAND,ACTWHOUSEIN,ACTWHOUSEOUT,COUNTADD,COUNTDEC,DISTRESERVED,ONVEHICLE,VARIANTREF)";
            Sql += " VALUES(";

            LogoHelpTable1.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoHelpTable1.TableName, 0).ToString();
            // Every value, numbers included, goes out as a quoted string literal passed through
            // SqlText, so a buffer value 12'5 is sent as '12''5'.
            Sql = Sql + "'" + SqlText(LogoHelpTable1.Idd) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.STOCKREF) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.INVENNO) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.DATE_) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNPRODIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNPRODOUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNOTHERIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNOTHEROUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNWHOUSEIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PLNWHOUSEOUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.TEMPIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.TEMPOUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.RESERVED) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTPORDER) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.RECEIVED) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTPRODIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTOTHERIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTSORDER) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.SHIPPED) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTWASTE) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTOTHEROUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.TRANSFERRED) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.AVGVALUE) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.AVGCURRVAL) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PURAMNT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PURCASH) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.PURCURR) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.SALAMNT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.SALCASH) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.SALCURR) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.LASTTRDATE) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ONHAND) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTWHOUSEIN) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ACTWHOUSEOUT) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.COUNTADD) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.COUNTDEC) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.DISTRESERVED) + "',";
            Sql = Sql + "'" + SqlText(LogoHelpTable1.ONVEHICLE) + "',";
            // The last value has no trailing comma because the closing bracket follows directly.
            Sql = Sql + "'" + SqlText(LogoHelpTable1.VARIANTREF) + "'";
            Sql += ");";

            string rtnValue = TcpServerX.glblDbMsSQL.ExecuteSql(0, Sql);
            // Any answer other than exactly "OK" counts as failure; the tagged message with the
            // full SQL is kept in ERROR_HOLDER for the caller and also written to the error log.
            if (!rtnValue.Equals("OK"))
            {
                LogoHelpTable1.ERROR_HOLDER = "[HATA LogoHelpTable1-INS-1] : " + rtnValue + " SQL : " + Sql;
                Agency.GlblFuncs.SaveToErrorLog(LogoHelpTable1.ERROR_HOLDER);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overwrites every column of the row whose LOGICALREF equals LogoHelpTable1.Idd, so any
        /// field not loaded first is written with whatever the buffer holds, such as the ClearInfo
        /// defaults.
        /// </summary>
        public static bool UpdateInfo()
        {
            string Sql = "UPDATE " + LogoHelpTable1.TableName + " SET ";

            // LOGICALREF is set from the buffer's LOGICALREF field while the row is found through
            // Idd, so when the two differ, the row's LOGICALREF changes to the buffer value.
            Sql = Sql + "LOGICALREF ='" + SqlText(LogoHelpTable1.LOGICALREF) + "',";
            Sql = Sql + "STOCKREF ='" + SqlText(LogoHelpTable1.STOCKREF) + "',";
            Sql = Sql + "INVENNO ='" + SqlText(LogoHelpTable1.INVENNO) + "',";
            Sql = Sql + "DATE_ ='" + SqlText(LogoHelpTable1.DATE_) + "',";
            Sql = Sql + "PLNPRODIN ='" + SqlText(LogoHelpTable1.PLNPRODIN) + "',";
            Sql = Sql + "PLNPRODOUT ='" + SqlText(LogoHelpTable1.PLNPRODOUT) + "',";
            Sql = Sql + "PLNOTHERIN ='" + SqlText(LogoHelpTable1.PLNOTHERIN) + "',";
            Sql = Sql + "PLNOTHEROUT ='" + SqlText(LogoHelpTable1.PLNOTHEROUT) + "',";
            Sql = Sql + "PLNWHOUSEIN ='" + SqlText(LogoHelpTable1.PLNWHOUSEIN) + "',";
            Sql = Sql + "PLNWHOUSEOUT ='" + SqlText(LogoHelpTable1.PLNWHOUSEOUT) + "',";
            Sql = Sql + "TEMPIN ='" + SqlText(LogoHelpTable1.TEMPIN) + "',";
            Sql = Sql + "TEMPOUT ='" + SqlText(LogoHelpTable1.TEMPOUT) + "',";
            Sql = Sql + "RESERVED ='" + SqlText(LogoHelpTable1.RESERVED) + "',";
            Sql = Sql + "ACTPORDER ='" + SqlText(LogoHelpTable1.ACTPORDER) + "',";
            Sql = Sql + "RECEIVED ='" + SqlText(LogoHelpTable1.RECEIVED) + "',";
            Sql = Sql + "ACTPRODIN ='" + SqlText(LogoHelpTable1.ACTPRODIN) + "',";
            Sql = Sql + "ACTOTHERIN ='" + SqlText(LogoHelpTable1.ACTOTHERIN) + "',";
            Sql = Sql + "ACTSORDER ='" + SqlText(LogoHelpTable1.ACTSORDER) + "',";
            Sql = Sql + "SHIPPED ='" + SqlText(LogoHelpTable1.SHIPPED) + "',";
            Sql = Sql + "ACTWASTE ='" + SqlText(LogoHelpTable1.ACTWASTE) + "',";
            Sql = Sql + "ACTOTHEROUT ='" + SqlText(LogoHelpTable1.ACTOTHEROUT) + "',";
            Sql = Sql + "TRANSFERRED ='" + SqlText(LogoHelpTable1.TRANSFERRED) + "',";
            Sql = Sql + "AVGVALUE ='" + SqlText(LogoHelpTable1.AVGVALUE) + "',";
            Sql = Sql + "AVGCURRVAL ='" + SqlText(LogoHelpTable1.AVGCURRVAL) + "',";
            Sql = Sql + "PURAMNT ='" + SqlText(LogoHelpTable1.PURAMNT) + "',";
            Sql = Sql + "PURCASH ='" + SqlText(LogoHelpTable1.PURCASH) + "',";
            Sql = Sql + "PURCURR ='" + SqlText(LogoHelpTable1.PURCURR) + "',";
            Sql = Sql + "SALAMNT ='" + SqlText(LogoHelpTable1.SALAMNT) + "',";
            Sql = Sql + "SALCASH ='" + SqlText(LogoHelpTable1.SALCASH) + "',";
            Sql = Sql + "SALCURR ='" + SqlText(LogoHelpTable1.SALCURR) + "',";
            Sql = Sql + "LASTTRDATE ='" + SqlText(LogoHelpTable1.LASTTRDATE) + "',";
            Sql = Sql + "ONHAND ='" + SqlText(LogoHelpTable1.ONHAND) + "',";
            Sql = Sql + "ACTWHOUSEIN ='" + SqlText(LogoHelpTable1.ACTWHOUSEIN) + "',";
            Sql = Sql + "ACTWHOUSEOUT ='" + SqlText(LogoHelpTable1.ACTWHOUSEOUT) + "',";
            Sql = Sql + "COUNTADD ='" + SqlText(LogoHelpTable1.COUNTADD) + "',";
            Sql = Sql + "COUNTDEC ='" + SqlText(LogoHelpTable1.COUNTDEC) + "',";
            Sql = Sql + "DISTRESERVED ='" + SqlText(LogoHelpTable1.DISTRESERVED) + "',";
            Sql = Sql + "ONVEHICLE ='" + SqlText(LogoHelpTable1.ONVEHICLE) + "',";
            Sql = Sql + "VARIANTREF ='" + SqlText(LogoHelpTable1.VARIANTREF) + "'";
            // With Idd "15" the filter becomes WHERE LOGICALREF='15'; a null Idd gives
            // LOGICALREF='' through SqlText.
            Sql = Sql + " WHERE LOGICALREF='" + SqlText(LogoHelpTable1.Idd) + "'";
            string rtnValue = TcpServerX.glblDbMsSQL.ExecuteSql(0, Sql);
            // Failure is handled the same way as in SaveInfo, with an UPD tag instead of INS.
            if (!rtnValue.Equals("OK"))
            {
                LogoHelpTable1.ERROR_HOLDER = "[HATA LogoHelpTable1-UPD-1] : " + rtnValue + " SQL : " + Sql;
                Agency.GlblFuncs.SaveToErrorLog(LogoHelpTable1.ERROR_HOLDER);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Deletes rows whose Idd column equals the argument, matching on Idd rather than on
        /// LOGICALREF as the other methods do, and returns false after logging on any answer other
        /// than "OK".
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            string Sql = "DELETE FROM " + LogoHelpTable1.TableName;
            Sql = Sql + " WHERE Idd ='" + SqlText(Idd) + "'";
            string rtnValue = TcpServerX.glblDbMsSQL.ExecuteSql(0, Sql);
            if (!rtnValue.Equals("OK"))
            {
                LogoHelpTable1.ERROR_HOLDER = "[HATA DEL-1] : " + rtnValue + " SQL : " + Sql;
                Agency.GlblFuncs.SaveToErrorLog(LogoHelpTable1.ERROR_HOLDER);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes a value fit inside single quotes by doubling each apostrophe, so ab'c becomes
        /// ab''c; null is treated as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Sets only the warehouse, stock and date fields, with tarih used for both DATE_ and
        /// LASTTRDATE. Every other buffer field keeps its current value, so calling ClearInfo first
        /// gives defaults for the rest.
        /// </summary>
        public static void LoadHelp1InfoLogo(string ambarNo, string stokId, string tarih)
        {
            LogoHelpTable1.INVENNO = ambarNo;
            LogoHelpTable1.STOCKREF = stokId;
            LogoHelpTable1.DATE_ = tarih;
            LogoHelpTable1.LASTTRDATE = tarih;
        }

        /// <summary>
        /// Returns true when at least one row matches all three of INVENNO, STOCKREF and DATE_,
        /// otherwise false; null arguments are compared as empty strings, and the buffer is left
        /// untouched.
        /// </summary>
        public static bool CheckIfExists(string invenNo, string stokId, string tarih)
        {
            string Sql = "";

            Sql = "SELECT * FROM " + LogoHelpTable1.TableName;
            // WHERE 1=1 lets each filter be appended with the same leading AND.
            Sql += " WHERE 1=1";
            Sql = Sql + " AND INVENNO = @InvenNo";
            Sql = Sql + " AND STOCKREF = @StokId";
            Sql = Sql + " AND DATE_ = @Tarih";

            SqlDataReader sqlReader = null;
            SqlCommand Command = new SqlCommand(Sql, TcpServerX.glblDbMsSQL.conDbFirm);
            Command.Parameters.AddWithValue("@InvenNo", invenNo ?? "");
            Command.Parameters.AddWithValue("@StokId", stokId ?? "");
            Command.Parameters.AddWithValue("@Tarih", tarih ?? "");
            sqlReader = Command.ExecuteReader();

            if (sqlReader.Read())
            {
                // As in GetInfo, the reader is closed on both branches to free conDbFirm.
                TcpServerX.glblDbMsSQL.CloseReader(sqlReader);
                return true;
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(sqlReader);
                return false;
            }
        }

        /// <summary>
        /// Resets the buffer to defaults: LOGICALREF and STOCKREF empty, INVENNO, VARIANTREF and all
        /// quantity and amount fields "0", and both date fields set to the same fixed timestamp text.
        /// </summary>
        public static void ClearInfo()
        {
            LogoHelpTable1.LOGICALREF = "";
            LogoHelpTable1.STOCKREF = "";
            LogoHelpTable1.INVENNO = "0";
            // DATE_ and LASTTRDATE get identical text here, just as LoadHelp1InfoLogo sets both
            // from one value.
            LogoHelpTable1.DATE_ = "20090620 12:00:00.256";
            LogoHelpTable1.LASTTRDATE = "20090620 12:00:00.256";
            LogoHelpTable1.PLNPRODIN = "0";
            LogoHelpTable1.PLNPRODOUT = "0";
            LogoHelpTable1.PLNOTHERIN = "0";
            LogoHelpTable1.PLNOTHEROUT = "0";
            LogoHelpTable1.PLNWHOUSEIN = "0";
            LogoHelpTable1.PLNWHOUSEOUT = "0";
            LogoHelpTable1.TEMPIN = "0";
            LogoHelpTable1.TEMPOUT = "0";
            LogoHelpTable1.RESERVED = "0";
            LogoHelpTable1.ACTPORDER = "0";
            LogoHelpTable1.RECEIVED = "0";
            LogoHelpTable1.ACTPRODIN = "0";
            LogoHelpTable1.ACTOTHERIN = "0";
            LogoHelpTable1.ACTSORDER = "0";
            LogoHelpTable1.SHIPPED = "0";
            LogoHelpTable1.ACTWASTE = "0";
            LogoHelpTable1.ACTOTHEROUT = "0";
            LogoHelpTable1.TRANSFERRED = "0";
            LogoHelpTable1.AVGVALUE = "0";
            LogoHelpTable1.AVGCURRVAL = "0";
            LogoHelpTable1.PURAMNT = "0";
            LogoHelpTable1.PURCASH = "0";
            LogoHelpTable1.PURCURR = "0";
            LogoHelpTable1.SALAMNT = "0";
            LogoHelpTable1.SALCASH = "0";
            LogoHelpTable1.SALCURR = "0";
            LogoHelpTable1.ONHAND = "0";
            LogoHelpTable1.ACTWHOUSEIN = "0";
            LogoHelpTable1.ACTWHOUSEOUT = "0";
            LogoHelpTable1.COUNTADD = "0";
            LogoHelpTable1.COUNTDEC = "0";
            LogoHelpTable1.DISTRESERVED = "0";
            LogoHelpTable1.ONVEHICLE = "0";
            LogoHelpTable1.VARIANTREF = "0";
        }

        /// <summary>
        /// Only builds and returns the CREATE TABLE text for the caller to run; nothing is executed
        /// here.
        /// </summary>
        public static string CreateTable()
        {
            string Sql = "";

            Sql = Sql + "CREATE TABLE " + LogoHelpTable1.TableName + " (";
            // Idd is the only integer column, NOT NULL and the primary key. Every other column is
            // VARCHAR(255), so quantities and dates are stored as text, matching the string buffer
            // and the quoted values that SaveInfo and UpdateInfo send.
            Sql += "Idd  integer NOT NULL,";
            Sql += "LOGICALREF VARCHAR(255),";
            Sql += "STOCKREF VARCHAR(255),";
            Sql += "INVENNO VARCHAR(255),";
            Sql += "DATE_ VARCHAR(255),";
            Sql += "PLNPRODIN VARCHAR(255),";
            Sql += "PLNPRODOUT VARCHAR(255),";
            Sql += "PLNOTHERIN VARCHAR(255),";
            Sql += "PLNOTHEROUT VARCHAR(255),";
            Sql += "PLNWHOUSEIN VARCHAR(255),";
            Sql += "PLNWHOUSEOUT VARCHAR(255),";
            Sql += "TEMPIN VARCHAR(255),";
            Sql += "TEMPOUT VARCHAR(255),";
            Sql += "RESERVED VARCHAR(255),";
            Sql += "ACTPORDER VARCHAR(255),";
            Sql += "RECEIVED VARCHAR(255),";
            Sql += "ACTPRODIN VARCHAR(255),";
            Sql += "ACTOTHERIN VARCHAR(255),";
            Sql += "ACTSORDER VARCHAR(255),";
            Sql += "SHIPPED VARCHAR(255),";
            Sql += "ACTWASTE VARCHAR(255),";
            Sql += "ACTOTHEROUT VARCHAR(255),";
            Sql += "TRANSFERRED VARCHAR(255),";
            Sql += "AVGVALUE VARCHAR(255),";
            Sql += "AVGCURRVAL VARCHAR(255),";
            Sql += "PURAMNT VARCHAR(255),";
            Sql += "PURCASH VARCHAR(255),";
            Sql += "PURCURR VARCHAR(255),";
            Sql += "SALAMNT VARCHAR(255),";
            Sql += "SALCASH VARCHAR(255),";
            Sql += "SALCURR VARCHAR(255),";
            Sql += "LASTTRDATE VARCHAR(255),";
            Sql += "ONHAND VARCHAR(255),";
            Sql += "ACTWHOUSEIN VARCHAR(255),";
            Sql += "ACTWHOUSEOUT VARCHAR(255),";
            Sql += "COUNTADD VARCHAR(255),";
            Sql += "COUNTDEC VARCHAR(255),";
            Sql += "DISTRESERVED VARCHAR(255),";
            Sql += "ONVEHICLE VARCHAR(255),";
            Sql += "VARIANTREF VARCHAR(255),";
            Sql += "CONSTRAINT NDX_LogoHelpTable1_IDD PRIMARY KEY (Idd) )";

            return Sql;
        }

    }
}
