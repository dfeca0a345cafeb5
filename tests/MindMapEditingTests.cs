/*
 * Tests that drive a hosted mind map editor the way a user would. They raise key and mouse events
 * on the map view and on its input box through ClientAppFixture.Raise, by the name of each
 * handler. They also send actions through m_host.Do, and they build the node properties panel and
 * the HTML content editor next to the host. Each test checks the result on the model, the node or
 * the recorded client actions. Trees are compared as the text MindMapHost.Tree gives: "New
 * Topic(A,B)" is the root with children A and B.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Html;
using IXVIVAN.Html.Action;
using IXVIVAN.Images;
using IXVIVAN.Images.Symbol.Action;
using IXVIVAN.Logging;
using IXVIVAN.MindMap;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Forms;
using MindWikiClientLite.ContentEditor;
using MindWikiClientLite.Forms;
using MindWikiClientLite.Panels;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Editing a map and the document's HTML text as the running program does it: keys
    /// and mouse on the map view, zoom, images, symbols, node properties, map to text, HTML styles.
    /// </summary>
    public class MindMapEditingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets its own host
        /// with a fresh root, and Dispose releases it afterwards.
        /// </summary>
        private readonly MindMapHost m_host = new MindMapHost();

        public void Dispose()
        {
            m_host.Dispose();
        }

        /// <summary>
        /// Key presses go to the map view; keys meant for the text being typed are raised on
        /// InputBox itself.
        /// </summary>
        private void Key(Keys key)
        {
            ClientAppFixture.Raise(m_host.Control.View, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// xFraction sets how far across the given bounds the pointer sits: 0.5f is the middle, and
        /// the drag test uses 0.2f and 0.8f for the two halves of a side node.
        /// </summary>
        private MouseEventArgs Mouse(RectangleF docBounds, float xFraction)
        {
            return ClientAppFixture.Mouse(m_host.Control.View, docBounds, xFraction);
        }

        /// <summary>
        /// Runs twice, once with nothing selected and once with the root selected; neither case has
        /// a node to add a sibling beside.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AddSiblingWithoutSelectionOrOnRootAddsNothing(bool selectRoot)
        {
            // A gives the root a child, so the map is not empty when the node count is taken.
            m_host.AddChild(m_host.Root, "A");
            if (selectRoot)
            {
                m_host.Select(m_host.Root);
            }
            else
            {
                m_host.Model.Selection.Clear();
            }
            // The count is read after the selection is set up, so it includes the root and A.
            int count = m_host.Model.Nodes.Count;

            // Passes only if the count is unchanged and no input box opened for a new topic.
            m_host.Do(new AddSiblingNodeMindMapAction());

            Assert.Equal(count, m_host.Model.Nodes.Count);
            Assert.False(m_host.Control.InputBox.Visible);
        }

        [Fact]
        public void KeysAddEditNavigateAndDeleteNodes()
        {
            MindMapNode root = m_host.Select(m_host.Root);

            // Insert on the root adds a child and opens the input box; Return inside the box
            // commits "A".
            Key(Keys.Insert);
            m_host.Control.InputBox.Text = "A";
            ClientAppFixture.Raise((Control)m_host.Control.InputBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
            // Return on the view, after A was committed, adds the sibling that becomes "B".
            Key(Keys.Return);
            m_host.Control.InputBox.Text = "B";
            ClientAppFixture.Raise((Control)m_host.Control.InputBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("New Topic(A,B)", MindMapHost.Tree(root));

            // Escape drops a node just added
            Key(Keys.Insert);
            ClientAppFixture.Raise((Control)m_host.Control.InputBox, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.Equal("New Topic(A,B)", MindMapHost.Tree(root));
            Assert.False(m_host.Control.InputBox.Visible);
            Assert.True(m_host.Control.View.Focused);

            // Up moves the selection to A, the node above; F2 then reopens A's text for editing.
            Key(Keys.Up);
            Assert.Equal("A", m_host.Controller.GetSelectedNode().Text);
            Key(Keys.F2);
            m_host.Control.InputBox.Text = "A2";
            ClientAppFixture.Raise((Control)m_host.Control.InputBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
            // X and V cut and paste only with Control
            Key(Keys.X);
            Key(Keys.V);
            Assert.Equal("New Topic(A2,B)", MindMapHost.Tree(root));
            // Delete removes the selected A2 and leaves the root with B only.
            Key(Keys.Delete);
            Assert.Equal("New Topic(B)", MindMapHost.Tree(root));
        }

        [Fact]
        public void DragANodeOntoAnotherMovesItsSubtree()
        {
            // The starting tree is root(A(A1), B).
            MindMapNode root = m_host.Root;
            MindMapNode a = m_host.AddChild(root, "A");
            m_host.AddChild(a, "A1");
            MindMapNode b = m_host.AddChild(root, "B");
            Control view = m_host.Control.View;
            // the outer half of a side node makes the dragged node its child
            float outer = b.IsLeft ? 0.2f : 0.8f;

            // Press on A, move into B's middle, then to B's outer part, and release there.
            ClientAppFixture.Raise(view, "OnMouseDown", Mouse(a.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseMove", Mouse(b.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseMove", Mouse(b.Bounds, outer));
            ClientAppFixture.Raise(view, "OnMouseUp", Mouse(b.Bounds, outer));

            Assert.Equal("New Topic(B(A(A1)))", MindMapHost.Tree(root));
            // The moved node takes the side of its new parent.
            Assert.Equal(b.IsLeft, a.IsLeft);

            // the inner half inserts it above the target, under the target's parent, with the
            // link of that parent's level
            MindMapNode a1 = (MindMapNode)a.OutgoingLinks[0].Destination;
            ClientAppFixture.Raise(view, "OnMouseDown", Mouse(a1.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseMove", Mouse(b.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseMove", Mouse(b.Bounds, 1 - outer));
            ClientAppFixture.Raise(view, "OnMouseUp", Mouse(b.Bounds, 1 - outer));

            // A1 now sits under the root, before B, and B keeps A.
            Assert.Equal("New Topic(A1,B(A))", MindMapHost.Tree(root));
            // A1's new link has the same pen width as B's link from the root, so its width comes
            // from the root's level.
            Assert.Equal(b.IncomingLinks[0].Pen.Width, a1.IncomingLinks[0].Pen.Width);
        }

        [Fact]
        public void ClickOnExpandMarkerCollapsesAndExpands()
        {
            MindMapNode a = m_host.AddChild(m_host.Root, "A");
            MindMapNode a1 = m_host.AddChild(a, "A1");
            Control view = m_host.Control.View;

            // A has a child, so its expand marker exists; a click on the marker's middle collapses
            // A and hides A1.
            ClientAppFixture.Raise(view, "OnMouseClick", Mouse(a.ExpandableNode.Bounds, 0.5f));
            Assert.False(a.IsExpanded);
            Assert.False(a1.Visible);

            // A second click on the same marker expands A again.
            ClientAppFixture.Raise(view, "OnMouseClick", Mouse(a.ExpandableNode.Bounds, 0.5f));
            Assert.True(a1.Visible);
        }

        [Fact]
        public void DoubleClickEditsTheNode()
        {
            MindMapNode a = m_host.AddChild(m_host.Root, "A");
            Control view = m_host.Control.View;

            // Down, double-click and up are raised in the order a real double-click ends in.
            ClientAppFixture.Raise(view, "OnMouseDown", Mouse(a.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseDoubleClick", Mouse(a.Bounds, 0.5f));
            ClientAppFixture.Raise(view, "OnMouseUp", Mouse(a.Bounds, 0.5f));

            // The double-click puts A into editing, with the input box showing A's current text.
            Assert.Same(a, m_host.Controller.EditingNode);
            Assert.True(m_host.Control.InputBox.Visible);
            Assert.Equal("A", m_host.Control.InputBox.Text);
        }

        [Fact]
        public void ZoomSpinnerZoomsAndScrollBarsFollow()
        {
            // LargeChange is read at the starting zoom.
            int largeChange = m_host.Control.HScrollBar.LargeChange;

            // Doubling the zoom halves the part of the map that fits the view, so LargeChange is
            // expected near half. With 100 at the start, 49 to 51 passes, which leaves room for
            // rounding.
            m_host.Do(new SetZoomFactorMindMapAction(200));

            GetZoomFactorMindMapAction zoom = new GetZoomFactorMindMapAction();
            m_host.Do(zoom);
            Assert.Equal(200f, zoom.Property);
            Assert.InRange(m_host.Control.HScrollBar.LargeChange, largeChange / 2 - 1, largeChange / 2 + 1);
        }

        [Fact]
        public void InsertImageAddsARootNodeWithThePicture()
        {
            // A 64 by 32 PNG is written into the host's folder to serve as the picked file.
            string file = Path.Combine(m_host.Dir, "photo.png");
            using (Bitmap bitmap = new Bitmap(64, 32))
            {
                bitmap.Save(file, ImageFormat.Png);
            }
            PictureInfo picture = new PictureInfo();
            picture.FileName = file;

            // An empty text with a picture adds a new root that carries only the image.
            m_host.Do(new AddRootNodeMindMapAction("", picture));

            // Index 1 is the root just added; index 0 is the map's own root.
            MindMapNode node = m_host.Roots()[1];
            Assert.Equal(NodeImageType.Attached, node.ImageType);
            Assert.Equal(NodeImageLayout.AboveText, node.ImageLayout);
            Assert.Equal(NodeImageSize.KeepRatio, node.ImageSize);
            Assert.Equal(64, node.GetImage().Width);
            // The picture is listed as an attachment by its file name and copied into the
            // attachment folder.
            Assert.Equal(new[] { "photo.png" }, m_host.Attachments.ToArray());
            Assert.True(File.Exists(Path.Combine(m_host.AttachmentFolder, "photo.png")));
        }

        [Fact]
        public void SymbolsAreCheckedAndUncheckedOnTheSelectedNode()
        {
            MindMapNode a = m_host.Select(m_host.AddChild(m_host.Root, "A"));
            // The first symbol the host's symbol set offers.
            PictureInfo star = m_host.Symbols.GetSymbols()[0];

            m_host.Do(new SelectSymbolAction(star));
            // Checking the symbol stores its Id as the node's only icon key.
            Assert.Equal(new[] { star.Id }, a.IconNode.IconKeys.ToArray());
            m_host.Do(new UnselectSymbolAction(star));
            // Unchecking the last icon removes the node's IconNode altogether.
            Assert.Null(a.IconNode);

            m_host.Do(new SelectAllSymbolsAction());
            // Select all gives the node two icons here.
            Assert.Equal(2, a.IconNode.IconsCount);
            m_host.Do(new UnselectAllSymbolsAction());
            Assert.Null(a.IconNode);
        }

        [Fact]
        public void NodePropertiesFollowTheSelectionAndChangeTheNode()
        {
            MindMapNode a = m_host.Select(m_host.AddChild(m_host.Root, "A"));
            // Selecting a node makes the host record an UpdateNodePropertiesAction for that node
            // as its newest client action.
            UpdateNodePropertiesAction update = Assert.IsType<UpdateNodePropertiesAction>(m_host.ClientActions[m_host.ClientActions.Count - 1]);
            Assert.Same(a, update.Node);

            SetMindMapNodePropertiesAction set = new SetMindMapNodePropertiesAction();
            // Property names are the NodeProperty enum names as strings.
            set.AddProperty(NodeProperty.ImageLayout.ToString(), NodeImageLayout.BelowText);
            set.AddProperty(NodeProperty.ImageSize.ToString(), NodeImageSize.Stretch);
            set.AddProperty(NodeProperty.Note.ToString(), "<p>kept</p>");
            Assert.Equal(ActionResult.Success, m_host.Do(set));

            GetMindMapNodePropertiesAction get = new GetMindMapNodePropertiesAction();
            Assert.Equal(ActionResult.Success, m_host.Do(get));
            Assert.Equal(NodeImageLayout.BelowText, get.GetProperty(NodeProperty.ImageLayout.ToString()));
            Assert.Equal(NodeImageSize.Stretch, get.GetProperty(NodeProperty.ImageSize.ToString()));
            // The note is read back straight from the node to show that the set action wrote it.
            Assert.Equal("<p>kept</p>", a.Note);
        }

        // FormMain hands the panel its own note editor dialogs.
        private class NoteEditors : IGenericClassFactory<INoteEditorDialog>
        {
            /// <summary>
            /// Each call makes a new FormNoteEditor, so every note edit opens its own dialog.
            /// </summary>
            public INoteEditorDialog CreateClass()
            {
                return new FormNoteEditor();
            }
        }

        [Fact]
        public void NodePropertiesPanelChangesImageLayoutSizeAndNote()
        {
            MindMapNode a = m_host.AddChild(m_host.Root, "A");
            using (DCNodeProperties panel = new DCNodeProperties())
            {
                // The panel sends its actions to the host, which records them in ClientActions.
                panel.ClientActionHandler = m_host;
                panel.ResourceProvider = new MindWikiResourceProvider();
                panel.NoteEditorDialogFactory = new NoteEditors();
                panel.Show();
                // The node is given after Show, once the panel's controls exist.
                panel.Node = a;

                ((ListView)panel.Controls.Find("listViewImageLayout", true)[0]).Items[2].Selected = true;
                ((ListView)panel.Controls.Find("listViewImageSize", true)[0]).Items[0].Selected = true;
                // Per these asserts, item 2 of the layout list is BelowText and item 0 of the size
                // list is Stretch; picking them changes the node at once.
                Assert.Equal(NodeImageLayout.BelowText, a.ImageLayout);
                Assert.Equal(NodeImageSize.Stretch, a.ImageSize);
                Assert.IsType<RefreshMindMapAction>(m_host.ClientActions[m_host.ClientActions.Count - 1]);

                // the user types the note and presses OK
                Timer timer = new Timer();
                // The note editor opens as a modal dialog, so the click handler below does not
                // return until the dialog closes. Ticks keep running inside that dialog's message
                // loop on the same thread; the handler finds the dialog, types the note and closes
                // it with OK.
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is FormNoteEditor)
                        {
                            timer.Stop();
                            ((FormNoteEditor)form).Note = "<p>new note</p>";
                            form.DialogResult = DialogResult.OK;
                            break;
                        }
                    }
                };
                timer.Start();
                // The click handler is private, so it is called by reflection with a null sender.
                typeof(DCNodeProperties).GetMethod("buttonEditNote_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { null, EventArgs.Empty });
                // The timer stopped itself on its first hit and is no longer needed.
                timer.Dispose();
                Assert.Equal("<p>new note</p>", a.Note);
            }
        }

        /// <summary>
        /// Builds an HTML content editor inside the host's form with its model filled in. OnCreated
        /// runs last, after temp path, content, resources, action handler and loggers are set.
        /// </summary>
        private UserControlHtmlContentEditor NewHtmlEditor()
        {
            UserControlHtmlContentEditor html = new UserControlHtmlContentEditor();
            m_host.Form.Controls.Add(html);
            html.Model.TempPath = m_host.Dir;
            html.Model.Content = new ContentInfo();
            html.Model.ResourceProvider = new MindWikiResourceProvider();
            html.Model.ClientActionHandler = m_host;
            html.Logger = StaticLogManager.GetLogManager();
            html.Controller.Logger = StaticLogManager.GetLogManager();
            html.Controller.OnCreated();
            return html;
        }

        [Fact]
        public void StyleToolbarAppliesToTheSelection()
        {
            UserControlHtmlContentEditor html = NewHtmlEditor();
            // The editing control is looked up by its name among the editor's controls.
            Control control = html.Controls["htmlEditorControlMain"];
            ((IHtmlEditControl)control).SetHtml("<html><body>one two three</body></html>");
            // The control's first child is the text box that holds the plain text, so "two" starts
            // at index 4 and has length 3.
            TextBoxBase text = (TextBoxBase)control.Controls[0];
            text.Select(text.Text.IndexOf("two"), 3);

            Assert.Equal(ActionResult.Success, html.Controller.HandleAction(new HtmlExecCommandAction(HtmlCommand.Bold, null)));

            // Bold wraps only the selected word in the HTML the controller produces.
            Assert.Contains("one <b>two</b> three", html.Controller.ConvertToHtml(ViewType.Html));
        }
    }
}
