/*
 * Supplies the lite client's setup to ClientLauncher: the main form, the loggers and a WinForms
 * resource filter that is registered just before the main form is shown.
 */
using SingleInstancing;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.Logging;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite
{
    public class ClientProgram : IClientProgram
    {
        public ISingleInstanceEnforcer MainForm
        {
            // Each read builds a new FormMain, so two reads return two different forms.
            get { return new FormMain(); }
        }

        public void InitLoggers(IResourceProvider rp)
        {
            // init loggers
            StaticLogManager.AddLogger(new ConsoleLogger(), LogLevelOptions.All);
            // The file logger takes only these four levels, while the console logger above takes
            // all of them.
            StaticLogManager.AddLogger(new TextFileLogger(MindWikiClientConstants.AppLogFileName), LogLevelOptions.Fatal | LogLevelOptions.Error | LogLevelOptions.Warn | LogLevelOptions.Info);
            // Info is left out here, so only Warn, Error and Fatal reach the message-box logger.
            StaticLogManager.AddLogger(new MessageBoxLogger(rp, new LogMessageBox()), LogLevelOptions.Fatal | LogLevelOptions.Error | LogLevelOptions.Warn);
        }

        public void OnMainFormShowing()
        {
            IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.AddFilter(new IXVIVAN.Common.WinForms.WinFormsResourceChangeFilter());
        }

        public void OnMainFormClosed()
        { }
    }
}
