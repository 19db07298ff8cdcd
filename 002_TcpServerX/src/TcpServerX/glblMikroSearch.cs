/*
 * Builds SQL text from the shared `Agency.SearchHolder` state and runs it on
 * `glblDbMsSQL.conDbFirm`. It returns the rows as one delimited string and also copies them into
 * the `Results` grid. Callers set the query or view name and the filters beforehand; each filter
 * is used and then cleared. Failures are not thrown but stored in `ERROR_HOLDER`.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using QnSyDBase;

namespace TcpServerX
{
    internal class glblMikroSearch
    {
        public static string GetInfo()
        {
            // Cleared first so the caller can tell whether this call failed.
            Agency.SearchHolder.ERROR_HOLDER = "";
            string _Res = "";
            string sqlStr = "";
            
            if (Agency.SearchHolder.SqlString.Length > 0)
            {
                sqlStr = Agency.SearchHolder.SqlString;
            }
            else
            {

                // `WHERE 1=1` lets filters be appended as given, so each filter must begin with
                // its own separator, e.g. " AND x=1".
                sqlStr = "SELECT TOP 200 * FROM " + Agency.SearchHolder.SqlViewName + " WHERE 1=1";
            }

            // A filter of one character or less is neither appended nor cleared.
            if (Agency.SearchHolder.FilterString.Length > 1)
            {
                sqlStr += Agency.SearchHolder.FilterString;
                Agency.SearchHolder.FilterString = "";
            }
            if (Agency.SearchHolder.FilterString2.Length > 1)
            {
                sqlStr += Agency.SearchHolder.FilterString2;
                Agency.SearchHolder.FilterString2 = "";
            }

            int IC = 0;

            SqlDataReader myReader = null;
            try
            {
                SqlCommand myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
                myReader = myCmd.ExecuteReader();

                Agency.SearchHolder.Results = null;
                // A new grid is made on every call and holds up to 200 rows and 200 columns.
                Agency.SearchHolder.Results = new string[200, 200];

                while (myReader.Read())
                {
                    for (int IK = 0; IK < myReader.FieldCount; IK++)
                    {
                        // Each value is followed by ';' and each row ends with '|', so two rows of
                        // two columns give "a;b;|c;d;|".
                        _Res = _Res + myReader[IK].ToString() + ";";
                        Agency.SearchHolder.Results[IC, IK] = myReader[IK].ToString();
                    }
                    _Res += "|";
                    IC++;
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                if (myReader != null)
                    myReader.Close();
                // `IC` gives the number of complete rows read before the failure.
                Agency.SearchHolder.ERROR_HOLDER = "HATA [I-B-16] : Kayıt Sayısı :" + IC + " " + ex.Message;
            }
            return _Res;
        }


    }

}
