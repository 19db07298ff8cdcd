namespace Agency
{
	/// <summary>
	/// State of the web-shop order import (frmSoapApp): the last error of reading the shop's answer.
	/// </summary>
	public struct Soap
	{
		public static string ERROR_HOLDER = "";
	}
}
