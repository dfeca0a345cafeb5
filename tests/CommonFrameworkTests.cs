using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.WinForms;
using IXVIVAN.Common.Worker;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The framework rules the jobs rest on: the worker queue of every server call and the
    /// $[KEY] texts of every window.
    /// </summary>
    public class CommonFrameworkTests
    {
        /// <summary>
        /// Each step records its name before its work runs. This shows the order and where the
        /// queue stopped.
        /// </summary>
        private class StepWorker : BaseWorker
        {
            private readonly string m_name;
            private readonly List<string> m_ran;
            private readonly Action<BaseWorker> m_work;

            public StepWorker(string name, List<string> ran, Action<BaseWorker> work)
            {
                m_name = name;
                m_ran = ran;
                m_work = work;
            }

            public override string Title
            {
                get { return m_name; }
            }

            public override void DoWork()
            {
                // The name is added first, so a worker that throws is still listed as having run.
                m_ran.Add(m_name);
                m_work(this);
            }
        }

        // A login worker leaves a token in the bag for the next one; a worker that sets no state
        // has succeeded.
        [Fact]
        public void WorkerManagerRunsInOrderWithOneBag()
        {
            List<string> ran = new List<string>();
            object seen = null;
            WorkerManager wm = new WorkerManager();
            // The login step sets SUCCESS, "get" sets nothing, and "done" sets Completed. All
            // three let the queue go on, and the manager ends as Ok.
            wm.AddWorker(new StepWorker("login", ran, w => { w.WorkerParams.SetParam("token", "t1"); w.ResultState = WorkerResultState.SUCCESS; }));
            // Every worker sees the manager's one bag. The token set by the previous step is read
            // here and is still there afterwards.
            wm.AddWorker(new StepWorker("get", ran, w => { seen = w.WorkerParams.GetParam("token"); }));
            wm.AddWorker(new StepWorker("done", ran, w => { w.ResultState = WorkerResultState.Completed; }));

            wm.Start();

            Assert.Equal(new[] { "login", "get", "done" }, ran.ToArray());
            Assert.Equal("t1", seen);
            Assert.Equal("t1", wm.WorkerParams.GetParam("token"));
            Assert.Equal(WorkerResultState.Ok, wm.ResultState);
            Assert.Null(wm.Error);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void WorkerManagerStopsAtFirstFailure(bool throws)
        {
            List<string> ran = new List<string>();
            Exception error = new InvalidOperationException("server down");
            WorkerManager wm = new WorkerManager();
            wm.AddWorker(new StepWorker("login", ran, w => { }));
            // Throwing and setting InvalidState both stop the queue, so "never" must not run.
            wm.AddWorker(new StepWorker("get", ran, w =>
            {
                if (throws)
                    throw error;
                w.ResultState = WorkerResultState.InvalidState;
            }));
            wm.AddWorker(new StepWorker("never", ran, w => { }));

            wm.Start();

            Assert.Equal(new[] { "login", "get" }, ran.ToArray());
            Assert.Equal(WorkerResultState.Failed, wm.ResultState);
            // Error holds the exception that was thrown. A failure reported only through the state
            // leaves it null.
            Assert.Same(throws ? error : null, wm.Error);
        }

        // As ClientLauncher and ClientProgram set it up, and as each window calls it.
        [Fact]
        public void ResourceChangerExpandsTokensInNestedControlsMenusAndTabs()
        {
            ResourceManager rm = new ResourceManager();
            rm.Init(new MindWikiResourceProvider(), StaticLogManager.GetLogManager());
            // The filter is added as the client adds it, before any window is changed.
            rm.ResourceChanger.AddFilter(new WinFormsResourceChangeFilter());

            // The DockContent is not inside form.Controls, so it is changed by its own call below.
            using (Form form = new Form())
            using (DockContent panel = new DockContent())
            {
                form.Text = "$[APP_NAME]";
                Panel group = new Panel();
                Label label = new Label();
                // Every token in a text is expanded, and the text around the tokens is kept.
                label.Text = "$[LABEL_FILE] - $[LABEL_EDIT]";
                Button plain = new Button();
                // A text without tokens must come through unchanged.
                plain.Text = "Plain";
                group.Controls.Add(label);
                group.Controls.Add(plain);
                form.Controls.Add(group);
                MenuStrip menu = new MenuStrip();
                ToolStripMenuItem file = new ToolStripMenuItem("$[LABEL_FILE]");
                ToolStripMenuItem open = new ToolStripMenuItem("$[LABEL_OPEN]");
                // Drop-down items are not in Controls, so the changer has to walk the menu items
                // as well.
                file.DropDownItems.Add(open);
                menu.Items.Add(file);
                form.Controls.Add(menu);
                panel.TabText = "$[LABEL_ATTACHMENTS]";

                rm.ResourceChanger.Change(form);
                rm.ResourceChanger.Change(panel);

                // The expected texts are those of MindWikiResourceProvider.
                Assert.Equal("MindWiki Client Lite", form.Text);
                Assert.Equal("File - Edit", label.Text);
                Assert.Equal("Plain", plain.Text);
                Assert.Equal("File", file.Text);
                Assert.Equal("Open", open.Text);
                Assert.Equal("Attachments", panel.TabText);
            }
        }
    }
}
