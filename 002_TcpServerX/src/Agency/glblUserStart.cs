using System;
using System.Configuration;
using QnSy;

namespace Agency
{
	public class glblUserStart
	{
		/// <summary>
		/// Loads the settings into PropX before anything connects. A key that is missing from the
		/// config file leaves the field at its default.
		/// </summary>
		public static void StartGlobalInitials()
		{
			PropX.DataSourceIpOrName = GetSetting("DataSourceIpOrName", PropX.DataSourceIpOrName);
			PropX.FirmName = GetSetting("FirmName", PropX.FirmName);
			PropX.WebDbName = GetSetting("WebDbName", PropX.WebDbName);
			PropX.ConnectionString = GetSetting("ConnectionString", PropX.ConnectionString);
			PropX.ServerPort = Convert.ToInt32(GetSetting("ServerPort", PropX.ServerPort.ToString()));

			PropX.LogoFirmId = Convert.ToInt32(GetSetting("LogoFirmId", PropX.LogoFirmId.ToString()));
			PropX.LogoFirmNo = GetSetting("LogoFirmNo", PropX.LogoFirmNo);
			PropX.LogoFirmSeason = GetSetting("LogoFirmSeason", PropX.LogoFirmSeason);
			PropX.LogoGoVersiyon = GetSetting("LogoGoVersiyon", PropX.LogoGoVersiyon);
			PropX.SeriName = GetSetting("SeriName", PropX.SeriName);

			PropX.PrintType = GetSetting("PrintType", PropX.PrintType);
			PropX.AllowMultiPrinter = GetSetting("AllowMultiPrinter", PropX.AllowMultiPrinter);
			PropX.RefreshSeconds = Convert.ToInt32(GetSetting("RefreshSeconds", PropX.RefreshSeconds.ToString()));
			PropX.AutoStart = GetSetting("AutoStart", PropX.AutoStart);
			PropX.IsEmriSenkronuYap = GetSetting("IsEmriSenkronuYap", PropX.IsEmriSenkronuYap);
			PropX.TraceCode = GetSetting("TraceCode", "0").Equals("1");

			PropX.SoapUrl = GetSetting("SoapUrl", PropX.SoapUrl);
			PropX.TestFile = GetSetting("TestFile", PropX.TestFile);
			PropX.DefaultGram = GetSetting("DefaultGram", PropX.DefaultGram);
			PropX.DefaultDesi = GetSetting("DefaultDesi", PropX.DefaultDesi);

			// The Logo firm and period just read name the Logo tables, for the server and the forms.
			TcpServerX.glblLogo.SetTableNames();
		}

		private static string GetSetting(string name, string defaultValue)
		{
			string value = ConfigurationSettings.AppSettings[name];
			return value == null ? defaultValue : value;
		}
	}
}
