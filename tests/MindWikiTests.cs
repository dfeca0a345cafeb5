using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Report;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Server;
using SingleInstancing;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The MindWiki library's jobs that run without the main window: the config, the server
    /// registry, issue reports, the string table and the single-instance hand-over ($[KEY]
    /// expansion in windows: CommonFrameworkTests).
    /// </summary>
    public class MindWikiTests : IDisposable
    {
        private string m_folder;

        // The folder the program (and this test assembly) runs from, with the shipped ServerConfig.xml.
        private static readonly string AppFolder = Path.GetDirectoryName(new Uri(typeof(MindWikiTests).Assembly.CodeBase).LocalPath);

        public MindWikiTests()
        {
            m_folder = Path.Combine(Path.GetTempPath(), "MindWikiTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// As the login dialog remembers a user: the password is written encrypted, and only when
        /// the user asked to save it.
        /// </summary>
        [Theory]
        [InlineData(true, "s3cret!")]
        [InlineData(false, null)]
        public void ClientConfigKeepsSavedConnection(bool savePassword, string expectedPassword)
        {
            ConfigManager.Init(StaticLogManager.GetLogManager(), AppFolder, m_folder);
            ConfigManager.LoadServerConfig();
            ConfigManager.LoadClientConfig();
            ServerInfo server = ConfigManager.GetDefaultServer();
            Assert.Equal("DrareDor", server.Type);

            ConnectionInfo connection = new ConnectionInfo(server, new UserInfo("demo", savePassword, "s3cret!"));
            ConfigManager.AddConnection(connection);
            ConfigManager.SetLastLoginConnection(connection);
            ConfigManager.SetAutoLoginConnection(connection);
            ConfigManager.SaveClientConfig();
            Assert.DoesNotContain("s3cret!", File.ReadAllText(Path.Combine(m_folder, ConfigManager.ClientConfigFileName)));

            ConfigManager.LoadClientConfig();
            ConnectionInfo auto = ConfigManager.GetAutoLoginConnection();
            Assert.Equal(connection.Id, auto.Id);
            Assert.Equal("demo", auto.User.Id);
            Assert.Equal(expectedPassword, auto.User.Password);
            Assert.Equal(server.Url, auto.Server.Url);
            Assert.Equal(connection.Id, ConfigManager.GetLastLoginConnection().Id);
            Assert.Single(ConfigManager.GetConnections());
        }

        /// <summary>
        /// As ClientController registers the server and selects the default server's type; both
        /// names of the registry are one object.
        /// </summary>
        [Fact]
        public void ServerManagerSelectsRegisteredServerByType()
        {
            ServerManager manager = Singleton<ServerManager>.Instance;
            Assert.Same(manager, ServerManager.Instance);

            DrareDorServer server = new DrareDorServer();
            manager.AddServer(server);
            Assert.False(manager.SetServer("NoSuchType"));
            // a page tree made while no server is selected is disposed without one
            Assert.Null(manager.Server);
            new PageTreeController(null, null).OnDisposed();

            ConfigManager.Init(StaticLogManager.GetLogManager(), AppFolder, m_folder);
            ConfigManager.LoadServerConfig();
            string type = ConfigManager.GetDefaultServer().Type;
            Assert.True(manager.ContainsType(type));
            Assert.True(manager.SetServer(type));
            Assert.Same(server, manager.Server);
            // As ClientController goes on, so that later code reading Server.Model finds one.
            server.Model = new ServerModel();
        }

        /// <summary>
        /// Help > Report: the user describes the issue in the dialog and the file sender writes
        /// the report into the data folder; cancelling the dialog sends nothing.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void ReportGoesToTheDataFolder(DialogResult answer)
        {
            Reporter reporter = new Reporter();
            reporter.ResourceProvider = new MindWikiResourceProvider();
            reporter.AddSender(new ReportMessageFileSender(m_folder));

            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Text == "Send Issue Report")
                    {
                        timer.Stop();
                        foreach (Control c in form.Controls)
                            if (c is TextBox)
                                c.Text = "the map vanished";
                        form.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
            bool sent = reporter.Send(new ReportMessage(ClientLauncher.AppInfo, "System.Exception: boom"));
            timer.Dispose();

            string reports = Path.Combine(m_folder, "Reports");
            if (answer == DialogResult.OK)
            {
                Assert.True(sent);
                string text = File.ReadAllText(Assert.Single(Directory.GetFiles(reports)));
                Assert.Contains("the map vanished", text);
                Assert.Contains("System.Exception: boom", text);
            }
            else
            {
                Assert.False(sent);
                Assert.False(Directory.Exists(reports));
            }
        }

        /// <summary>
        /// The shipped string table gives a key without text back as it is, so a window with an
        /// unknown $[KEY] still opens.
        /// </summary>
        [Fact]
        public void UnknownStringKeyKeepsItsName()
        {
            Assert.Equal("OK NO_SUCH_KEY", new MindWikiResourceProvider().GetString("$[LABEL_OK] $[NO_SUCH_KEY]"));
        }

        private class Enforcer : ISingleInstanceEnforcer
        {
            public string Message;
            public ManualResetEvent Received = new ManualResetEvent(false);

            public void OnMessageReceived(MessageEventArgs e)
            {
                Message = e.Message.ToString();
                Received.Set();
            }

            public void OnNewInstanceCreated(EventArgs e)
            {
            }
        }

        /// <summary>
        /// With a first instance holding the program's name, a second start of the program is not
        /// the first instance: it hands its file argument to the first and ends.
        /// </summary>
        [Fact]
        public void SecondProgramStartHandsItsFileToTheFirst()
        {
            Enforcer enforcer = new Enforcer();
            using (SingleInstanceTracker first = new SingleInstanceTracker(MindWikiClientConstants.ServiceName + "ClientMutex", () => enforcer))
            {
                Assert.True(first.IsFirstInstance);

                string document = Path.Combine(m_folder, "map.mdk");
                ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppFolder, "MindWikiClientLite.exe") + "\" \"" + document + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                // Its data folder (~/.config/MindWiki) goes into the test's folder.
                psi.EnvironmentVariables["HOME"] = m_folder;
                psi.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
                using (Process second = Process.Start(psi))
                {
                    second.OutputDataReceived += delegate { };
                    second.ErrorDataReceived += delegate { };
                    second.BeginOutputReadLine();
                    second.BeginErrorReadLine();
                    bool received = enforcer.Received.WaitOne(60000);
                    bool exited = second.WaitForExit(30000);
                    if (!exited)
                        second.Kill();

                    Assert.True(received);
                    Assert.Equal(document, enforcer.Message);
                    Assert.True(exited);
                }
            }
        }
    }
}
