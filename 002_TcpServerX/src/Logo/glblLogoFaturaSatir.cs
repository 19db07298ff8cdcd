/*
 * Builds one sales-invoice line in the shared static LogoFaturaSatir buffer and inserts it as a
 * row of LogoFaturaSatir.TableName. ClearInfo resets the buffer. LoadFaturaInfoLogoLines copies
 * the current SiparisGenel record and the saved slip and invoice headers into it. SaveInfo gives
 * the row a key and inserts it. Every method works on the same static fields, so a line is written
 * by ClearInfo, then the loader, then SaveInfo. Skipping ClearInfo leaves the fields the loader
 * does not set holding the previous line's values.
 */
namespace Logo
{
    /// <summary>
    /// Writes the lines (STLINE) of a sales invoice, one per hand-held record (QnSy.SiparisGenel);
    /// ServerFunc adds the general-discount lines through the same buffer.
    /// </summary>
    public class glblLogoFaturaSatir
    {
        /// <summary>
        /// Numeric and reference fields go back to "0", and DATE_ and LINEEXP go back to an empty
        /// string. LoadFaturaInfoLogoLines never sets LINETYPE, FTIME, GLOBTRANS, DESTINDEX,
        /// DESTCOSTGRP or DISTCOST, so an invoice line is inserted with these defaults.
        /// </summary>
        public static void ClearInfo()
        {
            LogoFaturaSatir.LOGICALREF = "0";
            LogoFaturaSatir.STOCKREF = "0";
            LogoFaturaSatir.LINETYPE = "0";
            LogoFaturaSatir.TRCODE = "0";
            LogoFaturaSatir.DATE_ = "";
            LogoFaturaSatir.FTIME = "0";
            LogoFaturaSatir.GLOBTRANS = "0";
            LogoFaturaSatir.IOCODE = "0";
            LogoFaturaSatir.SOURCEINDEX = "0";
            LogoFaturaSatir.SOURCECOSTGRP = "0";
            LogoFaturaSatir.DESTINDEX = "0";
            LogoFaturaSatir.DESTCOSTGRP = "0";
            LogoFaturaSatir.STFICHEREF = "0";
            LogoFaturaSatir.STFICHELNNO = "0";
            LogoFaturaSatir.INVOICEREF = "0";
            LogoFaturaSatir.INVOICELNNO = "0";
            LogoFaturaSatir.CLIENTREF = "0";
            LogoFaturaSatir.AMOUNT = "0";
            LogoFaturaSatir.PRICE = "0";
            LogoFaturaSatir.TOTAL = "0";
            LogoFaturaSatir.PRCURR = "0";
            LogoFaturaSatir.PRPRICE = "0";
            LogoFaturaSatir.DISTCOST = "0";
            LogoFaturaSatir.DISTDISC = "0";
            LogoFaturaSatir.DISCPER = "0";
            LogoFaturaSatir.LINEEXP = "";
            LogoFaturaSatir.UOMREF = "0";
            LogoFaturaSatir.USREF = "0";
            LogoFaturaSatir.UINFO1 = "0";
            LogoFaturaSatir.UINFO2 = "0";
            LogoFaturaSatir.VAT = "0";
            LogoFaturaSatir.VATAMNT = "0";
            LogoFaturaSatir.VATMATRAH = "0";
            LogoFaturaSatir.BILLED = "0";
            LogoFaturaSatir.LINENET = "0";
            LogoFaturaSatir.PRCLISTREF = "0";
            LogoFaturaSatir.MONTH_ = "0";
            LogoFaturaSatir.YEAR_ = "0";
            LogoFaturaSatir.AFFECTRISK = "0";
        }

