/*
 * Moves one payment-transaction record between the static fields of LogoPayTrans and the table
 * named by LogoPayTrans.TableName. GetInfo clears the fields and fills them from the row whose
 * LOGICALREF matches. SaveInfo inserts the fields as a new row under a key it fetches, UpdateInfo
 * rewrites the row keyed by Idd, and DeleteInfo removes a row by key. ClearInfo sets defaults and
 * LoadInfoForFatura copies invoice values, so clearing, loading and then saving yields a row of
 * defaults plus those values. Every method works on the same static fields, so each call sees
 * whatever the last call left there.
 */
using System;
using System.Data.SqlClient;


namespace Logo
{
    /// <summary>
    /// Holds no state of its own; every member is static and works on the fields of LogoPayTrans.
    /// </summary>
    class glblLogoPayTrans
    {
        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil. A null comes back as null, and concatenating it into the statement
        /// yields the empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns an unquoted NULL for a null value or for the text NULL in any letter case with
        /// surrounding spaces, such as " null ". Any other value comes back escaped and quoted, so
        /// 20110101 gives '20110101'. This lets the "NULL" defaults from ClearInfo reach the
        /// database as a real SQL NULL instead of a four-letter string.
        /// </summary>
        private static string SqlTextOrNull(string value)
        {
            if (value == null || value.Trim().Equals("NULL", StringComparison.OrdinalIgnoreCase))
                return "NULL";
            return "'" + SqlText(value) + "'";
        }

        /// <summary>
        /// Loads the row whose LOGICALREF equals Idd into the fields of LogoPayTrans and returns
        /// "OK". When no row matches it returns "YOK", and the fields then hold the defaults from
        /// ClearInfo.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string SQL = "";

            SQL = "SELECT * FROM " + LogoPayTrans.TableName;
            SQL = SQL + " WHERE LOGICALREF=@Idd";
            // Clearing before the read means no value from an earlier record survives, whichever
            // branch is taken.
            ClearInfo();

            System.Data.SqlClient.SqlDataReader reader = null;
            // The select runs on glblDbMsSQL.conDbFirm, which must already be open when
            // ExecuteReader is called. The writes further down go through ExecuteSql instead.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SQL, TcpServerX.glblDbMsSQL.conDbFirm);
            // The key is passed as a parameter rather than concatenated into the text, and a null
            // Idd is sent as an empty string instead of null.
            cmd.Parameters.AddWithValue("@Idd", (object)Idd ?? "");
            reader = cmd.ExecuteReader();

