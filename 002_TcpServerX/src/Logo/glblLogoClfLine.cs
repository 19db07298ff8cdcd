/*
 * Moves one record of the LogoClfLine table between the database and the static fields of
 * LogoClfLine, which hold a single shared record. GetInfo loads a row by LOGICALREF into those
 * fields after ClearInfo has reset them to fixed defaults. LoadInfoForFatura copies values in from
 * TcpServerX.LogoFisToplam and TcpServerX.LogoInvoice, and SaveInfo or UpdateInfo write the fields
 * back through commands built with glblDbMsSQL.AddParameter. Eight extra columns are read,
 * inserted and updated only when QnSy.PropX.LogoGoVersiyon equals "Yeni". A failed write puts the
 * returned message and the SQL text into LogoClfLine.ERROR_HOLDER and the error log, then returns
 * false; CreateTable only returns statement text and runs nothing.
 */
using System;
using System.Data.SqlClient;
using Agency;

namespace Logo
{
    /// <summary>
    /// Static helpers only; the record itself lives in LogoClfLine's static fields. Each method
    /// therefore works on whatever single record is currently loaded there, and a call to GetInfo,
    /// ClearInfo or LoadInfoForFatura replaces values for every other caller that uses the same
    /// fields.
    /// </summary>
    class glblLogoClfLine
    {

        /// <summary>
        /// Returns "OK" when a row with LOGICALREF equal to Idd exists and its columns have been
        /// copied into LogoClfLine, or "YOK" when none does. On a miss the fields hold the
        /// ClearInfo defaults, because the reset runs before the query. Only the first matching row
        /// is read. Every column is stored as text through ToString, so a database NULL arrives as
        /// an empty string rather than as the ClearInfo default.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            String SQString;
            // The table name is concatenated into the text because identifiers cannot be bound as
            // parameters; only the key value goes through @Idd.
            SQString = "SELECT * FROM " + LogoClfLine.TableName;
            SQString = SQString + " WHERE LOGICALREF=@Idd";

