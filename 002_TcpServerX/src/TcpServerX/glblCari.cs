/*
 * Looks up one customer row in the firm database by any mix of record number, code and title,
 * sending the values as SQL parameters, and leaves the result in the static Cari fields.
 */
using System;
using System.Data.SqlClient;

namespace TcpServerX
{
    internal class glblCari
    {
        /// <summary>
        /// Reads the first customer that matches the given record number, code and title (each
        /// left out when empty) into Cari. False when none matches, or on an error, whose text is
        /// then in Cari.ERROR_HOLDER.
        /// </summary>
        public static bool GetInfo(string recNo, string cariKodu, string cariUnvan)
        {
            // WHERE 1=1 lets every filter start with AND. With all three arguments empty, no
            // filter is added and the first row of the table is returned. None of the arguments
            // may be null, since their Length is read.
            string sqlStr = "SELECT * FROM " + Cari.TableName + " WHERE 1=1";
            if (recNo.Length > 0)
                sqlStr += " AND " + Cari.PrimaryCol + " = @recNo";
            if (cariKodu.Length > 0)
                sqlStr += " AND cari_kod = @cariKodu";
            if (cariUnvan.Length > 0)
                sqlStr += " AND cari_unvan1 = @cariUnvan";
            // Cleared first, so a miss or an error leaves empty fields rather than the last
            // customer.
            Cari.cari_RECno = Cari.cari_kod = Cari.cari_unvan1 = Cari.cari_unvan2 = "";
            Cari.ERROR_HOLDER = "";

            SqlDataReader myReader = null;
            try
            {
                SqlCommand myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
                // All three parameters are always added; those whose filter was left out are
                // simply not referenced by the SQL.
                myCmd.Parameters.AddWithValue("@recNo", recNo);
                myCmd.Parameters.AddWithValue("@cariKodu", cariKodu);
                myCmd.Parameters.AddWithValue("@cariUnvan", cariUnvan);
                myReader = myCmd.ExecuteReader();
                bool found = myReader.Read();
                if (found)
                {
                    Cari.cari_RECno = myReader["cari_RECno"].ToString();
                    Cari.cari_kod = myReader["cari_kod"].ToString();
                    Cari.cari_unvan1 = myReader["cari_unvan1"].ToString();
                    Cari.cari_unvan2 = myReader["cari_unvan2"].ToString();
                }
                myReader.Close();
                return found;
            }
            catch (Exception ex)
            {
                if (myReader != null)
                    myReader.Close();
                Cari.ERROR_HOLDER = "HATA [Cari-GET-1] : " + ex.Message + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Cari.ERROR_HOLDER);
                return false;
            }
        }
    }
}