            // Only the first row is read; CreateTable makes LOGICALREF the primary key, so at most
            // one row is expected. Each value goes through ToString, so a database NULL arrives as
            // an empty string.
            if (reader.Read())
            {
                // Columns are looked up by name, so the reads do not depend on column order, but
                // every name read here must exist in the table.
                LogoPayTrans.LOGICALREF = reader["LOGICALREF"].ToString();
                LogoPayTrans.CARDREF = reader["CARDREF"].ToString();
                LogoPayTrans.DATE_ = reader["DATE_"].ToString();
                LogoPayTrans.MODULENR = reader["MODULENR"].ToString();
                LogoPayTrans.SIGN = reader["SIGN"].ToString();
                LogoPayTrans.FICHEREF = reader["FICHEREF"].ToString();
                LogoPayTrans.FICHELINEREF = reader["FICHELINEREF"].ToString();
                LogoPayTrans.TRCODE = reader["TRCODE"].ToString();
                LogoPayTrans.TOTAL = reader["TOTAL"].ToString();
                LogoPayTrans.PAID = reader["PAID"].ToString();
                LogoPayTrans.EARLYINTRATE = reader["EARLYINTRATE"].ToString();
                LogoPayTrans.LATELYINTRATE = reader["LATELYINTRATE"].ToString();
                LogoPayTrans.CROSSREF = reader["CROSSREF"].ToString();
                LogoPayTrans.PAIDINCASH = reader["PAIDINCASH"].ToString();
                LogoPayTrans.CANCELLED = reader["CANCELLED"].ToString();
                LogoPayTrans.PROCDATE = reader["PROCDATE"].ToString();
                LogoPayTrans.TRCURR = reader["TRCURR"].ToString();
                LogoPayTrans.TRRATE = reader["TRRATE"].ToString();
                LogoPayTrans.REPORTRATE = reader["REPORTRATE"].ToString();
                LogoPayTrans.MODIFIED = reader["MODIFIED"].ToString();
                LogoPayTrans.REMINDLEV = reader["REMINDLEV"].ToString();
                LogoPayTrans.REMINDSENT = reader["REMINDSENT"].ToString();
                LogoPayTrans.CROSSCURR = reader["CROSSCURR"].ToString();
                LogoPayTrans.CROSSTOTAL = reader["CROSSTOTAL"].ToString();
                LogoPayTrans.DISCFLAG = reader["DISCFLAG"].ToString();
                LogoPayTrans.SITEID = reader["SITEID"].ToString();
                LogoPayTrans.ORGLOGICREF = reader["ORGLOGICREF"].ToString();
                LogoPayTrans.WFSTATUS = reader["WFSTATUS"].ToString();
                LogoPayTrans.CLOSINGRATE = reader["CLOSINGRATE"].ToString();
                LogoPayTrans.DISCDUEDATE = reader["DISCDUEDATE"].ToString();
                LogoPayTrans.OPSTAT = reader["OPSTAT"].ToString();
                LogoPayTrans.RECSTATUS = reader["RECSTATUS"].ToString();
                LogoPayTrans.INFIDX = reader["INFIDX"].ToString();
                LogoPayTrans.PAYNO = reader["PAYNO"].ToString();
                LogoPayTrans.DELAYTOTAL = reader["DELAYTOTAL"].ToString();
                LogoPayTrans.LASTSENDREMLEV = reader["LASTSENDREMLEV"].ToString();
                LogoPayTrans.POINTTRANS = reader["POINTTRANS"].ToString();
                LogoPayTrans.BANKPAYDATE = reader["BANKPAYDATE"].ToString();
                LogoPayTrans.POSCOMSN = reader["POSCOMSN"].ToString();
                LogoPayTrans.POINTCOMSN = reader["POINTCOMSN"].ToString();
                LogoPayTrans.BANKACCREF = reader["BANKACCREF"].ToString();
                LogoPayTrans.PAYMENTTYPE = reader["PAYMENTTYPE"].ToString();
                LogoPayTrans.CASHACCREF = reader["CASHACCREF"].ToString();
                LogoPayTrans.TRNET = reader["TRNET"].ToString();
                LogoPayTrans.REPAYPLANREF = reader["REPAYPLANREF"].ToString();
                LogoPayTrans.DUEDIFFCOMSN = reader["DUEDIFFCOMSN"].ToString();
                LogoPayTrans.CALCTYPE = reader["CALCTYPE"].ToString();
                LogoPayTrans.NETTOTAL = reader["NETTOTAL"].ToString();
                LogoPayTrans.REPYPLNAPPLIED = reader["REPYPLNAPPLIED"].ToString();
                LogoPayTrans.PAYTRCURR = reader["PAYTRCURR"].ToString();
                LogoPayTrans.PAYTRRATE = reader["PAYTRRATE"].ToString();
                LogoPayTrans.PAYTRNET = reader["PAYTRNET"].ToString();
                LogoPayTrans.BNTRCREATED = reader["BNTRCREATED"].ToString();
                LogoPayTrans.BNFCHREF = reader["BNFCHREF"].ToString();
                LogoPayTrans.BNFLNREF = reader["BNFLNREF"].ToString();
                LogoPayTrans.INSTALTYPE = reader["INSTALTYPE"].ToString();
                LogoPayTrans.INSTALREF = reader["INSTALREF"].ToString();
                LogoPayTrans.MAININSTALREF = reader["MAININSTALREF"].ToString();
                LogoPayTrans.ORGLOGOID = reader["ORGLOGOID"].ToString();
                LogoPayTrans.STLINEREF = reader["STLINEREF"].ToString();
                LogoPayTrans.SPECODE = reader["SPECODE"].ToString();
                LogoPayTrans.CREDITCARDNUM = reader["CREDITCARDNUM"].ToString();
                LogoPayTrans.VALBEGDATE = reader["VALBEGDATE"].ToString();
                LogoPayTrans.RETREFNO = reader["RETREFNO"].ToString();
                LogoPayTrans.DOCODE = reader["DOCODE"].ToString();
                LogoPayTrans.BATCHNUM = reader["BATCHNUM"].ToString();
                LogoPayTrans.APPROVENUM = reader["APPROVENUM"].ToString();
                LogoPayTrans.POSTERMINALNUM = reader["POSTERMINALNUM"].ToString();
                // CLDIFFINV and LINEEXP are read only under LogoGoVersiyon Yeni, as SaveInfo
                // writes them; the old version's table lacks both.
                if (QnSy.PropX.LogoGoVersiyon == "Yeni")
                {
                    LogoPayTrans.CLDIFFINV = reader["CLDIFFINV"].ToString();
                    LogoPayTrans.LINEEXP = reader["LINEEXP"].ToString();
                }

                // The reader is closed on both paths before the method returns.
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
        /// Inserts the current fields as a new row and returns true on success. The key comes from
        /// GetMaxRecordNo, not from LOGICALREF. On failure, the error text and the full statement
        /// go to ERROR_HOLDER and to the error log.
        /// </summary>
        public static bool SaveInfo()
        {
            string SQL = "INSERT INTO " + LogoPayTrans.TableName;
            // The column list and the value list below must match in order and count, so each
            // added column needs a value line at the same position.
            SQL += "(LOGICALREF,CARDREF,DATE_,MODULENR,SIGN,FICHEREF,FICHELINEREF,TRCODE,TOTAL,PAID,EARLYINTRATE,LATELYINTRATE,CROSSREF,PAIDINCASH,CANCELLED,PROCDATE,TRCURR,TRRATE,REPORTRATE,MODIFIED,REMINDLEV,REMINDSENT,CROSSCURR,CROSSTOTAL,DISCFLAG,SITEID,ORGLOGICREF,WFSTATUS,CLOSINGRATE,DISCDUEDATE,OPSTAT,RECSTATUS,INFIDX,PAYNO,DELAYTOTAL,LASTSENDREMLEV,POINTTRANS,BANKPAYDATE,POSCOMSN,POINTCOMSN,BANKACCREF,PAYMENTTYPE,CASHACCREF,TRNET,REPAYPLANREF,DUEDIFFCOMSN,CALCTYPE,NETTOTAL,REPYPLNAPPLIED,PAYTRCURR,PAYTRRATE,PAYTRNET,BNTRCREATED,BNFCHREF,BNFLNREF,INSTALTYPE,INSTALREF,MAININSTALREF,ORGLOGOID,STLINEREF,SPECODE,CREDITCARDNUM,VALBEGDATE,RETREFNO,DOCODE,BATCHNUM,APPROVENUM,POSTERMINALNUM";
            // The two extra columns are added only for the Yeni version, and the value branch
            // further down tests the same flag, so both lists grow together.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                SQL += ",CLDIFFINV,LINEEXP";
            }
            SQL += ") VALUES(";

            // Idd is overwritten here, before any value is appended, so a caller's earlier Idd is
            // lost even if the insert then fails.
            LogoPayTrans.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoPayTrans.TableName, 0).ToString();

