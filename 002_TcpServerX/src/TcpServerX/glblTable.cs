/*
 * Holds table names and primary key column names for the firm, period and balance tables, used to
 * build SQL text; TableName is a static field, so it can be changed at run time.
 */
namespace TcpServerX
{
    public struct LogoFirm
    {
        public const string PrimaryCol = "LOGICALREF";

        public static string TableName = "L_CAPIFIRM";

        public static string LOGICALREF;
    }

    public struct LogoFirmDonem
    {
        public const string PrimaryCol = "LOGICALREF";

        public static string TableName = "L_CAPIPERIOD";

        public static string LOGICALREF;
    }

    public struct LogoBakiye
    {
        public const string PrimaryCol = "LOGICALREF";

        public static string TableName = "LG_001_01_CLTOTFIL";

        public static string LOGICALREF;
    }
}
