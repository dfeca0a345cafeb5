using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start: FormMain built and shown the way ClientLauncher does it.
    /// </summary>
    public class StartupTests : IClassFixture<ClientAppFixture>
    {
        private ClientAppFixture m_app;

        public StartupTests(ClientAppFixture app)
        {
            m_app = app;
        }

        [Fact]
        public void NewDocumentActionOpensAnEditorWithMindMapAndHtml()
        {
            m_app.Run(delegate
            {
                Assert.True(m_app.Form.Visible);
                Assert.Equal(1.0, m_app.Form.Opacity);
                // The class fixture keeps one form for all tests, so editors left open by earlier
                // tests are counted first and only the increase is checked.
                int count = m_app.Form.Editors.Count;

                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new NewDocumentAction()));

                Assert.Equal(count + 1, m_app.Form.Editors.Count);
                IEditor editor = m_app.Form.ActiveEditor;
                Assert.Equal("New Document", editor.Model.Title);
                List<ContentType> types = new List<ContentType>();
                foreach (IContentEditor contentEditor in editor.Model.ContentEditors)
                {
                    types.Add(contentEditor.Model.Type);
                }
                // Assert.Equal on lists compares in order, so the mind map content must come
                // before the HTML content.
                Assert.Equal(new List<ContentType> { ContentType.MindMap, ContentType.Html }, types);
                Assert.Equal(2, editor.Model.Document.ContentsCount);
                // A new document starts with one root topic called "New Topic"; the server tests
                // expect it ahead of any topic they add.
                Assert.Equal(new List<string> { "New Topic" }, ClientAppFixture.GetTopicTexts(editor));
            });
        }

        /// <summary>
        /// The Dictionary panel is left out: it browses a remote dictionary site.
        /// </summary>
        [Fact]
        public void MainWindowAndSidePanelsShowResolvedLabels()
        {
            string[] panelItems = { "documentSpacesToolStripMenuItem", "symbolToolStripMenuItem", "clipArtToolStripMenuItem",
                "googleImagesToolStripMenuItem", "nodePropertiesToolStripMenuItem" };
            m_app.Run(delegate
            {
                foreach (ToolStripMenuItem menu in m_app.Form.MainMenuStrip.Items)
                {
                    foreach (ToolStripItem item in menu.DropDownItems)
                    {
                        // IndexOf gives -1 for names not listed, so only the five panel items are
                        // clicked; every other menu item is left alone.
                        if (System.Array.IndexOf(panelItems, item.Name) >= 0)
                        {
                            item.PerformClick();
                        }
                    }
                }
            });
            // The symbol and clip-art panels fill their lists from timers.
            Thread.Sleep(1500);

            // The check runs in a second Run, after the sleep, so the timers that fill the lists
            // have had their turn on the window's thread.
            m_app.Run(delegate
            {
                DockPanel dockPanel = ClientAppFixture.Find<DockPanel>(m_app.Form);
                int panels = 0;
                foreach (IDockContent content in dockPanel.Contents)
                {
                    DockContent panel = (DockContent)content;
                    // Only panels docked left or right are counted, and the count must equal the
                    // number of items clicked, so each clicked item has to open one visible side
                    // panel.
                    if (panel.DockState == DockState.DockLeft || panel.DockState == DockState.DockRight)
                    {
                        panels++;
                        Assert.False(panel.IsHidden, panel.TabText);
                    }
                }
                Assert.Equal(panelItems.Length, panels);

                List<string> texts = new List<string>();
                CollectTexts(m_app.Form, texts);
                foreach (IDockContent content in dockPanel.Contents)
                {
                    texts.Add(((DockContent)content).TabText);
                    CollectTexts((Control)content, texts);
                }
                // This matches any text that contains "$[" or consists only of upper-case words
                // joined by underscores, such as "LABEL_WARN". "Star" and "OK" do not match,
                // because the second form needs at least one underscore.
                Regex unresolved = new Regex(@"\$\[|^[A-Z][A-Z0-9]*(_[A-Z0-9]+)+$");
                // Text and ToolTipText can be null, and Regex.IsMatch throws on null, so null
                // entries are skipped.
                Assert.Empty(texts.FindAll(delegate(string text) { return text != null && unresolved.IsMatch(text); }));
                // These texts prove the lists were filled; without them the scan would also pass
                // on empty panels.
                Assert.Contains("Star", texts);
                Assert.Contains("Topics", texts);
            });
        }

        /// <summary>
        /// This gathers every visible string under the control. ToolStrip items, ListView items and
        /// columns, and ComboBox items are not child controls, so each is read separately.
        /// </summary>
        private static void CollectTexts(Control control, List<string> texts)
        {
            texts.Add(control.Text);
            if (control is ToolStrip)
            {
                CollectTexts(((ToolStrip)control).Items, texts);
            }
            if (control is ListView)
            {
                foreach (ListViewItem item in ((ListView)control).Items)
                {
                    texts.Add(item.Text);
                }
                foreach (ColumnHeader column in ((ListView)control).Columns)
                {
                    texts.Add(column.Text);
                }
            }
            if (control is ComboBox)
            {
                foreach (object item in ((ComboBox)control).Items)
                {
                    texts.Add(item.ToString());
                }
            }
            foreach (Control child in control.Controls)
            {
                CollectTexts(child, texts);
            }
        }

        /// <summary>
        /// Tooltips are checked as well. Drop-down items are walked recursively, so nested menus
        /// are covered to any depth.
        /// </summary>
        private static void CollectTexts(ToolStripItemCollection items, List<string> texts)
        {
            foreach (ToolStripItem item in items)
            {
                texts.Add(item.Text);
                texts.Add(item.ToolTipText);
                if (item is ToolStripDropDownItem)
                {
                    CollectTexts(((ToolStripDropDownItem)item).DropDownItems, texts);
                }
            }
        }
    }
}
