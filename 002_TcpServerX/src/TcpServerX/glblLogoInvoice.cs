/*
 * Copies the slip header kept in LogoFisToplam into the shared static LogoInvoice fields and
 * inserts it as an invoice row. The order is ClearInfo, then LoadInfoForFatura once the slip has
 * been loaded, then SaveInfo. SaveInfo's new LOGICALREF is the reference that
 * glblLogoFisToplam.UpdateFaturaNo takes as invoiceRef.
 */
namespace TcpServerX
{
    /// <summary>
    /// Writes the sales invoice (INVOICE) of the slip glblLogoFisToplam saved.
    /// </summary>
    internal class glblLogoInvoice
    {
        public static void ClearInfo()
        {
            LogoInvoice.LOGICALREF = "0";
            LogoInvoice.GRPCODE = "2";
            LogoInvoice.TRCODE = "8";
            LogoInvoice.FICHENO = "";
            LogoInvoice.DATE_ = "";
            LogoInvoice.CLIENTREF = "0";
            LogoInvoice.SOURCEINDEX = "0";
            LogoInvoice.SOURCECOSTGRP = "0";
            LogoInvoice.ADDDISCOUNTS = "0";
            LogoInvoice.TOTALDISCOUNTS = "0";
            LogoInvoice.TOTALDISCOUNTED = "0";
            LogoInvoice.TOTALVAT = "0";
            LogoInvoice.GROSSTOTAL = "0";
            LogoInvoice.NETTOTAL = "0";
            LogoInvoice.TRNET = "0";
            // PAYDEFREF is not copied from the slip, so it is inserted as the "0" set here.
            LogoInvoice.PAYDEFREF = "0";
        }

        /// <summary>
        /// The invoice of the current slip (LogoFisToplam): its number is the slip's INVNO.
        /// </summary>
        public static void LoadInfoForFatura()
        {
            LogoInvoice.GRPCODE = LogoFisToplam.GRPCODE;
            LogoInvoice.TRCODE = LogoFisToplam.TRCODE;
            // FICHENO takes the slip's INVNO, the number from the invoice series, not the slip's
            // own FICHENO from the dispatch-note series.
            LogoInvoice.FICHENO = LogoFisToplam.INVNO;
            LogoInvoice.DATE_ = LogoFisToplam.DATE_;
            LogoInvoice.CLIENTREF = LogoFisToplam.CLIENTREF;
            LogoInvoice.SOURCEINDEX = LogoFisToplam.SOURCEINDEX;
            LogoInvoice.SOURCECOSTGRP = LogoFisToplam.SOURCECOSTGRP;
            LogoInvoice.ADDDISCOUNTS = LogoFisToplam.ADDDISCOUNTS;
            LogoInvoice.TOTALDISCOUNTS = LogoFisToplam.TOTALDISCOUNTS;
            LogoInvoice.TOTALDISCOUNTED = LogoFisToplam.TOTALDISCOUNTED;
            LogoInvoice.TOTALVAT = LogoFisToplam.TOTALVAT;
            LogoInvoice.GROSSTOTAL = LogoFisToplam.GROSSTOTAL;
            // NETTOTAL and TRNET are already in MsSQLDouble form, while the other totals are the
            // slip's raw strings.
            LogoInvoice.NETTOTAL = LogoFisToplam.NETTOTAL;
            LogoInvoice.TRNET = LogoFisToplam.TRNET;
        }

        public static bool SaveInfo()
        {
            // The 16 column names and 16 values are matched by position, so a new column needs its
            // value at the same place in both arrays.
            LogoInvoice.Idd = glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoInvoice.TableName, 0);
            string hata = glblLogo.InsertRow(LogoInvoice.TableName,
                new string[] { "LOGICALREF", "GRPCODE", "TRCODE", "FICHENO", "DATE_", "CLIENTREF", "SOURCEINDEX", "SOURCECOSTGRP", "ADDDISCOUNTS", "TOTALDISCOUNTS", "TOTALDISCOUNTED", "TOTALVAT", "GROSSTOTAL", "NETTOTAL", "TRNET", "PAYDEFREF" },
                new string[] { LogoInvoice.Idd, LogoInvoice.GRPCODE, LogoInvoice.TRCODE, LogoInvoice.FICHENO, LogoInvoice.DATE_,
                    LogoInvoice.CLIENTREF, LogoInvoice.SOURCEINDEX, LogoInvoice.SOURCECOSTGRP, LogoInvoice.ADDDISCOUNTS,
                    LogoInvoice.TOTALDISCOUNTS, LogoInvoice.TOTALDISCOUNTED, LogoInvoice.TOTALVAT, LogoInvoice.GROSSTOTAL,
                    LogoInvoice.NETTOTAL, LogoInvoice.TRNET, LogoInvoice.PAYDEFREF });
            if (!hata.Equals("OK"))
            {
                LogoInvoice.ERROR_HOLDER = "[HATA LogoInvoice-INS-1] : " + hata + " SQL : INSERT INTO " + LogoInvoice.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoInvoice.ERROR_HOLDER);
                return false;
            }
            // LOGICALREF changes only after an "OK" insert; on failure it keeps its earlier value
            // and ERROR_HOLDER holds the logged text.
            LogoInvoice.LOGICALREF = LogoInvoice.Idd;
            return true;
        }
    }
}
