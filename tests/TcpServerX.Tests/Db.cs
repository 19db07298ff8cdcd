using System;
using System.Data.SqlClient;
using Agency;
using QnSy;
using QnSyDBase;
using TcpServerX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TcpServerX.Tests
{
    /// <summary>
    /// The program's start as Program.Main runs it: settings loaded, databases opened (on the SQL
    /// Server stand-in that test.sh starts). Each test class starts from here.
    /// </summary>
    public static class Db
    {
        public static void Start()
        {
            glblUserStart.StartGlobalInitials();
            Assert.True(glblDbase.ConnectToDataBases());
        }

        /// <summary>
        /// Creates a program-owned table with the program's own CREATE text unless it is there.
        /// </summary>
        public static void CreateTable(string tableName, string createSql)
        {
            if (!glblDbMsSQL.CheckForTableGlobal(tableName, 0))
                Assert.Equal("OK", glblDbMsSQL.ExecuteSql(0, createSql));
        }

        public static void Execute(string sql)
        {
            Assert.Equal("OK", glblDbMsSQL.ExecuteSql(0, sql));
        }

        public static string Scalar(string sql)
        {
            object o = new SqlCommand(sql, glblDbMsSQL.conDbFirm).ExecuteScalar();
            return o == null ? null : o.ToString();
        }
    }
}
