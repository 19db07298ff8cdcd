/*
 * Holds static FirmNo and No strings that any code may read or overwrite.
 */
namespace TcpServerX
{
    struct Logo
    {
        public static string FirmNo = "001";
        public static string No = "01";
    }
}
