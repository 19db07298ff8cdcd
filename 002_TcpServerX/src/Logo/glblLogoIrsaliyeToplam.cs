/*
 * Builds one STFICHE slip header in the shared static fields of LogoIrsaliyeToplam and then
 * inserts it. The calls must run in order: ClearInfo sets the sales dispatch codes and zeroes; one
 * of the two Load methods copies the totals of QnSy.SiparisGenel and takes a slip number; SaveInfo
 * inserts the row. Because the fields are static, values from the previous slip stay until
 * ClearInfo runs. Without ClearInfo, a sales note loaded after a transfer would keep TRCODE 25 and
 * its DESTINDEX.
 */
using System.Data.SqlClient;

namespace Logo
{
    /// <summary>
    /// Writes the header (STFICHE) of a sales dispatch note or of a warehouse transfer from the
    /// hand-held's first record (QnSy.SiparisGenel). Its number is the next one of the firm's
    /// L_LDOCNUM series.
    /// </summary>
    public class glblLogoIrsaliyeToplam
    {
        /// <summary>
        /// The STFICHE columns written for a slip, here and by glblLogoFisToplam.
        /// </summary>
        public static readonly string[] Columns = { "LOGICALREF", "GRPCODE", "TRCODE", "IOCODE", "FICHENO", "DATE_", "INVNO", "SPECODE", "INVOICEREF", "CLIENTREF", "SOURCEINDEX", "SOURCECOSTGRP", "DESTINDEX", "DESTCOSTGRP", "BILLED", "ADDDISCOUNTS", "TOTALDISCOUNTS", "TOTALDISCOUNTED", "TOTALVAT", "GROSSTOTAL", "NETTOTAL", "TRNET" };

        /// <summary>
        /// Sets the defaults of a sales dispatch note (GRPCODE 2, TRCODE 8, IOCODE 4). The transfer
        /// loader overwrites these three codes, and the sales loader relies on them being set here.
        /// </summary>
        public static void ClearInfo()
        {
            LogoIrsaliyeToplam.LOGICALREF = "0";
            LogoIrsaliyeToplam.GRPCODE = "2";
            LogoIrsaliyeToplam.TRCODE = "8";
            LogoIrsaliyeToplam.IOCODE = "4";
            LogoIrsaliyeToplam.FICHENO = "";
            LogoIrsaliyeToplam.DATE_ = "";
            LogoIrsaliyeToplam.INVNO = "";
            LogoIrsaliyeToplam.SPECODE = "";
            LogoIrsaliyeToplam.INVOICEREF = "0";
            LogoIrsaliyeToplam.CLIENTREF = "0";
            LogoIrsaliyeToplam.SOURCEINDEX = "0";
            LogoIrsaliyeToplam.SOURCECOSTGRP = "0";
            LogoIrsaliyeToplam.DESTINDEX = "0";
            LogoIrsaliyeToplam.DESTCOSTGRP = "0";
            LogoIrsaliyeToplam.BILLED = "0";
            LogoIrsaliyeToplam.ADDDISCOUNTS = "0";
            LogoIrsaliyeToplam.TOTALDISCOUNTS = "0";
            LogoIrsaliyeToplam.TOTALDISCOUNTED = "0";
            LogoIrsaliyeToplam.TOTALVAT = "0";
            LogoIrsaliyeToplam.GROSSTOTAL = "0";
            LogoIrsaliyeToplam.NETTOTAL = "0";
            LogoIrsaliyeToplam.TRNET = "0";
        }

        /// <summary>
        /// A sales dispatch note (TRCODE 8) out of SiparisGenel.Depo to the customer CariKodu. False
        /// when the next number of the series is taken already (or the firm has no series).
        /// </summary>
        public static bool LoadIrsaliyeInfoLogoTotal()
        {
            // LoadTotals has to run before SetFisNo, because the number series is read for the
            // DATE_ that LoadTotals sets.
            LoadTotals();
            LogoIrsaliyeToplam.CLIENTREF = QnSy.SiparisGenel.CariKodu;
            // "SatisIrsaliyesi" is the series key passed to GetNextFisNo; the false result comes
            // from SetFisNo.
            return SetFisNo("SatisIrsaliyesi");
        }

        /// <summary>
        /// A warehouse transfer (TRCODE 25) from SiparisGenel.Depo to DepoGiris. False as above.
        /// </summary>
        public static bool LoadIrsaliyeInfoLogoTotal_ForDepoSevk()
        {
            // CLIENTREF is not set on this path, so a transfer keeps the "0" that ClearInfo gave
            // it.
            LoadTotals();
            // Replaces the sales codes that ClearInfo set with those of a warehouse transfer.
            LogoIrsaliyeToplam.GRPCODE = "3";
            LogoIrsaliyeToplam.TRCODE = "25";
            LogoIrsaliyeToplam.IOCODE = "2";
            // The receiving warehouse number goes into both the index and the cost group, as Depo
            // does for the source in LoadTotals.
            LogoIrsaliyeToplam.DESTINDEX = QnSy.SiparisGenel.DepoGiris;
            LogoIrsaliyeToplam.DESTCOSTGRP = QnSy.SiparisGenel.DepoGiris;
            return SetFisNo("DepoSevk");
        }

