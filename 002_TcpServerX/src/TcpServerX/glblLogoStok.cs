/*
 * Moves stock item rows between a SQL Server firm database and two static holders: LogoStok, whose
 * fields mirror the columns of LogoStok.TableName, and Stok, which receives a joined summary of
 * one item. GetInfo and the three GetFullInfo lookups each run a parameterized query, read only
 * the first row and copy its columns as strings, after first calling ClearInfo to empty LogoStok.
 * SaveInfo and UpdateInfo go the other way and read whatever LogoStok holds at call time, so
 * callers fill those fields first. DeleteInfo removes rows by key, and CreateTable only returns
 * DDL text for a table shaped like these fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Agency;
using QnSy;
using Logo;

namespace TcpServerX
{
    /// <summary>
    /// Holds only static helpers and no state of its own. All data passes through the static
    /// members of LogoStok and Stok and through the shared connection glblDbMsSQL.conDbFirm. Two
    /// calls running at the same time therefore overwrite each other's fields, and a caller must
    /// read the results before the next lookup starts.
    /// </summary>
    class glblLogoStok
    {
        
        #region functions
       
        #region  LogoStok
        /// <summary>
        /// Loads the row whose LOGICALREF equals Idd into LogoStok and returns "OK", or returns
        /// "YOK" when no row matches. A null Idd is sent as an empty string. Unlike the GetFullInfo
        /// lookups, it neither checks nor reopens conDbFirm and has no try block. A closed
        /// connection or an SQL error therefore reaches the caller as an exception from
        /// ExecuteReader, and LogoStok is left cleared.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string sSql = "";
            // SELECT * returns every column, and each name copied below must exist in the result.
            // Reading a name the table lacks makes the reader's indexer throw, which aborts the
            // whole load partway through.
            sSql = "SELECT * FROM " + LogoStok.TableName;
            sSql = sSql + " WHERE LOGICALREF=@Idd";

            // Emptying LogoStok first means a lookup that finds nothing leaves every field as an
            // empty string, not the previous item's values. Idd is not cleared and is not set by
            // this method either.
            ClearInfo();

            SqlDataReader oReader = null;
            SqlCommand command = new SqlCommand(sSql, glblDbMsSQL.conDbFirm);
            // The value goes to the server as a parameter, so its text is never joined into the
            // SQL. AddWithValue infers the parameter type from Idd, which is a string here.
            command.Parameters.AddWithValue("@Idd", Idd ?? "");
            oReader = command.ExecuteReader();
            // Only the first row is read. If several rows share the same LOGICALREF, the later
            // ones are ignored, and which one comes first is not fixed because the query has no
            // ORDER BY.
            if (oReader.Read())
            {
                // Each column goes through ToString, so a database NULL (DBNull) becomes an empty
                // string. Numbers and dates become text formatted by the current culture, and the
                // LogoStok fields keep no type information.
                LogoStok.LOGICALREF = oReader["LOGICALREF"].ToString();
                LogoStok.ACTIVE = oReader["ACTIVE"].ToString();
                LogoStok.CARDTYPE = oReader["CARDTYPE"].ToString();
                LogoStok.CODE = oReader["CODE"].ToString();
                LogoStok.NAME = oReader["NAME"].ToString();
                LogoStok.STGRPCODE = oReader["STGRPCODE"].ToString();
                LogoStok.PRODUCERCODE = oReader["PRODUCERCODE"].ToString();
                LogoStok.SPECODE = oReader["SPECODE"].ToString();
                LogoStok.CYPHCODE = oReader["CYPHCODE"].ToString();
                LogoStok.CLASSTYPE = oReader["CLASSTYPE"].ToString();
                LogoStok.PURCHBRWS = oReader["PURCHBRWS"].ToString();
                LogoStok.SALESBRWS = oReader["SALESBRWS"].ToString();
                LogoStok.MTRLBRWS = oReader["MTRLBRWS"].ToString();
                LogoStok.VAT = oReader["VAT"].ToString();
                LogoStok.PAYMENTREF = oReader["PAYMENTREF"].ToString();
                LogoStok.TRACKTYPE = oReader["TRACKTYPE"].ToString();
                LogoStok.LOCTRACKING = oReader["LOCTRACKING"].ToString();
                LogoStok.TOOL = oReader["TOOL"].ToString();
                LogoStok.AUTOINCSL = oReader["AUTOINCSL"].ToString();
                LogoStok.DIVLOTSIZE = oReader["DIVLOTSIZE"].ToString();
                LogoStok.SHELFLIFE = oReader["SHELFLIFE"].ToString();
                LogoStok.SHELFDATE = oReader["SHELFDATE"].ToString();
                LogoStok.DOMINANTREFS1 = oReader["DOMINANTREFS1"].ToString();
                LogoStok.DOMINANTREFS2 = oReader["DOMINANTREFS2"].ToString();
                LogoStok.DOMINANTREFS3 = oReader["DOMINANTREFS3"].ToString();
                LogoStok.DOMINANTREFS4 = oReader["DOMINANTREFS4"].ToString();
                LogoStok.DOMINANTREFS5 = oReader["DOMINANTREFS5"].ToString();
                LogoStok.DOMINANTREFS6 = oReader["DOMINANTREFS6"].ToString();
                LogoStok.DOMINANTREFS7 = oReader["DOMINANTREFS7"].ToString();
                LogoStok.DOMINANTREFS8 = oReader["DOMINANTREFS8"].ToString();
                LogoStok.DOMINANTREFS9 = oReader["DOMINANTREFS9"].ToString();
                LogoStok.DOMINANTREFS10 = oReader["DOMINANTREFS10"].ToString();
                LogoStok.DOMINANTREFS11 = oReader["DOMINANTREFS11"].ToString();
                LogoStok.DOMINANTREFS12 = oReader["DOMINANTREFS12"].ToString();
                LogoStok.IMAGEINC = oReader["IMAGEINC"].ToString();
                LogoStok.TEXTINC = oReader["TEXTINC"].ToString();
                LogoStok.DEPRTYPE = oReader["DEPRTYPE"].ToString();
                LogoStok.DEPRRATE = oReader["DEPRRATE"].ToString();
                LogoStok.DEPRDUR = oReader["DEPRDUR"].ToString();
                LogoStok.SALVAGEVAL = oReader["SALVAGEVAL"].ToString();
                LogoStok.REVALFLAG = oReader["REVALFLAG"].ToString();
                LogoStok.REVDEPRFLAG = oReader["REVDEPRFLAG"].ToString();
                LogoStok.PARTDEP = oReader["PARTDEP"].ToString();
                LogoStok.DEPRTYPE2 = oReader["DEPRTYPE2"].ToString();
                LogoStok.DEPRRATE2 = oReader["DEPRRATE2"].ToString();
                LogoStok.DEPRDUR2 = oReader["DEPRDUR2"].ToString();
                LogoStok.REVALFLAG2 = oReader["REVALFLAG2"].ToString();
                LogoStok.REVDEPRFLAG2 = oReader["REVDEPRFLAG2"].ToString();
                LogoStok.PARTDEP2 = oReader["PARTDEP2"].ToString();
                LogoStok.APPROVED = oReader["APPROVED"].ToString();
                LogoStok.UNITSETREF = oReader["UNITSETREF"].ToString();
                LogoStok.QCCSETREF = oReader["QCCSETREF"].ToString();
                LogoStok.DISTAMOUNT = oReader["DISTAMOUNT"].ToString();
                LogoStok.CAPIBLOCK_CREATEDBY = oReader["CAPIBLOCK_CREATEDBY"].ToString();
                LogoStok.CAPIBLOCK_CREADEDDATE = oReader["CAPIBLOCK_CREADEDDATE"].ToString();
                LogoStok.CAPIBLOCK_CREATEDHOUR = oReader["CAPIBLOCK_CREATEDHOUR"].ToString();
                LogoStok.CAPIBLOCK_CREATEDMIN = oReader["CAPIBLOCK_CREATEDMIN"].ToString();
                LogoStok.CAPIBLOCK_CREATEDSEC = oReader["CAPIBLOCK_CREATEDSEC"].ToString();
                LogoStok.CAPIBLOCK_MODIFIEDBY = oReader["CAPIBLOCK_MODIFIEDBY"].ToString();
                LogoStok.CAPIBLOCK_MODIFIEDDATE = oReader["CAPIBLOCK_MODIFIEDDATE"].ToString();
                LogoStok.CAPIBLOCK_MODIFIEDHOUR = oReader["CAPIBLOCK_MODIFIEDHOUR"].ToString();
                LogoStok.CAPIBLOCK_MODIFIEDMIN = oReader["CAPIBLOCK_MODIFIEDMIN"].ToString();
                LogoStok.CAPIBLOCK_MODIFIEDSEC = oReader["CAPIBLOCK_MODIFIEDSEC"].ToString();
                LogoStok.SITEID = oReader["SITEID"].ToString();
                LogoStok.RECSTATUS = oReader["RECSTATUS"].ToString();
                LogoStok.ORGLOGICREF = oReader["ORGLOGICREF"].ToString();
                LogoStok.UNIVID = oReader["UNIVID"].ToString();
                LogoStok.DISTLOTUNITS = oReader["DISTLOTUNITS"].ToString();
                LogoStok.COMBLOTUNITS = oReader["COMBLOTUNITS"].ToString();
                LogoStok.WFSTATUS = oReader["WFSTATUS"].ToString();
                LogoStok.DISTPOINT = oReader["DISTPOINT"].ToString();
                LogoStok.CAMPPOINT = oReader["CAMPPOINT"].ToString();
                LogoStok.CANUSEINTRNS = oReader["CANUSEINTRNS"].ToString();
                LogoStok.ISONR = oReader["ISONR"].ToString();
                LogoStok.GROUPNR = oReader["GROUPNR"].ToString();
                LogoStok.PRODCOUNTRY = oReader["PRODCOUNTRY"].ToString();
                LogoStok.ADDTAXREF = oReader["ADDTAXREF"].ToString();
                LogoStok.QPRODAMNT = oReader["QPRODAMNT"].ToString();
                LogoStok.QPRODUOM = oReader["QPRODUOM"].ToString();
                LogoStok.QPRODSRCINDEX = oReader["QPRODSRCINDEX"].ToString();
                LogoStok.EXTACCESSFLAGS = oReader["EXTACCESSFLAGS"].ToString();
                LogoStok.PACKET = oReader["PACKET"].ToString();
                LogoStok.SALVAGEVAL2 = oReader["SALVAGEVAL2"].ToString();
                LogoStok.SELLVAT = oReader["SELLVAT"].ToString();
                LogoStok.RETURNVAT = oReader["RETURNVAT"].ToString();
                LogoStok.LOGOID = oReader["LOGOID"].ToString();
                LogoStok.LIDCONFIRMED = oReader["LIDCONFIRMED"].ToString();
                LogoStok.GTIPCODE = oReader["GTIPCODE"].ToString();
                LogoStok.EXPCTGNO = oReader["EXPCTGNO"].ToString();
                LogoStok.B2CCODE = oReader["B2CCODE"].ToString();
                LogoStok.MARKREF = oReader["MARKREF"].ToString();
                LogoStok.IMAGE2INC = oReader["IMAGE2INC"].ToString();
                LogoStok.AVRWHDURATION = oReader["AVRWHDURATION"].ToString();
                LogoStok.EXTCARDFLAGS = oReader["EXTCARDFLAGS"].ToString();
                LogoStok.MINORDAMOUNT = oReader["MINORDAMOUNT"].ToString();
                LogoStok.FREIGHTPLACE = oReader["FREIGHTPLACE"].ToString();
                LogoStok.FREIGHTTYPCODE1 = oReader["FREIGHTTYPCODE1"].ToString();
                LogoStok.FREIGHTTYPCODE2 = oReader["FREIGHTTYPCODE2"].ToString();
                LogoStok.FREIGHTTYPCODE3 = oReader["FREIGHTTYPCODE3"].ToString();
                LogoStok.FREIGHTTYPCODE4 = oReader["FREIGHTTYPCODE4"].ToString();
                LogoStok.FREIGHTTYPCODE5 = oReader["FREIGHTTYPCODE5"].ToString();
                LogoStok.FREIGHTTYPCODE6 = oReader["FREIGHTTYPCODE6"].ToString();
                LogoStok.FREIGHTTYPCODE7 = oReader["FREIGHTTYPCODE7"].ToString();
                LogoStok.FREIGHTTYPCODE8 = oReader["FREIGHTTYPCODE8"].ToString();
                LogoStok.FREIGHTTYPCODE9 = oReader["FREIGHTTYPCODE9"].ToString();
                LogoStok.FREIGHTTYPCODE10 = oReader["FREIGHTTYPCODE10"].ToString();
                LogoStok.STATECODE = oReader["STATECODE"].ToString();
                LogoStok.STATENAME = oReader["STATENAME"].ToString();
                LogoStok.EXPCATEGORY = oReader["EXPCATEGORY"].ToString();
                LogoStok.LOSTFACTOR = oReader["LOSTFACTOR"].ToString();
                LogoStok.TEXTINCENG = oReader["TEXTINCENG"].ToString();
                LogoStok.EANBARCODE = oReader["EANBARCODE"].ToString();
                LogoStok.DEPRCLASSTYPE = oReader["DEPRCLASSTYPE"].ToString();
                LogoStok.WFLOWCRDREF = oReader["WFLOWCRDREF"].ToString();
                LogoStok.SELLPRVAT = oReader["SELLPRVAT"].ToString();
                LogoStok.RETURNPRVAT = oReader["RETURNPRVAT"].ToString();
                LogoStok.LOWLEVELCODES1 = oReader["LOWLEVELCODES1"].ToString();
                LogoStok.LOWLEVELCODES2 = oReader["LOWLEVELCODES2"].ToString();
                LogoStok.LOWLEVELCODES3 = oReader["LOWLEVELCODES3"].ToString();
                LogoStok.LOWLEVELCODES4 = oReader["LOWLEVELCODES4"].ToString();
                LogoStok.LOWLEVELCODES5 = oReader["LOWLEVELCODES5"].ToString();
                LogoStok.LOWLEVELCODES6 = oReader["LOWLEVELCODES6"].ToString();
                LogoStok.LOWLEVELCODES7 = oReader["LOWLEVELCODES7"].ToString();
                LogoStok.LOWLEVELCODES8 = oReader["LOWLEVELCODES8"].ToString();
                LogoStok.LOWLEVELCODES9 = oReader["LOWLEVELCODES9"].ToString();
                LogoStok.LOWLEVELCODES10 = oReader["LOWLEVELCODES10"].ToString();
                LogoStok.ORGLOGOID = oReader["ORGLOGOID"].ToString();
                LogoStok.QPRODDEPART = oReader["QPRODDEPART"].ToString();
                LogoStok.CANCONFIGURE = oReader["CANCONFIGURE"].ToString();
                LogoStok.CHARSETREF = oReader["CHARSETREF"].ToString();
                LogoStok.CANDEDUCT = oReader["CANDEDUCT"].ToString();
                LogoStok.CONSCODEREF = oReader["CONSCODEREF"].ToString();
                LogoStok.SPECODE2 = oReader["SPECODE2"].ToString();
                LogoStok.SPECODE3 = oReader["SPECODE3"].ToString();
                LogoStok.SPECODE4 = oReader["SPECODE4"].ToString();
                LogoStok.SPECODE5 = oReader["SPECODE5"].ToString();
                LogoStok.EXPENSE = oReader["EXPENSE"].ToString();
                LogoStok.ORIGIN = oReader["ORIGIN"].ToString();
                // The reader is closed on both branches before returning. An open reader would
                // block other commands on the same connection unless that connection allows
                // multiple active result sets.
                glblDbMsSQL.CloseReader(oReader);
                return "OK";

            }
            else
            {
                glblDbMsSQL.CloseReader(oReader);
                // "YOK" is the only other result. Callers compare against these two strings, and
                // no exception is turned into a return value here.
                return "YOK";
            }
        }

        /// <summary>
        /// Looks up one item by barcode, together with its PTYPE 2 price, its ONHAND quantity and
        /// the unit line belonging to that barcode. It fills Stok from the first row and returns
        /// true. It returns false when nothing matches, when reconnecting fails or when the query
        /// throws. Results go to Stok, not LogoStok, and Stok is not reset here, so after a false
        /// return its fields still hold the previous item.
        /// </summary>
        public static bool GetFullInfoBirimSetli(string barkod)
        {
            bool buldu = false;

            string sSubSql = "";
            // TOP 100 caps the rows the server sends back, but only the first is read below. With
            // no ORDER BY, which matching row comes first is up to the server.
            sSubSql = "SELECT TOP 100 Stk.LOGICALREF,Stk.CODE,Stk.NAME,Stk.VAT,Stk.SELLVAT,Stk.RETURNVAT, Brkd.BARCODE";
            sSubSql += " ,Fiyat.PRICE,Fiyat.CURRENCY,Fiyat.PTYPE";
            sSubSql += " , StokMiktari.ONHAND";
            // NAME is selected twice, once from the item and once from the unit line. A by-name
            // read returns the first column with that name, which is the item's.
            sSubSql += ", Birim.CODE AS BIRIM_ADI,Birim.NAME,Birim.LINENR,Stk.UNITSETREF AS BIRIM_ID,Birim.LOGICALREF AS BIRIM_ID2";
            sSubSql = sSubSql + " FROM " + LogoStok.TableName + "  AS Stk";
            // LEFT joins keep an item even when it has no barcode, price, stock or unit row. The
            // missing columns come back as NULL and end up as empty strings in Stok.
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokBarkod.TableName + " AS Brkd";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = Brkd.ITEMREF";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokPriceList.TableName + " AS Fiyat";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = Fiyat.CARDREF";
            // Only price rows with PTYPE 2 join. An item with two such rows produces two output
            // rows, and whichever the server returns first supplies PRICE and CURRENCY.
            sSubSql += "    AND Fiyat.PTYPE = 2";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoGnTotSt.TableName + " AS StokMiktari";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = StokMiktari.STOCKREF";
            // Only stock rows with INVENNO -1 join. Other INVENNO values therefore do not multiply
            // the rows, and ONHAND comes from that one row.
            sSubSql += "    AND StokMiktari.INVENNO = -1";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokBirimsetList.TableName + " AS Birim";
            sSubSql += "  ON( ";
            // The unit line must match both the item's UNITSETREF and the barcode's LINENR.
            // BIRIM_ADI and BIRIM_ID2 therefore describe the unit of the scanned barcode. A
            // barcode whose LINENR has no unit line leaves them empty.
            sSubSql += "     Birim.UNITSETREF = Stk.UNITSETREF";
            sSubSql += "     AND Birim.LINENR = Brkd.LINENR";
            sSubSql += "     )";
            // WHERE 1=1 lets the optional filter always begin with AND. When a barcode is given,
            // rows without a barcode drop out, because NULL never equals the parameter. With an
            // empty barkod, no filter is added and the first joined row of any item is returned. A
            // null barkod throws at Length before any query runs.
            sSubSql += " WHERE 1=1";
            if (barkod.Length > 0)
                sSubSql += " AND BARCODE = @Barkod";


            string sMsg;

            ClearInfo();

            // If CheckConnection reports conDbFirm as unusable, one reconnect to the database
            // named by QnSy.PropX.FirmName is attempted. Any reply other than "OK" ends the call
            // with false before a command is built, and Stok is left as it was.
            if (!glblDbMsSQL.CheckConnection(glblDbMsSQL.conDbFirm))
            {
                sMsg = glblDbMsSQL.ConnectToTheFirmDatabase(QnSy.PropX.FirmName);
                if (!sMsg.Equals("OK"))
                {
                    sMsg = "HATA [J-A-02] : Seçilen Firmanın Database'ine Bağlanılmadı";
                    return false;
                }
            }
             
            SqlDataReader oReader = null;
            SqlCommand command = null;
            // The command is created only after the reconnect attempt, so it binds to whatever
            // conDbFirm refers to at that point.
            command = new SqlCommand(sSubSql, glblDbMsSQL.conDbFirm);
            // The parameter is added under the same test that appended @Barkod to the SQL. A
            // placeholder without a matching parameter makes the query fail, so the two checks
            // must stay in step.
            if (barkod.Length > 0)
                command.Parameters.AddWithValue("@Barkod", barkod);

            // Errors raised while executing or reading are caught here and end as a false return.
            // The same applies to an error from GetCurrencyName or from closing the reader inside
            // the found branch.
            try
            {
                oReader = command.ExecuteReader();

                if (oReader.Read())
                {
                    // Only the first row is copied. LOGICALREF, CODE and NAME come from the item
                    // card. The remaining values come from the joined rows and may be empty
                    // strings.
                    Stok.Idd = oReader["LOGICALREF"].ToString();
                    Stok.Kod = oReader["CODE"].ToString();
                    Stok.sto_isim = oReader["NAME"].ToString();
                    Stok.Barkod = oReader["BARCODE"].ToString();
                    Stok.SatisFiyati = oReader["PRICE"].ToString();
                    Stok.Doviz = oReader["CURRENCY"].ToString();
                    Stok.Vergi = oReader["VAT"].ToString();
                    Stok.StokMiktari = oReader["ONHAND"].ToString();
                    // BIRIM_ID is the item's own UNITSETREF, so it is filled whenever the item
                    // exists. BIRIM_ID2 and BIRIM_ADI come from the matched unit line and are
                    // empty when none matched.
                    Stok.BirimId = oReader["BIRIM_ID"].ToString();
                    Stok.BirimId2 = oReader["BIRIM_ID2"].ToString();
                    Stok.BirimAdi = oReader["BIRIM_ADI"].ToString();

                    string sPType = oReader["PTYPE"].ToString();
                    // Doviz first holds the raw CURRENCY value and is then replaced by whatever
                    // glblLogo.GetCurrencyName returns for it. Stok.Doviz therefore ends up as
                    // that result, not the stored code.
                    Stok.Doviz = glblLogo.GetCurrencyName(Stok.Doviz);
                    // The reader is closed before the early return, because this path skips the
                    // shared close after the catch.
                    glblDbMsSQL.CloseReader(oReader); 
                    buldu = true;
                    return buldu;
                }   
            }
            catch (Exception eX)
            {
                sMsg = "HATA [J-A-02-2] : " + eX.Message;
            }
            // Reached when no row matched or an exception was caught. buldu is still false on both
            // paths.
            glblDbMsSQL.CloseReader(oReader); 
            return buldu;
        }

        /// <summary>
        /// Runs the same lookup as GetFullInfoBirimSetli but keyed on the item itself: stokKodu
        /// must equal CODE and stokId must equal LOGICALREF. When both are given, both must match.
        /// No barcode table is joined, so Stok.Barkod is never assigned and keeps its earlier
        /// value. A null argument throws at its Length check before any query runs.
        /// </summary>
        public static bool GetFullInfoBirimSetliByStokKodu(string stokId, string stokKodu)
        {
            bool buldu = false;

            string sSubSql = "";
            // This select list has no BARCODE column, so reading it here would throw. The barcode
            // join is absent from this query.
            sSubSql = "SELECT TOP 100 Stk.LOGICALREF,Stk.CODE,Stk.NAME,Stk.VAT,Stk.SELLVAT,Stk.RETURNVAT";
            sSubSql += " ,Fiyat.PRICE,Fiyat.CURRENCY,Fiyat.PTYPE";
            sSubSql += " , StokMiktari.ONHAND";
            sSubSql += ", Birim.CODE AS BIRIM_ADI,Birim.NAME,Birim.LINENR,Stk.UNITSETREF AS BIRIM_ID,Birim.LOGICALREF AS BIRIM_ID2";
            sSubSql = sSubSql + " FROM " + LogoStok.TableName + "  AS Stk";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokPriceList.TableName + " AS Fiyat";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = Fiyat.CARDREF";
            sSubSql += "    AND Fiyat.PTYPE = 2";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoGnTotSt.TableName + " AS StokMiktari";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = StokMiktari.STOCKREF";
            sSubSql += "    AND StokMiktari.INVENNO = -1";
            sSubSql += "     )";
            // Without a barcode line to narrow it, the unit set list joins on UNITSETREF alone. An
            // item with three unit lines yields three rows, and the unit copied is whichever row
            // comes first, since no ORDER BY is given.
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokBirimsetList.TableName + " AS Birim";
            sSubSql += "  ON( ";
            sSubSql += "     Birim.UNITSETREF = Stk.UNITSETREF";
            sSubSql += "     )";
            // With both arguments empty, no filter is added and the first joined row of any item
            // is returned. With only one argument filled, only that condition applies.
            sSubSql += " WHERE 1=1";
            if (stokKodu.Length > 0)
                sSubSql += " AND Stk.CODE = @StokKodu";
            if (stokId.Length > 0)
                sSubSql += " AND Stk.LOGICALREF = @StokId";


            string sMsg;

            ClearInfo();

            // Reconnects once to the firm database if needed; a reply other than "OK" returns
            // false with Stok unchanged.
            if (!glblDbMsSQL.CheckConnection(glblDbMsSQL.conDbFirm))
            {
                sMsg = glblDbMsSQL.ConnectToTheFirmDatabase(QnSy.PropX.FirmName);
                if (!sMsg.Equals("OK"))
                {
                    sMsg = "HATA [J-A-02] : Seçilen Firmanın Database'ine Bağlanılmadı";
                    return false;
                }
            }

            SqlDataReader oReader = null;
            SqlCommand command = null;
            command = new SqlCommand(sSubSql, glblDbMsSQL.conDbFirm);
            // Each parameter is added under the same test that appended its placeholder, so the
            // names in the SQL and the parameters on the command stay paired.
            if (stokKodu.Length > 0)
                command.Parameters.AddWithValue("@StokKodu", stokKodu);
            if (stokId.Length > 0)
                command.Parameters.AddWithValue("@StokId", stokId);

            try
            {
                oReader = command.ExecuteReader();

                if (oReader.Read())
                {
                    // NAME again resolves to the item's name, which is the first NAME in the
                    // select list. BIRIM_ADI holds the unit line's CODE under an alias.
                    Stok.Idd = oReader["LOGICALREF"].ToString();
                    Stok.Kod = oReader["CODE"].ToString();
                    Stok.sto_isim = oReader["NAME"].ToString();
                    Stok.SatisFiyati = oReader["PRICE"].ToString();
                    Stok.Doviz = oReader["CURRENCY"].ToString();
                    Stok.Vergi = oReader["VAT"].ToString();
                    Stok.StokMiktari = oReader["ONHAND"].ToString();
                    Stok.BirimId = oReader["BIRIM_ID"].ToString();
                    Stok.BirimId2 = oReader["BIRIM_ID2"].ToString();
                    Stok.BirimAdi = oReader["BIRIM_ADI"].ToString();

                    string sPType = oReader["PTYPE"].ToString();
                    // As in the barcode lookup, Stok.Doviz is overwritten with what
                    // GetCurrencyName returns for the raw currency value.
                    Stok.Doviz = glblLogo.GetCurrencyName(Stok.Doviz);
                    glblDbMsSQL.CloseReader(oReader);
                    buldu = true;
                    return buldu;
                }
            }
            catch (Exception eX)
            {
                sMsg = "HATA [J-A-02-2] : " + eX.Message;
            }
            // Reached on no match or after a caught exception; the result is false.
            glblDbMsSQL.CloseReader(oReader);
            return buldu;
        }


        /// <summary>
        /// Runs a barcode lookup like GetFullInfoBirimSetli but without the unit set join and
        /// without TOP. It fills only the item, barcode, price, currency, VAT and stock fields of
        /// Stok, and the Birim fields of Stok keep their earlier values. It returns true when a
        /// first row exists, and false on no match, a failed reconnect or a caught exception.
        /// </summary>
        public static bool GetFullInfo(string barkod)
        {
            bool buldu = false;

            string sSubSql = "";
            // There is no TOP clause, so the server may produce every joined row even though only
            // the first is read. The single NAME column here is the item's.
            sSubSql = "SELECT Stk.LOGICALREF,Stk.CODE,Stk.NAME,Stk.VAT,Stk.SELLVAT,Stk.RETURNVAT, Brkd.BARCODE";
            sSubSql += " ,Fiyat.PRICE,Fiyat.CURRENCY,Fiyat.PTYPE";
            sSubSql += " , StokMiktari.ONHAND";
            sSubSql = sSubSql + " FROM " + LogoStok.TableName + "  AS Stk";
            // A barcode row is needed for the filter to match. An item with several barcodes
            // appears once per barcode only when no barcode filter is given.
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokBarkod.TableName + " AS Brkd";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = Brkd.ITEMREF";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoStokPriceList.TableName + " AS Fiyat";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = Fiyat.CARDREF";
            // Only PTYPE 2 prices join, the same rule the other two lookups use.
            sSubSql += "    AND Fiyat.PTYPE = 2";
            sSubSql += "     )";
            sSubSql = sSubSql + "  LEFT OUTER JOIN " + LogoGnTotSt.TableName + " AS StokMiktari";
            sSubSql += "  ON( ";
            sSubSql += "     Stk.LOGICALREF = StokMiktari.STOCKREF";
            sSubSql += "    AND StokMiktari.INVENNO = -1";
            sSubSql += "     )";
            // An empty barkod adds no filter, and the first joined row of any item comes back. A
            // null barkod throws at Length.
            sSubSql += " WHERE 1=1";
            if (barkod.Length > 0)
                sSubSql += " AND BARCODE = @Barkod";

            string sMsg;

            ClearInfo();

            // Reconnects once to the firm database when needed; a failed reconnect returns false
            // before the query is built into a command.
            if (!glblDbMsSQL.CheckConnection(glblDbMsSQL.conDbFirm))
            {
                sMsg = glblDbMsSQL.ConnectToTheFirmDatabase(QnSy.PropX.FirmName);
                if (!sMsg.Equals("OK"))
                {
                    sMsg = "HATA [J-A-02] : Seçilen Firmanın Database'ine Bağlanılmadı";
                    return false;
                }
            }
             
            SqlDataReader oReader = null;
            SqlCommand command = null;
            command = new SqlCommand(sSubSql, glblDbMsSQL.conDbFirm);
            // The parameter is added under the same test that added the placeholder.
            if (barkod.Length > 0)
                command.Parameters.AddWithValue("@Barkod", barkod);

            try
            {
                oReader = command.ExecuteReader();

                if (oReader.Read())
                {
                    Stok.Idd = oReader["LOGICALREF"].ToString();
                    Stok.Kod = oReader["CODE"].ToString();
                    Stok.sto_isim = oReader["NAME"].ToString();
                    Stok.Barkod = oReader["BARCODE"].ToString();
                    Stok.SatisFiyati = oReader["PRICE"].ToString();
                    Stok.Doviz = oReader["CURRENCY"].ToString();
                    Stok.Vergi = oReader["VAT"].ToString();
                    Stok.StokMiktari = oReader["ONHAND"].ToString();

                    string sPType = oReader["PTYPE"].ToString();
                    // CURRENCY is replaced by the GetCurrencyName result before the reader closes.
                    Stok.Doviz = glblLogo.GetCurrencyName(Stok.Doviz);
                    glblDbMsSQL.CloseReader(oReader); 
                    buldu = true;
                    return buldu;
                }   
            }
            catch (Exception eX)
            {
                sMsg = "HATA [J-A-02-2] : " + eX.Message;
            }
            // Both the no-match path and the exception path end here with false.
            glblDbMsSQL.CloseReader(oReader); 
            return buldu;
        }
 

        /// <summary>
        /// Inserts one row built from the current LogoStok fields and returns true on success. It
        /// reads nothing from the database first and does not check the connection. Every column
        /// therefore gets exactly what its field holds, which is an empty string for any field left
        /// untouched after ClearInfo. On failure, the message and the SQL text go to
        /// LogoStok.ERROR_HOLDER and the error log, and false is returned.
        /// </summary>
        public static bool SaveInfo()
        {
            SqlCommand command = new SqlCommand();
            string sSql = "INSERT INTO " + LogoStok.TableName;
            // The column list and the AddParameter calls below must stay in the same order and
            // count, because each value lands in the column at its position. Adding a field to one
            // list only shifts every later value or makes the insert fail. A new field also needs
            // entries in GetInfo, UpdateInfo, ClearInfo and CreateTable.
            sSql += "(Idd,LOGICALREF,ACTIVE,CARDTYPE,CODE,NAME,STGRPCODE,PRODUCERCODE,SPECODE,CYPHCODE,CLASSTYPE,PURCHBRWS,SALESBRWS,MTRLBRWS,VAT,PAYMENTREF,TRACKTYPE,LOCTRACKING,TOOL,AUTOINCSL,DIVLOTSIZE,SHELFLIFE,SHELFDATE,DOMINANTREFS1,DOMINANTREFS2,DOMINANTREFS3,DOMINANTREFS4,DOMINANTREFS5,DOMINANTREFS6,DOMINANTREFS7,DOMINANTREFS8,DOMINANTREFS9,DOMINANTREFS10,DOMINANTREFS11,DOMINANTREFS12,IMAGEINC,TEXTINC,DEPRTYPE,DEPRRATE,DEPRDUR,SALVAGEVAL,REVALFLAG,REVDEPRFLAG,PARTDEP,DEPRTYPE2,DEPRRATE2,DEPRDUR2,REVALFLAG2,REVDEPRFLAG2,PARTDEP2,APPROVED,UNITSETREF,QCCSETREF,DISTAMOUNT,CAPIBLOCK_CREATEDBY,CAPIBLOCK_CREADEDDATE,CAPIBLOCK_CREATEDHOUR,CAPIBLOCK_CREATEDMIN,CAPIBLOCK_CREATEDSEC,CAPIBLOCK_MODIFIEDBY,CAPIBLOCK_MODIFIEDDATE,CAPIBLOCK_MODIFIEDHOUR,CAPIBLOCK_MODIFIEDMIN,CAPIBLOCK_MODIFIEDSEC,SITEID,RECSTATUS,ORGLOGICREF,UNIVID,DISTLOTUNITS,COMBLOTUNITS,WFSTATUS,DISTPOINT,CAMPPOINT,CANUSEINTRNS,ISONR,GROUPNR,PRODCOUNTRY,ADDTAXREF,QPRODAMNT,QPRODUOM,QPRODSRCINDEX,EXTACCESSFLAGS,PACKET,SALVAGEVAL2,SELLVAT,RETURNVAT,LOGOID,LIDCONFIRMED,GTIPCODE,EXPCTGNO,B2CCODE,MARKREF,IMAGE2INC,AVRWHDURATION,EXTCARDFLAGS,MINORDAMOUNT,FREIGHTPLACE,FREIGHTTYPCODE1,FREIGHTTYPCODE2,FREIGHTTYPCODE3,FREIGHTTYPCODE4,FREIGHTTYPCODE5,FREIGHTTYPCODE6,FREIGHTTYPCODE7,FREIGHTTYPCODE8,FREIGHTTYPCODE9,FREIGHTTYPCODE10,STATECODE,STATENAME,EXPCATEGORY,LOSTFACTOR,TEXTINCENG,EANBARCODE,DEPRCLASSTYPE,WFLOWCRDREF,SELLPRVAT,RETURNPRVAT,LOWLEVELCODES1,LOWLEVELCODES2,LOWLEVELCODES3,LOWLEVELCODES4,LOWLEVELCODES5,LOWLEVELCODES6,LOWLEVELCODES7,LOWLEVELCODES8,LOWLEVELCODES9,LOWLEVELCODES10,ORGLOGOID,QPRODDEPART,CANCONFIGURE,CHARSETREF,CANDEDUCT,CONSCODEREF,SPECODE2,SPECODE3,SPECODE4,SPECODE5,EXPENSE,ORIGIN)";
            sSql += " VALUES(";
            // Idd is assigned from GetMaxRecordNo on the LOGICALREF column before any value is
            // bound, which overwrites whatever the caller put there. It is the first value and so
            // goes into the Idd key column.
            LogoStok.Idd = glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoStok.TableName, 0).ToString();
            // Each value goes through AddParameter with command, and the text it returns is what
            // appears in the VALUES list. The same command object is passed to ExecuteSql, so
            // whatever AddParameter attaches to it travels with the statement.
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.Idd) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOGICALREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ACTIVE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CARDTYPE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.NAME) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.STGRPCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PRODUCERCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CYPHCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CLASSTYPE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PURCHBRWS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SALESBRWS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.MTRLBRWS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.VAT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PAYMENTREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.TRACKTYPE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOCTRACKING) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.TOOL) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.AUTOINCSL) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DIVLOTSIZE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SHELFLIFE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SHELFDATE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS1) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS3) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS4) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS5) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS6) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS7) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS8) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS9) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS10) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS11) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS12) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.IMAGEINC) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.TEXTINC) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRTYPE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRRATE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRDUR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SALVAGEVAL) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.REVALFLAG) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.REVDEPRFLAG) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PARTDEP) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRTYPE2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRRATE2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRDUR2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.REVALFLAG2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.REVDEPRFLAG2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PARTDEP2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.APPROVED) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.UNITSETREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.QCCSETREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DISTAMOUNT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDBY) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREADEDDATE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDHOUR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDMIN) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDSEC) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDBY) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDDATE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDHOUR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDMIN) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDSEC) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SITEID) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.RECSTATUS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ORGLOGICREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.UNIVID) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DISTLOTUNITS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.COMBLOTUNITS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.WFSTATUS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DISTPOINT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CAMPPOINT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CANUSEINTRNS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ISONR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.GROUPNR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PRODCOUNTRY) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ADDTAXREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.QPRODAMNT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.QPRODUOM) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.QPRODSRCINDEX) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EXTACCESSFLAGS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.PACKET) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SALVAGEVAL2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SELLVAT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.RETURNVAT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOGOID) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LIDCONFIRMED) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.GTIPCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EXPCTGNO) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.B2CCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.MARKREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.IMAGE2INC) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.AVRWHDURATION) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EXTCARDFLAGS) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.MINORDAMOUNT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTPLACE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE1) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE3) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE4) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE5) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE6) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE7) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE8) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE9) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE10) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.STATECODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.STATENAME) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EXPCATEGORY) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOSTFACTOR) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.TEXTINCENG) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EANBARCODE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.DEPRCLASSTYPE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.WFLOWCRDREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SELLPRVAT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.RETURNPRVAT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES1) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES3) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES4) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES5) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES6) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES7) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES8) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES9) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES10) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ORGLOGOID) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.QPRODDEPART) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CANCONFIGURE) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CHARSETREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CANDEDUCT) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.CONSCODEREF) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE2) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE3) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE4) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE5) + ",";
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.EXPENSE) + ",";
            // The last value has no trailing comma; the closing parenthesis and semicolon are
            // appended next.
            sSql = sSql + glblDbMsSQL.AddParameter(command, LogoStok.ORIGIN);

            sSql += ");";
         
            // ExecuteSql receives the finished SQL and the command holding its values. Any reply
            // other than "OK" counts as failure.
            string sMsg = glblDbMsSQL.ExecuteSql(0, sSql, command);
            if (!sMsg.Equals("OK"))
            {
                // ERROR_HOLDER keeps the latest failure text, including the whole statement, for
                // the caller to inspect after a false return. It is overwritten by the next
                // failure from any of the write methods.
                LogoStok.ERROR_HOLDER = "[HATA LogoStok-INS-1] : " + sMsg + " SQL : " + sSql;
                Agency.GlblFuncs.SaveToErrorLog(LogoStok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes every LogoStok field back to the row whose LOGICALREF equals LogoStok.Idd and
        /// returns true on success. Every column is overwritten, so a caller changing one field
        /// should load the row first, because empty fields are written as empty. Neither GetInfo
        /// nor ClearInfo sets Idd, so the caller must put the key there itself.
        /// </summary>
        public static bool UpdateInfo()
        {
            SqlCommand command = new SqlCommand();
            // No connection check happens here, unlike in the GetFullInfo lookups. The command
            // relies on whatever connection ExecuteSql uses.
            string sSql = "UPDATE " + LogoStok.TableName + " SET ";

            // LOGICALREF is itself in the SET list. The row is found by LogoStok.Idd but its
            // LOGICALREF takes the value of LogoStok.LOGICALREF. When the two differ, the row's
            // LOGICALREF changes.
            sSql = sSql + "LOGICALREF =" + glblDbMsSQL.AddParameter(command, LogoStok.LOGICALREF) + ",";
            sSql = sSql + "ACTIVE =" + glblDbMsSQL.AddParameter(command, LogoStok.ACTIVE) + ",";
            sSql = sSql + "CARDTYPE =" + glblDbMsSQL.AddParameter(command, LogoStok.CARDTYPE) + ",";
            sSql = sSql + "CODE =" + glblDbMsSQL.AddParameter(command, LogoStok.CODE) + ",";
            sSql = sSql + "NAME =" + glblDbMsSQL.AddParameter(command, LogoStok.NAME) + ",";
            sSql = sSql + "STGRPCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.STGRPCODE) + ",";
            sSql = sSql + "PRODUCERCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.PRODUCERCODE) + ",";
            sSql = sSql + "SPECODE =" + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE) + ",";
            sSql = sSql + "CYPHCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.CYPHCODE) + ",";
            sSql = sSql + "CLASSTYPE =" + glblDbMsSQL.AddParameter(command, LogoStok.CLASSTYPE) + ",";
            sSql = sSql + "PURCHBRWS =" + glblDbMsSQL.AddParameter(command, LogoStok.PURCHBRWS) + ",";
            sSql = sSql + "SALESBRWS =" + glblDbMsSQL.AddParameter(command, LogoStok.SALESBRWS) + ",";
            sSql = sSql + "MTRLBRWS =" + glblDbMsSQL.AddParameter(command, LogoStok.MTRLBRWS) + ",";
            sSql = sSql + "VAT =" + glblDbMsSQL.AddParameter(command, LogoStok.VAT) + ",";
            sSql = sSql + "PAYMENTREF =" + glblDbMsSQL.AddParameter(command, LogoStok.PAYMENTREF) + ",";
            sSql = sSql + "TRACKTYPE =" + glblDbMsSQL.AddParameter(command, LogoStok.TRACKTYPE) + ",";
            sSql = sSql + "LOCTRACKING =" + glblDbMsSQL.AddParameter(command, LogoStok.LOCTRACKING) + ",";
            sSql = sSql + "TOOL =" + glblDbMsSQL.AddParameter(command, LogoStok.TOOL) + ",";
            sSql = sSql + "AUTOINCSL =" + glblDbMsSQL.AddParameter(command, LogoStok.AUTOINCSL) + ",";
            sSql = sSql + "DIVLOTSIZE =" + glblDbMsSQL.AddParameter(command, LogoStok.DIVLOTSIZE) + ",";
            sSql = sSql + "SHELFLIFE =" + glblDbMsSQL.AddParameter(command, LogoStok.SHELFLIFE) + ",";
            sSql = sSql + "SHELFDATE =" + glblDbMsSQL.AddParameter(command, LogoStok.SHELFDATE) + ",";
            sSql = sSql + "DOMINANTREFS1 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS1) + ",";
            sSql = sSql + "DOMINANTREFS2 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS2) + ",";
            sSql = sSql + "DOMINANTREFS3 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS3) + ",";
            sSql = sSql + "DOMINANTREFS4 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS4) + ",";
            sSql = sSql + "DOMINANTREFS5 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS5) + ",";
            sSql = sSql + "DOMINANTREFS6 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS6) + ",";
            sSql = sSql + "DOMINANTREFS7 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS7) + ",";
            sSql = sSql + "DOMINANTREFS8 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS8) + ",";
            sSql = sSql + "DOMINANTREFS9 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS9) + ",";
            sSql = sSql + "DOMINANTREFS10 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS10) + ",";
            sSql = sSql + "DOMINANTREFS11 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS11) + ",";
            sSql = sSql + "DOMINANTREFS12 =" + glblDbMsSQL.AddParameter(command, LogoStok.DOMINANTREFS12) + ",";
            sSql = sSql + "IMAGEINC =" + glblDbMsSQL.AddParameter(command, LogoStok.IMAGEINC) + ",";
            sSql = sSql + "TEXTINC =" + glblDbMsSQL.AddParameter(command, LogoStok.TEXTINC) + ",";
            sSql = sSql + "DEPRTYPE =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRTYPE) + ",";
            sSql = sSql + "DEPRRATE =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRRATE) + ",";
            sSql = sSql + "DEPRDUR =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRDUR) + ",";
            sSql = sSql + "SALVAGEVAL =" + glblDbMsSQL.AddParameter(command, LogoStok.SALVAGEVAL) + ",";
            sSql = sSql + "REVALFLAG =" + glblDbMsSQL.AddParameter(command, LogoStok.REVALFLAG) + ",";
            sSql = sSql + "REVDEPRFLAG =" + glblDbMsSQL.AddParameter(command, LogoStok.REVDEPRFLAG) + ",";
            sSql = sSql + "PARTDEP =" + glblDbMsSQL.AddParameter(command, LogoStok.PARTDEP) + ",";
            sSql = sSql + "DEPRTYPE2 =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRTYPE2) + ",";
            sSql = sSql + "DEPRRATE2 =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRRATE2) + ",";
            sSql = sSql + "DEPRDUR2 =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRDUR2) + ",";
            sSql = sSql + "REVALFLAG2 =" + glblDbMsSQL.AddParameter(command, LogoStok.REVALFLAG2) + ",";
            sSql = sSql + "REVDEPRFLAG2 =" + glblDbMsSQL.AddParameter(command, LogoStok.REVDEPRFLAG2) + ",";
            sSql = sSql + "PARTDEP2 =" + glblDbMsSQL.AddParameter(command, LogoStok.PARTDEP2) + ",";
            sSql = sSql + "APPROVED =" + glblDbMsSQL.AddParameter(command, LogoStok.APPROVED) + ",";
            sSql = sSql + "UNITSETREF =" + glblDbMsSQL.AddParameter(command, LogoStok.UNITSETREF) + ",";
            sSql = sSql + "QCCSETREF =" + glblDbMsSQL.AddParameter(command, LogoStok.QCCSETREF) + ",";
            sSql = sSql + "DISTAMOUNT =" + glblDbMsSQL.AddParameter(command, LogoStok.DISTAMOUNT) + ",";
            sSql = sSql + "CAPIBLOCK_CREATEDBY =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDBY) + ",";
            sSql = sSql + "CAPIBLOCK_CREADEDDATE =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREADEDDATE) + ",";
            sSql = sSql + "CAPIBLOCK_CREATEDHOUR =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDHOUR) + ",";
            sSql = sSql + "CAPIBLOCK_CREATEDMIN =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDMIN) + ",";
            sSql = sSql + "CAPIBLOCK_CREATEDSEC =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_CREATEDSEC) + ",";
            sSql = sSql + "CAPIBLOCK_MODIFIEDBY =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDBY) + ",";
            sSql = sSql + "CAPIBLOCK_MODIFIEDDATE =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDDATE) + ",";
            sSql = sSql + "CAPIBLOCK_MODIFIEDHOUR =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDHOUR) + ",";
            sSql = sSql + "CAPIBLOCK_MODIFIEDMIN =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDMIN) + ",";
            sSql = sSql + "CAPIBLOCK_MODIFIEDSEC =" + glblDbMsSQL.AddParameter(command, LogoStok.CAPIBLOCK_MODIFIEDSEC) + ",";
            sSql = sSql + "SITEID =" + glblDbMsSQL.AddParameter(command, LogoStok.SITEID) + ",";
            sSql = sSql + "RECSTATUS =" + glblDbMsSQL.AddParameter(command, LogoStok.RECSTATUS) + ",";
            sSql = sSql + "ORGLOGICREF =" + glblDbMsSQL.AddParameter(command, LogoStok.ORGLOGICREF) + ",";
            sSql = sSql + "UNIVID =" + glblDbMsSQL.AddParameter(command, LogoStok.UNIVID) + ",";
            sSql = sSql + "DISTLOTUNITS =" + glblDbMsSQL.AddParameter(command, LogoStok.DISTLOTUNITS) + ",";
            sSql = sSql + "COMBLOTUNITS =" + glblDbMsSQL.AddParameter(command, LogoStok.COMBLOTUNITS) + ",";
            sSql = sSql + "WFSTATUS =" + glblDbMsSQL.AddParameter(command, LogoStok.WFSTATUS) + ",";
            sSql = sSql + "DISTPOINT =" + glblDbMsSQL.AddParameter(command, LogoStok.DISTPOINT) + ",";
            sSql = sSql + "CAMPPOINT =" + glblDbMsSQL.AddParameter(command, LogoStok.CAMPPOINT) + ",";
            sSql = sSql + "CANUSEINTRNS =" + glblDbMsSQL.AddParameter(command, LogoStok.CANUSEINTRNS) + ",";
            sSql = sSql + "ISONR =" + glblDbMsSQL.AddParameter(command, LogoStok.ISONR) + ",";
            sSql = sSql + "GROUPNR =" + glblDbMsSQL.AddParameter(command, LogoStok.GROUPNR) + ",";
            sSql = sSql + "PRODCOUNTRY =" + glblDbMsSQL.AddParameter(command, LogoStok.PRODCOUNTRY) + ",";
            sSql = sSql + "ADDTAXREF =" + glblDbMsSQL.AddParameter(command, LogoStok.ADDTAXREF) + ",";
            sSql = sSql + "QPRODAMNT =" + glblDbMsSQL.AddParameter(command, LogoStok.QPRODAMNT) + ",";
            sSql = sSql + "QPRODUOM =" + glblDbMsSQL.AddParameter(command, LogoStok.QPRODUOM) + ",";
            sSql = sSql + "QPRODSRCINDEX =" + glblDbMsSQL.AddParameter(command, LogoStok.QPRODSRCINDEX) + ",";
            sSql = sSql + "EXTACCESSFLAGS =" + glblDbMsSQL.AddParameter(command, LogoStok.EXTACCESSFLAGS) + ",";
            sSql = sSql + "PACKET =" + glblDbMsSQL.AddParameter(command, LogoStok.PACKET) + ",";
            sSql = sSql + "SALVAGEVAL2 =" + glblDbMsSQL.AddParameter(command, LogoStok.SALVAGEVAL2) + ",";
            sSql = sSql + "SELLVAT =" + glblDbMsSQL.AddParameter(command, LogoStok.SELLVAT) + ",";
            sSql = sSql + "RETURNVAT =" + glblDbMsSQL.AddParameter(command, LogoStok.RETURNVAT) + ",";
            sSql = sSql + "LOGOID =" + glblDbMsSQL.AddParameter(command, LogoStok.LOGOID) + ",";
            sSql = sSql + "LIDCONFIRMED =" + glblDbMsSQL.AddParameter(command, LogoStok.LIDCONFIRMED) + ",";
            sSql = sSql + "GTIPCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.GTIPCODE) + ",";
            sSql = sSql + "EXPCTGNO =" + glblDbMsSQL.AddParameter(command, LogoStok.EXPCTGNO) + ",";
            sSql = sSql + "B2CCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.B2CCODE) + ",";
            sSql = sSql + "MARKREF =" + glblDbMsSQL.AddParameter(command, LogoStok.MARKREF) + ",";
            sSql = sSql + "IMAGE2INC =" + glblDbMsSQL.AddParameter(command, LogoStok.IMAGE2INC) + ",";
            sSql = sSql + "AVRWHDURATION =" + glblDbMsSQL.AddParameter(command, LogoStok.AVRWHDURATION) + ",";
            sSql = sSql + "EXTCARDFLAGS =" + glblDbMsSQL.AddParameter(command, LogoStok.EXTCARDFLAGS) + ",";
            sSql = sSql + "MINORDAMOUNT =" + glblDbMsSQL.AddParameter(command, LogoStok.MINORDAMOUNT) + ",";
            sSql = sSql + "FREIGHTPLACE =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTPLACE) + ",";
            sSql = sSql + "FREIGHTTYPCODE1 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE1) + ",";
            sSql = sSql + "FREIGHTTYPCODE2 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE2) + ",";
            sSql = sSql + "FREIGHTTYPCODE3 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE3) + ",";
            sSql = sSql + "FREIGHTTYPCODE4 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE4) + ",";
            sSql = sSql + "FREIGHTTYPCODE5 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE5) + ",";
            sSql = sSql + "FREIGHTTYPCODE6 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE6) + ",";
            sSql = sSql + "FREIGHTTYPCODE7 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE7) + ",";
            sSql = sSql + "FREIGHTTYPCODE8 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE8) + ",";
            sSql = sSql + "FREIGHTTYPCODE9 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE9) + ",";
            sSql = sSql + "FREIGHTTYPCODE10 =" + glblDbMsSQL.AddParameter(command, LogoStok.FREIGHTTYPCODE10) + ",";
            sSql = sSql + "STATECODE =" + glblDbMsSQL.AddParameter(command, LogoStok.STATECODE) + ",";
            sSql = sSql + "STATENAME =" + glblDbMsSQL.AddParameter(command, LogoStok.STATENAME) + ",";
            sSql = sSql + "EXPCATEGORY =" + glblDbMsSQL.AddParameter(command, LogoStok.EXPCATEGORY) + ",";
            sSql = sSql + "LOSTFACTOR =" + glblDbMsSQL.AddParameter(command, LogoStok.LOSTFACTOR) + ",";
            sSql = sSql + "TEXTINCENG =" + glblDbMsSQL.AddParameter(command, LogoStok.TEXTINCENG) + ",";
            sSql = sSql + "EANBARCODE =" + glblDbMsSQL.AddParameter(command, LogoStok.EANBARCODE) + ",";
            sSql = sSql + "DEPRCLASSTYPE =" + glblDbMsSQL.AddParameter(command, LogoStok.DEPRCLASSTYPE) + ",";
            sSql = sSql + "WFLOWCRDREF =" + glblDbMsSQL.AddParameter(command, LogoStok.WFLOWCRDREF) + ",";
            sSql = sSql + "SELLPRVAT =" + glblDbMsSQL.AddParameter(command, LogoStok.SELLPRVAT) + ",";
            sSql = sSql + "RETURNPRVAT =" + glblDbMsSQL.AddParameter(command, LogoStok.RETURNPRVAT) + ",";
            sSql = sSql + "LOWLEVELCODES1 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES1) + ",";
            sSql = sSql + "LOWLEVELCODES2 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES2) + ",";
            sSql = sSql + "LOWLEVELCODES3 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES3) + ",";
            sSql = sSql + "LOWLEVELCODES4 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES4) + ",";
            sSql = sSql + "LOWLEVELCODES5 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES5) + ",";
            sSql = sSql + "LOWLEVELCODES6 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES6) + ",";
            sSql = sSql + "LOWLEVELCODES7 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES7) + ",";
            sSql = sSql + "LOWLEVELCODES8 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES8) + ",";
            sSql = sSql + "LOWLEVELCODES9 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES9) + ",";
            sSql = sSql + "LOWLEVELCODES10 =" + glblDbMsSQL.AddParameter(command, LogoStok.LOWLEVELCODES10) + ",";
            sSql = sSql + "ORGLOGOID =" + glblDbMsSQL.AddParameter(command, LogoStok.ORGLOGOID) + ",";
            sSql = sSql + "QPRODDEPART =" + glblDbMsSQL.AddParameter(command, LogoStok.QPRODDEPART) + ",";
            sSql = sSql + "CANCONFIGURE =" + glblDbMsSQL.AddParameter(command, LogoStok.CANCONFIGURE) + ",";
            sSql = sSql + "CHARSETREF =" + glblDbMsSQL.AddParameter(command, LogoStok.CHARSETREF) + ",";
            sSql = sSql + "CANDEDUCT =" + glblDbMsSQL.AddParameter(command, LogoStok.CANDEDUCT) + ",";
            sSql = sSql + "CONSCODEREF =" + glblDbMsSQL.AddParameter(command, LogoStok.CONSCODEREF) + ",";
            sSql = sSql + "SPECODE2 =" + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE2) + ",";
            sSql = sSql + "SPECODE3 =" + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE3) + ",";
            sSql = sSql + "SPECODE4 =" + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE4) + ",";
            sSql = sSql + "SPECODE5 =" + glblDbMsSQL.AddParameter(command, LogoStok.SPECODE5) + ",";
            sSql = sSql + "EXPENSE =" + glblDbMsSQL.AddParameter(command, LogoStok.EXPENSE) + ",";
            // The last SET item has no comma, so the WHERE clause can follow directly.
            sSql = sSql + "ORIGIN =" + glblDbMsSQL.AddParameter(command, LogoStok.ORIGIN);
            // The key is bound last, after all SET values, and the WHERE clause has no other
            // condition. Every row with that LOGICALREF is updated, and an Idd that matches no row
            // updates nothing. The check below looks only at ExecuteSql's reply.
            sSql = sSql + " WHERE LOGICALREF=" + glblDbMsSQL.AddParameter(command, LogoStok.Idd);

            string sMsg = glblDbMsSQL.ExecuteSql(0, sSql, command);
            if (!sMsg.Equals("OK"))
            {
                // The UPD tag in the message separates update failures from insert and delete
                // failures in the error log.
                LogoStok.ERROR_HOLDER = "[HATA LogoStok-UPD-1] : " + sMsg + " SQL : " + sSql;
                Agency.GlblFuncs.SaveToErrorLog(LogoStok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the rows whose Idd column equals the argument and returns true on success.
        /// Failures are stored in ERROR_HOLDER and logged. It matches on the Idd column that
        /// SaveInfo fills and CreateTable makes the primary key, not on LOGICALREF as GetInfo and
        /// UpdateInfo do.
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            SqlCommand command = new SqlCommand();
            string sSql = "DELETE FROM " + LogoStok.TableName;
            // The key travels through AddParameter like the other write methods. An argument
            // matching no row deletes nothing, and that still counts as success if ExecuteSql
            // replies "OK".
            sSql = sSql + " WHERE Idd =" + glblDbMsSQL.AddParameter(command, Idd);
            string sMsg = glblDbMsSQL.ExecuteSql(0, sSql, command);
            if (!sMsg.Equals("OK"))
            {
                LogoStok.ERROR_HOLDER = "[HATA DEL-1] : " + sMsg + " SQL : " + sSql;
                Agency.GlblFuncs.SaveToErrorLog(LogoStok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every column field of LogoStok to an empty string. Idd and ERROR_HOLDER are not
        /// touched, and neither is anything in Stok, so a key set by the caller survives a clear.
        /// GetInfo and all three GetFullInfo lookups call this before they query.
        /// </summary>
        public static void ClearInfo()
        {
            // The field list matches the one GetInfo copies. A field added to the lookups but not
            // here would keep its old value across lookups that find nothing.
            LogoStok.LOGICALREF = "";
            LogoStok.ACTIVE = "";
            LogoStok.CARDTYPE = "";
            LogoStok.CODE = "";
            LogoStok.NAME = "";
            LogoStok.STGRPCODE = "";
            LogoStok.PRODUCERCODE = "";
            LogoStok.SPECODE = "";
            LogoStok.CYPHCODE = "";
            LogoStok.CLASSTYPE = "";
            LogoStok.PURCHBRWS = "";
            LogoStok.SALESBRWS = "";
            LogoStok.MTRLBRWS = "";
            LogoStok.VAT = "";
            LogoStok.PAYMENTREF = "";
            LogoStok.TRACKTYPE = "";
            LogoStok.LOCTRACKING = "";
            LogoStok.TOOL = "";
            LogoStok.AUTOINCSL = "";
            LogoStok.DIVLOTSIZE = "";
            LogoStok.SHELFLIFE = "";
            LogoStok.SHELFDATE = "";
            LogoStok.DOMINANTREFS1 = "";
            LogoStok.DOMINANTREFS2 = "";
            LogoStok.DOMINANTREFS3 = "";
            LogoStok.DOMINANTREFS4 = "";
            LogoStok.DOMINANTREFS5 = "";
            LogoStok.DOMINANTREFS6 = "";
            LogoStok.DOMINANTREFS7 = "";
            LogoStok.DOMINANTREFS8 = "";
            LogoStok.DOMINANTREFS9 = "";
            LogoStok.DOMINANTREFS10 = "";
            LogoStok.DOMINANTREFS11 = "";
            LogoStok.DOMINANTREFS12 = "";
            LogoStok.IMAGEINC = "";
            LogoStok.TEXTINC = "";
            LogoStok.DEPRTYPE = "";
            LogoStok.DEPRRATE = "";
            LogoStok.DEPRDUR = "";
            LogoStok.SALVAGEVAL = "";
            LogoStok.REVALFLAG = "";
            LogoStok.REVDEPRFLAG = "";
            LogoStok.PARTDEP = "";
            LogoStok.DEPRTYPE2 = "";
            LogoStok.DEPRRATE2 = "";
            LogoStok.DEPRDUR2 = "";
            LogoStok.REVALFLAG2 = "";
            LogoStok.REVDEPRFLAG2 = "";
            LogoStok.PARTDEP2 = "";
            LogoStok.APPROVED = "";
            LogoStok.UNITSETREF = "";
            LogoStok.QCCSETREF = "";
            LogoStok.DISTAMOUNT = "";
            LogoStok.CAPIBLOCK_CREATEDBY = "";
            LogoStok.CAPIBLOCK_CREADEDDATE = "";
            LogoStok.CAPIBLOCK_CREATEDHOUR = "";
            LogoStok.CAPIBLOCK_CREATEDMIN = "";
            LogoStok.CAPIBLOCK_CREATEDSEC = "";
            LogoStok.CAPIBLOCK_MODIFIEDBY = "";
            LogoStok.CAPIBLOCK_MODIFIEDDATE = "";
            LogoStok.CAPIBLOCK_MODIFIEDHOUR = "";
            LogoStok.CAPIBLOCK_MODIFIEDMIN = "";
            LogoStok.CAPIBLOCK_MODIFIEDSEC = "";
            LogoStok.SITEID = "";
            LogoStok.RECSTATUS = "";
            LogoStok.ORGLOGICREF = "";
            LogoStok.UNIVID = "";
            LogoStok.DISTLOTUNITS = "";
            LogoStok.COMBLOTUNITS = "";
            LogoStok.WFSTATUS = "";
            LogoStok.DISTPOINT = "";
            LogoStok.CAMPPOINT = "";
            LogoStok.CANUSEINTRNS = "";
            LogoStok.ISONR = "";
            LogoStok.GROUPNR = "";
            LogoStok.PRODCOUNTRY = "";
            LogoStok.ADDTAXREF = "";
            LogoStok.QPRODAMNT = "";
            LogoStok.QPRODUOM = "";
            LogoStok.QPRODSRCINDEX = "";
            LogoStok.EXTACCESSFLAGS = "";
            LogoStok.PACKET = "";
            LogoStok.SALVAGEVAL2 = "";
            LogoStok.SELLVAT = "";
            LogoStok.RETURNVAT = "";
            LogoStok.LOGOID = "";
            LogoStok.LIDCONFIRMED = "";
            LogoStok.GTIPCODE = "";
            LogoStok.EXPCTGNO = "";
            LogoStok.B2CCODE = "";
            LogoStok.MARKREF = "";
            LogoStok.IMAGE2INC = "";
            LogoStok.AVRWHDURATION = "";
            LogoStok.EXTCARDFLAGS = "";
            LogoStok.MINORDAMOUNT = "";
            LogoStok.FREIGHTPLACE = "";
            LogoStok.FREIGHTTYPCODE1 = "";
            LogoStok.FREIGHTTYPCODE2 = "";
            LogoStok.FREIGHTTYPCODE3 = "";
            LogoStok.FREIGHTTYPCODE4 = "";
            LogoStok.FREIGHTTYPCODE5 = "";
            LogoStok.FREIGHTTYPCODE6 = "";
            LogoStok.FREIGHTTYPCODE7 = "";
            LogoStok.FREIGHTTYPCODE8 = "";
            LogoStok.FREIGHTTYPCODE9 = "";
            LogoStok.FREIGHTTYPCODE10 = "";
            LogoStok.STATECODE = "";
            LogoStok.STATENAME = "";
            LogoStok.EXPCATEGORY = "";
            LogoStok.LOSTFACTOR = "";
            LogoStok.TEXTINCENG = "";
            LogoStok.EANBARCODE = "";
            LogoStok.DEPRCLASSTYPE = "";
            LogoStok.WFLOWCRDREF = "";
            LogoStok.SELLPRVAT = "";
            LogoStok.RETURNPRVAT = "";
            LogoStok.LOWLEVELCODES1 = "";
            LogoStok.LOWLEVELCODES2 = "";
            LogoStok.LOWLEVELCODES3 = "";
            LogoStok.LOWLEVELCODES4 = "";
            LogoStok.LOWLEVELCODES5 = "";
            LogoStok.LOWLEVELCODES6 = "";
            LogoStok.LOWLEVELCODES7 = "";
            LogoStok.LOWLEVELCODES8 = "";
            LogoStok.LOWLEVELCODES9 = "";
            LogoStok.LOWLEVELCODES10 = "";
            LogoStok.ORGLOGOID = "";
            LogoStok.QPRODDEPART = "";
            LogoStok.CANCONFIGURE = "";
            LogoStok.CHARSETREF = "";
            LogoStok.CANDEDUCT = "";
            LogoStok.CONSCODEREF = "";
            LogoStok.SPECODE2 = "";
            LogoStok.SPECODE3 = "";
            LogoStok.SPECODE4 = "";
            LogoStok.SPECODE5 = "";
            LogoStok.EXPENSE = "";
            LogoStok.ORIGIN = "";
        }
        #endregion

        #region FIRM CREATE TABLE CACHE
        /// <summary>
        /// Returns, without running it, the CREATE TABLE statement for LogoStok.TableName, with one
        /// column per LogoStok field plus Idd; the caller must execute it. Idd is the only typed,
        /// non-null column. Every other column is VARCHAR(255) and nullable, matching the string
        /// fields, so longer values do not fit.
        /// </summary>
        internal static string CreateTable()
        {
            string sSql = "";
            sSql = sSql + "CREATE TABLE " + LogoStok.TableName + " (";
            // LogoStok.Idd is a string, so the value bound for this column must be digits the
            // server can convert to integer.
            sSql += "Idd  integer NOT NULL,";
            sSql += "LOGICALREF VARCHAR(255),";
            sSql += "ACTIVE VARCHAR(255),";
            sSql += "CARDTYPE VARCHAR(255),";
            sSql += "CODE VARCHAR(255),";
            sSql += "NAME VARCHAR(255),";
            sSql += "STGRPCODE VARCHAR(255),";
            sSql += "PRODUCERCODE VARCHAR(255),";
            sSql += "SPECODE VARCHAR(255),";
            sSql += "CYPHCODE VARCHAR(255),";
            sSql += "CLASSTYPE VARCHAR(255),";
            sSql += "PURCHBRWS VARCHAR(255),";
            sSql += "SALESBRWS VARCHAR(255),";
            sSql += "MTRLBRWS VARCHAR(255),";
            sSql += "VAT VARCHAR(255),";
            sSql += "PAYMENTREF VARCHAR(255),";
            sSql += "TRACKTYPE VARCHAR(255),";
            sSql += "LOCTRACKING VARCHAR(255),";
            sSql += "TOOL VARCHAR(255),";
            sSql += "AUTOINCSL VARCHAR(255),";
            sSql += "DIVLOTSIZE VARCHAR(255),";
            sSql += "SHELFLIFE VARCHAR(255),";
            sSql += "SHELFDATE VARCHAR(255),";
            sSql += "DOMINANTREFS1 VARCHAR(255),";
            sSql += "DOMINANTREFS2 VARCHAR(255),";
            sSql += "DOMINANTREFS3 VARCHAR(255),";
            sSql += "DOMINANTREFS4 VARCHAR(255),";
            sSql += "DOMINANTREFS5 VARCHAR(255),";
            sSql += "DOMINANTREFS6 VARCHAR(255),";
            sSql += "DOMINANTREFS7 VARCHAR(255),";
            sSql += "DOMINANTREFS8 VARCHAR(255),";
            sSql += "DOMINANTREFS9 VARCHAR(255),";
            sSql += "DOMINANTREFS10 VARCHAR(255),";
            sSql += "DOMINANTREFS11 VARCHAR(255),";
            sSql += "DOMINANTREFS12 VARCHAR(255),";
            sSql += "IMAGEINC VARCHAR(255),";
            sSql += "TEXTINC VARCHAR(255),";
            sSql += "DEPRTYPE VARCHAR(255),";
            sSql += "DEPRRATE VARCHAR(255),";
            sSql += "DEPRDUR VARCHAR(255),";
            sSql += "SALVAGEVAL VARCHAR(255),";
            sSql += "REVALFLAG VARCHAR(255),";
            sSql += "REVDEPRFLAG VARCHAR(255),";
            sSql += "PARTDEP VARCHAR(255),";
            sSql += "DEPRTYPE2 VARCHAR(255),";
            sSql += "DEPRRATE2 VARCHAR(255),";
            sSql += "DEPRDUR2 VARCHAR(255),";
            sSql += "REVALFLAG2 VARCHAR(255),";
            sSql += "REVDEPRFLAG2 VARCHAR(255),";
            sSql += "PARTDEP2 VARCHAR(255),";
            sSql += "APPROVED VARCHAR(255),";
            sSql += "UNITSETREF VARCHAR(255),";
            sSql += "QCCSETREF VARCHAR(255),";
            sSql += "DISTAMOUNT VARCHAR(255),";
            sSql += "CAPIBLOCK_CREATEDBY VARCHAR(255),";
            sSql += "CAPIBLOCK_CREADEDDATE VARCHAR(255),";
            sSql += "CAPIBLOCK_CREATEDHOUR VARCHAR(255),";
            sSql += "CAPIBLOCK_CREATEDMIN VARCHAR(255),";
            sSql += "CAPIBLOCK_CREATEDSEC VARCHAR(255),";
            sSql += "CAPIBLOCK_MODIFIEDBY VARCHAR(255),";
            sSql += "CAPIBLOCK_MODIFIEDDATE VARCHAR(255),";
            sSql += "CAPIBLOCK_MODIFIEDHOUR VARCHAR(255),";
            sSql += "CAPIBLOCK_MODIFIEDMIN VARCHAR(255),";
            sSql += "CAPIBLOCK_MODIFIEDSEC VARCHAR(255),";
            sSql += "SITEID VARCHAR(255),";
            sSql += "RECSTATUS VARCHAR(255),";
            sSql += "ORGLOGICREF VARCHAR(255),";
            sSql += "UNIVID VARCHAR(255),";
            sSql += "DISTLOTUNITS VARCHAR(255),";
            sSql += "COMBLOTUNITS VARCHAR(255),";
            sSql += "WFSTATUS VARCHAR(255),";
            sSql += "DISTPOINT VARCHAR(255),";
            sSql += "CAMPPOINT VARCHAR(255),";
            sSql += "CANUSEINTRNS VARCHAR(255),";
            sSql += "ISONR VARCHAR(255),";
            sSql += "GROUPNR VARCHAR(255),";
            sSql += "PRODCOUNTRY VARCHAR(255),";
            sSql += "ADDTAXREF VARCHAR(255),";
            sSql += "QPRODAMNT VARCHAR(255),";
            sSql += "QPRODUOM VARCHAR(255),";
            sSql += "QPRODSRCINDEX VARCHAR(255),";
            sSql += "EXTACCESSFLAGS VARCHAR(255),";
            sSql += "PACKET VARCHAR(255),";
            sSql += "SALVAGEVAL2 VARCHAR(255),";
            sSql += "SELLVAT VARCHAR(255),";
            sSql += "RETURNVAT VARCHAR(255),";
            sSql += "LOGOID VARCHAR(255),";
            sSql += "LIDCONFIRMED VARCHAR(255),";
            sSql += "GTIPCODE VARCHAR(255),";
            sSql += "EXPCTGNO VARCHAR(255),";
            sSql += "B2CCODE VARCHAR(255),";
            sSql += "MARKREF VARCHAR(255),";
            sSql += "IMAGE2INC VARCHAR(255),";
            sSql += "AVRWHDURATION VARCHAR(255),";
            sSql += "EXTCARDFLAGS VARCHAR(255),";
            sSql += "MINORDAMOUNT VARCHAR(255),";
            sSql += "FREIGHTPLACE VARCHAR(255),";
            sSql += "FREIGHTTYPCODE1 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE2 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE3 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE4 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE5 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE6 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE7 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE8 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE9 VARCHAR(255),";
            sSql += "FREIGHTTYPCODE10 VARCHAR(255),";
            sSql += "STATECODE VARCHAR(255),";
            sSql += "STATENAME VARCHAR(255),";
            sSql += "EXPCATEGORY VARCHAR(255),";
            sSql += "LOSTFACTOR VARCHAR(255),";
            sSql += "TEXTINCENG VARCHAR(255),";
            sSql += "EANBARCODE VARCHAR(255),";
            sSql += "DEPRCLASSTYPE VARCHAR(255),";
            sSql += "WFLOWCRDREF VARCHAR(255),";
            sSql += "SELLPRVAT VARCHAR(255),";
            sSql += "RETURNPRVAT VARCHAR(255),";
            sSql += "LOWLEVELCODES1 VARCHAR(255),";
            sSql += "LOWLEVELCODES2 VARCHAR(255),";
            sSql += "LOWLEVELCODES3 VARCHAR(255),";
            sSql += "LOWLEVELCODES4 VARCHAR(255),";
            sSql += "LOWLEVELCODES5 VARCHAR(255),";
            sSql += "LOWLEVELCODES6 VARCHAR(255),";
            sSql += "LOWLEVELCODES7 VARCHAR(255),";
            sSql += "LOWLEVELCODES8 VARCHAR(255),";
            sSql += "LOWLEVELCODES9 VARCHAR(255),";
            sSql += "LOWLEVELCODES10 VARCHAR(255),";
            sSql += "ORGLOGOID VARCHAR(255),";
            sSql += "QPRODDEPART VARCHAR(255),";
            sSql += "CANCONFIGURE VARCHAR(255),";
            sSql += "CHARSETREF VARCHAR(255),";
            sSql += "CANDEDUCT VARCHAR(255),";
            sSql += "CONSCODEREF VARCHAR(255),";
            sSql += "SPECODE2 VARCHAR(255),";
            sSql += "SPECODE3 VARCHAR(255),";
            sSql += "SPECODE4 VARCHAR(255),";
            sSql += "SPECODE5 VARCHAR(255),";
            sSql += "EXPENSE VARCHAR(255),";
            // The last column has no comma; the constraint clause below brings its own leading
            // comma.
            sSql += "ORIGIN VARCHAR(255)";

            // The primary key on Idd makes a second insert with the same Idd fail, and DeleteInfo
            // removes at most one row from this table. Constraint names must be unique within a
            // schema, so only one table per schema can be created with this constraint name.
            sSql = sSql + ",CONSTRAINT NDX_LOGOSTOK_IDD PRIMARY KEY (Idd) ";

            sSql += ")";
            // Only the text is returned; nothing runs against the database here.
            return sSql;
        }
        #endregion

        #endregion
    }
}
