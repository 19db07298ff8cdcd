/*
 * Runs queries on the firm database connection and returns each row both as delimited text and in
 * the shared Agency.SearchHolder.Results grid. GetFirmAndDonemList joins periods to their firms,
 * while GetInfoList builds its query from SearchHolder settings and clears the filters it uses.
 * Both replace Results with a new 200 by 200 array first, so it holds only the latest query's
 * rows.
 */
using System.Data.SqlClient;


namespace TcpServerX
{
    internal class glblLogoFirm 
    {

        #region -- LOGO CUSTOM METHOD
        public static string GetFirmAndDonemList()
        {
            string SqlStr = "";
            SqlStr = "SELECT";
            SqlStr += " FD.FIRMNR, FD.NR, F.NAME, F.TITLE, FD.PERLOCALCTYPE, FD.LOGICALREF, FD.BEGDATE, FD.ENDDATE, FD.ACTIVE, FD.KEY1, FD.KEY2, FD.KEY3, FD.KEY4, FD.PERREPCURR";
            SqlStr += " FROM";
            SqlStr += " " + LogoFirmDonem.TableName + " AS FD, " + LogoFirm.TableName + " AS F";
            // The hint follows the second table, so in SQL Server it applies to F only.
            SqlStr += " WITH(NOLOCK)";
            SqlStr += " WHERE";
            SqlStr += " F.NR=FD.FIRMNR";
            // Grouping by every selected column collapses identical joined rows into one.
            SqlStr += " GROUP BY FD.NR, FD.FIRMNR, F.NAME, F.TITLE, FD.LOGICALREF, FD.BEGDATE, FD.ENDDATE, FD.ACTIVE, FD.KEY1, FD.KEY2, FD.KEY3, FD.KEY4, FD.PERLOCALCTYPE, FD.PERREPCURR";
            SqlStr += " ORDER BY FD.FIRMNR, FD.NR";

            SqlDataReader reader = null;
            SqlCommand cmd = new SqlCommand(SqlStr, glblDbMsSQL.conDbFirm);
            reader = cmd.ExecuteReader();
            string str = "";
            int iRow = 0;
            Agency.SearchHolder.Results = null;
            Agency.SearchHolder.Results = new string[200, 200];

            while (reader.Read())
            {
                for (int count = 0; count < reader.FieldCount; count++)
                {
                    // Each field ends with ';' and each row with '|', so two rows of two fields
                    // give 'a;b;|c;d;|'.
                    str += reader[count].ToString() + ";";
                    Agency.SearchHolder.Results[iRow, count] = reader[count].ToString();
                }
                str += "|";
                iRow++;
            }
            glblDbMsSQL.CloseReader(reader);

            return str;
        }
        #endregion

        public static string GetInfoList()
        {
            string sqlString = "";
            // A preset SqlString takes precedence; otherwise the view's first 200 rows are read,
            // and 'WHERE 1=1' lets the filter text be appended as further conditions.
            if (Agency.SearchHolder.SqlString.Length > 0)
            { sqlString = Agency.SearchHolder.SqlString; }
            else
            {
                sqlString = "SELECT TOP 200 * FROM " + Agency.SearchHolder.SqlViewName + " WHERE 1=1";
            }

            // A filter of one character or less is neither appended nor cleared.
            if (Agency.SearchHolder.FilterString.Length > 1)
            {
                sqlString = sqlString + Agency.SearchHolder.FilterString;
                // Cleared after use so the filter applies to this query only.
                Agency.SearchHolder.FilterString = "";
            }

            if (Agency.SearchHolder.FilterString2.Length > 1)
            {
                sqlString = sqlString + Agency.SearchHolder.FilterString2;
                Agency.SearchHolder.FilterString2 = "";
            }

            SqlDataReader reader = null;
            SqlCommand cmd = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
            reader = cmd.ExecuteReader();
            string str = "";
            int iRow = 0;
            Agency.SearchHolder.Results = null;
            Agency.SearchHolder.Results = new string[200, 200];

            try
            {
                while (reader.Read())
                {
                    for (int count = 0; count < reader.FieldCount; count++)
                    {
                        str += reader[count].ToString() + ";";
                        Agency.SearchHolder.Results[iRow, count] = reader[count].ToString();
                    }
                    str += "|";
                    iRow++;
                }
            }
            finally
            {
                // Closes the reader even when reading throws.
                glblDbMsSQL.CloseReader(reader);
            }

            return str;
        }
    }

    
}
