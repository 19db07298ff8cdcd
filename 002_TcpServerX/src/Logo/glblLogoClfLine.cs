using System;
using System.Data.SqlClient;
using Agency;

namespace Logo
{
    /// <summary>
    /// Static helpers that load, insert, update and delete one row of LogoClfLine.TableName. They
    /// keep that row in the static fields of LogoClfLine, so every method here reads or writes one
    /// shared record. Calls that overlap on different threads would see each other's field values,
    /// so callers must run them one at a time.
    /// </summary>
    class glblLogoClfLine
    {

        /// <summary>
        /// Loads the row whose LOGICALREF equals Idd into the LogoClfLine fields. Returns "OK" when
        /// a row is found and "YOK" when none is. A null Idd is sent as an empty string, so it
        /// matches nothing and returns "YOK" rather than throwing.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            String SQString;
            SQString = "SELECT * FROM " + LogoClfLine.TableName;
            SQString = SQString + " WHERE LOGICALREF=@Idd";

            // The reset has to come before the read. When no row matches, callers then get the
            // ClearInfo defaults and not fields left over from an earlier record.
            ClearInfo();
            SqlDataReader Reader = null;
            SqlCommand Command = new SqlCommand(SQString, TcpServerX.glblDbMsSQL.conDbFirm);
            Command.Parameters.AddWithValue("@Idd", Idd ?? "");
            // Only the first row is used. Any further rows with the same LOGICALREF are ignored.
            Reader = Command.ExecuteReader();
            if (Reader.Read())
            {
                // Columns are read by name, so their order here does not matter. Every name must
                // still exist in the result set, because indexing a reader by an unknown column
                // name throws. A database NULL reads back as an empty string, since
                // DBNull.ToString returns "".
                LogoClfLine.LOGICALREF = Reader["LOGICALREF"].ToString();
                LogoClfLine.CLIENTREF = Reader["CLIENTREF"].ToString();
                LogoClfLine.CLACCREF = Reader["CLACCREF"].ToString();
                LogoClfLine.CLCENTERREF = Reader["CLCENTERREF"].ToString();
                LogoClfLine.CASHCENTERREF = Reader["CASHCENTERREF"].ToString();
                LogoClfLine.CASHACCOUNTREF = Reader["CASHACCOUNTREF"].ToString();
                LogoClfLine.VIRMANREF = Reader["VIRMANREF"].ToString();
                LogoClfLine.SOURCEFREF = Reader["SOURCEFREF"].ToString();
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
                LogoClfLine.ORGLOGOID = Reader["ORGLOGOID"].ToString();
                LogoClfLine.EXIMTYPE = Reader["EXIMTYPE"].ToString();
                LogoClfLine.EIDISTFLNNR = Reader["EIDISTFLNNR"].ToString();
                LogoClfLine.EISRVDSTTYP = Reader["EISRVDSTTYP"].ToString();
                LogoClfLine.EXIMDISTTYP = Reader["EXIMDISTTYP"].ToString();
                LogoClfLine.SALESMANREF = Reader["SALESMANREF"].ToString();
                LogoClfLine.BANKACCREF = Reader["BANKACCREF"].ToString();
                LogoClfLine.BNACCREF = Reader["BNACCREF"].ToString();
                LogoClfLine.BNCENTERREF = Reader["BNCENTERREF"].ToString();
               
                // The reader is closed on both branches before returning. The shared connection
                // TcpServerX.glblDbMsSQL.conDbFirm is reused by the next command on it.
                TcpServerX.glblDbMsSQL.CloseReader(Reader);
                return ("OK");
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(Reader);
                return ("YOK");
            }
        }//public static string GetInfo()


