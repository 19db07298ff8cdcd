/*
 * Turns each text request the server receives into reads and writes on the local sale tables or on
 * the MIKRO and LOGO record sets, and returns a reply string. ParseInfo_ALL splits the request on
 * ';' and switches on the first field. For multi-line documents it splits the whole request again
 * on '|', so a parser can fill a holder object for each line. Data moves through shared static
 * holders in a fixed order: a parser fills QnSy.Islem, QnSy.Siparis or QnSy.SiparisGenel, a
 * Load... helper copies those values into a record object, and that record's SaveInfo writes it.
 * Replies start with OK_, FAIL or EMPTY_LIST; multi-row replies put '|' between rows and ';'
 * between fields. Sale slips are drawn through one static PrintDocument, while MIKRO and LOGO
 * slips go to Agency.glblPrintInfo.
 */
using System;
using System.Windows.Forms;


namespace TcpServerX
{
    /// <summary>
    /// ParseInfo_ALL and every helper it calls are static, so requests reach this code without an
    /// instance and share all their working state through static holders.
    /// </summary>
    public class ServerFunc
    {
        #region VARIABLES
        #region PRIVATE

        private string strPrintData = "";

        private static string msgStr = "";

        /// <summary>
        /// Document sequence number shared by all rows of one MIKRO order. When it is empty,
        /// LoadSiparisInfo fetches a new number. The order handlers empty it before the first row
        /// and again after the last row or a failure, so the next order never inherits it.
        /// </summary>
        private static string EvrakSira = "";
        #endregion
        #region PUBLIC

        public ServerFunc()
        {

        }
        #endregion
        #endregion

        #region METHODS
        #region PUBLIC METHODS
        #region BODYSHOP_APPS

