using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Resource;
using IXVIVAN.Html;
using IXVIVAN.Logging;
using IXVIVAN.MindMap;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Server;
using MindWikiClientLite;

namespace Tests
{
    /// <summary>
    /// Starts the program as ClientLauncher.Launch does up to its main window: the steps before
    /// program.MainForm, FormMain built by ClientProgram.MainForm, the steps before Application.Run;
    /// then the window is shown and runs its message loop on a thread of its own, and the fixture
    /// waits for the document the start-up creates. Tests reach the window through Run. Use with
    /// IClassFixture&lt;ClientAppFixture&gt;; Dispose closes the window and takes its handlers off
    /// the shared server model.
    /// </summary>
    public class ClientAppFixture : IDisposable
    {
        private static string s_configFolder = Path.Combine(Path.GetTempPath(), "MindWikiTests-" + Guid.NewGuid().ToString("N"));
        // One window thread for the whole test run: Mono's WinForms does not cope with several
        // threads that each run windows and end. Its message loop runs only while a fixture
        // lives, since other tests pump windows on their own thread.
        private static Control s_ui;
        private static AutoResetEvent s_loop = new AutoResetEvent(false);
        private Dictionary<FieldInfo, object> m_serverModelFields = new Dictionary<FieldInfo, object>();

        public FormMain Form { get; private set; }

        static ClientAppFixture()
        {
            // The data folder (~/.config/MindWiki) goes under a temp folder, unless another test
            // has already read MindWikiClientConstants.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", s_configFolder);
        }

