using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using IXVIVAN.Common;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;

namespace Tests
{
    /// <summary>
    /// Starts the replacement wiki server (DraredorServer.exe, copied beside Tests.dll) on a free
    /// loopback port and kills it on Dispose. Use with IClassFixture&lt;DraredorServerFixture&gt;.
    /// </summary>
    public class DraredorServerFixture : IDisposable
    {
        private Process m_process;
        private StringBuilder m_output = new StringBuilder();

        public string Url { get; private set; }

        public DraredorServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;

            // CodeBase, not Location: the runner shadow-copies Tests.dll without its neighbours.
            string dir = Path.GetDirectoryName(new Uri(typeof(DraredorServerFixture).Assembly.CodeBase).LocalPath);
            string exe = Path.Combine(dir, "DraredorServer.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            m_process = Process.Start(psi);
            m_process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e) { lock (m_output) m_output.AppendLine(e.Data); };
            m_process.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e) { lock (m_output) m_output.AppendLine(e.Data); };
            m_process.BeginOutputReadLine();
            m_process.BeginErrorReadLine();

            // Any HTTP answer (404 for "/") means the listener is up.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url + "/");
                    req.Proxy = null;
                    req.Timeout = 2000;
                    req.GetResponse().Close();
                    break;
                }
                catch (WebException ex)
                {
                    if (ex.Response != null)
                    {
                        ex.Response.Close();
                        break;
                    }
                    if (m_process.HasExited || DateTime.Now > until)
                    {
                        Dispose();
                        throw new InvalidOperationException("DraredorServer did not answer on " + Url + ": " + m_output, ex);
                    }
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (m_process == null)
                return;
            try
            {
                if (!m_process.HasExited)
                {
                    m_process.Kill();
                    m_process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            m_process.Dispose();
            m_process = null;
        }

        /// <summary>
        /// A DrareDorServer joined as ClientController and FormMain join it: registered with
        /// Singleton&lt;ServerManager&gt;, selected by type (so ServerManager.Instance.Server is it),
        /// given a ServerModel with the program's resources and a logger. The model is a new one
        /// rather than Singleton&lt;ServerModel&gt;, whose events main windows of earlier tests
        /// still listen to. ShowDialog is false, so workers run without the progress dialog (as
        /// the tree and space panels run them).
        /// </summary>
        public static DrareDorServer JoinServer()
        {
            DrareDorServer server = new DrareDorServer();
            Singleton<ServerManager>.Instance.AddServer(server);
            Singleton<ServerManager>.Instance.SetServer(server.Type);
            server.Model = new ServerModel();
            server.Model.ResourceProvider = new MindWikiResourceProvider();
            server.Model.Logger = StaticLogManager.GetLogManager();
            server.Model.ShowDialog = false;
            return server;
        }

        /// <summary>
        /// A connection to this server as the login dialog builds it (server from the config with
        /// Type "DrareDor", the typed user and password); demo/demo is the replacement's user.
        /// </summary>
        public ConnectionInfo Connection(string user = "demo", string password = "demo")
        {
            ServerInfo info = new ServerInfo("test", "Test server", Url, "DrareDor");
            return new ConnectionInfo(info, new UserInfo(user, false, password));
        }
    }
}