        /// <summary>
        /// Line rowNo of a sales invoice: the item StokKodu leaves SiparisGenel.Depo on the slip
        /// (LogoFisToplam) and the invoice (LogoInvoice) glblLogoFisToplam and glblLogoInvoice saved. Its
        /// quantity and amount are held as the database takes them ("1.5"): glblLogoGnTotSt writes them
        /// into its SQL.
        /// </summary>
        public static void LoadFaturaInfoLogoLines(int rowNo)
        {
            LogoFaturaSatir.STOCKREF = QnSy.SiparisGenel.StokKodu;
            LogoFaturaSatir.TRCODE = TcpServerX.LogoFisToplam.TRCODE;
            LogoFaturaSatir.DATE_ = TcpServerX.LogoFisToplam.DATE_;
            LogoFaturaSatir.IOCODE = "4";
            LogoFaturaSatir.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            LogoFaturaSatir.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            LogoFaturaSatir.STFICHEREF = TcpServerX.LogoFisToplam.LOGICALREF;
            // Line numbers on the slip and the invoice are 1-based, while PRCLISTREF below keeps
            // the 0-based rowNo: for rowNo 0, STFICHELNNO and INVOICELNNO are "1" and PRCLISTREF
            // is "0".
            LogoFaturaSatir.STFICHELNNO = (rowNo + 1).ToString();
            LogoFaturaSatir.INVOICEREF = TcpServerX.LogoInvoice.LOGICALREF;
            LogoFaturaSatir.INVOICELNNO = (rowNo + 1).ToString();
            LogoFaturaSatir.CLIENTREF = TcpServerX.LogoFisToplam.CLIENTREF;
            // Only AMOUNT and TOTAL go through MsSQLDouble. PRICE, PRPRICE, VATMATRAH and LINENET
            // are copied as the record holds them, although VATMATRAH and LINENET take the same
            // Tutar as TOTAL.
            LogoFaturaSatir.AMOUNT = TcpServerX.glblDbMsSQL.MsSQLDouble(QnSy.SiparisGenel.Miktar);
            LogoFaturaSatir.PRICE = QnSy.SiparisGenel.BirimFiyat;
            LogoFaturaSatir.TOTAL = TcpServerX.glblDbMsSQL.MsSQLDouble(QnSy.SiparisGenel.Tutar);
            LogoFaturaSatir.PRCURR = "160";
            LogoFaturaSatir.PRPRICE = QnSy.SiparisGenel.BirimFiyat;
            LogoFaturaSatir.DISTDISC = QnSy.SiparisGenel.SatirIndirimTutari;
            LogoFaturaSatir.DISCPER = QnSy.SiparisGenel.SatirIndirimYuzdesi;
            LogoFaturaSatir.LINEEXP = QnSy.SiparisGenel.Aciklama;
            LogoFaturaSatir.UOMREF = "23";
            LogoFaturaSatir.USREF = "1";
            LogoFaturaSatir.UINFO1 = "1";
            LogoFaturaSatir.UINFO2 = "1";
            LogoFaturaSatir.VAT = QnSy.SiparisGenel.Vergi;
            LogoFaturaSatir.VATAMNT = QnSy.SiparisGenel.KdvTutar;
            LogoFaturaSatir.VATMATRAH = QnSy.SiparisGenel.Tutar;
            // BILLED and AFFECTRISK are "1" on an invoice line, while the dispatch-note line
            // leaves both at ClearInfo's "0".
            LogoFaturaSatir.BILLED = "1";
            LogoFaturaSatir.LINENET = QnSy.SiparisGenel.Tutar;
            LogoFaturaSatir.PRCLISTREF = rowNo.ToString();
            LogoFaturaSatir.MONTH_ = QnSy.glblFunc.GetCurrentMonth();
            LogoFaturaSatir.YEAR_ = QnSy.glblFunc.GetCurrentYear();
            LogoFaturaSatir.AFFECTRISK = "1";
        }

        public static bool SaveInfo()
        {
            // The value GetMaxRecordNo returns for the LOGICALREF column becomes the row key, held
            // in Idd and placed first in the value list.
            LogoFaturaSatir.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoFaturaSatir.TableName, 0);
            // Values match glblLogoIrsaliyeSatir.Columns by position: the n-th value fills the
            // n-th column name, so a field added or moved must change in both lists at the same
            // place.
            string hata = TcpServerX.glblLogo.InsertRow(LogoFaturaSatir.TableName, glblLogoIrsaliyeSatir.Columns, new string[] {
                LogoFaturaSatir.Idd, LogoFaturaSatir.STOCKREF, LogoFaturaSatir.LINETYPE, LogoFaturaSatir.TRCODE,
                LogoFaturaSatir.DATE_, LogoFaturaSatir.FTIME, LogoFaturaSatir.GLOBTRANS, LogoFaturaSatir.IOCODE,
                LogoFaturaSatir.SOURCEINDEX, LogoFaturaSatir.SOURCECOSTGRP, LogoFaturaSatir.DESTINDEX,
                LogoFaturaSatir.DESTCOSTGRP, LogoFaturaSatir.STFICHEREF, LogoFaturaSatir.STFICHELNNO,
                LogoFaturaSatir.INVOICEREF, LogoFaturaSatir.INVOICELNNO, LogoFaturaSatir.CLIENTREF,
                LogoFaturaSatir.AMOUNT, LogoFaturaSatir.PRICE, LogoFaturaSatir.TOTAL, LogoFaturaSatir.PRCURR,
                LogoFaturaSatir.PRPRICE, LogoFaturaSatir.DISTCOST, LogoFaturaSatir.DISTDISC, LogoFaturaSatir.DISCPER,
                LogoFaturaSatir.LINEEXP, LogoFaturaSatir.UOMREF, LogoFaturaSatir.USREF, LogoFaturaSatir.UINFO1,
                LogoFaturaSatir.UINFO2, LogoFaturaSatir.VAT, LogoFaturaSatir.VATAMNT, LogoFaturaSatir.VATMATRAH,
                LogoFaturaSatir.BILLED, LogoFaturaSatir.LINENET, LogoFaturaSatir.PRCLISTREF, LogoFaturaSatir.MONTH_,
                LogoFaturaSatir.YEAR_, LogoFaturaSatir.AFFECTRISK });
            // InsertRow signals success with the exact string "OK", and any other text is taken as
            // the error message.
            if (!hata.Equals("OK"))
            {
                // On failure the message and table name are kept in ERROR_HOLDER and written to
                // the error log, and LOGICALREF keeps its earlier value.
                LogoFaturaSatir.ERROR_HOLDER = "[HATA LogoFaturaSatir-INS-1] : " + hata + " SQL : INSERT INTO " + LogoFaturaSatir.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoFaturaSatir.ERROR_HOLDER);
                return false;
            }
            // LOGICALREF takes the new key only after a successful insert, so it holds the
            // reference of the last saved line.
            LogoFaturaSatir.LOGICALREF = LogoFaturaSatir.Idd;
            return true;
        }
    }
}
