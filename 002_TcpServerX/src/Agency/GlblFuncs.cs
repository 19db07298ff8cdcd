using System;
using System.IO;
using QnSy;

namespace Agency
{
	public class GlblFuncs
	{
		/// <summary>
		/// Appends the message, with the time, to errorLog.txt beside the program. It is called from
		/// catch blocks, so a failure to write is swallowed.
		/// </summary>
		public static void SaveToErrorLog(string message)
		{
			AppendLine("errorLog.txt", DateTime.Now.ToString() + "\t" + message);
		}

		/// <summary>
		/// Appends one line to log.txt beside the program.
		/// </summary>
		public static void SaveToLog(string line)
		{
			AppendLine("log.txt", line);
		}

		/// <summary>
		/// True while the program is not registered; saves are then capped at DemoX.MaxOperationsCnt
		/// records.
		/// </summary>
		public static bool CheckIsDemoProgram()
		{
			return ProgRegistry.RegisterX.IsDemoProgram;
		}

		internal static void AppendLine(string fileName, string line)
		{
			try
			{
				File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), line + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}
	}
}
