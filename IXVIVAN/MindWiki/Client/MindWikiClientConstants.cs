using System;
using System.IO;

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// Folders, files and addresses of the client. The addresses name remote hosts that are not
	/// part of this program and stay placeholders.
	/// </summary>
	public static class MindWikiClientConstants
	{
		public const string ServiceName = "MindWiki";

		/// <summary>
		/// The program's folder (config, symbols, splash.png, main-action.css ship there).
		/// </summary>
		public static readonly string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

		/// <summary>
		/// The user's data folder (client config, editor temp folders, log).
		/// </summary>
		public static readonly string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ServiceName);

		public static readonly string AppTempPath = Path.Combine(Path.GetTempPath(), ServiceName);

		/// <summary>
		/// Program name and version; ships beside the program.
		/// </summary>
		public static readonly string AppMetaFileName = Path.Combine(AppPath, "AppMeta.xml");

		public static readonly string AppLogFileName = Path.Combine(AppDataPath, ServiceName + ".log");

		public const string ClientLicense = "http://www.example.com/license/init";
		public const string ClientLicenseAction = "http://www.example.com/license/action";

		public const string UrlHelp = "http://www.example.com/help";
		public const string UrlHome = "http://www.example.com/";
		public const string UrlAd = "http://www.example.com/ad";
		public const string UrlForgotPassword = "http://www.example.com/forgot-password";
		public const string UrlSignUp = "http://www.example.com/signup";
	}
}