        /// <summary>
        /// Called outside the static constructor: the window thread reads this class's statics.
        /// </summary>
        private static void StartWindowThread()
        {
            IResourceProvider rp = new MindWikiResourceProvider();
            // ClientProgram.InitLoggers without its message-box logger, whose modal boxes would
            // stop the tests.
            StaticLogManager.AddLogger(new ConsoleLogger(), LogLevelOptions.Fatal | LogLevelOptions.Error | LogLevelOptions.Warn);
            Singleton<ResourceManager>.Instance.Init(rp, StaticLogManager.GetLogManager());
            new ClientProgram().OnMainFormShowing();

            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(delegate()
            {
                // An exception from a timer or event handler is written out instead of showing
                // the modal exception dialog.
                Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
                {
                    Console.WriteLine("main window thread: " + e.Exception);
                };
                s_ui = new Control();
                s_ui.CreateControl();
                ready.Set();
                while (true)
                {
                    s_loop.WaitOne();
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public ClientAppFixture()
        {
            if (s_ui == null)
            {
                StartWindowThread();
            }
            s_loop.Set();
            ServerModel serverModel = Singleton<ServerModel>.Instance;
            foreach (FieldInfo field in typeof(ServerModel).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                m_serverModelFields[field] = field.GetValue(serverModel);
            }

            Run(delegate
            {
                Form = Start();
                Form.Show();
            });

            // StartUp's timers end in a NewDocumentAction about a second after the window shows.
            WaitFor(delegate { return Form.Editors.Count > 0; }, "the start-up document");
        }

        private static FormMain Start()
        {
            IResourceProvider rp = new MindWikiResourceProvider();
            Directory.CreateDirectory(MindWikiClientConstants.AppDataPath);
            typeof(ClientLauncher).GetField("mArguments", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new string[0]);

            FormMain form = (FormMain)new ClientProgram().MainForm;

            ClientLauncher.AppInfo.LoadFromXml(StaticLogManager.GetLogManager(), MindWikiClientConstants.AppMetaFileName);
            ClientLauncher.AppName = rp.GetString("APP_NAME");
            ClientLauncher.AppVersion = IXVIVAN.Common.WinForms.VersionInfo.GetVersionFrom(rp, ClientLauncher.AppInfo.FileVersion.ToString());
            ClientLauncher.AppNameAndVersion = ClientLauncher.AppName + " " + ClientLauncher.AppVersion;
            return form;
        }

        /// <summary>
        /// Runs the code on the window's thread; an exception thrown there is thrown here. A call
        /// that does not return in time (a modal dialog) fails, and open dialogs are closed.
        /// </summary>
        public T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            IAsyncResult ar = s_ui.BeginInvoke(new MethodInvoker(delegate
            {
                try
                {
                    result = func();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }));
            if (!ar.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
            {
                string dialogs = "";
                IAsyncResult closing = s_ui.BeginInvoke(new MethodInvoker(delegate { dialogs = CloseDialogs(); }));
                closing.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5));
                throw new TimeoutException("the main window did not answer; open dialogs: " + dialogs);
            }
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
            return result;
        }

        public void Run(Action action)
        {
            Run<object>(delegate { action(); return null; });
        }

        public void WaitFor(Func<bool> condition, string what)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!Run(condition))
            {
                if (DateTime.Now > until)
                {
                    throw new TimeoutException("waited in vain for " + what);
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// A new document, as File > New makes it; called on the window's thread.
        /// </summary>
        public IEditor NewDocument()
        {
            Form.Controller.HandleAction(new NewDocumentAction());
            return Form.ActiveEditor;
        }

        /// <summary>
        /// Runs the action on the window's thread; each modal dialog it opens is handed to
        /// onDialog every 100 ms until it closes. The answer comes after the tick, so that a dialog
        /// opened by the answer (Browse opens FormSelectWikiPage) still gets ticks.
        /// </summary>
        public void RunWithDialogs(Action action, Action<System.Windows.Forms.Form> onDialog)
        {
            Run(delegate
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                {
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        List<System.Windows.Forms.Form> dialogs = new List<System.Windows.Forms.Form>();
                        foreach (System.Windows.Forms.Form form in Application.OpenForms)
                        {
                            if (form.Modal && form.Visible)
                            {
                                dialogs.Add(form);
                            }
                        }
                        foreach (System.Windows.Forms.Form dialog in dialogs)
                        {
                            System.Windows.Forms.Form form = dialog;
                            form.BeginInvoke(new MethodInvoker(delegate
                            {
                                if (!form.IsDisposed && form.Visible)
                                {
                                    onDialog(form);
                                }
                            }));
                        }
                    };
                    timer.Start();
                    action();
                }
            });
        }

        private string CloseDialogs()
        {
            string names = "";
            List<System.Windows.Forms.Form> open = new List<System.Windows.Forms.Form>();
            foreach (System.Windows.Forms.Form form in Application.OpenForms)
            {
                if (form != Form)
                {
                    open.Add(form);
                }
            }
            foreach (System.Windows.Forms.Form form in open)
            {
                names += "[" + form.GetType().Name + " \"" + form.Text + "\" " + Find<Label>(form)?.Text + "] ";
                form.Close();
            }
            return names;
        }

        public void Dispose()
        {
            try
            {
                Run(delegate
                {
                    Form.Dispose();
                    Application.ExitThread();
                });
            }
            finally
            {
                ServerModel serverModel = Singleton<ServerModel>.Instance;
                foreach (KeyValuePair<FieldInfo, object> field in m_serverModelFields)
                {
                    field.Key.SetValue(serverModel, field.Value);
                }
                if (MindWikiClientConstants.AppDataPath.StartsWith(s_configFolder))
                {
                    Directory.Delete(s_configFolder, true);
                }
            }
        }

        /// <summary>
        /// Input for a control through its protected OnXxx method (the view, the text box, a
        /// picture box), then the messages it posts.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// A left click on the map view at the given fraction across the item's bounds, halfway
        /// down.
        /// </summary>
        public static MouseEventArgs Mouse(MindMapView view, System.Drawing.RectangleF docBounds, float xFraction)
        {
            System.Drawing.Rectangle r = view.DocToClient(docBounds);
            return new MouseEventArgs(MouseButtons.Left, 1, r.X + (int)(r.Width * xFraction), r.Y + r.Height / 2, 0);
        }

        public static T Find<T>(Control control) where T : class
        {
            if (control is T)
            {
                return control as T;
            }
            foreach (Control child in control.Controls)
            {
                T found = Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true)[0];
        }

        public static IContentEditor GetContentEditor(IEditor editor, ContentType type)
        {
            foreach (IContentEditor contentEditor in editor.Model.ContentEditors)
            {
                if (contentEditor.Model.Type == type)
                {
                    return contentEditor;
                }
            }
            return null;
        }

        public static List<string> GetTopicTexts(IEditor editor)
        {
            List<string> texts = new List<string>();
            MindMapControl control = Find<MindMapControl>((Control)GetContentEditor(editor, ContentType.MindMap));
            foreach (object node in control.Controller.Model.Nodes)
            {
                if (node is MindMapNode)
                {
                    texts.Add(((MindMapNode)node).Text);
                }
            }
            return texts;
        }

        public static IHtmlEditControl GetHtmlControl(IEditor editor)
        {
            return Find<IHtmlEditControl>((Control)GetContentEditor(editor, ContentType.Html));
        }
    }
}
