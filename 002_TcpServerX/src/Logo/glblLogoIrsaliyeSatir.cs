/*
 * Builds one stock line for a dispatch note or a warehouse transfer in the shared static
 * LogoIrsaliyeSatir buffer and inserts it into LogoIrsaliyeSatir.TableName. ClearInfo resets the
 * buffer, and one of the two loaders copies the current SiparisGenel record and the
 * LogoIrsaliyeToplam header into it. SaveInfo then gives the row a key and inserts it. The
 * transfer loader runs the dispatch-note loader first and then overwrites only the fields that
 * differ. Columns, the ordered list of column names, is also used by the invoice line writer,
 * whose value list follows the same order.
 */
namespace Logo
{
    /// <summary>
    /// Writes the lines (STLINE) of a sales dispatch note or a warehouse transfer, one per
    /// hand-held record (QnSy.SiparisGenel), under the header glblLogoIrsaliyeToplam saved.
    /// </summary>
    public class glblLogoIrsaliyeSatir
    {
        /// <summary>
        /// The STLINE columns written for a line, here and by glblLogoFaturaSatir.
        /// </summary>
        public static readonly string[] Columns = { "LOGICALREF", "STOCKREF", "LINETYPE", "TRCODE", "DATE_", "FTIME", "GLOBTRANS", "IOCODE", "SOURCEINDEX", "SOURCECOSTGRP", "DESTINDEX", "DESTCOSTGRP", "STFICHEREF", "STFICHELNNO", "INVOICEREF", "INVOICELNNO", "CLIENTREF", "AMOUNT", "PRICE", "TOTAL", "PRCURR", "PRPRICE", "DISTCOST", "DISTDISC", "DISCPER", "LINEEXP", "UOMREF", "USREF", "UINFO1", "UINFO2", "VAT", "VATAMNT", "VATMATRAH", "BILLED", "LINENET", "PRCLISTREF", "MONTH_", "YEAR_", "AFFECTRISK" };

        /// <summary>
        /// Numeric and reference fields go back to "0", and DATE_ and LINEEXP go back to an empty
        /// string. Neither loader sets LINETYPE, FTIME, GLOBTRANS, INVOICEREF, INVOICELNNO,
        /// DISTCOST, BILLED or AFFECTRISK, so these defaults are inserted. A plain dispatch-note
        /// line also keeps DESTINDEX and DESTCOSTGRP at "0".
        /// </summary>
        public static void ClearInfo()
        {
            LogoIrsaliyeSatir.LOGICALREF = "0";
            LogoIrsaliyeSatir.STOCKREF = "0";
            LogoIrsaliyeSatir.LINETYPE = "0";
            LogoIrsaliyeSatir.TRCODE = "0";
            LogoIrsaliyeSatir.DATE_ = "";
            LogoIrsaliyeSatir.FTIME = "0";
            LogoIrsaliyeSatir.GLOBTRANS = "0";
            LogoIrsaliyeSatir.IOCODE = "0";
            LogoIrsaliyeSatir.SOURCEINDEX = "0";
            LogoIrsaliyeSatir.SOURCECOSTGRP = "0";
            LogoIrsaliyeSatir.DESTINDEX = "0";
            LogoIrsaliyeSatir.DESTCOSTGRP = "0";
            LogoIrsaliyeSatir.STFICHEREF = "0";
            LogoIrsaliyeSatir.STFICHELNNO = "0";
            LogoIrsaliyeSatir.INVOICEREF = "0";
            LogoIrsaliyeSatir.INVOICELNNO = "0";
            LogoIrsaliyeSatir.CLIENTREF = "0";
            LogoIrsaliyeSatir.AMOUNT = "0";
            LogoIrsaliyeSatir.PRICE = "0";
            LogoIrsaliyeSatir.TOTAL = "0";
            LogoIrsaliyeSatir.PRCURR = "0";
            LogoIrsaliyeSatir.PRPRICE = "0";
            LogoIrsaliyeSatir.DISTCOST = "0";
            LogoIrsaliyeSatir.DISTDISC = "0";
            LogoIrsaliyeSatir.DISCPER = "0";
            LogoIrsaliyeSatir.LINEEXP = "";
            LogoIrsaliyeSatir.UOMREF = "0";
            LogoIrsaliyeSatir.USREF = "0";
            LogoIrsaliyeSatir.UINFO1 = "0";
            LogoIrsaliyeSatir.UINFO2 = "0";
            LogoIrsaliyeSatir.VAT = "0";
            LogoIrsaliyeSatir.VATAMNT = "0";
            LogoIrsaliyeSatir.VATMATRAH = "0";
            LogoIrsaliyeSatir.BILLED = "0";
            LogoIrsaliyeSatir.LINENET = "0";
            LogoIrsaliyeSatir.PRCLISTREF = "0";
            LogoIrsaliyeSatir.MONTH_ = "0";
            LogoIrsaliyeSatir.YEAR_ = "0";
            LogoIrsaliyeSatir.AFFECTRISK = "0";
        }