        /// <summary>
        /// Inserts the current LogoClfLine fields as a new row with a fresh key. Returns false and
        /// writes ERROR_HOLDER to the error log when ExecuteSql does not return "OK".
        /// </summary>
        public static Boolean SaveInfo()
        {
            String SQString;
            // The column list and the VALUES list are built separately and matched by position
            // only. Adding, removing or reordering a column in one list needs the same change at
            // the same place in the other.
            SQString = "INSERT INTO " + LogoClfLine.TableName;

            SQString = SQString + "(";
            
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
            // ORGLOGOID has no trailing comma because it is the last column when the optional
            // block is skipped. The optional block opens with its own leading comma for the same
            // reason.
            SQString += "ORGLOGOID";
            // The eight extra columns are only written when LogoGoVersiyon equals "Yeni". This
            // check must give the same answer as the one in the VALUES part; otherwise the column
            // and value counts differ.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                SQString += ",EXIMTYPE,";
                SQString += "EIDISTFLNNR,";
                SQString += "EISRVDSTTYP,";
                SQString += "EXIMDISTTYP,";
                SQString += "SALESMANREF,";
                SQString += "BANKACCREF,";
                SQString += "BNACCREF,";
                SQString += "BNCENTERREF";
            }
            SQString += ") VALUES(";
          
