/*
 * Reads and writes rows of the LG_SLSMAN table through glblDbMsSQL.conDbFirm, using the static
 * fields of LogoSatisElemani as a single shared record. The read methods CheckLogin, GetInfo and
 * SetLogoSatisElemani first call ClearInfo and then copy columns of the fetched row into those
 * fields, so a caller reads the result from the struct after the call. SaveInfo and UpdateInfo
 * work the other way: the caller fills the fields first, then the method builds SQL text from them
 * with Quote and runs it through glblDbMsSQL.ExecuteSql, storing any error in ERROR_HOLDER and the
 * error log. CreateTable only returns DDL text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Agency;

namespace TcpServerX
{
    public class glblLogoSatisElemani
    {
        /// <summary>
        /// kullanici adi parola uyusmasi kontrol edilir
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="pass"></param>
        /// <returns></returns>
        public static Boolean CheckLogin(String userName, String pass)
        {

            Boolean flg = false;
            String SqlCmd = "";


            // An empty password returns false at once without querying, so the CODE filter below
            // is always added when a query runs.
            if (pass.Length == 0) return flg;
            SqlCmd = "SELECT * FROM " + LogoSatisElemani.TableName;
            SqlCmd += " WHERE 1=1";
            // An empty userName leaves out the DEFINITION_ filter, so the first row whose CODE
            // equals the password is accepted whatever its name.
            if (userName.Length > 0) SqlCmd += " AND DEFINITION_ = @userName";
            if (pass.Length > 0) SqlCmd += " AND CODE = @pass";


            // ClearInfo runs before the query, so a failed login leaves the struct at its cleared
            // defaults rather than at the previous record.
            ClearInfo();
            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd = null;
            sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            if (userName.Length > 0) sqlCmd.Parameters.AddWithValue("@userName", userName);
            if (pass.Length > 0) sqlCmd.Parameters.AddWithValue("@pass", pass);
            try
            {
                sqlDr = sqlCmd.ExecuteReader();
                // Only the first matching row is used; it fills Idd and LOGICALREF with the same
                // key and also becomes the current user in Agency.CurrentUser.
                if (sqlDr.Read())
                {

                    LogoSatisElemani.Idd = sqlDr["LOGICALREF"].ToString();
                    LogoSatisElemani.LOGICALREF = sqlDr["LOGICALREF"].ToString();
                    LogoSatisElemani.CODE = sqlDr["CODE"].ToString();
                    LogoSatisElemani.DEFINITION_ = sqlDr["DEFINITION_"].ToString();
                    LogoSatisElemani.CARDTYPE = sqlDr["CARDTYPE"].ToString();

                    Agency.CurrentUser.UserId = LogoSatisElemani.LOGICALREF;
                    Agency.CurrentUser.UserName = LogoSatisElemani.DEFINITION_;
                    // The reader is closed here before the early return, because the close after
                    // the catch block is not reached on this path.
                    glblDbMsSQL.CloseReader(sqlDr);

                    flg = true;
                    return flg;
                }
            }
            catch (Exception exc)
            {
                // The exception is caught and its message built into a local that is not stored,
                // so the method falls through to return false.
                String hata = "HATA [J-A-02-2] : " + exc.Message;
            }
            glblDbMsSQL.CloseReader(sqlDr);
            return flg;
        }// CheckLogin


        /// <summary>
        /// bilgileri gosterir (malzeme arama)
        /// </summary>
        /// <param name="Idd"></param>
        /// <returns>
        /// OK
        /// YOK
        /// </returns>
        public static String GetInfo(String Idd)
        {
            String SqlCmd = "";

            /// gosterilen bilgiler (sql cumle biz dugumlenir)
            SqlCmd = "SELECT * FROM " + LogoSatisElemani.TableName;
            SqlCmd = SqlCmd + " WHERE LOGICALREF=@Idd";

            ClearInfo();
            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd;
            sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            // A null Idd is sent as an empty string parameter.
            sqlCmd.Parameters.AddWithValue("@Idd", Idd ?? "");
            sqlDr = sqlCmd.ExecuteReader();
            // Returns OK after filling every field when a row with that LOGICALREF exists, and YOK
            // when none does, leaving the ClearInfo defaults; there is no try block, so query
            // errors reach the caller.
            if (sqlDr.Read())
            {
                LogoSatisElemani.LOGICALREF = sqlDr["LOGICALREF"].ToString();
                LogoSatisElemani.CODE = sqlDr["CODE"].ToString();
                LogoSatisElemani.DEFINITION_ = sqlDr["DEFINITION_"].ToString();
                LogoSatisElemani.CARDTYPE = sqlDr["CARDTYPE"].ToString();
                LogoSatisElemani.SPECODE = sqlDr["SPECODE"].ToString();
                LogoSatisElemani.CYPHCODE = sqlDr["CYPHCODE"].ToString();
                LogoSatisElemani.ACTIVE = sqlDr["ACTIVE"].ToString();
                LogoSatisElemani.SITEID = sqlDr["SITEID"].ToString();
                LogoSatisElemani.ORGLOGICREF = sqlDr["ORGLOGICREF"].ToString();
                LogoSatisElemani.USERID = sqlDr["USERID"].ToString();
                LogoSatisElemani.DEPTID = sqlDr["DEPTID"].ToString();
                LogoSatisElemani.DIVISID = sqlDr["DIVISID"].ToString();
                LogoSatisElemani.FIRMNR = sqlDr["FIRMNR"].ToString();
                LogoSatisElemani.RECSTATUS = sqlDr["RECSTATUS"].ToString();
                LogoSatisElemani.TYP = sqlDr["TYP"].ToString();

                glblDbMsSQL.CloseReader(sqlDr);

                return "OK";
            }
            else
            {
                glblDbMsSQL.CloseReader(sqlDr);
                return "YOK";
            }
        }// GetInfo

        /// <summary>
        /// SetLogoSatisElemani ComboBox Doldurulur
        /// </summary>
        /// <param name="cmbInfo"></param>
        /// <param name="flgAddEmtyString">ILK SATIR BOS ESKLENSIN Mİ</param>
        public static void SetLogoSatisElemani(
                                        ref ComboBox cmbInfo,
                                        Boolean flgAddEmtyString
                                        )
        {
            String SqlCmd = "";

            //gosterilen bilgiler (sql cumle biz dugumlenir)
            SqlCmd = "SELECT * FROM " + LogoSatisElemani.TableName;
            // WHERE 1 = 1 adds no filter, so every row of the table is listed.
            SqlCmd = SqlCmd + " WHERE 1 = 1";

            ClearInfo();
            cmbInfo.Items.Clear();
            // When flgAddEmtyString is true the list starts with an empty item, which then becomes
            // the selection at index 0.
            if (flgAddEmtyString) cmbInfo.Items.Add("");

            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd;
            sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            sqlDr = sqlCmd.ExecuteReader();
            // Each row overwrites the shared fields, so after the loop they hold the last row
            // read, or the ClearInfo defaults if the table is empty.
            while (sqlDr.Read())
            {
                LogoSatisElemani.LOGICALREF = sqlDr["LOGICALREF"].ToString();

                LogoSatisElemani.CODE = sqlDr["CODE"].ToString();
                LogoSatisElemani.DEFINITION_ = sqlDr["DEFINITION_"].ToString();
                LogoSatisElemani.CARDTYPE = sqlDr["CARDTYPE"].ToString();
                LogoSatisElemani.SPECODE = sqlDr["SPECODE"].ToString();
                LogoSatisElemani.CYPHCODE = sqlDr["CYPHCODE"].ToString();
                LogoSatisElemani.ACTIVE = sqlDr["ACTIVE"].ToString();
                LogoSatisElemani.SITEID = sqlDr["SITEID"].ToString();
                LogoSatisElemani.ORGLOGICREF = sqlDr["ORGLOGICREF"].ToString();
                LogoSatisElemani.USERID = sqlDr["USERID"].ToString();
                LogoSatisElemani.DEPTID = sqlDr["DEPTID"].ToString();
                LogoSatisElemani.DIVISID = sqlDr["DIVISID"].ToString();
                LogoSatisElemani.FIRMNR = sqlDr["FIRMNR"].ToString();
                LogoSatisElemani.RECSTATUS = sqlDr["RECSTATUS"].ToString();
                LogoSatisElemani.TYP = sqlDr["TYP"].ToString();
                // Each item is the text LOGICALREF;DEFINITION_, so key 12 with name Sales gives
                // 12;Sales and a caller can split on the semicolon to get the key back.
                cmbInfo.Items.Add(LogoSatisElemani.LOGICALREF + ";" + LogoSatisElemani.DEFINITION_);

            } //while (sqlDr.Read())
            try
            {
                // The first item is selected only when the list is not empty; any exception from
                // setting the selection is caught and dropped.
                if (cmbInfo.Items.Count > 0) cmbInfo.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                String hata = exc.Message;
            }

            glblDbMsSQL.CloseReader(sqlDr);
        }//SetLogoSatisElemani

        /// <summary>
        /// bilgileri kaydeder (yeni yada onceden kaydedilmis)
        /// </summary>
        /// <returns>
        /// true
        /// false
        /// </returns>
        public static Boolean SaveInfo()
        {

            // Builds an INSERT from the current field values, which the caller fills before
            // calling; values are embedded as quoted literals through Quote rather than sent as
            // parameters.
            String strCmd = "INSERT INTO " + LogoSatisElemani.TableName;
            strCmd = strCmd + "(Idd,LOGICALREF,CODE,DEFINITION_,CARDTYPE,SPECODE,CYPHCODE,ACTIVE,SITEID,ORGLOGICREF,USERID,DEPTID,DIVISID,FIRMNR,RECSTATUS,TYP)";
            strCmd = strCmd + " VALUES(";

            // The new Idd comes from QnSyDBase.glblDbase.GetMaxIdd over the LOGICALREF column and
            // is stored back on the struct, so it is also the key a later UpdateInfo puts in its
            // WHERE clause.
            LogoSatisElemani.Idd = QnSyDBase.glblDbase.GetMaxIdd(LogoSatisElemani.TableName, "LOGICALREF").ToString();

            strCmd = strCmd + Quote(LogoSatisElemani.Idd) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.LOGICALREF) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.CODE) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.DEFINITION_) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.CARDTYPE) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.SPECODE) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.CYPHCODE) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.ACTIVE) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.SITEID) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.ORGLOGICREF) + ",";
            // The text NULL, which ClearInfo sets as the USERID default, is written as an SQL
            // NULL; any other value, including an empty string, goes in quoted.
            strCmd = strCmd + (LogoSatisElemani.USERID == "NULL" ? "NULL" : Quote(LogoSatisElemani.USERID)) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.DEPTID) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.DIVISID) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.FIRMNR) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.RECSTATUS) + ",";
            strCmd = strCmd + Quote(LogoSatisElemani.TYP);

            strCmd = strCmd + ");";

            // ExecuteSql reports success only through the exact string OK; any other result is
            // treated as the error text.
            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                // The error text carries the full SQL statement and is both kept in ERROR_HOLDER
                // for the caller and written to the error log before returning false.
                LogoSatisElemani.ERROR_HOLDER = "[HATA LogoSatisElemani-INS-1] : " + Result + " SQL : " + strCmd;
                Agency.GlblFuncs.SaveToErrorLog(LogoSatisElemani.ERROR_HOLDER);
                return false;
            }

            return true;
        }// SaveInfo


        /// <summary>
        /// bilgileri gunceller (onceden kaydedilmis)
        /// </summary>
        /// <returns>
        /// true
        /// false
        /// </returns>
        public static Boolean UpdateInfo()
        {
            // Every column is overwritten from the struct, so fields the caller did not load are
            // written with whatever the struct holds, such as ClearInfo defaults.
            String strCmd = "UPDATE " + LogoSatisElemani.TableName + " SET ";
            strCmd = strCmd + "LOGICALREF =" + Quote(LogoSatisElemani.LOGICALREF) + ",";
            strCmd = strCmd + "CODE =" + Quote(LogoSatisElemani.CODE) + ",";
            strCmd = strCmd + "DEFINITION_ =" + Quote(LogoSatisElemani.DEFINITION_) + ",";
            strCmd = strCmd + "CARDTYPE =" + Quote(LogoSatisElemani.CARDTYPE) + ",";
            strCmd = strCmd + "SPECODE =" + Quote(LogoSatisElemani.SPECODE) + ",";
            strCmd = strCmd + "CYPHCODE =" + Quote(LogoSatisElemani.CYPHCODE) + ",";
            strCmd = strCmd + "ACTIVE =" + Quote(LogoSatisElemani.ACTIVE) + ",";
            strCmd = strCmd + "SITEID =" + Quote(LogoSatisElemani.SITEID) + ",";
            strCmd = strCmd + "ORGLOGICREF =" + Quote(LogoSatisElemani.ORGLOGICREF) + ",";
            // Unlike SaveInfo, USERID is always quoted here, so its NULL default is written as the
            // text NULL.
            strCmd = strCmd + "USERID =" + Quote(LogoSatisElemani.USERID) + ",";
            strCmd = strCmd + "DEPTID =" + Quote(LogoSatisElemani.DEPTID) + ",";
            strCmd = strCmd + "DIVISID =" + Quote(LogoSatisElemani.DIVISID) + ",";
            strCmd = strCmd + "FIRMNR =" + Quote(LogoSatisElemani.FIRMNR) + ",";
            strCmd = strCmd + "RECSTATUS =" + Quote(LogoSatisElemani.RECSTATUS) + ",";
            strCmd = strCmd + "TYP =" + Quote(LogoSatisElemani.TYP);
            // The row is chosen by LOGICALREF equal to the struct's Idd, not its LOGICALREF field,
            // so Idd must hold the row's key first; CheckLogin and SaveInfo set it, GetInfo does
            // not.
            strCmd = strCmd + " WHERE LOGICALREF=" + Quote(LogoSatisElemani.Idd);

            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                LogoSatisElemani.ERROR_HOLDER = "[HATA LogoSatisElemani-UPD-1] : " + Result + " SQL : " + strCmd;
                Agency.GlblFuncs.SaveToErrorLog(LogoSatisElemani.ERROR_HOLDER);
                return false;
            }

            return true;
        }// UpdateInfo


        /// <summary>
        /// bilgileri siler (onceden kaydedilmis)
        /// </summary>
        /// <param name="Idd"></param>
        /// <returns>
        /// true
        /// false
        /// </returns>
        public static Boolean DeleteInfo(String Idd)
        {
            String strCmd = "DELETE FROM " + LogoSatisElemani.TableName;
            // Deletes by the Idd column, whereas UpdateInfo matches on LOGICALREF; the key goes in
            // as a quoted literal.
            strCmd = strCmd + " WHERE Idd =" + Quote(Idd);

            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                LogoSatisElemani.ERROR_HOLDER = "[HATA DEL-1] : " + Result + " SQL : " + strCmd;
                Agency.GlblFuncs.SaveToErrorLog(LogoSatisElemani.ERROR_HOLDER);
                return false;
            }

            return true;
        }// DeleteInfo

        /// <summary>
        /// degeri sql metin sabiti olarak yazar
        /// </summary>
        private static String Quote(String value)
        {
            // Wraps the value in single quotes and doubles any quote inside, so it's becomes
            // 'it''s'; null becomes the empty literal ''.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }// Quote

        /// <summary>
        /// degiskenleri temizler
        /// </summary>
        public static void ClearInfo()
        {
            // Text columns reset to empty strings and the numeric-looking ones to 0; Idd is not
            // touched, so it keeps the last key set by CheckLogin or SaveInfo.
            LogoSatisElemani.LOGICALREF = "";
            LogoSatisElemani.CODE = "";
            LogoSatisElemani.DEFINITION_ = "";
            LogoSatisElemani.CARDTYPE = "";
            LogoSatisElemani.SPECODE = "";
            LogoSatisElemani.CYPHCODE = "";
            LogoSatisElemani.ACTIVE = "";
            LogoSatisElemani.SITEID = "";
            LogoSatisElemani.ORGLOGICREF = "0";
            // USERID gets the text NULL, which SaveInfo turns into an SQL NULL instead of a quoted
            // value.
            LogoSatisElemani.USERID = "NULL";
            LogoSatisElemani.DEPTID = "0";
            LogoSatisElemani.DIVISID = "0";
            LogoSatisElemani.FIRMNR = "0";
            LogoSatisElemani.RECSTATUS = "0";
            LogoSatisElemani.TYP = "";

        }// ClearInfo


        /// <summary>
        /// LogoSatisElemani tablosunu olusturur
        /// veri tabani olusturmada kullanilciakatiyr
        /// </summary>
        /// <returns>
        /// sql cumlesi
        /// </returns>
        public static String CreateTable()
        {

            // Only returns the CREATE TABLE text; running it is left to the caller, and Idd is the
            // NOT NULL primary key.
            String strCmd = "";
            strCmd = strCmd + "CREATE TABLE " + LogoSatisElemani.TableName + " (";
            strCmd = strCmd + "Idd  integer NOT NULL,";
            // Several columns are int while the rest are VARCHAR(255), although the struct carries
            // every value as a string.
            strCmd = strCmd + "LOGICALREF int,";
            strCmd = strCmd + "CODE VARCHAR(255),";
            strCmd = strCmd + "DEFINITION_ VARCHAR(255),";
            strCmd = strCmd + "CARDTYPE int,";
            strCmd = strCmd + "SPECODE int,";
            strCmd = strCmd + "CYPHCODE int,";
            strCmd = strCmd + "ACTIVE int,";
            strCmd = strCmd + "SITEID int,";
            strCmd = strCmd + "ORGLOGICREF VARCHAR(255),";
            strCmd = strCmd + "USERID VARCHAR(255),";
            strCmd = strCmd + "DEPTID VARCHAR(255),";
            strCmd = strCmd + "DIVISID VARCHAR(255),";
            strCmd = strCmd + "FIRMNR VARCHAR(255),";
            strCmd = strCmd + "RECSTATUS VARCHAR(255),";
            strCmd = strCmd + "TYP int,";
            strCmd = strCmd + "CONSTRAINT NDX_LogoSatisElemani_IDD PRIMARY KEY (Idd) )";

            return strCmd;

        }// CreateTable

    }//class glblLogoSatisElemani
}
