using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.WinForms.WorkerManagerDialog;
using IXVIVAN.Common.Worker;
using IXVIVAN.Images;
using IXVIVAN.Images.Symbol;
using IXVIVAN.Logging;
using IXVIVAN.MindMap;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.ContentEditor;
using MindWikiClientLite.ContentEditor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A mind-map content editor built and wired as BaseEditorController.NewContentEditor does it
    /// (015 UserControlMindMapContentEditor with its MindMapControl and 014 controller), shown in a
    /// form, with a temp folder, offline symbols and a client action handler that records.
    /// </summary>
    internal sealed class MindMapHost : IDisposable, IAttachmentManager, IActionHandler, ISymbolProvider, IGenericClassFactory<IWorkerManagerDialog>
    {
        /// <summary>
        /// A temp folder per host. It holds the symbols, the saved map and the attachments, and
        /// Dispose deletes it.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), StringUtils.GenerateUniqueId("mindmaptest"));
        public readonly Form Form = new Form();
        public readonly UserControlMindMapContentEditor Editor;
        public readonly SymbolManager Symbols = new SymbolManager();
        public readonly List<IAction> ClientActions = new List<IAction>();
        public readonly List<string> Attachments = new List<string>();

        public MindMapHost()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "Symbols"));
            // Exactly two symbols. The tests count on this for "select all" and take index 0 as
            // the single symbol.
            foreach (string name in new[] { "star", "flag-red" })
            {
                using (Bitmap bitmap = new Bitmap(16, 16))
                {
                    bitmap.Save(Path.Combine(Dir, "Symbols", name + ".png"), ImageFormat.Png);
                }
            }
            Symbols.InitSymbols(new MindWikiResourceProvider(), StaticLogManager.GetLogManager(), null, Dir + "\\Symbols", false);

            Editor = new UserControlMindMapContentEditor();
            Editor.Dock = DockStyle.Fill;
            Form.Size = new Size(800, 600);
            Form.Controls.Add(Editor);
            // Shown before wiring, so the focus, scroll-bar and mouse checks have a visible
            // window.
            Form.Show();

            IContentEditorModel model = Editor.Model;
            model.AttachmentManager = this;
            model.TempPath = Dir;
            model.Content = new ContentInfo();
            // This id names the saved files, "MindMap1.mw" and "MindMap1.jpg".
            model.Content.Id = "MindMap1";
            model.ResourceProvider = new MindWikiResourceProvider();
            model.ClientActionHandler = this;
            model.WorkerManagerDialogFactory = this;
            Editor.Logger = StaticLogManager.GetLogManager();
            Editor.Controller.Logger = StaticLogManager.GetLogManager();
            ((ISymbolEnabled)Editor.Controller).SymbolProvider = this;
            // Called only after the model, loggers and symbol provider are set.
            Editor.Controller.OnCreated();
            // Lets pending window messages run before the first test step.
            Application.DoEvents();
        }

        public MindMapControl Control
        {
            get { return (MindMapControl)Editor.Controls["mindMapControlMain"]; }
        }

        public MindMapController Controller
        {
            get { return Control.Controller; }
        }

        public MindMapModel Model
        {
            get { return Control.Model; }
        }

        public MindMapNode Root
        {
            // Nodes[0] is the default root, "New Topic". Once a map is loaded, tests use Roots()
            // instead.
            get { return (MindMapNode)Model.Nodes[0]; }
        }

        /// <summary>
        /// As the program sends it: ClientController hands it to the editor's content controller.
        /// </summary>
        public ActionResult Do(IAction action)
        {
            ActionResult result = Editor.Controller.HandleAction(action);
            // Pumps messages so that UI work queued by the action is done before the test asserts.
            Application.DoEvents();
            return result;
        }

        public MindMapNode Select(MindMapNode node)
        {
            Model.Selection.Change(node);
            return node;
        }

        public MindMapNode AddChild(MindMapNode parent, string text)
        {
            MindMapNode child = Controller.AddChildNode(parent);
            child.Text = text;
            // Bounds first, then layout. The mouse helpers need the node's final position on the
            // view.
            Controller.AdjustNodeBounds(child);
            Controller.ApplyLayout();
            Application.DoEvents();
            return child;
        }

        public static List<MindMapNode> Children(MindMapNode node)
        {
            List<MindMapNode> children = new List<MindMapNode>();
            foreach (MindMapLink link in node.OutgoingLinks)
            {
                children.Add((MindMapNode)link.Destination);
            }
            return children;
        }

        public List<MindMapNode> Roots()
        {
            List<MindMapNode> roots = new List<MindMapNode>();
            foreach (object item in Model.Nodes)
            {
                // Model.Nodes also holds items that are not nodes, and nodes that are not roots,
                // so both checks are needed.
                if (item is MindMapNode && ((MindMapNode)item).IsRoot())
                {
                    roots.Add((MindMapNode)item);
                }
            }
            return roots;
        }

        /// <summary>
        /// The tree as text: "Root(A(A1),B)".
        /// </summary>
        public static string Tree(MindMapNode node)
        {
            List<string> children = Children(node).ConvertAll(Tree);
            // A leaf gives just its text. A node with children gives "R(A(A1),B)".
            return node.Text + (children.Count > 0 ? "(" + string.Join(",", children.ToArray()) + ")" : "");
        }

        public void Dispose()
        {
            // The form and editor are disposed and their messages handled before the folder is
            // deleted.
            Form.Dispose();
            Application.DoEvents();
            Directory.Delete(Dir, true);
        }

        #region collaborators the editor is joined with
        public string AttachmentFolder
        {
            // Attachments go into a subfolder of the host's temp folder.
            get { return Path.Combine(Dir, DocumentFile.ATTACHMENTS_PATH); }
        }

        public void AddAttachment(string filename)
        {
            Attachments.Add(filename);
        }

        public void RemoveAttachment(string filename)
        {
            Attachments.Remove(filename);
        }

        public ActionResult HandleAction(IAction action)
        {
            // Every action sent to the client is recorded and always succeeds, so tests can check
            // the last one.
            ClientActions.Add(action);
            return ActionResult.Success;
        }

        public ISymbolManager SymbolManager
        {
            get { return Symbols; }
        }

        public ISymbolSelector SymbolSelector
        {
            // No symbol selector is provided.
            get { return null; }
        }

        public IWorkerManagerDialog CreateClass()
        {
            return new FormWorkerManager();
        }
        #endregion
    }

    /// <summary>
    /// The mind-map jobs without the main window, through the editor's controllers as the program
    /// joins them.
    /// </summary>
    public class MindMapTests : IDisposable
    {
        private readonly MindMapHost m_host = new MindMapHost();

        public void Dispose()
        {
            m_host.Dispose();
        }

        [Fact]
        public void AddRootChildSiblingAndEditText()
        {
            MindMapNode root = m_host.Root;
            Assert.Equal("New Topic", root.Text);

            // A second root is added beside the default one.
            Assert.Equal(ActionResult.Success, m_host.Do(new AddRootNodeMindMapAction()));
            Assert.Equal(2, m_host.Roots().Count);

            m_host.Select(root);
            Assert.Equal(ActionResult.Success, m_host.Do(new AddChildNodeMindMapAction()));
            // A new child becomes the editing node with the input box open. EndEdit commits the
            // typed text.
            MindMapNode child = m_host.Controller.EditingNode;
            Assert.Same(root, child.GetParent());
            Assert.True(m_host.Control.InputBox.Visible);
            m_host.Control.InputBox.Text = "Child";
            m_host.Controller.EndEdit();
            Assert.False(m_host.Control.InputBox.Visible);

            // The sibling is added next to the child just edited, still under the root.
            Assert.Equal(ActionResult.Success, m_host.Do(new AddSiblingNodeMindMapAction()));
            m_host.Control.InputBox.Text = "Sibling";
            m_host.Controller.EndEdit();

            Assert.Equal("New Topic(Child,Sibling)", MindMapHost.Tree(root));
        }

        [Fact]
        public void UndoAndRedoAStep()
        {
            MindMapNode root = m_host.Root;
            m_host.AddChild(root, "A");

            m_host.Do(new UndoAction());
            Assert.Equal("New Topic", MindMapHost.Tree(root));
            m_host.Do(new RedoAction());
            Assert.Equal("New Topic(A)", MindMapHost.Tree(root));
        }

        [Fact]
        public void DeletingASubtreeIsUndoneInOneStep()
        {
            MindMapNode root = m_host.Root;
            MindMapNode a = m_host.AddChild(root, "A");
            m_host.AddChild(a, "A1");
            m_host.Select(a);

            // One undo must bring back the whole subtree, both "A" and "A1".
            m_host.Controller.DeleteSelectedItems();
            Assert.Equal("New Topic", MindMapHost.Tree(root));
            m_host.Do(new UndoAction());

            Assert.Equal("New Topic(A(A1))", MindMapHost.Tree(root));
        }

        [Fact]
        public void CopyAndPasteASubtree()
        {
            MindMapNode root = m_host.Root;
            MindMapNode a = m_host.AddChild(root, "A");
            m_host.AddChild(a, "A1");
            MindMapNode b = m_host.AddChild(root, "B");

            m_host.Select(a);
            m_host.Do(new CopyClipboardAction());
            m_host.Select(b);
            Assert.Equal(ActionResult.Success, m_host.Do(new PasteClipboardAction()));

            Assert.Equal("New Topic(A(A1),B(A(A1)))", MindMapHost.Tree(root));
        }

        [Fact]
        public void SaveAndLoadKeepTreeTextNotesLinksAndIcons()
        {
            MindMapNode root = m_host.Root;
            MindMapNode a = m_host.AddChild(root, "A");
            a.Note = "<p>note</p>";
            m_host.AddChild(a, "A1");
            MindMapNode link = m_host.AddChild(root, "http://127.0.0.1/page");
            m_host.Controller.AttachUrl(link, link.Text);
            m_host.Select(a);
            m_host.Do(new IXVIVAN.Images.Symbol.Action.SelectSymbolAction(m_host.Symbols.GetSymbols()[0]));
            string iconKey = m_host.Symbols.GetSymbols()[0].Id;

            // Saving writes both the map file and an image of it.
            Assert.True(m_host.Editor.Controller.SaveContent());
            Assert.True(File.Exists(Path.Combine(m_host.Dir, "MindMap1.mw")));
            Assert.True(File.Exists(Path.Combine(m_host.Dir, "MindMap1.jpg")));

            // The map is reset to the single default root, so the load below has to rebuild
            // everything.
            m_host.Controller.NewMindMap();
            Assert.Equal("New Topic", MindMapHost.Tree(m_host.Root));
            Assert.True(m_host.Editor.Controller.LoadContent());

            // The nodes are new objects after loading, so earlier references are not used.
            root = m_host.Roots()[0];
            Assert.Equal("New Topic(A(A1),http://127.0.0.1/page)", MindMapHost.Tree(root));
            a = MindMapHost.Children(root)[0];
            Assert.Equal("<p>note</p>", a.Note);
            Assert.Equal(new[] { iconKey }, a.IconNode.IconKeys.ToArray());
            link = MindMapHost.Children(root)[1];
            Assert.Equal("http://127.0.0.1/page", link.HyperLink);
            Assert.NotNull(link.UrlNode);
        }

        [Fact]
        public void ImportFreemindMap()
        {
            string file = Path.Combine(m_host.Dir, "import.mm");
            // A FreeMind map. Only the top children carry POSITION, and "Inner" has none.
            File.WriteAllText(file,
                "<map version=\"0.9.0\"><node TEXT=\"Plan\">" +
                "<node TEXT=\"Left\" POSITION=\"left\"><node TEXT=\"Inner\"/></node>" +
                "<node TEXT=\"Site\" POSITION=\"right\" LINK=\"http://127.0.0.1/\"/>" +
                "</node></map>");

            m_host.Controller.LoadMindMap(file, m_host);

            List<MindMapNode> roots = m_host.Roots();
            Assert.Single(roots);
            Assert.Equal("Plan(Left(Inner),Site)", MindMapHost.Tree(roots[0]));
            List<MindMapNode> children = MindMapHost.Children(roots[0]);
            Assert.True(children[0].IsLeft);
            // A node with no POSITION takes its parent's side.
            Assert.True(MindMapHost.Children(children[0])[0].IsLeft);
            Assert.False(children[1].IsLeft);
            Assert.Equal("http://127.0.0.1/", children[1].HyperLink);
        }

        [Fact]
        public void MindMapToText()
        {
            MindMapNode root = m_host.Root;
            MindMapNode a = m_host.AddChild(root, "A & B");
            m_host.AddChild(a, "A1");
            m_host.AddChild(root, "C");
            Replies replies = new Replies();

            m_host.Do(new RequestMindMapToTextAction(replies));

            ResponseMindMapToTextAction response = Assert.IsType<ResponseMindMapToTextAction>(Assert.Single(replies.Actions));
            // Each level becomes a nested list, and "&" in node text is escaped as "&amp;".
            Assert.Equal("<ul><li>New Topic<ul><li>A &amp; B<ul><li>A1</li></ul></li><li>C</li></ul></li></ul>", response.Html);
        }

        // The requester (ClientController in the program) gets the reply.
        private class Replies : IActionHandler
        {
            public readonly List<IAction> Actions = new List<IAction>();

            public ActionResult HandleAction(IAction action)
            {
                Actions.Add(action);
                return ActionResult.Success;
            }
        }

        [Fact]
        public void ExportToImageFile()
        {
            string file = Path.Combine(m_host.Dir, "map.png");

            Assert.Equal(ActionResult.Success, m_host.Do(new SaveToImageFileMindMapAction(file, ImageFormat.Png)));

            using (Image image = Image.FromFile(file))
            {
                // Larger than 100 by 100, so the whole map was drawn into the file.
                Assert.True(image.Width > 100 && image.Height > 100);
            }
        }

        [Fact]
        public void LayoutPutsChildrenBesideTheRootAndHidesCollapsedSubtrees()
        {
            MindMapNode root = m_host.Root;
            MindMapNode right = m_host.AddChild(root, "R");
            // The second child of the root goes to the left side.
            MindMapNode left = m_host.AddChild(root, "L");
            MindMapNode grandchild = m_host.AddChild(left, "L1");

            Assert.False(right.IsLeft);
            Assert.True(left.IsLeft);
            Assert.True(right.Bounds.Left > root.Bounds.Right);
            Assert.True(left.Bounds.Right < root.Bounds.Left);
            Assert.True(grandchild.Bounds.Right < left.Bounds.Left);

            // Collapsing hides the descendants but not the node itself.
            m_host.Controller.CollapseNode(left);
            Assert.False(grandchild.Visible);
            Assert.True(left.Visible);
            m_host.Controller.ExpandNode(left);
            Assert.True(grandchild.Visible);
        }
    }
}