        /// <summary>
        /// Line rowNo of a sales dispatch note: the item StokKodu leaves SiparisGenel.Depo.
        /// </summary>
        public static void LoadIrsaliyeInfoLogoLines(int rowNo)
        {
            LogoIrsaliyeSatir.STOCKREF = QnSy.SiparisGenel.StokKodu;
            // TRCODE, DATE_, STFICHEREF and CLIENTREF take whatever the LogoIrsaliyeToplam buffer
            // holds when this runs, so the header is saved before its lines.
            LogoIrsaliyeSatir.TRCODE = LogoIrsaliyeToplam.TRCODE;
            LogoIrsaliyeSatir.DATE_ = LogoIrsaliyeToplam.DATE_;
            LogoIrsaliyeSatir.IOCODE = "4";
            LogoIrsaliyeSatir.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            LogoIrsaliyeSatir.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            LogoIrsaliyeSatir.STFICHEREF = LogoIrsaliyeToplam.LOGICALREF;
            // STFICHELNNO is 1-based while PRCLISTREF keeps the 0-based rowNo: rowNo 2 gives "3"
            // and "2".
            LogoIrsaliyeSatir.STFICHELNNO = (rowNo + 1).ToString();
            LogoIrsaliyeSatir.CLIENTREF = LogoIrsaliyeToplam.CLIENTREF;
            // Quantity and total are copied as the record holds them, without the MsSQLDouble
            // conversion the invoice line applies. VATMATRAH and LINENET take the same Tutar as
            // TOTAL.
            LogoIrsaliyeSatir.AMOUNT = QnSy.SiparisGenel.Miktar;
            LogoIrsaliyeSatir.PRICE = QnSy.SiparisGenel.BirimFiyat;
            LogoIrsaliyeSatir.TOTAL = QnSy.SiparisGenel.Tutar;
            LogoIrsaliyeSatir.PRCURR = "160";
            LogoIrsaliyeSatir.PRPRICE = QnSy.SiparisGenel.BirimFiyat;
            LogoIrsaliyeSatir.DISTDISC = QnSy.SiparisGenel.SatirIndirimTutari;
            LogoIrsaliyeSatir.DISCPER = QnSy.SiparisGenel.SatirIndirimYuzdesi;
            LogoIrsaliyeSatir.LINEEXP = QnSy.SiparisGenel.Aciklama;
            LogoIrsaliyeSatir.UOMREF = "23";
            LogoIrsaliyeSatir.USREF = "1";
            LogoIrsaliyeSatir.UINFO1 = "1";
            LogoIrsaliyeSatir.UINFO2 = "1";
            LogoIrsaliyeSatir.VAT = QnSy.SiparisGenel.Vergi;
            LogoIrsaliyeSatir.VATAMNT = QnSy.SiparisGenel.KdvTutar;
            LogoIrsaliyeSatir.VATMATRAH = QnSy.SiparisGenel.Tutar;
            LogoIrsaliyeSatir.LINENET = QnSy.SiparisGenel.Tutar;
            LogoIrsaliyeSatir.PRCLISTREF = rowNo.ToString();
            LogoIrsaliyeSatir.MONTH_ = QnSy.glblFunc.GetCurrentMonth();
            LogoIrsaliyeSatir.YEAR_ = QnSy.glblFunc.GetCurrentYear();
        }

