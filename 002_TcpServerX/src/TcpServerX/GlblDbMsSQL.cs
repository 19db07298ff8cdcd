/*
 * Holds the process-wide SQL Server connections and the helpers the rest of the program runs
 * queries through. A connect method has to run first. It builds an integrated-security connection
 * string from PropX.DataSourceIpOrName, opens a new connection and stores it in the static
 * conDbMain or conDbFirm. It reports failure as false or as an error string instead of throwing.
 * Every query helper then picks its connection by DbNo at call time: 1 means conDbMain and any
 * other value means conDbFirm, so a later connect call redirects all of them. The lookup helpers
 * have no catch, so a failing query throws to the caller.
 */
namespace TcpServerX
{
    using Agency;
    using QnSy;
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal struct DbMsSQL
    {
        /// <summary>
        /// Last error text from a failed main-database connect, with its error code in front.
        /// ConnectToTheDbMainDatabase writes it and nothing here clears it, so the message is still
        /// there after a later successful connect.
        /// </summary>
        public static string ERROR_HOLDER = "";
    }

    internal class glblDbMsSQL
    {
        public static SqlConnection conDbGlobal;
        /// <summary>
        /// DbNo 1 uses conDbMain and every other DbNo uses conDbFirm. Each connect call replaces
        /// the object, and the helpers read the field when called.
        /// </summary>
        public static SqlConnection conDbMain;
        public static SqlConnection conDbFirm;

        public static bool ConnectToTheDbMainDatabase()
        {
            // The catalog is fixed. The server comes from PropX.DataSourceIpOrName, and SSPI
            // authenticates as the Windows account the process runs under.
            string connectionString = "Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=MikroDB_V12";
            string str2 = ConfigurationSettings.AppSettings["ConnString"];
            conDbMain = new SqlConnection(str2);
            // Open uses this built string, not the ConnString setting that the constructor
            // received.
            conDbMain.ConnectionString = connectionString;
            try
            {
                conDbMain.Open();
            }
            catch (Exception exception)
            {
                GlblFuncs.SaveToErrorLog("HATA [H-H-23] :" + exception.Message);
                DbMsSQL.ERROR_HOLDER = "HATA [H-H-23] :" + exception.Message;
                // Failure returns false instead of throwing. The message goes to ERROR_HOLDER and
                // to the error log.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns "OK" or the error text with its code in front, so callers compare against "OK".
        /// version picks the catalog: "10" gives SQL9000, "12" gives MikroDB_V12_ plus firmName,
        /// and "v14" (with the v) gives MikroDB_V14_ plus firmName. For example, firm "ABC" with
        /// version "12" gives Initial Catalog=MikroDB_V12_ABC.
        /// </summary>
        public static string ConnectToTheFirmDatabase(string firmName, string year, string version, string connectionStr)
        {
            string connectionString = "";
            if (version.Equals("10"))
            {
                connectionString = "Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=SQL9000;MultipleActiveResultSets=True";
            }
            else if (version.Equals("12"))
            {
                connectionString = "Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=MikroDB_V12_" + firmName;
            }
            else if (version.Equals("v14"))
            {
                connectionString = "Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=MikroDB_V14_" + firmName;
            }
            // A non-empty connectionStr overrides whatever version chose, and it must not be null
            // because its Length is read. If no version matches and connectionStr is empty, the
            // string stays empty, Open fails and the error text is returned.
            if (connectionStr.Length > 0)
            {
                connectionString = connectionStr;
            }
            string str2 = ConfigurationSettings.AppSettings["ConnString"];
            conDbFirm = new SqlConnection(str2);
            conDbFirm.ConnectionString = connectionString;
            try
            {
                conDbFirm.Open();
            }
            catch (Exception exception)
            {
                GlblFuncs.SaveToErrorLog("HATA [202] \n" + exception.Message);
                return ("HATA [202] \n" + exception.Message);
            }
            return "OK";
        }

        /// <summary>
        /// Works like the versioned overload, but the whole catalog name is given, e.g.
        /// "MikroDB_V14_ABC". It also replaces conDbFirm.
        /// </summary>
        public static string ConnectToTheFirmDatabase(string dbName)
        {
            string connectionString = "";
            connectionString = "Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=" + dbName;
            string str2 = ConfigurationSettings.AppSettings["ConnString"];
            conDbFirm = new SqlConnection(str2);
            conDbFirm.ConnectionString = connectionString;
            try
            {
                conDbFirm.Open();
            }
            catch (Exception exception)
            {
                GlblFuncs.SaveToErrorLog("HATA [202-8] : " + exception.Message);
                return ("HATA [202-8] : " + exception.Message);
            }
            return "OK";
        }

        /// <summary>
        /// Returns "OK" or the bare exception message with no prefix, so only an exact "OK" means
        /// the statement ran. A command given carries the statement's values as its parameters
        /// (AddParameter).
        /// </summary>
        public static string ExecuteSql(int DbNo, string sqql, SqlCommand command = null)
        {
            // A command built by the caller keeps its parameters; only its text and connection are
            // set here.
            if (command == null) command = new SqlCommand();
            command.CommandText = sqql;
            // Any DbNo other than 1, including 0 or 2, runs on the firm database.
            if (DbNo == 1)
            {
                command.Connection = conDbMain;
            }
            else
            {
                command.Connection = conDbFirm;
            }
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                GlblFuncs.SaveToErrorLog("HATA SQL-0-0-1 : " + exception.Message);
                return exception.Message;
            }
            return "OK";
        }

        /// <summary>
        /// Adds value to the command as its next parameter (@p0, @p1, ...) and returns that name, to
        /// stand in the statement where the value stood: null goes as "", "NULL" as NULL.
        /// </summary>
        public static string AddParameter(SqlCommand command, string value)
        {
            // The name comes from the current parameter count, so values have to be added in the
            // order their names appear in the statement. With two parameters already present, the
            // next name is @p2.
            string name = "@p" + command.Parameters.Count;
            command.Parameters.AddWithValue(name, value == "NULL" ? (object)DBNull.Value : value ?? "");
            return name;
        }

        public static bool CheckForTableGlobal(string tableName, int DbNo)
        {
            // sysobjects lists every kind of object, so a view or procedure with the same name
            // also counts as present.
            string sqql = "SELECT name FROM sysobjects WHERE name=@name";
            SqlCommand command = null;
            if (DbNo == 1)
            {
                command = new SqlCommand(sqql, conDbMain);
            }
            else
            {
                command = new SqlCommand(sqql, conDbFirm);
            }
            command.Parameters.AddWithValue("@name", (object)tableName ?? DBNull.Value);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                reader.Close();
                return true;
            }
            reader.Close();
            return false;
        }

