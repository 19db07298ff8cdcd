/*
 * Runs a customer search on the Logo view named in SearchHolder, appending its two raw filter
 * fragments once. It returns the rows both in SearchHolder.Results and as one delimited string.
 */
using System;
using System.Data.SqlClient;

namespace TcpServerX
{
    internal class glblLogoCari
    {
        /// <summary>
        /// The customers of SearchHolder.SqlViewName (the CLCARD table) that match its filters, in
        /// the columns the desktop picker shows: Results[row, 0] LOGICALREF, 2 CODE, 3 DEFINITION_,
        /// 9 DISCRATE, 10 PAYMENTREF. Returns the rows as "v1;v2;...;|".
        /// </summary>
        public static string GetOnlyCariList()
        {
            // TOP 200 keeps the rows within the 200 rows of Results, and the eleven columns fill
            // indexes 0 to 10 of each row.
            string sqlString = "SELECT TOP 200 LOGICALREF, CARDTYPE, CODE, DEFINITION_, ADDR1, ADDR2, CITY, COUNTRY, RECSTATUS, DISCRATE, PAYMENTREF";
            sqlString = sqlString + " FROM " + Agency.SearchHolder.SqlViewName + " WHERE 1=1";

            // A filter is used only when it is longer than one character. It is SQL text appended
            // after WHERE 1=1, so it has to begin with AND, and it is cleared after use so the
            // next search starts without it.
            if (Agency.SearchHolder.FilterString.Length > 1)
            {
                sqlString = sqlString + Agency.SearchHolder.FilterString;
                Agency.SearchHolder.FilterString = "";
            }

            if (Agency.SearchHolder.FilterString2.Length > 1)
            {
                sqlString = sqlString + Agency.SearchHolder.FilterString2;
                Agency.SearchHolder.FilterString2 = "";
            }

            string str = "";
            int iRow = 0;
            Agency.SearchHolder.ERROR_HOLDER = "";
            Agency.SearchHolder.Results = new string[200, 200];
            SqlDataReader reader = null;
            try
            {
                SqlCommand cmd = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    for (int count = 0; count < reader.FieldCount; count++)
                    {
                        // Every value ends with ";" and every row with "|". Two rows give
                        // "v;...;|v;...;|", and no rows give "".
                        str += reader[count].ToString() + ";";
                        Agency.SearchHolder.Results[iRow, count] = reader[count].ToString();
                    }
                    str += "|";
                    iRow++;
                }
            }
            catch (Exception ex)
            {
                // After an error, the string and Results keep the rows read before it.
                Agency.SearchHolder.ERROR_HOLDER = "[HATA LogoCari-LST-1] : " + ex.Message + " SQL : " + sqlString;
                Agency.GlblFuncs.SaveToErrorLog(Agency.SearchHolder.ERROR_HOLDER);
            }
            glblDbMsSQL.CloseReader(reader);
            return str;
        }
    }
}
