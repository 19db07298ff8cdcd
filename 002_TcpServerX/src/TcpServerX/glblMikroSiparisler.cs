using System;
using System.Data.SqlClient;

namespace TcpServerX
{
    /// <summary>
    /// The hand-held's views of the received orders in the Mikro table SIPARISLER: the open orders
    /// of a period and the lines of one order.
    /// </summary>
    internal class glblMikroSiparisler
    {
        /// <summary>
        /// The open orders (lines not cancelled, not closed, not fully delivered) dated from
        /// startDt to endDt (dates in the users' culture, either side left out when empty), whose
        /// customer code starts with flt1 and title with flt2, one row per order in
        /// Agency.SearchHolder.Results: 0 customer code, 1 date, 2 order number (sip_evrakno_sira),
        /// 3 quantity, 4 amount, 5 customer title. An error's text goes to SearchHolder.ERROR_HOLDER.
        /// </summary>
        public static void GetSiparisList_Open(string startDt, string endDt, string flt1, string flt2)
        {
            Agency.SearchHolder.ERROR_HOLDER = "";
            Agency.SearchHolder.Results = new string[200, 200];
            string sqlStr = "SELECT TOP 200 S.sip_musteri_kod, S.sip_tarih, S.sip_evrakno_sira, SUM(S.sip_miktar) AS Miktar,";
            sqlStr += " SUM(S.sip_tutar) AS Tutar, MAX(C.cari_unvan1) AS Unvan";
            sqlStr += " FROM SIPARISLER AS S LEFT OUTER JOIN CARI_HESAPLAR AS C ON C.cari_kod = S.sip_musteri_kod";
            sqlStr += " WHERE S.sip_tip = 0 AND S.sip_iptal = 0 AND S.sip_kapat_fl = 0 AND S.sip_miktar > S.sip_teslim_miktar";
            if (startDt.Length > 0)
                sqlStr += " AND S.sip_tarih >= @startDt";
            if (endDt.Length > 0)
                sqlStr += " AND S.sip_tarih < @endDt";
            if (flt1.Length > 0)
                sqlStr += " AND S.sip_musteri_kod LIKE @flt1";
            if (flt2.Length > 0)
                sqlStr += " AND C.cari_unvan1 LIKE @flt2";
            sqlStr += " GROUP BY S.sip_evrakno_seri, S.sip_evrakno_sira, S.sip_musteri_kod, S.sip_tarih";
            sqlStr += " ORDER BY S.sip_tarih, S.sip_evrakno_sira";

            SqlDataReader myReader = null;
            try
            {
                SqlCommand myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
                if (startDt.Length > 0)
                    myCmd.Parameters.AddWithValue("@startDt", Convert.ToDateTime(startDt).Date);
                // the whole of the last day
                if (endDt.Length > 0)
                    myCmd.Parameters.AddWithValue("@endDt", Convert.ToDateTime(endDt).Date.AddDays(1));
                myCmd.Parameters.AddWithValue("@flt1", flt1.Replace("*", "") + "%");
                myCmd.Parameters.AddWithValue("@flt2", flt2.Replace("*", "") + "%");
                myReader = myCmd.ExecuteReader();
                for (int IC = 0; myReader.Read(); IC++)
                    for (int IK = 0; IK < myReader.FieldCount; IK++)
                        Agency.SearchHolder.Results[IC, IK] = myReader[IK].ToString();
                myReader.Close();
            }
            catch (Exception ex)
            {
                if (myReader != null)
                    myReader.Close();
                Agency.SearchHolder.ERROR_HOLDER = "HATA [K-F-26] : " + ex.Message + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Agency.SearchHolder.ERROR_HOLDER);
            }
        }

        /// <summary>
        /// The lines of order ficheNo (sip_evrakno_sira) of customer cariKod (any customer when
        /// empty), each as "sip_RECno;stock code;stock name;quantity;unit price;amount|": the
        /// record number is what UPDATE_SIPARIS_MIKTAR takes. "" when there is none; an error's
        /// text goes to Agency.SearchHolder.ERROR_HOLDER.
        /// </summary>
        public static string GetSiparisDetailInfo(string ficheNo, string cariKod)
        {
            Agency.SearchHolder.ERROR_HOLDER = "";
            string retStr = "";
            string sqlStr = "SELECT S.sip_RECno, S.sip_stok_kod, T.sto_isim, S.sip_miktar, S.sip_b_fiyat, S.sip_tutar";
            sqlStr += " FROM SIPARISLER AS S LEFT OUTER JOIN STOKLAR AS T ON T.sto_kod = S.sip_stok_kod";
            sqlStr += " WHERE S.sip_tip = 0 AND S.sip_iptal = 0 AND S.sip_evrakno_sira = @ficheNo";
            if (cariKod.Length > 0)
                sqlStr += " AND S.sip_musteri_kod = @cariKod";
            sqlStr += " ORDER BY S.sip_satirno";

            SqlDataReader myReader = null;
            try
            {
                SqlCommand myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
                myCmd.Parameters.AddWithValue("@ficheNo", ficheNo);
                myCmd.Parameters.AddWithValue("@cariKod", cariKod);
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    retStr += myReader["sip_RECno"] + ";" + myReader["sip_stok_kod"] + ";" + QnSy.glblFunc.Turkcele(myReader["sto_isim"].ToString());
                    retStr += ";" + myReader["sip_miktar"] + ";" + myReader["sip_b_fiyat"] + ";" + myReader["sip_tutar"] + "|";
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                if (myReader != null)
                    myReader.Close();
                Agency.SearchHolder.ERROR_HOLDER = "HATA [K-J-28] : " + ex.Message + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Agency.SearchHolder.ERROR_HOLDER);
            }
            return retStr;
        }
    }
}
