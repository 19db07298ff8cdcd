/*
 * Builds the header slip of a sales invoice in the shared static LogoFisToplam fields and writes
 * it to the Logo database. ClearInfo sets the fixed codes and zeroes. LoadFaturaInfoLogoTotal then
 * copies the totals of QnSy.SiparisGenel and draws both numbers. SaveInfo inserts the row and
 * keeps its new LOGICALREF. glblLogoInvoice.LoadInfoForFatura reads these same fields, so it
 * belongs after the load, and UpdateFaturaNo later writes the invoice's reference onto the saved
 * slip; as the fields are static, only one slip is built at a time.
 */
using System;

namespace TcpServerX
{
    /// <summary>
    /// Writes the slip (STFICHE) of a sales invoice from the hand-held's first record
    /// (QnSy.SiparisGenel): its number is the next one of the dispatch-note series, and the number of
    /// the invoice it belongs to (INVNO) the next one of the invoice series. Its net total is held as the
    /// database takes it ("12.5"): glblLogoClfLine and glblLogoPayTrans write it into their SQL.
    /// </summary>
    internal class glblLogoFisToplam
    {
        public static void ClearInfo()
        {
            // LOGICALREF stays "0" until SaveInfo succeeds; Idd and ERROR_HOLDER are not reset
            // here and keep the values of the last call.
            LogoFisToplam.LOGICALREF = "0";
            LogoFisToplam.GRPCODE = "2";
            LogoFisToplam.TRCODE = "8";
            LogoFisToplam.IOCODE = "4";
            LogoFisToplam.FICHENO = "";
            LogoFisToplam.DATE_ = "";
            LogoFisToplam.DOCODE = "";
            LogoFisToplam.INVNO = "";
            LogoFisToplam.SPECODE = "";
            // INVOICEREF is inserted as "0" because the invoice gets its LOGICALREF only after
            // this slip is saved; UpdateFaturaNo fills it in then.
            LogoFisToplam.INVOICEREF = "0";
            LogoFisToplam.CLIENTREF = "0";
            LogoFisToplam.SOURCEINDEX = "0";
            LogoFisToplam.SOURCECOSTGRP = "0";
            LogoFisToplam.DESTINDEX = "0";
            LogoFisToplam.DESTCOSTGRP = "0";
            LogoFisToplam.BILLED = "1";
            LogoFisToplam.ADDDISCOUNTS = "0";
            LogoFisToplam.TOTALDISCOUNTS = "0";
            LogoFisToplam.TOTALDISCOUNTED = "0";
            LogoFisToplam.TOTALVAT = "0";
            LogoFisToplam.GROSSTOTAL = "0";
            LogoFisToplam.NETTOTAL = "0";
            LogoFisToplam.TRNET = "0";
            LogoFisToplam.REPORTRATE = "0";
            LogoFisToplam.REPORTNET = "0";
            LogoFisToplam.CAPIBLOCK_CREATEDBY = "1";
            LogoFisToplam.CAPIBLOCK_CREADEDDATE = "";
            LogoFisToplam.CAPIBLOCK_CREATEDHOUR = "0";
            LogoFisToplam.CAPIBLOCK_CREATEDMIN = "0";
            LogoFisToplam.CAPIBLOCK_CREATEDSEC = "0";
        }

