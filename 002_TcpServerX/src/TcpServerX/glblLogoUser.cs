/*
 * Moves one user record between a database table and the static fields of LogoUser, which hold a
 * single copy of that record shared by every caller. Lookups run parameterized commands: one
 * matches a user by name and key and loads a few identifying fields, the other loads the full row
 * by its LOGICALREF value. Inserts, updates and deletes build the statement text from the same
 * static fields, escape quotes with SqlText, and count as successful only when
 * glblDbMsSQL.ExecuteSql returns "OK". Because all methods read and write the same static fields,
 * call order matters: the lookups clear the fields first, and an update finds its row through
 * whatever Idd an earlier lookup or insert left behind.
 */
using System;
using System.Windows;
using System.Data.SqlClient ;
using System.Windows.Forms;
using Agency;
using QnSyDBase;
using QnSy;


namespace TcpServerX
{
    /// <summary>
    /// Every member is static except the empty constructor, so all state lives in LogoUser's static
    /// fields and in glblDbMsSQL.conDbFirm. Two threads calling these methods at once would
    /// overwrite each other's record.
    /// </summary>
    public class glblLogoUser
    {
        /// <summary>
        /// Returns true when a row matches both the user name and the key, and loads Idd, NR, NAME
        /// and KEY_ from it. Returns false when the firm database cannot be reached, when nothing
        /// matches, or when the query throws. The caller gets no other signal, so these cases look
        /// the same from outside. It also opens the firm connection if needed, which the other
        /// methods here rely on having happened.
        /// </summary>
        public static bool CheckLogin(  string userName, string pass)
        {
            // Stays false on every path except a successful Read, so all the early exits and the
            // catch fall through to a false result.
            bool RetVal = false;
            string SqlCmd = "";
            SqlCmd = "SELECT * FROM " + LogoUser.TableName;
            // "WHERE 1=1" is always true, so every real condition can be appended with a leading "
            // AND" without tracking whether it is the first one.
            SqlCmd = SqlCmd + " WHERE 1=1";
            SqlCmd = SqlCmd + " AND NAME = @NAME";
            // The key matches when it equals KEY_, or when KEY_ is NULL and the supplied key is
            // empty. Examples: pass "" against a NULL KEY_ matches through the second branch; pass
            // "" against an empty KEY_ matches through the first; pass "abc" against a NULL KEY_
            // fails, because NULL = 'abc' is not true and @KEY = '' is false.
            SqlCmd = SqlCmd + " AND (KEY_ = @KEY OR (KEY_ IS NULL AND @KEY = ''))";
            // Clearing before the query means a failed login leaves every LogoUser field empty
            // except Idd, which ClearInfo does not touch and so keeps its earlier value. On
            // success only Idd, NR, NAME and KEY_ are refilled, so LOGICALREF and the group and
            // role fields stay empty until GetInfo runs.
            ClearInfo();
            String LogItem, ALogItem;
            // This is the only place in this class that checks the firm connection. GetInfo,
            // SaveInfo, UpdateInfo and DeleteInfo use glblDbMsSQL.conDbFirm as they find it, so
            // CheckLogin, or other code that opens the connection, must run before them.
            if (!glblDbMsSQL.CheckConnection( glblDbMsSQL.conDbFirm))
            {
                // The connect helper reports its result as a string, and only the exact text "OK"
                // counts as connected. Anything else ends the login attempt with false before any
                // query is built. The database chosen depends on PropX.FirmName at the time of the
                // call.
                LogItem = glblDbMsSQL.ConnectToTheFirmDatabase(PropX.FirmName);
                if (!LogItem.Equals("OK"))
                {
                    ALogItem = "HATA [J-B-19] : Seçilen Firmanın Database'ine Bağlanılmadı";
                    return false;
                }
            }
            SqlDataReader instance_RDR = null;
            SqlCommand instance_cmd = null;
            // The command runs on the shared firm connection. The user name and key go in as
            // parameters rather than into the text, so quotes in them need no escaping here,
            // unlike in the write methods that use SqlText.
            instance_cmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            // AddWithValue takes the parameter type from the .NET value, so both strings are sent
            // as Unicode text and compared with the NAME and KEY_ columns on the server.
            instance_cmd.Parameters.AddWithValue("@NAME", userName);
            instance_cmd.Parameters.AddWithValue("@KEY", pass);
            try
            {
                // ExecuteReader sits inside the try, so a SQL error, such as a missing table, is
                // caught and ends in the same false result as a wrong name or key.
                instance_RDR = instance_cmd.ExecuteReader();
                // Only the first row is read. If several rows share the same name and key,
                // whichever one the server returns first is loaded, because the query has no ORDER
                // BY.
                if (instance_RDR.Read())
                {
                    // Idd is filled from the LOGICALREF column, while LogoUser.LOGICALREF itself
                    // stays at the empty value set by ClearInfo. UpdateInfo finds its row through
                    // Idd, so this assignment is what ties a successful login to the row that
                    // later updates change.
                    LogoUser.Idd = instance_RDR["LOGICALREF"].ToString();
                    LogoUser.NR = instance_RDR["NR"].ToString();
                    LogoUser.NAME = instance_RDR["NAME"].ToString();
                    // A NULL column read through the reader indexer gives DBNull, whose ToString
                    // is an empty string. A user with a NULL KEY_ therefore ends up with KEY_ ==
                    // "" in memory.
                    LogoUser.KEY_ = instance_RDR["KEY_"].ToString();
                    // The reader is closed here because the return below skips the CloseReader
                    // call at the end of the method.
                    glblDbMsSQL.CloseReader(instance_RDR);
                    RetVal = true;
                    return RetVal;
                }
            }
            catch (Exception eSql)
            {
                ALogItem = "HATA [J-A-02-2] : " + eSql.Message;
            }
            // Reached when no row matched or when the query threw. In the second case instance_RDR
            // can still be null, because ExecuteReader never returned.
            glblDbMsSQL.CloseReader(instance_RDR);
            return RetVal;
        }
        /// <summary>
        /// Loads the full row whose LOGICALREF equals the argument into LogoUser and returns "OK",
        /// or returns "YOK" when no row matches. There is no try block, so a connection or SQL
        /// error propagates to the caller as an exception, not as a return value. It expects the
        /// firm connection to be open already, for example after CheckLogin.
        /// </summary>
        public static String GetInfo(String  Idd)
        {
            // Both branches below assign and return their own value, so the empty initial value is
            // never what the caller receives.
            String RetVal = "";
            String SqlCmd = "";
            SqlCmd = "SELECT * FROM " + LogoUser.TableName;
            SqlCmd = SqlCmd + " WHERE LOGICALREF=@LOGICALREF";
            // Clearing first means a miss leaves every field empty except Idd. Idd then keeps
            // whatever value it held before the call, not the argument, so a caller that gets
            // "YOK" should not rely on Idd.
            ClearInfo();
            SqlDataReader instance_RDR = null;
            // Unlike CheckLogin, this does not check or reopen the connection before building the
            // command.
            SqlCommand instance_cmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            // A null argument is replaced by an empty string, so the parameter always carries a
            // value. A null lookup therefore searches for rows whose LOGICALREF is an empty string
            // instead of failing.
            instance_cmd.Parameters.AddWithValue("@LOGICALREF", Idd ?? "");
            // Exceptions from here, and from the column reads below, leave the method without
            // reaching CloseReader.
            instance_RDR = instance_cmd.ExecuteReader();
            if (instance_RDR.Read())
            {
                // LOGICALREF is read first and copied into Idd on the next line. After a hit both
                // fields hold the same text, so a following UpdateInfo targets this same row.
                LogoUser.LOGICALREF = instance_RDR["LOGICALREF"].ToString();
                LogoUser.Idd = LogoUser.LOGICALREF;
                // Each assignment reads the column with the same name as the field. The
                // SqlDataReader indexer throws IndexOutOfRangeException when a named column is
                // missing, so renaming a column in the table breaks this method.
                LogoUser.NR = instance_RDR["NR"].ToString();
                LogoUser.NAME = instance_RDR["NAME"].ToString();
                LogoUser.KEY_ = instance_RDR["KEY_"].ToString();
                // GROUPS1 to GROUPS100 are copied one by one, in the same order used by SaveInfo,
                // UpdateInfo, ClearInfo and CreateTable. Adding or removing a group column means
                // editing all five lists.
                LogoUser.GROUPS1 = instance_RDR["GROUPS1"].ToString();
                LogoUser.GROUPS2 = instance_RDR["GROUPS2"].ToString();
                LogoUser.GROUPS3 = instance_RDR["GROUPS3"].ToString();
                LogoUser.GROUPS4 = instance_RDR["GROUPS4"].ToString();
                LogoUser.GROUPS5 = instance_RDR["GROUPS5"].ToString();
                LogoUser.GROUPS6 = instance_RDR["GROUPS6"].ToString();
                LogoUser.GROUPS7 = instance_RDR["GROUPS7"].ToString();
                LogoUser.GROUPS8 = instance_RDR["GROUPS8"].ToString();
                LogoUser.GROUPS9 = instance_RDR["GROUPS9"].ToString();
                LogoUser.GROUPS10 = instance_RDR["GROUPS10"].ToString();
                LogoUser.GROUPS11 = instance_RDR["GROUPS11"].ToString();
                LogoUser.GROUPS12 = instance_RDR["GROUPS12"].ToString();
                LogoUser.GROUPS13 = instance_RDR["GROUPS13"].ToString();
                LogoUser.GROUPS14 = instance_RDR["GROUPS14"].ToString();
                LogoUser.GROUPS15 = instance_RDR["GROUPS15"].ToString();
                LogoUser.GROUPS16 = instance_RDR["GROUPS16"].ToString();
                LogoUser.GROUPS17 = instance_RDR["GROUPS17"].ToString();
                LogoUser.GROUPS18 = instance_RDR["GROUPS18"].ToString();
                LogoUser.GROUPS19 = instance_RDR["GROUPS19"].ToString();
                LogoUser.GROUPS20 = instance_RDR["GROUPS20"].ToString();
                LogoUser.GROUPS21 = instance_RDR["GROUPS21"].ToString();
                LogoUser.GROUPS22 = instance_RDR["GROUPS22"].ToString();
                LogoUser.GROUPS23 = instance_RDR["GROUPS23"].ToString();
                LogoUser.GROUPS24 = instance_RDR["GROUPS24"].ToString();
                LogoUser.GROUPS25 = instance_RDR["GROUPS25"].ToString();
                LogoUser.GROUPS26 = instance_RDR["GROUPS26"].ToString();
                LogoUser.GROUPS27 = instance_RDR["GROUPS27"].ToString();
                LogoUser.GROUPS28 = instance_RDR["GROUPS28"].ToString();
                LogoUser.GROUPS29 = instance_RDR["GROUPS29"].ToString();
                LogoUser.GROUPS30 = instance_RDR["GROUPS30"].ToString();
                LogoUser.GROUPS31 = instance_RDR["GROUPS31"].ToString();
                LogoUser.GROUPS32 = instance_RDR["GROUPS32"].ToString();
                LogoUser.GROUPS33 = instance_RDR["GROUPS33"].ToString();
                LogoUser.GROUPS34 = instance_RDR["GROUPS34"].ToString();
                LogoUser.GROUPS35 = instance_RDR["GROUPS35"].ToString();
                LogoUser.GROUPS36 = instance_RDR["GROUPS36"].ToString();
                LogoUser.GROUPS37 = instance_RDR["GROUPS37"].ToString();
                LogoUser.GROUPS38 = instance_RDR["GROUPS38"].ToString();
                LogoUser.GROUPS39 = instance_RDR["GROUPS39"].ToString();
                LogoUser.GROUPS40 = instance_RDR["GROUPS40"].ToString();
                LogoUser.GROUPS41 = instance_RDR["GROUPS41"].ToString();
                LogoUser.GROUPS42 = instance_RDR["GROUPS42"].ToString();
                LogoUser.GROUPS43 = instance_RDR["GROUPS43"].ToString();
                LogoUser.GROUPS44 = instance_RDR["GROUPS44"].ToString();
                LogoUser.GROUPS45 = instance_RDR["GROUPS45"].ToString();
                LogoUser.GROUPS46 = instance_RDR["GROUPS46"].ToString();
                LogoUser.GROUPS47 = instance_RDR["GROUPS47"].ToString();
                LogoUser.GROUPS48 = instance_RDR["GROUPS48"].ToString();
                LogoUser.GROUPS49 = instance_RDR["GROUPS49"].ToString();
                LogoUser.GROUPS50 = instance_RDR["GROUPS50"].ToString();
                LogoUser.GROUPS51 = instance_RDR["GROUPS51"].ToString();
                LogoUser.GROUPS52 = instance_RDR["GROUPS52"].ToString();
                LogoUser.GROUPS53 = instance_RDR["GROUPS53"].ToString();
                LogoUser.GROUPS54 = instance_RDR["GROUPS54"].ToString();
                LogoUser.GROUPS55 = instance_RDR["GROUPS55"].ToString();
                LogoUser.GROUPS56 = instance_RDR["GROUPS56"].ToString();
                LogoUser.GROUPS57 = instance_RDR["GROUPS57"].ToString();
                LogoUser.GROUPS58 = instance_RDR["GROUPS58"].ToString();
                LogoUser.GROUPS59 = instance_RDR["GROUPS59"].ToString();
                LogoUser.GROUPS60 = instance_RDR["GROUPS60"].ToString();
                LogoUser.GROUPS61 = instance_RDR["GROUPS61"].ToString();
                LogoUser.GROUPS62 = instance_RDR["GROUPS62"].ToString();
                LogoUser.GROUPS63 = instance_RDR["GROUPS63"].ToString();
                LogoUser.GROUPS64 = instance_RDR["GROUPS64"].ToString();
                LogoUser.GROUPS65 = instance_RDR["GROUPS65"].ToString();
                LogoUser.GROUPS66 = instance_RDR["GROUPS66"].ToString();
                LogoUser.GROUPS67 = instance_RDR["GROUPS67"].ToString();
                LogoUser.GROUPS68 = instance_RDR["GROUPS68"].ToString();
                LogoUser.GROUPS69 = instance_RDR["GROUPS69"].ToString();
                LogoUser.GROUPS70 = instance_RDR["GROUPS70"].ToString();
                LogoUser.GROUPS71 = instance_RDR["GROUPS71"].ToString();
                LogoUser.GROUPS72 = instance_RDR["GROUPS72"].ToString();
                LogoUser.GROUPS73 = instance_RDR["GROUPS73"].ToString();
                LogoUser.GROUPS74 = instance_RDR["GROUPS74"].ToString();
                LogoUser.GROUPS75 = instance_RDR["GROUPS75"].ToString();
                LogoUser.GROUPS76 = instance_RDR["GROUPS76"].ToString();
                LogoUser.GROUPS77 = instance_RDR["GROUPS77"].ToString();
                LogoUser.GROUPS78 = instance_RDR["GROUPS78"].ToString();
                LogoUser.GROUPS79 = instance_RDR["GROUPS79"].ToString();
                LogoUser.GROUPS80 = instance_RDR["GROUPS80"].ToString();
                LogoUser.GROUPS81 = instance_RDR["GROUPS81"].ToString();
                LogoUser.GROUPS82 = instance_RDR["GROUPS82"].ToString();
                LogoUser.GROUPS83 = instance_RDR["GROUPS83"].ToString();
                LogoUser.GROUPS84 = instance_RDR["GROUPS84"].ToString();
                LogoUser.GROUPS85 = instance_RDR["GROUPS85"].ToString();
                LogoUser.GROUPS86 = instance_RDR["GROUPS86"].ToString();
                LogoUser.GROUPS87 = instance_RDR["GROUPS87"].ToString();
                LogoUser.GROUPS88 = instance_RDR["GROUPS88"].ToString();
                LogoUser.GROUPS89 = instance_RDR["GROUPS89"].ToString();
                LogoUser.GROUPS90 = instance_RDR["GROUPS90"].ToString();
                LogoUser.GROUPS91 = instance_RDR["GROUPS91"].ToString();
                LogoUser.GROUPS92 = instance_RDR["GROUPS92"].ToString();
                LogoUser.GROUPS93 = instance_RDR["GROUPS93"].ToString();
                LogoUser.GROUPS94 = instance_RDR["GROUPS94"].ToString();
                LogoUser.GROUPS95 = instance_RDR["GROUPS95"].ToString();
                LogoUser.GROUPS96 = instance_RDR["GROUPS96"].ToString();
                LogoUser.GROUPS97 = instance_RDR["GROUPS97"].ToString();
                LogoUser.GROUPS98 = instance_RDR["GROUPS98"].ToString();
                LogoUser.GROUPS99 = instance_RDR["GROUPS99"].ToString();
                LogoUser.GROUPS100 = instance_RDR["GROUPS100"].ToString();
                // NULL values in these columns also become empty strings through DBNull.ToString,
                // so in memory an empty field cannot be told apart from a NULL column.
                LogoUser.FIRMNR = instance_RDR["FIRMNR"].ToString();
                LogoUser.LANG = instance_RDR["LANG"].ToString();
                LogoUser.OPTIONS = instance_RDR["OPTIONS"].ToString();
                LogoUser.BLOCKED = instance_RDR["BLOCKED"].ToString();
                LogoUser.LOGFLAG = instance_RDR["LOGFLAG"].ToString();
                LogoUser.INTFRES = instance_RDR["INTFRES"].ToString();
                LogoUser.EMAILA = instance_RDR["EMAILA"].ToString();
                LogoUser.DEFROLE = instance_RDR["DEFROLE"].ToString();
                LogoUser.ROLES1 = instance_RDR["ROLES1"].ToString();
                LogoUser.ROLES2 = instance_RDR["ROLES2"].ToString();
                LogoUser.ROLES3 = instance_RDR["ROLES3"].ToString();
                LogoUser.ROLES4 = instance_RDR["ROLES4"].ToString();
                LogoUser.ROLES5 = instance_RDR["ROLES5"].ToString();
                LogoUser.USEREXT = instance_RDR["USEREXT"].ToString();
                LogoUser.UNIFLOG = instance_RDR["UNIFLOG"].ToString();
                LogoUser.DMCONN = instance_RDR["DMCONN"].ToString();
                LogoUser.WEBCONN = instance_RDR["WEBCONN"].ToString();
                LogoUser.EXTROLES1 = instance_RDR["EXTROLES1"].ToString();
                LogoUser.EXTROLES2 = instance_RDR["EXTROLES2"].ToString();
                LogoUser.EXTROLES3 = instance_RDR["EXTROLES3"].ToString();
                LogoUser.EXTROLES4 = instance_RDR["EXTROLES4"].ToString();
                LogoUser.EXTROLES5 = instance_RDR["EXTROLES5"].ToString();
                LogoUser.SELLER = instance_RDR["SELLER"].ToString();
                LogoUser.SPECODE = instance_RDR["SPECODE"].ToString();
                LogoUser.CYPHCODE = instance_RDR["CYPHCODE"].ToString();
                LogoUser.DIVNR = instance_RDR["DIVNR"].ToString();
                LogoUser.DEPTNR = instance_RDR["DEPTNR"].ToString();
                LogoUser.WHNR = instance_RDR["WHNR"].ToString();
                LogoUser.KEYCDATE = instance_RDR["KEYCDATE"].ToString();
                LogoUser.DISABLED = instance_RDR["DISABLED"].ToString();
                LogoUser.PRCLIMITGRP = instance_RDR["PRCLIMITGRP"].ToString();
                LogoUser.BUDGETADMIN = instance_RDR["BUDGETADMIN"].ToString();
                LogoUser.PREVKEY1 = instance_RDR["PREVKEY1"].ToString();
                LogoUser.PREVKEY2 = instance_RDR["PREVKEY2"].ToString();
                LogoUser.FOCUSADMIN = instance_RDR["FOCUSADMIN"].ToString();
                LogoUser.BLOCKEDTHEME = instance_RDR["BLOCKEDTHEME"].ToString();
                LogoUser.FACTNR = instance_RDR["FACTNR"].ToString();
                LogoUser.ACTIVEDIRECTORYUSER = instance_RDR["ACTIVEDIRECTORYUSER"].ToString();
                LogoUser.ADUSERCANNOTMODIFY = instance_RDR["ADUSERCANNOTMODIFY"].ToString();
                LogoUser.SINGLESIGNON = instance_RDR["SINGLESIGNON"].ToString();
                LogoUser.WORKSPACE = instance_RDR["WORKSPACE"].ToString();
                LogoUser.LOCALCALDR = instance_RDR["LOCALCALDR"].ToString();
                LogoUser.FORCERELOGIN = instance_RDR["FORCERELOGIN"].ToString();
                LogoUser.FAILEDLOGINS = instance_RDR["FAILEDLOGINS"].ToString();
                // The reader is closed before the return so the shared connection can run the next
                // command.
                glblDbMsSQL.CloseReader(instance_RDR);
                // The literal "OK" signals a hit. Callers compare the returned text, so it must
                // stay exactly this string.
                RetVal = "OK";
                return RetVal;
            }
            else
            {
                // The reader is closed on a miss as well. Leaving it open would block further
                // commands on the same connection.
                glblDbMsSQL.CloseReader(instance_RDR);
                // "YOK" is the only miss value this method returns. Errors come out as exceptions
                // instead.
                RetVal = "YOK";
                return RetVal;
            }
        }
        /// <summary>
        /// Inserts a new row built from the current LogoUser fields after giving it a fresh key
        /// from GetMaxIdd. Returns true when ExecuteSql reports "OK". Otherwise it records the
        /// error text in LogoUser.ERROR_HOLDER, writes it to the error log and returns false. Every
        /// other field must be set by the caller beforehand. Fields left at the empty value from
        /// ClearInfo are inserted as empty strings.
        /// </summary>
        public static bool SaveInfo()
        {
            // The statement is built as plain text, not with parameters, so every value below goes
            // through SqlText to double its quotes.
            String SqlCmd = "INSERT INTO " + LogoUser.TableName;
            // The column list names 149 columns: Idd, LOGICALREF, NR, NAME, KEY_, GROUPS1 to
            // GROUPS100, and 44 further columns ending with FAILEDLOGINS. The VALUES lines below
            // must supply the same number of values in the same order, or the statement fails or
            // writes values into the wrong columns.
            SqlCmd = SqlCmd + "(Idd,LOGICALREF,NR,NAME,KEY_,GROUPS1,GROUPS2,GROUPS3,GROUPS4,GROUPS5,GROUPS6,GROUPS7,GROUPS8,GROUPS9,GROUPS10,GROUPS11,GROUPS12,GROUPS13,GROUPS14,GROUPS15,GROUPS16,GROUPS17,GROUPS18,GROUPS19,GROUPS20,GROUPS21,GROUPS22,GROUPS23,GROUPS24,GROUPS25,GROUPS26,GROUPS27,GROUPS28,GROUPS29,GROUPS30,GROUPS31,GROUPS32,GROUPS33,GROUPS34,GROUPS35,GROUPS36,GROUPS37,GROUPS38,GROUPS39,GROUPS40,GROUPS41,GROUPS42,GROUPS43,GROUPS44,GROUPS45,GROUPS46,GROUPS47,GROUPS48,GROUPS49,GROUPS50,GROUPS51,GROUPS52,GROUPS53,GROUPS54,GROUPS55,GROUPS56,GROUPS57,GROUPS58,GROUPS59,GROUPS60,GROUPS61,GROUPS62,GROUPS63,GROUPS64,GROUPS65,GROUPS66,GROUPS67,GROUPS68,GROUPS69,GROUPS70,GROUPS71,GROUPS72,GROUPS73,GROUPS74,GROUPS75,GROUPS76,GROUPS77,GROUPS78,GROUPS79,GROUPS80,GROUPS81,GROUPS82,GROUPS83,GROUPS84,GROUPS85,GROUPS86,GROUPS87,GROUPS88,GROUPS89,GROUPS90,GROUPS91,GROUPS92,GROUPS93,GROUPS94,GROUPS95,GROUPS96,GROUPS97,GROUPS98,GROUPS99,GROUPS100,FIRMNR,LANG,OPTIONS,BLOCKED,LOGFLAG,INTFRES,EMAILA,DEFROLE,ROLES1,ROLES2,ROLES3,ROLES4,ROLES5,USEREXT,UNIFLOG,DMCONN,WEBCONN,EXTROLES1,EXTROLES2,EXTROLES3,EXTROLES4,EXTROLES5,SELLER,SPECODE,CYPHCODE,DIVNR,DEPTNR,WHNR,KEYCDATE,DISABLED,PRCLIMITGRP,BUDGETADMIN,PREVKEY1,PREVKEY2,FOCUSADMIN,BLOCKEDTHEME,FACTNR,ACTIVEDIRECTORYUSER,ADUSERCANNOTMODIFY,SINGLESIGNON,WORKSPACE,LOCALCALDR,FORCERELOGIN,FAILEDLOGINS)";
            SqlCmd = SqlCmd + " VALUES(";
            // The new Idd is taken from GetMaxIdd over the LOGICALREF column and stored in
            // LogoUser.Idd and LogoUser.LOGICALREF before the statement runs. Both therefore hold
            // this value after the call, whether or not the insert succeeds.
            LogoUser.Idd = glblDbase.GetMaxIdd(LogoUser .TableName, "LOGICALREF").ToString();
            LogoUser.LOGICALREF = LogoUser.Idd;
            // The Idd and LOGICALREF columns both receive the same generated value, so DeleteInfo,
            // which matches on Idd, and GetInfo or UpdateInfo, which match on LOGICALREF, all
            // reach this row. CreateTable declares Idd as the integer primary key, so the insert
            // fails and returns false if GetMaxIdd yields a value that already exists.
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.Idd) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.LOGICALREF) + "',";
            // Each value is written as a quoted string literal even where CreateTable declares
            // SMALLINT, so the database has to convert the text. A non-numeric string in such a
            // field makes ExecuteSql report an error instead of "OK".
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.NR) + "',";
            // Quotes inside the value are doubled by SqlText. For example, NAME it's becomes
            // 'it''s' in the statement, so the value cannot end the literal early.
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.NAME) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.KEY_) + "',";
            // GROUPS1 to GROUPS100 follow in the same order as in the column list, each ending
            // with a comma because more values follow.
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS1) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS2) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS3) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS4) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS5) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS6) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS7) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS8) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS9) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS10) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS11) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS12) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS13) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS14) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS15) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS16) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS17) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS18) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS19) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS20) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS21) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS22) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS23) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS24) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS25) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS26) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS27) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS28) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS29) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS30) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS31) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS32) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS33) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS34) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS35) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS36) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS37) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS38) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS39) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS40) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS41) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS42) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS43) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS44) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS45) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS46) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS47) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS48) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS49) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS50) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS51) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS52) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS53) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS54) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS55) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS56) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS57) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS58) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS59) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS60) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS61) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS62) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS63) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS64) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS65) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS66) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS67) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS68) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS69) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS70) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS71) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS72) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS73) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS74) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS75) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS76) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS77) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS78) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS79) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS80) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS81) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS82) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS83) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS84) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS85) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS86) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS87) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS88) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS89) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS90) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS91) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS92) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS93) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS94) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS95) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS96) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS97) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS98) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS99) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.GROUPS100) + "',";
            // The remaining values follow the tail of the column list, from FIRMNR to
            // FAILEDLOGINS, in the same order.
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.FIRMNR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.LANG) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.OPTIONS) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.BLOCKED) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.LOGFLAG) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.INTFRES) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EMAILA) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.DEFROLE) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ROLES1) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ROLES2) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ROLES3) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ROLES4) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ROLES5) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.USEREXT) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.UNIFLOG) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.DMCONN) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.WEBCONN) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EXTROLES1) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EXTROLES2) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EXTROLES3) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EXTROLES4) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.EXTROLES5) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.SELLER) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.SPECODE) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.CYPHCODE) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.DIVNR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.DEPTNR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.WHNR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.KEYCDATE) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.DISABLED) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.PRCLIMITGRP) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.BUDGETADMIN) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.PREVKEY1) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.PREVKEY2) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.FOCUSADMIN) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.BLOCKEDTHEME) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.FACTNR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ACTIVEDIRECTORYUSER) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.ADUSERCANNOTMODIFY) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.SINGLESIGNON) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.WORKSPACE) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.LOCALCALDR) + "',";
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.FORCERELOGIN) + "',";
            // The last value has no trailing comma. Adding a column means extending the column
            // list, adding a line here, and putting a comma back on the line that used to be last.
            SqlCmd = SqlCmd + "'" + SqlText(LogoUser.FAILEDLOGINS) + "'";
            // This closes the VALUES list. The statement ends with a semicolon, so it runs as a
            // single complete command.
            SqlCmd = SqlCmd + ");";
            // ExecuteSql takes a leading 0 argument and returns "OK" on success. Any other text is
            // treated as the error description.
            String SqlRetVal = glblDbMsSQL.ExecuteSql(0, SqlCmd);
            if (!SqlRetVal.Equals("OK"))
            {
                // The tagged text stays in ERROR_HOLDER after the method returns false, so the
                // caller can show or inspect it. The same text also goes to the error log.
                LogoUser.ERROR_HOLDER = "[HATA LogoUser-INS-1] : " + SqlRetVal;
                GlblFuncs.SaveToErrorLog(LogoUser.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Overwrites every column except Idd in the row whose LOGICALREF equals LogoUser.Idd,
        /// using the current LogoUser fields. Returns true on "OK" from ExecuteSql. Otherwise it
        /// logs the error and keeps it in ERROR_HOLDER. Because all columns are rewritten, the
        /// fields should first be loaded with GetInfo so that unchanged columns keep their stored
        /// values.
        /// </summary>
        public static bool UpdateInfo()
        {
            // The SET list covers the same columns as the insert except the Idd column, so the Idd
            // column of an existing row is never changed here.
            String SqlCmd = "UPDATE " + LogoUser.TableName + " SET ";
            // The LOGICALREF column is overwritten with the LOGICALREF field. If that field
            // differs from the stored value, for example the empty string CheckLogin leaves
            // behind, the row's LOGICALREF changes and GetInfo with the old value will no longer
            // find it.
            SqlCmd = SqlCmd + "LOGICALREF ='" + SqlText(LogoUser.LOGICALREF) + "',";
            SqlCmd = SqlCmd + "NR ='" + SqlText(LogoUser.NR) + "',";
            SqlCmd = SqlCmd + "NAME ='" + SqlText(LogoUser.NAME) + "',";
            // An empty KEY_ field is stored as an empty string, not NULL. CheckLogin's key test
            // accepts an empty supplied key against either form.
            SqlCmd = SqlCmd + "KEY_ ='" + SqlText(LogoUser.KEY_) + "',";
            // GROUPS1 to GROUPS100 are written in the same order as in the other lists, each as a
            // quoted literal ending with a comma.
            SqlCmd = SqlCmd + "GROUPS1 ='" + SqlText(LogoUser.GROUPS1) + "',";
            SqlCmd = SqlCmd + "GROUPS2 ='" + SqlText(LogoUser.GROUPS2) + "',";
            SqlCmd = SqlCmd + "GROUPS3 ='" + SqlText(LogoUser.GROUPS3) + "',";
            SqlCmd = SqlCmd + "GROUPS4 ='" + SqlText(LogoUser.GROUPS4) + "',";
            SqlCmd = SqlCmd + "GROUPS5 ='" + SqlText(LogoUser.GROUPS5) + "',";
            SqlCmd = SqlCmd + "GROUPS6 ='" + SqlText(LogoUser.GROUPS6) + "',";
            SqlCmd = SqlCmd + "GROUPS7 ='" + SqlText(LogoUser.GROUPS7) + "',";
            SqlCmd = SqlCmd + "GROUPS8 ='" + SqlText(LogoUser.GROUPS8) + "',";
            SqlCmd = SqlCmd + "GROUPS9 ='" + SqlText(LogoUser.GROUPS9) + "',";
            SqlCmd = SqlCmd + "GROUPS10 ='" + SqlText(LogoUser.GROUPS10) + "',";
            SqlCmd = SqlCmd + "GROUPS11 ='" + SqlText(LogoUser.GROUPS11) + "',";
            SqlCmd = SqlCmd + "GROUPS12 ='" + SqlText(LogoUser.GROUPS12) + "',";
            SqlCmd = SqlCmd + "GROUPS13 ='" + SqlText(LogoUser.GROUPS13) + "',";
            SqlCmd = SqlCmd + "GROUPS14 ='" + SqlText(LogoUser.GROUPS14) + "',";
            SqlCmd = SqlCmd + "GROUPS15 ='" + SqlText(LogoUser.GROUPS15) + "',";
            SqlCmd = SqlCmd + "GROUPS16 ='" + SqlText(LogoUser.GROUPS16) + "',";
            SqlCmd = SqlCmd + "GROUPS17 ='" + SqlText(LogoUser.GROUPS17) + "',";
            SqlCmd = SqlCmd + "GROUPS18 ='" + SqlText(LogoUser.GROUPS18) + "',";
            SqlCmd = SqlCmd + "GROUPS19 ='" + SqlText(LogoUser.GROUPS19) + "',";
            SqlCmd = SqlCmd + "GROUPS20 ='" + SqlText(LogoUser.GROUPS20) + "',";
            SqlCmd = SqlCmd + "GROUPS21 ='" + SqlText(LogoUser.GROUPS21) + "',";
            SqlCmd = SqlCmd + "GROUPS22 ='" + SqlText(LogoUser.GROUPS22) + "',";
            SqlCmd = SqlCmd + "GROUPS23 ='" + SqlText(LogoUser.GROUPS23) + "',";
            SqlCmd = SqlCmd + "GROUPS24 ='" + SqlText(LogoUser.GROUPS24) + "',";
            SqlCmd = SqlCmd + "GROUPS25 ='" + SqlText(LogoUser.GROUPS25) + "',";
            SqlCmd = SqlCmd + "GROUPS26 ='" + SqlText(LogoUser.GROUPS26) + "',";
            SqlCmd = SqlCmd + "GROUPS27 ='" + SqlText(LogoUser.GROUPS27) + "',";
            SqlCmd = SqlCmd + "GROUPS28 ='" + SqlText(LogoUser.GROUPS28) + "',";
            SqlCmd = SqlCmd + "GROUPS29 ='" + SqlText(LogoUser.GROUPS29) + "',";
            SqlCmd = SqlCmd + "GROUPS30 ='" + SqlText(LogoUser.GROUPS30) + "',";
            SqlCmd = SqlCmd + "GROUPS31 ='" + SqlText(LogoUser.GROUPS31) + "',";
            SqlCmd = SqlCmd + "GROUPS32 ='" + SqlText(LogoUser.GROUPS32) + "',";
            SqlCmd = SqlCmd + "GROUPS33 ='" + SqlText(LogoUser.GROUPS33) + "',";
            SqlCmd = SqlCmd + "GROUPS34 ='" + SqlText(LogoUser.GROUPS34) + "',";
            SqlCmd = SqlCmd + "GROUPS35 ='" + SqlText(LogoUser.GROUPS35) + "',";
            SqlCmd = SqlCmd + "GROUPS36 ='" + SqlText(LogoUser.GROUPS36) + "',";
            SqlCmd = SqlCmd + "GROUPS37 ='" + SqlText(LogoUser.GROUPS37) + "',";
            SqlCmd = SqlCmd + "GROUPS38 ='" + SqlText(LogoUser.GROUPS38) + "',";
            SqlCmd = SqlCmd + "GROUPS39 ='" + SqlText(LogoUser.GROUPS39) + "',";
            SqlCmd = SqlCmd + "GROUPS40 ='" + SqlText(LogoUser.GROUPS40) + "',";
            SqlCmd = SqlCmd + "GROUPS41 ='" + SqlText(LogoUser.GROUPS41) + "',";
            SqlCmd = SqlCmd + "GROUPS42 ='" + SqlText(LogoUser.GROUPS42) + "',";
            SqlCmd = SqlCmd + "GROUPS43 ='" + SqlText(LogoUser.GROUPS43) + "',";
            SqlCmd = SqlCmd + "GROUPS44 ='" + SqlText(LogoUser.GROUPS44) + "',";
            SqlCmd = SqlCmd + "GROUPS45 ='" + SqlText(LogoUser.GROUPS45) + "',";
            SqlCmd = SqlCmd + "GROUPS46 ='" + SqlText(LogoUser.GROUPS46) + "',";
            SqlCmd = SqlCmd + "GROUPS47 ='" + SqlText(LogoUser.GROUPS47) + "',";
            SqlCmd = SqlCmd + "GROUPS48 ='" + SqlText(LogoUser.GROUPS48) + "',";
            SqlCmd = SqlCmd + "GROUPS49 ='" + SqlText(LogoUser.GROUPS49) + "',";
            SqlCmd = SqlCmd + "GROUPS50 ='" + SqlText(LogoUser.GROUPS50) + "',";
            SqlCmd = SqlCmd + "GROUPS51 ='" + SqlText(LogoUser.GROUPS51) + "',";
            SqlCmd = SqlCmd + "GROUPS52 ='" + SqlText(LogoUser.GROUPS52) + "',";
            SqlCmd = SqlCmd + "GROUPS53 ='" + SqlText(LogoUser.GROUPS53) + "',";
            SqlCmd = SqlCmd + "GROUPS54 ='" + SqlText(LogoUser.GROUPS54) + "',";
            SqlCmd = SqlCmd + "GROUPS55 ='" + SqlText(LogoUser.GROUPS55) + "',";
            SqlCmd = SqlCmd + "GROUPS56 ='" + SqlText(LogoUser.GROUPS56) + "',";
            SqlCmd = SqlCmd + "GROUPS57 ='" + SqlText(LogoUser.GROUPS57) + "',";
            SqlCmd = SqlCmd + "GROUPS58 ='" + SqlText(LogoUser.GROUPS58) + "',";
            SqlCmd = SqlCmd + "GROUPS59 ='" + SqlText(LogoUser.GROUPS59) + "',";
            SqlCmd = SqlCmd + "GROUPS60 ='" + SqlText(LogoUser.GROUPS60) + "',";
            SqlCmd = SqlCmd + "GROUPS61 ='" + SqlText(LogoUser.GROUPS61) + "',";
            SqlCmd = SqlCmd + "GROUPS62 ='" + SqlText(LogoUser.GROUPS62) + "',";
            SqlCmd = SqlCmd + "GROUPS63 ='" + SqlText(LogoUser.GROUPS63) + "',";
            SqlCmd = SqlCmd + "GROUPS64 ='" + SqlText(LogoUser.GROUPS64) + "',";
            SqlCmd = SqlCmd + "GROUPS65 ='" + SqlText(LogoUser.GROUPS65) + "',";
            SqlCmd = SqlCmd + "GROUPS66 ='" + SqlText(LogoUser.GROUPS66) + "',";
            SqlCmd = SqlCmd + "GROUPS67 ='" + SqlText(LogoUser.GROUPS67) + "',";
            SqlCmd = SqlCmd + "GROUPS68 ='" + SqlText(LogoUser.GROUPS68) + "',";
            SqlCmd = SqlCmd + "GROUPS69 ='" + SqlText(LogoUser.GROUPS69) + "',";
            SqlCmd = SqlCmd + "GROUPS70 ='" + SqlText(LogoUser.GROUPS70) + "',";
            SqlCmd = SqlCmd + "GROUPS71 ='" + SqlText(LogoUser.GROUPS71) + "',";
            SqlCmd = SqlCmd + "GROUPS72 ='" + SqlText(LogoUser.GROUPS72) + "',";
            SqlCmd = SqlCmd + "GROUPS73 ='" + SqlText(LogoUser.GROUPS73) + "',";
            SqlCmd = SqlCmd + "GROUPS74 ='" + SqlText(LogoUser.GROUPS74) + "',";
            SqlCmd = SqlCmd + "GROUPS75 ='" + SqlText(LogoUser.GROUPS75) + "',";
            SqlCmd = SqlCmd + "GROUPS76 ='" + SqlText(LogoUser.GROUPS76) + "',";
            SqlCmd = SqlCmd + "GROUPS77 ='" + SqlText(LogoUser.GROUPS77) + "',";
            SqlCmd = SqlCmd + "GROUPS78 ='" + SqlText(LogoUser.GROUPS78) + "',";
            SqlCmd = SqlCmd + "GROUPS79 ='" + SqlText(LogoUser.GROUPS79) + "',";
            SqlCmd = SqlCmd + "GROUPS80 ='" + SqlText(LogoUser.GROUPS80) + "',";
            SqlCmd = SqlCmd + "GROUPS81 ='" + SqlText(LogoUser.GROUPS81) + "',";
            SqlCmd = SqlCmd + "GROUPS82 ='" + SqlText(LogoUser.GROUPS82) + "',";
            SqlCmd = SqlCmd + "GROUPS83 ='" + SqlText(LogoUser.GROUPS83) + "',";
            SqlCmd = SqlCmd + "GROUPS84 ='" + SqlText(LogoUser.GROUPS84) + "',";
            SqlCmd = SqlCmd + "GROUPS85 ='" + SqlText(LogoUser.GROUPS85) + "',";
            SqlCmd = SqlCmd + "GROUPS86 ='" + SqlText(LogoUser.GROUPS86) + "',";
            SqlCmd = SqlCmd + "GROUPS87 ='" + SqlText(LogoUser.GROUPS87) + "',";
            SqlCmd = SqlCmd + "GROUPS88 ='" + SqlText(LogoUser.GROUPS88) + "',";
            SqlCmd = SqlCmd + "GROUPS89 ='" + SqlText(LogoUser.GROUPS89) + "',";
            SqlCmd = SqlCmd + "GROUPS90 ='" + SqlText(LogoUser.GROUPS90) + "',";
            SqlCmd = SqlCmd + "GROUPS91 ='" + SqlText(LogoUser.GROUPS91) + "',";
            SqlCmd = SqlCmd + "GROUPS92 ='" + SqlText(LogoUser.GROUPS92) + "',";
            SqlCmd = SqlCmd + "GROUPS93 ='" + SqlText(LogoUser.GROUPS93) + "',";
            SqlCmd = SqlCmd + "GROUPS94 ='" + SqlText(LogoUser.GROUPS94) + "',";
            SqlCmd = SqlCmd + "GROUPS95 ='" + SqlText(LogoUser.GROUPS95) + "',";
            SqlCmd = SqlCmd + "GROUPS96 ='" + SqlText(LogoUser.GROUPS96) + "',";
            SqlCmd = SqlCmd + "GROUPS97 ='" + SqlText(LogoUser.GROUPS97) + "',";
            SqlCmd = SqlCmd + "GROUPS98 ='" + SqlText(LogoUser.GROUPS98) + "',";
            SqlCmd = SqlCmd + "GROUPS99 ='" + SqlText(LogoUser.GROUPS99) + "',";
            SqlCmd = SqlCmd + "GROUPS100 ='" + SqlText(LogoUser.GROUPS100) + "',";
            // From here the list follows the same order of remaining columns as SaveInfo and
            // GetInfo, ending with FAILEDLOGINS.
            SqlCmd = SqlCmd + "FIRMNR ='" + SqlText(LogoUser.FIRMNR) + "',";
            SqlCmd = SqlCmd + "LANG ='" + SqlText(LogoUser.LANG) + "',";
            SqlCmd = SqlCmd + "OPTIONS ='" + SqlText(LogoUser.OPTIONS) + "',";
            SqlCmd = SqlCmd + "BLOCKED ='" + SqlText(LogoUser.BLOCKED) + "',";
            SqlCmd = SqlCmd + "LOGFLAG ='" + SqlText(LogoUser.LOGFLAG) + "',";
            SqlCmd = SqlCmd + "INTFRES ='" + SqlText(LogoUser.INTFRES) + "',";
            SqlCmd = SqlCmd + "EMAILA ='" + SqlText(LogoUser.EMAILA) + "',";
            SqlCmd = SqlCmd + "DEFROLE ='" + SqlText(LogoUser.DEFROLE) + "',";
            SqlCmd = SqlCmd + "ROLES1 ='" + SqlText(LogoUser.ROLES1) + "',";
            SqlCmd = SqlCmd + "ROLES2 ='" + SqlText(LogoUser.ROLES2) + "',";
            SqlCmd = SqlCmd + "ROLES3 ='" + SqlText(LogoUser.ROLES3) + "',";
            SqlCmd = SqlCmd + "ROLES4 ='" + SqlText(LogoUser.ROLES4) + "',";
            SqlCmd = SqlCmd + "ROLES5 ='" + SqlText(LogoUser.ROLES5) + "',";
            SqlCmd = SqlCmd + "USEREXT ='" + SqlText(LogoUser.USEREXT) + "',";
            SqlCmd = SqlCmd + "UNIFLOG ='" + SqlText(LogoUser.UNIFLOG) + "',";
            SqlCmd = SqlCmd + "DMCONN ='" + SqlText(LogoUser.DMCONN) + "',";
            SqlCmd = SqlCmd + "WEBCONN ='" + SqlText(LogoUser.WEBCONN) + "',";
            SqlCmd = SqlCmd + "EXTROLES1 ='" + SqlText(LogoUser.EXTROLES1) + "',";
            SqlCmd = SqlCmd + "EXTROLES2 ='" + SqlText(LogoUser.EXTROLES2) + "',";
            SqlCmd = SqlCmd + "EXTROLES3 ='" + SqlText(LogoUser.EXTROLES3) + "',";
            SqlCmd = SqlCmd + "EXTROLES4 ='" + SqlText(LogoUser.EXTROLES4) + "',";
            SqlCmd = SqlCmd + "EXTROLES5 ='" + SqlText(LogoUser.EXTROLES5) + "',";
            SqlCmd = SqlCmd + "SELLER ='" + SqlText(LogoUser.SELLER) + "',";
            SqlCmd = SqlCmd + "SPECODE ='" + SqlText(LogoUser.SPECODE) + "',";
            SqlCmd = SqlCmd + "CYPHCODE ='" + SqlText(LogoUser.CYPHCODE) + "',";
            SqlCmd = SqlCmd + "DIVNR ='" + SqlText(LogoUser.DIVNR) + "',";
            SqlCmd = SqlCmd + "DEPTNR ='" + SqlText(LogoUser.DEPTNR) + "',";
            SqlCmd = SqlCmd + "WHNR ='" + SqlText(LogoUser.WHNR) + "',";
            SqlCmd = SqlCmd + "KEYCDATE ='" + SqlText(LogoUser.KEYCDATE) + "',";
            SqlCmd = SqlCmd + "DISABLED ='" + SqlText(LogoUser.DISABLED) + "',";
            SqlCmd = SqlCmd + "PRCLIMITGRP ='" + SqlText(LogoUser.PRCLIMITGRP) + "',";
            SqlCmd = SqlCmd + "BUDGETADMIN ='" + SqlText(LogoUser.BUDGETADMIN) + "',";
            SqlCmd = SqlCmd + "PREVKEY1 ='" + SqlText(LogoUser.PREVKEY1) + "',";
            SqlCmd = SqlCmd + "PREVKEY2 ='" + SqlText(LogoUser.PREVKEY2) + "',";
            SqlCmd = SqlCmd + "FOCUSADMIN ='" + SqlText(LogoUser.FOCUSADMIN) + "',";
            SqlCmd = SqlCmd + "BLOCKEDTHEME ='" + SqlText(LogoUser.BLOCKEDTHEME) + "',";
            SqlCmd = SqlCmd + "FACTNR ='" + SqlText(LogoUser.FACTNR) + "',";
            SqlCmd = SqlCmd + "ACTIVEDIRECTORYUSER ='" + SqlText(LogoUser.ACTIVEDIRECTORYUSER) + "',";
            SqlCmd = SqlCmd + "ADUSERCANNOTMODIFY ='" + SqlText(LogoUser.ADUSERCANNOTMODIFY) + "',";
            SqlCmd = SqlCmd + "SINGLESIGNON ='" + SqlText(LogoUser.SINGLESIGNON) + "',";
            SqlCmd = SqlCmd + "WORKSPACE ='" + SqlText(LogoUser.WORKSPACE) + "',";
            SqlCmd = SqlCmd + "LOCALCALDR ='" + SqlText(LogoUser.LOCALCALDR) + "',";
            SqlCmd = SqlCmd + "FORCERELOGIN ='" + SqlText(LogoUser.FORCERELOGIN) + "',";
            // No trailing comma here, because the WHERE clause is appended directly after the last
            // assignment.
            SqlCmd = SqlCmd + "FAILEDLOGINS ='" + SqlText(LogoUser.FAILEDLOGINS) + "'";
            // The row is found by comparing LOGICALREF with LogoUser.Idd, not with
            // LogoUser.LOGICALREF. CheckLogin fills Idd from the LOGICALREF column, so calling
            // CheckLogin first makes the two agree. GetInfo and SaveInfo also set Idd to the
            // row's LOGICALREF; ClearInfo leaves Idd untouched.
            SqlCmd = SqlCmd + " WHERE LOGICALREF='" + SqlText(LogoUser.Idd) + "'";
            // The status string is handled the same way as in SaveInfo: only "OK" counts as
            // success.
            String SqlRetVal = glblDbMsSQL.ExecuteSql(0, SqlCmd);
            if (!SqlRetVal.Equals("OK"))
            {
                // The tag differs from the insert tag, so log entries show which operation failed.
                LogoUser.ERROR_HOLDER = "[HATA LogoUser-UPD-1] : " + SqlRetVal;
                GlblFuncs.SaveToErrorLog(LogoUser.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Deletes the rows whose Idd column equals the argument. The match is on Idd, not
        /// LOGICALREF as in GetInfo and UpdateInfo, which works because SaveInfo writes the same
        /// value into both columns. The static LogoUser fields are left as they were, so they still
        /// describe the removed row after a successful call.
        /// </summary>
        public static bool DeleteInfo(String Idd)
        {
            String SqlCmd = "DELETE FROM " + LogoUser.TableName;
            // A null argument comes back from SqlText as null, and C# string concatenation turns
            // null into an empty string, so the statement becomes WHERE Idd ='' instead of failing
            // here.
            SqlCmd = SqlCmd + " WHERE Idd ='" + SqlText(Idd) + "'";
            String SqlRetVal = glblDbMsSQL.ExecuteSql(0, SqlCmd);
            if (!SqlRetVal.Equals("OK"))
            {
                // Unlike the insert and update errors, this message also includes the full SQL
                // text, which helps find which key the delete targeted.
                LogoUser.ERROR_HOLDER = "[HATA DEL-1] : " + SqlRetVal + " SQL : " + SqlCmd;
                GlblFuncs.SaveToErrorLog(LogoUser.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Resets 148 LogoUser fields to empty strings: LOGICALREF, NR, NAME, KEY_, the hundred
        /// GROUPS fields and the 44 further fields. Idd, ERROR_HOLDER and TableName are not
        /// touched, so the current row identity and the last error survive a clear. CheckLogin and
        /// GetInfo call this before querying.
        /// </summary>
        public static void ClearInfo()
        {
            // LOGICALREF is cleared but Idd is not, so after a clear the two can differ, and
            // UpdateInfo or DeleteInfo would still target the row named by the old Idd.
            LogoUser.LOGICALREF  = "";
            LogoUser.NR  = "";
            LogoUser.NAME  = "";
            LogoUser.KEY_  = "";
            // The group fields are cleared in the same order as they are read and written
            // elsewhere, which makes a missing line easier to spot when comparing lists.
            LogoUser.GROUPS1  = "";
            LogoUser.GROUPS2  = "";
            LogoUser.GROUPS3  = "";
            LogoUser.GROUPS4  = "";
            LogoUser.GROUPS5  = "";
            LogoUser.GROUPS6  = "";
            LogoUser.GROUPS7  = "";
            LogoUser.GROUPS8  = "";
            LogoUser.GROUPS9  = "";
            LogoUser.GROUPS10  = "";
            LogoUser.GROUPS11  = "";
            LogoUser.GROUPS12  = "";
            LogoUser.GROUPS13  = "";
            LogoUser.GROUPS14  = "";
            LogoUser.GROUPS15  = "";
            LogoUser.GROUPS16  = "";
            LogoUser.GROUPS17  = "";
            LogoUser.GROUPS18  = "";
            LogoUser.GROUPS19  = "";
            LogoUser.GROUPS20  = "";
            LogoUser.GROUPS21  = "";
            LogoUser.GROUPS22  = "";
            LogoUser.GROUPS23  = "";
            LogoUser.GROUPS24  = "";
            LogoUser.GROUPS25  = "";
            LogoUser.GROUPS26  = "";
            LogoUser.GROUPS27  = "";
            LogoUser.GROUPS28  = "";
            LogoUser.GROUPS29  = "";
            LogoUser.GROUPS30  = "";
            LogoUser.GROUPS31  = "";
            LogoUser.GROUPS32  = "";
            LogoUser.GROUPS33  = "";
            LogoUser.GROUPS34  = "";
            LogoUser.GROUPS35  = "";
            LogoUser.GROUPS36  = "";
            LogoUser.GROUPS37  = "";
            LogoUser.GROUPS38  = "";
            LogoUser.GROUPS39  = "";
            LogoUser.GROUPS40  = "";
            LogoUser.GROUPS41  = "";
            LogoUser.GROUPS42  = "";
            LogoUser.GROUPS43  = "";
            LogoUser.GROUPS44  = "";
            LogoUser.GROUPS45  = "";
            LogoUser.GROUPS46  = "";
            LogoUser.GROUPS47  = "";
            LogoUser.GROUPS48  = "";
            LogoUser.GROUPS49  = "";
            LogoUser.GROUPS50  = "";
            LogoUser.GROUPS51  = "";
            LogoUser.GROUPS52  = "";
            LogoUser.GROUPS53  = "";
            LogoUser.GROUPS54  = "";
            LogoUser.GROUPS55  = "";
            LogoUser.GROUPS56  = "";
            LogoUser.GROUPS57  = "";
            LogoUser.GROUPS58  = "";
            LogoUser.GROUPS59  = "";
            LogoUser.GROUPS60  = "";
            LogoUser.GROUPS61  = "";
            LogoUser.GROUPS62  = "";
            LogoUser.GROUPS63  = "";
            LogoUser.GROUPS64  = "";
            LogoUser.GROUPS65  = "";
            LogoUser.GROUPS66  = "";
            LogoUser.GROUPS67  = "";
            LogoUser.GROUPS68  = "";
            LogoUser.GROUPS69  = "";
            LogoUser.GROUPS70  = "";
            LogoUser.GROUPS71  = "";
            LogoUser.GROUPS72  = "";
            LogoUser.GROUPS73  = "";
            LogoUser.GROUPS74  = "";
            LogoUser.GROUPS75  = "";
            LogoUser.GROUPS76  = "";
            LogoUser.GROUPS77  = "";
            LogoUser.GROUPS78  = "";
            LogoUser.GROUPS79  = "";
            LogoUser.GROUPS80  = "";
            LogoUser.GROUPS81  = "";
            LogoUser.GROUPS82  = "";
            LogoUser.GROUPS83  = "";
            LogoUser.GROUPS84  = "";
            LogoUser.GROUPS85  = "";
            LogoUser.GROUPS86  = "";
            LogoUser.GROUPS87  = "";
            LogoUser.GROUPS88  = "";
            LogoUser.GROUPS89  = "";
            LogoUser.GROUPS90  = "";
            LogoUser.GROUPS91  = "";
            LogoUser.GROUPS92  = "";
            LogoUser.GROUPS93  = "";
            LogoUser.GROUPS94  = "";
            LogoUser.GROUPS95  = "";
            LogoUser.GROUPS96  = "";
            LogoUser.GROUPS97  = "";
            LogoUser.GROUPS98  = "";
            LogoUser.GROUPS99  = "";
            LogoUser.GROUPS100  = "";
            // The remaining fields, from FIRMNR to FAILEDLOGINS, are cleared in the same order as
            // the other lists.
            LogoUser.FIRMNR  = "";
            LogoUser.LANG  = "";
            LogoUser.OPTIONS  = "";
            LogoUser.BLOCKED  = "";
            LogoUser.LOGFLAG  = "";
            LogoUser.INTFRES  = "";
            LogoUser.EMAILA  = "";
            LogoUser.DEFROLE  = "";
            LogoUser.ROLES1  = "";
            LogoUser.ROLES2  = "";
            LogoUser.ROLES3  = "";
            LogoUser.ROLES4  = "";
            LogoUser.ROLES5  = "";
            LogoUser.USEREXT  = "";
            LogoUser.UNIFLOG  = "";
            LogoUser.DMCONN  = "";
            LogoUser.WEBCONN  = "";
            LogoUser.EXTROLES1  = "";
            LogoUser.EXTROLES2  = "";
            LogoUser.EXTROLES3  = "";
            LogoUser.EXTROLES4  = "";
            LogoUser.EXTROLES5  = "";
            LogoUser.SELLER  = "";
            LogoUser.SPECODE  = "";
            LogoUser.CYPHCODE  = "";
            LogoUser.DIVNR  = "";
            LogoUser.DEPTNR  = "";
            LogoUser.WHNR  = "";
            LogoUser.KEYCDATE  = "";
            LogoUser.DISABLED  = "";
            LogoUser.PRCLIMITGRP  = "";
            LogoUser.BUDGETADMIN  = "";
            LogoUser.PREVKEY1  = "";
            LogoUser.PREVKEY2  = "";
            LogoUser.FOCUSADMIN  = "";
            LogoUser.BLOCKEDTHEME  = "";
            LogoUser.FACTNR  = "";
            LogoUser.ACTIVEDIRECTORYUSER  = "";
            LogoUser.ADUSERCANNOTMODIFY  = "";
            LogoUser.SINGLESIGNON  = "";
            LogoUser.WORKSPACE  = "";
            LogoUser.LOCALCALDR  = "";
            LogoUser.FORCERELOGIN  = "";
            LogoUser.FAILEDLOGINS  = "";
        }
        /// <summary>
        /// Builds the table definition text and returns it without running it. The caller decides
        /// which connection executes it. It defines the same 149 columns that SaveInfo inserts,
        /// with Idd as the primary key, so the column lists of all methods here must stay in step
        /// with it.
        /// </summary>
        public static String CreateTable()
        {
            String SqlCmd;
            SqlCmd = "";
            SqlCmd = SqlCmd + "CREATE TABLE " + LogoUser.TableName + " (";
            // Idd is the only NOT NULL column and the primary key (see the constraint at the end).
            // SaveInfo sends it as a quoted string taken from GetMaxIdd, so the database converts
            // that text to an integer.
            SqlCmd = SqlCmd + "Idd  integer NOT NULL,"; 
            // LOGICALREF is text while Idd is an integer. GetInfo and UpdateInfo compare this
            // column with string values, and DeleteInfo compares the integer Idd with a quoted
            // string.
            SqlCmd = SqlCmd + "LOGICALREF VARCHAR(255),";
            // Most numeric-looking columns are declared SMALLINT(2), but the LogoUser fields are
            // strings, and the write methods send them as quoted literals for the database to
            // convert.
            SqlCmd = SqlCmd + "NR SMALLINT(2),";
            SqlCmd = SqlCmd + "NAME VARCHAR(255),";
            SqlCmd = SqlCmd + "KEY_ VARCHAR(255),";
            // GROUPS1 to GROUPS100 all share the same declaration, in the order the other methods
            // use.
            SqlCmd = SqlCmd + "GROUPS1 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS2 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS3 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS4 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS5 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS6 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS7 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS8 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS9 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS10 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS11 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS12 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS13 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS14 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS15 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS16 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS17 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS18 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS19 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS20 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS21 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS22 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS23 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS24 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS25 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS26 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS27 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS28 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS29 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS30 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS31 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS32 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS33 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS34 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS35 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS36 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS37 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS38 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS39 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS40 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS41 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS42 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS43 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS44 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS45 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS46 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS47 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS48 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS49 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS50 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS51 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS52 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS53 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS54 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS55 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS56 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS57 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS58 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS59 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS60 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS61 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS62 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS63 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS64 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS65 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS66 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS67 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS68 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS69 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS70 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS71 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS72 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS73 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS74 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS75 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS76 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS77 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS78 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS79 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS80 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS81 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS82 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS83 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS84 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS85 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS86 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS87 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS88 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS89 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS90 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS91 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS92 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS93 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS94 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS95 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS96 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS97 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS98 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS99 SMALLINT(2),";
            SqlCmd = SqlCmd + "GROUPS100 SMALLINT(2),";
            SqlCmd = SqlCmd + "FIRMNR SMALLINT(2),";
            SqlCmd = SqlCmd + "LANG SMALLINT(2),";
            SqlCmd = SqlCmd + "OPTIONS SMALLINT(2),";
            SqlCmd = SqlCmd + "BLOCKED SMALLINT(2),";
            SqlCmd = SqlCmd + "LOGFLAG SMALLINT(2),";
            // Only some columns are text, namely LOGICALREF, NAME, KEY_, INTFRES, EMAILA, USEREXT,
            // SPECODE, CYPHCODE, KEYCDATE, PREVKEY1 and PREVKEY2. These are the columns where
            // non-numeric values can be stored.
            SqlCmd = SqlCmd + "INTFRES VARCHAR(255),";
            SqlCmd = SqlCmd + "EMAILA VARCHAR(255),";
            SqlCmd = SqlCmd + "DEFROLE SMALLINT(2),";
            SqlCmd = SqlCmd + "ROLES1 SMALLINT(2),";
            SqlCmd = SqlCmd + "ROLES2 SMALLINT(2),";
            SqlCmd = SqlCmd + "ROLES3 SMALLINT(2),";
            SqlCmd = SqlCmd + "ROLES4 SMALLINT(2),";
            SqlCmd = SqlCmd + "ROLES5 SMALLINT(2),";
            SqlCmd = SqlCmd + "USEREXT VARCHAR(255),";
            SqlCmd = SqlCmd + "UNIFLOG SMALLINT(2),";
            SqlCmd = SqlCmd + "DMCONN SMALLINT(2),";
            SqlCmd = SqlCmd + "WEBCONN SMALLINT(2),";
            SqlCmd = SqlCmd + "EXTROLES1 SMALLINT(2),";
            SqlCmd = SqlCmd + "EXTROLES2 SMALLINT(2),";
            SqlCmd = SqlCmd + "EXTROLES3 SMALLINT(2),";
            SqlCmd = SqlCmd + "EXTROLES4 SMALLINT(2),";
            SqlCmd = SqlCmd + "EXTROLES5 SMALLINT(2),";
            SqlCmd = SqlCmd + "SELLER SMALLINT(2),";
            SqlCmd = SqlCmd + "SPECODE VARCHAR(255),";
            SqlCmd = SqlCmd + "CYPHCODE VARCHAR(255),";
            SqlCmd = SqlCmd + "DIVNR SMALLINT(2),";
            SqlCmd = SqlCmd + "DEPTNR SMALLINT(2),";
            SqlCmd = SqlCmd + "WHNR SMALLINT(2),";
            SqlCmd = SqlCmd + "KEYCDATE VARCHAR(255),";
            SqlCmd = SqlCmd + "DISABLED SMALLINT(2),";
            SqlCmd = SqlCmd + "PRCLIMITGRP SMALLINT(2),";
            SqlCmd = SqlCmd + "BUDGETADMIN SMALLINT(2),";
            SqlCmd = SqlCmd + "PREVKEY1 VARCHAR(255),";
            SqlCmd = SqlCmd + "PREVKEY2 VARCHAR(255),";
            SqlCmd = SqlCmd + "FOCUSADMIN SMALLINT(2),";
            SqlCmd = SqlCmd + "BLOCKEDTHEME SMALLINT(2),";
            SqlCmd = SqlCmd + "FACTNR SMALLINT(2),";
            SqlCmd = SqlCmd + "ACTIVEDIRECTORYUSER SMALLINT(2),";
            SqlCmd = SqlCmd + "ADUSERCANNOTMODIFY SMALLINT(2),";
            SqlCmd = SqlCmd + "SINGLESIGNON SMALLINT(2),";
            SqlCmd = SqlCmd + "WORKSPACE SMALLINT(2),";
            SqlCmd = SqlCmd + "LOCALCALDR SMALLINT(2),";
            SqlCmd = SqlCmd + "FORCERELOGIN SMALLINT(2),";
            // The last column still ends with a comma because the primary-key constraint follows
            // as the final item of the list.
            SqlCmd = SqlCmd + "FAILEDLOGINS SMALLINT(2),";
            // The constraint makes Idd unique. A second insert with the same Idd fails, and
            // SaveInfo then returns false with the database error in ERROR_HOLDER.
            SqlCmd = SqlCmd + "CONSTRAINT NDX_LOGOUSER_IDD PRIMARY KEY (Idd) )";
            return SqlCmd;
        }
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each single
        /// quote. The write methods add the surrounding quotes themselves.
        /// </summary>
        private static String SqlText(String Value)
        {
            // A null value is passed back as null. Every caller concatenates the result into a
            // string, where null becomes empty, so a null field is written as '' and never as SQL
            // NULL.
            if (Value == null) return null;
            // Each quote is doubled. For example, a'b becomes a''b, which SQL reads back as a'b
            // inside the quoted literal.
            return Value.Replace("'", "''");
        }
        /// <summary>
        /// Creating an instance has no effect, since every method and all the state it uses are
        /// static.
        /// </summary>
        public glblLogoUser()
        {
        }
    }
}
