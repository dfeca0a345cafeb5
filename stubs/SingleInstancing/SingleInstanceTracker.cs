// Stands in for the SingleInstancing library (SingleInstanceTracker), an outside library that no
// package registry serves. Written from the callers (014 ClientLauncher). Mono has no named mutex
// shared between processes, so one instance per user and name is kept with a locked file in the
// temp folder, and the argument of a later instance reaches the first over a loopback TCP port
// that the first instance writes next to the lock file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SingleInstancing
{
    public class SingleInstanceTracker : IDisposable
    {
        // File locks are held per process, so names taken inside this process are kept here too.
        private static readonly List<string> s_names = new List<string>();

        private string m_name;
        private string m_portFileName;
        private FileStream m_lockFile;
        private TcpListener m_listener;
        private bool m_isFirstInstance;
        private ISingleInstanceEnforcer m_enforcer;

        /// <summary>
        /// The first tracker of a name (per user on this machine) is the first instance; only
        /// then is the enforcer asked for and messages from later instances passed to it.
        /// </summary>
        public SingleInstanceTracker(string name, Func<ISingleInstanceEnforcer> enforcerRetriever)
        {
            string baseName = Path.Combine(Path.GetTempPath(), name + "." + Environment.UserName);
            m_name = baseName;
            m_portFileName = baseName + ".port";
            try
            {
                lock (s_names)
                {
                    if (!s_names.Contains(baseName))
                    {
                        m_lockFile = new FileStream(baseName + ".lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                        try
                        {
                            m_lockFile.Lock(0, 1);
                            m_isFirstInstance = true;
                            s_names.Add(baseName);
                        }
                        catch (IOException)
                        {
                            m_lockFile.Close();
                            m_lockFile = null;
                        }
                    }
                }

                if (m_isFirstInstance)
                {
                    m_enforcer = enforcerRetriever();
                    m_listener = new TcpListener(IPAddress.Loopback, 0);
                    m_listener.Start();
                    File.WriteAllText(m_portFileName, ((IPEndPoint)m_listener.LocalEndpoint).Port.ToString());

                    Thread thread = new Thread(Listen);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (Exception ex)
            {
                Dispose();
                throw new SingleInstancingException("Cannot create the single instance tracker.", ex);
            }
        }

        public bool IsFirstInstance
        {
            get { return m_isFirstInstance; }
        }

        /// <summary>
        /// Null in a later instance.
        /// </summary>
        public ISingleInstanceEnforcer Enforcer
        {
            get { return m_enforcer; }
        }

        /// <summary>
        /// Sends the message's text to the first instance; waits up to five seconds for it to
        /// listen.
        /// </summary>
        public void SendMessageToFirstInstance(object message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message.ToString());
            Exception error = null;
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    int port = int.Parse(File.ReadAllText(m_portFileName).Trim());
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        client.GetStream().Write(data, 0, data.Length);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    error = ex;
                    Thread.Sleep(100);
                }
            }
            throw new SingleInstancingException("Cannot send the message to the first instance.", error);
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    string message;
                    using (TcpClient client = m_listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                    {
                        message = reader.ReadToEnd();
                    }
                    m_enforcer.OnNewInstanceCreated(EventArgs.Empty);
                    m_enforcer.OnMessageReceived(new MessageEventArgs(message));
                }
            }
            catch (SocketException)
            {
                // The listener was stopped by Dispose.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            if (m_listener != null)
            {
                m_listener.Stop();
                m_listener = null;
                File.Delete(m_portFileName);
            }
            if (m_lockFile != null)
            {
                m_lockFile.Close();
                m_lockFile = null;
                lock (s_names)
                {
                    s_names.Remove(m_name);
                }
            }
        }
    }
}