        /// <summary>
        /// Returns false only when the table is missing and the user answers No. A creation error
        /// is shown in a message box and true is still returned, the same as when the table already
        /// exists.
        /// </summary>
        public static bool CheckToCreateTable(string tableName, string tableSql, int DbNo)
        {
            if (!CheckForTableGlobal(tableName, DbNo))
            {
                if (MessageBox.Show("Gerekli tablolar [" + tableName + "] bulunamadı. Tablo Yaratılsın mı?", "Tablo Eksik", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
                try
                {
                    SqlCommand command = null;
                    if (DbNo == 1)
                    {
                        command = new SqlCommand(tableSql, conDbMain);
                    }
                    else
                    {
                        command = new SqlCommand(tableSql, conDbFirm);
                    }
                    command.ExecuteNonQuery();
                    MessageBox.Show("Tablo Yaratıldı [" + tableName + "]");
                }
                catch (Exception exception)
                {
                    MessageBox.Show("HATA [G-17-20] " + exception.Message);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns one more than the column's maximum, as text. A maximum of 41 gives "42". An
        /// empty table gives "1", because MAX is NULL and reads as "". An empty ColName gives "".
        /// The value has to convert to Int32, otherwise Convert throws.
        /// </summary>
        public static string GetMaxRecordNo(string ColName, string TableName, int DbNo)
        {
            if (ColName.Length < 1)
            {
                return "";
            }
            // Column and table names go into the statement text as given, so they must be valid
            // identifiers.
            string sqql = "SELECT MAX(" + ColName + ") FROM " + TableName;
            SqlCommand command = null;
            if (DbNo == 1)
            {
                command = new SqlCommand(sqql, conDbMain);
            }
            else
            {
                command = new SqlCommand(sqql, conDbFirm);
            }
            SqlDataReader reader = command.ExecuteReader();
            string str2 = "1";
            if (reader.Read())
            {
                str2 = reader[0].ToString();
                if (str2.Length < 1)
                {
                    str2 = "0";
                }
                str2 = Convert.ToString(Convert.ToInt32(str2) + 1);
            }
            reader.Close();
            return str2;
        }

        /// <summary>
        /// Returns COUNT(*) plus one: a table with 5 rows gives 6, and an empty table gives 1.
        /// </summary>
        public static int GetRecordCount(string TableName, int DbNo)
        {
            string sqql = "SELECT COUNT(*) FROM " + TableName;
            SqlCommand command = null;
            if (DbNo == 1)
            {
                command = new SqlCommand(sqql, conDbMain);
            }
            else
            {
                command = new SqlCommand(sqql, conDbFirm);
            }
            SqlDataReader reader = command.ExecuteReader();
            string str2 = "1";
            if (reader.Read())
            {
                str2 = reader[0].ToString();
                if (str2.Length < 1)
                {
                    str2 = "0";
                }
                str2 = Convert.ToString(Convert.ToInt32(str2) + 1);
            }
            reader.Close();
            return Convert.ToInt32(str2);
        }

        /// <summary>
        /// Works like GetMaxRecordNo but returns the maximum itself, not incremented: 41 gives "41"
        /// and an empty table gives "0". Nothing is converted to an integer, so a column of any
        /// type works.
        /// </summary>
        public static string GetMaxRecordedId(string ColName, string TableName, int DbNo)
        {
            if (ColName.Length < 1)
            {
                return "";
            }
            string sqql = "SELECT MAX(" + ColName + ") FROM " + TableName;
            SqlCommand command = null;
            if (DbNo == 1)
            {
                command = new SqlCommand(sqql, conDbMain);
            }
            else
            {
                command = new SqlCommand(sqql, conDbFirm);
            }
            SqlDataReader reader = command.ExecuteReader();
            string str2 = "1";
            if (reader.Read())
            {
                str2 = reader[0].ToString();
                if (str2.Length < 1)
                {
                    str2 = "0";
                }
            }
            reader.Close();
            return str2;
        }

        /// <summary>
        /// Keeps digits and turns separators into dots. Every comma adds a dot, only the first dot
        /// is kept, and anything else, including a minus sign or a space, is dropped. "12,5" gives
        /// "12.5", "1.5.2" gives "1.52", and "-3 kg" gives "3".
        /// </summary>
        public static string MsSQLDouble(string number)
        {
            string str = "";
            string str2 = "";
            int num = 0;
            bool flag = false;
            for (int i = 0; i < number.Length; i++)
            {
                str2 = number.Substring(i, 1);
                if (str2.Equals(","))
                {
                    try
                    {
                        str = str + ".";
                    }
                    catch (Exception)
                    {
                    }
                    continue;
                }
                if (str2.Equals("."))
                {
                    if (!flag)
                    {
                        str = str + ".";
                        flag = true;
                    }
                    continue;
                }
                // Each single character goes through int.Parse. A non-digit throws, and the empty
                // catch skips it.
                try
                {
                    num = int.Parse(str2);
                    str = str + num.ToString();
                }
                catch (Exception)
                {
                }
            }
            return str;
        }

        /// <summary>
        /// Null names are skipped, so later columns move left: {"A", null, "B"} gives two columns,
        /// A and B.
        /// </summary>
        public static void SetDbHeaders(string[] colNames, ListView lstInfo)
        {
            lstInfo.Columns.Clear();
            for (int i = 0; i < colNames.Length; i++)
            {
                if (colNames[i] != null)
                {
                    lstInfo.Columns.Add(colNames[i]);
                }
            }
        }

        /// <summary>
        /// True only for Open; Closed, Broken and Connecting all give false. Conn must not be null.
        /// </summary>
        public static bool CheckConnection(SqlConnection Conn)
        {
            if (Conn.State != ConnectionState.Open)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Swallows any error from Close, including the one a null reader raises.
        /// </summary>
        public static void CloseReader(SqlDataReader rdrInfo)
        {
            try
            {
                rdrInfo.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True when at least one row has colName equal to colValue. Only the value is a parameter;
        /// the table and column names go into the text. A null colValue becomes NULL, and "= NULL"
        /// matches no row under the default ANSI_NULLS setting, so the result is false.
        /// </summary>
        public static bool IsExistSameRecord(int DbNo, string tableName, string colName, string colValue)
        {
            bool flag = false;
            string str = "SELECT " + colName + " FROM " + tableName;
            // WHERE 1=1 lets each further condition start with AND.
            str = str + " WHERE 1=1";
            str = str + " AND " + colName + " = @colValue";
            SqlCommand command = null;
            if (DbNo == 1)
            {
                command = new SqlCommand(str, conDbMain);
            }
            else
            {
                command = new SqlCommand(str, conDbFirm);
            }
            command.Parameters.AddWithValue("@colValue", (object)colValue ?? DBNull.Value);
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                flag = true;
            }
            reader.Close();
            return flag;
        }
    }
}