        /// <summary>
        /// False when either series is missing or the slip number is taken already.
        /// </summary>
        public static bool LoadFaturaInfoLogoTotal()
        {
            // The hour, minute and second come from this one reading of the clock. The date comes
            // from QnSy.glblFunc with its dashes removed and serves as both DATE_ and the creation
            // date.
            DateTime now = DateTime.Now;
            LogoFisToplam.DATE_ = QnSy.glblFunc.GetCurrentDate().Replace("-", "");
            LogoFisToplam.CAPIBLOCK_CREADEDDATE = LogoFisToplam.DATE_;
            LogoFisToplam.CAPIBLOCK_CREATEDHOUR = now.Hour.ToString();
            LogoFisToplam.CAPIBLOCK_CREATEDMIN = now.Minute.ToString();
            LogoFisToplam.CAPIBLOCK_CREATEDSEC = now.Second.ToString();
            LogoFisToplam.CLIENTREF = QnSy.SiparisGenel.CariKodu;
            LogoFisToplam.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            LogoFisToplam.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            // Discounts, VAT and gross total are copied as the strings received. Only the net
            // total goes through MsSQLDouble, and that one converted value fills NETTOTAL, TRNET
            // and REPORTNET.
            LogoFisToplam.ADDDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            LogoFisToplam.TOTALDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            LogoFisToplam.TOTALDISCOUNTED = QnSy.SiparisGenel.TotStok;
            LogoFisToplam.TOTALVAT = QnSy.SiparisGenel.TotKdv;
            LogoFisToplam.GROSSTOTAL = QnSy.SiparisGenel.TotStok;
            LogoFisToplam.NETTOTAL = glblDbMsSQL.MsSQLDouble(QnSy.SiparisGenel.TotNet);
            LogoFisToplam.TRNET = glblDbMsSQL.MsSQLDouble(QnSy.SiparisGenel.TotNet);
            LogoFisToplam.REPORTNET = glblDbMsSQL.MsSQLDouble(QnSy.SiparisGenel.TotNet);

            // Both numbers are drawn after DATE_ is set, as it is passed to GetNextFisNo; an empty
            // result from either series ends the load with false.
            LogoFisToplam.FICHENO = global::Logo.glblLogoHelpTable2.GetNextFisNo("GenelFis", LogoFisToplam.DATE_);
            LogoFisToplam.INVNO = global::Logo.glblLogoHelpTable2.GetNextFisNo("SatisFaturasi", LogoFisToplam.DATE_);
            if (LogoFisToplam.FICHENO.Length < 1 || LogoFisToplam.INVNO.Length < 1) return false;
            // TRCODE is the "8" that ClearInfo set, so ClearInfo has to run first for this check
            // to use the right transaction code.
            return !global::Logo.glblLogoIrsaliyeToplam.CheckIfExists(LogoFisToplam.TRCODE, LogoFisToplam.FICHENO);
        }

        public static bool SaveInfo()
        {
            LogoFisToplam.Idd = glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoFisToplam.TableName, 0);
            // The 22 values are matched by position to glblLogoIrsaliyeToplam.Columns, so that
            // list and this array must keep the same order and length.
            string hata = glblLogo.InsertRow(LogoFisToplam.TableName, global::Logo.glblLogoIrsaliyeToplam.Columns, new string[] {
                LogoFisToplam.Idd, LogoFisToplam.GRPCODE, LogoFisToplam.TRCODE, LogoFisToplam.IOCODE,
                LogoFisToplam.FICHENO, LogoFisToplam.DATE_, LogoFisToplam.INVNO, LogoFisToplam.SPECODE,
                LogoFisToplam.INVOICEREF, LogoFisToplam.CLIENTREF, LogoFisToplam.SOURCEINDEX,
                LogoFisToplam.SOURCECOSTGRP, LogoFisToplam.DESTINDEX, LogoFisToplam.DESTCOSTGRP,
                LogoFisToplam.BILLED, LogoFisToplam.ADDDISCOUNTS, LogoFisToplam.TOTALDISCOUNTS,
                LogoFisToplam.TOTALDISCOUNTED, LogoFisToplam.TOTALVAT, LogoFisToplam.GROSSTOTAL,
                LogoFisToplam.NETTOTAL, LogoFisToplam.TRNET });
            if (!hata.Equals("OK"))
            {
                LogoFisToplam.ERROR_HOLDER = "[HATA LogoFisToplam-INS-1] : " + hata + " SQL : INSERT INTO " + LogoFisToplam.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoFisToplam.ERROR_HOLDER);
                return false;
            }
            // LOGICALREF takes the new number only after the insert returned "OK"; on failure it
            // keeps its earlier value.
            LogoFisToplam.LOGICALREF = LogoFisToplam.Idd;
            return true;
        }

        /// <summary>
        /// Ties the slip to its invoice. "OK", or the logged error.
        /// </summary>
        public static string UpdateFaturaNo(string invoiceRef, string ficheRef)
        {
            string sTsql = "UPDATE " + LogoFisToplam.TableName + " SET INVOICEREF = @invoiceRef WHERE LOGICALREF = @ficheRef";
            int rows;
            string hata = glblLogo.ExecuteSql(sTsql, new string[] { "@invoiceRef", "@ficheRef" }, new string[] { invoiceRef, ficheRef }, out rows);
            // The affected row count is not looked at, so the result depends only on the text
            // ExecuteSql returns.
            if (!hata.Equals("OK"))
            {
                LogoFisToplam.ERROR_HOLDER = "[HATA LogoFisToplam-UPD-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoFisToplam.ERROR_HOLDER);
            }
            return hata;
        }
    }
}
