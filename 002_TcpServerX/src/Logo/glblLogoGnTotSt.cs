using System;
using TcpServerX;

namespace Logo
{
    /// <summary>
    /// Static helpers that move one row of LogoGnTotSt.TableName in and out of the static fields of
    /// LogoGnTotSt. All methods share that single set of fields, so one loaded record is current at
    /// a time, and loading another overwrites it.
    /// </summary>
    class glblLogoGnTotSt
    {
        /// <summary>
        /// Loads the row whose LOGICALREF equals Idd into the static fields and returns "OK", or
        /// returns "YOK" when no row matches. Only the first matching row is read.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE LOGICALREF=@Idd";
            // Reset before querying, so a miss leaves the defaults from ClearInfo rather than the
            // previous record's values.
            glblLogoGnTotSt.ClearInfo();
            System.Data.SqlClient.SqlDataReader reader = null;
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            // A null Idd is sent as an empty string, so it finds no row instead of throwing.
            komut.Parameters.AddWithValue("@Idd", Idd ?? "");
            reader = komut.ExecuteReader();
            if (reader.Read() == true)
            {
                LogoGnTotSt.LOGICALREF = reader["LOGICALREF"].ToString();
                LogoGnTotSt.STOCKREF = reader["STOCKREF"].ToString();
                LogoGnTotSt.INVENNO = reader["INVENNO"].ToString();
                LogoGnTotSt.PLNPRODIN = reader["PLNPRODIN"].ToString();
                LogoGnTotSt.PLNPRODOUT = reader["PLNPRODOUT"].ToString();
                LogoGnTotSt.PLNOTHERIN = reader["PLNOTHERIN"].ToString();
                LogoGnTotSt.PLNOTHEROUT = reader["PLNOTHEROUT"].ToString();
                LogoGnTotSt.PLNWHOUSEIN = reader["PLNWHOUSEIN"].ToString();
                LogoGnTotSt.PLNWHOUSEOUT = reader["PLNWHOUSEOUT"].ToString();
                LogoGnTotSt.TEMPIN = reader["TEMPIN"].ToString();
                LogoGnTotSt.TEMPOUT = reader["TEMPOUT"].ToString();
                LogoGnTotSt.RESERVED = reader["RESERVED"].ToString();
                LogoGnTotSt.ACTPORDER = reader["ACTPORDER"].ToString();
                LogoGnTotSt.RECEIVED = reader["RECEIVED"].ToString();
                LogoGnTotSt.ACTPRODIN = reader["ACTPRODIN"].ToString();
                LogoGnTotSt.ACTOTHERIN = reader["ACTOTHERIN"].ToString();
                LogoGnTotSt.ACTSORDER = reader["ACTSORDER"].ToString();
                LogoGnTotSt.SHIPPED = reader["SHIPPED"].ToString();
                LogoGnTotSt.ACTWASTE = reader["ACTWASTE"].ToString();
                LogoGnTotSt.ACTOTHEROUT = reader["ACTOTHEROUT"].ToString();
                LogoGnTotSt.TRANSFERRED = reader["TRANSFERRED"].ToString();
                LogoGnTotSt.AVGVALUE = reader["AVGVALUE"].ToString();
                LogoGnTotSt.AVGCURRVAL = reader["AVGCURRVAL"].ToString();
                LogoGnTotSt.PURAMNT = reader["PURAMNT"].ToString();
                LogoGnTotSt.PURCASH = reader["PURCASH"].ToString();
                LogoGnTotSt.PURCURR = reader["PURCURR"].ToString();
                LogoGnTotSt.SALAMNT = reader["SALAMNT"].ToString();
                LogoGnTotSt.SALCASH = reader["SALCASH"].ToString();
                LogoGnTotSt.SALCURR = reader["SALCURR"].ToString();
                LogoGnTotSt.LASTTRDATE = reader["LASTTRDATE"].ToString();
                LogoGnTotSt.ONHAND = reader["ONHAND"].ToString();
                LogoGnTotSt.ACTWHOUSEIN = reader["ACTWHOUSEIN"].ToString();
                LogoGnTotSt.ACTWHOUSEOUT = reader["ACTWHOUSEOUT"].ToString();
                LogoGnTotSt.COUNTADD = reader["COUNTADD"].ToString();
                LogoGnTotSt.COUNTDEC = reader["COUNTDEC"].ToString();
                LogoGnTotSt.DISTRESERVED = reader["DISTRESERVED"].ToString();
                LogoGnTotSt.ONVEHICLE = reader["ONVEHICLE"].ToString();
                LogoGnTotSt.VARIANTREF = reader["VARIANTREF"].ToString();

                // The reader is closed on both branches before returning, so the shared connection
                // is free for the next command.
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
        /// Inserts the current static fields as a new row and returns false after logging when
        /// ExecuteSql does not answer "OK".
        /// </summary>
        public static bool SaveInfo()
        {
            string sTsql = "INSERT INTO " + LogoGnTotSt.TableName;
            sTsql = sTsql + "(LOGICALREF,STOCKREF,INVENNO,PLNPRODIN,PLNPRODOUT,PLNOTHERIN,PLNOTHEROUT,PLNWHOUSEIN,PLNWHOUSEOUT,TEMPIN,TEMPOUT,RESERVED,ACTPORDER,RECEIVED,ACTPRODIN,ACTOTHERIN,ACTSORDER,SHIPPED,ACTWASTE,ACTOTHEROUT,TRANSFERRED,AVGVALUE,AVGCURRVAL,PURAMNT,PURCASH,PURCURR,SALAMNT,SALCASH,SALCURR,LASTTRDATE,ONHAND,ACTWHOUSEIN,ACTWHOUSEOUT,COUNTADD,COUNTDEC,DISTRESERVED,ONVEHICLE,VARIANTREF)";
            sTsql = sTsql + " VALUES(";
            // The new key comes from GetMaxRecordNo and is kept in Idd. Any value already in
            // LOGICALREF is not written, so Idd is the key of the saved row afterwards.
            LogoGnTotSt.Idd = TcpServerX.glblDbMsSQL.GetMaxRecordNo("LOGICALREF", LogoGnTotSt.TableName, 0).ToString();
            // Every value is written as a quoted string literal, matching the VARCHAR columns that
            // CreateTable declares.
            sTsql = sTsql + "'" + LogoGnTotSt.Idd + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.STOCKREF + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.INVENNO + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNPRODIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNPRODOUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNOTHERIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNOTHEROUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNWHOUSEIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PLNWHOUSEOUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.TEMPIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.TEMPOUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.RESERVED + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTPORDER + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.RECEIVED + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTPRODIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTOTHERIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTSORDER + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.SHIPPED + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTWASTE + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTOTHEROUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.TRANSFERRED + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.AVGVALUE + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.AVGCURRVAL + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PURAMNT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PURCASH + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.PURCURR + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.SALAMNT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.SALCASH + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.SALCURR + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.LASTTRDATE + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ONHAND + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTWHOUSEIN + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ACTWHOUSEOUT + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.COUNTADD + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.COUNTDEC + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.DISTRESERVED + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.ONVEHICLE + "'" + ",";
            sTsql = sTsql + "'" + LogoGnTotSt.VARIANTREF + "'";
            sTsql = sTsql + ");";

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-INS-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes all static fields back to the row whose LOGICALREF equals Idd. Idd must name the
        /// target row: a row loaded by GetInfo sets LOGICALREF but not Idd.
        /// </summary>
        public static bool UpdateInfo()
        {
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            // LOGICALREF is itself in the SET list, so a changed LOGICALREF field renames the key
            // of the updated row.
            sTsql = sTsql + "LOGICALREF ='" + LogoGnTotSt.LOGICALREF + "'" + ",";
            sTsql = sTsql + "STOCKREF ='" + LogoGnTotSt.STOCKREF + "'" + ",";
            sTsql = sTsql + "INVENNO ='" + LogoGnTotSt.INVENNO + "'" + ",";
            sTsql = sTsql + "PLNPRODIN ='" + LogoGnTotSt.PLNPRODIN + "'" + ",";
            sTsql = sTsql + "PLNPRODOUT ='" + LogoGnTotSt.PLNPRODOUT + "'" + ",";
            sTsql = sTsql + "PLNOTHERIN ='" + LogoGnTotSt.PLNOTHERIN + "'" + ",";
            sTsql = sTsql + "PLNOTHEROUT ='" + LogoGnTotSt.PLNOTHEROUT + "'" + ",";
            sTsql = sTsql + "PLNWHOUSEIN ='" + LogoGnTotSt.PLNWHOUSEIN + "'" + ",";
            sTsql = sTsql + "PLNWHOUSEOUT ='" + LogoGnTotSt.PLNWHOUSEOUT + "'" + ",";
            sTsql = sTsql + "TEMPIN ='" + LogoGnTotSt.TEMPIN + "'" + ",";
            sTsql = sTsql + "TEMPOUT ='" + LogoGnTotSt.TEMPOUT + "'" + ",";
            sTsql = sTsql + "RESERVED ='" + LogoGnTotSt.RESERVED + "'" + ",";
            sTsql = sTsql + "ACTPORDER ='" + LogoGnTotSt.ACTPORDER + "'" + ",";
            sTsql = sTsql + "RECEIVED ='" + LogoGnTotSt.RECEIVED + "'" + ",";
            sTsql = sTsql + "ACTPRODIN ='" + LogoGnTotSt.ACTPRODIN + "'" + ",";
            sTsql = sTsql + "ACTOTHERIN ='" + LogoGnTotSt.ACTOTHERIN + "'" + ",";
            sTsql = sTsql + "ACTSORDER ='" + LogoGnTotSt.ACTSORDER + "'" + ",";
            sTsql = sTsql + "SHIPPED ='" + LogoGnTotSt.SHIPPED + "'" + ",";
            sTsql = sTsql + "ACTWASTE ='" + LogoGnTotSt.ACTWASTE + "'" + ",";
            sTsql = sTsql + "ACTOTHEROUT ='" + LogoGnTotSt.ACTOTHEROUT + "'" + ",";
            sTsql = sTsql + "TRANSFERRED ='" + LogoGnTotSt.TRANSFERRED + "'" + ",";
            sTsql = sTsql + "AVGVALUE ='" + LogoGnTotSt.AVGVALUE + "'" + ",";
            sTsql = sTsql + "AVGCURRVAL ='" + LogoGnTotSt.AVGCURRVAL + "'" + ",";
            sTsql = sTsql + "PURAMNT ='" + LogoGnTotSt.PURAMNT + "'" + ",";
            sTsql = sTsql + "PURCASH ='" + LogoGnTotSt.PURCASH + "'" + ",";
            sTsql = sTsql + "PURCURR ='" + LogoGnTotSt.PURCURR + "'" + ",";
            sTsql = sTsql + "SALAMNT ='" + LogoGnTotSt.SALAMNT + "'" + ",";
            sTsql = sTsql + "SALCASH ='" + LogoGnTotSt.SALCASH + "'" + ",";
            sTsql = sTsql + "SALCURR ='" + LogoGnTotSt.SALCURR + "'" + ",";
            sTsql = sTsql + "LASTTRDATE ='" + LogoGnTotSt.LASTTRDATE + "'" + ",";
            sTsql = sTsql + "ONHAND ='" + LogoGnTotSt.ONHAND + "'" + ",";
            sTsql = sTsql + "ACTWHOUSEIN ='" + LogoGnTotSt.ACTWHOUSEIN + "'" + ",";
            sTsql = sTsql + "ACTWHOUSEOUT ='" + LogoGnTotSt.ACTWHOUSEOUT + "'" + ",";
            sTsql = sTsql + "COUNTADD ='" + LogoGnTotSt.COUNTADD + "'" + ",";
            sTsql = sTsql + "COUNTDEC ='" + LogoGnTotSt.COUNTDEC + "'" + ",";
            sTsql = sTsql + "DISTRESERVED ='" + LogoGnTotSt.DISTRESERVED + "'" + ",";
            sTsql = sTsql + "ONVEHICLE ='" + LogoGnTotSt.ONVEHICLE + "'" + ",";
            sTsql = sTsql + "VARIANTREF ='" + LogoGnTotSt.VARIANTREF + "'";
            sTsql = sTsql + " WHERE LOGICALREF='" + LogoGnTotSt.Idd + "'";

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Idd is placed in the WHERE clause without quotes, so it must be numeric text.
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            string sTsql = "DELETE FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE LOGICALREF =" + Idd + "";

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA DEL-1] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills only the fields an invoice line affects; all other fields keep their current
        /// values, so call ClearInfo first when building a fresh row.
        /// </summary>
        public static void LoadInfoForFatura(string ambarNo)
        {
            LogoGnTotSt.INVENNO = ambarNo;
            LogoGnTotSt.STOCKREF = LogoFaturaSatir.STOCKREF;
            LogoGnTotSt.SALAMNT = LogoFaturaSatir.AMOUNT;
            LogoGnTotSt.SALCASH = LogoFaturaSatir.TOTAL;
            // SALCASH and SALCURR both take the line TOTAL.
            LogoGnTotSt.SALCURR = LogoFaturaSatir.TOTAL;
            LogoGnTotSt.LASTTRDATE = TcpServerX.LogoFisToplam.DATE_;
            // On-hand drops by the sold amount. AMOUNT "5" gives ONHAND "-5".
            LogoGnTotSt.ONHAND = "-" + LogoFaturaSatir.AMOUNT;
        }

        /// <summary>
        /// Prepares the per-stock total row, marked by INVENNO "-1". CheckIfExistsForTotal and
        /// UpdateAmbarToplami select on that same marker. The zeros give the later additive updates
        /// a starting point.
        /// </summary>
        public static void LoadInfoForXXXX()
        {
            LogoGnTotSt.INVENNO = "-1";
            LogoGnTotSt.STOCKREF = LogoFaturaSatir.STOCKREF;
            LogoGnTotSt.SALAMNT = "0";
            LogoGnTotSt.SALCASH = "0";
            LogoGnTotSt.SALCURR = "0";
            LogoGnTotSt.LASTTRDATE = "1900-01-01";
            LogoGnTotSt.ONHAND = "0";
        }

        /// <summary>
        /// Reports only whether at least one row exists for this warehouse number and stock
        /// reference. No fields are loaded.
        /// </summary>
        public static bool CheckIfExists(string invenNo, string stokId)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = @invenNo";
            sTsql = sTsql + " AND STOCKREF = @stokId";

            System.Data.SqlClient.SqlDataReader reader = null;
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@invenNo", invenNo ?? "");
            komut.Parameters.AddWithValue("@stokId", stokId ?? "");
            reader = komut.ExecuteReader();
            if (reader.Read() == true)
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return true;
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return false;
            }
        }

