/*
 * Reads and writes rows of the norreria_Ilce table through glblDbMsSQL.conDbFirm, and fills
 * WinForms combo boxes and grid columns with the Adi values it finds. Each reading method first
 * calls ClearInfo, then copies every column of each row it reads into the Ilce fields, so callers
 * see the last row read. SaveInfo, UpdateInfo and the delete methods go the other way: they take
 * values from the Ilce fields or from arguments, build SQL text with quotes doubled by SqlText,
 * and run it through glblDbase.ExecuteSql. Any result other than "OK" is logged with the SQL text.
 * Small helpers split "id;name" combo items and select an entry by either part.
 */
using System;
using System.Security;
using QnSy;
using QnSyDBase;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace TcpServerX
{
   
    public partial class glblIlce
    {
		public glblIlce()
		{
			
		}

       /// <summary>
       /// Loads the district with the given Idd into the Ilce fields and returns "OK", or returns
       /// "YOK" when no row matches. A null Idd is sent as "". Only the first row is read if
       /// several share the Idd. A DBNull column turns into "" through ToString.
       /// </summary>
       public static string GetInfo(string Idd)
        {
            string sqlQry = "";
            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Idd=@Idd";
            ClearInfo();
            SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            dbCommand.Parameters.AddWithValue("@Idd", Idd ?? "");
            // Runs on the shared connection, so that connection must already be open when this is
            // called.
            dbReader = dbCommand.ExecuteReader();
            if (dbReader.Read())
            {

                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();

                dbReader.Close();
                return "OK";
            }
            else
            {
                dbReader.Close();
                return "YOK";
            }
        }

       /// <summary>
       /// Same lookup as GetInfo but keyed by the district name. If the same name exists under
       /// several provinces, the row the server returns first wins; use the overload that takes
       /// ilKodu to narrow it.
       /// </summary>
       public static string GetInfoByAdi(string infoAdi)
        {
            string sqlQry = "";
            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Adi = @Adi";
            ClearInfo();
            SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            dbCommand.Parameters.AddWithValue("@Adi", infoAdi ?? "");
            dbReader = dbCommand.ExecuteReader();
            if (dbReader.Read())
            {

                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();
		
                dbReader.Close();
                return "OK";
            }
            else
            {
                dbReader.Close();
                return "YOK";
            }
        }

       /// <summary>
       /// Matches both name and province code, so a name that repeats across provinces still
       /// resolves to one district. Returns "OK" or "YOK" like the other lookups, and both nulls
       /// are sent as "".
       /// </summary>
       public static string GetInfoByAdi(string infoAdi, string ilKodu)
       {
           string sqlQry = "";
           sqlQry = "SELECT * FROM norreria_Ilce";
           sqlQry = sqlQry + " WHERE Adi = @Adi";
           sqlQry = sqlQry + " AND IlId = @IlId";
           ClearInfo();
           SqlDataReader dbReader = null;
           SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
           dbCommand.Parameters.AddWithValue("@Adi", infoAdi ?? "");
           dbCommand.Parameters.AddWithValue("@IlId", ilKodu ?? "");
           dbReader = dbCommand.ExecuteReader();
           if (dbReader.Read())
           {

               Ilce.Idd = dbReader["Idd"].ToString();
               Ilce.UlkeId = dbReader["UlkeId"].ToString();
               Ilce.IlId = dbReader["IlId"].ToString();
               Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
               Ilce.Adi = dbReader["Adi"].ToString();
               Ilce.Goster = dbReader["Goster"].ToString();

               dbReader.Close();
               return "OK";
           }
           else
           {
               dbReader.Close();
               return "YOK";
           }
       }

       /// <summary>
       /// Derives a district code from the province code alone, without reading the database. For
       /// example, ilKodu "06" or "341" gives "97", while "07" gives "01". A null ilKodu throws at
       /// the first Equals call.
       /// </summary>
       public static string GetIlceKodu(string ilceAdi, string ilKodu)
        {
            string ilceKodu = "";
            if (ilKodu.Equals("06") || ilKodu.Equals("01") || ilKodu.Equals("03") || ilKodu.Equals("35")
                || ilKodu.Equals("16") || ilKodu.Equals("38") || ilKodu.Equals("341") || ilKodu.Equals("342"))
                ilceKodu = "97";
            else
                ilceKodu = "01";
            return ilceKodu;
        }

       /// <summary>
       /// Returns the stored IlceKodu for the name and province pair, or "96" when no row matches.
       /// On a match the Ilce fields also hold the whole row.
       /// </summary>
       public static string GetIlceKoduFromDb(string ilceAdi, string ilKodu)
        {
            string ilceKodu = "96";
            string sqlQry = "";

            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Adi = @Adi";
            sqlQry = sqlQry + " AND IlId = @IlId";
            ClearInfo();
            SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            dbCommand.Parameters.AddWithValue("@Adi", ilceAdi ?? "");
            dbCommand.Parameters.AddWithValue("@IlId", ilKodu ?? "");
            dbReader = dbCommand.ExecuteReader();

            if(dbReader.Read())
            {
                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();
                // Takes the code from the freshly filled field, so a DBNull IlceKodu returns ""
                // and not the "96" default.
                ilceKodu = Ilce.IlceKodu;
            }
            dbReader.Close();
            return ilceKodu;
        }


       /// <summary>
       /// Refills cmbInfo with the names of visible districts (Goster = 1), in the order the server
       /// returns them. An empty ilKodu lists every province's districts, and a null ilKodu throws
       /// at Length.
       /// </summary>
       public static void SetIlce(ref ComboBox cmbInfo, string ilKodu, bool flgAddEmtyString)
        {
            string sqlQry = "";
            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Goster = 1";


            // The filter clause and its parameter are added under the same test, so the @IlId
            // placeholder never appears without a value.
            if (ilKodu.Length > 0)
                sqlQry = sqlQry + " AND IlId = @IlId";

            ClearInfo();
            cmbInfo.Items.Clear();
            // With the flag set the blank entry takes index 0, so the later SelectedIndex = 0
            // picks the blank and not the first district.
            if (flgAddEmtyString)
                cmbInfo.Items.Add("");
            

            SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            if (ilKodu.Length > 0)
                dbCommand.Parameters.AddWithValue("@IlId", ilKodu);
            dbReader = dbCommand.ExecuteReader();
            while (dbReader.Read())
            {

                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();

                cmbInfo.Items.Add(Ilce.Adi);
            }

            // Setting SelectedIndex raises the combo's SelectedIndexChanged event. Any exception
            // from that is caught here and dropped, so the method still goes on to close the
            // reader.
            try
            {
                if (cmbInfo.Items.Count > 0)
                    cmbInfo.SelectedIndex = 0;
            }
            catch (Exception exx)
            {
                string strEx = exx.Message;

            }

            dbReader.Close();


        }

       /// <summary>
       /// Like SetIlce, but it always filters by province. An empty or null ilId matches only rows
       /// whose IlId is "", which usually leaves just the optional blank entry.
       /// </summary>
       public static void SetIlceFormIl(ref ComboBox cmbInfo, string ilId, bool flgAddEmtyString)
        {
            string sqlQry = "";
            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Goster = 1";


            sqlQry = sqlQry + " AND IlId = @IlId";

            ClearInfo();
            cmbInfo.Items.Clear();
            if (flgAddEmtyString)
                cmbInfo.Items.Add("");


            SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            dbCommand.Parameters.AddWithValue("@IlId", ilId ?? "");
            dbReader = dbCommand.ExecuteReader();
            while (dbReader.Read())
            {

                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();

                cmbInfo.Items.Add(Ilce.Adi);
            }

            try
            {
                if (cmbInfo.Items.Count > 0)
                    cmbInfo.SelectedIndex = 0;
            }
            catch (Exception exx)
            {
                string strEx = exx.Message;

            }

            dbReader.Close();


        }


       /// <summary>
       /// Appends visible district names to a grid combo column. Items are not cleared first, so a
       /// repeated call adds the names again.
       /// </summary>
       public static void SetIlceForGrid(ref DataGridViewComboBoxColumn cmbInfo, bool flgShowTL,
		bool flgAddEmtyString)
        {

            string sqlQry = "";
            sqlQry = "SELECT * FROM norreria_Ilce";
            sqlQry = sqlQry + " WHERE Goster = 1";

            ClearInfo();
            string strInfos = "";
		SqlDataReader dbReader = null;
            SqlCommand dbCommand = new SqlCommand(sqlQry, TcpServerX.glblDbMsSQL.conDbFirm);
            dbReader = dbCommand.ExecuteReader();
            while (dbReader.Read())
            {

                Ilce.Idd = dbReader["Idd"].ToString();
                Ilce.UlkeId = dbReader["UlkeId"].ToString();
                Ilce.IlId = dbReader["IlId"].ToString();
                Ilce.IlceKodu = dbReader["IlceKodu"].ToString();
                Ilce.Adi = dbReader["Adi"].ToString();
                Ilce.Goster = dbReader["Goster"].ToString();

                // When flgShowTL is false, the row with Idd "1" is left out of the column. Every
                // other row is added.
                if (!flgShowTL && Ilce.Idd.Equals("1"))
                {
                }
                else
                {
                    if (strInfos.Length > 0)
                        strInfos = strInfos + "," + Ilce.Adi;
                    else
                        strInfos = strInfos + Ilce.Adi;

                    cmbInfo.Items.Add(Ilce.Adi);

                }

            }

            dbReader.Close();


           
        }


        //****************************************************
        //GetInfoId From combo
        //****************************************************
       public static string GetInfoId(string infoIdveAdi)
        {
            // Expects an item text like "12;Name" and returns "12". An empty string gives "0",
            // text without ';' comes back whole, and null throws.
            if (infoIdveAdi.Length < 1)
                return "0";
            string[] strInfos = infoIdveAdi.Split(';');
            return strInfos[0];
        }

        //****************************************************
        //SetInfo from Id
        //****************************************************
       public static void SetInfoId(ref ComboBox cmbIlce, string infoId)
        {
            // Selects the first item whose text before the first ';' equals infoId. If none
            // matches, the current selection stays as it is.
            for (int i = 0; i < cmbIlce.Items.Count; i++)
            {
                string selectedInfo = cmbIlce.Items[i].ToString();
                string[] strInfo = selectedInfo.Split(';');
                if (strInfo[0].Equals(infoId))
                {
                    cmbIlce.SelectedIndex = i;
                    return;
                }
            }
        }

       public static void SetInfoAdi(ref ComboBox cmbIlce, string infoAdi)
        {
            for (int i = 0; i < cmbIlce.Items.Count; i++)
            {
                string selectedInfo = cmbIlce.Items[i].ToString();
                string[] strInfo = selectedInfo.Split(';');
                // Compares the part after the last ';', or the whole item when it has none.
                if (strInfo[strInfo.Length - 1].Equals(infoAdi))
                {
                    cmbIlce.SelectedIndex = i;
                    return;
                }
            }
        }

       /// <summary>
       /// Returns the text between the first and second ';', e.g. "12;Name" gives "Name". Text
       /// without a ';' throws IndexOutOfRangeException, and null throws as well.
       /// </summary>
       public static string GetInfoAdi(string infoIdveAdi)
        {
            string[] strInfos = infoIdveAdi.Split(';');
            return strInfos[1];
        }
        //*******************
        //DB Save Function
        //*******************
       public static bool SaveInfo()
        {
            string sqlQry = "INSERT INTO norreria_Ilce";
            sqlQry = sqlQry + "(Idd,UlkeId,IlId,IlceKodu,Adi,Goster)";
            sqlQry = sqlQry + " VALUES(";

            // Overwrites any Idd the caller set with the value GetMaxIdd returns for the Idd
            // column, so after the call Ilce.Idd holds the key that was used.
            Ilce.Idd = glblDbase.GetMaxIdd("norreria_Ilce", "Idd").ToString();
            // Each value is wrapped in single quotes, with embedded quotes doubled by SqlText. For
            // example, a'b becomes 'a''b'.
            sqlQry = sqlQry + "'" + SqlText(Ilce.Idd) + "',";
            sqlQry = sqlQry + "'" + SqlText(Ilce.UlkeId) + "',";
            sqlQry = sqlQry + "'" + SqlText(Ilce.IlId) + "',";
            sqlQry = sqlQry + "'" + SqlText(Ilce.IlceKodu) + "',";
            sqlQry = sqlQry + "'" + SqlText(Ilce.Adi) + "',";
            sqlQry = sqlQry + "'" + SqlText(Ilce.Goster) + "'";
            sqlQry = sqlQry + ");";


            string retVal = glblDbase.ExecuteSql(sqlQry);
            if (!retVal.Equals("OK"))
            {
                Ilce.ERROR_HOLDER = "[HATA Il-INS-1] : " + retVal + " SQL : " + sqlQry;
                Agency.GlblFuncs.SaveToErrorLog(Ilce.ERROR_HOLDER);


                return false;
            }

            return true;

        }
        //*******************
        //DB Update Function
        //*******************
       public static bool UpdateInfo()
        {
            string sqlQry = "UPDATE norreria_Ilce SET ";
            sqlQry = sqlQry + "UlkeId ='" + SqlText(Ilce.UlkeId) + "',";
            sqlQry = sqlQry + "IlId ='" + SqlText(Ilce.IlId) + "',";
            sqlQry = sqlQry + "IlceKodu ='" + SqlText(Ilce.IlceKodu) + "',";
            sqlQry = sqlQry + "Adi ='" + SqlText(Ilce.Adi) + "',";
            sqlQry = sqlQry + "Goster ='" + SqlText(Ilce.Goster) + "'";

            sqlQry = sqlQry + " WHERE Idd='" + SqlText(Ilce.Idd) + "'";

            string retVal = glblDbase.ExecuteSql(sqlQry);
            if (!retVal.Equals("OK"))
            {
                Ilce.ERROR_HOLDER = "[HATA Il-UPD-1] : " + retVal + " SQL : " + sqlQry;
                Agency.GlblFuncs.SaveToErrorLog(Ilce.ERROR_HOLDER);


                return false;
            }
            return true;

        }
        //*******************
        //DB Delete Function
        //*******************
       public static bool DeleteInfo(string Idd)
        {
            string strQry = "DELETE FROM norreria_Ilce";
            strQry = strQry + " WHERE Idd ='" + SqlText(Idd) + "'";
            string retVal = glblDbase.ExecuteSql(strQry);

            if (!retVal.Equals("OK"))
            {
                Ilce.ERROR_HOLDER = "[HATA DEL-1] : " + retVal + " SQL : " + strQry;
                Agency.GlblFuncs.SaveToErrorLog(Ilce.ERROR_HOLDER);


                return false;
            }
            return true;
        }

       /// <summary>
       /// Deletes every row with that exact name, across all provinces, since the condition checks
       /// only Adi.
       /// </summary>
       public static bool DeleteInfoByAdi(string infoAdi)
        {
            string strQry = "DELETE FROM norreria_Ilce";
            strQry = strQry + " WHERE Adi = '" + SqlText(infoAdi) + "'";
		string retVal = glblDbase.ExecuteSql(strQry);
            if (!retVal.Equals("OK"))
            {
                Ilce.ERROR_HOLDER = "[HATA DEL-2] : " + retVal + " SQL : " + strQry;
                Agency.GlblFuncs.SaveToErrorLog(Ilce.ERROR_HOLDER);


                return false;
            }
            return true;
        }

       /// <summary>
       /// Resets only Adi and Goster. Idd, UlkeId, IlId and IlceKodu keep whatever the last read or
       /// assignment left in them.
       /// </summary>
       public static void ClearInfo()
       {
           Ilce.Adi = "";
           Ilce.Goster = "";
       }

       /// <summary>
       /// The CREATE text of the district table the reads and writes above use. IlId holds the
       /// province code (Il.IlKodu), Goster "1"/"0". Districts are entered with frmIlce.
       /// </summary>
       public static string CreateTable()
       {
           string sqlQry = "";
           sqlQry += "CREATE TABLE norreria_Ilce (";
           // Iddx is the identity primary key. Idd, which every method here uses to find rows, has
           // no unique constraint of its own.
           sqlQry += "Iddx INTEGER IDENTITY NOT NULL,";
           sqlQry += "Idd INTEGER NOT NULL,";
           sqlQry += "UlkeId VARCHAR(30),";
           sqlQry += "IlId VARCHAR(30),";
           sqlQry += "IlceKodu VARCHAR(30),";
           sqlQry += "Adi VARCHAR(255) NOT NULL,";
           sqlQry += "Goster VARCHAR(10),";
           sqlQry += "CONSTRAINT NDX_Ilce PRIMARY KEY (Iddx)";
           sqlQry += ");";
           return sqlQry;
       }

       /// <summary>
       /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null value
       /// is returned as null, which the concatenation then adds as empty text, giving ''.
       /// </summary>
       private static string SqlText(string value)
       {
           return value == null ? value : value.Replace("'", "''");
       }

    }
}