            // The reset comes before the query so that a miss leaves a known default record
            // instead of leftovers from an earlier call. It also sets the eight version-dependent
            // fields, which keep these defaults when the version test below fails.
            ClearInfo();
            SqlDataReader Reader = null;
            // The command runs on the shared connection TcpServerX.glblDbMsSQL.conDbFirm. That
            // connection has to be open already, because this method neither opens nor closes it.
            SqlCommand Command = new SqlCommand(SQString, TcpServerX.glblDbMsSQL.conDbFirm);
            // A null Idd is bound as an empty string, so AddWithValue always gets a non-null
            // value; the lookup then returns whatever row, if any, has that key.
            Command.Parameters.AddWithValue("@Idd", Idd ?? "");
            // ExecuteReader is called without a CommandBehavior, so closing the reader later
            // leaves the shared connection open for the next command.
            Reader = Command.ExecuteReader();
            // Read moves to the first row. False means no match, and the else branch then closes
            // the reader and reports "YOK" with the defaults still in place.
            if (Reader.Read())
            {
                // Each name must exist in the result of SELECT *, because the string indexer of
                // SqlDataReader throws IndexOutOfRangeException for an unknown column. ToString
                // turns numeric, date or DBNull values into text, and DBNull becomes an empty
                // string.
                LogoClfLine.LOGICALREF = Reader["LOGICALREF"].ToString();
                LogoClfLine.CLIENTREF = Reader["CLIENTREF"].ToString();
                LogoClfLine.CLACCREF = Reader["CLACCREF"].ToString();
                LogoClfLine.CLCENTERREF = Reader["CLCENTERREF"].ToString();
                LogoClfLine.CASHCENTERREF = Reader["CASHCENTERREF"].ToString();
                LogoClfLine.CASHACCOUNTREF = Reader["CASHACCOUNTREF"].ToString();
                LogoClfLine.VIRMANREF = Reader["VIRMANREF"].ToString();
                LogoClfLine.SOURCEFREF = Reader["SOURCEFREF"].ToString();
                // DATE_ gets the provider's ToString of the stored value, so its text depends on
                // the column's type and the current culture, not on the form ClearInfo uses for
                // its default.
                LogoClfLine.DATE_ = Reader["DATE_"].ToString();
                LogoClfLine.DEPARTMENT = Reader["DEPARTMENT"].ToString();
                LogoClfLine.BRANCH = Reader["BRANCH"].ToString();
                LogoClfLine.MODULENR = Reader["MODULENR"].ToString();
                LogoClfLine.TRCODE = Reader["TRCODE"].ToString();
                LogoClfLine.LINENR = Reader["LINENR"].ToString();
                LogoClfLine.SPECODE = Reader["SPECODE"].ToString();
                LogoClfLine.CYPHCODE = Reader["CYPHCODE"].ToString();
                LogoClfLine.TRANNO = Reader["TRANNO"].ToString();
                LogoClfLine.DOCODE = Reader["DOCODE"].ToString();
                LogoClfLine.LINEEXP = Reader["LINEEXP"].ToString();
                LogoClfLine.ACCOUNTED = Reader["ACCOUNTED"].ToString();
                LogoClfLine.SIGN = Reader["SIGN"].ToString();
                LogoClfLine.AMOUNT = Reader["AMOUNT"].ToString();
                LogoClfLine.TRCURR = Reader["TRCURR"].ToString();
                LogoClfLine.TRRATE = Reader["TRRATE"].ToString();
                LogoClfLine.TRNET = Reader["TRNET"].ToString();
                LogoClfLine.REPORTRATE = Reader["REPORTRATE"].ToString();
                LogoClfLine.REPORTNET = Reader["REPORTNET"].ToString();
                LogoClfLine.EXTENREF = Reader["EXTENREF"].ToString();
                LogoClfLine.PAYDEFREF = Reader["PAYDEFREF"].ToString();
                LogoClfLine.ACCFICHEREF = Reader["ACCFICHEREF"].ToString();
                LogoClfLine.PRINTCNT = Reader["PRINTCNT"].ToString();
                LogoClfLine.CAPIBLOCK_CREATEDBY = Reader["CAPIBLOCK_CREATEDBY"].ToString();
                // Field and column share the spelling CAPIBLOCK_CREADEDDATE. The reader, the
                // INSERT column list, the UPDATE and CreateTable all use this same spelling and
                // must keep matching.
                LogoClfLine.CAPIBLOCK_CREADEDDATE = Reader["CAPIBLOCK_CREADEDDATE"].ToString();
                LogoClfLine.CAPIBLOCK_CREATEDHOUR = Reader["CAPIBLOCK_CREATEDHOUR"].ToString();
                LogoClfLine.CAPIBLOCK_CREATEDMIN = Reader["CAPIBLOCK_CREATEDMIN"].ToString();
                LogoClfLine.CAPIBLOCK_CREATEDSEC = Reader["CAPIBLOCK_CREATEDSEC"].ToString();
                LogoClfLine.CAPIBLOCK_MODIFIEDBY = Reader["CAPIBLOCK_MODIFIEDBY"].ToString();
                LogoClfLine.CAPIBLOCK_MODIFIEDDATE = Reader["CAPIBLOCK_MODIFIEDDATE"].ToString();
                LogoClfLine.CAPIBLOCK_MODIFIEDHOUR = Reader["CAPIBLOCK_MODIFIEDHOUR"].ToString();
                LogoClfLine.CAPIBLOCK_MODIFIEDMIN = Reader["CAPIBLOCK_MODIFIEDMIN"].ToString();
                LogoClfLine.CAPIBLOCK_MODIFIEDSEC = Reader["CAPIBLOCK_MODIFIEDSEC"].ToString();
                LogoClfLine.CANCELLED = Reader["CANCELLED"].ToString();
                LogoClfLine.TRGFLAG = Reader["TRGFLAG"].ToString();
                LogoClfLine.TRADINGGRP = Reader["TRADINGGRP"].ToString();
                LogoClfLine.LINEEXCTYP = Reader["LINEEXCTYP"].ToString();
                LogoClfLine.ONLYONEPAYLINE = Reader["ONLYONEPAYLINE"].ToString();
                LogoClfLine.DISCFLAG = Reader["DISCFLAG"].ToString();
                LogoClfLine.DISCRATE = Reader["DISCRATE"].ToString();
                LogoClfLine.VATRATE = Reader["VATRATE"].ToString();
                LogoClfLine.CASHAMOUNT = Reader["CASHAMOUNT"].ToString();
                LogoClfLine.DISCACCREF = Reader["DISCACCREF"].ToString();
                LogoClfLine.DISCCENREF = Reader["DISCCENREF"].ToString();
                LogoClfLine.VATRACCREF = Reader["VATRACCREF"].ToString();
                LogoClfLine.VATRCENREF = Reader["VATRCENREF"].ToString();
                LogoClfLine.PAYMENTREF = Reader["PAYMENTREF"].ToString();
                LogoClfLine.VATAMOUNT = Reader["VATAMOUNT"].ToString();
                LogoClfLine.SITEID = Reader["SITEID"].ToString();
                LogoClfLine.RECSTATUS = Reader["RECSTATUS"].ToString();
                LogoClfLine.ORGLOGICREF = Reader["ORGLOGICREF"].ToString();
                LogoClfLine.INFIDX = Reader["INFIDX"].ToString();
                LogoClfLine.POSCOMMACCREF = Reader["POSCOMMACCREF"].ToString();
                LogoClfLine.POSCOMMCENREF = Reader["POSCOMMCENREF"].ToString();
                LogoClfLine.POINTCOMMACCREF = Reader["POINTCOMMACCREF"].ToString();
                LogoClfLine.POINTCOMMCENREF = Reader["POINTCOMMCENREF"].ToString();
                LogoClfLine.CHEQINFO = Reader["CHEQINFO"].ToString();
                LogoClfLine.CREDITCNO = Reader["CREDITCNO"].ToString();
                LogoClfLine.CLPRJREF = Reader["CLPRJREF"].ToString();
                LogoClfLine.STATUS = Reader["STATUS"].ToString();
                LogoClfLine.EXIMFILEREF = Reader["EXIMFILEREF"].ToString();
                LogoClfLine.EXIMPROCNR = Reader["EXIMPROCNR"].ToString();
                LogoClfLine.MONTH_ = Reader["MONTH_"].ToString();
                LogoClfLine.YEAR_ = Reader["YEAR_"].ToString();
                LogoClfLine.FUNDSHARERAT = Reader["FUNDSHARERAT"].ToString();
                LogoClfLine.AFFECTCOLLATRL = Reader["AFFECTCOLLATRL"].ToString();
                LogoClfLine.GRPFIRMTRANS = Reader["GRPFIRMTRANS"].ToString();
                LogoClfLine.REFLVATACCREF = Reader["REFLVATACCREF"].ToString();
                LogoClfLine.REFLVATOTHACCREF = Reader["REFLVATOTHACCREF"].ToString();
                LogoClfLine.AFFECTRISK = Reader["AFFECTRISK"].ToString();
                LogoClfLine.BATCHNR = Reader["BATCHNR"].ToString();
                LogoClfLine.APPROVENR = Reader["APPROVENR"].ToString();
                LogoClfLine.BATCHNUM = Reader["BATCHNUM"].ToString();
                LogoClfLine.APPROVENUM = Reader["APPROVENUM"].ToString();
                LogoClfLine.EUVATSTATUS = Reader["EUVATSTATUS"].ToString();
                // ORGLOGOID is the last column read for every version; the block below adds the
                // rest only under the version test.
                LogoClfLine.ORGLOGOID = Reader["ORGLOGOID"].ToString();
                // The eight columns below are requested only when the flag is exactly "Yeni", an
                // ordinal, case-sensitive string comparison. With any other value they are not
                // asked for, so the query also works against a table without them. SaveInfo and
                // UpdateInfo use the same test, so reading and writing cover the same set of
                // columns.
                if (QnSy.PropX.LogoGoVersiyon == "Yeni")
                {
                    LogoClfLine.EXIMTYPE = Reader["EXIMTYPE"].ToString();
                    LogoClfLine.EIDISTFLNNR = Reader["EIDISTFLNNR"].ToString();
                    LogoClfLine.EISRVDSTTYP = Reader["EISRVDSTTYP"].ToString();
                    LogoClfLine.EXIMDISTTYP = Reader["EXIMDISTTYP"].ToString();
                    LogoClfLine.SALESMANREF = Reader["SALESMANREF"].ToString();
                    LogoClfLine.BANKACCREF = Reader["BANKACCREF"].ToString();
                    LogoClfLine.BNACCREF = Reader["BNACCREF"].ToString();
                    LogoClfLine.BNCENTERREF = Reader["BNCENTERREF"].ToString();
                }
               
                // The reader is closed through CloseReader before returning. On a connection
                // without multiple active result sets, a reader left open would make the next
                // command on conDbFirm fail.
                TcpServerX.glblDbMsSQL.CloseReader(Reader);
                return ("OK");
            }
            else
            {
                // Same close on the miss path, so neither outcome leaves the reader open.
                TcpServerX.glblDbMsSQL.CloseReader(Reader);
                return ("YOK");
            }
        }//public static string GetInfo()