        #region COMPLEXES
        #region ParseInfo
        /// <summary>
        /// SetYerToplu must run first because it fills Agency.Yer.YerToplu; this method returns the
        /// value that call leaves there.
        /// </summary>
        public static string GetYer()
        {
            Agency.glblYerKisi.SetYerToplu();
            return Agency.Yer.YerToplu;
        }
        /// <summary>
        /// Five aggregated values joined with '|' in this order: UrunToplu, UrunTopluSatisFiyati,
        /// UrunKisaYol, UrunTopluGrupAdlari, UrunIdToplu. The fields carry no labels, so a reader
        /// can only tell them apart by position, and changing the order changes the meaning of the
        /// reply.
        /// </summary>
        public static string GetUrun()
        {
            Agency.glblUrun.SetUrunToplu();
            return Urun.UrunToplu + "|" + Urun.UrunTopluSatisFiyati + "|" + Urun.UrunKisaYol +"|" + Urun.UrunTopluGrupAdlari +"|" + Urun.UrunIdToplu;
        }
        /// <summary>
        /// The value is read after Agency.glblYerKisi.SetYerToplu runs. An empty value is replaced
        /// by ";" so the reply is never an empty string.
        /// </summary>
        public static string GetAlternatif()
        {
            Agency.glblYerKisi.SetYerToplu();
            if (Alternatifler.AlternatifToplu.Length < 1) Alternatifler.AlternatifToplu = ";";
            return Alternatifler.AlternatifToplu;
        }
        /// <summary>
        /// Entry point for one request. Fields 1 to 3 are copied into PlaceInfo, UserId and
        /// Password only when present, but most cases index pieces directly. A request with too few
        /// fields therefore throws, is logged by the catch at the end and returns "FAIL2". An
        /// action that matches no case falls out of the switch and also returns "FAIL2".
        /// </summary>
        public static string ParseInfo_ALL(string strInfo)
        {
            // An empty request is rejected before any shared state is cleared or touched.
            if (strInfo.Length < 1) return "FAIL";
            
            string DepartmanIdd = "", flg_OK = "";
            bool statimg;
            string ACTION = "",PlaceInfo = "",UserId = "",Password = "";
            string mgrName = "",mgrPass="",prtName="";
            string lastError = "";
            string[] pieces;
            string sendStr ="";
            string payedValues = "";
            System.Collections.ArrayList gdsPrinters;
            double NetTotal = 0, sellPrice = 0;
            string[,,] prntLinesMultiPrinter = new string[10, 1, 1];
            string[,] prntLines = new string[1, 4];
            int holderNo;
            int dzn;
            // Clears the shared operation record so no field from the previous request carries
            // into this one.
            QnSy.glblIslem.ClearInfo();
            // First-level split. Cases that carry several document lines split strInfo again on
            // '|' and parse each part on ';' themselves.
            pieces = strInfo.Split(';');
            try
            {
                ACTION = pieces[0];
                if (pieces.Length > 1) PlaceInfo = pieces[1];
                if (pieces.Length > 2) UserId = pieces[2];
                if (pieces.Length > 3) Password = pieces[3];
                switch (ACTION)
                {
                    // Connectivity check; it needs no database access.
                    case "HAND_SHAKE":
                        return "OK_SHAKE";
                    case "GET_URUN":
                        return GetUrun();
                    case "GET_YER":
                        return GetYer();
                    case "GET_ALTERNATIF":
                        return GetAlternatif();
                    // GET_YER_STATUS, DELETE and the later UPDATE case reply with a fixed string
                    // and change nothing.
                    case "GET_YER_STATUS":
                        return "EMPTY_LIST";
                    case "DELETE":
                        return "OK_DELETE";
                    // The place name comes from the fifth field. On failure the reply is whatever
                    // text Agency.Operations.ERROR_HOLDER holds, not a FAIL_ code.
                    case "DELETE_BY_PLACE":
                        QnSy.Islem.Place = pieces[4];
                        statimg = Agency.glblOperatios.DeleteInfoByPlace(QnSy.Islem.Place);
                        if (statimg) return "OK_DELETE";
                        else return Agency.Operations.ERROR_HOLDER;
                    // Place and user come from fields 1 and 2. The bill is printed before
                    // PlaceClosure runs, and only the closure result decides the reply.
                    case "CLOSE_PLACE":
                        QnSy.Islem.Place = pieces[1];
                        QnSy.Islem.UserName = pieces[2];
                        Agency.glblOperatios.PrintBill(QnSy.Islem.Place, QnSy.Islem.UserName, "");
                        statimg = Agency.glblOperatios.PlaceClosure("",QnSy.Islem.Place);
                        if (statimg)
                        {
                            return "OK_CLOSE";
                        }
                        else return Agency.Operations.ERROR_HOLDER;
                    // Records one payment row for the place's outstanding balance, then prints and
                    // closes the place. SetOdemeInfo parses the full request into QnSy.Siparis.
                    // The balance from GetBakiyeForPlace is stored as both Payed and Total.
                    case "PAY_AND_CLOSE_PLACE":
                        QnSy.glblSiparis.SetOdemeInfo(strInfo);
                        payedValues = Agency.glblOperatios.GetBakiyeForPlace(QnSy.Siparis.Place, "");
                        QnSy.Islem.ActionType = "payment";
                        holderNo = 1;
                        QnSy.Islem.Status = holderNo.ToString();
                        // Each saved operation takes its Idd from GetMaxId on the operations
                        // table; in this case that Idd is returned after OK_CLOSE_AND_PAY.
                        QnSy.Islem.Idd = QnSyDBase.glblDbase.GetMaxId("operations");
                        QnSy.Islem.PlaceId = QnSy.Siparis.PlaceId;
                        QnSy.Islem.Place = QnSy.Siparis.Place;
                        QnSy.Islem.Date = QnSy.glblFunc.GetCurrentDate();
                        QnSy.Islem.Time = QnSy.glblFunc.GetCurrentTime();
                        QnSy.Islem.ProductName = QnSy.Siparis.ProductId;
                        QnSy.Islem.Payed = payedValues;
                        QnSy.Islem.PayType = QnSy.Siparis.PayType;




                        QnSy.Islem.UserId = QnSy.Siparis.UserId;
                        QnSy.Islem.UserName = QnSy.Siparis.FullName;
                        // DepartmanId is taken from the user record only when the lookup succeeds.
                        // Otherwise QnSy.Islem.DepartmanId keeps its earlier value, and
                        // LoadTheHoldersNEW writes "0" if that value is empty.
                        if (Agency.glblUser.GetInfo(QnSy.Siparis.UserId))
                        {
                            QnSy.Islem.DepartmanId = Agency.Users.DepartmanId;
                        }
                        QnSy.Islem.Total = payedValues;
                        // LoadTheHoldersNEW copies QnSy.Islem into Agency.Operations. Every
                        // operation save in this method is preceded by this call, so the copy
                        // matches the row being saved.
                        LoadTheHoldersNEW(QnSy.Islem.ActionType);
                        statimg = Agency.glblOperatios.SaveInfo(false);
                        // A failed insert returns before printing or closing, so the place stays
                        // open.
                        if (!statimg) return "FAIL_INSERT_PAY_AND_CLOSE_PLACE";

                        Agency.glblOperatios.PrintBill(QnSy.Islem.Place, QnSy.Islem.UserName, "");
                        statimg = Agency.glblOperatios.PlaceClosure("",QnSy.Islem.Place);
                        if (statimg)
                        {
                            return "OK_CLOSE_AND_PAY;" + QnSy.Islem.Idd;
                        }
                        else return Agency.Operations.ERROR_HOLDER;
                    // Sale of one or more items; the request is re-split on '|', one order line
                    // per part. Each line is saved as its own sell operation and then decreases
                    // stock. If the item's group is printable, the line is also added to the slip.
                    // The reply carries the Idd of the last saved line.
                    case "INSERT":
                        gdsPrinters = new System.Collections.ArrayList();
                        pieces = strInfo.Split('|');
                        NetTotal = 0;
                        sellPrice = 1;
                        // One slot per printer, at most 10. Each slot has one row per request part
                        // plus a header row; rows are filled only for printable items.
                        prntLinesMultiPrinter = new string[10, (pieces.Length + 1), 4];
						prntLines = new string[(pieces.Length + 1), 4];
                        prntLines[0, 0] = "Ürün Adı";
                        prntLines[0, 1] = "Adet";
                        prntLines[0, 2] = "Alternatif";
                        // Number of lines to process. A request ending in '|' leaves an empty last
                        // part, which is skipped: "A;..|B;..|" splits into 3 parts and gives 2
                        // lines. A request with no '|' is one part and is processed as one line.
                        dzn = 0;
                        if (pieces.Length == 1) dzn = pieces.Length;
                        else dzn = pieces.Length - 1;
						for (int i = 0; i < dzn; i++)
                        {

                            // The quantity multiplier resets to 1 for each line, so a line without
                            // a Unit counts once in NetTotal.
                            sellPrice = 1;
							// Parses one part into QnSy.Siparis. The fields below copy it into
							// QnSy.Islem, which is what LoadTheHoldersNEW and the slip code read.
							QnSy.glblSiparis.SetSiparisInfo(pieces[i], true);
                            QnSy.Islem.Place = QnSy.Siparis.Place;
                            QnSy.Islem.PlaceId = QnSy.Siparis.PlaceId;
						    QnSy.Islem.ProductName = QnSy.Siparis.ProductName;

							QnSy.Islem.Unit = QnSy.Siparis.Unit;
							QnSy.Islem.Alternatifler = QnSy.Siparis.Alternatifler;
							QnSy.Islem.UserId = QnSy.Siparis.UserId;
							QnSy.Islem.UserName = QnSy.Siparis.FullName;
							QnSy.Islem.ProductId = QnSy.Siparis.ProductId;
                            QnSy.Islem.DepartmanId = QnSy.Siparis.DepartmanId;

                            QnSy.Islem.ActionType = "sell";
                            holderNo = 1;
							QnSy.Islem.Status = holderNo.ToString();
                            // Each line gets its own Idd, so an N-line request saves N operations
                            // with separate ids.
                            QnSy.Islem.Idd = QnSyDBase.glblDbase.GetMaxId("operations");
                            QnSy.Islem.Date = QnSy.glblFunc.GetCurrentDate();
                            QnSy.Islem.Time = QnSy.glblFunc.GetCurrentTime();
                            QnSy.Islem.KisiSayisi = QnSy.Siparis.KisiSayisi;
                            // The user record's department overrides the DepartmanId the line
                            // carried, whenever the user lookup succeeds.
                            if (Agency.glblUser.GetInfo(QnSy.Islem.UserId))
                            {
                                QnSy.Islem.DepartmanId = Agency.Users.DepartmanId;
                            }

                            // Lookup is by product id when the line carries one, otherwise by
                            // name. Either failure ends the request with a FAIL_FIND_PRODUCT
                            // reply, and lines processed earlier stay saved with their stock
                            // already decreased.
                            if (QnSy.Islem.ProductId.Length > 0)
                            {
                                statimg = Agency.glblUrun.GetGoodInfoByIdOrBarkod(QnSy.Islem.ProductId, "", "");
                                if (!statimg)
                                {
                                    return "FAIL_FIND_PRODUCT_1 : Idd->" + QnSy.Islem.ProductId; 
                                }

                            }
                            else
                            {
                                statimg = Agency.glblUrun.GetGoodInfoByIdOrBarkod("", "", QnSy.Islem.ProductName);
                                if (!statimg)
                                {
                                    return "FAIL_FIND_PRODUCT_2 : Name->" + QnSy.Islem.ProductName; 
                                }
                            }
                            // The id and price stored for the line come from Agency.GoodX, the
                            // record just found, not from the request.
                            QnSy.Islem.ProductId = Agency.GoodX.Idd;
                            QnSy.Islem.SellPrice = Agency.GoodX.FiyatSatis;


                            try
                            {
                                if (QnSy.Islem.Unit.Length > 0) sellPrice = Convert.ToDouble(QnSy.Islem.Unit);
                                if (QnSy.Islem.SellPrice.Length > 0) NetTotal = NetTotal + (Convert.ToDouble(QnSy.Islem.SellPrice) * sellPrice);
                            }
                            catch (Exception ex)
                            {
                                Agency.GlblFuncs.SaveToErrorLog("HATA [H-H-21] : " + ex.Message); 
                            }

                            QnSy.Islem.Total = "0";
                            QnSy.Islem.Tips = "0";
                            QnSy.Islem.PayType = "0";
                            QnSy.Islem.OrgOlcu = Agency.GoodX.Olcu;
                            QnSy.Islem.Olcu = Agency.GoodX.Olcu;

                            // The line Total is price × Unit formatted to two decimals, so 12 × 3
                            // gives "36.00"; it stays "0.00" when either text is empty. This
                            // conversion has no try, so text that failed above throws again here
                            // and the request ends in the outer catch with "FAIL2".
                            double tempNumber = 0;
                            if (QnSy.Islem.SellPrice.Length > 0 && QnSy.Islem.Unit.Length > 0)
                                tempNumber = Convert.ToDouble(QnSy.Islem.SellPrice) * Convert.ToDouble(QnSy.Islem.Unit);
                            QnSy.Islem.Total = tempNumber.ToString("0.00");
                            LoadTheHoldersNEW(QnSy.Islem.ActionType);
                            // Stock is decreased only after the operation row is saved. A failed
                            // save returns FAIL_INSERT_1, leaving earlier lines saved and their
                            // stock decreased.
                            statimg = Agency.glblOperatios.SaveInfo(false);
                            if (statimg)
                            {
                                Agency.glblAntiStock.DecreaseStock(QnSy.Islem.ProductId, QnSy.Islem.Unit, QnSy.Islem.OrgOlcu, QnSy.Islem.Olcu, QnSy.Islem.Date, QnSy.Islem.Time, QnSy.Islem.UserId, QnSy.Islem.UserName, QnSy.Islem.Idd, QnSy.Islem.DepartmanId, 19, Agency.Operations.SesId);
                            }
                            else
                            {
                                return "FAIL_INSERT_1";
                            }
                            // The product's group decides printing: any Yazdirilabilir value other
                            // than "0" puts the line on a slip.
                            Agency.glblGrup.GetInfo(Agency.GoodX.GrupIdd);
                            if (!Agency.Grup.Yazdirilabilir.Equals("0"))
                            {
                                string tmpString = ""; 
                                // The slip name is the first three characters of the group name, a
                                // dot, then the product name. A group name of three characters or
                                // fewer gives an empty prefix, so group "Ice" with product "Tea"
                                // prints ".Tea".
                                if (Agency.GoodX.GrupAdi.Length > 3) tmpString = Agency.GoodX.GrupAdi.Substring(0, 3);
                                // Row i + 1 because row 0 holds the column headers. Lines that are
                                // not printed leave their row null, and PrintList skips null rows.
                                prntLines[i + 1, 0] = tmpString+"."+QnSy.Islem.ProductName;
                        
                                prntLines[i + 1, 1] = QnSy.Islem.Unit;
                                prntLines[i + 1, 2] = QnSy.Islem.Alternatifler;
                                prntLines[i + 1, 3] = "";

                                // Looks for this group's printer among those already used. A known
                                // printer gets the line appended at its next empty row. A new
                                // printer is added to gdsPrinters and its slot starts with a
                                // header row.
                                bool blnVarmi = false;
                                for (int k = 0; k < gdsPrinters.Count; k++)
                                {
                                    string tmpP = gdsPrinters[k].ToString();
                                    if (tmpP.Equals(Agency.Grup.PrinterName))
                                    {
                                        blnVarmi = true;
                                        AddToPrinterList(k, ref prntLinesMultiPrinter, false);
                                        break;
                                    }
                                }

                                if (!blnVarmi)
                                {
                                    gdsPrinters.Add(Agency.Grup.PrinterName);
                                    AddToPrinterList(gdsPrinters.Count-1, ref prntLinesMultiPrinter, true);
                                }
                            }
						}
                        // When AllowMultiPrinter is YES in any letter case, each printer gets its
                        // own slip holding only its own lines, and the combined slip below is not
                        // printed.
                        if (QnSy.PropX.AllowMultiPrinter.ToUpper().Equals("YES"))
                        {
                            PrintInfoFromMultiPrinter(gdsPrinters, ref prntLinesMultiPrinter);
                            return "OK_INSERT;" + QnSy.Islem.Idd;
                        }

                        
                        // Single-slip path. printDoc_PrintPage reads PrintInfo.Header and
                        // PrintInfo.Info when the page is drawn, so both must be filled before
                        // PrintBill runs.
                        PrintInfo.PrintType = QnSy.PropX.PrintType;

                        PrintInfo.Header = null;
                        PrintInfo.Header = new string[2];
                        PrintInfo.Header[0] = QnSy.Islem.Place;
                        PrintInfo.Header[1] = QnSy.Islem.UserName;

                        PrintInfo.Info = null;
				        PrintInfo.Info = new string[prntLines.GetLength(0), prntLines.GetLength(1)];
                        PrintInfo.Info = prntLines;

				        PrintInfo.Bottom = null;
				        PrintInfo.Bottom = new string[1];
                        // The footer is the unformatted NetTotal, for example "36" rather than
                        // "36.00".
                        PrintInfo.Bottom[0] = NetTotal.ToString();

                        PrintBill();


                        // The reply id is the Idd of the last line processed.
                        return "OK_INSERT;" + QnSy.Islem.Idd;
					// Payment built from positional fields: place in field 4, the value stored as
					// ProductName in 5, amount in 6 and pay type in 7. The amount becomes both
					// Payed and Total.
					case "INSERT_ODEME":
						QnSy.Islem.ActionType = "payment";
						holderNo = 1;
						QnSy.Islem.Status = holderNo.ToString();
                        QnSy.Islem.Idd = QnSyDBase.glblDbase.GetMaxId("operations");
                        QnSy.Islem.Place = pieces[4];
                        // Date and time are built without zero padding, so 9:05:03 becomes
                        // "9:5:3", unlike the padded text GetCurTime in this class returns.
                        QnSy.Islem.Date = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                        QnSy.Islem.Time = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                        QnSy.Islem.ProductName = pieces[5];

						QnSy.Islem.Payed = pieces[6];
						QnSy.Islem.PayType = pieces[7];
						QnSy.Islem.UserId = UserId;
						QnSy.Islem.UserName = Password;
                        if (Agency.glblUser.GetInfo(UserId))
                        {
                            QnSy.Islem.DepartmanId = Agency.Users.DepartmanId;
                        }
						QnSy.Islem.Total = QnSy.Islem.Payed;
						LoadTheHoldersNEW(QnSy.Islem.ActionType);
                        statimg = Agency.glblOperatios.SaveInfo(false);
                        if (!statimg) return "FAIL_INSERT_2";
						
						return "OK_INSERT;" + QnSy.Islem.Idd;
                    // The discount is recorded as a payment row whose Payed and Total are "0".
                    // Indirim, PayType and Aciklama come from SetIndirimInfo and reach
                    // Agency.Operations through the payment branch of LoadTheHoldersNEW.
                    case "INSERT_INDIRIM":
                        QnSy.Islem.ActionType = "payment";
                        holderNo = 1;
                        QnSy.Islem.Status = holderNo.ToString();
                        QnSy.Islem.Date = QnSy.glblFunc.GetCurrentDate();
                        QnSy.Islem.Time = QnSy.glblFunc.GetCurrentTime();
                        
                        // QnSy.Siparis is cleared first so fields missing from this request are
                        // not taken from an earlier one.
                        QnSy.glblSiparis.ClearInfo();
                        QnSy.glblSiparis.SetIndirimInfo(strInfo);

                        QnSy.Islem.Place = QnSy.Siparis.Place;
                        QnSy.Islem.PlaceId = QnSy.Siparis.PlaceId; 
                        QnSy.Islem.Indirim = QnSy.Siparis.Indirim; 
                        QnSy.Islem.PayType = QnSy.Siparis.PayType; 
                        QnSy.Islem.ProductName = "";

                        QnSy.Islem.Payed = "0";
                        QnSy.Islem.UserId = UserId;
                        QnSy.Islem.UserName = Password;
                        QnSy.Islem.Aciklama = QnSy.Siparis.Aciklama;
                        if (Agency.glblUser.GetInfo(UserId))
                        {
                            QnSy.Islem.DepartmanId = Agency.Users.DepartmanId;
                        }
                        QnSy.Islem.Total = "0";
                        LoadTheHoldersNEW(QnSy.Islem.ActionType);
                        statimg = Agency.glblOperatios.SaveInfo(false);
                        if (!statimg)
                        {
                            return "FAIL_INDIRIM";
                        }

                        return "OK_INDIRIM";
                    // SetKuverInfo parses the request into QnSy.Siparis; the SesId, PlaceId and
                    // KisiSayisi it leaves there are passed to SetKuver.
                    case "UPDATE_KISI":
                        QnSy.glblSiparis.ClearInfo();
                        QnSy.glblSiparis.SetKuverInfo(strInfo);

                        statimg = Agency.glblOperatios.SetKuver(QnSy.Siparis.SesId, QnSy.Siparis.PlaceId, QnSy.Siparis.KisiSayisi);
                        if (!statimg)
                        {
                            return "FAIL_KUVER";
                        }
                        return "OK_UPDATE";
                    case "UPDATE":
						return "OK_UPDATE";
                    // Name and password are fields 1 and 2. A success replies OK_LOGIN followed by
                    // user id, name, surname, UserLevel and RefreshSeconds, all ';' separated.
                    case "LOGIN":
                        mgrName = pieces[1];
                        mgrPass = pieces[2];
                        bool statim = Agency.glblUser.CheckUserLoginInfo(mgrName, mgrPass);
                        if (statim)
                        {
                            flg_OK = "OK_LOGIN";
                            flg_OK = flg_OK + ";" + Agency.Users.UserId;
                            flg_OK = flg_OK + ";" + Agency.Users.Name;
                            flg_OK = flg_OK + ";" + Agency.Users.Surname;
                            flg_OK = flg_OK + ";" + Agency.Users.UserLevel;
                            flg_OK = flg_OK + ";" + QnSy.PropX.RefreshSeconds.ToString();
                            return flg_OK;
                        }
                        else
                        {
                            if (mgrName.Equals("USER_PLACEHOLDER") && mgrPass.Equals("PASSWORD_PLACEHOLDER")) return "OK_LOGIN";
                            else return "FALSE_LOGIN";
                        }
                    // A reply of five characters or fewer is treated as no data. ERROR_HOLDER then
                    // separates a failed query (FAIL_LIST) from an empty result (EMPTY_LIST).
                    case "LIST":
                        string retStr = Agency.glblOperatios.GetInfoByPlaceName(pieces[4]);
                        if (retStr.Length > 5)
                        {
                            return retStr;
                        }
                        else
                        {
                            if (Agency.Operations.ERROR_HOLDER.Length > 0) return "FAIL_LIST";
                            else return "EMPTY_LIST";
                        }
                    // SetEtiketInfo fills Place and Aciklama in QnSy.Siparis; UpdateEtiketInfo
                    // stores that Aciklama for that place.
                    case "SERATONIN_ETIKET_DEGISTIR":
                        QnSy.glblSiparis.ClearInfo();
                        QnSy.glblSiparis.SetEtiketInfo(strInfo);
                        statimg = Agency.glblYerKisi.UpdateEtiketInfo("", QnSy.Siparis.Place, QnSy.Siparis.Aciklama);
                        if (!statimg)
                        {
                            return "FAIL_UPDATE";
                        }
                        return "OK_UPDATE";
#endregion
		
                #region ParseInfo_MIKRO

                        #region CARI TABLE
                    // Single lookup by the value in field 1. A hit replies
                    // OK_LIST;cari_kod;cari_unvan1;cari_unvan2, with both unvan values passed
                    // through Turkcele.
                    case "GET_MIKRO_CARI":
                        string retstr = "";
                        statimg = glblCari.GetInfo("", pieces[1], "");
                        if (statimg)
                        {
                            retstr = "OK_LIST";
                            retstr = retstr + ";" + Cari.cari_kod;
                            retstr = retstr + ";" + QnSy.glblFunc.Turkcele(Cari.cari_unvan1);
                            retstr = retstr + ";" + QnSy.glblFunc.Turkcele(Cari.cari_unvan2);
                        }
                        // retstr is still empty when the lookup failed, so the length test doubles
                        // as the success check.
                        if (retstr.Length > 5)
                        {
                            return retstr;
                        }
                        else
                        {
                            if (Cari.ERROR_HOLDER.Length > 0) return "FAIL_LIST";
                            else return "EMPTY_LIST";
                        }
                    // Prefix search on two view columns using fields 1 and 2. '*' is removed so a
                    // client wildcard does not change the pattern. Each result row becomes
                    // column3;column1;column2;column4 followed by '|'.
                    case "GET_MIKRO_CARI_LIST":
                        string retstrX = "";
                        string unvan1 = "";
                        string unvan2 = "";
                        string carikod = "";

                        if (pieces.Length > 1) unvan1 = pieces[1];
                        if (pieces.Length > 2) unvan2 = pieces[2];
                        
                        Agency.SearchHolder.SqlViewName = "CARI_HESAPLAR_CHOOSE_3A";
                        unvan1 = unvan1.Replace("*", "");
                        unvan2 = unvan2.Replace("*", "");
                        // Each non-empty field adds an AND ... LIKE 'value%' fragment; an empty
                        // field adds no fragment.
                        if (unvan1.Length > 0) Agency.SearchHolder.FilterString = " AND ( [msg_S_1032]  LIKE '" + unvan1.Replace("'", "''") + "%')";
                        if (unvan2.Length > 0) Agency.SearchHolder.FilterString2 = " AND ( [msg_S_1033]  LIKE '" + unvan2.Replace("'", "''") + "%')";

                        // GetInfo fills Agency.SearchHolder.Results. Its return value is
                        // overwritten on the next line, and the reply is built from Results
                        // instead.
                        retstrX = glblMikroSearch.GetInfo();
                        retstrX = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string x1 = Agency.SearchHolder.Results[x, 1];
                            string x2 = Agency.SearchHolder.Results[x, 2];
                            string x3 = Agency.SearchHolder.Results[x, 3];
                            string x4 = Agency.SearchHolder.Results[x, 4];
                            // Rows whose column 1 is null or empty are skipped, and the loop
                            // continues to the end of Results.
                            if (x1 != null)
                                if (x1.Length > 0)
                                {
                                    retstrX = retstrX + x3 + ";" + QnSy.glblFunc.Turkcele(x1) + ";" + QnSy.glblFunc.Turkcele(x2) + ";" + x4 + "|";
                                }
                        }
                        // The prefix is added before the error check, so a query error still
                        // returns FAIL_LIST even when some rows were read.
                        if (retstrX.Length > 1)
                        {
                            retstrX = "OK_MULTI_LIST|" + retstrX;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstrX.Length > 1)
                        {
                            return retstrX;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                    
                        #endregion
                        #region STOK TABLE
                    // Field 1 is the stock code and field 2 the cari code, passed to GetFullInfo
                    // in the reverse order. A hit replies
                    // OK_LIST;SatisFiyati;Vergi;Doviz;Kod;sto_isim. A missing field throws and
                    // ends in FAIL2.
                    case "GET_MIKRO_STOK":
                        string retstr3 = "";
                        string stokKodu = pieces[1];
                        string cariKodu = pieces[2];

                        statimg = glblStok.GetFullInfo(cariKodu, "", stokKodu);
                        if (statimg)
                        {
                            retstr3 = "OK_LIST";
                            retstr3 = retstr3 + ";" + Stok.SatisFiyati;
                            retstr3 = retstr3 + ";" + Stok.Vergi;
                            retstr3 = retstr3 + ";" + Stok.Doviz;
                            retstr3 = retstr3 + ";" + Stok.Kod;
                            retstr3 = retstr3 + ";" + QnSy.glblFunc.Turkcele(Stok.sto_isim);
                        }
                        if (retstr3.Length > 5)
                        {
                            return retstr3;
                        }
                        else
                        {
                            if (Stok.ERROR_HOLDER.Length > 0) return "FAIL_LIST";
                            else return "EMPTY_LIST";
                        }
                        #endregion
                        #region KASALAR TABLE
                    // Single-column list: column 1 of each row followed by ';', after an
                    // "OK_LIST;" prefix. Without field 1 the indexing throws and the reply is
                    // FAIL2.
                    case "GET_MIKRO_KASA_LIST":
                        string retstr101 = "";
                        string ksUnvan = pieces[1];

                        Agency.SearchHolder.SqlViewName = "KASALAR_CHOOSE_2";
                        ksUnvan = ksUnvan.Replace("*", "");
                        Agency.SearchHolder.FilterString = " AND ( [msg_S_0955]  LIKE '" + ksUnvan.Replace("'", "''") + "%')";
                        
                        retstr101 = glblMikroSearch.GetInfo();
                        retstr101 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string x1 = Agency.SearchHolder.Results[x, 1];
                            if (x1 != null)
                                if (x1.Length > 0)
                                    retstr101 = retstr101 + x1 + ";";
                        }
                        if (retstr101.Length > 1)
                        {
                            retstr101 = "OK_LIST;" + retstr101;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstr101.Length > 1)
                        {
                            return retstr101;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                        #endregion
                        #region KASIYER TABLE
                    // Same shape as GET_MIKRO_KASA_LIST, on another view and filter column.
                    case "GET_MIKRO_PERSONEL_LIST":
                        string retstr102 = "";
                        string kstUnvan = pieces[1];

                        Agency.SearchHolder.SqlViewName = "CARI_PERSONEL_TANIMLARI_CHOOSE_2";
                        kstUnvan = kstUnvan.Replace("*", "");
                        Agency.SearchHolder.FilterString = " AND ( [msg_S_1445]  LIKE '" + kstUnvan.Replace("'", "''") + "%')";
                        
                        retstr102 = glblMikroSearch.GetInfo();
                        retstr102 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string x1 = Agency.SearchHolder.Results[x, 1];
                            if (x1 != null)
                                if (x1.Length > 0)
                                    retstr102 = retstr102 + x1 + ";";
                        }
                        if (retstr102.Length > 1)
                        {
                            retstr102 = "OK_LIST;" + retstr102;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstr102.Length > 1)
                        {
                            return retstr102;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                        #endregion
                        #region DEPO TABLE
                    // Rows are column1;column2 followed by '|'. A row is kept only when column 2
                    // is non-empty, even if column 1 is empty.
                    case "GET_MIKRO_DEPO_LIST":
                        string retstrddz = "";
                        string till = pieces[1];

                        Agency.SearchHolder.SqlViewName = "DEPOLAR_CHOOSE_2";
                        till = till.Replace("*", "");
                        Agency.SearchHolder.FilterString = " AND ( [msg_S_0874]  LIKE '" + till.Replace("'", "''") + "%')";

                        retstrddz = glblMikroSearch.GetInfo();
                        retstrddz = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string x1 = Agency.SearchHolder.Results[x, 1];
                            string x2 = Agency.SearchHolder.Results[x, 2];

                            if (x2 != null)
                                if (x2.Length > 0)
                                    retstrddz = retstrddz + x1 + ";" + x2 + "|";
                        }
                        if (retstrddz.Length > 1)
                        {
                            retstrddz = "OK_MULTI_LIST|" + retstrddz;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstrddz.Length > 1)
                        {
                            return retstrddz;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                    #endregion
                        #region SIPARIS LISTESİ
                    // Fields 1 and 2 must be present, or the indexing throws into the outer catch.
                    // Fields 3 and 4 are optional, because an index error on them is caught here
                    // and leaves flt1 and flt2 empty.
                    case "GET_MIKRO_SIPARIS_LIST":
                        string retstrAD = "";
                    string startDt="", endDt="";
                    string flt1 = "";
                    string flt2 = "";


                    startDt = "";
                    endDt = "";
                    flt1 = "";
                    flt2 = "";


                    if (pieces[1] != null)
                    {
                        startDt = pieces[1];
                    }

                    if (pieces[2] != null)
                    {
                        if (pieces[2].Length > 0) { endDt = pieces[2]; }

                    }

                    try
                    {
                        if (pieces[3] != null)
                        {
                            if (pieces[3].Length > 0) { flt1 = pieces[3]; }

                        }

                        if (pieces[4] != null)
                        {
                            if (pieces[4].Length > 0) { flt2 = pieces[4]; }
                        }
                    }
                    catch (Exception ex)
                    {
                        string reeee = ex.Message;
                    }

                    // GetSiparisList_Open fills Agency.SearchHolder.Results. Reading stops at the
                    // first row with a null column 0, so only rows before the first gap are
                    // returned.
                    glblMikroSiparisler.GetSiparisList_Open(startDt, endDt, flt1, flt2);
                    retstrAD = "";
                    for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                    {
                        string x1 = Agency.SearchHolder.Results[x, 0];
                        string x2 = Agency.SearchHolder.Results[x, 1];
                        string x3 = Agency.SearchHolder.Results[x, 2];
                        string x4 = Agency.SearchHolder.Results[x, 3];
                        string x5 = Agency.SearchHolder.Results[x, 4];
                        string x6 = Agency.SearchHolder.Results[x, 5];

                        if (x1 != null)
                        {
                            if (x1.Length > 0)
                            {
                                // Row format: column0;column1 through
                                // CDateToString;column2;column3;column4;column5, with columns 0
                                // and 5 passed through Turkcele.
                                retstrAD = retstrAD + QnSy.glblFunc.Turkcele(x1) + ";" + QnSy.glblFunc.CDateToString(x2) + ";" + x3 + ";" + x4 + ";" + x5 + ";" + QnSy.glblFunc.Turkcele(x6);
                                retstrAD = retstrAD + "|";
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (retstrAD.Length > 1)
                    {
                        retstrAD = "OK_MULTI_LIST|" + retstrAD;
                    }
                    // This case's error reply carries its own code suffix, unlike the plain
                    // FAIL_LIST of the search cases above.
                    if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                        return "FAIL_LIST_K-F-26";
                    if (retstrAD.Length > 1)
                    {
                        return retstrAD;
                    }
                    else
                    {
                        return "EMPTY_LIST";
                    }

                #endregion
                    #region SIPARIS DETAIL
                // Field 1 is the ficheno and field 2 the cari code. GetSiparisDetailInfo returns
                // the rows already joined, and this case only adds the OK_MULTI_LIST| prefix.
                case "GET_MIKRO_SIPARIS_INFO":
                    string retstrADX = "";

                    string carikod1="", ficheno1="";
                    carikod1 = ficheno1 = "";

                    if (pieces[1] != null)
                    {
                        ficheno1 = pieces[1];
                    }

                    if (pieces[2] != null)
                    {
                        if (pieces[2].Length > 0) { carikod1 = pieces[2]; }

                    }

                    retstrADX = glblMikroSiparisler.GetSiparisDetailInfo(ficheno1, carikod1);
                    if (retstrADX.Length > 1)
                    {
                        retstrADX = "OK_MULTI_LIST|" + retstrADX;
                    }
                    if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                        return "FAIL_LIST_K-J-28";
                    if (retstrADX.Length > 1)
                    {
                        return retstrADX;
                    }
                    else
                    {
                        return "EMPTY_LIST";
                    }

                #endregion
                    #region FATURA
                    // Writes one MIKRO invoice in this order: the serial/lot numbers of all lines
                    // are checked, one cari movement is built from the first part and saved, then
                    // one stock movement per part is saved. The reply id is the saved cari
                    // movement's cha_RECno, which is also appended to line-level failure replies.
                    case "INSERT_MIKRO_FATURA":
                        string[] sList = strInfo.Split('|');
                        string retFptMikro = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        prntLines = new string[sList.Length + 1, 4];
                        prntLines[0, 0] = "Ürün Adı";
                        prntLines[0, 1] = "Adet";
                        prntLines[0, 2] = "Alternatif";
                        dzn = 0;
                        if (sList.Length == 1) dzn = sList.Length;
                        else dzn = sList.Length - 1;


                        string[] pieces1 = sList[0].Split(';');
                        // Any reply other than "OK" from the serial/lot check is returned
                        // unchanged, before anything is written.
                        string serror = glblMikroStokSeriNo.CheckAllSeriLots(strInfo);
                        if (serror != "OK") return serror;
                        glblMikro.ClearInfo();
                        // Called right before LoadCariInfo, which builds CariHesHar from the
                        // MikroFatura fields.
                        glblMikro.SetSiparisObject(pieces1);
                        glblCariHesapHaraketleri.ClearInfo();
                        LoadCariInfo();
                        if (glblCariHesapHaraketleri.SaveInfo())
                        {
                            retFptMikro = CariHesHar.cha_RECno;
                        }
                        else
                        {
                            return "FAIL_INSERT_CARI;";
                        }
                        // Each line is parsed, loaded and saved in that order. LoadStokInfoByRow
                        // takes the date, seri, sira and cha_RECno from the saved cari movement,
                        // so that save must happen first.
                        for (int i = 0; i < dzn; i++)
                        {
                            sellPrice = 1;
                            string[] pieces2 = sList[i].Split(';');
                            glblMikro.ClearInfo();
                            glblMikro.SetSiparisObject(pieces2);
                            glblStokHaraketleri.ClearInfo();
                            LoadStokInfoByRow(i);
                            if (!glblStokHaraketleri.SaveInfo())
                            {
                                return "FAIL_INSERT_STOK;" + retFptMikro;
                            }
                            // A line with a serial/lot value must find that record for its stock
                            // code; its dates are loaded and it is updated. A missing record fails
                            // the request after the stock line was already saved.
                            if (MikroFatura.SeriLot.Trim().Length > 0)
                            {
                                if (glblMikroStokSeriNo.GetInfo("", MikroFatura.SeriLot, StokHar.sth_stok_kod))
                                {
                                    glblMikroStokSeriNo.LoadDateInfo();
                                    if (!glblMikroStokSeriNo.UpdateInfo())
                                    {
                                        return "FAIL_UPDATE_SERI_LOT;" + "Seri:" + MikroFatura.SeriLot;
                                    }
                                }
                                else
                                {
                                    return "FAIL_GET_SERI_LOT_INFO;" + "Seri:" + MikroFatura.SeriLot + ";" + "Stok:" + StokHar.sth_stok_kod;
                                }
                            }
                        }
                        return "OK_INSERT;" + retFptMikro;
                #endregion
                    #region SIPARIS
                    // Each '|' part is saved as one order row. EvrakSira is emptied first so the
                    // first LoadSiparisInfo fetches a fresh sequence number that every following
                    // row reuses.
                    case "INSERT_MIKRO_SIPARIS":
                        EvrakSira = "";
                        string[] sList11 = strInfo.Split('|');
                        string retFptMikro11 = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        prntLines = new string[sList11.Length + 1, 4];
                        prntLines[0, 0] = "Ürün Adı";
                        prntLines[0, 1] = "Adet";
                        prntLines[0, 2] = "Alternatif";
                        dzn = 0;
                        if (sList11.Length == 1) dzn = sList11.Length;
                        else dzn = sList11.Length - 1;

                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces3 = sList11[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetSiparisObject(pieces3);
                            glblNormalAlinanSiparis.ClearInfo();
                            LoadSiparisInfo(i);
                            if (glblNormalAlinanSiparis.SaveInfo())
                            {
                                // The reply id is the sip_RECno of the last saved row.
                                retFptMikro11 = NormalAlinanSiparis.sip_RECno;
                            }
                            else
                            {
                                EvrakSira = "";
                                return "FAIL_INSERT_CARI;";
                            }
                        }
                        EvrakSira = "";

                        // Printed only after every row was saved; PrintMikroSiparis parses the
                        // same parts again.
                        PrintMikroSiparis(sList11);
                        return "OK_INSERT;" + retFptMikro11;
                    // Updates the quantity of each part in turn. A failure stops at that part, and
                    // the updates already made remain.
                    case "UPDATE_SIPARIS_MIKTAR":
                        EvrakSira = "";
                        string[] sList12 = strInfo.Split('|');
                        dzn = 0;
                        if (sList12.Length == 1) dzn = sList12.Length;
                        else dzn = sList12.Length - 1;

                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces4 = sList12[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetSiparisUpdateObject(pieces4);
                            glblNormalAlinanSiparis.ClearInfo();
                            if (!glblNormalAlinanSiparis.UpdateSiparisForMiktar())
                            {
                                return "FAIL_UPDATE_SIP_MIKTAR;";
                            }
                        }

                        return "OK_UPDATE;";
                    #endregion
                    #region MIKRO SERI NO
                    // For each part: parse it for sale, load the existing record identified by the
                    // four chz_st_ values just parsed, then update it. The first failing part ends
                    // the request, naming its stock code and serial.
                    case "UPDATE_MIKRO_STOK_SERI_LOT_INFO":
                        string[] sl = strInfo.Split('|');
                        string retFpt = "-1";
                        int xdz = 0;
                        if (sl.Length == 1) xdz = sl.Length;
                        else xdz = sl.Length - 1;

                        for (int i = 0; i < xdz; i++)
                        {
                            sellPrice = 1;
                            string[] pieces2 = sl[i].Split(';');
                            glblMikroStokSeriNo.ClearInfo();
                            glblMikroStokSeriNo.SetLineObjectForSale(pieces2);
                            glblMikroStokSeriNo.LoadInfoById(MikroStokSeriNo.chz_st_cari_kodu, MikroStokSeriNo.chz_st_evr_seri, MikroStokSeriNo.chz_st_evr_sira, MikroStokSeriNo.chz_st_fiati_ana);
                            if (glblMikroStokSeriNo.UpdateInfo())
                            {
                            }
                            else
                            {
                                return "FAIL_STOK_SERI_LOT;" + "Stok:" + MikroStokSeriNo.chz_stok_kodu + ";" + "Seri:" + MikroStokSeriNo.chz_serino;
                            }
                        }
                        return "OK_UPDATE";
                    #endregion

                #endregion

                #region ParseInfo_LOGO

                #region CARI TABLE
                    // Fields 1 and 2 are prefix filters on CODE and DEFINITION_. A non-empty field
                    // 3 replaces the CODE filter with an exact match, so
                    // "GET_LOGO_CARI_LIST;AB;;123" searches only for CODE 123.
                    case "GET_LOGO_CARI_LIST":
                        string retstr13 = "";
                        string unvan1L = "";
                        string unvan2L = "";
                        string carinoL = "";

                        if (pieces.Length > 1) unvan1L = pieces[1];
                        if (pieces.Length > 2) unvan2L = pieces[2];
                        if (pieces.Length > 3) carinoL = pieces[3];

                        // The ?? operator gives an empty view name when LogoCari.TableName is
                        // null.
                        Agency.SearchHolder.SqlViewName = LogoCari.TableName ?? "";
                        unvan1L = unvan1L.Replace("*", "");
                        unvan2L = unvan2L.Replace("*", "");
                        if (unvan1L.Length > 0) Agency.SearchHolder.FilterString = " AND ( CODE  LIKE '" + unvan1L.Replace("'", "''") + "%')";
                        if (unvan2L.Length > 0) Agency.SearchHolder.FilterString2 = " AND ( DEFINITION_  LIKE '" + unvan2L.Replace("'", "''") + "%')";
                        if (carinoL.Length > 0) Agency.SearchHolder.FilterString = " AND ( CODE  = '" + carinoL.Replace("'", "''") + "')";

                        // GetOnlyCariList fills Results; the returned string is overwritten on the
                        // next line.
                        retstr13 = glblLogoCari.GetOnlyCariList();
                        retstr13 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            // Columns read are 0, 2, 3, 9 and 10. xx4 is always empty, and column
                            // 10 feeds both xx5 and xx7. The 4th and 7th reply fields therefore
                            // differ only when column 10 holds an empty string: "0" in the 4th, ""
                            // in the 7th.
                            string xx1 = Agency.SearchHolder.Results[x, 0];
                            string xx2 = Agency.SearchHolder.Results[x, 2];
                            string xx3 = Agency.SearchHolder.Results[x, 3];
                            string xx4 = "";
                            string xx5 = "";
                            if (Agency.SearchHolder.Results[x, 10] != null) xx5 = Agency.SearchHolder.Results[x, 10];
                            string xx6 = "";
                            if (Agency.SearchHolder.Results[x, 9] != null) xx6 = Agency.SearchHolder.Results[x, 9];
                            string xx7 = "0";
                            if (Agency.SearchHolder.Results[x, 10] != null) xx7 = Agency.SearchHolder.Results[x, 10];

                            try
                            {
                                if (xx5 == null)
                                {
                                    xx5 = "0";
                                }
                                else if (xx5.Length < 1)
                                {
                                    xx5 = "0";
                                }

                                if (xx6 == null)
                                {
                                    xx6 = "0";
                                }
                                else if (xx6.Length < 1)
                                {
                                    xx6 = "0";
                                }

                            }
                            catch (Exception ex1)
                            {
                                string reear = ex1.Message;
                                xx5 = "0";
                                xx6 = "0";
                            }

                            
                            // A null name column ends the loop, while an empty one only skips the
                            // row.
                            if (xx3 != null)
                            {
                                if (xx3.Length > 0)
                                {
                                    retstr13 = retstr13 + xx2 + ";" + QnSy.glblFunc.Turkcele(xx3) + ";" + QnSy.glblFunc.Turkcele(xx4) + ";" + xx5 + ";" +xx1+";"+ xx6 + ";"+ xx7 + "|";

                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (retstr13.Length > 1)
                        {
                            retstr13 = "OK_MULTI_LIST|" + retstr13;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstr13.Length > 1)
                        {
                            return retstr13;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }

                    // Exact lookup by CODE from field 1; without field 1 the reply is NO_BARCODE.
                    // Rows have six fields, one fewer than the list case, and the prefix is
                    // "OK_LIST;" instead of "OK_MULTI_LIST|".
                    case "GET_LOGO_CARI":
                        string retstr11 = "";
                        string unvan1L11 = "";
                        string unvan2L11 = "";
                        string carinoL11 = "";

                        if (pieces.Length > 1) carinoL11 = pieces[1];
                        else return "NO_BARCODE";

                        Agency.SearchHolder.SqlViewName = LogoCari.TableName ?? "";
                        
                        if (carinoL11.Length > 0) Agency.SearchHolder.FilterString = " AND ( CODE  = '" + carinoL11.Replace("'", "''") + "')";

                        retstr11 = glblLogoCari.GetOnlyCariList();
                        retstr11 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string xx1 = Agency.SearchHolder.Results[x, 0];
                            string xx2 = Agency.SearchHolder.Results[x, 2];
                            string xx3 = Agency.SearchHolder.Results[x, 3];
                            string xx4 = "";
                            string xx5 = "";
                            if (Agency.SearchHolder.Results[x, 10] != null) xx5 = Agency.SearchHolder.Results[x, 10];
                            string xx6 = "";
                            if (Agency.SearchHolder.Results[x, 9] != null) xx6 = Agency.SearchHolder.Results[x, 9];

                            try
                            {
                                if (xx5 == null)
                                {
                                    xx5 = "0";
                                }
                                else if (xx5.Length < 1)
                                {
                                    xx5 = "0";
                                }

                                if (xx6 == null)
                                {
                                    xx6 = "0";
                                }
                                else if (xx6.Length < 1)
                                {
                                    xx6 = "0";
                                }

                            }
                            catch (Exception ex11)
                            {
                                string reear = ex11.Message;
                                xx6 = "0";
                                xx5 = "0";
                            }


                            if (xx3 != null)
                            {
                                if (xx3.Length > 0)
                                {
                                    retstr11 = retstr11 + xx2 + ";" + QnSy.glblFunc.Turkcele(xx3) + ";" + QnSy.glblFunc.Turkcele(xx4) + ";" + xx5 + ";" + xx1 + ";" + xx6 + "|";

                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (retstr11.Length > 1)
                        {
                            retstr11 = "OK_LIST;" + retstr11;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST";
                        if (retstr11.Length > 1)
                        {
                            return retstr11;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                #endregion
                #region STOK TABLE
                    // A hit replies OK_LIST followed by SatisFiyati, Vergi, Doviz, Idd, sto_isim
                    // (through Turkcele), StokMiktari, BirimId, BirimAdi and BirimId2, in that
                    // order.
                    case "GET_LOGO_STOK":
                        string retstr22 = "";

                        string stokKoduL = pieces[1];

                        statimg = glblLogoStok.GetFullInfoBirimSetli(stokKoduL);
                        if (statimg)
                        {
                            retstr22 = "OK_LIST";
                            retstr22 = retstr22 + ";" + Stok.SatisFiyati;
                            retstr22 = retstr22 + ";" + Stok.Vergi;
                            retstr22 = retstr22 + ";" + Stok.Doviz;
                            retstr22 = retstr22 + ";" + Stok.Idd;
                            retstr22 = retstr22 + ";" + QnSy.glblFunc.Turkcele(Stok.sto_isim);
                            retstr22 = retstr22 + ";" + Stok.StokMiktari;
                            retstr22 = retstr22 + ";" + Stok.BirimId;
                            retstr22 = retstr22 + ";" + Stok.BirimAdi;
                            retstr22 = retstr22 + ";" + Stok.BirimId2;
                        }
                        if (retstr22.Length > 5)
                        {
                            return retstr22;
                        }
                        else
                        {
                            if (Stok.ERROR_HOLDER.Length > 0) return "FAIL_LIST";
                            else return "EMPTY_LIST";
                        }
                #endregion

                #region KASA TABLE

                    // Fields 1 to 4 must all be present, or the indexing throws and the reply is
                    // FAIL2. A success replies OK_LOGIN;LogoUser.NR.
                    case "LOGO_LOGIN":
                        string retstr33 = "";
                        string unvan1L33 = pieces[1];
                        string unvan2L33 = pieces[2];
                        string firmno33 = pieces[3];
                        string donemno33 = pieces[4];
                        statimg = glblLogoUser.CheckLogin(unvan1L33, "");

                        if (statimg)
                        {
                            retstr33 = "OK_LOGIN;" + LogoUser.NR;
                        }
                        if (retstr33.Length > 5)
                        {
                            return retstr33;
                        }
                        else
                        {
                            if (LogoUser.ERROR_HOLDER.Length > 0) return "FAIL_LIST";
                            else return "EMPTY_LIST";
                        }
                #endregion
                    #region SIPARIS
                    // Writes one order: a header from the first part, one line per part, then an
                    // extra general discount line when a general discount percentage is set. The
                    // header must be saved first, because LoadSiparisInfoLogoLines links each line
                    // to the header's LOGICALREF. The reply id is the LOGICALREF of the last line
                    // saved in the loop.
                    case "INSERT_LOGO_SIPARIS":
                        // Demo limit check on the header table; when it trips, nothing is written.
                        if (CheckIsDemo(global::Logo.LogoSiparisToplam.TableName))
                            return "FAIL_DEMO_PROGRAMIDIR";
                        EvrakSira = "";
                        string[] sLEPO = strInfo.Split('|');
                        string retFpt1 = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        prntLines = new string[sLEPO.Length + 1, 4];
                        prntLines[0, 0] = "Ürün Adı";
                        prntLines[0, 1] = "Adet";
                        prntLines[0, 2] = "Alternatif";
                        dzn = 0;
                        if (sLEPO.Length == 1) dzn = sLEPO.Length;
                        else dzn = sLEPO.Length - 1;
                        // The header totals come from the first part, parsed into
                        // QnSy.SiparisGenel.
                        string[] pieces311 = sLEPO[0].Split(';');
                        QnSy.glblSiparisGenel.ClearInfo();
                        QnSy.glblSiparisGenel.SetSiparisObject(pieces311);
                        global::Logo.glblLogoSiparisToplam.ClearInfo();
                        LoadSiparisInfoLogoTotal();
                        if (global::Logo.glblLogoSiparisToplam.SaveInfo())
                        {
                            retFpt1 = global::Logo.LogoSiparisToplam.LOGICALREF;
                        }
                        else
                        {
                            EvrakSira = "";
                            return "FAIL_INSERT_CARI;";
                        }
                        
                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces312 = sLEPO[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetSiparisObject(pieces312);
                            global::Logo.glblLogoSiparisSatir.ClearInfo();
                            LoadSiparisInfoLogoLines(i);
                            if (global::Logo.glblLogoSiparisSatir.SaveInfo())
                            {
                                retFpt1 = global::Logo.LogoSiparisSatir.LOGICALREF;
                                string ressx = LogoIndirim(i);
                                if (!ressx.Equals("OK"))
                                {
                                    return ressx;
                                }
                            }
                            else
                            {
                                EvrakSira = "";
                                return "FAIL_INSERT_CARI_LINES;";
                            }
                        }

                        // Passed row dzn - 1 while QnSy.SiparisGenel still holds the last part, so
                        // the discount line is built from the last line's values. For three lines
                        // it gets row number 2.
                        string resss = LogoGENELIndirim(dzn - 1);
                        if (!resss.Equals("OK"))
                        {
                            return resss;
                        }

                        EvrakSira = "";

                        // Printed with the same slip layout as MIKRO orders.
                        PrintMikroSiparis(sLEPO);

                        return "OK_INSERT;" + retFpt1;
                    // START : LOGO:INSERT_LOGO_IRSALIYE
                    case "INSERT_LOGO_IRSALIYE":
                        // Writes a dispatch document: the header from the first part, then the
                        // stored last fiche number, then each line with its helper rows. With
                        // TraceCode on, a step marker is appended to logTRACE.txt after each
                        // stage, which shows how far a failed request got.
                        if (CheckIsDemo(global::Logo.LogoIrsaliyeToplam.TableName)) 
                            return "FAIL_DEMO_PROGRAMIDIR";
                        EvrakSira = "";
                        string[] sLEPO_I = strInfo.Split('|');
                        string retFpt1_I = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        dzn = 0;
                        if (sLEPO_I.Length == 1) dzn = sLEPO_I.Length;
                        else dzn = sLEPO_I.Length - 1;
                        if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("STEP 1", "logTRACE.txt");
                        string[] pieces311_I = sLEPO_I[0].Split(';');
                        QnSy.glblSiparisGenel.ClearInfo();
                        QnSy.glblSiparisGenel.SetSiparisObject(pieces311_I);
                        if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("SetSiparisObject", "logTRACE.txt");
                        global::Logo.glblLogoIrsaliyeToplam.ClearInfo();
                        // A false result returns the FAIL_AYNI_NOLU_FIS_VAR reply before anything
                        // is saved.
                        if (!global::Logo.glblLogoIrsaliyeToplam.LoadIrsaliyeInfoLogoTotal())
                            return "FAIL_AYNI_NOLU_FIS_VAR:Logodan değiştirin.;";

                        if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblLogoIrsaliyeToplam.LoadIrsaliyeInfoLogoTotal", "logTRACE.txt");
                        if (global::Logo.glblLogoIrsaliyeToplam.SaveInfo())
                        {
                            if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblLogoIrsaliyeToplam.SaveInfo", "logTRACE.txt");
                            retFpt1_I = global::Logo.LogoIrsaliyeToplam.LOGICALREF;
                            // After the header save, the stored last number for "SatisIrsaliyesi"
                            // is set to the new FICHENO and date. A failure here returns with the
                            // header already saved.
                            if (!global::Logo.glblLogoHelpTable2.UpdateLastFisNo("SatisIrsaliyesi", global::Logo.LogoIrsaliyeToplam.FICHENO, global::Logo.LogoIrsaliyeToplam.DATE_))
                                return "FAIL_UPDT_lastFISNO;";
                            if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblLogoHelpTable2.UpdateLastFisNo", "logTRACE.txt");
                        }
                        else
                        {
                            EvrakSira = "";
                            return "FAIL_INSERT_IRS_TOPLAM;";
                        }

                        // Each part is parsed, and LoadIrsaliyeInfoLogoLines reads it for row i.
                        // The reply id becomes the LOGICALREF of the last saved line, and a failed
                        // line save returns with earlier lines kept.
                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces312 = sLEPO_I[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetSiparisObject(pieces312);
                            if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblSiparisGenel.SetSiparisObject", "logTRACE.txt");
                            global::Logo.glblLogoIrsaliyeSatir.ClearInfo();
                            global::Logo.glblLogoIrsaliyeSatir.LoadIrsaliyeInfoLogoLines(i);
                            if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblLogoIrsaliyeSatir.LoadIrsaliyeInfoLogoLines(i);", "logTRACE.txt");
                            if (global::Logo.glblLogoIrsaliyeSatir.SaveInfo())
                            {
                                if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("glblLogoIrsaliyeSatir.SaveInfo", "logTRACE.txt");
                                retFpt1_I = global::Logo.LogoIrsaliyeSatir.LOGICALREF;
                                string ressx = LogoIndirim(i);
                                if (!ressx.Equals("OK"))
                                {
                                    return ressx;
                                }
                                // For the line's stock code and today's date with dashes removed,
                                // two helper rows are added, one with "0" and one with "-1", only
                                // when the "0" row does not exist yet. The "-1" row is written
                                // only if the "0" save succeeded, and neither result changes the
                                // reply.
                                global::Logo.glblLogoHelpTable1.ClearInfo();
                                if (!global::Logo.glblLogoHelpTable1.CheckIfExists("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", "")))
                                {
                                    global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                    bool st3 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    if (st3)
                                    {
                                        global::Logo.glblLogoHelpTable1.ClearInfo();
                                        global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("-1", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                        bool st4 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    }
                                }
                            }
                            else
                            {
                                EvrakSira = "";
                                return "FAIL_INSERT_SIPARIS_LINES;";
                            }
                        }
                        if (QnSy.PropX.TraceCode) QnSy.glblFunc.SaveInfo("STEP END - OK", "logTRACE.txt");
                        return "OK_INSERT;" + retFpt1_I;
                // END   : LOGO:INSERT_LOGO_IRSALIYE
                    // START : LOGO:INSERT_LOGO_FATURA
                    case "INSERT_LOGO_FATURA":
                        // Writes an invoice in stages: fiche header, invoice record, CLF line and
                        // payment transaction, each saved in turn, then each item line with its
                        // helper rows and stock totals. The raw request is logged to logX.txt
                        // first. A failure at any stage returns immediately, and earlier stages
                        // stay written.
                        bool statusVas = true;
                        EvrakSira = "";
                        QnSy.glblFunc.SaveToLog(strInfo, "logX.txt");
                        string[] sLEPO_EE = strInfo.Split('|');
                        string retFpt1_EE = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        dzn = 0;
                        if (sLEPO_EE.Length == 1) dzn = sLEPO_EE.Length;
                        else dzn = sLEPO_EE.Length - 1;
                        string[] pieces31111 = sLEPO_EE[0].Split(';');
                        QnSy.glblSiparisGenel.ClearInfo();
                        QnSy.glblSiparisGenel.SetSiparisObject(pieces31111);
                        glblLogoFisToplam.ClearInfo();
                        bool rs1 = glblLogoFisToplam.LoadFaturaInfoLogoTotal();
                        if (!rs1)
                        {
                            return "FAIL_SET_INFO";
                        }

                        if (glblLogoFisToplam.SaveInfo())
                        {
                            retFpt1_EE = LogoFisToplam.LOGICALREF;
                            // The last fiche number is stored under "GenelFis". The invoice number
                            // is stored separately below under "SatisFaturasi".
                            if(!global::Logo.glblLogoHelpTable2.UpdateLastFisNo("GenelFis", LogoFisToplam.FICHENO, LogoFisToplam.DATE_))
                                return "FAIL_UPDT_lastFISNO_FOR_FATURA;";

                            glblLogoInvoice.ClearInfo();
                            glblLogoInvoice.LoadInfoForFatura();
                            if (!glblLogoInvoice.SaveInfo())
                            {
                                return "FAIL_INSERT_FATURA_INVOICE;";
                            }

                            if (!global::Logo.glblLogoHelpTable2.UpdateLastFisNo("SatisFaturasi", LogoFisToplam.INVNO, LogoFisToplam.DATE_))
                                return "FAIL_UPDT_lastFATNO_FOR_FATURA;";
                            // Links the saved header to the invoice just saved. It needs both
                            // LOGICALREF values, so it runs after both saves.
                            glblLogoFisToplam.UpdateFaturaNo(LogoInvoice.LOGICALREF, LogoFisToplam.LOGICALREF);


                            global::Logo.glblLogoClfLine.ClearInfo();
                            global::Logo.glblLogoClfLine.LoadInfoForFatura();
                            if (!global::Logo.glblLogoClfLine.SaveInfo())
                            {
                                return "FAIL_INSERT_FATURA_CLFLINE;";
                            }

                            global::Logo.glblLogoPayTrans.ClearInfo();
                            global::Logo.glblLogoPayTrans.LoadInfoForFatura();
                            if (!global::Logo.glblLogoPayTrans.SaveInfo())
                            {
                                return "FAIL_INSERT_FATURA_PAYTRANS;";
                            }

                        }
                        else
                        {
                            EvrakSira = "";
                            return "FAIL_INSERT_FATURA_TOPLAM;";
                        }

                        // Each item line is saved first; helper rows and stock totals follow. A
                        // failed line save empties EvrakSira and returns, leaving earlier lines
                        // written.
                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces312 = sLEPO_EE[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetSiparisObject(pieces312);
                            global::Logo.glblLogoFaturaSatir.ClearInfo();
                            global::Logo.glblLogoFaturaSatir.LoadFaturaInfoLogoLines(i);
                            if (global::Logo.glblLogoFaturaSatir.SaveInfo())
                            {
                                retFpt1_EE = global::Logo.LogoFaturaSatir.LOGICALREF;
                                string ressx = LogoIndirim(i);
                                if (!ressx.Equals("OK"))
                                {
                                    return ressx;
                                }
                                global::Logo.glblLogoHelpTable1.ClearInfo();
                                if (!global::Logo.glblLogoHelpTable1.CheckIfExists("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", "")))
                                {
                                    global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                    bool st3 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    if (st3)
                                    {
                                        global::Logo.glblLogoHelpTable1.ClearInfo();
                                        global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("-1", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                        bool st4 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    }
                                }

                                // Stock totals for the line. A row with INVENNO "-1" and a row for
                                // QnSy.SiparisGenel.Depo are each inserted when missing for
                                // STOCKREF, YEAR_ and MONTH_; otherwise they are updated with
                                // SALES_AMOUNT and SALES_CASHAMNT. Save failures here only set
                                // lastError and do not stop the request.
                                global::Logo.glblLogoStinvens.ClearInfo();
                                global::Logo.glblLogoStinvens.LoadInfoForFatura();
                                if (!global::Logo.glblLogoStinvens.CheckIfExistsForTotal(global::Logo.LogoStinvens.STOCKREF, global::Logo.LogoStinvens.YEAR_, global::Logo.LogoStinvens.MONTH_))
                                {
                                    global::Logo.LogoStinvens.INVENNO = "-1";
                                    bool st3 = global::Logo.glblLogoStinvens.SaveInfo();
                                    if (!st3)
                                    {
                                        lastError = global::Logo.LogoStinvens.ERROR_HOLDER;
                                    }
                                }
                                else
                                {
                                    global::Logo.glblLogoStinvens.UpdateAmbarToplami(global::Logo.LogoStinvens.STOCKREF, global::Logo.LogoStinvens.YEAR_, global::Logo.LogoStinvens.MONTH_, global::Logo.LogoStinvens.SALES_AMOUNT, global::Logo.LogoStinvens.SALES_CASHAMNT);
                                }

                                if (!global::Logo.glblLogoStinvens.CheckIfExists(QnSy.SiparisGenel.Depo, global::Logo.LogoStinvens.STOCKREF, global::Logo.LogoStinvens.YEAR_, global::Logo.LogoStinvens.MONTH_))
                                {
                                    global::Logo.LogoStinvens.INVENNO = QnSy.SiparisGenel.Depo;
                                    bool st3 = global::Logo.glblLogoStinvens.SaveInfo();
                                    if (!st3)
                                    {
                                        lastError = global::Logo.LogoStinvens.ERROR_HOLDER;
                                    }
                                }
                                else
                                {
                                    global::Logo.glblLogoStinvens.UpdateStokToplami(QnSy.SiparisGenel.Depo, global::Logo.LogoStinvens.STOCKREF, global::Logo.LogoStinvens.YEAR_, global::Logo.LogoStinvens.MONTH_, global::Logo.LogoStinvens.SALES_AMOUNT, global::Logo.LogoStinvens.SALES_CASHAMNT);
                                }

                                //Updating The GNTOTST Table
                                global::Logo.glblLogoGnTotSt.ClearInfo();
                                // Same insert-or-update pattern for the GnTotSt rows, keyed on
                                // STOCKREF only: INVENNO "-1" for the total row and the Depo value
                                // for the per-depot row.
                                global::Logo.glblLogoGnTotSt.LoadInfoForFatura(QnSy.SiparisGenel.Depo);
                                if (!global::Logo.glblLogoGnTotSt.CheckIfExistsForTotal(global::Logo.LogoGnTotSt.STOCKREF))
                                {
                                    global::Logo.LogoGnTotSt.INVENNO = "-1";
                                    bool st3 = global::Logo.glblLogoGnTotSt.SaveInfo();
                                    if (!st3)
                                    {
                                        lastError = global::Logo.LogoGnTotSt.ERROR_HOLDER;
                                    }
                                }
                                else
                                {
                                    global::Logo.glblLogoGnTotSt.UpdateAmbarToplami(global::Logo.LogoGnTotSt.STOCKREF, global::Logo.LogoGnTotSt.LASTTRDATE, global::Logo.LogoGnTotSt.SALAMNT, global::Logo.LogoGnTotSt.ONHAND, global::Logo.LogoGnTotSt.SALCASH, global::Logo.LogoGnTotSt.SALCURR);
                                }

                                if (!global::Logo.glblLogoGnTotSt.CheckIfExists(QnSy.SiparisGenel.Depo, global::Logo.LogoGnTotSt.STOCKREF))
                                {
                                    global::Logo.LogoGnTotSt.INVENNO = QnSy.SiparisGenel.Depo;
                                    bool st3 = global::Logo.glblLogoGnTotSt.SaveInfo();
                                    if (!st3)
                                    {
                                        lastError = global::Logo.LogoGnTotSt.ERROR_HOLDER;
                                    }
                                }
                                else
                                {
                                    global::Logo.glblLogoGnTotSt.UpdateStokToplami(QnSy.SiparisGenel.Depo, global::Logo.LogoGnTotSt.STOCKREF, global::Logo.LogoGnTotSt.LASTTRDATE, global::Logo.LogoGnTotSt.SALAMNT, global::Logo.LogoGnTotSt.ONHAND, global::Logo.LogoGnTotSt.SALCASH, global::Logo.LogoGnTotSt.SALCURR);
                                }
                        }
                            else
                            {
                                EvrakSira = "";
                                return "FAIL_INSERT_FATURA_LINES;";
                            }
                        }

                        // The discount lines use the last part's values, as in
                        // INSERT_LOGO_SIPARIS. They also read LogoInvoice.LOGICALREF, set by the
                        // invoice save above.
                        string ressss = LogoGENELIndirimForFatura(dzn - 1);
                        if (!ressss.Equals("OK"))
                        {
                            return ressss;
                        }

                        return "OK_INSERT;" + retFpt1_EE;
                // END   : LOGO:INSERT_LOGO_FATURA
                    // START : LOGO:INSERT_LOGO_DEPO_SEVK
                    case "INSERT_LOGO_DEPO_SEVK":
                        // Transfer between two depots. After the header, every part is written
                        // twice: first as parsed with the flag true, then with Depo and DepoGiris
                        // swapped and the flag false. The reply id is the LOGICALREF of the last
                        // line saved in the second pass.
                        if (CheckIsDemo(global::Logo.LogoIrsaliyeToplam.TableName))
                            return "FAIL_DEMO_PROGRAMIDIR";
                        string[] sLEPO_IX = strInfo.Split('|');
                        string retFpt1_IX = "-1";
                        NetTotal = 0;
                        sellPrice = 1;
                        dzn = 0;
                        if (sLEPO_IX.Length == 1) dzn = sLEPO_IX.Length;
                        else dzn = sLEPO_IX.Length - 1;
                        string[] pieces311_IX = sLEPO_IX[0].Split(';');
                        QnSy.glblSiparisGenel.ClearInfo();
                        QnSy.glblSiparisGenel.SetDepoSevkObject(pieces311_IX);

                        
                        global::Logo.glblLogoIrsaliyeToplam.ClearInfo();
                        if (!global::Logo.glblLogoIrsaliyeToplam.LoadIrsaliyeInfoLogoTotal_ForDepoSevk())
                            return "FAIL_AYNI_NOLU_FIS_VAR:Logodan değiştirin.;";
                        if (global::Logo.glblLogoIrsaliyeToplam.SaveInfo())
                        {
                            retFpt1_IX = global::Logo.LogoIrsaliyeToplam.LOGICALREF;
                            if (!global::Logo.glblLogoHelpTable2.UpdateLastFisNo("DepoSevk", global::Logo.LogoIrsaliyeToplam.FICHENO, global::Logo.LogoIrsaliyeToplam.DATE_))
                                return "FAIL_UPDT_lastFISNO;";
                        }
                        else
                        {
                            return "FAIL_INSERT_SEVK_TOPLAM;";
                        }

                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces312 = sLEPO_IX[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetDepoSevkObject(pieces312);
                            global::Logo.glblLogoIrsaliyeSatir.ClearInfo();
                            global::Logo.glblLogoIrsaliyeSatir.LoadIrsaliyeInfoLogoLines_ForDepoSevk(i, true);
                            if (global::Logo.glblLogoIrsaliyeSatir.SaveInfo())
                            {
                                retFpt1_IX = global::Logo.LogoIrsaliyeSatir.LOGICALREF;
                                string ressx = LogoIndirim(i);
                                if (!ressx.Equals("OK"))
                                {
                                    return ressx;
                                }
                                global::Logo.glblLogoHelpTable1.ClearInfo();
                                if (!global::Logo.glblLogoHelpTable1.CheckIfExists("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", "")))
                                {
                                    global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                    bool st3 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    if (st3)
                                    {
                                        global::Logo.glblLogoHelpTable1.ClearInfo();
                                        global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("-1", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                        bool st4 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    }
                                }
                            }
                            else
                            {
                                return "FAIL_INSERT_SEVK_LINES;";
                            }
                        }

                        // The second pass parses each part again because QnSy.SiparisGenel now
                        // holds the last one. The swap must follow the parse, and a failure in
                        // this pass leaves every first-pass record written.
                        for (int i = 0; i < dzn; i++)
                        {
                            string[] pieces312 = sLEPO_IX[i].Split(';');
                            QnSy.glblSiparisGenel.ClearInfo();
                            QnSy.glblSiparisGenel.SetDepoSevkObject(pieces312);
                            string getString = QnSy.SiparisGenel.Depo;
                            QnSy.SiparisGenel.Depo = QnSy.SiparisGenel.DepoGiris;
                            QnSy.SiparisGenel.DepoGiris = getString;
                            global::Logo.glblLogoIrsaliyeSatir.ClearInfo();
                            global::Logo.glblLogoIrsaliyeSatir.LoadIrsaliyeInfoLogoLines_ForDepoSevk(i, false);
                            if (global::Logo.glblLogoIrsaliyeSatir.SaveInfo())
                            {
                                retFpt1_IX = global::Logo.LogoIrsaliyeSatir.LOGICALREF;
                                string ressx = LogoIndirim(i);
                                if (!ressx.Equals("OK"))
                                {
                                    return ressx;
                                }
                                global::Logo.glblLogoHelpTable1.ClearInfo();
                                if (!global::Logo.glblLogoHelpTable1.CheckIfExists("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", "")))
                                {
                                    global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("0", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                    bool st3 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    if (st3)
                                    {
                                        global::Logo.glblLogoHelpTable1.ClearInfo();
                                        global::Logo.glblLogoHelpTable1.LoadHelp1InfoLogo("-1", QnSy.SiparisGenel.StokKodu, QnSy.glblFunc.GetCurrentDate().Replace("-", ""));
                                        bool st4 = global::Logo.glblLogoHelpTable1.SaveInfo();
                                    }
                                }
                            }
                            else
                            {
                                return "FAIL_INSERT_SEVK_LINES;";
                            }
                        }
                        return "OK_INSERT;" + retFpt1_IX;
                // END   : LOGO:INSERT_LOGO_DEPO_SEVK
                    #endregion

                    #region AMBAR TABLE
                    case "GET_LOGO_AMBAR_LIST":
                        // Lists L_CAPIWHOUSE rows for the configured firm. Convert.ToInt16 drops
                        // leading zeros, so "007" is filtered as 7, and non-numeric text throws
                        // into the outer catch.
                        string retstr14 = "";
                        Agency.SearchHolder.SqlViewName = "L_CAPIWHOUSE";
                        Agency.SearchHolder.FilterString = " AND ( FIRMNR  ='" + Convert.ToInt16(QnSy.PropX.LogoFirmNo) + "')";

                        global::Logo.glblLogoAmbar.GetInfoList();
                        retstr14 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string xx1 = Agency.SearchHolder.Results[x, 2];
                            string xx2 = Agency.SearchHolder.Results[x, 3];
                            if (xx2 != null)
                            {
                                if (xx2.Length > 0)
                                {
                                    retstr14 = retstr14 + xx1 + ";" + QnSy.glblFunc.Turkcele(xx2) + "|";
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (retstr14.Length > 1)
                        {
                            retstr14 = "OK_MULTI_LIST|" + retstr14;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_21";
                        if (retstr14.Length > 1)
                        {
                            return retstr14;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                #endregion

                #region FIRMA TABLE
                    case "GET_LOGO_FIRMS":
                        string retstr104 = "";
                        // FilterString is emptied so a filter left on the shared search holder by
                        // an earlier request is not applied.
                        Agency.SearchHolder.SqlViewName = "L_CAPIFIRM";
                        Agency.SearchHolder.FilterString = "";

                        glblLogoFirm.GetInfoList();
                        retstr104 = "";
                        for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                        {
                            string xx1 = Agency.SearchHolder.Results[x, 2];
                            string xx2 = Agency.SearchHolder.Results[x, 3];
                            if (xx2 != null)
                            {
                                if (xx2.Length > 0)
                                {
                                    retstr104 = retstr104 + xx1 + ";" + QnSy.glblFunc.Turkcele(xx2) + "|";
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (retstr104.Length > 1)
                        {
                            retstr104 = "OK_MULTI_LIST|" + retstr104;
                        }
                        if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                            return "FAIL_LIST_1021";
                        if (retstr104.Length > 1)
                        {
                            return retstr104;
                        }
                        else
                        {
                            return "EMPTY_LIST";
                        }
                    #endregion

                    #region SIPARIS LISTESİ
                // retstrAD, startDt and flt1 were declared in the GET_MIKRO_SIPARIS_LIST section.
                // A switch has one scope for all its sections, so they are reused here, and each
                // is assigned before it is read.
                case "GET_LOGO_SIPARIS_LIST":
                        retstrAD = "";

                    Agency.SearchHolder.SqlViewName = "";
                    Agency.SearchHolder.FilterString = "";

                    // The client reference is added only when it parses as a long, because it is
                    // placed into the comparison without quotes.
                    if (pieces[1] != null)
                    {
                        startDt = pieces[1]; // clientref objelogicalref
                        long clientRef;
                        if (startDt.Length > 0 && long.TryParse(startDt, out clientRef))
                            Agency.SearchHolder.FilterString = Agency.SearchHolder.FilterString + " AND Satir.CLIENTREF = " + startDt;
                    }

                    if (pieces[2] != null)
                    {
                        if (pieces[2].Length > 0)
                        { 
                            flt1 = pieces[2];
                            // The fiche number filter matches anywhere in FICHENO, not only as a
                            // prefix.
                            Agency.SearchHolder.FilterString = Agency.SearchHolder.FilterString + " AND Gnl.FICHENO LIKE '%" + flt1.Replace("'", "''") + "%'";
                        }
                    }
                    
                    global::Logo.glblLogoSiparisToplam.GetSiparisList_Open();
                    retstrAD = "";
                    for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                    {
                        string x1 = Agency.SearchHolder.Results[x, 0];
                        string x2 = Agency.SearchHolder.Results[x, 1];
                        string x3 = Agency.SearchHolder.Results[x, 2];
                        string x4 = Agency.SearchHolder.Results[x, 3];
                        string x5 = Agency.SearchHolder.Results[x, 4];
                        string x6 = Agency.SearchHolder.Results[x, 5];
                        string x7 = Agency.SearchHolder.Results[x, 6];
                        // Column 13 is appended as an eighth field after the seven built from
                        // columns 0 to 6.
                        string x20 = Agency.SearchHolder.Results[x, 13]; 

                        if (x1 != null)
                        {
                            if (x1.Length > 0)
                            {
                                retstrAD = retstrAD + x1 + ";" + QnSy.glblFunc.CDateToString(x2) + ";" + QnSy.glblFunc.Turkcele(x3) + ";" + QnSy.glblFunc.Turkcele(x4) + ";" + QnSy.glblFunc.Turkcele(x5) + ";" + x6 + ";" + QnSy.glblFunc.Turkcele(x7);
                                retstrAD = retstrAD + ";" + x20;
                                retstrAD = retstrAD + "|";
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (retstrAD.Length > 1)
                    {
                        retstrAD = "OK_MULTI_LIST|" + retstrAD;
                    }
                    if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                        return "FAIL_LIST_1077";
                    if (retstrAD.Length > 1)
                    {
                        return retstrAD;
                    }
                    else
                    {
                        return "EMPTY_LIST";
                    }

                #endregion

                #region FİRMA/DÖNEM LIST

                // Rows from GetFirmAndDonemList become five fields, with columns 2 and 3 passed
                // through Turkcele; reading stops at the first null column 0.
                case "GET_LOGO_FIRM_DONEM_LIST":
                    string retstrADO = "";

                    Agency.SearchHolder.SqlViewName = "";
                    Agency.SearchHolder.FilterString = "";

                    glblLogoFirm.GetFirmAndDonemList();
                    retstrADO = "";
                    for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0); x++)
                    {
                        string x1 = Agency.SearchHolder.Results[x, 0];
                        string x2 = Agency.SearchHolder.Results[x, 1];
                        string x3 = Agency.SearchHolder.Results[x, 2];
                        string x4 = Agency.SearchHolder.Results[x, 3];
                        string x5 = Agency.SearchHolder.Results[x, 4];

                        if (x1 != null)
                        {
                            if (x1.Length > 0)
                            {
                                retstrADO = retstrADO + x1 + ";" + x2 + ";" + QnSy.glblFunc.Turkcele(x3) + ";" + QnSy.glblFunc.Turkcele(x4) + ";" + x5;
                                retstrADO = retstrADO + "|";
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (retstrADO.Length > 1)
                    {
                        retstrADO = "OK_MULTI_LIST|" + retstrADO;
                    }
                    if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                        return "FAIL_LIST_1077";
                    if (retstrADO.Length > 1)
                    {
                        return retstrADO;
                    }
                    else
                    {
                        return "EMPTY_LIST";
                    }

                    #endregion

                    #region SIPARIS DETAIL
                // retstrADX is the local declared in GET_MIKRO_SIPARIS_INFO, reused through the
                // shared switch scope. GetSiparisDetay returns the rows already joined.
                case "GET_LOGO_SIPARIS_INFO":

                    Agency.SearchHolder.SqlViewName = "";
                    Agency.SearchHolder.FilterString = "";

                    retstrADX = global::Logo.glblLogoSiparisSatir.GetSiparisDetay(pieces[1]);
                    if (retstrADX.Length > 1)
                    {
                        retstrADX = "OK_MULTI_LIST|" + retstrADX;
                    }
                    if (Agency.SearchHolder.ERROR_HOLDER.Length > 0)
                        return "FAIL_LIST_1077";
                    if (retstrADX.Length > 1)
                    {
                        return retstrADX;
                    }
                    else
                    {
                        return "EMPTY_LIST";
                    }

                #endregion

                #region SIPARIS IRSALİYESTİR

                // The header is updated first and the lines only if that succeeded. Either failure
                // gives FAIL_UPDATE, and a line failure leaves the header already updated.
                case "UPDATE_LOGO_SIPARIS_TO_IRSALIYE":
                    string siparisNoIrs = pieces[1];
                    statimg = global::Logo.glblLogoSiparisToplam.SiparisiIrsaliyestir(siparisNoIrs);
                    if (statimg)
                    {
                        statimg = global::Logo.glblLogoSiparisSatir.SiparisiIrsaliyestir(siparisNoIrs);
                        if (statimg)
                        {
                            return "OK_UPDATE";
                        }
                    }
                    return "FAIL_UPDATE";

                #endregion

                #region SIPARIS FATURALA TAM KAPAT

                // Makes the same two calls as UPDATE_LOGO_SIPARIS_TO_IRSALIYE, so both actions
                // have the same effect.
                case "UPDATE_LOGO_SIPARIS_TO_FATURA_TAM_KAPAT":
                    string siparisNoTam = pieces[1];
                    statimg = global::Logo.glblLogoSiparisToplam.SiparisiIrsaliyestir(siparisNoTam);
                    if (statimg)
                    {
                        statimg = global::Logo.glblLogoSiparisSatir.SiparisiIrsaliyestir(siparisNoTam);
                        if (statimg)
                        {
                            return "OK_UPDATE";
                        }
                    }
                    return "FAIL_UPDATE";

                #endregion

                #endregion
#region EXPORT

                    // Writes an HTML table into a file ending in .xls, named from the current date
                    // and time with separators removed. Every piece goes to the same name through
                    // SaveToFile, in this order: page header, table opening and header row, one
                    // row per part, closing tags.
                    case "EXPORT_LOGO_SAYIM_TOEXCEL":
                    string vv1 = strInfo;
                    string[] sLEPO_E = vv1.Split('|');
                    int dzn_ex = 0;
                    if (sLEPO_E.Length == 1) dzn_ex = sLEPO_E.Length;
                    else dzn_ex = sLEPO_E.Length - 1;
                    string date = QnSy.glblFunc.GetCurrentDate().Replace("-", "");
                    string time = QnSy.glblFunc.GetCurrentTime().Replace(":", "");
                    string nameX = date + "_" + time + "_Sayim.xls";
                    string strLineX = "";
                    strLineX = strLineX + QnSy.glblExport.GetExcelHeader();
                    QnSy.glblExport.SaveToFile(nameX, strLineX);
                    strLineX = "\n\t<table border=1>";
                    strLineX = strLineX + Genel.glblSayimGenel.GetSayimHeader();
                    QnSy.glblExport.SaveToFile(nameX, strLineX);

                    for (int i = 0; i < dzn_ex; i++)
                    {
                        string[] pieces31X = sLEPO_E[i].Split(';');
                        Genel.glblSayimGenel.ClearInfo();
                        Genel.glblSayimGenel.SetSayimObject(pieces31X);

                        strLineX = Genel.glblSayimGenel.GetSayimLine();
                        QnSy.glblExport.SaveToFile(nameX, strLineX);
                    }
                    strLineX = "\n\t</table>";
                    strLineX = strLineX + "\n</body>\n</html>";
                    QnSy.glblExport.SaveToFile(nameX, strLineX);

                    return "OK_EXPORT";
#endregion

            }
            }
            catch (Exception ex)
            {
                // LOGIN and LOGO_LOGIN requests carry a password in their fields, so only the
                // action name is written to the error log for them.
                string logInfo = strInfo;
                if (ACTION.Equals("LOGIN") || ACTION.Equals("LOGO_LOGIN")) logInfo = ACTION;
                Agency.GlblFuncs.SaveToErrorLog("HATA [H-I-03] : " + ex.Message+" Info Str : "+logInfo);
            }
            // Reached after a caught exception, or when no case matched the action.
            return "FAIL2";
        }



        #endregion

        /// <summary>
        /// Fills numbered slots of Agency.KX.holderx from QnSy.Islem. Slots 0 to 3, 13 to 15, 21,
        /// 24 and 25 are written for every action type. The other slots depend on "sell" or
        /// "payment", and any other type leaves them as they were.
        /// </summary>
        public static void LoadTheHolders(String actionType)
        {
            Agency.KX.holderx[0] = QnSy.Islem.Idd;
            Agency.KX.holderx[1] = QnSy.Islem.Place;
            Agency.KX.holderx[2] = QnSy.glblFunc.GetCurrentDate();
            Agency.KX.holderx[3] = QnSy.glblFunc.GetCurrentTime();
            Agency.KX.holderx[25] = QnSy.Islem.DepartmanId;
            switch (actionType)
            {
                case "sell":
                    Agency.KX.holderx[4] = "Satis";
                    Agency.KX.holderx[5] = QnSy.Islem.ProductId;
                    Agency.KX.holderx[6] = QnSy.Islem.ProductName;
                    Agency.KX.holderx[7] = QnSy.Islem.SellPrice;
                    Agency.KX.holderx[8] = QnSy.Islem.Unit;
                    Agency.KX.holderx[9] = QnSy.Islem.Total;
                    Agency.KX.holderx[10] = "xxxxx";
                    Agency.KX.holderx[11] = "0";
                    Agency.KX.holderx[12] = "xxxxx";
                    Agency.KX.holderx[16] = "0";
                    Agency.KX.holderx[18] = QnSy.Islem.OrgOlcu;
                    Agency.KX.holderx[19] = QnSy.Islem.Olcu;
                    Agency.KX.holderx[20] = 19.ToString();
                    Agency.KX.holderx[22] = "0";
                    Agency.KX.holderx[23] = "";
                    break;
                case "payment":
                    Agency.KX.holderx[4] = "Odeme";
                    Agency.KX.holderx[5] = "Id:1111";
                    Agency.KX.holderx[6] = QnSy.Islem.PayType;
                    Agency.KX.holderx[7] = QnSy.Islem.Payed;
                    Agency.KX.holderx[8] = "1";
                    Agency.KX.holderx[9] = QnSy.Islem.Payed;
                    Agency.KX.holderx[10] = "0";
                    Agency.KX.holderx[11] = "xxxxx";
                    Agency.KX.holderx[12] = "xxxxx";
                    // Tips text is parsed and written back, so "" becomes "0"; non-numeric text
                    // throws to the caller.
                    double temptips = 0;
                    if (QnSy.Islem.Tips.Length > 0) temptips = Convert.ToDouble(QnSy.Islem.Tips);
                    Agency.KX.holderx[16] = temptips.ToString();
                    Agency.KX.holderx[18] = "0";
                    Agency.KX.holderx[19] = "0";
                    Agency.KX.holderx[22] = "0";
                    Agency.KX.holderx[23] = "";
                    // Besides holderx, the payment branch also sets Agency.Operations.sts.
                    Agency.Operations.sts = 49.ToString();
                    Agency.KX.holderx[20] = 49.ToString();
                    break;

            }
            Agency.KX.holderx[13] = QnSy.Islem.Status;
            Agency.KX.holderx[14] = QnSy.Islem.UserId;
            Agency.KX.holderx[15] = QnSy.Islem.UserName;
            Agency.KX.holderx[21] = QnSy.Islem.Alternatifler;
            Agency.KX.holderx[24] = Agency.glblOperatios.GetSesIdByPlaceName(QnSy.Islem.Place);
            Agency.KX.holderx[25] = QnSy.Islem.DepartmanId;
        }

        /// <summary>
        /// Copies QnSy.Islem into the named fields of Agency.Operations. Every operation save in
        /// ParseInfo_ALL calls it just before Agency.glblOperatios.SaveInfo. Date, time and SesId
        /// are taken fresh here, Durum is always "1", and KartTipi and KarsiKartTipi always get the
        /// same fixed values.
        /// </summary>
        public static void LoadTheHoldersNEW(String actionType)
        {
            // Slot 0 of Agency.KX.holderx is the only holderx slot this method writes.
            Agency.KX.holderx[0] = QnSy.Islem.Idd;
            
            Agency.Operations.YerKisiId = QnSy.Islem.PlaceId;
            Agency.Operations.YerKisiAdi = QnSy.Islem.Place;
            Agency.Operations.IslemTarihi = QnSy.glblFunc.GetCurrentDate();
            Agency.Operations.IslemSaati = QnSy.glblFunc.GetCurrentTime();
            Agency.Operations.Durum = 1.ToString();
            Agency.Operations.KullaniciIdd = QnSy.Islem.UserId;
            Agency.Operations.KullaniciAdiSoyadi = QnSy.Islem.UserName;
            Agency.Operations.AciklamaSatir = "";
            Agency.Operations.SesId = Agency.glblOperatios.GetSesIdByPlaceName(QnSy.Islem.Place);
            // An empty DepartmanId is stored as "0".
            if (QnSy.Islem.DepartmanId.Length > 0) Agency.Operations.DepartmanId = QnSy.Islem.DepartmanId;
            else Agency.Operations.DepartmanId = "0";
            Agency.Operations.KisiSayisi = QnSy.Islem.KisiSayisi;
            Agency.Operations.KartTipi = 8.ToString();
            Agency.Operations.KarsiKartTipi = 4.ToString();
            switch (actionType)
            {
                case "sell":
                    Agency.Operations.IslemTuru = "Satis";
                    Agency.Operations.UrunId = QnSy.Islem.ProductId;
                    Agency.Operations.UrunAdi = QnSy.Islem.ProductName;
                    Agency.Operations.Fiyat = QnSy.Islem.SellPrice;
                    Agency.Operations.Adet = QnSy.Islem.Unit;
                    Agency.Operations.Toplam = QnSy.Islem.Total;
                    Agency.Operations.HedefDepoAdi = "";
                    Agency.Operations.t10 = "0";
                    Agency.Operations.t11 = "";
                    Agency.Operations.Tips = "0";
                    Agency.Operations.orgProdUnit = QnSy.Islem.OrgOlcu;
                    Agency.Operations.usedProdUnit = QnSy.Islem.Olcu;
                    Agency.Operations.sts = 19.ToString();
                    Agency.Operations.Alternatif = QnSy.Islem.Alternatifler;
                    Agency.Operations.Indirim = "0";
                    Agency.Operations.Aciklama = "";
                    break;
                // Payment rows store PayType as UrunAdi and the paid amount as both Fiyat and
                // Toplam, with Adet "1". Tips and Indirim are parsed and written back, so ""
                // becomes "0", while non-numeric text throws to the caller and ends the request in
                // FAIL2.
                case "payment":
                    Agency.Operations.IslemTuru = "Odeme";
                    Agency.Operations.IslemTuru = "Odeme";
                    Agency.Operations.sts = 49.ToString();
                    Agency.Operations.UrunId = "Id:1111";
                    Agency.Operations.UrunAdi = QnSy.Islem.PayType;
                    Agency.Operations.Fiyat = QnSy.Islem.Payed;
                    Agency.Operations.Adet = "1";
                    Agency.Operations.Toplam = QnSy.Islem.Payed;
                    Agency.Operations.HedefDepoAdi = "0";
                    Agency.Operations.t10 = "xxxxx";
                    Agency.Operations.t11 = "xxxxx";
                    double temptips = 0;
                    if (QnSy.Islem.Tips.Length > 0) temptips = Convert.ToDouble(QnSy.Islem.Tips);
                    Agency.Operations.Tips = temptips.ToString();
                    Agency.Operations.orgProdUnit = "0";
                    Agency.Operations.usedProdUnit = "0";
                    Agency.Operations.Alternatif = "Normal";
                    double temp1 = 0;
                    if (QnSy.Islem.Indirim.Length > 0) temp1 = Convert.ToDouble(QnSy.Islem.Indirim);
                    Agency.Operations.Indirim = temp1.ToString();
                    Agency.Operations.Aciklama = QnSy.Islem.Aciklama;
                    break;

            }
        }

        #endregion

        #region PRINT HELPERS
        #region InternalPrint

        /// <summary>
        /// Title drawn at the top of each page; printDoc_PrintPage sets it before drawing.
        /// </summary>
        static string formHeader = "";

        /// <summary>
        /// One PrintDocument shared by every sale slip. A PrinterName set by
        /// PrintInfoFromMultiPrinter stays on it for later prints.
        /// </summary>
        static System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// The handler is removed before it is added so exactly one subscription remains however
        /// many times this runs; removing a handler that is not attached does nothing. Without the
        /// removal, each call would add another handler and every page would be drawn again by each
        /// one.
        /// </summary>
        public static void PrintBill()
        {
            printDoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            

            // "Print" prints at once to the current printer settings without showing a dialog.
            // "PreView" opens a modal preview. Any other PrintType prints nothing.
            if (PrintInfo.PrintType.Equals("Print"))
            {
                System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();
                printDialog1.Document = printDoc;
                printDoc.Print();
                
            }
            else if (PrintInfo.PrintType.Equals("PreView"))
            {
                System.Windows.Forms.PrintPreviewDialog previewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
                previewDialog1.Document = printDoc;
                previewDialog1.ShowDialog();
            }
            else
            { }
        }
        /// <summary>
        /// Prints one slip per entry of printerList; entry k uses slot k of prntLinesMultiPrinter.
        /// A blank printer name falls back to GetDefaultPrinterName_II. Rows are copied up to the
        /// first null name, then PrintBill runs. An exception is logged and the next printer is
        /// still tried.
        /// </summary>
        public static void PrintInfoFromMultiPrinter(System.Collections.ArrayList printerList, ref string[, ,] prntLinesMultiPrinter)
        {
            printDoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            for (int k = 0; k < printerList.Count; k++)
            {
                string prntStr = printerList[k].ToString();

                if (prntStr.Trim().Length > 0) printDoc.PrinterSettings.PrinterName = prntStr;
                else
                {
                    prntStr = QnSy.glblFunc.GetDefaultPrinterName_II();
                    if (prntStr.Length > 0) printDoc.PrinterSettings.PrinterName = prntStr;
                }

                // Info is sized to the full row count. Rows after the first null stay null, and
                // PrintList skips them.
                int row = prntLinesMultiPrinter.GetLength(1);
                int col = prntLinesMultiPrinter.GetLength(2);

                PrintInfo.PrintType = QnSy.PropX.PrintType;

                PrintInfo.Header = null;
                PrintInfo.Header = new string[2];
                PrintInfo.Header[0] = QnSy.Islem.Place;
                PrintInfo.Header[1] = QnSy.Islem.UserName;

                PrintInfo.Info = null;
                PrintInfo.Info = new string[row, col];
                for (int mkl = 0; mkl < row; mkl++)
                {
                    string rtnnn = prntLinesMultiPrinter[k, mkl, 0];
                    if (rtnnn == null)
                    {
                        break;
                    }
                    else
                    {
                        // Only the first three columns are copied; column 3 stays null.
                        PrintInfo.Info[mkl, 0] = prntLinesMultiPrinter[k, mkl, 0];
                        PrintInfo.Info[mkl, 1] = prntLinesMultiPrinter[k, mkl, 1];
                        PrintInfo.Info[mkl, 2] = prntLinesMultiPrinter[k, mkl, 2];
                    }
                }

                PrintInfo.Bottom = null;
                PrintInfo.Bottom = new string[1];
                // The footer is empty for per-printer slips; only the single-slip path puts
                // NetTotal there.
                PrintInfo.Bottom[0] = "";

                try
                {
                    PrintBill();
                }
                catch (Exception exx)
                {
                    Agency.GlblFuncs.SaveToErrorLog("HATA [I-O-21] :" + exx.Message);
                }
            }
        }
        /// <summary>
        /// Draws the sale slip: the title, three labelled lines (Header[0], Header[1] and the time
        /// at drawing), the rows through PrintList, then a rule. The local x is the vertical
        /// position and advances by wrp per line: the labelled lines sit at 76, 106 and 136, and
        /// the list starts at 166.
        /// </summary>
        private static void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            #region FONT SIZES
            float fontSizeBig = 13;
            float fontSizeRegular = 10;

            string fnt = "Arial";
            formHeader = "SİPARİŞ FiŞi";
            #endregion
            #region DRAWERS
            System.Drawing.Font DrawFontRegular = new System.Drawing.Font(fnt, fontSizeRegular);
            System.Drawing.Font DrawFontBig = new System.Drawing.Font(fnt, fontSizeRegular, System.Drawing.FontStyle.Bold);
            System.Drawing.Font DrawFontBold = new System.Drawing.Font(fnt, fontSizeRegular, System.Drawing.FontStyle.Bold);
            System.Drawing.Font DrawFontBigBold = new System.Drawing.Font(fnt, fontSizeBig, System.Drawing.FontStyle.Bold);
            #endregion
            #region POINTS
            float x = 46f;
            float x2 = 135f;
            float x3 = 255f;
            #endregion
            #region MARGIN
            float leftMargin = 10;
            float rightMargin = 10;
            int increaser = 0;

            string save = "";
            int wrp = 30;
            int totalwrp = 400;

            #endregion
            #region DRAW
            string str7 = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
            string str8 = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;

            int leftx = (int)e.MarginBounds.Left;
            int topy = (int)e.MarginBounds.Top;



            #region Foot

            e.Graphics.DrawString(formHeader, DrawFontBigBold, System.Drawing.Brushes.Black, 50, 10);

            x = x + wrp;
            e.Graphics.DrawString("Yer", DrawFontBold, System.Drawing.Brushes.Black, leftMargin, x);
            e.Graphics.DrawString(PrintInfo.Header[0], DrawFontRegular, System.Drawing.Brushes.Black, leftMargin + 80, x);
            x = x + wrp;
            e.Graphics.DrawString("Kişi", DrawFontBold, System.Drawing.Brushes.Black, leftMargin, x);
            e.Graphics.DrawString(PrintInfo.Header[1], DrawFontRegular, System.Drawing.Brushes.Black, leftMargin + 80, x);
            x = x + wrp;
            e.Graphics.DrawString("Tarih", DrawFontBold, System.Drawing.Brushes.Black, leftMargin, x);
            e.Graphics.DrawString(str7 + " " + str8, DrawFontRegular, System.Drawing.Brushes.Black, leftMargin + 80, x);

            x = x + wrp;

            // leftMargin is PrintList's horizontal position and x its vertical one. x comes back
            // advanced past the last row, so the rule below sits beneath the list.
            PrintList(e, ref leftMargin, ref x, PrintInfo.Info);

            x = x + wrp;
            // The rule spans 730 units from the left margin.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, leftMargin, x, leftMargin + 730, x);
            #endregion


            #endregion
        }
        /// <summary>
        /// Draws row 0 as one bold header line, then each non-null row with column 0 at x, column 1
        /// at x + 110 and column 2 at x + 130. Column 2 is wrapped at 18 characters and up to seven
        /// wrapped lines are kept. y is passed by reference so the caller continues below the last
        /// row.
        /// </summary>
        private static void PrintList(System.Drawing.Printing.PrintPageEventArgs e, ref float x, ref float y, string[,] strInfo)
        {
            #region FONTS
            float fontSizeRegular = 9;
            string fnt = "Tahoma";
            System.Drawing.Font DrawFontRegular = new System.Drawing.Font(fnt, fontSizeRegular);
            System.Drawing.Font DrawFontRegularBold = new System.Drawing.Font(fnt, fontSizeRegular, System.Drawing.FontStyle.Bold);
            #endregion
            #region STRINGS
            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            #endregion

            #region THE HEADER
            // The header joins columns 0 and 1 with a tab, column 2 with a dash and column 3 with
            // a tab. A null column adds nothing, because concatenating null gives an empty string.
            string getHeader = strInfo[0, 0];
            getHeader = getHeader + "\t" + strInfo[0, 1];
            getHeader = getHeader + "-" + strInfo[0, 2];
            getHeader = getHeader + "\t" + strInfo[0, 3];
            e.Graphics.DrawString(getHeader, DrawFontRegularBold, System.Drawing.Brushes.Black, x, y);
            #endregion


            y = y + 20;

            // Starts at row 1 because row 0 is the header, and runs to the last row of the array.
            for (int i = 1, row = 1; !(i > strInfo.GetLength(0) - 1); i++)
            {

                #region COLUMNS
                if (strInfo[i, 0] == null)
                {
                }
                else
                {
                    int shiftWideA = 110;
                    int shiftWideB = 130;
                    int shiftWideC = 100;
                    int shiftWideD = 440;

                    str5 = str4 = str3 = str2 = str1 = "";
                    str1 = strInfo[i, 0];
                    str2 = strInfo[i, 1];
                    str3 = strInfo[i, 2];

                    int incre = 0;
                    // Example: "extra hot no sugar with milk" wraps into "extra hot no sugar" and
                    // "with milk", so str3 spans two lines and incre is 20.
                    string[] strpartse = Wrapper2(str3, 18);
                    if (strpartse.Length > 0)
                    {
                        str3 = strpartse[0];

                    }
                    if (strpartse.Length > 1)
                    {
                        str3 = str3 + "\n" + strpartse[1].ToString();
                        incre = incre + 20;
                    }
                    if (strpartse.Length > 2)
                    {
                        str3 = str3 + "\n" + strpartse[2].ToString();
                        incre = incre + 20;
                    }
                    if (strpartse.Length > 3)
                    {
                        str3 = str3 + "\n" + strpartse[3].ToString();
                        incre = incre + 20;
                    }
                    if (strpartse.Length > 4)
                    {
                        str3 = str3 + "\n" + strpartse[4].ToString();
                        incre = incre + 20;
                    }
                    if (strpartse.Length > 5)
                    {
                        str3 = str3 + "\n" + strpartse[5].ToString();
                        incre = incre + 20;
                    }
                    if (strpartse.Length > 6)
                    {
                        str3 = str3 + "\n" + strpartse[6].ToString();
                        incre = incre + 20;
                    }

                    // Empty columns print as "--", so every drawn position shows some text.
                    if (str1.Length < 1) str1 = "--";
                    if (str2.Length < 1) str2 = "--";
                    if (str3.Length < 1) str3 = "--";
                    if (str4.Length < 1) str4 = "--";
                    if (str5.Length < 1) str5 = "--";


                    e.Graphics.DrawString(str1 + "  ", DrawFontRegular, System.Drawing.Brushes.Black, x, y);
                    e.Graphics.DrawString(str2 + "  ", DrawFontRegular, System.Drawing.Brushes.Black, x + shiftWideA, y);
                    e.Graphics.DrawString(str3 + "  ", DrawFontRegular, System.Drawing.Brushes.Black, x + shiftWideB, y);

                    // The next row starts 20 lower, plus 20 for each extra wrapped line; seven
                    // lines move it down 140.
                    y = y + incre + 20;
                }
                #endregion
            }
        }

        /// <summary>
        /// Normalises line breaks to '\n' and tabs to spaces. Lines of at most maxWidth characters
        /// are kept whole, and longer lines are split on spaces by BreakLines. The result has one
        /// entry per output line; empty input gives one empty entry.
        /// </summary>
        private static string[] Wrapper2(string originalText, int maxWidth)
        {
            originalText = originalText.Replace("\r\n", "\n");
            originalText = originalText.Replace("\r", "\n");
            originalText = originalText.Replace("\t", " ");

            string[] originalLines = originalText.Split('\n');
            System.Collections.ArrayList wrappedLines = new System.Collections.ArrayList();
            for (int i = 0; i < originalLines.Length; i++)
            {
                if (originalLines[i].Length <= maxWidth)
                {
                    wrappedLines.Add(originalLines[i]);
                    continue;
                }
                string[] wrappedOriginalLines = BreakLines(originalLines[i], maxWidth);
                for (int j = 0; j < wrappedOriginalLines.Length; j++)
                {
                    wrappedLines.Add(wrappedOriginalLines[j]);
                }
            }
            string[] wrpLines = new string[wrappedLines.Count];
            wrappedLines.CopyTo(wrpLines, 0);
            return wrpLines;
        }
        /// <summary>
        /// Greedy word wrap: words are appended while the line stays within maxWidth. When the next
        /// word would overflow, the current line is emitted and that word starts the next one. With
        /// maxWidth 7, "aaa bbb ccc" gives "aaa bbb" and "ccc".
        /// </summary>
        private static string[] BreakLines(string originalText, int maxWidth)
        {
            string[] words = originalText.Split(' ');
            int rowLength = 0;
            string tempText = "";
            System.Collections.ArrayList breakedLines = new System.Collections.ArrayList();

            while (rowLength < words.Length)
            {
                // Empty words come from repeated spaces and are skipped. If the last word is
                // empty, the pending line is emitted here, because the emit below only runs when a
                // non-empty last word is added.
                if (words[rowLength] == "")
                {
                    rowLength++;
                    if (rowLength == words.Length)
                    {
                        breakedLines.Add(tempText);
                    }
                    continue;
                }

                string currentText = tempText;

                if (tempText == "")
                {
                    tempText = words[rowLength];
                }
                else
                {
                    tempText += " " + words[rowLength];
                }

                if (tempText.Length <= maxWidth)
                {
                    rowLength++;
                    if (rowLength == words.Length)
                    {
                        breakedLines.Add(tempText);
                    }
                }
                else if (currentText == "")
                {
                    // A word that alone exceeds maxWidth is emitted as its own line without being
                    // cut.
                    breakedLines.Add(tempText);
                    tempText = "";
                    rowLength++;
                }
                else
                {
                    // Overflow: the line built so far is emitted and the same word is retried on a
                    // fresh line, which is why rowLength is not advanced.
                    breakedLines.Add(currentText);
                    tempText = "";
                }
            }
            string[] wrpLines = new string[breakedLines.Count];
            breakedLines.CopyTo(wrpLines, 0);
            return wrpLines;
        }

        private string WrapText(string strInfo, int wrpCnt)
        {
            string retval = "";
            if (strInfo.Length > wrpCnt)
            {
                retval = strInfo;
            }
            else
            {
                string[] dd = strInfo.Split(' ');
            }
            return retval;
        }

        #endregion
        #endregion

        #region BODYSHOP_M
        #region MIKRO HELPERS
        /// <summary>
        /// Builds the cari movement header of a MIKRO invoice in CariHesHar from MikroFatura. The
        /// document number is the next one for QnSy.PropX.SeriName, and the date is today as
        /// yyyyMMdd. VAT is computed on GenelToplam at the rate in MikroFatura.Vergi, and that rate
        /// also chooses which of five tax fields and which pointer value are set.
        /// </summary>
        public static void LoadCariInfo()
        {
            double CariPrice = 0;
            double vergi = 0;
            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            // GenelToplam is converted without a guard. Non-numeric text throws to ParseInfo_ALL
            // and ends in FAIL2 before the cari movement is saved.
            double tot1 = Convert.ToDouble(MikroFatura.GenelToplam);
            CariHesHar.cha_miktari = "0";
            CariHesHar.cha_cinsi = 6.ToString();
            CariHesHar.cha_cari_cins = "0";
            CariHesHar.cha_tpoz = "0";
            CariHesHar.cha_karsid_kur = "1";
            CariHesHar.cha_kasa_hizmet = "0";
            CariHesHar.cha_evrakno_seri = QnSy.PropX.SeriName;
            CariHesHar.cha_evrakno_sira = tme.Replace(":", "");
            // The sequence number comes from GetMaxRecordNoOfSeri for this seri and replaces the
            // time-based value set just before.
            CariHesHar.cha_evrakno_sira = glblCariHesapHaraketleri.GetMaxRecordNoOfSeri(CariHesHar.cha_evrakno_seri, "061190");

            CariHesHar.cha_belge_no = "";

            if (CariHesHar.cha_belge_no.Length > 15) CariHesHar.cha_belge_no = CariHesHar.cha_belge_no.Substring(0, 15);
            CariHesHar.cha_belge_tarih = tdy;

            CariHesHar.cha_tarihi = tdy;
            CariHesHar.cha_kod = MikroFatura.CariKodu;
            // Cari codes are cut to 25 characters.
            if (CariHesHar.cha_kod.Length > 25) CariHesHar.cha_kod = CariHesHar.cha_kod.Substring(0, 25);
            CariHesHar.cha_kasa_hizkod = "0";
            CariHesHar.cha_aciklama = "";

            CariHesHar.cha_satici_kodu = "";
            CariHesHar.cha_projekodu = "";
            CariHesHar.cha_srmrkkodu = "";
            CariHesHar.cha_vergipntr = "4";

            string vergiHesapla = "8";

            vergiHesapla = MikroFatura.Vergi;

            // Rate to pointer: "0"→1, "1"→2, "8"→3, "18"→4, "26"→5; any other value gives pointer
            // 0 and no VAT. For example, GenelToplam "100" with Vergi "18" gives vergi 18, pointer
            // "4" and cha_vergi4 "18.00".
            if (vergiHesapla.Trim().Equals("0"))
            {
                vergi = 0;
                CariHesHar.cha_vergipntr = "1";
                CariHesHar.cha_vergi1 = vergi.ToString("0.00");
            }
            else if (vergiHesapla.Trim().Equals("1"))
            {
                vergi = tot1 * 1.00 / 100;
                CariHesHar.cha_vergipntr = "2";
                CariHesHar.cha_vergi2 = vergi.ToString("0.00");
            }
            else if (vergiHesapla.Trim().Equals("8"))
            {
                vergi = tot1 * 8.00 / 100;
                CariHesHar.cha_vergipntr = "3";
                CariHesHar.cha_vergi3 = vergi.ToString("0.00");
            }
            else if (vergiHesapla.Trim().Equals("18"))
            {
                vergi = tot1 * 18.00 / 100;
                CariHesHar.cha_vergipntr = "4";
                CariHesHar.cha_vergi4 = vergi.ToString("0.00");
            }
            else if (vergiHesapla.Trim().Equals("26"))
            {
                vergi = tot1 * 26.00 / 100;
                CariHesHar.cha_vergipntr = "5";
                CariHesHar.cha_vergi5 = vergi.ToString("0.00");
            }
            else
            {
                CariHesHar.cha_vergipntr = "0";
            }

            CariHesHar.cha_ciro_cari_kodu = CariHesHar.cha_kod;
            if (CariHesHar.cha_ciro_cari_kodu.Length > 25) CariHesHar.cha_ciro_cari_kodu = CariHesHar.cha_ciro_cari_kodu.Substring(0, 25);

            // cha_meblag adds VAT to the subtotal after the subtotal is rounded to two decimals;
            // for 100 at 18% it is "118.00".
            CariPrice = tot1 + vergi;
            CariHesHar.cha_aratoplam = tot1.ToString("0.00");
            CariPrice = vergi + Convert.ToDouble(CariHesHar.cha_aratoplam);
            CariHesHar.cha_meblag = CariPrice.ToString("0.00");

            CariHesHar.cha_normal_Iade = MikroFatura.NormalIade;

            // AcikKapali "1" switches the movement to cari_cins "4" with the KasaBankaPersonel
            // code and uses CariAdi as the description. cha_ciro_cari_kodu was copied above, so it
            // still holds the original cari code.
            if (MikroFatura.AcikKapali.Equals("1"))
            {
                CariHesHar.cha_cari_cins = "4";
                CariHesHar.cha_kod = MikroFatura.KasaBankaPersonel;
                CariHesHar.cha_tpoz = "1";
                CariHesHar.cha_aciklama = MikroFatura.CariAdi;
            }

            // Odeme is made negative, so "30" becomes "-30", and the change is written back to
            // MikroFatura.Odeme. An empty value gives a vade of "0".
            if (MikroFatura.Odeme.Length > 0)
            {
                if (!MikroFatura.Odeme.StartsWith("-"))
                {
                    MikroFatura.Odeme = "-" + MikroFatura.Odeme;
                }
                CariHesHar.cha_vade = MikroFatura.Odeme;
            }
            else
            {
                CariHesHar.cha_vade = "0";
            }
            // The total discount is copied only when the text is non-blank.
            if (MikroFatura.IndirimToplam.Trim().Length > 0)
            {
                CariHesHar.cha_ft_iskonto1 = MikroFatura.IndirimToplam;
            }
        }
        /// <summary>
        /// Returns VAT on the amount after a discount: (tutar − indirim) × rate / 100. Text that is
        /// empty or does not parse counts as 0, and an amount of 0 or less returns 0. Example:
        /// "100", "18", "10" gives 16.2; with no discount, 18.
        /// </summary>
        public static double CalculateKdv(string tutar, string kdvYuzdesi, string indirim)
        {
            double retKdv = 0;
            double tempTutar = 0;
            double tempKdvYzd = 0;
            double tempIndirim = 0;
            if (tutar.Length > 0)
            {
                try
                {
                    tempTutar = Convert.ToDouble(tutar);
                }
                catch (Exception)
                {
                }
            }
            if (kdvYuzdesi.Length > 0)
            {
                try
                {
                    tempKdvYzd = Convert.ToDouble(kdvYuzdesi);
                }
                catch (Exception)
                {
                }
            }

            if (indirim.Length > 0)
            {
                try
                {
                    tempIndirim = Convert.ToDouble(indirim);
                }
                catch (Exception)
                {
                }
            }

            if (tempTutar <= 0) return retKdv;

            if (tempIndirim > 0)
            {
                retKdv = ((tempTutar - tempIndirim) * tempKdvYzd) / 100;
            }
            else
            {
                retKdv = (tempTutar * tempKdvYzd) / 100;
            }


            return retKdv;
        }
        /// <summary>
        /// Builds one MIKRO stock movement in StokHar from MikroFatura. Date, seri and sira come
        /// from CariHesHar, and sth_fat_recid_recno from its cha_RECno, so the cari movement must
        /// be built and saved first. The tax pointer uses the same rate mapping as LoadCariInfo.
        /// </summary>
        public static void LoadStokInfoByRow(int rowNo)
        {
            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            StokHar.sth_tarih = tdy;
            
            // Today's date set above is replaced by the cari movement's date, so the line and its
            // header always match.
            StokHar.sth_tarih = CariHesHar.cha_tarihi;
            StokHar.sth_belge_tarih = CariHesHar.cha_tarihi;
            StokHar.sth_evrakno_seri = CariHesHar.cha_evrakno_seri;
            StokHar.sth_evrakno_sira = CariHesHar.cha_evrakno_sira;
            // sth_satirno is the zero-based position of the part in the request.
            StokHar.sth_satirno = rowNo.ToString();

            StokHar.sth_belge_no = "";

            StokHar.sth_stok_kod = MikroFatura.StokKodu;
            StokHar.sth_cari_cinsi = "0";
            StokHar.sth_cari_kodu = MikroFatura.CariKodu;
            StokHar.sth_miktar = MikroFatura.Miktar;
            StokHar.sth_miktar2 = MikroFatura.Miktar;
            StokHar.sth_tutar = MikroFatura.Toplam;
            string vergiHesapla;

            vergiHesapla = MikroFatura.Vergi;
            string KDV = "0";
            // KDV is Toplam × Vergi / 100 to two decimals, so "50" at "8" gives "4.00". It stays
            // "0" when either text does not parse.
            try
            {
                KDV = ((Convert.ToDouble(MikroFatura.Toplam)) * (Convert.ToDouble(MikroFatura.Vergi)) / 100).ToString("0.00");
            }
            catch (Exception)
            {
            }

            if (vergiHesapla.Trim().Equals("0"))
            {
                StokHar.sth_vergi_pntr = "1";
                StokHar.sth_vergi = KDV;
            }
            else if (vergiHesapla.Trim().Equals("1"))
            {
                StokHar.sth_vergi_pntr = "2";
                StokHar.sth_vergi = KDV;
            }

            else if (vergiHesapla.Trim().Equals("8"))
            {
                StokHar.sth_vergi_pntr = "3";
                StokHar.sth_vergi = KDV;
            }

            else if (vergiHesapla.Trim().Equals("18"))
            {
                StokHar.sth_vergi_pntr = "4";
                StokHar.sth_vergi = KDV;
            }
            else if (vergiHesapla.Trim().Equals("26"))
            {
                StokHar.sth_vergi_pntr = "5";
                StokHar.sth_vergi = KDV;
            }
            else
            {
                // An unknown rate gives pointer "0" and no VAT, even when KDV was computed.
                StokHar.sth_vergi_pntr = "0";
                StokHar.sth_vergi = "0";
            }

            if (MikroFatura.Indirim.Trim().Length > 0)
            {
                StokHar.sth_iskonto1 = MikroFatura.Indirim;
            }

            StokHar.sth_fat_recid_recno = CariHesHar.cha_RECno;

            StokHar.sth_malkbl_sevk_tarihi = StokHar.sth_tarih;

            StokHar.sth_normal_iade = MikroFatura.NormalIade;

            StokHar.sth_odeme_op = MikroFatura.Odeme;
        }
        /// <summary>
        /// Builds one MIKRO order row in NormalAlinanSiparis from QnSy.SiparisGenel. All rows of a
        /// request share the seri from settings and the sira kept in EvrakSira. Indirim is a
        /// percentage turned into an amount, VAT is charged on the discounted amount, and Depo
        /// defaults to "1".
        /// </summary>
        public static void LoadSiparisInfo(int rowNo)
        {
            double tempCalc = 0;
            double vergi = 0;
            double tempIndrm = 0;
            double tempIndrmB = 0;
            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            NormalAlinanSiparis.sip_tarih = tdy;
            NormalAlinanSiparis.sip_teslim_tarih = tdy;
            NormalAlinanSiparis.sip_evrakno_seri = QnSy.PropX.SeriName;
            // Only the first row fetches the sira; later rows find EvrakSira set and reuse it. The
            // caller must empty EvrakSira before each new order.
            if (EvrakSira.Length < 1) EvrakSira = glblNormalAlinanSiparis.GetMaxRecordNoOfSeri(NormalAlinanSiparis.sip_evrakno_seri, "061190");
            NormalAlinanSiparis.sip_evrakno_sira = EvrakSira;
            NormalAlinanSiparis.sip_satirno = rowNo.ToString();
            NormalAlinanSiparis.sip_belgeno = "";
            if (NormalAlinanSiparis.sip_belgeno.Length > 15) NormalAlinanSiparis.sip_belgeno = NormalAlinanSiparis.sip_belgeno.Substring(0, 15);
            NormalAlinanSiparis.sip_belge_tarih = tdy;
            NormalAlinanSiparis.sip_satici_kod = QnSy.SiparisGenel.KasaBankaPersonel;
            NormalAlinanSiparis.sip_musteri_kod = QnSy.SiparisGenel.CariKodu;
            NormalAlinanSiparis.sip_stok_kod = QnSy.SiparisGenel.StokKodu;
            NormalAlinanSiparis.sip_b_fiyat = QnSy.SiparisGenel.BirimFiyat;
            NormalAlinanSiparis.sip_miktar = QnSy.SiparisGenel.Miktar;
            NormalAlinanSiparis.sip_tutar = QnSy.SiparisGenel.Tutar;
            NormalAlinanSiparis.sip_aciklama = QnSy.SiparisGenel.Aciklama;
            // An empty or "0" Depo becomes "1" and is written back into QnSy.SiparisGenel, so
            // later readers of Depo also see "1".
            if (QnSy.SiparisGenel.Depo.Length < 1 || QnSy.SiparisGenel.Depo.Equals("0")) QnSy.SiparisGenel.Depo = "1";
            NormalAlinanSiparis.sip_depono = QnSy.SiparisGenel.Depo;

            // Indirim "10" on Tutar "200" gives sip_iskonto_1 "20"; the amount is stored without
            // formatting.
            if (QnSy.SiparisGenel.Indirim.Length > 0)
            {
                tempIndrmB = Convert.ToDouble(QnSy.SiparisGenel.Indirim);
                tempIndrm = (Convert.ToDouble(QnSy.SiparisGenel.Tutar) * tempIndrmB) / 100;
                NormalAlinanSiparis.sip_iskonto_1 = tempIndrm.ToString();
            }
            // Tutar is converted without a guard; non-numeric text throws to ParseInfo_ALL and
            // ends in FAIL2.
            tempCalc = Convert.ToDouble(QnSy.SiparisGenel.Tutar);
            NormalAlinanSiparis.sip_vergi_pntr = "4";
            string vergiHesapla = "18";
            vergiHesapla = QnSy.SiparisGenel.Vergi;

            if (vergiHesapla.Trim().Equals("0"))
            {
                vergi = 0;
                NormalAlinanSiparis.sip_vergi_pntr = "1";
                NormalAlinanSiparis.sip_vergi = vergi.ToString("0.00");
            }
            else
            {

                // VAT = Tutar × rate / 100 − discount × rate / 100, which is VAT on the discounted
                // amount: Tutar 200, Indirim 10 and rate 18 give 36 − 3.6 = "32.40". An unknown
                // rate sets pointer "0" and leaves sip_vergi unset.
                double tempTotal;
                if (vergiHesapla.Trim().Equals("1"))
                {
                    tempTotal = (tempIndrm * 1.00 / 100);
                    vergi = (tempCalc * 1.00 / 100) - tempTotal;

                    NormalAlinanSiparis.sip_vergi_pntr = "2";
                    NormalAlinanSiparis.sip_vergi = vergi.ToString("0.00");
                }
                else if (vergiHesapla.Trim().Equals("8"))
                {
                    tempTotal = (tempIndrm * 8.00 / 100);
                    vergi = (tempCalc * 8.00 / 100) - tempTotal;

                    NormalAlinanSiparis.sip_vergi_pntr = "3";
                    NormalAlinanSiparis.sip_vergi = vergi.ToString("0.00");
                }
                else if (vergiHesapla.Trim().Equals("18"))
                {
                    tempTotal = (tempIndrm * 18.00 / 100);
                    vergi = (tempCalc * 18.00 / 100) - tempTotal;

                    NormalAlinanSiparis.sip_vergi_pntr = "4";
                    NormalAlinanSiparis.sip_vergi = vergi.ToString("0.00");
                }
                else if (vergiHesapla.Trim().Equals("26"))
                {
                    tempTotal = (tempIndrm * 26.00 / 100);
                    vergi = (tempCalc * 26.00 / 100) - tempTotal;

                    NormalAlinanSiparis.sip_vergi_pntr = "5";
                    NormalAlinanSiparis.sip_vergi = vergi.ToString("0.00");
                }
                else
                {
                    NormalAlinanSiparis.sip_vergi_pntr = "0";
                }
            }

            // Same sign rule as LoadCariInfo: Odeme "30" becomes "-30" and is written back; an
            // empty value gives sip_opno "0".
            if (QnSy.SiparisGenel.Odeme.Length > 0)
            {
                if (!QnSy.SiparisGenel.Odeme.StartsWith("-"))
                {
                    QnSy.SiparisGenel.Odeme = "-" + QnSy.SiparisGenel.Odeme;
                }
                NormalAlinanSiparis.sip_opno = QnSy.SiparisGenel.Odeme;
            }
            else
            {
                NormalAlinanSiparis.sip_opno = "0";
            }
        }

        /// <summary>
        /// Today as yyyy-MM-dd with month and day zero padded, so month 3 and day 5 end in
        /// "-03-05". Callers strip the dashes to get yyyyMMdd.
        /// </summary>
        public static string GetCurDate()
        {
            string day = DateTime.Now.Day.ToString();
            string month = DateTime.Now.Month.ToString();
            string year = DateTime.Now.Year.ToString();
            if (day.Length == 1) day = "0" + day;
            if (month.Length == 1) month = "0" + month;
            if (year.Length == 1) year = "0" + year;
            string retVal = year + "-" + month + "-" + day;
            return retVal;
        }
        /// <summary>
        /// Current time as HH:mm:ss on a 24-hour clock with each part zero padded: 9:05:03 gives
        /// "09:05:03".
        /// </summary>
        public static string GetCurTime()
        {
            string h = DateTime.Now.Hour.ToString();
            string m = DateTime.Now.Minute.ToString();
            string s = DateTime.Now.Second.ToString();
            if (h.Length == 1) h = "0" + h;
            if (m.Length == 1) m = "0" + m;
            if (s.Length == 1) s = "0" + s;
            string retVal = h + ":" + m + ":" + s;
            return retVal;
        }
        /// <summary>
        /// Fills Agency.PrintX for an invoice slip and prints it through
        /// Agency.glblPrintInfo.PrintValues. Each part needs at least 14 ';' fields, or the
        /// indexing throws. The CariAdi and GenelToplam printed in the header and footer come from
        /// the last part parsed.
        /// </summary>
        public static void PrintMikroFatura(string[] strInfo)
        {
            string date = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
            string time = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
            formHeader = "FATURA FiSi";
            string[,] headers = new string[strInfo.Length + 1, 5];
            string[,] infos = new string[strInfo.Length + 1, 5];
            headers[0, 0] = "Kodu";
            headers[0, 1] = "Fiyat-Mik.";
            headers[0, 2] = "Tutar";

            int d, r; d = 0;
            if (strInfo.Length == 1) d = strInfo.Length;
            else d = strInfo.Length - 1;

            string t_stok = "";
            string t_miktar = "";
            string t_fiyat = "";
            string t_toplam = "";
            string t_den = "";
            double t_gel = 0;
            double t_gid = 0;
            for (r = 0; r < d; r++)
            {
                string[] pieces = strInfo[r].Split(';');
                MikroFatura.Action = pieces[0];
                MikroFatura.NormalIade = pieces[1];
                MikroFatura.AcikKapali = pieces[2];
                MikroFatura.CariKodu = pieces[3];
                MikroFatura.CariAdi = pieces[4];
                MikroFatura.Odeme = pieces[5];
                MikroFatura.KasaBankaPersonel = pieces[6];
                MikroFatura.StokKodu = pieces[7];
                MikroFatura.Vergi = pieces[8];
                MikroFatura.Doviz = pieces[9];
                MikroFatura.Miktar = pieces[10];
                MikroFatura.BirimFiyat = pieces[11];
                MikroFatura.Toplam = pieces[12];
                MikroFatura.GenelToplam = pieces[13];

                infos[r, 0] = MikroFatura.StokKodu;
                infos[r, 1] = MikroFatura.BirimFiyat + "-" + MikroFatura.Miktar;
                infos[r, 2] = MikroFatura.Toplam;
            }
            Agency.PrintX.Header = null;
            Agency.PrintX.Header = new string[1];
            Agency.PrintX.Header[0] = "FATURA";

            Agency.PrintX.HeadObjects = null;
            Agency.PrintX.HeadObjects = new string[2];
            Agency.PrintX.HeadObjectsLabels = null;
            Agency.PrintX.HeadObjectsLabels = new string[2];
            Agency.PrintX.HeadObjectsLabels[0] = "Tarih : ";
            Agency.PrintX.HeadObjects[0] = date;
            Agency.PrintX.HeadObjectsLabels[1] = "Firma : ";
            Agency.PrintX.HeadObjects[1] = MikroFatura.CariAdi;

            Agency.PrintX.InfoLabel = null;
            Agency.PrintX.InfoLabel = new string[headers.GetLength(0), headers.GetLength(1)];
            Agency.PrintX.InfoLabel = headers;

            Agency.PrintX.Info = null;
            Agency.PrintX.Info = new string[infos.GetLength(0), infos.GetLength(1)];
            Agency.PrintX.Info = infos;

            Agency.PrintX.Bottom = null;
            Agency.PrintX.Bottom = new string[1];

            Agency.PrintX.BottomLabel = null;
            Agency.PrintX.BottomLabel = new string[1];
            Agency.PrintX.BottomLabel[0] = "G. TOPLAM : ";
            Agency.PrintX.Bottom[0] = MikroFatura.GenelToplam;
            Agency.glblPrintInfo.PrintValues();
        }
        /// <summary>
        /// Builds a fixed-width text slip in Agency.PrintX and prints it through
        /// Agency.glblPrintInfo.PrintValues. Each part is parsed again into QnSy.SiparisGenel. The
        /// firm name, both balances, GenelToplam and Indirim in the header and footer therefore
        /// come from the last part.
        /// </summary>
        public static void PrintMikroSiparis(string[] strInfo)
        {
            string date = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
            string time = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
            string[,] headers = new string[strInfo.Length + 1, 5];
            string[,] infos = new string[strInfo.Length + 1, 5];

            // Composite format alignment pads each value to a fixed width: {0,-12} left-aligns in
            // 12 characters and {0,4} right-aligns in 4. This keeps the header, the dash row and
            // the data columns lined up.
            headers[0, 0] = string.Format("{0,-12}", "ÜRÜN ADI");
            headers[0, 1] = " " + string.Format("{0,-4}", "MIK.") + " " + string.Format("{0,-5}", "FIYAT");
            headers[0, 2] = " " + string.Format("{0,-8}", "TUTAR");
            headers[0, 3] = " " + string.Format("{0,-10}", "ACIKLAMA");

            headers[1, 0] = string.Format("{0,-12}", "------------");
            headers[1, 1] = " " + string.Format("{0,4}", "----") + " " + string.Format("{0,5}", "-----");
            headers[1, 2] = " " + string.Format("{0,8}", "--------");
            headers[1, 3] = " " + string.Format("{0,-10}", "----------");

            int d, r; d = 0;
            if (strInfo.Length == 1) d = strInfo.Length;
            else d = strInfo.Length - 1;

            string t_stok = "";
            string t_miktar = "";
            string t_fiyat = "";
            string t_toplam = "";
            string t_den = "";
            double t_gel = 0;
            double t_gid = 0;
            for (r = 0; r < d; r++)
            {
                string[] pieces = strInfo[r].Split(';');
                QnSy.glblSiparisGenel.SetSiparisObject(pieces);
                // A part whose StokAdi or Aciklama is null throws inside this try; its row stays
                // blank and the slip still prints.
                try
                {
                    // StokAdi is cut to 12 characters and Aciklama to 10 so they fit their padded
                    // columns. Longer values would push the following columns to the right.
                    if (QnSy.SiparisGenel.StokAdi.Length > 12) QnSy.SiparisGenel.StokAdi = QnSy.SiparisGenel.StokAdi.Substring(0, 12);
                    if (QnSy.SiparisGenel.Aciklama.Length > 10) QnSy.SiparisGenel.Aciklama = QnSy.SiparisGenel.Aciklama.Substring(0, 10);

                    infos[r, 0] = string.Format("{0,-12}", QnSy.SiparisGenel.StokAdi);
                    infos[r, 1] = " " +  string.Format("{0,4}", QnSy.SiparisGenel.Miktar) + " " + string.Format("{0,5}", QnSy.SiparisGenel.BirimFiyat);
                    infos[r, 2] = " " +string.Format("{0,8}", QnSy.SiparisGenel.Tutar) ;
                    infos[r, 3] = " " +  string.Format("{0,-10}", QnSy.SiparisGenel.Aciklama);
                }
                catch (Exception exx)
                {

                    string errmsg = exx.Message;
                }
            }
            int aol = 4;

            Agency.PrintX.Header = null;
            Agency.PrintX.Header = new string[1];
            Agency.PrintX.Header[0] = "SİPARİŞ FİŞİ";

            Agency.PrintX.HeadObjects = null;
            Agency.PrintX.HeadObjects = new string[aol];
            Agency.PrintX.HeadObjectsLabels = null;
            Agency.PrintX.HeadObjectsLabels = new string[aol];
            Agency.PrintX.HeadObjectsLabels[0] = "Tarih : ";
            Agency.PrintX.HeadObjects[0] = date;
            Agency.PrintX.HeadObjectsLabels[1] = "Firma : ";
            Agency.PrintX.HeadObjects[1] = QnSy.SiparisGenel.CariAdi;
            Agency.PrintX.HeadObjectsLabels[2] = "Önceki Bakiye : ";
            Agency.PrintX.HeadObjects[2] = QnSy.SiparisGenel.EskiBakiye;
            Agency.PrintX.HeadObjectsLabels[3] = "Sonraki Bakiye : ";
            Agency.PrintX.HeadObjects[3] = QnSy.SiparisGenel.YeniBakiye;
            
            Agency.PrintX.InfoLabel = null;
            Agency.PrintX.InfoLabel = new string[headers.GetLength(0), headers.GetLength(1)];
            Agency.PrintX.InfoLabel = headers;

            Agency.PrintX.Info = null;
            Agency.PrintX.Info = new string[infos.GetLength(0), infos.GetLength(1)];
            Agency.PrintX.Info = infos;

            int roow = 3; 
            Agency.PrintX.Bottom = null;
            Agency.PrintX.Bottom = new string[roow];

            Agency.PrintX.BottomLabel = null;
            Agency.PrintX.BottomLabel = new string[roow];
            Agency.PrintX.BottomLabel[0] = string.Format("{0,-22}", "");
            Agency.PrintX.Bottom[0] = " " + string.Format("{0,10}", "     ---------");
            Agency.PrintX.BottomLabel[1] = string.Format("{0,-12}", "TOPLAM TUTAR: ");
            Agency.PrintX.Bottom[1] = "   " + string.Format("{0,12}", QnSy.SiparisGenel.GenelToplam);

            // The footer shows Indirim as given, right-aligned in 12 characters.
            Agency.PrintX.BottomLabel[2] = string.Format("{0,-12}", "İSKONTO ORANI % : ");
            Agency.PrintX.Bottom[2] = string.Format("{0,12}", QnSy.SiparisGenel.Indirim);
            Agency.glblPrintInfo.PrintValues();
        }
        #endregion
        #region LOGO HELPERS
        /// <summary>
        /// Fills the order header in global::Logo.LogoSiparisToplam from the totals in
        /// QnSy.SiparisGenel (TotStok, TotKdv, TotNet, TotToplamIndirim), with today's date as
        /// yyyyMMdd. FICHENO is "F" plus the current time, so 14:03:09 gives "F140309", and two
        /// headers created in the same second get the same FICHENO.
        /// </summary>
        public static void LoadSiparisInfoLogoTotal()
        {
            double CariPrice = 0;
            double tempCalc = 0;
            double vergi = 0;
            double tempIndrm = 0;
            double tempIndrmB = 0;
            string tempInv = "";
            double genelToplamInt = 0;
            double totalDiscounts = 0;
            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            global::Logo.LogoSiparisToplam.DATE_ = tdy;
            tempInv = global::Logo.glblLogoSiparisToplam.GetMaxRecordNoOfSeri(QnSy.PropX.LogoFirmId);
            global::Logo.LogoSiparisToplam.FICHENO = "F" + GetCurTime().Replace(":", "");
            global::Logo.LogoSiparisToplam.CLIENTREF = QnSy.SiparisGenel.CariKodu;
            global::Logo.LogoSiparisToplam.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            global::Logo.LogoSiparisToplam.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            global::Logo.LogoSiparisToplam.ADDDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            global::Logo.LogoSiparisToplam.TOTALDISCOUNTS = QnSy.SiparisGenel.TotToplamIndirim;
            global::Logo.LogoSiparisToplam.TOTALDISCOUNTED = QnSy.SiparisGenel.TotStok;
            global::Logo.LogoSiparisToplam.TOTALVAT = QnSy.SiparisGenel.TotKdv;
            global::Logo.LogoSiparisToplam.GROSSTOTAL = QnSy.SiparisGenel.TotStok;
            global::Logo.LogoSiparisToplam.NETTOTAL = QnSy.SiparisGenel.TotNet;
            global::Logo.LogoSiparisToplam.TRNET = QnSy.SiparisGenel.TotNet;
        }
        /// <summary>
        /// This header builder computes TOTALDISCOUNTED itself as Tutar minus ToplamIndirimTutari;
        /// a parse error leaves it unset. The other totals are prefixed with "0" so an empty value
        /// still reads as zero, and "12.5" becomes "012.5".
        /// </summary>
        public static void LoadSiparisInfoLogoTotal_ESKI()
        {
            double CariPrice = 0;
            double tempCalc = 0;
            double vergi = 0;
            double tempIndrm = 0;
            double tempIndrmB = 0;
            string tempInv = "";
            double genelToplamInt = 0;
            double totalDiscounts = 0;
            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            global::Logo.LogoSiparisToplam.DATE_ = tdy;
            tempInv = global::Logo.glblLogoSiparisToplam.GetMaxRecordNoOfSeri(QnSy.PropX.LogoFirmId);
            global::Logo.LogoSiparisToplam.FICHENO = "F" + GetCurTime().Replace(":", "");
            global::Logo.LogoSiparisToplam.CLIENTREF = QnSy.SiparisGenel.CariKodu;
            global::Logo.LogoSiparisToplam.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            global::Logo.LogoSiparisToplam.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;
            global::Logo.LogoSiparisToplam.TOTALDISCOUNTS = QnSy.SiparisGenel.ToplamIndirimTutari;
            try
            {
                genelToplamInt = Convert.ToDouble(QnSy.SiparisGenel.Tutar);
                if (QnSy.SiparisGenel.ToplamIndirimTutari.Length > 0) totalDiscounts = Convert.ToDouble(QnSy.SiparisGenel.ToplamIndirimTutari);
                tempCalc = genelToplamInt - totalDiscounts;
                global::Logo.LogoSiparisToplam.TOTALDISCOUNTED = tempCalc.ToString("0.00");
            }
            catch (Exception exx)
            {
                string ex1122 = exx.Message;
            }
            global::Logo.LogoSiparisToplam.TOTALVAT = "0" + QnSy.SiparisGenel.KdvTutar;
            global::Logo.LogoSiparisToplam.GROSSTOTAL = "0" + QnSy.SiparisGenel.ToplamKdvli;
            global::Logo.LogoSiparisToplam.NETTOTAL = "0" + QnSy.SiparisGenel.Tutar;
            global::Logo.LogoSiparisToplam.TRNET = "0" + QnSy.SiparisGenel.Tutar;
        }
        /// <summary>
        /// Fills one line in global::Logo.LogoSiparisSatir and links it to the header through
        /// ORDFICHEREF, so the header must be saved first. LINENET starts as Tutar minus
        /// SatirIndirimTutari. A general discount percentage then reduces VATAMNT, VATMATRAH and
        /// LINENET and records the cut in DISTCOST and DISTDISC. A line discount percentage,
        /// checked last, overrides those two with SatirIndirimTutari.
        /// </summary>
        public static void LoadSiparisInfoLogoLines(int rowNo)
        {
            double satirIndiriminTutari = 0;
            double CariPrice = 0;
            double tempCalc = 0;
            double vergi = 0;
            double tempIndrm = 0;
            double tempIndrmB = 0;
            double tempLineTotal = 0;
            double tutarPrev = 0;
            double tutarLast = 0;
            double indirimPrev = 0;

            string tdy = GetCurDate();
            tdy = tdy.Replace("-", "");
            string tme = GetCurTime();
            tme = tme.Replace("-", "");
            global::Logo.LogoSiparisSatir.ORDFICHEREF = global::Logo.LogoSiparisToplam.LOGICALREF;
            global::Logo.LogoSiparisSatir.STOCKREF = QnSy.SiparisGenel.StokKodu;
            global::Logo.LogoSiparisSatir.LINENO_ = rowNo.ToString();
            global::Logo.LogoSiparisSatir.AMOUNT = QnSy.SiparisGenel.Miktar;
            global::Logo.LogoSiparisSatir.PRICE = QnSy.SiparisGenel.BirimFiyat;
            global::Logo.LogoSiparisSatir.TOTAL = QnSy.SiparisGenel.Tutar;
            global::Logo.LogoSiparisSatir.VAT = QnSy.SiparisGenel.Vergi;
            global::Logo.LogoSiparisSatir.VATAMNT = QnSy.SiparisGenel.KdvTutar;
            global::Logo.LogoSiparisSatir.VATMATRAH = QnSy.SiparisGenel.Tutar;
            global::Logo.LogoSiparisSatir.UOMREF = "23";
            global::Logo.LogoSiparisSatir.USREF = "1";
            global::Logo.LogoSiparisSatir.UINFO1 = "1";
            global::Logo.LogoSiparisSatir.UINFO2 = "1";
            global::Logo.LogoSiparisSatir.PRCURR = "160";
            global::Logo.LogoSiparisSatir.PRPRICE = QnSy.SiparisGenel.BirimFiyat;
            global::Logo.LogoSiparisSatir.LINENET = QnSy.SiparisGenel.Tutar;
            // A parse failure in this block leaves LINENET as the raw Tutar.
            try
            {
                tutarPrev = Convert.ToDouble(QnSy.SiparisGenel.Tutar);
                if (QnSy.SiparisGenel.ToplamIndirimTutari.Length > 0) indirimPrev = Convert.ToDouble(QnSy.SiparisGenel.SatirIndirimTutari);
                tempCalc = tutarPrev - indirimPrev;
                global::Logo.LogoSiparisSatir.LINENET = tempCalc.ToString("0.00");
            }
            catch (Exception exx)
            {
                string ex1122 = exx.Message;
            }

            try
            {
                double tempCalcc = 0;
                tempIndrm = 0;
                tutarPrev = Convert.ToDouble(QnSy.SiparisGenel.Tutar);
                tutarLast = Convert.ToDouble(QnSy.SiparisGenel.KdvTutar);
                if (QnSy.SiparisGenel.GenelIndirimYuzdesi.Length > 0) tempIndrm = Convert.ToDouble(QnSy.SiparisGenel.GenelIndirimYuzdesi);
                // Example: Tutar 200, KdvTutar 36 and a 10% general discount give VATAMNT "32.40",
                // VATMATRAH and LINENET "180.00", and DISTCOST and DISTDISC "20.00". A zero or
                // empty percentage leaves the values set above.
                if (tempIndrm > 0)
                {
                    tempCalcc = tutarLast - ((tutarLast / 100) * tempIndrm);
                    tempCalc = tutarPrev - ((tutarPrev / 100) * tempIndrm);
                    indirimPrev = (tutarPrev / 100) * tempIndrm;
                    global::Logo.LogoSiparisSatir.VATAMNT = tempCalcc.ToString("0.00");
                    global::Logo.LogoSiparisSatir.VATMATRAH = tempCalc.ToString("0.00");
                    global::Logo.LogoSiparisSatir.LINENET = tempCalc.ToString("0.00");
                    global::Logo.LogoSiparisSatir.DISTCOST = indirimPrev.ToString("0.00");
                    global::Logo.LogoSiparisSatir.DISTDISC = indirimPrev.ToString("0.00");
                }
            }
            catch (Exception exx)
            {
                string ex1122 = exx.Message;
            }
            // PRCLISTREF takes the row number.
            global::Logo.LogoSiparisSatir.PRCLISTREF = rowNo.ToString();
            global::Logo.LogoSiparisSatir.SOURCEINDEX = QnSy.SiparisGenel.Depo;
            global::Logo.LogoSiparisSatir.SOURCECOSTGRP = QnSy.SiparisGenel.Depo;

            if (CheckLogoIndrim())
            {
                global::Logo.LogoSiparisSatir.DISTCOST = QnSy.SiparisGenel.SatirIndirimTutari;
                global::Logo.LogoSiparisSatir.DISTDISC = QnSy.SiparisGenel.SatirIndirimTutari;
            }
        }
        /// <summary>
        /// True only when SatirIndirimYuzdesi parses to a value above zero; empty or non-numeric
        /// text gives false.
        /// </summary>
        private static bool CheckLogoIndrim()
        {
            try
            {
                double prevInd = Convert.ToDouble(QnSy.SiparisGenel.SatirIndirimYuzdesi);
                if (prevInd > 0) return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns "OK" for every row, so the checks after each line save in the LOGO handlers
        /// always pass.
        /// </summary>
        private static String LogoIndirim(int rowNo)
        {
            return "OK";
        }

        /// <summary>
        /// True only when GenelIndirimYuzdesi parses to a value above zero; empty or non-numeric
        /// text gives false.
        /// </summary>
        private static bool CheckLogoGENELIndirim()
        {
            try
            {
                double prevInd = Convert.ToDouble(QnSy.SiparisGenel.GenelIndirimYuzdesi);
                if (prevInd > 0) return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// When a general discount percentage is set, saves one extra order line holding the whole
        /// discount. The line starts from the values built for rowNo, then gets LINETYPE "2", TOTAL
        /// = TotToplamIndirim and DISCPER = the percentage, with stock, quantity, price and VAT set
        /// to zero. Without a percentage it writes nothing and returns "OK".
        /// </summary>
        private static String LogoGENELIndirim(int rowNo)
        {
            if (!CheckLogoGENELIndirim()) return "OK";
            global::Logo.glblLogoSiparisSatir.ClearInfo();
            LoadSiparisInfoLogoLines(rowNo);

            global::Logo.LogoSiparisSatir.STOCKREF = "0";
            global::Logo.LogoSiparisSatir.AMOUNT = "0";
            global::Logo.LogoSiparisSatir.PRICE = "0";
            global::Logo.LogoSiparisSatir.TOTAL = QnSy.SiparisGenel.TotToplamIndirim;
            global::Logo.LogoSiparisSatir.LINETYPE = "2";
            global::Logo.LogoSiparisSatir.UOMREF = "0";
            global::Logo.LogoSiparisSatir.USREF = "5";
            global::Logo.LogoSiparisSatir.UINFO1 = "0";
            global::Logo.LogoSiparisSatir.UINFO2 = "0";
            global::Logo.LogoSiparisSatir.PRCURR = "0";
            global::Logo.LogoSiparisSatir.PRPRICE = "0";
            global::Logo.LogoSiparisSatir.VAT = "0";
            global::Logo.LogoSiparisSatir.VATAMNT = "0";
            global::Logo.LogoSiparisSatir.VATMATRAH = "0";
            global::Logo.LogoSiparisSatir.DISCPER = QnSy.SiparisGenel.GenelIndirimYuzdesi;
            global::Logo.LogoSiparisSatir.DISTCOST = "0";
            global::Logo.LogoSiparisSatir.DISTDISC = "0";
            global::Logo.LogoSiparisSatir.LINENET = "0";
            global::Logo.LogoSiparisSatir.PRCLISTREF = "0";

            if (global::Logo.glblLogoSiparisSatir.SaveInfo())
            {

            }
            else
            {
                // EvrakSira is emptied on failure, as the callers do on their own failures.
                EvrakSira = "";
                return "FAIL_INSERT_LOGO_SIPARIS_LINES_GENEL_INDIRIM;";
            }
            return "OK";
        }

        /// <summary>
        /// Saves the general discount twice for an invoice. The first record is a stock-fiche line:
        /// STFICHELNNO rowNo + 2, INVOICEREF "0", BILLED "1". The second is an invoice line:
        /// INVOICEREF = LogoInvoice.LOGICALREF, INVOICELNNO rowNo + 2. With rowNo 2, both take
        /// number 4. It reads LogoInvoice.LOGICALREF, so it must run after the invoice save.
        /// </summary>
        private static String LogoGENELIndirimForFatura(int rowNo)
        {
            if (!CheckLogoGENELIndirim()) return "OK";
            global::Logo.glblLogoFaturaSatir.ClearInfo();
            global::Logo.glblLogoFaturaSatir.LoadFaturaInfoLogoLines(rowNo);
            int rowNo2 = rowNo + 2;
            global::Logo.LogoFaturaSatir.STOCKREF = "0";
            global::Logo.LogoFaturaSatir.LINETYPE = "2";
            global::Logo.LogoFaturaSatir.GLOBTRANS = "1";
            global::Logo.LogoFaturaSatir.STFICHELNNO = "" + rowNo2 + "";
            global::Logo.LogoFaturaSatir.INVOICEREF = "0";
            global::Logo.LogoFaturaSatir.INVOICELNNO = "0";
            global::Logo.LogoFaturaSatir.AMOUNT = "0";
            global::Logo.LogoFaturaSatir.PRICE = "0";
            global::Logo.LogoFaturaSatir.TOTAL = QnSy.SiparisGenel.TotToplamIndirim;
            global::Logo.LogoFaturaSatir.PRCURR = "0";
            global::Logo.LogoFaturaSatir.PRPRICE = "0";
            global::Logo.LogoFaturaSatir.DISTCOST = "0";
            global::Logo.LogoFaturaSatir.DISTDISC = "0";
            global::Logo.LogoFaturaSatir.DISCPER = QnSy.SiparisGenel.GenelIndirimYuzdesi;
            global::Logo.LogoFaturaSatir.UOMREF = "0";
            global::Logo.LogoFaturaSatir.USREF = "0";
            global::Logo.LogoFaturaSatir.UINFO1 = "0";
            global::Logo.LogoFaturaSatir.UINFO2 = "0";
            global::Logo.LogoFaturaSatir.VAT = "0";
            global::Logo.LogoFaturaSatir.VATAMNT = "0";
            global::Logo.LogoFaturaSatir.VATMATRAH = "0";
            global::Logo.LogoFaturaSatir.BILLED = "1";
            global::Logo.LogoFaturaSatir.LINENET = "0";
            global::Logo.LogoFaturaSatir.PRCLISTREF = "0";
            global::Logo.LogoFaturaSatir.AFFECTRISK = "1";

            if (global::Logo.glblLogoFaturaSatir.SaveInfo())
            {

            }
            else
            {
                EvrakSira = "";
                return "FAIL_INSERT_LOGO_FATURA_LINES_GENEL_INDIRIM;";
            }

            // The second record keeps the fields from the first save; the link fields and flags
            // are switched here, and the remaining values are set again before saving.
            global::Logo.LogoFaturaSatir.FTIME = "0";
            global::Logo.LogoFaturaSatir.IOCODE = "0";
            global::Logo.LogoFaturaSatir.STFICHEREF = "0";
            global::Logo.LogoFaturaSatir.STFICHELNNO = "0";
            global::Logo.LogoFaturaSatir.INVOICEREF = LogoInvoice.LOGICALREF;

            global::Logo.LogoFaturaSatir.INVOICELNNO = "" + rowNo2 + "";
            global::Logo.LogoFaturaSatir.BILLED = "0";
            global::Logo.LogoFaturaSatir.AFFECTRISK = "0";

            global::Logo.LogoFaturaSatir.STOCKREF = "0";
            global::Logo.LogoFaturaSatir.LINETYPE = "2";
            global::Logo.LogoFaturaSatir.GLOBTRANS = "1";
            global::Logo.LogoFaturaSatir.AMOUNT = "0";
            global::Logo.LogoFaturaSatir.PRICE = "0";
            global::Logo.LogoFaturaSatir.TOTAL = QnSy.SiparisGenel.TotToplamIndirim;
            global::Logo.LogoFaturaSatir.PRCURR = "0";
            global::Logo.LogoFaturaSatir.PRPRICE = "0";
            global::Logo.LogoFaturaSatir.DISTCOST = "0";
            global::Logo.LogoFaturaSatir.DISTDISC = "0";
            global::Logo.LogoFaturaSatir.DISCPER = QnSy.SiparisGenel.GenelIndirimYuzdesi;
            global::Logo.LogoFaturaSatir.UOMREF = "0";
            global::Logo.LogoFaturaSatir.USREF = "0";
            global::Logo.LogoFaturaSatir.UINFO1 = "0";
            global::Logo.LogoFaturaSatir.UINFO2 = "0";
            global::Logo.LogoFaturaSatir.VAT = "0";
            global::Logo.LogoFaturaSatir.VATAMNT = "0";
            global::Logo.LogoFaturaSatir.VATMATRAH = "0";
            global::Logo.LogoFaturaSatir.LINENET = "0";
            global::Logo.LogoFaturaSatir.PRCLISTREF = "0";

            if (global::Logo.glblLogoFaturaSatir.SaveInfo())
            {

            }
            else
            {
                EvrakSira = "";
                return "FAIL_INSERT_LOGO_FATURA_LINES_GENEL_INDIRIM_2;";
            }
            return "OK";
        }
        /// <summary>
        /// Appends the current QnSy.Islem item to printer slot printerIndex. With flgAddHeaders the
        /// header row is written into row 0 first; GetNextLineNo then finds the first empty row.
        /// The name uses the same three-character group prefix as the combined slip. Errors, such
        /// as a slot index of 10 or more, are shown in a message box, and the method still returns
        /// "OK".
        /// </summary>
        private static String AddToPrinterList(int printerIndex, ref string[,,] prntLinesMultiPrinter, bool flgAddHeaders)
        {
            try
            {
                string tmpString = "";
                if (Agency.GoodX.GrupAdi.Length > 3) tmpString = Agency.GoodX.GrupAdi.Substring(0, 3);
                
                int row = prntLinesMultiPrinter.GetLength(1);
                row = prntLinesMultiPrinter.GetLength(0);
                if (flgAddHeaders)
                {
                    row = 0;
                    prntLinesMultiPrinter[printerIndex, row, 0] = "Ürün Adı";
                    prntLinesMultiPrinter[printerIndex, row, 1] = "Adet";
                    prntLinesMultiPrinter[printerIndex, row, 2] = "Alternatif";
                    row++;
                }
                row = GetNextLineNo(printerIndex, ref prntLinesMultiPrinter);

                prntLinesMultiPrinter[printerIndex, row, 0] = tmpString + "." + QnSy.Islem.ProductName;
                prntLinesMultiPrinter[printerIndex, row, 1] = QnSy.Islem.Unit;
                prntLinesMultiPrinter[printerIndex, row, 2] = QnSy.Islem.Alternatifler;
                prntLinesMultiPrinter[printerIndex, row, 3] = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("HATA [J-D-17] : "+ex.Message);
            }
            return "OK";
        }
        /// <summary>
        /// Returns the first row of slot printerIndex whose column 0 is null. After headers in row
        /// 0 that is 1. If every row is filled, it returns the last row index.
        /// </summary>
        private static int GetNextLineNo(int printerIndex, ref string[,,] prntLinesMultiPrinter)
        {
            int retVal = 0;
            try
            {
                int row = prntLinesMultiPrinter.GetLength(1);
                for (int k = 0; k < row; k++)
                {
                    retVal = k;
                    string tmpx = prntLinesMultiPrinter[printerIndex, k, 0];
                    if (tmpx == null) return retVal;
                }
            }
            catch (Exception ex)
            {
            }
            return retVal; 
        }

        /// <summary>
        /// Only in demo mode: when tableName already holds more than MaxOperationsCnt records, a
        /// modal message box is shown and true is returned, so the caller writes nothing.
        /// MessageBox.Show blocks this thread until the message is dismissed.
        /// </summary>
        private static bool CheckIsDemo(string tableName)
        {
            if (Agency.GlblFuncs.CheckIsDemoProgram())
            {
                if (glblDbMsSQL.GetRecordCount(tableName, 0) > Agency.DemoX.MaxOperationsCnt)
                {
                    MessageBox.Show("Bu program demodur, sınırlı kayıt sayısını aştınız. \n İşleminiz yapılmadı! ", "Demo Programı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #endregion
        #endregion
        #endregion
    }
}