            // The key comes from GetMaxRecordNo and is stored in Idd before the statement is run.
            // Idd therefore changes even when the insert then fails.
            LogoClfLine.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoClfLine.TableName, 0).ToString();

            // The first value is Idd, not LogoClfLine.LOGICALREF. Whatever LOGICALREF held before
            // the call is ignored for the insert.
            SQString = SQString + "'" + LogoClfLine.Idd + "',";
            
            SQString = SQString + "'" + LogoClfLine.CLIENTREF + "',";
            SQString = SQString + "'" + LogoClfLine.CLACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.CLCENTERREF + "',";
            SQString = SQString + "'" + LogoClfLine.CASHCENTERREF + "',";
            SQString = SQString + "'" + LogoClfLine.CASHACCOUNTREF + "',";
            SQString = SQString + "'" + LogoClfLine.VIRMANREF + "',";
            SQString = SQString + "'" + LogoClfLine.SOURCEFREF + "',";
            SQString = SQString + "'" + LogoClfLine.DATE_ + "',";
            SQString = SQString + "'" + LogoClfLine.DEPARTMENT + "',";
            SQString = SQString + "'" + LogoClfLine.BRANCH + "',";
            SQString = SQString + "'" + LogoClfLine.MODULENR + "',";
            SQString = SQString + "'" + LogoClfLine.TRCODE + "',";
            SQString = SQString + "'" + LogoClfLine.LINENR + "',";
            SQString = SQString + "'" + LogoClfLine.SPECODE + "',";
            SQString = SQString + "'" + LogoClfLine.CYPHCODE + "',";
            SQString = SQString + "'" + LogoClfLine.TRANNO + "',";
            SQString = SQString + "'" + LogoClfLine.DOCODE + "',";
            SQString = SQString + "'" + LogoClfLine.LINEEXP + "',";
            SQString = SQString + "'" + LogoClfLine.ACCOUNTED + "',";
            SQString = SQString + "'" + LogoClfLine.SIGN + "',";
            SQString = SQString + "'" + LogoClfLine.AMOUNT + "',";
            SQString = SQString + "'" + LogoClfLine.TRCURR + "',";
            SQString = SQString + "'" + LogoClfLine.TRRATE + "',";
            SQString = SQString + "'" + LogoClfLine.TRNET + "',";
            SQString = SQString + "'" + LogoClfLine.REPORTRATE + "',";
            SQString = SQString + "'" + LogoClfLine.REPORTNET + "',";
            SQString = SQString + "'" + LogoClfLine.EXTENREF + "',";
            SQString = SQString + "'" + LogoClfLine.PAYDEFREF + "',";
            SQString = SQString + "'" + LogoClfLine.ACCFICHEREF + "',";
            SQString = SQString + "'" + LogoClfLine.PRINTCNT + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_CREATEDBY + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_CREADEDDATE + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_CREATEDHOUR + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_CREATEDMIN + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_CREATEDSEC + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_MODIFIEDBY + "',";
            // This is the one value written without quotes. The ClearInfo default "NULL" then
            // becomes a real SQL NULL and not the text 'NULL'. Any other value put in
            // CAPIBLOCK_MODIFIEDDATE must be a complete SQL literal on its own, quotes included
            // where the column needs them.
            SQString = SQString + "" + LogoClfLine.CAPIBLOCK_MODIFIEDDATE + ",";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_MODIFIEDHOUR + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_MODIFIEDMIN + "',";
            SQString = SQString + "'" + LogoClfLine.CAPIBLOCK_MODIFIEDSEC + "',";
            SQString = SQString + "'" + LogoClfLine.CANCELLED + "',";
            SQString = SQString + "'" + LogoClfLine.TRGFLAG + "',";
            SQString = SQString + "'" + LogoClfLine.TRADINGGRP + "',";
            SQString = SQString + "'" + LogoClfLine.LINEEXCTYP + "',";
            SQString = SQString + "'" + LogoClfLine.ONLYONEPAYLINE + "',";
            SQString = SQString + "'" + LogoClfLine.DISCFLAG + "',";
            SQString = SQString + "'" + LogoClfLine.DISCRATE + "',";
            SQString = SQString + "'" + LogoClfLine.VATRATE + "',";
            SQString = SQString + "'" + LogoClfLine.CASHAMOUNT + "',";
            SQString = SQString + "'" + LogoClfLine.DISCACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.DISCCENREF + "',";
            SQString = SQString + "'" + LogoClfLine.VATRACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.VATRCENREF + "',";
            SQString = SQString + "'" + LogoClfLine.PAYMENTREF + "',";
            SQString = SQString + "'" + LogoClfLine.VATAMOUNT + "',";
            SQString = SQString + "'" + LogoClfLine.SITEID + "',";
            SQString = SQString + "'" + LogoClfLine.RECSTATUS + "',";
            SQString = SQString + "'" + LogoClfLine.ORGLOGICREF + "',";
            SQString = SQString + "'" + LogoClfLine.INFIDX + "',";
            SQString = SQString + "'" + LogoClfLine.POSCOMMACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.POSCOMMCENREF + "',";
            SQString = SQString + "'" + LogoClfLine.POINTCOMMACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.POINTCOMMCENREF + "',";
            SQString = SQString + "'" + LogoClfLine.CHEQINFO + "',";
            SQString = SQString + "'" + LogoClfLine.CREDITCNO + "',";
            SQString = SQString + "'" + LogoClfLine.CLPRJREF + "',";
            SQString = SQString + "'" + LogoClfLine.STATUS + "',";
            SQString = SQString + "'" + LogoClfLine.EXIMFILEREF + "',";
            SQString = SQString + "'" + LogoClfLine.EXIMPROCNR + "',";
            SQString = SQString + "'" + LogoClfLine.MONTH_ + "',";
            SQString = SQString + "'" + LogoClfLine.YEAR_ + "',";
            SQString = SQString + "'" + LogoClfLine.FUNDSHARERAT + "',";
            SQString = SQString + "'" + LogoClfLine.AFFECTCOLLATRL + "',";
            SQString = SQString + "'" + LogoClfLine.GRPFIRMTRANS + "',";
            SQString = SQString + "'" + LogoClfLine.REFLVATACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.REFLVATOTHACCREF + "',";
            SQString = SQString + "'" + LogoClfLine.AFFECTRISK + "',";
            SQString = SQString + "'" + LogoClfLine.BATCHNR + "',";
            SQString = SQString + "'" + LogoClfLine.APPROVENR + "',";
            SQString = SQString + "'" + LogoClfLine.BATCHNUM + "',";
            SQString = SQString + "'" + LogoClfLine.APPROVENUM + "',";
            SQString = SQString + "'" + LogoClfLine.EUVATSTATUS + "',";
            // Like the column list, the last fixed value has no trailing comma. The optional group
            // below starts with ",'".
            SQString = SQString + "'" + LogoClfLine.ORGLOGOID + "'";    
            // This must match the check on the column list above, so that both lists gain the same
            // eight entries.
            if (QnSy.PropX.LogoGoVersiyon == "Yeni")
            {
                SQString = SQString + ",'" + LogoClfLine.EXIMTYPE + "',";
                SQString = SQString + "'" + LogoClfLine.EIDISTFLNNR+ "',";
                SQString = SQString + "'" + LogoClfLine.EISRVDSTTYP + "',";
                SQString = SQString + "'" + LogoClfLine.EXIMDISTTYP + "',";
                SQString = SQString + "'" + LogoClfLine.SALESMANREF + "',";
                SQString = SQString + "'" + LogoClfLine.BANKACCREF + "',";
                SQString = SQString + "'" + LogoClfLine.BNACCREF + "',";
                SQString = SQString + "'" + LogoClfLine.BNCENTERREF + "'";
            }
            SQString += ");";
            // ExecuteSql signals success only by returning exactly "OK". Any other text is treated
            // as the error message.
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString);
            if (!(rettxt).Equals("OK"))
            {
                // The logged message includes the full statement, so the failing values can be
                // seen in the error log.
                LogoClfLine.ERROR_HOLDER = "[HATA LogoClfLine-INS-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);
                return (false);
            }
            else
            {                             
                // LOGICALREF is updated only after a successful insert. On failure it keeps its
                // earlier value while Idd already holds the new key.
                LogoClfLine.LOGICALREF = LogoClfLine.Idd;
                return (true);
            }
        }

        /// <summary>
        /// Writes every LogoClfLine field back to the row whose LOGICALREF equals Idd. Returns
        /// false and logs the statement when ExecuteSql does not return "OK".
        /// </summary>
        public static Boolean UpdateInfo()
        {
            String SQString;
            SQString = "UPDATE " + LogoClfLine.TableName + " SET ";
            // LOGICALREF is part of the SET list as well as the WHERE clause. If LOGICALREF and
            // Idd differ, the row's key is changed to LOGICALREF.
            SQString = SQString + "LOGICALREF ='" + LogoClfLine.LOGICALREF + "',";
            SQString = SQString + "CLIENTREF ='" + LogoClfLine.CLIENTREF + "',";
            SQString = SQString + "CLACCREF ='" + LogoClfLine.CLACCREF + "',";
            SQString = SQString + "CLCENTERREF ='" + LogoClfLine.CLCENTERREF + "',";
            SQString = SQString + "CASHCENTERREF ='" + LogoClfLine.CASHCENTERREF + "',";
            SQString = SQString + "CASHACCOUNTREF ='" + LogoClfLine.CASHACCOUNTREF + "',";
            SQString = SQString + "VIRMANREF ='" + LogoClfLine.VIRMANREF + "',";
            SQString = SQString + "SOURCEFREF ='" + LogoClfLine.SOURCEFREF + "',";
            SQString = SQString + "DATE_ ='" + LogoClfLine.DATE_ + "',";
            SQString = SQString + "DEPARTMENT ='" + LogoClfLine.DEPARTMENT + "',";
            SQString = SQString + "BRANCH ='" + LogoClfLine.BRANCH + "',";
            SQString = SQString + "MODULENR ='" + LogoClfLine.MODULENR + "',";
            SQString = SQString + "TRCODE ='" + LogoClfLine.TRCODE + "',";
            SQString = SQString + "LINENR ='" + LogoClfLine.LINENR + "',";
            SQString = SQString + "SPECODE ='" + LogoClfLine.SPECODE + "',";
            SQString = SQString + "CYPHCODE ='" + LogoClfLine.CYPHCODE + "',";
            SQString = SQString + "TRANNO ='" + LogoClfLine.TRANNO + "',";
            SQString = SQString + "DOCODE ='" + LogoClfLine.DOCODE + "',";
            SQString = SQString + "LINEEXP ='" + LogoClfLine.LINEEXP + "',";
            SQString = SQString + "ACCOUNTED ='" + LogoClfLine.ACCOUNTED + "',";
            SQString = SQString + "SIGN ='" + LogoClfLine.SIGN + "',";
            SQString = SQString + "AMOUNT ='" + LogoClfLine.AMOUNT + "',";
            SQString = SQString + "TRCURR ='" + LogoClfLine.TRCURR + "',";
            SQString = SQString + "TRRATE ='" + LogoClfLine.TRRATE + "',";
            SQString = SQString + "TRNET ='" + LogoClfLine.TRNET + "',";
            SQString = SQString + "REPORTRATE ='" + LogoClfLine.REPORTRATE + "',";
            SQString = SQString + "REPORTNET ='" + LogoClfLine.REPORTNET + "',";
            SQString = SQString + "EXTENREF ='" + LogoClfLine.EXTENREF + "',";
            SQString = SQString + "PAYDEFREF ='" + LogoClfLine.PAYDEFREF + "',";
            SQString = SQString + "ACCFICHEREF ='" + LogoClfLine.ACCFICHEREF + "',";
            SQString = SQString + "PRINTCNT ='" + LogoClfLine.PRINTCNT + "',";
            SQString = SQString + "CAPIBLOCK_CREATEDBY ='" + LogoClfLine.CAPIBLOCK_CREATEDBY + "',";
            SQString = SQString + "CAPIBLOCK_CREADEDDATE ='" + LogoClfLine.CAPIBLOCK_CREADEDDATE + "',";
            SQString = SQString + "CAPIBLOCK_CREATEDHOUR ='" + LogoClfLine.CAPIBLOCK_CREATEDHOUR + "',";
            SQString = SQString + "CAPIBLOCK_CREATEDMIN ='" + LogoClfLine.CAPIBLOCK_CREATEDMIN + "',";
            SQString = SQString + "CAPIBLOCK_CREATEDSEC ='" + LogoClfLine.CAPIBLOCK_CREATEDSEC + "',";
            SQString = SQString + "CAPIBLOCK_MODIFIEDBY ='" + LogoClfLine.CAPIBLOCK_MODIFIEDBY + "',";
            SQString = SQString + "CAPIBLOCK_MODIFIEDDATE ='" + LogoClfLine.CAPIBLOCK_MODIFIEDDATE + "',";
            SQString = SQString + "CAPIBLOCK_MODIFIEDHOUR ='" + LogoClfLine.CAPIBLOCK_MODIFIEDHOUR + "',";
            SQString = SQString + "CAPIBLOCK_MODIFIEDMIN ='" + LogoClfLine.CAPIBLOCK_MODIFIEDMIN + "',";
            SQString = SQString + "CAPIBLOCK_MODIFIEDSEC ='" + LogoClfLine.CAPIBLOCK_MODIFIEDSEC + "',";
            SQString = SQString + "CANCELLED ='" + LogoClfLine.CANCELLED + "',";
            SQString = SQString + "TRGFLAG ='" + LogoClfLine.TRGFLAG + "',";
            SQString = SQString + "TRADINGGRP ='" + LogoClfLine.TRADINGGRP + "',";
            SQString = SQString + "LINEEXCTYP ='" + LogoClfLine.LINEEXCTYP + "',";
            SQString = SQString + "ONLYONEPAYLINE ='" + LogoClfLine.ONLYONEPAYLINE + "',";
            SQString = SQString + "DISCFLAG ='" + LogoClfLine.DISCFLAG + "',";
            SQString = SQString + "DISCRATE ='" + LogoClfLine.DISCRATE + "',";
            SQString = SQString + "VATRATE ='" + LogoClfLine.VATRATE + "',";
            SQString = SQString + "CASHAMOUNT ='" + LogoClfLine.CASHAMOUNT + "',";
            SQString = SQString + "DISCACCREF ='" + LogoClfLine.DISCACCREF + "',";
            SQString = SQString + "DISCCENREF ='" + LogoClfLine.DISCCENREF + "',";
            SQString = SQString + "VATRACCREF ='" + LogoClfLine.VATRACCREF + "',";
            SQString = SQString + "VATRCENREF ='" + LogoClfLine.VATRCENREF + "',";
            SQString = SQString + "PAYMENTREF ='" + LogoClfLine.PAYMENTREF + "',";
            SQString = SQString + "VATAMOUNT ='" + LogoClfLine.VATAMOUNT + "',";
            SQString = SQString + "SITEID ='" + LogoClfLine.SITEID + "',";
            SQString = SQString + "RECSTATUS ='" + LogoClfLine.RECSTATUS + "',";
            SQString = SQString + "ORGLOGICREF ='" + LogoClfLine.ORGLOGICREF + "',";
            SQString = SQString + "INFIDX ='" + LogoClfLine.INFIDX + "',";
            SQString = SQString + "POSCOMMACCREF ='" + LogoClfLine.POSCOMMACCREF + "',";
            SQString = SQString + "POSCOMMCENREF ='" + LogoClfLine.POSCOMMCENREF + "',";
            SQString = SQString + "POINTCOMMACCREF ='" + LogoClfLine.POINTCOMMACCREF + "',";
            SQString = SQString + "POINTCOMMCENREF ='" + LogoClfLine.POINTCOMMCENREF + "',";
            SQString = SQString + "CHEQINFO ='" + LogoClfLine.CHEQINFO + "',";
            SQString = SQString + "CREDITCNO ='" + LogoClfLine.CREDITCNO + "',";
            SQString = SQString + "CLPRJREF ='" + LogoClfLine.CLPRJREF + "',";
            SQString = SQString + "STATUS ='" + LogoClfLine.STATUS + "',";
            SQString = SQString + "EXIMFILEREF ='" + LogoClfLine.EXIMFILEREF + "',";
            SQString = SQString + "EXIMPROCNR ='" + LogoClfLine.EXIMPROCNR + "',";
            SQString = SQString + "MONTH_ ='" + LogoClfLine.MONTH_ + "',";
            SQString = SQString + "YEAR_ ='" + LogoClfLine.YEAR_ + "',";
            SQString = SQString + "FUNDSHARERAT ='" + LogoClfLine.FUNDSHARERAT + "',";
            SQString = SQString + "AFFECTCOLLATRL ='" + LogoClfLine.AFFECTCOLLATRL + "',";
            SQString = SQString + "GRPFIRMTRANS ='" + LogoClfLine.GRPFIRMTRANS + "',";
            SQString = SQString + "REFLVATACCREF ='" + LogoClfLine.REFLVATACCREF + "',";
            SQString = SQString + "REFLVATOTHACCREF ='" + LogoClfLine.REFLVATOTHACCREF + "',";
            SQString = SQString + "AFFECTRISK ='" + LogoClfLine.AFFECTRISK + "',";
            SQString = SQString + "BATCHNR ='" + LogoClfLine.BATCHNR + "',";
            SQString = SQString + "APPROVENR ='" + LogoClfLine.APPROVENR + "',";
            SQString = SQString + "BATCHNUM ='" + LogoClfLine.BATCHNUM + "',";
            SQString = SQString + "APPROVENUM ='" + LogoClfLine.APPROVENUM + "',";
            SQString = SQString + "EUVATSTATUS ='" + LogoClfLine.EUVATSTATUS + "',";        
            SQString = SQString + "ORGLOGOID ='" + LogoClfLine.ORGLOGOID + "',";
            // Unlike SaveInfo, these eight columns are always set, whatever LogoGoVersiyon holds.
            SQString = SQString + "EXIMTYPE ='" + LogoClfLine.EXIMTYPE + "',";
            SQString = SQString + "EIDISTFLNNR ='" + LogoClfLine.EIDISTFLNNR + "',";
            SQString = SQString + "EISRVDSTTYP ='" + LogoClfLine.EISRVDSTTYP + "',";
            SQString = SQString + "EXIMDISTTYP ='" + LogoClfLine.EXIMDISTTYP + "',";
            SQString = SQString + "SALESMANREF ='" + LogoClfLine.SALESMANREF + "',";
            SQString = SQString + "BANKACCREF ='" + LogoClfLine.BANKACCREF + "',";
            SQString = SQString + "BNACCREF ='" + LogoClfLine.BNACCREF + "',";
            SQString = SQString + "BNCENTERREF ='" + LogoClfLine.BNCENTERREF + "'";

            // Idd must hold the key of the row to change before this is called. SaveInfo and
            // callers that set it are what fill Idd; GetInfo and ClearInfo do not touch it.
            SQString = SQString + " WHERE LOGICALREF='" + LogoClfLine.Idd + "'";
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString);
            if (!(rettxt).Equals("OK"))
            {
                LogoClfLine.ERROR_HOLDER = "[HATA LogoClfLine-UPD-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);

                return (false);
            }
            else
                return (true);

        }



        /// <summary>
        /// Deletes every row whose LOGICALREF equals Idd. Returns false and logs the statement when
        /// ExecuteSql does not return "OK".
        /// </summary>
        public static Boolean DeleteInfo(string Idd)
        {
            String SQString;
            SQString = "DELETE FROM " + LogoClfLine.TableName;
            // Single quotes in Idd are doubled, so the value stays inside one string literal. Idd
            // must not be null: Convert.ToString of a null string returns null, and Replace on it
            // throws.
            SQString = SQString + " WHERE LOGICALREF ='" + Convert.ToString(Idd).Replace("'", "''") + "'";
            String rettxt = TcpServerX.glblDbMsSQL.ExecuteSql(0, SQString);
            if (!(rettxt.Equals("OK")))
            {
                LogoClfLine.ERROR_HOLDER = "[HATA DEL-1] : " + rettxt + " SQL : " + SQString;
                GlblFuncs.SaveToErrorLog(LogoClfLine.ERROR_HOLDER);

                return (false);
                
            }
            else
                return (true);
        }


        /// <summary>
        /// Copies header values from TcpServerX.LogoFisToplam and TcpServerX.LogoInvoice into the
        /// line fields. It does not call ClearInfo first, so every field not assigned here keeps
        /// whatever value it already had. Call ClearInfo beforehand when those values should be the
        /// defaults.
        /// </summary>
        public static void LoadInfoForFatura()
        {
            // This SOURCEFREF value is overwritten further down by LogoInvoice.LOGICALREF. Only
            // the later assignment survives.
            LogoClfLine.SOURCEFREF = TcpServerX.LogoFisToplam.LOGICALREF;
            LogoClfLine.DATE_ = TcpServerX.LogoFisToplam.DATE_;
            // TRANNO is always set to the fixed text "00000000" here, not taken from the source
            // record.
            LogoClfLine.TRANNO = "00000000";
            LogoClfLine.DOCODE = TcpServerX.LogoFisToplam.DOCODE;
            // AMOUNT takes the header's NETTOTAL, while TRNET, REPORTRATE and REPORTNET are copied
            // under the same names.
            LogoClfLine.AMOUNT = TcpServerX.LogoFisToplam.NETTOTAL;
            LogoClfLine.TRNET = TcpServerX.LogoFisToplam.TRNET;
            LogoClfLine.CAPIBLOCK_CREATEDBY = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDBY;
            LogoClfLine.CAPIBLOCK_CREADEDDATE = TcpServerX.LogoFisToplam.CAPIBLOCK_CREADEDDATE;
            LogoClfLine.CAPIBLOCK_CREATEDHOUR = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDHOUR;
            LogoClfLine.CAPIBLOCK_CREATEDMIN = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDMIN;
            LogoClfLine.CAPIBLOCK_CREATEDSEC = TcpServerX.LogoFisToplam.CAPIBLOCK_CREATEDSEC;
            // MONTH_ and YEAR_ come from QnSy.glblFunc, not from the header's DATE_. A record
            // built near a period boundary can therefore carry a month or year that differs from
            // its DATE_.
            LogoClfLine.MONTH_ = QnSy.glblFunc.GetCurrentMonth();
            LogoClfLine.YEAR_ = QnSy.glblFunc.GetCurrentYear();
            LogoClfLine.REPORTRATE = TcpServerX.LogoFisToplam.REPORTRATE;
            LogoClfLine.REPORTNET = TcpServerX.LogoFisToplam.REPORTNET;
            LogoClfLine.CLIENTREF = TcpServerX.LogoFisToplam.CLIENTREF;
            // This assignment comes after the one taken from LogoFisToplam, so the invoice
            // reference wins. Swapping the two lines would change which reference is stored.
            LogoClfLine.SOURCEFREF = TcpServerX.LogoInvoice.LOGICALREF;
            LogoClfLine.PAYDEFREF = TcpServerX.LogoInvoice.PAYDEFREF;
        }

        /// <summary>
        /// Resets every field to the default that SaveInfo would insert for an unset value. Idd is
        /// not touched, so a later UpdateInfo still targets whatever key Idd held before.
        /// </summary>
        public static void ClearInfo()
        {            
            // Reference fields default to "0" and not to an empty string. The values are later
            // written as quoted literals, and "0" keeps a number in them.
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
            // MODULENR and TRCODE are not zero by default. A record saved without setting them
            // gets these two values and not zeros.
            LogoClfLine.MODULENR = "4";
            LogoClfLine.TRCODE = "38";
            LogoClfLine.LINENR = "0";
            // Text fields such as SPECODE, TRANNO and DOCODE default to the empty string. They are
            // written as '' and not as NULL.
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
            // The CAPIBLOCK_CREATED fields default to fixed constants, not the current time.
            // Callers that need a real creation stamp must set them, as LoadInfoForFatura does
            // from the header.
            LogoClfLine.CAPIBLOCK_CREATEDBY = "1";
            LogoClfLine.CAPIBLOCK_CREADEDDATE = "20110101";
            LogoClfLine.CAPIBLOCK_CREATEDHOUR = "10";
            LogoClfLine.CAPIBLOCK_CREATEDMIN = "20";
            LogoClfLine.CAPIBLOCK_CREATEDSEC = "30";
            LogoClfLine.CAPIBLOCK_MODIFIEDBY = "0";
            // "NULL" here depends on SaveInfo writing this field without quotes, which turns it
            // into a SQL NULL. UpdateInfo does quote it.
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
            LogoClfLine.MONTH_ = "1";
            LogoClfLine.YEAR_ = "2011";
            LogoClfLine.FUNDSHARERAT = "0";
            LogoClfLine.AFFECTCOLLATRL = "0";
            LogoClfLine.GRPFIRMTRANS = "0";
            LogoClfLine.REFLVATACCREF = "0";
            LogoClfLine.REFLVATOTHACCREF = "0";
            // AFFECTRISK is the one flag-like field that defaults to "1" and not "0".
            LogoClfLine.AFFECTRISK = "1";
            LogoClfLine.BATCHNR = "0";
            LogoClfLine.APPROVENR = "0";
            LogoClfLine.BATCHNUM = "";
            LogoClfLine.APPROVENUM = "";
            LogoClfLine.EUVATSTATUS = "0";
            // ORGLOGOID defaults to empty while the other reference fields default to "0".
            LogoClfLine.ORGLOGOID = "";
            // The eight fields from EXIMTYPE on are reset even when LogoGoVersiyon leaves them out
            // of the insert. GetInfo and UpdateInfo still read and write them.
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
        /// Only builds and returns the CREATE TABLE text; nothing is executed here. The caller
        /// decides whether and where to run it.
        /// </summary>
        public static string CreateTable()
        {
            String SQString;
            SQString = "";

            SQString = SQString + "CREATE TABLE " + LogoClfLine.TableName + " (";
            // The primary key is the separate integer column Idd. LOGICALREF, the column every
            // lookup here filters on, has no constraint in this definition.
            SQString += "Idd  integer NOT NULL,";
            // Every data column is VARCHAR(255), matching the string fields of LogoClfLine.
            // Numbers and dates are stored and compared as text.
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
            SQString += "EXIMTYPE VARCHAR(255),";
            SQString += "EIDISTFLNNR VARCHAR(255),";
            SQString += "EISRVDSTTYP VARCHAR(255),";
            SQString += "EXIMDISTTYP VARCHAR(255),";
            SQString += "SALESMANREF VARCHAR(255),";
            SQString += "BANKACCREF VARCHAR(255),";
            SQString += "BNACCREF VARCHAR(255),";
            SQString += "BNCENTERREF VARCHAR(255),";  
            // The constraint name is the schema object name. Changing its spelling creates a
            // differently named constraint, and anything that refers to it by name would have to
            // change too.
            SQString += "CONSTRAINT NDX_LOGOCLFLİNE_IDD PRIMARY KEY (Idd) )";


            return (SQString);

        }

    }

}
