/*
 * Reads, lists, inserts, updates and deletes rows of the L_CAPIWHOUSE table, and builds that
 * table's CREATE TABLE statement. The single-row reads copy columns into static LogoAmbar fields.
 * The write methods build their SQL from those same fields, so a caller fills or loads LogoAmbar
 * before SaveInfo or UpdateInfo. GetInfoList takes its query and filters from SearchHolder, and
 * returns the rows both in SearchHolder.Results and as one delimited string. Reads run on
 * glblDbMsSQL.conDbFirm. Writes go through glblDbMsSQL.ExecuteSql and record failures in
 * LogoAmbar.ERROR_HOLDER and the error log.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Agency;

using TcpServerX;

namespace Logo
{
    /// <summary>
    /// Holds no state of its own: every result is passed through the static LogoAmbar and
    /// SearchHolder members, so calls from different places overwrite each other's data.
    /// </summary>
    class glblLogoAmbar
    {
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


            // gosterilen bilgiler (sql cumle biz dugumlenir)
            SqlCmd = "SELECT * FROM L_CAPIWHOUSE";
            // The given Idd is matched against LOGICALREF and sent as a parameter, not pasted into
            // the text.
            SqlCmd = SqlCmd + " WHERE LOGICALREF=@Idd";


            // Clearing first means a "YOK" result leaves empty fields rather than values from an
            // earlier read; Idd is not among the cleared fields.
            ClearInfo();
            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd;
            sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            // A null Idd is sent as "", so the parameter always carries a value and the query
            // simply finds no row.
            sqlCmd.Parameters.AddWithValue("@Idd", Idd ?? "");
            sqlDr = sqlCmd.ExecuteReader();
            // Only the first matching row is read; any further matches are ignored.
            if (sqlDr.Read())
            {

                // Each column is turned into a string, so a database NULL arrives as "".
                LogoAmbar.LOGICALREF = sqlDr["LOGICALREF"].ToString();
                LogoAmbar.FIRMNR = sqlDr["FIRMNR"].ToString();
                LogoAmbar.NR = sqlDr["NR"].ToString();
                LogoAmbar.NAME = sqlDr["NAME"].ToString();
                LogoAmbar.DIVISNR = sqlDr["DIVISNR"].ToString();
                LogoAmbar.FACTNR = sqlDr["FACTNR"].ToString();
                LogoAmbar.COSTGRP = sqlDr["COSTGRP"].ToString();
                LogoAmbar.SITEID = sqlDr["SITEID"].ToString();
                LogoAmbar.USEREXT = sqlDr["USEREXT"].ToString();
                LogoAmbar.MODDATE = sqlDr["MODDATE"].ToString();
                LogoAmbar.MODTIME = sqlDr["MODTIME"].ToString();
                LogoAmbar.VIRTUALINVEN = sqlDr["VIRTUALINVEN"].ToString();

                // The reader is closed on both branches before returning.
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
        /// grid doldurur (arama)
        /// </summary>
        /// <returns></returns>
        public static String GetInfoList()
        {
            String SqlCmd = "";

            // A stored query in SearchHolder.SqlString is used as it stands; otherwise the default
            // selects at most 200 rows from SearchHolder.SqlViewName, and "WHERE 1=1" lets each
            // filter begin with " AND ...".
            if (SearchHolder.SqlString.Length > 0)
            {
                SqlCmd = SearchHolder.SqlString;
            }
            else
            {
                // gosterilen bilgiler (sql cumle biz dugumlenir)
                SqlCmd = "SELECT TOP 200 * FROM " + SearchHolder.SqlViewName + " WHERE 1=1";
            }
            // A filter is appended only when longer than one character, and is emptied after use,
            // so each filter applies to a single search.
            if (SearchHolder.FilterString.Length > 1)
            {
                SqlCmd = SqlCmd + SearchHolder.FilterString;
                SearchHolder.FilterString = "";
            }

            if (SearchHolder.FilterString2.Length > 1)
            {
                SqlCmd = SqlCmd + SearchHolder.FilterString2;
                SearchHolder.FilterString2 = "";
            }

            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            sqlDr = sqlCmd.ExecuteReader();

            String info = "";
            int j = 0;

            SearchHolder.Results = null;
            // A fresh 200 by 200 array is made on every call; j counts rows and i counts columns,
            // so row j, column i of the result lands at Results[j, i].
            SearchHolder.Results = new String[200, 200];

            while (sqlDr.Read())
            {
                int i;
                for (i = 0; i < sqlDr.FieldCount; i++)
                {
                    // Every field is followed by ";" and every row by "|": two rows (5,"A") and
                    // (6,"B") give "5;A;|6;B;|", and no rows give "".
                    info = info + sqlDr[i].ToString() + ";";
                    SearchHolder.Results[j, i] = sqlDr[i].ToString();
                }
                info = info + "|";

                j = j + 1;
            }

            glblDbMsSQL.CloseReader(sqlDr);

            return info;
        }// GetInfoList


        /// <summary>
        /// bilgileri gosterir (malzeme arama)
        /// parametre gonderilen
        /// </summary>
        /// <param name="firmNo"></param>
        /// <param name="ambarNo"></param>
        /// <returns>
        /// OK
        /// YOK
        /// </returns>
        public static String GetInfoByNo(String firmNo, String ambarNo)
        {

            String SqlCmd = "";


            // gosterilen bilgiler (sql cumle biz dugumlenir)
            SqlCmd = "SELECT * FROM L_CAPIWHOUSE";
            // Both the firm number and the warehouse number must match; for example, firmNo "1"
            // with ambarNo "0" finds the row whose FIRMNR is "1" and NR is "0".
            SqlCmd = SqlCmd + " WHERE FIRMNR = @firmNo";
            SqlCmd = SqlCmd + " AND NR = @ambarNo";

            ClearInfo();
            SqlDataReader sqlDr = null;
            SqlCommand sqlCmd;
            sqlCmd = new SqlCommand(SqlCmd, glblDbMsSQL.conDbFirm);
            // As in GetInfo, null arguments are sent as "" and then match nothing.
            sqlCmd.Parameters.AddWithValue("@firmNo", firmNo ?? "");
            sqlCmd.Parameters.AddWithValue("@ambarNo", ambarNo ?? "");
            sqlDr = sqlCmd.ExecuteReader();
            if (sqlDr.Read())
            {

                LogoAmbar.LOGICALREF = sqlDr["LOGICALREF"].ToString();
                LogoAmbar.FIRMNR = sqlDr["FIRMNR"].ToString();
                LogoAmbar.NR = sqlDr["NR"].ToString();
                LogoAmbar.NAME = sqlDr["NAME"].ToString();
                LogoAmbar.DIVISNR = sqlDr["DIVISNR"].ToString();
                LogoAmbar.FACTNR = sqlDr["FACTNR"].ToString();
                LogoAmbar.COSTGRP = sqlDr["COSTGRP"].ToString();
                LogoAmbar.SITEID = sqlDr["SITEID"].ToString();
                LogoAmbar.USEREXT = sqlDr["USEREXT"].ToString();
                LogoAmbar.MODDATE = sqlDr["MODDATE"].ToString();
                LogoAmbar.MODTIME = sqlDr["MODTIME"].ToString();
                LogoAmbar.VIRTUALINVEN = sqlDr["VIRTUALINVEN"].ToString();
                glblDbMsSQL.CloseReader(sqlDr);

                return "OK";
            }
            else
            {
                glblDbMsSQL.CloseReader(sqlDr);
                return "YOK";
            }
        }// GetInfoByNo


        /// <summary>
        /// bilgileri kaydeder (yeni yada onceden kaydedilmis)
        /// </summary>
        /// <returns>
        /// true
        /// false
        /// </returns>
        public static Boolean SaveInfo()
        {

            String strCmd = "INSERT INTO L_CAPIWHOUSE";
            strCmd = strCmd + "(Idd,LOGICALREF,FIRMNR,NR,NAME,DIVISNR,FACTNR,COSTGRP,SITEID,USEREXT,MODDATE,MODTIME,VIRTUALINVEN)";
            strCmd = strCmd + " VALUES(";

            // Idd is replaced with the value GetMaxIdd gives for this table and its LOGICALREF
            // column, so any Idd the caller set beforehand is not used.
            LogoAmbar.Idd = QnSyDBase.glblDbase.GetMaxIdd("L_CAPIWHOUSE", "LOGICALREF").ToString();

            // Every value, including the integer Idd, passes through Quote and is written as a
            // quoted text literal.
            strCmd = strCmd + Quote(LogoAmbar.Idd) + ",";
            strCmd = strCmd + Quote(LogoAmbar.LOGICALREF) + ",";
            strCmd = strCmd + Quote(LogoAmbar.FIRMNR) + ",";
            strCmd = strCmd + Quote(LogoAmbar.NR) + ",";
            strCmd = strCmd + Quote(LogoAmbar.NAME) + ",";
            strCmd = strCmd + Quote(LogoAmbar.DIVISNR) + ",";
            strCmd = strCmd + Quote(LogoAmbar.FACTNR) + ",";
            strCmd = strCmd + Quote(LogoAmbar.COSTGRP) + ",";
            strCmd = strCmd + Quote(LogoAmbar.SITEID) + ",";
            strCmd = strCmd + Quote(LogoAmbar.USEREXT) + ",";
            strCmd = strCmd + Quote(LogoAmbar.MODDATE) + ",";
            strCmd = strCmd + Quote(LogoAmbar.MODTIME) + ",";
            strCmd = strCmd + Quote(LogoAmbar.VIRTUALINVEN);

            strCmd = strCmd + ");";

            // The first argument to ExecuteSql is 0; success is recognised only when the returned
            // text is exactly "OK", and any other text is treated as the error message.
            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                // The stored message carries a tag naming the operation, the returned text and the
                // full SQL, so a logged failure can be replayed.
                LogoAmbar.ERROR_HOLDER = "[HATA LogoAmbar-INS-1] : " + Result + " SQL : " + strCmd;
                GlblFuncs.SaveToErrorLog(LogoAmbar.ERROR_HOLDER);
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
            String strCmd = "UPDATE L_CAPIWHOUSE SET ";
            strCmd = strCmd + "LOGICALREF =" + Quote(LogoAmbar.LOGICALREF) + ",";
            strCmd = strCmd + "FIRMNR =" + Quote(LogoAmbar.FIRMNR) + ",";
            strCmd = strCmd + "NR =" + Quote(LogoAmbar.NR) + ",";
            strCmd = strCmd + "NAME =" + Quote(LogoAmbar.NAME) + ",";
            strCmd = strCmd + "DIVISNR =" + Quote(LogoAmbar.DIVISNR) + ",";
            strCmd = strCmd + "FACTNR =" + Quote(LogoAmbar.FACTNR) + ",";
            strCmd = strCmd + "COSTGRP =" + Quote(LogoAmbar.COSTGRP) + ",";
            strCmd = strCmd + "SITEID =" + Quote(LogoAmbar.SITEID) + ",";
            strCmd = strCmd + "USEREXT =" + Quote(LogoAmbar.USEREXT) + ",";
            strCmd = strCmd + "MODDATE =" + Quote(LogoAmbar.MODDATE) + ",";
            strCmd = strCmd + "MODTIME =" + Quote(LogoAmbar.MODTIME) + ",";
            strCmd = strCmd + "VIRTUALINVEN =" + Quote(LogoAmbar.VIRTUALINVEN);
            // The row to change is the one whose LOGICALREF equals LogoAmbar.Idd, so Idd must hold
            // that value before the call; neither ClearInfo nor the Get methods set it.
            strCmd = strCmd + " WHERE LOGICALREF=" + Quote(LogoAmbar.Idd);

            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                LogoAmbar.ERROR_HOLDER = "[HATA LogoAmbar-UPD-1] : " + Result + " SQL : " + strCmd;
                GlblFuncs.SaveToErrorLog(LogoAmbar.ERROR_HOLDER);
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
            String strCmd = "DELETE FROM L_CAPIWHOUSE";
            // Rows are chosen by the Idd column here, not by LOGICALREF as in the reads.
            strCmd = strCmd + " WHERE Idd =" + Quote(Idd);

            String Result = glblDbMsSQL.ExecuteSql(0, strCmd);
            if (!Result.Equals("OK"))
            {
                // As in SaveInfo, the tag, the returned text and the SQL are logged, and false
                // tells the caller the row was not removed.
                LogoAmbar.ERROR_HOLDER = "[HATA DEL-1] : " + Result + " SQL : " + strCmd;
                GlblFuncs.SaveToErrorLog(LogoAmbar.ERROR_HOLDER);
                return false;
            }

            return true;
        }// DeleteInfo

        /// <summary>
        /// degeri sql metin sabiti olarak yazar
        /// </summary>
        private static String Quote(String value)
        {
            // Doubling single quotes keeps the value inside the literal: O'Brien becomes
            // 'O''Brien', and null becomes ''.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }// Quote

        /// <summary>
        /// degiskenleri temizler
        /// </summary>
        public static void ClearInfo()
        {
            // Idd and ERROR_HOLDER are left untouched; only the twelve column fields are emptied.
            LogoAmbar.LOGICALREF = "";
            LogoAmbar.FIRMNR = "";
            LogoAmbar.NR = "";
            LogoAmbar.NAME = "";
            LogoAmbar.DIVISNR = "";
            LogoAmbar.FACTNR = "";
            LogoAmbar.COSTGRP = "";
            LogoAmbar.SITEID = "";
            LogoAmbar.USEREXT = "";
            LogoAmbar.MODDATE = "";
            LogoAmbar.MODTIME = "";
            LogoAmbar.VIRTUALINVEN = "";

        }// ClearInfo


        /// <summary>
        /// LogoAmbar tablosunu olusturur
        /// veri tabani olusturmada kullanilciakatiyr
        /// </summary>
        /// <returns>
        /// sql cumlesi
        /// </returns>
        public static String CreateTable()
        {

            // Only builds the statement text; the caller must run it, and it fails if the table
            // already exists.
            String strCmd = "";

            strCmd = strCmd + "CREATE TABLE L_CAPIWHOUSE (";
            // Idd is the only NOT NULL, integer column; all others are nullable VARCHAR(255),
            // matching the string fields of LogoAmbar.
            strCmd = strCmd + "Idd  integer NOT NULL,";
            strCmd = strCmd + "LOGICALREF VARCHAR(255),";
            strCmd = strCmd + "FIRMNR VARCHAR(255),";
            strCmd = strCmd + "NR VARCHAR(255),";
            strCmd = strCmd + "NAME VARCHAR(255),";
            strCmd = strCmd + "DIVISNR VARCHAR(255),";
            strCmd = strCmd + "FACTNR VARCHAR(255),";
            strCmd = strCmd + "COSTGRP VARCHAR(255),";
            strCmd = strCmd + "SITEID VARCHAR(255),";
            strCmd = strCmd + "USEREXT VARCHAR(255),";
            strCmd = strCmd + "MODDATE VARCHAR(255),";
            strCmd = strCmd + "MODTIME VARCHAR(255),";
            strCmd = strCmd + "VIRTUALINVEN VARCHAR(255),";
            // The primary key on Idd makes a second insert with the same Idd fail, and SaveInfo
            // then returns false.
            strCmd = strCmd + "CONSTRAINT NDX_LOGOAMBAR_IDD PRIMARY KEY (Idd) ";
            strCmd = strCmd + ")";

            return strCmd;
        }// CreateTable

    }//class glblLogoAmbar
}// namespace