        /// <summary>
        /// Inserts the current LogoClfLine record as a new row and returns true on success. The new
        /// key comes from GetMaxRecordNo and is kept in Idd, not taken from the LOGICALREF field;
        /// LOGICALREF is set to that key only after the insert succeeds. The column list and the
        /// value list are built in two passes that must keep the same order and the same count, so
        /// a new column has to be added in both passes under the same version test.
        /// </summary>
        public static Boolean SaveInfo()
        {
            // The command starts with no text and no connection. AddParameter attaches one
            // parameter per value to it, and ExecuteSql then gets both the statement text and this
            // command.
            SqlCommand command = new SqlCommand();
            String SQString;
            // The table name is concatenated directly; only column values go through parameters.
            SQString = "INSERT INTO " + LogoClfLine.TableName;

            // In the column list every name ends with a comma except ORGLOGOID. The optional block
            // therefore opens with a comma and its last name has none, so the list is well formed
            // with or without the flag.
            SQString = SQString + "(";
            
            // LOGICALREF comes first in the list; the first value in the VALUES pass is Idd, not
            // the LOGICALREF field.
            SQString += "LOGICALREF,";
            SQString += "CLIENTREF,";
            SQString += "CLACCREF,";
            SQString += "CLCENTERREF,";
            SQString += "CASHCENTERREF,";
            SQString += "CASHACCOUNTREF,";
            SQString += "VIRMANREF,";
            SQString += "SOURCEFREF,";
            SQString += "DATE_,";
            SQString += "DEPARTMENT,";
            SQString += "BRANCH,";
            SQString += "MODULENR,";
            SQString += "TRCODE,";
            SQString += "LINENR,";
            SQString += "SPECODE,";
            SQString += "CYPHCODE,";
            SQString += "TRANNO,";
            SQString += "DOCODE,";
            SQString += "LINEEXP,";
            SQString += "ACCOUNTED,";
            SQString += "SIGN,";
            SQString += "AMOUNT,";
            SQString += "TRCURR,";
            SQString += "TRRATE,";
            SQString += "TRNET,";
            SQString += "REPORTRATE,";
            SQString += "REPORTNET,";
            SQString += "EXTENREF,";
            SQString += "PAYDEFREF,";
            SQString += "ACCFICHEREF,";
            SQString += "PRINTCNT,";
            SQString += "CAPIBLOCK_CREATEDBY,";
            SQString += "CAPIBLOCK_CREADEDDATE,";
            SQString += "CAPIBLOCK_CREATEDHOUR,";
            SQString += "CAPIBLOCK_CREATEDMIN,";
            SQString += "CAPIBLOCK_CREATEDSEC,";
            SQString += "CAPIBLOCK_MODIFIEDBY,";
            SQString += "CAPIBLOCK_MODIFIEDDATE,";
            SQString += "CAPIBLOCK_MODIFIEDHOUR,";
            SQString += "CAPIBLOCK_MODIFIEDMIN,";
            SQString += "CAPIBLOCK_MODIFIEDSEC,";
            SQString += "CANCELLED,";
            SQString += "TRGFLAG,";
            SQString += "TRADINGGRP,";
            SQString += "LINEEXCTYP,";
            SQString += "ONLYONEPAYLINE,";
            SQString += "DISCFLAG,";
            SQString += "DISCRATE,";
            SQString += "VATRATE,";
            SQString += "CASHAMOUNT,";
            SQString += "DISCACCREF,";
            SQString += "DISCCENREF,";
            SQString += "VATRACCREF,";
            SQString += "VATRCENREF,";
            SQString += "PAYMENTREF,";
            SQString += "VATAMOUNT,";
            SQString += "SITEID,";
            SQString += "RECSTATUS,";
            SQString += "ORGLOGICREF,";
            SQString += "INFIDX,";
            SQString += "POSCOMMACCREF,";
            SQString += "POSCOMMCENREF,";
            SQString += "POINTCOMMACCREF,";
            SQString += "POINTCOMMCENREF,";
            SQString += "CHEQINFO,";
            SQString += "CREDITCNO,";
            SQString += "CLPRJREF,";
            SQString += "STATUS,";
            SQString += "EXIMFILEREF,";
            SQString += "EXIMPROCNR,";
            SQString += "MONTH_,";
            SQString += "YEAR_,";
            SQString += "FUNDSHARERAT,";
            SQString += "AFFECTCOLLATRL,";
            SQString += "GRPFIRMTRANS,";
            SQString += "REFLVATACCREF,";
            SQString += "REFLVATOTHACCREF,";
            SQString += "AFFECTRISK,";
            SQString += "BATCHNR,";
            SQString += "APPROVENR,";
            SQString += "BATCHNUM,";
            SQString += "APPROVENUM,";
            SQString += "EUVATSTATUS,";
            // No trailing comma here, because without the flag the list closes right after this
            // name.
            SQString += "ORGLOGOID";
            // This is the same test as in the VALUES pass further down; the column and value
            // counts only match because both passes read the same flag.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                // The leading comma joins EXIMTYPE onto ORGLOGOID, and BNCENTERREF at the end has
                // no comma so that ") VALUES(" can follow.
                SQString += ",EXIMTYPE,";
                SQString += "EIDISTFLNNR,";
                SQString += "EISRVDSTTYP,";
                SQString += "EXIMDISTTYP,";
                SQString += "SALESMANREF,";
                SQString += "BANKACCREF,";
                SQString += "BNACCREF,";
                SQString += "BNCENTERREF";
            }
            // This closes the column list and opens the value list; without the flag the text so
            // far ends "...,ORGLOGOID) VALUES(".
            SQString += ") VALUES(";
          