        private static void LoadTotals()
        {
            // Any '-' in the current date is removed, so a dashed date is stored as digits only.
            // SetFisNo reads this value.
            LogoIrsaliyeToplam.DATE_ = QnSy.glblFunc.GetCurrentDate().Replace("-", "");
            LogoIrsaliyeToplam.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            LogoIrsaliyeToplam.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            // The same total discount fills both discount columns.
            LogoIrsaliyeToplam.ADDDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            LogoIrsaliyeToplam.TOTALDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            // TotStok fills TOTALDISCOUNTED here and GROSSTOTAL below, so the two columns always
            // hold the same value.
            LogoIrsaliyeToplam.TOTALDISCOUNTED = QnSy.SiparisGenel.TotStok;
            LogoIrsaliyeToplam.TOTALVAT = QnSy.SiparisGenel.TotKdv;
            LogoIrsaliyeToplam.GROSSTOTAL = QnSy.SiparisGenel.TotStok;
            // TotNet fills both NETTOTAL and TRNET.
            LogoIrsaliyeToplam.NETTOTAL = QnSy.SiparisGenel.TotNet;
            LogoIrsaliyeToplam.TRNET = QnSy.SiparisGenel.TotNet;
        }

        private static bool SetFisNo(string islemTuru)
        {
            // An empty result means GetNextFisNo found no number for this type and date.
            LogoIrsaliyeToplam.FICHENO = glblLogoHelpTable2.GetNextFisNo(islemTuru, LogoIrsaliyeToplam.DATE_);
            if (LogoIrsaliyeToplam.FICHENO.Length < 1) return false;
            // The number is kept only when no slip with the same TRCODE has it. A taken number
            // makes the load fail; it does not move on to the next number, and FICHENO still holds
            // the rejected value.
            return !CheckIfExists(LogoIrsaliyeToplam.TRCODE, LogoIrsaliyeToplam.FICHENO);
        }

        /// <summary>
        /// True when a slip of this type has this number already.
        /// </summary>
        public static bool CheckIfExists(string trCode, string ficheNo)
        {
            // Only the table name is concatenated; the type and number are passed as parameters.
            string sTsql = "SELECT LOGICALREF FROM " + LogoIrsaliyeToplam.TableName;
            sTsql = sTsql + " WHERE TRCODE = @trCode AND FICHENO = @ficheNo";

            SqlCommand komut = new SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@trCode", trCode ?? "");
            komut.Parameters.AddWithValue("@ficheNo", ficheNo ?? "");
            // Only whether a first row exists matters. The reader is closed before returning, so
            // the shared firm connection is free for the next command.
            SqlDataReader reader = komut.ExecuteReader();
            bool found = reader.Read();
            TcpServerX.glblDbMsSQL.CloseReader(reader);
            return found;
        }

        public static bool SaveInfo()
        {
            // Idd receives the record number from GetMaxRecordNo and is inserted as LOGICALREF.
            LogoIrsaliyeToplam.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoIrsaliyeToplam.TableName, 0);
            // The value array must follow Columns position for position; Idd takes the place of
            // LOGICALREF.
            string hata = TcpServerX.glblLogo.InsertRow(LogoIrsaliyeToplam.TableName, Columns, new string[] {
                LogoIrsaliyeToplam.Idd, LogoIrsaliyeToplam.GRPCODE, LogoIrsaliyeToplam.TRCODE, LogoIrsaliyeToplam.IOCODE,
                LogoIrsaliyeToplam.FICHENO, LogoIrsaliyeToplam.DATE_, LogoIrsaliyeToplam.INVNO, LogoIrsaliyeToplam.SPECODE,
                LogoIrsaliyeToplam.INVOICEREF, LogoIrsaliyeToplam.CLIENTREF, LogoIrsaliyeToplam.SOURCEINDEX,
                LogoIrsaliyeToplam.SOURCECOSTGRP, LogoIrsaliyeToplam.DESTINDEX, LogoIrsaliyeToplam.DESTCOSTGRP,
                LogoIrsaliyeToplam.BILLED, LogoIrsaliyeToplam.ADDDISCOUNTS, LogoIrsaliyeToplam.TOTALDISCOUNTS,
                LogoIrsaliyeToplam.TOTALDISCOUNTED, LogoIrsaliyeToplam.TOTALVAT, LogoIrsaliyeToplam.GROSSTOTAL,
                LogoIrsaliyeToplam.NETTOTAL, LogoIrsaliyeToplam.TRNET });
            // InsertRow returns "OK" on success, and error text otherwise.
            if (!hata.Equals("OK"))
            {
                // On failure LOGICALREF keeps its previous value, and the message is both kept in
                // ERROR_HOLDER and logged.
                LogoIrsaliyeToplam.ERROR_HOLDER = "[HATA LogoIrsaliyeToplam-INS-1] : " + hata + " SQL : INSERT INTO " + LogoIrsaliyeToplam.TableName;
                Agency.GlblFuncs.SaveToErrorLog(LogoIrsaliyeToplam.ERROR_HOLDER);
                return false;
            }
            // LOGICALREF is set only after a successful insert, so it holds the reference of the
            // header that now exists.
            LogoIrsaliyeToplam.LOGICALREF = LogoIrsaliyeToplam.Idd;
            return true;
        }
    }
}