            // Each value is sent as a quoted literal, matching the VARCHAR columns that
            // CreateTable defines; a null field becomes ''.
            SQL = SQL + "'" + SqlText(LogoPayTrans.Idd) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CARDREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DATE_) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.MODULENR) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.SIGN) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.FICHEREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.FICHELINEREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.TRCODE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.TOTAL) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAID) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.EARLYINTRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.LATELYINTRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CROSSREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAIDINCASH) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CANCELLED) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PROCDATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.TRCURR) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.TRRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.REPORTRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.MODIFIED) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.REMINDLEV) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.REMINDSENT) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CROSSCURR) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CROSSTOTAL) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DISCFLAG) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.SITEID) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.ORGLOGICREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.WFSTATUS) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CLOSINGRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DISCDUEDATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.OPSTAT) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.RECSTATUS) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.INFIDX) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAYNO) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DELAYTOTAL) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.LASTSENDREMLEV) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.POINTTRANS) + "',";
            // BANKPAYDATE and VALBEGDATE are the only values sent through SqlTextOrNull, so their
            // ClearInfo default "NULL" is stored as SQL NULL. After GetInfo reads a row where they
            // were NULL they hold "", which SqlTextOrNull stores as ''.
            SQL = SQL + SqlTextOrNull(LogoPayTrans.BANKPAYDATE) + ",";
            SQL = SQL + "'" + SqlText(LogoPayTrans.POSCOMSN) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.POINTCOMSN) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.BANKACCREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAYMENTTYPE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CASHACCREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.TRNET) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.REPAYPLANREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DUEDIFFCOMSN) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CALCTYPE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.NETTOTAL) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.REPYPLNAPPLIED) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAYTRCURR) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAYTRRATE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.PAYTRNET) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.BNTRCREATED) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.BNFCHREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.BNFLNREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.INSTALTYPE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.INSTALREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.MAININSTALREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.ORGLOGOID) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.STLINEREF) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.SPECODE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.CREDITCARDNUM) + "',";
            SQL = SQL + SqlTextOrNull(LogoPayTrans.VALBEGDATE) + ",";
            SQL = SQL + "'" + SqlText(LogoPayTrans.RETREFNO) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.DOCODE) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.BATCHNUM) + "',";
            SQL = SQL + "'" + SqlText(LogoPayTrans.APPROVENUM) + "',";
            // This last base value has no trailing comma. The Yeni branch supplies a leading comma
            // before CLDIFFINV, so the end of the statement reads ...,'x','0','').
            SQL = SQL + "'" + SqlText(LogoPayTrans.POSTERMINALNUM) + "'";
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                SQL = SQL + ",'" + SqlText(LogoPayTrans.CLDIFFINV) + "',";
                SQL = SQL + "'" + SqlText(LogoPayTrans.LINEEXP) + "'";
            }
            SQL += ");";

            // ExecuteSql reports success with the string "OK", and any other return is treated as
            // the error message.
            string err = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQL);

            if (!(err.Equals("OK")))
            {
                // The statement is kept with the error so the failing values show in the log, and
                // the tag INS-1 marks an insert failure.
                LogoPayTrans.ERROR_HOLDER = "[HATA LogoPayTrans-INS-1] : " + err + " SQL : " + SQL;
                Agency.GlblFuncs.SaveToErrorLog(LogoPayTrans.ERROR_HOLDER);        
                return false;
            }
            else
            {
                // LOGICALREF is set only after success, so after a failed insert it keeps its
                // earlier value while Idd already holds the new key.
                LogoPayTrans.LOGICALREF = LogoPayTrans.Idd;
                return true;
            }
        }

        /// <summary>
        /// Writes every field back to the row whose LOGICALREF equals Idd. The WHERE clause uses
        /// Idd while the SET list assigns LOGICALREF, so both must be set, and if they differ the
        /// row's key changes to LOGICALREF. GetInfo fills LOGICALREF but not Idd, so after a load
        /// the caller must set Idd before updating.
        /// </summary>
        public static bool UpdateInfo()
        {
            string SQL = "UPDATE " + LogoPayTrans.TableName + " SET ";
            SQL = SQL + "LOGICALREF ='" + SqlText(LogoPayTrans.LOGICALREF) + "',";
            SQL = SQL + "CARDREF ='" + SqlText(LogoPayTrans.CARDREF) + "',";
            SQL = SQL + "DATE_ ='" + SqlText(LogoPayTrans.DATE_) + "',";
            SQL = SQL + "MODULENR ='" + SqlText(LogoPayTrans.MODULENR) + "',";
            SQL = SQL + "SIGN ='" + SqlText(LogoPayTrans.SIGN) + "',";
            SQL = SQL + "FICHEREF ='" + SqlText(LogoPayTrans.FICHEREF) + "',";
            SQL = SQL + "FICHELINEREF ='" + SqlText(LogoPayTrans.FICHELINEREF) + "',";
            SQL = SQL + "TRCODE ='" + SqlText(LogoPayTrans.TRCODE) + "',";
            SQL = SQL + "TOTAL ='" + SqlText(LogoPayTrans.TOTAL) + "',";
            SQL = SQL + "PAID ='" + SqlText(LogoPayTrans.PAID) + "',";
            SQL = SQL + "EARLYINTRATE ='" + SqlText(LogoPayTrans.EARLYINTRATE) + "',";
            SQL = SQL + "LATELYINTRATE ='" + SqlText(LogoPayTrans.LATELYINTRATE) + "',";
            SQL = SQL + "CROSSREF ='" + SqlText(LogoPayTrans.CROSSREF) + "',";
            SQL = SQL + "PAIDINCASH ='" + SqlText(LogoPayTrans.PAIDINCASH) + "',";
            SQL = SQL + "CANCELLED ='" + SqlText(LogoPayTrans.CANCELLED) + "',";
            SQL = SQL + "PROCDATE ='" + SqlText(LogoPayTrans.PROCDATE) + "',";
            SQL = SQL + "TRCURR ='" + SqlText(LogoPayTrans.TRCURR) + "',";
            SQL = SQL + "TRRATE ='" + SqlText(LogoPayTrans.TRRATE) + "',";
            SQL = SQL + "REPORTRATE ='" + SqlText(LogoPayTrans.REPORTRATE) + "',";
            SQL = SQL + "MODIFIED ='" + SqlText(LogoPayTrans.MODIFIED) + "',";
            SQL = SQL + "REMINDLEV ='" + SqlText(LogoPayTrans.REMINDLEV) + "',";
            SQL = SQL + "REMINDSENT ='" + SqlText(LogoPayTrans.REMINDSENT) + "',";
            SQL = SQL + "CROSSCURR ='" + SqlText(LogoPayTrans.CROSSCURR) + "',";
            SQL = SQL + "CROSSTOTAL ='" + SqlText(LogoPayTrans.CROSSTOTAL) + "',";
            SQL = SQL + "DISCFLAG ='" + SqlText(LogoPayTrans.DISCFLAG) + "',";
            SQL = SQL + "SITEID ='" + SqlText(LogoPayTrans.SITEID) + "',";
            SQL = SQL + "ORGLOGICREF ='" + SqlText(LogoPayTrans.ORGLOGICREF) + "',";
            SQL = SQL + "WFSTATUS ='" + SqlText(LogoPayTrans.WFSTATUS) + "',";
            SQL = SQL + "CLOSINGRATE ='" + SqlText(LogoPayTrans.CLOSINGRATE) + "',";
            SQL = SQL + "DISCDUEDATE ='" + SqlText(LogoPayTrans.DISCDUEDATE) + "',";
            SQL = SQL + "OPSTAT ='" + SqlText(LogoPayTrans.OPSTAT) + "',";
            SQL = SQL + "RECSTATUS ='" + SqlText(LogoPayTrans.RECSTATUS) + "',";
            SQL = SQL + "INFIDX ='" + SqlText(LogoPayTrans.INFIDX) + "',";
            SQL = SQL + "PAYNO ='" + SqlText(LogoPayTrans.PAYNO) + "',";
            SQL = SQL + "DELAYTOTAL ='" + SqlText(LogoPayTrans.DELAYTOTAL) + "',";
            SQL = SQL + "LASTSENDREMLEV ='" + SqlText(LogoPayTrans.LASTSENDREMLEV) + "',";
            SQL = SQL + "POINTTRANS ='" + SqlText(LogoPayTrans.POINTTRANS) + "',";
            SQL = SQL + "BANKPAYDATE ='" + SqlText(LogoPayTrans.BANKPAYDATE) + "',";
            SQL = SQL + "POSCOMSN ='" + SqlText(LogoPayTrans.POSCOMSN) + "',";
            SQL = SQL + "POINTCOMSN ='" + SqlText(LogoPayTrans.POINTCOMSN) + "',";
            SQL = SQL + "BANKACCREF ='" + SqlText(LogoPayTrans.BANKACCREF) + "',";
            SQL = SQL + "PAYMENTTYPE ='" + SqlText(LogoPayTrans.PAYMENTTYPE) + "',";
            SQL = SQL + "CASHACCREF ='" + SqlText(LogoPayTrans.CASHACCREF) + "',";
            SQL = SQL + "TRNET ='" + SqlText(LogoPayTrans.TRNET) + "',";
            SQL = SQL + "REPAYPLANREF ='" + SqlText(LogoPayTrans.REPAYPLANREF) + "',";
            SQL = SQL + "DUEDIFFCOMSN ='" + SqlText(LogoPayTrans.DUEDIFFCOMSN) + "',";
            SQL = SQL + "CALCTYPE ='" + SqlText(LogoPayTrans.CALCTYPE) + "',";
            SQL = SQL + "NETTOTAL ='" + SqlText(LogoPayTrans.NETTOTAL) + "',";
            SQL = SQL + "REPYPLNAPPLIED ='" + SqlText(LogoPayTrans.REPYPLNAPPLIED) + "',";
            SQL = SQL + "PAYTRCURR ='" + SqlText(LogoPayTrans.PAYTRCURR) + "',";
            SQL = SQL + "PAYTRRATE ='" + SqlText(LogoPayTrans.PAYTRRATE) + "',";
            SQL = SQL + "PAYTRNET ='" + SqlText(LogoPayTrans.PAYTRNET) + "',";
            SQL = SQL + "BNTRCREATED ='" + SqlText(LogoPayTrans.BNTRCREATED) + "',";
            SQL = SQL + "BNFCHREF ='" + SqlText(LogoPayTrans.BNFCHREF) + "',";
            SQL = SQL + "BNFLNREF ='" + SqlText(LogoPayTrans.BNFLNREF) + "',";
            SQL = SQL + "INSTALTYPE ='" + SqlText(LogoPayTrans.INSTALTYPE) + "',";
            SQL = SQL + "INSTALREF ='" + SqlText(LogoPayTrans.INSTALREF) + "',";
            SQL = SQL + "MAININSTALREF ='" + SqlText(LogoPayTrans.MAININSTALREF) + "',";
            SQL = SQL + "ORGLOGOID ='" + SqlText(LogoPayTrans.ORGLOGOID) + "',";
            SQL = SQL + "STLINEREF ='" + SqlText(LogoPayTrans.STLINEREF) + "',";
            SQL = SQL + "SPECODE ='" + SqlText(LogoPayTrans.SPECODE) + "',";
            SQL = SQL + "CREDITCARDNUM ='" + SqlText(LogoPayTrans.CREDITCARDNUM) + "',";
            SQL = SQL + "VALBEGDATE ='" + SqlText(LogoPayTrans.VALBEGDATE) + "',";
            SQL = SQL + "RETREFNO ='" + SqlText(LogoPayTrans.RETREFNO) + "',";
            SQL = SQL + "DOCODE ='" + SqlText(LogoPayTrans.DOCODE) + "',";
            SQL = SQL + "BATCHNUM ='" + SqlText(LogoPayTrans.BATCHNUM) + "',";
            SQL = SQL + "APPROVENUM ='" + SqlText(LogoPayTrans.APPROVENUM) + "',";
            SQL = SQL + "POSTERMINALNUM ='" + SqlText(LogoPayTrans.POSTERMINALNUM) + "',";
            SQL = SQL + "CLDIFFINV ='" + SqlText(LogoPayTrans.CLDIFFINV) + "',";
            SQL = SQL + "LINEEXP ='" + SqlText(LogoPayTrans.LINEEXP) + "'";
            // The key is embedded as escaped text, so a null Idd produces WHERE LOGICALREF=''.
            SQL = SQL + " WHERE LOGICALREF='" + SqlText(LogoPayTrans.Idd) + "'";

            string err = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQL);

            if (!(err.Equals("OK")))
            {
                LogoPayTrans.ERROR_HOLDER = "[HATA LogoPayTrans-UPD-1] : " + err + " SQL : " + SQL;
                Agency.GlblFuncs.SaveToErrorLog(LogoPayTrans.ERROR_HOLDER);        
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Deletes the row whose key equals the Idd argument, without reading LogoPayTrans.Idd or
        /// any record field. When ExecuteSql does not return "OK", it sets ERROR_HOLDER, logs the
        /// statement and returns false.
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            string SQL = "DELETE FROM " + LogoPayTrans.TableName;
            SQL = SQL + " WHERE LOGICALREF ='" + SqlText(Idd) + "'";

            string err = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQL);
            if (!(err.Equals("OK")))
            {
                LogoPayTrans.ERROR_HOLDER = "[HATA DEL-1] : " + err + " SQL : " + SQL;
                Agency.GlblFuncs.SaveToErrorLog(LogoPayTrans.ERROR_HOLDER);        
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Copies invoice values into the payment fields: CLIENTREF into CARDREF, and NETTOTAL into
        /// TOTAL. It also copies one date into DATE_, PROCDATE and DISCDUEDATE. Fields not named
        /// here keep their current values, so calling ClearInfo first leaves them at their
        /// defaults.
        /// </summary>
        public static void LoadInfoForFatura()
        {
            LogoPayTrans.FICHEREF = TcpServerX.LogoFisToplam.LOGICALREF;
            LogoPayTrans.CARDREF = TcpServerX.LogoFisToplam.CLIENTREF;
            LogoPayTrans.DATE_ = TcpServerX.LogoFisToplam.DATE_;
            LogoPayTrans.PROCDATE = TcpServerX.LogoFisToplam.DATE_;
            LogoPayTrans.DISCDUEDATE = TcpServerX.LogoFisToplam.DATE_;
            LogoPayTrans.TOTAL = TcpServerX.LogoFisToplam.NETTOTAL;
            // This second assignment overwrites the first, so FICHEREF ends as
            // LogoInvoice.LOGICALREF rather than LogoFisToplam.LOGICALREF.
            LogoPayTrans.FICHEREF = TcpServerX.LogoInvoice.LOGICALREF;
        }

        /// <summary>
        /// Resets every record field to the value a new row is saved with. Most get "0" and the
        /// free-text fields get empty text. The three dates get "20110101", and BANKPAYDATE and
        /// VALBEGDATE get "NULL". Idd and ERROR_HOLDER are not touched, and GetInfo calls this
        /// before every read.
        /// </summary>
        public static void ClearInfo()
        {
            LogoPayTrans.LOGICALREF = "0";
            LogoPayTrans.CARDREF = "0";
            LogoPayTrans.DATE_ = "20110101";
            LogoPayTrans.MODULENR = "4";
            LogoPayTrans.SIGN = "0";
            LogoPayTrans.FICHEREF = "0";
            LogoPayTrans.FICHELINEREF = "0";
            LogoPayTrans.TRCODE = "8";
            LogoPayTrans.TOTAL = "0";
            LogoPayTrans.PAID = "0";
            LogoPayTrans.EARLYINTRATE = "0";
            LogoPayTrans.LATELYINTRATE = "0";
            LogoPayTrans.CROSSREF = "0";
            LogoPayTrans.PAIDINCASH = "0";
            LogoPayTrans.CANCELLED = "0";
            LogoPayTrans.PROCDATE = "20110101";
            LogoPayTrans.TRCURR = "0";
            LogoPayTrans.TRRATE = "0";
            LogoPayTrans.REPORTRATE = "1";
            LogoPayTrans.MODIFIED = "0";
            LogoPayTrans.REMINDLEV = "0";
            LogoPayTrans.REMINDSENT = "0";
            LogoPayTrans.CROSSCURR = "0";
            LogoPayTrans.CROSSTOTAL = "0";
            LogoPayTrans.DISCFLAG = "0";
            LogoPayTrans.SITEID = "0";
            LogoPayTrans.ORGLOGICREF = "0";
            LogoPayTrans.WFSTATUS = "0";
            LogoPayTrans.CLOSINGRATE = "0";
            LogoPayTrans.DISCDUEDATE = "20110101";
            LogoPayTrans.OPSTAT = "0";
            LogoPayTrans.RECSTATUS = "0";
            LogoPayTrans.INFIDX = "0";
            LogoPayTrans.PAYNO = "1";
            LogoPayTrans.DELAYTOTAL = "0";
            LogoPayTrans.LASTSENDREMLEV = "0";
            LogoPayTrans.POINTTRANS = "0";
            // SaveInfo turns this text into a SQL NULL through SqlTextOrNull.
            LogoPayTrans.BANKPAYDATE = "NULL";
            LogoPayTrans.POSCOMSN = "0";
            LogoPayTrans.POINTCOMSN = "0";
            LogoPayTrans.BANKACCREF = "0";
            LogoPayTrans.PAYMENTTYPE = "0";
            LogoPayTrans.CASHACCREF = "0";
            LogoPayTrans.TRNET = "0";
            LogoPayTrans.REPAYPLANREF = "0";
            LogoPayTrans.DUEDIFFCOMSN = "0";
            LogoPayTrans.CALCTYPE = "0";
            LogoPayTrans.NETTOTAL = "0";
            LogoPayTrans.REPYPLNAPPLIED = "0";
            LogoPayTrans.PAYTRCURR = "0";
            LogoPayTrans.PAYTRRATE = "0";
            LogoPayTrans.PAYTRNET = "0";
            LogoPayTrans.BNTRCREATED = "0";
            LogoPayTrans.BNFCHREF = "0";
            LogoPayTrans.BNFLNREF = "0";
            LogoPayTrans.INSTALTYPE = "0";
            LogoPayTrans.INSTALREF = "0";
            LogoPayTrans.MAININSTALREF = "0";
            LogoPayTrans.ORGLOGOID = "";
            LogoPayTrans.STLINEREF = "0";
            LogoPayTrans.SPECODE = "";
            LogoPayTrans.CREDITCARDNUM = "";
            LogoPayTrans.VALBEGDATE = "NULL";
            LogoPayTrans.RETREFNO = "";
            LogoPayTrans.DOCODE = "";
            LogoPayTrans.BATCHNUM = "";
            LogoPayTrans.APPROVENUM = "";
            LogoPayTrans.POSTERMINALNUM = "";
            // CLDIFFINV and LINEEXP are reset whatever LogoGoVersiyon holds, although SaveInfo
            // writes them only for Yeni.
            LogoPayTrans.CLDIFFINV = "0";
            LogoPayTrans.LINEEXP = "";
        }

        /// <summary>
        /// Returns the CREATE TABLE statement as text without running it. LOGICALREF is an integer,
        /// and every other column is VARCHAR(255), so numbers and dates are stored in the text form
        /// the fields hold. CLDIFFINV and LINEEXP are included regardless of LogoGoVersiyon.
        /// </summary>
        public static string CreateTable()
        {
            string SQL = "";

            SQL = SQL + "CREATE TABLE " + LogoPayTrans.TableName + " (";
            // Because LOGICALREF is an integer, the quoted key that SaveInfo sends, such as '15',
            // is converted by the server on insert.
            SQL += "LOGICALREF integer NOT NULL,";
            SQL += "CARDREF VARCHAR(255),";
            SQL += "DATE_ VARCHAR(255),";
            SQL += "MODULENR VARCHAR(255),";
            SQL += "SIGN VARCHAR(255),";
            SQL += "FICHEREF VARCHAR(255),";
            SQL += "FICHELINEREF VARCHAR(255),";
            SQL += "TRCODE VARCHAR(255),";
            SQL += "TOTAL VARCHAR(255),";
            SQL += "PAID VARCHAR(255),";
            SQL += "EARLYINTRATE VARCHAR(255),";
            SQL += "LATELYINTRATE VARCHAR(255),";
            SQL += "CROSSREF VARCHAR(255),";
            SQL += "PAIDINCASH VARCHAR(255),";
            SQL += "CANCELLED VARCHAR(255),";
            SQL += "PROCDATE VARCHAR(255),";
            SQL += "TRCURR VARCHAR(255),";
            SQL += "TRRATE VARCHAR(255),";
            SQL += "REPORTRATE VARCHAR(255),";
            SQL += "MODIFIED VARCHAR(255),";
            SQL += "REMINDLEV VARCHAR(255),";
            SQL += "REMINDSENT VARCHAR(255),";
            SQL += "CROSSCURR VARCHAR(255),";
            SQL += "CROSSTOTAL VARCHAR(255),";
            SQL += "DISCFLAG VARCHAR(255),";
            SQL += "SITEID VARCHAR(255),";
            SQL += "ORGLOGICREF VARCHAR(255),";
            SQL += "WFSTATUS VARCHAR(255),";
            SQL += "CLOSINGRATE VARCHAR(255),";
            SQL += "DISCDUEDATE VARCHAR(255),";
            SQL += "OPSTAT VARCHAR(255),";
            SQL += "RECSTATUS VARCHAR(255),";
            SQL += "INFIDX VARCHAR(255),";
            SQL += "PAYNO VARCHAR(255),";
            SQL += "DELAYTOTAL VARCHAR(255),";
            SQL += "LASTSENDREMLEV VARCHAR(255),";
            SQL += "POINTTRANS VARCHAR(255),";
            SQL += "BANKPAYDATE VARCHAR(255),";
            SQL += "POSCOMSN VARCHAR(255),";
            SQL += "POINTCOMSN VARCHAR(255),";
            SQL += "BANKACCREF VARCHAR(255),";
            SQL += "PAYMENTTYPE VARCHAR(255),";
            SQL += "CASHACCREF VARCHAR(255),";
            SQL += "TRNET VARCHAR(255),";
            SQL += "REPAYPLANREF VARCHAR(255),";
            SQL += "DUEDIFFCOMSN VARCHAR(255),";
            SQL += "CALCTYPE VARCHAR(255),";
            SQL += "NETTOTAL VARCHAR(255),";
            SQL += "REPYPLNAPPLIED VARCHAR(255),";
            SQL += "PAYTRCURR VARCHAR(255),";
            SQL += "PAYTRRATE VARCHAR(255),";
            SQL += "PAYTRNET VARCHAR(255),";
            SQL += "BNTRCREATED VARCHAR(255),";
            SQL += "BNFCHREF VARCHAR(255),";
            SQL += "BNFLNREF VARCHAR(255),";
            SQL += "INSTALTYPE VARCHAR(255),";
            SQL += "INSTALREF VARCHAR(255),";
            SQL += "MAININSTALREF VARCHAR(255),";
            SQL += "ORGLOGOID VARCHAR(255),";
            SQL += "STLINEREF VARCHAR(255),";
            SQL += "SPECODE VARCHAR(255),";
            SQL += "CREDITCARDNUM VARCHAR(255),";
            SQL += "VALBEGDATE VARCHAR(255),";
            SQL += "RETREFNO VARCHAR(255),";
            SQL += "DOCODE VARCHAR(255),";
            SQL += "BATCHNUM VARCHAR(255),";
            SQL += "APPROVENUM VARCHAR(255),";
            SQL += "POSTERMINALNUM VARCHAR(255),";
            SQL += "CLDIFFINV VARCHAR(255),";
            SQL += "LINEEXP VARCHAR(255),";
            // The key is the only NOT NULL column, and the primary key rejects a second row with
            // the same LOGICALREF.
            SQL += "CONSTRAINT NDX_LOGOPAYTRANS_IDD PRIMARY KEY (LOGICALREF)";
            SQL += ")";

            return SQL;
        }
    }
}
