/*
 * Starts the desktop client. It sets up WinForms, the data folder, the loggers and the resources,
 * then uses a named single-instance tracker to decide between two paths: this process runs the
 * main window, or it hands its first argument to an instance that is already running. The static
 * fields filled during launch (name, version, hardware id, app info) are later read by the license
 * URL builders. Those builders therefore give real values only once Launch has gone down the
 * first-instance path.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

using IXVIVAN.Common;
using IXVIVAN.Common.Ad;
using IXVIVAN.Common.AutoUpdate;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Splash;
using IXVIVAN.Common.WinForms;
using SingleInstancing;
using IXVIVAN.Logging;

namespace IXVIVAN.MindWiki.Client
{
    public static class ClientLauncher
    {
        /// <summary>
        /// Filled only on the first-instance path of Launch; stays null in a second instance or
        /// before launch.
        /// </summary>
        public static string AppName = null;
        public static string AppVersion = null;
        public static string AppNameAndVersion = null;
        /// <summary>
        /// Empty until Launch generates it, which happens just before the splash screen is shown;
        /// license URLs built before then carry an empty y value.
        /// </summary>
        public static string HardwareId = "";
        public static ApplicationInfo AppInfo = new ApplicationInfo();

		/// <summary>
		/// The program's main form, kept so that GetSingleInstanceEnforcer can return it to the
		/// tracker.
		/// </summary>
		private static ISingleInstanceEnforcer mMainForm;
		private static string[] mArguments;

		[DllImport("kernel32.dll", EntryPoint = "CreateMutex", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, bool bInitialOwner, string lpName);

		public static string[] Arguments
		{
			get { return mArguments; }
		}

        /// <summary>
        /// The program hooks run in a fixed order: InitLoggers, then MainForm is read, then
        /// OnMainFormShowing runs before the message loop and OnMainFormClosed runs after
        /// Application.Run returns.
        /// </summary>
        public static void Launch(string[] args, IClientProgram program)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

			IResourceProvider resourceProvider = new MindWikiResourceProvider();

			// The main form below already uses the data folder, the loggers and the resources.
			// create data directories
			CheckAppDataDirectories();

			// initialize loggers
			program.InitLoggers(resourceProvider);

			// initialize resources
			Singleton<ResourceManager>.Instance.Init(resourceProvider, StaticLogManager.GetLogManager());

			mArguments = args;
			// Must be stored before the tracker is built, because the tracker's enforcer callback
			// returns this field.
			mMainForm = program.MainForm;

			SingleInstanceTracker tracker = null;

			try
			{
				// The mutex name is the same on every launch, which is what lets a later launch
				// find the first one.
				tracker =
					new SingleInstanceTracker(
						MindWikiClientConstants.ServiceName + "ClientMutex",
						GetSingleInstanceEnforcer);


				if (tracker.IsFirstInstance)
				{
					AppInfo.LoadFromXml(StaticLogManager.GetLogManager(), MindWikiClientConstants.AppMetaFileName);

					AppName = resourceProvider.GetString("APP_NAME");
					AppVersion = IXVIVAN.Common.WinForms.VersionInfo.GetVersionFrom(resourceProvider, AppInfo.FileVersion.ToString());
					// The launch continues past this point only when the auto-updater's result is
					// not SelfUpdate; otherwise no window is shown and the finally block still
					// disposes the tracker.
					AppNameAndVersion = AppName + " " + AppVersion;

					// call self updater...
					if (AutoUpdaterV2.UpdateFromXml(resourceProvider, StaticLogManager.GetLogManager(), MindWikiClientConstants.AppMetaFileName, MindWikiClientConstants.AppTempPath) != UpdateResult.SelfUpdate)
					{
						// start splash screen
						SplashRunner.ShowSplash(AppNameAndVersion, "Starting...", Path.Combine(MindWikiClientConstants.AppPath, "splash.png"));

						// generate hardware id
						HardwareId = HardwareInfo.GenerateUniqueId();

						// initialize main window
						program.OnMainFormShowing();

						// start application
						Application.Run(tracker.Enforcer as Form);

						// dispose of main window
						program.OnMainFormClosed();
					}
				}
				else
				{
					// A second instance forwards its first argument, resolved against its own
					// current directory, so the running instance receives an absolute path; with
					// no arguments it simply exits.
					if (args.Length > 0)
					{
						tracker.SendMessageToFirstInstance(Path.GetFullPath(args[0]));
					}
				}
			}
			catch (SingleInstancingException)
			{
				// The tracker signalled a problem, so the user gets a warning and no main window
				// opens.
				MessageBox.Show(resourceProvider.GetString("MSG_APP_IS_BUSY"),
					resourceProvider.GetString("LABEL_WARN"),
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				// The tracker is null when its constructor threw.
				if (tracker != null) tracker.Dispose();
			}
        }

		private static void CheckAppDataDirectories()
		{
			if (!Directory.Exists(MindWikiClientConstants.AppDataPath))
			{
				Directory.CreateDirectory(MindWikiClientConstants.AppDataPath);
			}
		}

		public static InitLicenseAction GetInitLicenseAction(string action)
		{
			return new InitLicenseAction(
				string.Format(
					"{0}?x={1}&y={2}&z={3}",
					MindWikiClientConstants.ClientLicense,
					action,
					HardwareId,
					AppInfo.FileVersion.ToString()));
		}

		/// <summary>
		/// Uses the same query layout as GetInitLicenseAction, but a different base address and
		/// result type.
		/// </summary>
		public static LicenseAction GetLicenseAction(string action)
		{
			return new LicenseAction(
				string.Format(
					"{0}?x={1}&y={2}&z={3}",
					MindWikiClientConstants.ClientLicenseAction,
					action,
					HardwareId,
					AppInfo.FileVersion.ToString()));
		}

		private static ISingleInstanceEnforcer GetSingleInstanceEnforcer()
		{
			return mMainForm;
		}
	}
}
