using System.IO;
using System.Linq;

namespace SelreBex.SerilogMobileXamarin
{
	public static class LoggerUtils
	{
		/// <summary>
		/// Text of the newest log file in the folder whose name fits the rolling file format (its
		/// {Date} part matches any date); empty when there is none. The file is read while the
		/// logger still writes to it.
		/// </summary>
		public static string LatestLogContent(string logsDirectory, string logFilenameFormat)
		{
			if (!Directory.Exists(logsDirectory))
			{
				return string.Empty;
			}

			var latest = new DirectoryInfo(logsDirectory).GetFiles(logFilenameFormat.Replace("{Date}", "*"))
				.OrderBy(f => f.LastWriteTimeUtc)
				.ThenBy(f => f.Name)
				.LastOrDefault();
			if (latest == null)
			{
				return string.Empty;
			}

			using (var stream = new FileStream(latest.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (var reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
