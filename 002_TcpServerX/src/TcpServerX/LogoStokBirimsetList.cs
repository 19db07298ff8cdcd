/*
 * Holds a database table name and its primary key column name.
 */
namespace TcpServerX
{
   public struct LogoStokBirimsetList
   {
       public const string PrimaryCol = "LOGICALREF";
       public static string TableName = "LG_001_UNITSETL";
   }
}