        /// <summary>
        /// Looks for the total row of a stock. It uses the same INVENNO -1 marker that
        /// LoadInfoForXXXX writes.
        /// </summary>
        public static bool CheckIfExistsForTotal(string stokId)
        {
            string sTsql = "";

            sTsql = "SELECT * FROM " + LogoGnTotSt.TableName;
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = -1";
            sTsql = sTsql + " AND STOCKREF = @stokId";

            System.Data.SqlClient.SqlDataReader reader = null;
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sTsql, TcpServerX.glblDbMsSQL.conDbFirm);
            komut.Parameters.AddWithValue("@stokId", stokId ?? "");
            reader = komut.ExecuteReader();
            if (reader.Read() == true)
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return true;
            }
            else
            {
                TcpServerX.glblDbMsSQL.CloseReader(reader);
                return false;
            }
        }

        /// <summary>
        /// Adds to the running totals of one warehouse/stock row inside the SQL itself. Each call
        /// accumulates rather than replaces, so running the same line twice counts it twice.
        /// </summary>
        public static bool UpdateStokToplami(string invenNo, string stokId, string tarih, string adet, string adet2, string toplamSatirTutari, string toplamSatirTutariII)
        {
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            // adet, adet2 and both amounts are spliced unquoted as numeric literals, so they must
            // be numeric text that SQL can read. An empty value leaves a broken expression.
            sTsql = sTsql + " SALAMNT = SALAMNT + " + adet + ",";
            sTsql = sTsql + " SALCASH = SALCASH + " + toplamSatirTutari + ",";
            sTsql = sTsql + " SALCURR = SALCURR + " + toplamSatirTutariII + ",";
            // Only the date is quoted. It replaces the last transaction date instead of adding to
            // it.
            sTsql = sTsql + " LASTTRDATE = '" + tarih + "',";
            // ONHAND moves by adet2, which is separate from adet so the sign can differ. With
            // SALAMNT 10, ONHAND 7, adet "3" and adet2 "-3", the row becomes SALAMNT 13, ONHAND 4.
            sTsql = sTsql + " ONHAND = ONHAND + " + adet2 + "";
            sTsql = sTsql + " WHERE 1=1";
            // invenNo and stokId are also unquoted and must be numeric text. If no row matches,
            // nothing changes and the call still returns true when ExecuteSql answers "OK".
            sTsql = sTsql + " AND INVENNO = " + invenNo ;
            sTsql = sTsql + " AND STOCKREF = " + stokId;

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql);
            if (!hata.Equals("OK"))
            {
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-10] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same accumulation as UpdateStokToplami, applied to the per-stock total row (INVENNO -1)
        /// instead of one warehouse's row.
        /// </summary>
        public static bool UpdateAmbarToplami(string stokId, string tarih, string adet, string adet2, string toplamSatirTutari, string toplamSatirTutariII)
        {
            string sTsql = "UPDATE " + LogoGnTotSt.TableName + " SET ";
            sTsql = sTsql + "SALAMNT = SALAMNT + " + adet + ",";
            sTsql = sTsql + "SALCASH = SALCASH + " + toplamSatirTutari + ",";
            sTsql = sTsql + "SALCURR = SALCURR + " + toplamSatirTutariII + ",";
            sTsql = sTsql + "LASTTRDATE = '" + tarih + "',";
            sTsql = sTsql + "ONHAND = ONHAND + " + adet2 + "";
            sTsql = sTsql + " WHERE 1=1";
            sTsql = sTsql + " AND INVENNO = -1"  ;
            sTsql = sTsql + " AND STOCKREF = " + stokId;

            string hata = TcpServerX.glblDbMsSQL.ExecuteSql(0, sTsql);
            if (!hata.Equals("OK"))
            {
                // This method shares the UPD-10 tag with UpdateStokToplami, so the logged SQL is
                // what tells the two apart.
                LogoGnTotSt.ERROR_HOLDER = "[HATA LogoGnTotSt-UPD-10] : " + hata + " SQL : " + sTsql;
                Agency.GlblFuncs.SaveToErrorLog(LogoGnTotSt.ERROR_HOLDER);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Resets every field to "0", except LASTTRDATE, which gets a fixed date text. GetInfo
        /// depends on this to define what a miss leaves behind.
        /// </summary>
        public static void ClearInfo()
        {
            LogoGnTotSt.LOGICALREF = "0";
            LogoGnTotSt.STOCKREF = "0";
            LogoGnTotSt.INVENNO = "0";
            LogoGnTotSt.PLNPRODIN = "0";
            LogoGnTotSt.PLNPRODOUT = "0";
            LogoGnTotSt.PLNOTHERIN = "0";
            LogoGnTotSt.PLNOTHEROUT = "0";
            LogoGnTotSt.PLNWHOUSEIN = "0";
            LogoGnTotSt.PLNWHOUSEOUT = "0";
            LogoGnTotSt.TEMPIN = "0";
            LogoGnTotSt.TEMPOUT = "0";
            LogoGnTotSt.RESERVED = "0";
            LogoGnTotSt.ACTPORDER = "0";
            LogoGnTotSt.RECEIVED = "0";
            LogoGnTotSt.ACTPRODIN = "0";
            LogoGnTotSt.ACTOTHERIN = "0";
            LogoGnTotSt.ACTSORDER = "0";
            LogoGnTotSt.SHIPPED = "0";
            LogoGnTotSt.ACTWASTE = "0";
            LogoGnTotSt.ACTOTHEROUT = "0";
            LogoGnTotSt.TRANSFERRED = "0";
            LogoGnTotSt.AVGVALUE = "0";
            LogoGnTotSt.AVGCURRVAL = "0";
            LogoGnTotSt.PURAMNT = "0";
            LogoGnTotSt.PURCASH = "0";
            LogoGnTotSt.PURCURR = "0";
            LogoGnTotSt.SALAMNT = "0";
            LogoGnTotSt.SALCASH = "0";
            LogoGnTotSt.SALCURR = "0";
            LogoGnTotSt.LASTTRDATE = "20110110";
            LogoGnTotSt.ONHAND = "0";
            LogoGnTotSt.ACTWHOUSEIN = "0";
            LogoGnTotSt.ACTWHOUSEOUT = "0";
            LogoGnTotSt.COUNTADD = "0";
            LogoGnTotSt.COUNTDEC = "0";
            LogoGnTotSt.DISTRESERVED = "0";
            LogoGnTotSt.ONVEHICLE = "0";
            LogoGnTotSt.VARIANTREF = "0";
        }

        /// <summary>
        /// Returns the CREATE TABLE text without running it; the caller decides where to execute
        /// it.
        /// </summary>
        public static string CreateTable()
        {
            string sTsql = "";
            sTsql = sTsql + "CREATE TABLE " + LogoGnTotSt.TableName + " (";
            // Idd is a separate integer primary key column, distinct from LOGICALREF, which the
            // other methods use as the row key.
            sTsql = sTsql + "Idd  integer NOT NULL,";
            // Every data column is VARCHAR(255), so numeric totals are stored as text.
            sTsql = sTsql + "LOGICALREF VARCHAR(255),";
            sTsql = sTsql + "STOCKREF VARCHAR(255),";
            sTsql = sTsql + "INVENNO VARCHAR(255),";
            sTsql = sTsql + "PLNPRODIN VARCHAR(255),";
            sTsql = sTsql + "PLNPRODOUT VARCHAR(255),";
            sTsql = sTsql + "PLNOTHERIN VARCHAR(255),";
            sTsql = sTsql + "PLNOTHEROUT VARCHAR(255),";
            sTsql = sTsql + "PLNWHOUSEIN VARCHAR(255),";
            sTsql = sTsql + "PLNWHOUSEOUT VARCHAR(255),";
            sTsql = sTsql + "TEMPIN VARCHAR(255),";
            sTsql = sTsql + "TEMPOUT VARCHAR(255),";
            sTsql = sTsql + "RESERVED VARCHAR(255),";
            sTsql = sTsql + "ACTPORDER VARCHAR(255),";
            sTsql = sTsql + "RECEIVED VARCHAR(255),";
            sTsql = sTsql + "ACTPRODIN VARCHAR(255),";
            sTsql = sTsql + "ACTOTHERIN VARCHAR(255),";
            sTsql = sTsql + "ACTSORDER VARCHAR(255),";
            sTsql = sTsql + "SHIPPED VARCHAR(255),";
            sTsql = sTsql + "ACTWASTE VARCHAR(255),";
            sTsql = sTsql + "ACTOTHEROUT VARCHAR(255),";
            sTsql = sTsql + "TRANSFERRED VARCHAR(255),";
            sTsql = sTsql + "AVGVALUE VARCHAR(255),";
            sTsql = sTsql + "AVGCURRVAL VARCHAR(255),";
            sTsql = sTsql + "PURAMNT VARCHAR(255),";
            sTsql = sTsql + "PURCASH VARCHAR(255),";
            sTsql = sTsql + "PURCURR VARCHAR(255),";
            sTsql = sTsql + "SALAMNT VARCHAR(255),";
            sTsql = sTsql + "SALCASH VARCHAR(255),";
            sTsql = sTsql + "SALCURR VARCHAR(255),";
            sTsql = sTsql + "LASTTRDATE VARCHAR(255),";
            sTsql = sTsql + "ONHAND VARCHAR(255),";
            sTsql = sTsql + "ACTWHOUSEIN VARCHAR(255),";
            sTsql = sTsql + "ACTWHOUSEOUT VARCHAR(255),";
            sTsql = sTsql + "COUNTADD VARCHAR(255),";
            sTsql = sTsql + "COUNTDEC VARCHAR(255),";
            sTsql = sTsql + "DISTRESERVED VARCHAR(255),";
            sTsql = sTsql + "ONVEHICLE VARCHAR(255),";
            sTsql = sTsql + "VARIANTREF VARCHAR(255),";
            sTsql = sTsql + "CONSTRAINT NDX_LOGOGNTOTST_IDD PRIMARY KEY (Idd) )";
            return sTsql;
        }

    }
}