        /// <summary>
        /// Line rowNo of a warehouse transfer: first the item leaves SiparisGenel.Depo for DepoGiris;
        /// the second line (ServerFunc swaps the two warehouses) brings it into the receiving one.
        /// </summary>
        public static void LoadIrsaliyeInfoLogoLines_ForDepoSevk(int rowNo, bool ilkSatir)
        {
            // The plain line is loaded first and overridden afterwards. In the other order
            // LoadIrsaliyeInfoLogoLines would set IOCODE back to "4" and CLIENTREF back to the
            // header's client.
            LoadIrsaliyeInfoLogoLines(rowNo);
            // ilkSatir true gives IOCODE "3" and false gives "2". SOURCEINDEX and SOURCECOSTGRP
            // still come from SiparisGenel.Depo in both cases.
            LogoIrsaliyeSatir.IOCODE = ilkSatir ? "3" : "2";
            // CLIENTREF is forced to "0" whatever the header holds.
            LogoIrsaliyeSatir.CLIENTREF = "0";
            // Both destination fields take DepoGiris, the same way both source fields take Depo.
            LogoIrsaliyeSatir.DESTINDEX = QnSy.SiparisGenel.DepoGiris;
            LogoIrsaliyeSatir.DESTCOSTGRP = QnSy.SiparisGenel.DepoGiris;
        }

        /// <summary>
        /// Inserts the buffer as one row keyed by the value GetMaxRecordNo returns for LOGICALREF.
        /// It returns true on success, or false after logging the error.
        /// </summary>
        public static bool SaveInfo()
        {
            LogoIrsaliyeSatir.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoIrsaliyeSatir.TableName, 0);
            // Values match Columns by position, with the key first under LOGICALREF. A field added
            // here must go in the same place in Columns and in the invoice writer's value list.
            string hata = TcpServerX.glblLogo.InsertRow(LogoIrsaliyeSatir.TableName, Columns, new string[] {
                LogoIrsaliyeSatir.Idd, LogoIrsaliyeSatir.STOCKREF, LogoIrsaliyeSatir.LINETYPE, LogoIrsaliyeSatir.TRCODE,
                LogoIrsaliyeSatir.DATE_, LogoIrsaliyeSatir.FTIME, LogoIrsaliyeSatir.GLOBTRANS, LogoIrsaliyeSatir.IOCODE,
                LogoIrsaliyeSatir.SOURCEINDEX, LogoIrsaliyeSatir.SOURCECOSTGRP, LogoIrsaliyeSatir.DESTINDEX,
                LogoIrsaliyeSatir.DESTCOSTGRP, LogoIrsaliyeSatir.STFICHEREF, LogoIrsaliyeSatir.STFICHELNNO,
                LogoIrsaliyeSatir.INVOICEREF, LogoIrsaliyeSatir.INVOICELNNO, LogoIrsaliyeSatir.CLIENTREF,
                LogoIrsaliyeSatir.AMOUNT, LogoIrsaliyeSatir.PRICE, LogoIrsaliyeSatir.TOTAL, LogoIrsaliyeSatir.PRCURR,
                LogoIrsaliyeSatir.PRPRICE, LogoIrsaliyeSatir.DISTCOST, LogoIrsaliyeSatir.DISTDISC, LogoIrsaliyeSatir.DISCPER,
                LogoIrsaliyeSatir.LINEEXP, LogoIrsaliyeSatir.UOMREF, LogoIrsaliyeSatir.USREF, LogoIrsaliyeSatir.UINFO1,
                LogoIrsaliyeSatir.UINFO2, LogoIrsaliyeSatir.VAT, LogoIrsaliyeSatir.VATAMNT, LogoIrsaliyeSatir.VATMATRAH,
                LogoIrsaliyeSatir.BILLED, LogoIrsaliyeSatir.LINENET, LogoIrsaliyeSatir.PRCLISTREF, LogoIrsaliyeSatir.MONTH_,
                LogoIrsaliyeSatir.YEAR_, LogoIrsaliyeSatir.AFFECTRISK });
            // Any result from InsertRow other than "OK" is treated as the error text.
            if (!hata.Equals("OK"))
            {
                LogoIrsaliyeSatir.ERROR_HOLDER = "[HATA LogoIrsaliyeSatir-INS-1] : " + hata + " SQL : INSERT INTO " + LogoIrsaliyeSatir.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoIrsaliyeSatir.ERROR_HOLDER);
                return false;
            }
            // LOGICALREF is updated only on success. On failure it keeps its earlier value, which
            // is "0" right after ClearInfo.
            LogoIrsaliyeSatir.LOGICALREF = LogoIrsaliyeSatir.Idd;
            return true;
        }
    }
}