            // Idd supplies the key value. It is whatever GetMaxRecordNo returns for LOGICALREF in
            // this table, with 0 as its third argument, turned into text. It stays in Idd even if
            // the insert fails, and UpdateInfo later uses Idd in its WHERE clause.
            LogoClfLine.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoClfLine.TableName, 0).ToString();

            // This first value pairs with LOGICALREF. AddParameter registers the value on command
            // and returns the text that is spliced into the statement at this position.
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.Idd) + ",";
            
            // From here on each value follows its column in exactly the order of the list above.
            // Swapping two values of compatible types would store data in the wrong columns and
            // raise no error.
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLIENTREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLCENTERREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHCENTERREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHACCOUNTREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VIRMANREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SOURCEFREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DATE_) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DEPARTMENT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BRANCH) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.MODULENR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRCODE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINENR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SPECODE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CYPHCODE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRANNO) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DOCODE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINEEXP) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ACCOUNTED) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SIGN) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AMOUNT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRCURR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRRATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRNET) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REPORTRATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REPORTNET) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXTENREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PAYDEFREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ACCFICHEREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PRINTCNT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDBY) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREADEDDATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDHOUR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDMIN) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDSEC) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDBY) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDDATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDHOUR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDMIN) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDSEC) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CANCELLED) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRGFLAG) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRADINGGRP) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINEEXCTYP) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ONLYONEPAYLINE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCFLAG) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCRATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRATE) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHAMOUNT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCCENREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRCENREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PAYMENTREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATAMOUNT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SITEID) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.RECSTATUS) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ORGLOGICREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.INFIDX) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POSCOMMACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POSCOMMCENREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POINTCOMMACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POINTCOMMCENREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CHEQINFO) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CREDITCNO) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLPRJREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.STATUS) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMFILEREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMPROCNR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.MONTH_) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.YEAR_) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.FUNDSHARERAT) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AFFECTCOLLATRL) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.GRPFIRMTRANS) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REFLVATACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REFLVATOTHACCREF) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AFFECTRISK) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BATCHNR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.APPROVENR) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BATCHNUM) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.APPROVENUM) + ",";
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EUVATSTATUS) + ",";
            // ORGLOGOID's value is the last one for every version and has no trailing comma,
            // mirroring the column list.
            SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ORGLOGOID);    
            // Same flag test as the column pass, so the eight extra values appear only when their
            // columns were named.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                // The leading comma joins these eight values onto ORGLOGOID. With the flag set,
                // the value list then has the same eight extra entries in the same order as the
                // column list.
                SQString = SQString + "," + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMTYPE) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EIDISTFLNNR) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EISRVDSTTYP) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMDISTTYP) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SALESMANREF) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BANKACCREF) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BNACCREF) + ",";
                SQString = SQString + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BNCENTERREF);
            }
            // Closes the value list and ends the statement with a semicolon.
            SQString += ");";
            // ExecuteSql gets 0 as its first argument, the built text and the command that carries
            // the parameters. The returned string is the only success signal.
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString, command);
            // Any result other than the exact text "OK" counts as failure, and the whole returned
            // text is treated as the error message.
            if (!(rettxt).Equals("OK"))
            {
                // The message joins a fixed tag, the returned text and the full statement as
                // built, so the log shows which column layout, with or without the eight extra
                // columns, was attempted.
                LogoClfLine.ERROR_HOLDER = "[HATA LogoClfLine-INS-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);
                return (false);
            }
            else
            {                             
                // LOGICALREF takes the new key only here. After a failure LOGICALREF still holds
                // its earlier value while Idd already holds the key that was tried.
                LogoClfLine.LOGICALREF = LogoClfLine.Idd;
                return (true);
            }
        }

        /// <summary>
        /// Overwrites every listed column of the row whose LOGICALREF equals LogoClfLine.Idd with
        /// the current field values, and returns true when ExecuteSql returns "OK". Idd must hold
        /// the target key beforehand: SaveInfo sets it, but GetInfo fills LOGICALREF and leaves Idd
        /// as it was. The result depends only on the returned string, so an update that matches no
        /// row is not told apart here.
        /// </summary>
        public static Boolean UpdateInfo()
        {
            // A fresh command collects the parameters for this one statement; it is passed to
            // ExecuteSql together with the text.
            SqlCommand command = new SqlCommand();
            String SQString;
            // SET is followed by one "name =value," pair per column, built in the same fixed order
            // as the INSERT.
            SQString = "UPDATE " + LogoClfLine.TableName + " SET ";
            // LOGICALREF is also assigned from the fields. If LOGICALREF and Idd differ, the row's
            // key changes to LOGICALREF; if they are equal, the key stays the same.
            SQString = SQString + "LOGICALREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LOGICALREF) + ",";
            SQString = SQString + "CLIENTREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLIENTREF) + ",";
            SQString = SQString + "CLACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLACCREF) + ",";
            SQString = SQString + "CLCENTERREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLCENTERREF) + ",";
            SQString = SQString + "CASHCENTERREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHCENTERREF) + ",";
            SQString = SQString + "CASHACCOUNTREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHACCOUNTREF) + ",";
            SQString = SQString + "VIRMANREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VIRMANREF) + ",";
            SQString = SQString + "SOURCEFREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SOURCEFREF) + ",";
            SQString = SQString + "DATE_ =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DATE_) + ",";
            SQString = SQString + "DEPARTMENT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DEPARTMENT) + ",";
            SQString = SQString + "BRANCH =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BRANCH) + ",";
            SQString = SQString + "MODULENR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.MODULENR) + ",";
            SQString = SQString + "TRCODE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRCODE) + ",";
            SQString = SQString + "LINENR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINENR) + ",";
            SQString = SQString + "SPECODE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SPECODE) + ",";
            SQString = SQString + "CYPHCODE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CYPHCODE) + ",";
            SQString = SQString + "TRANNO =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRANNO) + ",";
            SQString = SQString + "DOCODE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DOCODE) + ",";
            SQString = SQString + "LINEEXP =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINEEXP) + ",";
            SQString = SQString + "ACCOUNTED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ACCOUNTED) + ",";
            SQString = SQString + "SIGN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SIGN) + ",";
            SQString = SQString + "AMOUNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AMOUNT) + ",";
            SQString = SQString + "TRCURR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRCURR) + ",";
            SQString = SQString + "TRRATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRRATE) + ",";
            SQString = SQString + "TRNET =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRNET) + ",";
            SQString = SQString + "REPORTRATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REPORTRATE) + ",";
            SQString = SQString + "REPORTNET =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REPORTNET) + ",";
            SQString = SQString + "EXTENREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXTENREF) + ",";
            SQString = SQString + "PAYDEFREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PAYDEFREF) + ",";
            SQString = SQString + "ACCFICHEREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ACCFICHEREF) + ",";
            SQString = SQString + "PRINTCNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PRINTCNT) + ",";
            SQString = SQString + "CAPIBLOCK_CREATEDBY =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDBY) + ",";
            SQString = SQString + "CAPIBLOCK_CREADEDDATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREADEDDATE) + ",";
            SQString = SQString + "CAPIBLOCK_CREATEDHOUR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDHOUR) + ",";
            SQString = SQString + "CAPIBLOCK_CREATEDMIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDMIN) + ",";
            SQString = SQString + "CAPIBLOCK_CREATEDSEC =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_CREATEDSEC) + ",";
            SQString = SQString + "CAPIBLOCK_MODIFIEDBY =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDBY) + ",";
            SQString = SQString + "CAPIBLOCK_MODIFIEDDATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDDATE) + ",";
            SQString = SQString + "CAPIBLOCK_MODIFIEDHOUR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDHOUR) + ",";
            SQString = SQString + "CAPIBLOCK_MODIFIEDMIN =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDMIN) + ",";
            SQString = SQString + "CAPIBLOCK_MODIFIEDSEC =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CAPIBLOCK_MODIFIEDSEC) + ",";
            SQString = SQString + "CANCELLED =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CANCELLED) + ",";
            SQString = SQString + "TRGFLAG =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRGFLAG) + ",";
            SQString = SQString + "TRADINGGRP =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.TRADINGGRP) + ",";
            SQString = SQString + "LINEEXCTYP =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.LINEEXCTYP) + ",";
            SQString = SQString + "ONLYONEPAYLINE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ONLYONEPAYLINE) + ",";
            SQString = SQString + "DISCFLAG =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCFLAG) + ",";
            SQString = SQString + "DISCRATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCRATE) + ",";
            SQString = SQString + "VATRATE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRATE) + ",";
            SQString = SQString + "CASHAMOUNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CASHAMOUNT) + ",";
            SQString = SQString + "DISCACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCACCREF) + ",";
            SQString = SQString + "DISCCENREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.DISCCENREF) + ",";
            SQString = SQString + "VATRACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRACCREF) + ",";
            SQString = SQString + "VATRCENREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATRCENREF) + ",";
            SQString = SQString + "PAYMENTREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.PAYMENTREF) + ",";
            SQString = SQString + "VATAMOUNT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.VATAMOUNT) + ",";
            SQString = SQString + "SITEID =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SITEID) + ",";
            SQString = SQString + "RECSTATUS =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.RECSTATUS) + ",";
            SQString = SQString + "ORGLOGICREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ORGLOGICREF) + ",";
            SQString = SQString + "INFIDX =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.INFIDX) + ",";
            SQString = SQString + "POSCOMMACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POSCOMMACCREF) + ",";
            SQString = SQString + "POSCOMMCENREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POSCOMMCENREF) + ",";
            SQString = SQString + "POINTCOMMACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POINTCOMMACCREF) + ",";
            SQString = SQString + "POINTCOMMCENREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.POINTCOMMCENREF) + ",";
            SQString = SQString + "CHEQINFO =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CHEQINFO) + ",";
            SQString = SQString + "CREDITCNO =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CREDITCNO) + ",";
            SQString = SQString + "CLPRJREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.CLPRJREF) + ",";
            SQString = SQString + "STATUS =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.STATUS) + ",";
            SQString = SQString + "EXIMFILEREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMFILEREF) + ",";
            SQString = SQString + "EXIMPROCNR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMPROCNR) + ",";
            SQString = SQString + "MONTH_ =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.MONTH_) + ",";
            SQString = SQString + "YEAR_ =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.YEAR_) + ",";
            SQString = SQString + "FUNDSHARERAT =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.FUNDSHARERAT) + ",";
            SQString = SQString + "AFFECTCOLLATRL =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AFFECTCOLLATRL) + ",";
            SQString = SQString + "GRPFIRMTRANS =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.GRPFIRMTRANS) + ",";
            SQString = SQString + "REFLVATACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REFLVATACCREF) + ",";
            SQString = SQString + "REFLVATOTHACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.REFLVATOTHACCREF) + ",";
            SQString = SQString + "AFFECTRISK =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.AFFECTRISK) + ",";
            SQString = SQString + "BATCHNR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BATCHNR) + ",";
            SQString = SQString + "APPROVENR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.APPROVENR) + ",";
            SQString = SQString + "BATCHNUM =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BATCHNUM) + ",";
            SQString = SQString + "APPROVENUM =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.APPROVENUM) + ",";
            SQString = SQString + "EUVATSTATUS =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EUVATSTATUS) + ",";        
            // This is the last fixed assignment and has no trailing comma, so the optional block
            // has to begin with a comma.
            SQString = SQString + "ORGLOGOID =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.ORGLOGOID);
            // Same version test as in GetInfo and SaveInfo. Without "Yeni" the eight extra columns
            // are left out of SET and keep their stored values.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                // The leading comma separates this pair from ORGLOGOID's, and the final pair below
                // ends without a comma before WHERE.
                SQString = SQString + ",EXIMTYPE =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMTYPE) + ",";
                SQString = SQString + "EIDISTFLNNR =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EIDISTFLNNR) + ",";
                SQString = SQString + "EISRVDSTTYP =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EISRVDSTTYP) + ",";
                SQString = SQString + "EXIMDISTTYP =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.EXIMDISTTYP) + ",";
                SQString = SQString + "SALESMANREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.SALESMANREF) + ",";
                SQString = SQString + "BANKACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BANKACCREF) + ",";
                SQString = SQString + "BNACCREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BNACCREF) + ",";
                SQString = SQString + "BNCENTERREF =" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.BNCENTERREF);
            }

            // The key parameter is added after all SET parameters, so it is the last parameter on
            // command. WHERE starts with a space because the SET list ends without one.
            SQString = SQString + " WHERE LOGICALREF=" + TcpServerX.glblDbMsSQL.AddParameter(command, LogoClfLine.Idd);
            // Same call shape as in SaveInfo: a 0 first argument, the text and the command with
            // its parameters.
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString, command);
            if (!(rettxt).Equals("OK"))
            {
                // The "UPD-1" tag separates update failures from the "INS-1" insert failures in
                // the error log.
                LogoClfLine.ERROR_HOLDER = "[HATA LogoClfLine-UPD-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);

                return (false);
            }
            else
                return (true);

        }



        /// <summary>
        /// Deletes the row whose LOGICALREF equals Idd and returns true when ExecuteSql returns
        /// "OK". Unlike the other writers, it puts the key into the SQL text as a quoted literal
        /// instead of binding a parameter, and it calls the ExecuteSql overload that takes no
        /// command. It leaves the LogoClfLine fields alone, except ERROR_HOLDER on failure.
        /// </summary>
        public static Boolean DeleteInfo(string Idd)
        {
            String SQString;
            SQString = "DELETE FROM " + LogoClfLine.TableName;
            // Every single quote in the key is doubled and the whole value is wrapped in quotes.
            // For example, 12 becomes '12' and a'b becomes 'a''b', so the comparison is made
            // against a string literal.
            SQString = SQString + " WHERE LOGICALREF ='" + Convert.ToString(Idd).Replace("'", "''") + "'";
            // The two-argument overload runs the text as it stands, with 0 as the first argument
            // as in the other writers.
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString);
            if (!(rettxt.Equals("OK")))
            {
                // This tag lacks the LogoClfLine name that the insert and update tags carry, so a
                // search of the log by class name finds only insert and update failures.
                LogoClfLine.ERROR_HOLDER = "[HATA DEL-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);

                return (false);
                
            }
            else
                return (true);
        }


        /// <summary>
        /// Fills part of the LogoClfLine fields from the two header records
        /// TcpServerX.LogoFisToplam and TcpServerX.LogoInvoice, which must already hold the wanted
        /// values. Only the fields listed here are assigned, and every other field keeps its
        /// current value, so a ClearInfo call beforehand gives defaults for the rest. Nothing is
        /// written to the database; SaveInfo does that afterwards.
        /// </summary>
        public static void LoadInfoForFatura()
        {
            // SOURCEFREF is set here and again at the end from LogoInvoice.LOGICALREF, and the
            // later assignment is the one that remains.
            LogoClfLine.SOURCEFREF = TcpServerX.LogoFisToplam.LOGICALREF;
            LogoClfLine.DATE_ = TcpServerX.LogoFisToplam.DATE_;
            // TRANNO gets the fixed eight-character text "00000000" rather than a value from
            // either header record.
            LogoClfLine.TRANNO = "00000000";
            LogoClfLine.DOCODE = TcpServerX.LogoFisToplam.DOCODE;
            // AMOUNT takes LogoFisToplam's NETTOTAL, while TRNET, REPORTRATE and REPORTNET below
            // are copied field for field under the same names.
            LogoClfLine.AMOUNT = TcpServerX.LogoFisToplam.NETTOTAL;
            LogoClfLine.TRNET = TcpServerX.LogoFisToplam.TRNET;
            // The creation user and time fields are copied from LogoFisToplam, so they replace the
            // fixed ClearInfo defaults.
            LogoClfLine.CAPIBLOCK_CREATEDBY = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDBY;
            LogoClfLine.CAPIBLOCK_CREADEDDATE = TcpServerX.LogoFisToplam.CAPIBLOCK_CREADEDDATE;
            LogoClfLine.CAPIBLOCK_CREATEDHOUR = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDHOUR;
            LogoClfLine.CAPIBLOCK_CREATEDMIN = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDMIN;
            LogoClfLine.CAPIBLOCK_CREATEDSEC = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDSEC;
            // Month and year come from GetCurrentMonth and GetCurrentYear, not from DATE_, so they
            // follow the current clock even when DATE_ falls in another period.
            LogoClfLine.MONTH_ = QnSy.glblFunc.GetCurrentMonth();
            LogoClfLine.YEAR_ = QnSy.glblFunc.GetCurrentYear();
            LogoClfLine.REPORTRATE = TcpServerX.LogoFisToplam.REPORTRATE;
            LogoClfLine.REPORTNET = TcpServerX.LogoFisToplam.REPORTNET;
            // CLIENTREF is copied from LogoFisToplam.
            LogoClfLine.CLIENTREF = TcpServerX.LogoFisToplam.CLIENTREF;
            // This overrides the SOURCEFREF set at the top of the method, so the line ends up
            // pointing at LogoInvoice's LOGICALREF rather than LogoFisToplam's.
            LogoClfLine.SOURCEFREF = TcpServerX.LogoInvoice.LOGICALREF;
            // PAYDEFREF comes from LogoInvoice; no other field here is taken from it.
            LogoClfLine.PAYDEFREF = TcpServerX.LogoInvoice.PAYDEFREF;
        }

        /// <summary>
        /// Sets each field that GetInfo reads, including the eight version-dependent ones, to a
        /// fixed default. Idd, TableName and ERROR_HOLDER are not touched. GetInfo calls it first,
        /// so a missed lookup leaves exactly these values, and a SaveInfo right after ClearInfo
        /// would write them apart from the key.
        /// </summary>
        public static void ClearInfo()
        {            
            // LOGICALREF starts at "0". SaveInfo does not use it as the key, because the inserted
            // key comes from Idd.
            LogoClfLine.LOGICALREF = "0";
            LogoClfLine.CLIENTREF = "0";
            LogoClfLine.CLACCREF = "0";
            LogoClfLine.CLCENTERREF = "0";
            LogoClfLine.CASHCENTERREF = "0";
            LogoClfLine.CASHACCOUNTREF = "0";
            LogoClfLine.VIRMANREF = "0";
            LogoClfLine.SOURCEFREF = "0";
            LogoClfLine.DATE_ = "20110101";
            LogoClfLine.DEPARTMENT = "0";
            LogoClfLine.BRANCH = "0";
            // MODULENR and TRCODE get fixed non-zero defaults, unlike most reference fields here,
            // which start at "0".
            LogoClfLine.MODULENR = "4";
            LogoClfLine.TRCODE = "38";
            LogoClfLine.LINENR = "0";
            // Text-like fields such as SPECODE, CYPHCODE, TRANNO, DOCODE and LINEEXP default to
            // empty strings, while numeric-looking ones default to "0".
            LogoClfLine.SPECODE = "";
            LogoClfLine.CYPHCODE = "";
            LogoClfLine.TRANNO = "";
            LogoClfLine.DOCODE = "";
            LogoClfLine.LINEEXP = "";
            LogoClfLine.ACCOUNTED = "0";
            LogoClfLine.SIGN = "0";
            LogoClfLine.AMOUNT = "0";
            LogoClfLine.TRCURR = "0";
            LogoClfLine.TRRATE = "0";
            LogoClfLine.TRNET = "0";
            LogoClfLine.REPORTRATE = "0";
            LogoClfLine.REPORTNET = "0";
            LogoClfLine.EXTENREF = "0";
            LogoClfLine.PAYDEFREF = "0";
            LogoClfLine.ACCFICHEREF = "0";
            LogoClfLine.PRINTCNT = "0";
            // CAPIBLOCK_CREATEDBY and the creation hour, minute and second start non-zero, while
            // every modification field except CAPIBLOCK_MODIFIEDDATE starts at "0".
            LogoClfLine.CAPIBLOCK_CREATEDBY = "1";
            LogoClfLine.CAPIBLOCK_CREADEDDATE = "20110101";
            LogoClfLine.CAPIBLOCK_CREATEDHOUR = "10";
            LogoClfLine.CAPIBLOCK_CREATEDMIN = "20";
            LogoClfLine.CAPIBLOCK_CREATEDSEC = "30";
            LogoClfLine.CAPIBLOCK_MODIFIEDBY = "0";
            // CAPIBLOCK_MODIFIEDDATE holds the four-letter text "NULL", not a null reference, so
            // the field is still a non-null string like the others.
            LogoClfLine.CAPIBLOCK_MODIFIEDDATE = "NULL";
            LogoClfLine.CAPIBLOCK_MODIFIEDHOUR = "0";
            LogoClfLine.CAPIBLOCK_MODIFIEDMIN = "0";
            LogoClfLine.CAPIBLOCK_MODIFIEDSEC = "0";
            LogoClfLine.CANCELLED = "0";
            LogoClfLine.TRGFLAG = "0";
            LogoClfLine.TRADINGGRP = "";
            LogoClfLine.LINEEXCTYP = "0";
            LogoClfLine.ONLYONEPAYLINE = "0";
            LogoClfLine.DISCFLAG = "0";
            LogoClfLine.DISCRATE = "0";
            LogoClfLine.VATRATE = "0";
            LogoClfLine.CASHAMOUNT = "0";
            LogoClfLine.DISCACCREF = "0";
            LogoClfLine.DISCCENREF = "0";
            LogoClfLine.VATRACCREF = "0";
            LogoClfLine.VATRCENREF = "0";
            LogoClfLine.PAYMENTREF = "0";
            LogoClfLine.VATAMOUNT = "0";
            LogoClfLine.SITEID = "0";
            LogoClfLine.RECSTATUS = "0";
            LogoClfLine.ORGLOGICREF = "0";
            LogoClfLine.INFIDX = "0";
            LogoClfLine.POSCOMMACCREF = "0";
            LogoClfLine.POSCOMMCENREF = "0";
            LogoClfLine.POINTCOMMACCREF = "0";
            LogoClfLine.POINTCOMMCENREF = "0";
            LogoClfLine.CHEQINFO = "";
            LogoClfLine.CREDITCNO = "";
            LogoClfLine.CLPRJREF = "0";
            LogoClfLine.STATUS = "0";
            LogoClfLine.EXIMFILEREF = "0";
            LogoClfLine.EXIMPROCNR = "0";
            // MONTH_ and YEAR_ have fixed defaults here; LoadInfoForFatura replaces them with the
            // current month and year.
            LogoClfLine.MONTH_ = "1";
            LogoClfLine.YEAR_ = "2011";
            LogoClfLine.FUNDSHARERAT = "0";
            LogoClfLine.AFFECTCOLLATRL = "0";
            LogoClfLine.GRPFIRMTRANS = "0";
            LogoClfLine.REFLVATACCREF = "0";
            LogoClfLine.REFLVATOTHACCREF = "0";
            // AFFECTRISK is one of the few fields that default to "1" instead of "0" or empty.
            LogoClfLine.AFFECTRISK = "1";
            LogoClfLine.BATCHNR = "0";
            LogoClfLine.APPROVENR = "0";
            LogoClfLine.BATCHNUM = "";
            LogoClfLine.APPROVENUM = "";
            LogoClfLine.EUVATSTATUS = "0";
            // ORGLOGOID defaults to an empty string and is the last field used by every version.
            LogoClfLine.ORGLOGOID = "";
            // These eight are reset whatever the version flag says, so they hold these defaults
            // whenever a GetInfo without "Yeni" skips reading them.
            LogoClfLine.EXIMTYPE = "0";
            LogoClfLine.EIDISTFLNNR = "0";
            LogoClfLine.EISRVDSTTYP = "0";
            LogoClfLine.EXIMDISTTYP = "0";
            LogoClfLine.SALESMANREF = "0";
            LogoClfLine.BANKACCREF = "0";
            LogoClfLine.BNACCREF = "0";
            LogoClfLine.BNCENTERREF = "0";
        }

        /// <summary>
        /// Returns a CREATE TABLE statement for LogoClfLine.TableName without running it; the
        /// caller decides where to execute it. Every data column is VARCHAR(255), so values are
        /// stored as the same text the fields hold. The eight version-dependent columns are always
        /// included, so a table made from this text has every column that GetInfo, SaveInfo and
        /// UpdateInfo name under either flag setting.
        /// </summary>
        public static string CreateTable()
        {
            String SQString;
            SQString = "";

            // Starts from an empty string, then opens the column list with the configured table
            // name.
            SQString = SQString + "CREATE TABLE " + LogoClfLine.TableName + " (";
            // Idd is the only integer column, the only NOT NULL one and the primary key. GetInfo,
            // SaveInfo, UpdateInfo and DeleteInfo all find rows by LOGICALREF instead, and none of
            // their statements names Idd.
            SQString += "Idd  integer NOT NULL,";
            // LOGICALREF is plain VARCHAR(255) with no key or uniqueness constraint in this
            // statement.
            SQString += "LOGICALREF VARCHAR(255),";
            SQString += "CLIENTREF VARCHAR(255),";
            SQString += "CLACCREF VARCHAR(255),";
            SQString += "CLCENTERREF VARCHAR(255),";
            SQString += "CASHCENTERREF VARCHAR(255),";
            SQString += "CASHACCOUNTREF VARCHAR(255),";
            SQString += "VIRMANREF VARCHAR(255),";
            SQString += "SOURCEFREF VARCHAR(255),";
            SQString += "DATE_ VARCHAR(255),";
            SQString += "DEPARTMENT VARCHAR(255),";
            SQString += "BRANCH VARCHAR(255),";
            SQString += "MODULENR VARCHAR(255),";
            SQString += "TRCODE VARCHAR(255),";
            SQString += "LINENR VARCHAR(255),";
            SQString += "SPECODE VARCHAR(255),";
            SQString += "CYPHCODE VARCHAR(255),";
            SQString += "TRANNO VARCHAR(255),";
            SQString += "DOCODE VARCHAR(255),";
            SQString += "LINEEXP VARCHAR(255),";
            SQString += "ACCOUNTED VARCHAR(255),";
            SQString += "SIGN VARCHAR(255),";
            SQString += "AMOUNT VARCHAR(255),";
            SQString += "TRCURR VARCHAR(255),";
            SQString += "TRRATE VARCHAR(255),";
            SQString += "TRNET VARCHAR(255),";
            SQString += "REPORTRATE VARCHAR(255),";
            SQString += "REPORTNET VARCHAR(255),";
            SQString += "EXTENREF VARCHAR(255),";
            SQString += "PAYDEFREF VARCHAR(255),";
            SQString += "ACCFICHEREF VARCHAR(255),";
            SQString += "PRINTCNT VARCHAR(255),";
            SQString += "CAPIBLOCK_CREATEDBY VARCHAR(255),";
            SQString += "CAPIBLOCK_CREADEDDATE VARCHAR(255),";
            SQString += "CAPIBLOCK_CREATEDHOUR VARCHAR(255),";
            SQString += "CAPIBLOCK_CREATEDMIN VARCHAR(255),";
            SQString += "CAPIBLOCK_CREATEDSEC VARCHAR(255),";
            SQString += "CAPIBLOCK_MODIFIEDBY VARCHAR(255),";
            SQString += "CAPIBLOCK_MODIFIEDDATE VARCHAR(255),";
            SQString += "CAPIBLOCK_MODIFIEDHOUR VARCHAR(255),";
            SQString += "CAPIBLOCK_MODIFIEDMIN VARCHAR(255),";
            SQString += "CAPIBLOCK_MODIFIEDSEC VARCHAR(255),";
            SQString += "CANCELLED VARCHAR(255),";
            SQString += "TRGFLAG VARCHAR(255),";
            SQString += "TRADINGGRP VARCHAR(255),";
            SQString += "LINEEXCTYP VARCHAR(255),";
            SQString += "ONLYONEPAYLINE VARCHAR(255),";
            SQString += "DISCFLAG VARCHAR(255),";
            SQString += "DISCRATE VARCHAR(255),";
            SQString += "VATRATE VARCHAR(255),";
            SQString += "CASHAMOUNT VARCHAR(255),";
            SQString += "DISCACCREF VARCHAR(255),";
            SQString += "DISCCENREF VARCHAR(255),";
            SQString += "VATRACCREF VARCHAR(255),";
            SQString += "VATRCENREF VARCHAR(255),";
            SQString += "PAYMENTREF VARCHAR(255),";
            SQString += "VATAMOUNT VARCHAR(255),";
            SQString += "SITEID VARCHAR(255),";
            SQString += "RECSTATUS VARCHAR(255),";
            SQString += "ORGLOGICREF VARCHAR(255),";
            SQString += "INFIDX VARCHAR(255),";
            SQString += "POSCOMMACCREF VARCHAR(255),";
            SQString += "POSCOMMCENREF VARCHAR(255),";
            SQString += "POINTCOMMACCREF VARCHAR(255),";
            SQString += "POINTCOMMCENREF VARCHAR(255),";
            SQString += "CHEQINFO VARCHAR(255),";
            SQString += "CREDITCNO VARCHAR(255),";
            SQString += "CLPRJREF VARCHAR(255),";
            SQString += "STATUS VARCHAR(255),";
            SQString += "EXIMFILEREF VARCHAR(255),";
            SQString += "EXIMPROCNR VARCHAR(255),";
            SQString += "MONTH_ VARCHAR(255),";
            SQString += "YEAR_ VARCHAR(255),";
            SQString += "FUNDSHARERAT VARCHAR(255),";
            SQString += "AFFECTCOLLATRL VARCHAR(255),";
            SQString += "GRPFIRMTRANS VARCHAR(255),";
            SQString += "REFLVATACCREF VARCHAR(255),";
            SQString += "REFLVATOTHACCREF VARCHAR(255),";
            SQString += "AFFECTRISK VARCHAR(255),";
            SQString += "BATCHNR VARCHAR(255),";
            SQString += "APPROVENR VARCHAR(255),";
            SQString += "BATCHNUM VARCHAR(255),";
            SQString += "APPROVENUM VARCHAR(255),";
            SQString += "EUVATSTATUS VARCHAR(255),";
            SQString += "ORGLOGOID VARCHAR(255),";
            // The version-dependent columns follow ORGLOGOID in the same order used by the reader,
            // the INSERT and the UPDATE.
            SQString += "EXIMTYPE VARCHAR(255),";
            SQString += "EIDISTFLNNR VARCHAR(255),";
            SQString += "EISRVDSTTYP VARCHAR(255),";
            SQString += "EXIMDISTTYP VARCHAR(255),";
            SQString += "SALESMANREF VARCHAR(255),";
            SQString += "BANKACCREF VARCHAR(255),";
            SQString += "BNACCREF VARCHAR(255),";
            SQString += "BNCENTERREF VARCHAR(255),";  
            // Names a primary-key constraint on Idd and closes the column list; the text has no
            // terminating semicolon.
            SQString += "CONSTRAINT NDX_LOGOCLFLİNE_IDD PRIMARY KEY (Idd) )";


            // Only the text is returned, so any error from running it surfaces wherever the caller
            // executes it.
            return (SQString);

        }

    }

}
