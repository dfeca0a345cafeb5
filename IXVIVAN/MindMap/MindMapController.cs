/*
 * Drives an editable mind-map diagram by configuring the control's diagram model and view,
 * reacting to their events, and turning user commands into trees of nodes joined by links. Each
 * mind-map node can own helper nodes attached to it as a group: a URL marker above it, an icon
 * strip on its left and an expand/collapse toggle beside it. Most structural changes create or
 * remove these helpers and then, when AutoLayout is on, call ApplyLayout, which also grows the
 * canvas and repaints. Text editing goes through a floating input box opened by BeginEdit and
 * closed by EndEdit or CancelEdit, with the editing node and added flag carrying state between
 * those calls. Loading runs between BeforeLoading and AfterLoading, and delete and clipboard
 * commands run inside undo composites with the clipboard flag raised. HandleAction routes action
 * objects from the rest of the program to these operations.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing;
using MindFusion.Diagramming;
using MindFusion.Diagramming.Commands;
using MindFusion.Drawing;
using IXVIVAN.Common;
using IXVIVAN.Logging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IXVIVAN.MindMap.Util;
using IXVIVAN.Images;
using System.Net;
using IXVIVAN.MindMap.Action;
using MindFusion.Diagramming.Serialization;
using MindFusion.Diagramming.Layout;
using System.IO;
using IXVIVAN.MindMap.Visitor;
using IXVIVAN.MindMap.Thing;
using System.Xml;
using IXVIVAN.MindMap.Workers;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Resource;
using IXVIVAN.Images.Symbol.Action;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.WinForms;
using IXVIVAN.MindMap.Event;

namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Holds no diagram of its own: Model and View read the control passed to the constructor on
    /// every access, so each call works on whatever model and view that control currently exposes.
    /// Logger, ResourceProvider, SymbolManager and AttachmentManager are injected through
    /// properties after construction.
    /// </summary>
    public class MindMapController : IMindMapController, ILoggable, ISymbolConsumer, IActionHandler
    {
        /// <summary>
        /// Supplies localized text for placeholders, labels and error messages. It is only assigned
        /// through the ResourceProvider setter and is used without a null check, so it must be set
        /// before AddChildNodeWithEdit, NewMindMap, loading or a failing image load.
        /// </summary>
        private IResourceProvider m_rp = null;
        /// <summary>
        /// Assigned through the Logger property and used without a null check by UpdateScrollBars,
        /// image loading and file loading, so it must be set before those run.
        /// </summary>
        private ILogger m_logger = null;
        private IMindMapControl m_mmc = null;
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit. EndEdit does nothing while it
        /// is null, so a second EndEdit call has no effect.
        /// </summary>
        private MindMapNode m_editingNode = null;
        /// <summary>
        /// When true, almost every structural change ends with ApplyLayout. AfterLoading switches
        /// it off while it rebuilds nodes, so the layout runs once at the end instead of once per
        /// node.
        /// </summary>
        private bool m_autoLayout = false;
        /// <summary>
        /// Raised around delete, copy, cut and paste. While it is true, Model_NodeSelected clears
        /// the symbol selector instead of copying the selected node's icons into it, so the
        /// selection churn these operations cause does not reach the selector.
        /// </summary>
        private bool m_onUsingClipboard = false;
        private ISymbolManager m_sm = null;
        private ISymbolSelector m_ss = null;
        private IAttachmentManager m_am = null;
        /// <summary>
        /// Records whether the node being edited was created just before editing began. CancelEdit
        /// reads it and deletes the selection, which removes that new node.
        /// </summary>
        private bool mIsAdded = false;
        /// <summary>
        /// Cleared by BeginEdit and set by CancelEdit. It is readable and writable through
        /// IsEditCanceled.
        /// </summary>
        private bool mIsEditCanceled = false;
        /// <summary>
        /// True only while TextBoxToFit switches the input box's scroll bars. It is exposed through
        /// ChangingScrollBars.
        /// </summary>
        private bool mChangingScrollBars = false;

        /// <summary>
        /// Win32 caret and message calls. GetCaretPos reports the caret in client coordinates of
        /// the window that owns it. SendMessage carries the edit-control messages EM_CHARFROMPOS
        /// and EM_POSFROMCHAR to the input box's handle.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetCaretPos(ref System.Drawing.Point pnt);
        [DllImport("user32.dll")]
        private static extern bool SetCaretPos(int x, int y);
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);


        public bool OnUsingClipboard
        {
            get { return m_onUsingClipboard; }
            set { m_onUsingClipboard = value; }
        }

        public bool AutoLayout
        {
            get { return m_autoLayout; }
            set { m_autoLayout = value; }
        }

        public MindMapNode EditingNode
        {
            get { return m_editingNode; }
        }

        public MindMapModel Model
        {
            get { return m_mmc.Model; }
        }

        public MindMapView View
        {
            get { return m_mmc.View; }
        }

        public IMindMapControl MindMapControl
        {
            get { return m_mmc; }
        }

        public ISymbolManager SymbolManager
        {
            get { return m_sm; }
            set { m_sm = value; }
        }

        public ISymbolSelector SymbolSelector
        {
            get { return m_ss; }
            set { m_ss = value; }
        }

        public IAttachmentManager AttachmentManager
        {
            set { m_am = value; }
        }

        /// <summary>
        /// Returns the caret point from GetCaretPos, or (0,0) when that call fails. The
        /// EM_CHARFROMPOS reply does not feed into the returned value.
        /// </summary>
        public Point CaretLocation
        {
            get
            {
                IntPtr handle = m_mmc.InputBox.Handle;
                Point pnt = new Point(0, 0);
                if (GetCaretPos(ref pnt))
                {
                    // The point is packed into lParam with X in the low word and Y in the high
                    // word. For example, X=30 and Y=12 give 30 + (12 << 16) = 786462.
                    SendMessage(handle, 0x00D7/*EM_CHARFROMPOS*/, 0, pnt.X + (pnt.Y << 16));
                }

                return pnt;
            }
        }

        public int CaretPosition
        {
            get
            {
                IntPtr handle = m_mmc.InputBox.Handle;
                // Stays -1 when GetCaretPos fails, so callers can tell that no position was found.
                int caretPosition = -1;
                Point pnt = new Point(0, 0);
                if (GetCaretPos(ref pnt))
                {
                    int result = SendMessage(handle, 0x00D7 /*EM_CHARFROMPOS*/, 0, pnt.X + (pnt.Y << 16));
                    // For a standard edit control, EM_CHARFROMPOS returns the character index in
                    // the low word and the line index in the high word, so the mask keeps the
                    // character index. A reply of 0x00020011 gives 17.
                    caretPosition = result & 0x0000FFFF;
                }

                return caretPosition;
            }
            set
            {
                IntPtr handle = m_mmc.InputBox.Handle;
                // EM_POSFROMCHAR returns the client position of character index value, with x in
                // the low word and y in the high word. A reply of 0x000C0028 splits into x=40 and
                // y=12, and SetCaretPos then moves the caret to that point.
                int result = SendMessage(handle, 0x00D6 /*EM_POSFROMCHAR*/, value, 0);
                Point pnt = new Point(result & 0x0000FFFF, result >> 16);
                SetCaretPos(pnt.X, pnt.Y);
            }
        }

        public bool IsEditCanceled
        {
            get { return mIsEditCanceled; }
            set { mIsEditCanceled = value; }
        }

        public bool ChangingScrollBars
        {
            get { return mChangingScrollBars; }
            set { mChangingScrollBars = value; }
        }

        /// <summary>
        /// A snapshot of selected items taken by BackupSelectionMindMapAction.
        /// RestoreSelectionMindMapAction adds these items to the current selection without clearing
        /// it first.
        /// </summary>
        private List<DiagramItem> mSelectedItems = new List<DiagramItem>();

        /// <summary>
        /// Init runs at once, so the control must already expose its model, view, input box and
        /// both scroll bars when the controller is built.
        /// </summary>
        public MindMapController(IMindMapControl mmc)
        {
            m_mmc = mmc;
            Init();
        }

        /// <summary>
        /// Sets up the model, view and editor once. The model's measure unit is millimetres, so
        /// canvas bounds, node sizes and layout offsets are in millimetres. Undo is enabled with a
        /// history of 100 commands.
        /// </summary>
        private void Init()
        {
            Model.MindMapControl = m_mmc;
            Model.Bounds = new RectangleF(0, 0, MindMapConstants.DEFAULT_CANVAS_W, MindMapConstants.DEFAULT_CANVAS_H);
            Model.MeasureUnit = GraphicsUnit.Millimeter;
            Model.ShapeHandlesStyle = HandlesStyle.HatchHandles3;
            Model.AlignToGrid = false;
            Model.UndoManager.UndoEnabled = true;
            Model.UndoManager.History.Capacity = 100;
            Model.DynamicLinks = true;
            Model.BackBrush = new MindFusion.Drawing.SolidBrush(System.Drawing.Color.White);
            Model.AutoResize = AutoResize.AllDirections;
            Model.SelectionOnTop = false;

            MindMapper.RegisterItemClasses();

            // The model events let the controller veto user actions on helper nodes and links,
            // turn helper deletion into detach calls, run the layout after edits and keep the
            // symbol selector in line with the selection.
            Model.DirtyChanged += new EventHandler(Model_DirtyChanged);

            Model.NodeModified += new NodeEventHandler(Model_NodeModified);
            Model.NodeModifying += new NodeValidationEventHandler(Model_NodeModifying);
            Model.NodeTextEditing += new NodeValidationEventHandler(Model_NodeTextEditing);
            Model.NodeTextEdited += new EditNodeTextEventHandler(Model_NodeTextEdited);
            Model.NodeDeleting += new NodeValidationEventHandler(Model_NodeDeleting);

            Model.NodeClicked += new NodeEventHandler(Model_NodeClicked);
            Model.NodeDoubleClicked += new NodeEventHandler(Model_NodeDoubleClicked);

            Model.NodeSelecting += new NodeValidationEventHandler(Model_NodeSelecting);
            Model.NodeSelected += new NodeEventHandler(Model_NodeSelected);

            Model.LinkDeleting += new LinkValidationEventHandler(Model_LinkDeleting);
            Model.LinkSelecting += new LinkValidationEventHandler(Model_LinkSelecting);

            Model.HitTestAdjustmentHandles += new HitTestEventHandler(Model_HitTestAdjustmentHandles);

            // The view's own scroll bars are hidden because the control's separate HScrollBar and
            // VScrollBar are used instead, and UpdateScrollBars keeps them in sync. The drag,
            // mouse and keyboard handlers each receive this controller.
            View.Dock = DockStyle.Fill;
            View.Diagram = Model;
            View.Behavior = Behavior.LinkShapes;
            View.BackColor = Color.White;
            View.RightButtonActions = MouseButtonActions.Cancel;
            View.ShowScrollbars = false;
            View.AllowDrop = true;
            DragEventHandlerRegisterer.Register(View, new MindMapBaseDragEventHandler(this));
            MouseEventHandlerRegisterer.Register(View, new MindMapBaseMouseEventHandler(this));
            View.KeyEventHandler = new FreeMindStyleKeyEventHandler(this);

            // Scrolling, resizing and zooming all change the visible document area, so each one
            // re-syncs the external scroll bars.
            View.ScrollChanged += new EventHandler(View_ScrollChanged);
            View.Resize += new EventHandler(View_Resize);
            View.ZoomFactorChanged += new EventHandler(View_ZoomFactorChanged);

            // The input box stays hidden until BeginEdit places it over a node.
            m_mmc.InputBox.Visible = false;
            m_mmc.InputBox.EventHandler = new TextBoxEventHandler(m_mmc);
            m_mmc.HScrollBar.EventHandler = new HScrollBarEventHandler(m_mmc);
            m_mmc.VScrollBar.EventHandler = new VScrollBarEventHandler(m_mmc);
        }

        private void View_ZoomFactorChanged(Object sender, EventArgs e)
        {
            UpdateScrollBars();
        }

        /// <summary>
        /// When the pointer is inside a mind-map node's bounds, the hit result is forced to a fixed
        /// handle code. For every other item the library's own result is kept.
        /// </summary>
        private void Model_HitTestAdjustmentHandles(Object sender, HitTestEventArgs e)
        {
            if (e.Item is MindMapNode)
            {
                if ((e.Item as MindMapNode).Bounds.Contains(e.MousePosition))
                {
                    e.HitResult = 8;
                }
            }
        }

        /// <summary>
        /// Forwards the model's dirty flag to the control. NewMindMap, SaveMindMap and loading
        /// switch the control's FireDirtyChanged off around bulk changes.
        /// </summary>
        private void Model_DirtyChanged(Object sender, EventArgs e)
        {
            MindMapControl.NotifyDirtyChanged(Model.Dirty);
        }

        private void Model_NodeTextEditing(Object sender, NodeValidationEventArgs e)
        {
        }

        private void Model_NodeTextEdited(Object sender, EditNodeTextEventArgs e)
        {
        }

        /// <summary>
        /// Only changes to mind-map nodes trigger the layout. Moving or resizing a URL marker, icon
        /// strip or toggle does not.
        /// </summary>
        private void Model_NodeModified(Object sender, NodeEventArgs e)
        {
            if (m_autoLayout && e.Node is MindMapNode)
            {
                ApplyLayout();
            }
        }

        /// <summary>
        /// Interactive moves and resizes are allowed only for mind-map nodes and ghost nodes. The
        /// change is cancelled for every other node type, including the attached helpers.
        /// </summary>
        private void Model_NodeModifying(Object sender, NodeValidationEventArgs e)
        {
            if (!(e.Node is MindMapNode) && !(e.Node is MindMapGhostNode))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A double-click on a URL marker passes its owner's HyperLink, together with the resource
        /// provider and logger, to ProcessUtils.LaunchProcess.
        /// </summary>
        private void Model_NodeDoubleClicked(object sender, NodeEventArgs e)
        {
            if (e.Node is MindMapUrlNode)
            {
                MindMapNode parent = (e.Node as MindMapUrlNode).ParentNode;
                ProcessUtils.LaunchProcess(m_rp, m_logger, parent.HyperLink);
            }
        }

        /// <summary>
        /// A single click on a toggle flips its owner's state through ToggleExpanded, so the root's
        /// toggle only clears Expandable.
        /// </summary>
        private void Model_NodeClicked(object sender, NodeEventArgs e)
        {
            if (e.Node is MindMapExpandableNode)
            {
                MindMapNode parent = (e.Node as MindMapExpandableNode).ParentNode;
                ToggleExpanded(parent);
            }
        }

        /// <summary>
        /// Property nodes cannot be selected, so clicks on them leave the selection unchanged.
        /// </summary>
        private void Model_NodeSelecting(Object sender, NodeValidationEventArgs e)
        {
            if (e.Node is MindMapBasePropertyNode)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirrors the selected node's icon keys into the symbol selector, or clears the selector
        /// when the node has no icon strip. During clipboard work, or when a node of another type
        /// is selected, the selector is only cleared. Nothing happens when no selector is set.
        /// </summary>
        private void Model_NodeSelected(Object sender, NodeEventArgs e)
        {
            if (e.Node is MindMapNode && !OnUsingClipboard)
            {
                MindMapNode node = e.Node as MindMapNode;
                if (m_ss != null && node.IconNode != null)
                {
                    m_ss.SelectSymbols(node.IconNode.IconKeys);
                }
                else if (m_ss != null)
                {
                    m_ss.UnselectAllSymbols();
                }
            }
            else
            {
                if (m_ss != null)
                {
                    m_ss.UnselectAllSymbols();
                }
            }
        }

        /// <summary>
        /// Mind-map nodes are deleted normally. Deleting a URL marker or icon strip that belongs to
        /// a mind-map node is cancelled and replaced by DetachUrl or DetachIcon on that node, which
        /// removes the helper and clears the node's reference to it (and its HyperLink). Any other
        /// node type falls through and is deleted.
        /// </summary>
        private void Model_NodeDeleting(Object sender, NodeValidationEventArgs e)
        {
            if (e.Node is MindMapNode)
            {
                return;
            }

            if (e.Node is MindMapUrlNode)
            {
                if (e.Node.MasterGroup.MainItem is MindMapNode)
                {
                    e.Cancel = true;
                    
                    MindMapNode node = e.Node.MasterGroup.MainItem as MindMapNode;
                    DetachUrl(node);
                }
            }
            else if (e.Node is MindMapIconNode)
            {
                if (e.Node.MasterGroup.MainItem is MindMapNode)
                {
                    e.Cancel = true;

                    MindMapNode node = e.Node.MasterGroup.MainItem as MindMapNode;
                    DetachIcon(node);
                }
            }
        }

        /// <summary>
        /// Links between mind-map nodes can neither be deleted nor selected by the user. Because
        /// this handler also cancels the deletion raised through DeleteItem, such links leave the
        /// model only where code removes them from Model.Links directly, as in DetachNode and
        /// AfterLoading.
        /// </summary>
        private void Model_LinkDeleting(Object sender, MindFusion.Diagramming.LinkValidationEventArgs e)
        {
            if (e.Link is MindMapLink)
            {
                e.Cancel = true;
            }
        }

        private void Model_LinkSelecting(Object sender, MindFusion.Diagramming.LinkValidationEventArgs e)
        {
            if (e.Link is MindMapLink)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Maps the model bounds to the range of each external scroll bar and the visible width or
        /// height in document units to LargeChange. It then clamps the view's scroll offset so the
        /// visible window stays inside the range. Example: X=0, Width=400 and visible width 150
        /// give Minimum 0, Maximum 400 and LargeChange 150. A ScrollX of 300 fails 300+150 &lt;=
        /// 400, so ScrollX becomes 400-150+1 = 251.
        /// </summary>
        public void UpdateScrollBars()
        {
            IMindMapScrollBar hsb = m_mmc.HScrollBar;
            IMindMapScrollBar vsb = m_mmc.VScrollBar;

            // The client rectangle is converted to document coordinates, so LargeChange is
            // measured in model units. Zooming in shrinks it and zooming out enlarges it.
            RectangleF vb = View.ClientToDoc(View.ClientRectangle);

            try
            {                
                hsb.Minimum = (int)Model.Bounds.X;
                hsb.Maximum = (int)Model.Bounds.X + (int)Model.Bounds.Width;
                hsb.LargeChange = (int) vb.Width;
                if ((int)View.ScrollX < hsb.Minimum)
                {
                    View.ScrollX = hsb.Minimum;
                }
                if ((int)View.ScrollX + hsb.LargeChange > hsb.Maximum)
                {
                    View.ScrollX = hsb.Maximum - hsb.LargeChange + 1;
                }
                hsb.Value = (int)View.ScrollX;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // A range error from one bar is logged with its Maximum, LargeChange and the
                // offset, and is not rethrown. The vertical bar is still updated after a
                // horizontal failure.
                m_logger.Fatal(string.Format("Can't update hscrollbar. MX={0}, LC={1}, V={2}", hsb.Maximum, hsb.LargeChange, (int)View.ScrollX));
                m_logger.Debug(ex.ToString());
            }

            try
            {
                vsb.Minimum = (int)Model.Bounds.Y;
                vsb.Maximum = (int)Model.Bounds.Y + (int)Model.Bounds.Height;
                vsb.LargeChange = (int) vb.Height;
                if ((int)View.ScrollY < vsb.Minimum)
                {
                    View.ScrollY = vsb.Minimum;
                }
                if ((int)View.ScrollY + vsb.LargeChange > vsb.Maximum)
                {
                    View.ScrollY = vsb.Maximum - vsb.LargeChange + 1;
                }
                vsb.Value = (int)View.ScrollY;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                m_logger.Fatal(string.Format("Can't update vscrollbar. MX={0}, LC={1}, V={2}", vsb.Maximum, vsb.LargeChange, (int)View.ScrollY));
                m_logger.Debug(ex.ToString());
            }
        }

        private void View_ScrollChanged(object sender, EventArgs e)
        {
            UpdateScrollBars();
        }

        private void View_Resize(object sender, EventArgs e)
        {
            UpdateScrollBars();
        }

        /// <summary>
        /// Resizes the input box to its text. The width is the measured text width plus 50 pixels,
        /// never less than 50. The height is the measured height plus 43. The width is then cut so
        /// the box's right edge stays 100 pixels inside the view's right edge. Example: text 120
        /// wide puts w at 170; with the box at X=380 and a view at X=0 that is 600 wide, 380+170
        /// &gt; 500, so w = 0+600-100-380 = 120.
        /// </summary>
        public void TextBoxToFit()
        {
            Graphics graphics = (m_mmc as Control).CreateGraphics();
            SizeF size = graphics.MeasureString(m_mmc.InputBox.Text, m_mmc.InputBox.Font);
            int w = m_mmc.InputBox.Width;

            w = (int)size.Width + 50;
            
            if (w < 50)
            {
                w = 50;
            }

            m_mmc.InputBox.Height = (int) size.Height + 3 + 40;

            Point p = m_mmc.InputBox.Location;
            if (p.X + w > m_mmc.View.Location.X + m_mmc.View.Width - 100)
            {
                Point viewP = m_mmc.View.Location;
                w = viewP.X + m_mmc.View.Width - 100 - m_mmc.InputBox.Location.X;
            }

            if (w != m_mmc.InputBox.Width)
            {
                m_mmc.InputBox.Width = w;
            }

            // Both scroll bars appear once the text contains a carriage return, meaning it spans
            // several lines, and none otherwise. The flag is raised only around this switch and is
            // readable through ChangingScrollBars.
            mChangingScrollBars = true;
            m_mmc.InputBox.ScrollBars = ((m_mmc.InputBox.Text.IndexOf("\r", StringComparison.CurrentCulture) > -1) ? ScrollBars.Both : ScrollBars.None);
            mChangingScrollBars = false;
        }

        /// <summary>
        /// Creates a node at the default position and size. Attaching and layout move it later.
        /// </summary>
        private MindMapNode NewNode()
        {
            return NewNode(MindMapConstants.DEFAULT_NODE_X, MindMapConstants.DEFAULT_NODE_Y, MindMapConstants.DEFAULT_NODE_W, MindMapConstants.DEFAULT_NODE_H, "");
        }

        private MindMapNode NewNode(string text)
        {
            return NewNode(MindMapConstants.DEFAULT_NODE_X, MindMapConstants.DEFAULT_NODE_Y, MindMapConstants.DEFAULT_NODE_W, MindMapConstants.DEFAULT_NODE_H, text);
        }

        /// <summary>
        /// Builds a node and adds it to Model.Nodes at once, before any link exists.
        /// IsChildLeft(null) always yields true, so every new node starts on the left and callers
        /// that know the parent override IsLeft. IsExpanded starts true.
        /// </summary>
        private MindMapNode NewNode(float x, float y, float w, float h, string text)
        {
            MindMapNode node = new MindMapNode();
            node.Bounds = new RectangleF(x, y, w, h);
            node.Text = text;
            node.IsExpanded = true;

            node.IsLeft = IsChildLeft(null);

            Model.Nodes.Add(node);

            return node;
        }

        /// <summary>
        /// With picture info, the node gets an attached image copied from that picture. Without it,
        /// the node gets the bundled default clip art, whose path is relative to the application
        /// folder. SetNodeProps runs last; a root has no parent, so it gets the root font and the
        /// default line colour.
        /// </summary>
        private MindMapNode AddRootNodeInternal(float x, float y, float w, float h, string text, PictureInfo pi)
        {
            MindMapNode node = NewNode(x, y, w, h, text);

            if (pi != null)
            {
                LoadImageFromPictureInfo(node, pi);
            }
            else
            {
                node.ImageType = NodeImageType.Bundled;
                node.ImageFileName = "OpenClipArts\\topic\\topic.png";
                LoadImage(node);
            }

            SetNodeProps(node);

            return node;
        }

        /// <summary>
        /// Recursively hides every descendant together with its URL marker, icon strip, toggle and
        /// incoming link, whatever each child's own IsExpanded says. Those flags are left
        /// untouched, so a later expand can bring back collapsed subtrees exactly as they were.
        /// </summary>
        private void CollapseChildren(MindMapNode parent)
        {
            foreach (DiagramLink dl in parent.OutgoingLinks)
            {
                if (dl.Destination is MindMapNode)
                {
                    MindMapNode child = (dl.Destination as MindMapNode);

                    child.Visible = false;

                    if (child.UrlNode != null)
                    {
                        child.UrlNode.Visible = false;
                    }

                    if (child.IconNode != null)
                    {
                        child.IconNode.Visible = false;
                    }

                    if (child.ExpandableNode != null)
                    {
                        child.ExpandableNode.Visible = false;
                    }

                    dl.Visible = false;

                    if (child.HasChildren())
                    {
                        CollapseChildren(child);
                    }
                }
            }
        }

        /// <summary>
        /// Shows children only while the node passed in has IsExpanded set, so a subtree collapsed
        /// earlier stays hidden. Example: expanding A shows its child B; if B is collapsed,
        /// ExpandChildren(B) sees B.IsExpanded false and B's child C stays hidden.
        /// </summary>
        private void ExpandChildren(MindMapNode parent)
        {
            foreach (DiagramLink dl in parent.OutgoingLinks)
            {
                MindMapNode child = dl.Destination as MindMapNode;
                if (child != null && parent.IsExpanded)
                {
                    child.Visible = true;
                    if (child.UrlNode != null)
                    {
                        child.UrlNode.Visible = true;
                    }

                    if (child.IconNode != null)
                    {
                        child.IconNode.Visible = true;
                    }

                    if (child.ExpandableNode != null)
                    {
                        child.ExpandableNode.Visible = true;
                    }

                    dl.Visible = true;

                    if (child.HasChildren())
                    {
                        ExpandChildren(child);
                    }
                }
            }
        }

        /// <summary>
        /// Locked items are skipped. RaiseDeleting runs the Deleting handlers first, so a cancelled
        /// item is not removed: for example, a mind-map link stays, and a URL marker or icon strip
        /// is detached from its node instead.
        /// </summary>
        private void DeleteItem(DiagramItem item)
        {
            if (item != null && !item.Locked)
            {
                if (Model.RaiseDeleting(item))
                {
                    Model.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// The parent is read before anything is removed, because afterwards the active node and
        /// its incoming link are gone. The active node's whole subtree is added to the selection,
        /// so its descendants are deleted too. Afterwards a parent left without children loses its
        /// toggle, the layout and scroll bars are refreshed, and the parent becomes the selection.
        /// </summary>
        private void DeleteSelectedItemsInternal()
        {
            MindMapNode parent = null;
            if (Model.ActiveItem is MindMapNode)
            {
                parent = (Model.ActiveItem as MindMapNode).GetParent();
            }

            if (Model.ActiveItem is MindMapNode)
            {
                SelectChildren(Model.ActiveItem as MindMapNode);
            }

            // Deletion runs from the end because each removal shrinks the selection. The index
            // guard covers the case where one removal takes several items out of the selection at
            // once, such as a group that deletes its attached items with it.
            for (int i = Model.Selection.Links.Count - 1; i >= 0; i--)
            {
                if (i < Model.Selection.Links.Count)
                {
                    DiagramLink link = Model.Selection.Links[i];
                    DeleteItem(link);
                }
            }

            for (int i = Model.Selection.Nodes.Count - 1; i >= 0; i--)
            {
                if (i < Model.Selection.Nodes.Count)
                {
                    DiagramNode node = Model.Selection.Nodes[i];
                    DeleteItem(node);
                }
            }

            if (parent != null)
            {
                if (!parent.HasChildren())
                {
                    DetachExpandable(parent);
                }
            }

            if (m_autoLayout)
            {
                ApplyLayout();
            }

            UpdateScrollBars();

            if (parent != null)
            {
                Model.Selection.Change(parent);
            }
        }

        /// <summary>
        /// A selection made of a single link is ignored, since link deletion would be cancelled
        /// anyway. The deletion runs inside an undo composite. It is renamed to "Delete items" and
        /// executed only when the composite returned still carries the temporary title set here.
        /// </summary>
        public void DeleteSelectedItems()
        {
            if (Model.Selection.Items.Count == 1)
            {
                if (Model.Selection.Items[0] is MindMapLink)
                {
                    return;
                }
            }

            m_onUsingClipboard = true;
            CompositeCmd composite = Model.UndoManager.StartComposite("_fcnet_delete_selection");
            DeleteSelectedItemsInternal();
            if (composite != null)
            {
                if (composite.Title == "_fcnet_delete_selection")
                {
                    composite.Title = "Delete items";
                    composite.Execute();
                }
            }
            m_onUsingClipboard = false;
        }

        public void BeginEdit(bool isAdded)
        {
            MindMapNode node = GetSelectedNode();
            if (node != null)
            {
                BeginEdit(node, EditStartsWith.SelectAll, isAdded);
            }
        }

        public void BeginEdit(EditStartsWith esw, bool isAdded)
        {
            MindMapNode node = GetSelectedNode();
            if (node != null)
            {
                BeginEdit(node, esw, isAdded);
            }
        }

        public void BeginEdit(MindMapNode node, bool isAdded)
        {
            BeginEdit(node, EditStartsWith.SelectAll, isAdded);
        }

        /// <summary>
        /// Scrolls the node into view, selects it and records it as the editing node. The input box
        /// is then placed 1 pixel inside the node's client rectangle, filled with the node's text
        /// and sized by TextBoxToFit before it is shown and focused. esw decides whether the text
        /// starts fully selected or with the caret at the start or the end.
        /// </summary>
        public void BeginEdit(MindMapNode node, EditStartsWith esw, bool isAdded)
        {
            IMindMapTextBox textBox = m_mmc.InputBox;
            mIsAdded = isAdded;

            mIsEditCanceled = false;

            View.BringIntoView(node);
            Model.Selection.Change(node);
            m_editingNode = node;
            Rectangle rect = View.DocToClient(node.Bounds);
            textBox.Text = node.Text;
            
            // The edit font scales the node's point size by 4 and by the zoom percentage. A
            // 10-point node gives 40 points at zoom 100 and 20 points at zoom 50.
            float newFontSize = node.Font.SizeInPoints * 4 * (View.ZoomFactor / 100);
            Font editFont = new Font(node.Font.FontFamily, newFontSize);
            textBox.Font = editFont;

            textBox.Location = new Point(rect.X + 1, rect.Y + 1);

            TextBoxToFit();

            textBox.Visible = true;
            switch (esw)
            {
                case EditStartsWith.SelectAll:
                    textBox.SelectAll();
                    break;
                case EditStartsWith.First:
                    textBox.DeselectAll();
                    textBox.SelectionStart = 0;
                    break;
                case EditStartsWith.Last:
                    textBox.DeselectAll();
                    textBox.SelectionStart = textBox.Text.Length;
                    break;
            }
            textBox.Focus();
        }

        public void EndEdit()
        {
            if (m_editingNode != null)
            {
                IMindMapTextBox textBox = m_mmc.InputBox;
                m_editingNode.Text = textBox.Text;
                Model.Selection.Change(m_editingNode);

                if (IsUrl(m_editingNode.Text))
                {
                    AttachUrl(m_editingNode, m_editingNode.Text);
                }

                AdjustNodeBounds(m_editingNode);
                textBox.Visible = false;

                if (m_autoLayout)
                {
                    ApplyLayout();
                }

                View.BringIntoView(m_editingNode);
                m_editingNode = null;
                View.Focus();
            }
        }

        /// <summary>
        /// The typed text is dropped. When the node was created for this edit, it is still the
        /// selection (BeginEdit selected it), so DeleteSelectedItems removes it and selects its
        /// parent.
        /// </summary>
        public void CancelEdit()
        {
            IMindMapTextBox textBox = m_mmc.InputBox;
            mIsEditCanceled = true;
            textBox.Visible = false;

            if (mIsAdded)
            {
                DeleteSelectedItems();
            }
            
            m_editingNode = null;
        }

        /// <summary>
        /// True exactly when one node is selected, however many links are selected with it.
        /// </summary>
        public bool IsSelectionOne()
        {
            if(Model.Selection.Nodes.Count != 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first selected item when exactly one node is selected, cast to a mind-map
        /// node, or null otherwise.
        /// </summary>
        public MindMapNode GetSelectionOne()
        {
            if(IsSelectionOne())
            {
                return Model.Selection.Items[0] as MindMapNode;
            }

            return null;
        }

        /// <summary>
        /// Returns null when no node or several nodes are selected, or when the single selected
        /// node is not a mind-map node. Most commands that act on the current node start here.
        /// </summary>
        public MindMapNode GetSelectedNode()
        {
            MindMapNode node = null;
            if (Model.Selection.Nodes.Count == 1)
            {
                node = Model.Selection.Nodes[0] as MindMapNode;
            }

            return node;
        }

        /// <summary>
        /// Centres a root of the default root size on the canvas. With bounds (0,0,1000,800) and a
        /// 40x30 root, x = 0+500-20 = 480 and y = 0+400-15 = 385.
        /// </summary>
        public MindMapNode AddRootNode()
        {
            float x = m_mmc.Model.Bounds.X + m_mmc.Model.Bounds.Width / 2 - MindMapConstants.DEFAULT_ROOT_NODE_W / 2;
            float y = m_mmc.Model.Bounds.Y + m_mmc.Model.Bounds.Height / 2 - MindMapConstants.DEFAULT_ROOT_NODE_H / 2;
            return AddRootNodeInternal(x, y, MindMapConstants.DEFAULT_ROOT_NODE_W, MindMapConstants.DEFAULT_ROOT_NODE_H, "", null);
        }

        public MindMapNode AddRootNode(string text)
        {
            float x = m_mmc.Model.Bounds.X + m_mmc.Model.Bounds.Width / 2 - MindMapConstants.DEFAULT_ROOT_NODE_W / 2;
            float y = m_mmc.Model.Bounds.Y + m_mmc.Model.Bounds.Height / 2 - MindMapConstants.DEFAULT_ROOT_NODE_H / 2;
            return AddRootNodeInternal(x, y, MindMapConstants.DEFAULT_ROOT_NODE_W, MindMapConstants.DEFAULT_ROOT_NODE_H, text, null);
        }

        public MindMapNode AddRootNode(string text, PictureInfo pi)
        {
            float x = m_mmc.Model.Bounds.X + m_mmc.Model.Bounds.Width / 2 - MindMapConstants.DEFAULT_ROOT_NODE_W / 2;
            float y = m_mmc.Model.Bounds.Y + m_mmc.Model.Bounds.Height / 2 - MindMapConstants.DEFAULT_ROOT_NODE_H / 2;
            return AddRootNodeInternal(x, y, MindMapConstants.DEFAULT_ROOT_NODE_W, MindMapConstants.DEFAULT_ROOT_NODE_H, text, pi);
        }

        public MindMapNode AddChildNode()
        {
            MindMapNode node = GetSelectedNode();
            if (node != null)
            {
                return AddChildNode(node);
            }

            return null;
        }

        public MindMapNode AddChildNode(string text)
        {
            MindMapNode node = GetSelectedNode();
            if (node != null)
            {
                return AddChildNodeInternal(node, text);
            }

            return null;
        }

        public MindMapNode AddChildNode(MindMapNode parent)
        {
            return AddChildNodeInternal(parent, "");
        }

        /// <summary>
        /// The side is chosen from the parent before attaching. AttachNode groups the child under
        /// the parent and gives a non-root parent its toggle. The link is created as a polyline,
        /// but SetChildNodeLinkProps then restyles it as a Bezier; that call needs the child to
        /// have exactly one incoming link, which this link provides. The link goes to the bottom of
        /// the z-order and the child to the top, so lines draw behind nodes.
        /// </summary>
        private MindMapNode AddChildNodeInternal(MindMapNode parent, string text)
        {
            MindMapNode child = null;
            if (parent != null)
            {
                child = NewNode();
                child.Text = text;
                child.IsLeft = IsChildLeft(parent);
                AttachNode(parent, child, AttachToNode.BottomRight);
                MindMapLink link = new MindMapLink(Model, parent, child);
                link.Style = LinkStyle.Polyline;
                link.RetainForm = true;
                Model.Links.Add(link);
                SetChildNodeLinkProps(parent, child);
                link.ZBottom();
                child.ZTop();

                if (m_autoLayout)
                {
                    ApplyLayout();
                }
            }

            return child;
        }

        /// <summary>
        /// Adds a child with placeholder text from the resources. A collapsed parent is expanded
        /// first, so the new child is visible, and the child is sized to its text before editing.
        /// isAdded is true, so cancelling the edit deletes the child again.
        /// </summary>
        public void AddChildNodeWithEdit()
        {
            MindMapNode child = AddChildNode(m_rp.GetString("MSG_INPUT_NODE_TEXT"));
            if (child != null)
            {
                MindMapNode parent = child.GetParent();
                if (parent != null && !parent.IsExpanded)
                {
                    ExpandNode(parent);
                }

                if (child != null)
                {
                    AdjustNodeBounds(child);
                    if (AutoLayout)
                    {
                        ApplyLayout();
                    }
                    BeginEdit(child, true);
                }
            }
        }

        /// <summary>
        /// Does nothing for the root or when no single mind-map node is selected, because
        /// AddSiblingNode then returns null.
        /// </summary>
        public void AddSiblingNodeWithEdit(bool prevSibling)
        {
            MindMapNode child = AddSiblingNode(prevSibling);
            if (child != null)
            {
                AdjustNodeBounds(child);
                if (AutoLayout)
                {
                    ApplyLayout();
                }
                BeginEdit(child, true);
            }
        }

        public MindMapNode AddSiblingNode(bool prevSibling)
        {
            MindMapNode selectedNode = GetSelectedNode();
            if (selectedNode != null)
            {
                return AddSiblingNodeInternal(prevSibling, selectedNode);
            }

            return null;
        }

        /// <summary>
        /// The root has no siblings, so null is returned. The new node takes the selected node's
        /// side. Its link is inserted into the parent's outgoing links just before or just after
        /// the selected node's incoming link, so it sits next to that node in the child order.
        /// Example: with outgoing links [L0, L1, L2] and the selected node reached by L1, a
        /// previous sibling goes in at index 1 and a next sibling at index 2.
        /// </summary>
        private MindMapNode AddSiblingNodeInternal(bool prevSibling, MindMapNode selected)
        {
            MindMapNode result = null;
            MindMapNode parent = selected.GetParent();
            int insertIndex = 0;
            if (selected.IsRoot())
                return null;

            result = NewNode(m_rp.GetString("MSG_INPUT_NODE_TEXT"));
            result.IsLeft = selected.IsLeft;
            AttachNode(parent, result, AttachToNode.BottomRight);
            if (prevSibling)
            {
                insertIndex = parent.OutgoingLinks.IndexOf(selected.IncomingLinks[0]);
            }
            else
            {
                insertIndex = parent.OutgoingLinks.IndexOf(selected.IncomingLinks[0]) + 1;
            }

            MindMapLink link = new MindMapLink(Model);
            link.Origin = parent;
            link.Destination = result;
            parent.OutgoingLinks.Insert(insertIndex, link);
            Model.Links.Add(link);
            SetChildNodeLinkProps(parent, result);
            link.ZBottom();
            result.ZTop();

            if (m_autoLayout)
            {
                ApplyLayout();
            }

            return result;
        }

        /// <summary>
        /// With no parent the result is left. Under a non-root parent a child keeps the parent's
        /// side. Under the root, with L = GetChildrenCount(true) and N = all children, a first
        /// child goes right, and later children go right while L &gt;= N-L, else left. Example: N=3
        /// and L=1 gives 1 &gt;= 2 false, so left; N=2 and L=1 gives 1 &gt;= 1, so right.
        /// </summary>
        public bool IsChildLeft(MindMapNode parent)
        {
            bool left = true;
            if (parent != null)
            {
                if (parent.IsRoot())
                {
                    int childrenCount = parent.GetChildrenCount();
                    int leftChildrenCount = parent.GetChildrenCount(true);
                    if (childrenCount == 0)
                    {
                        left = false;
                    }
                    else if (leftChildrenCount >= childrenCount - leftChildrenCount)
                    {
                        left = false;
                    }
                }
                else
                {
                    left = parent.IsLeft;
                }
            }

            return left;
        }

        /// <summary>
        /// A child of a non-root node takes its parent's line colour, while roots and first-level
        /// nodes get the default colour. A child gets the level after its parent's, and a root
        /// keeps its level. The root font uses a fixed family at the root size, and children reuse
        /// the parent's family at a size derived from the parent. GraphicsUnit.World makes the font
        /// size a document length, in millimetres here.
        /// </summary>
        public void SetNodeProps(MindMapNode node)
        {
            MindMapNode parent = node.GetParent();
            node.HandlesStyle = HandlesStyle.HatchHandles3;

            if (parent != null && !parent.IsRoot())
            {
                node.LineColor = parent.LineColor;
            }
            else
            {
                node.LineColor = MindMapper.GetNodeLineColor();
            }

            if (parent != null)
            {
                node.Level = MindMapper.GetNextLevel(parent.Level);
            }

            if (parent == null)
            {
                node.Font = new Font("맑은 고딕", MindMapper.GetNodeFontSize(MindMapNodeLevel.Root), GraphicsUnit.World);
            }
            else
            {
                node.Font = new Font(parent.Font.Name, MindMapper.GetChildNodeFontSize(parent), GraphicsUnit.World);
            }

            node.TextFormat.Alignment = StringAlignment.Center;
            node.TextFormat.LineAlignment = StringAlignment.Center;

            node.AnchorPattern = AnchorFactory.Get(AnchorPatternType.Right);

            // With AutoDeleteItems on, deleting the node also removes the items attached to its
            // group, such as its helpers and attached children.
            if (node.MasterGroup != null)
            {
                node.MasterGroup.AutoDeleteItems = true;
            }
        }

        public void ExpandNode()
        {
            ExpandNode(GetSelectedNode());
        }

        /// <summary>
        /// Acts only on nodes that have children. It sets IsExpanded, shows each direct child with
        /// its helpers and link, and lets ExpandChildren restore deeper levels according to their
        /// own flags.
        /// </summary>
        public void ExpandNode(MindMapNode node)
        {
            if (node != null)
            {
                if (node.HasChildren())
                {
                    node.IsExpanded = true;

                    foreach (DiagramLink dl in node.OutgoingLinks)
                    {
                        if (dl.Destination is MindMapNode)
                        {
                            MindMapNode child = dl.Destination as MindMapNode;
                            if (child != null)
                            {
                                child.Visible = true;

                                if (child.UrlNode != null)
                                {
                                    child.UrlNode.Visible = true;
                                }

                                if (child.IconNode != null)
                                {
                                    child.IconNode.Visible = true;
                                }

                                if (child.ExpandableNode != null)
                                {
                                    child.ExpandableNode.Visible = true;
                                }

                                dl.Visible = true;

                                ExpandChildren(child);
                            }
                        }
                    }

                    if (m_autoLayout)
                    {
                        ApplyLayout();
                    }
                }
            }
        }

        public void CollapseNode()
        {
            CollapseNode(GetSelectedNode());
        }

        /// <summary>
        /// Acts only on nodes that have children. It clears IsExpanded and hides every descendant
        /// through CollapseChildren, so a later ExpandNode can restore the earlier collapsed and
        /// expanded states below.
        /// </summary>
        public void CollapseNode(MindMapNode node)
        {
            if (node != null)
            {
                if (node.HasChildren())
                {
                    node.IsExpanded = false;

                    foreach (DiagramLink dl in node.OutgoingLinks)
                    {
                        if (dl.Destination is MindMapNode)
                        {
                            MindMapNode child = dl.Destination as MindMapNode;
                            child.Visible = false;

                            if (child.UrlNode != null)
                            {
                                child.UrlNode.Visible = false;
                            }

                            if (child.IconNode != null)
                            {
                                child.IconNode.Visible = false;
                            }

                            if (child.ExpandableNode != null)
                            {
                                child.ExpandableNode.Visible = false;
                            }

                            dl.Visible = false;

                            CollapseChildren(child);
                        }
                    }

                    if (m_autoLayout)
                    {
                        ApplyLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Bundled images resolve under the application folder. Attached and downloaded images
        /// resolve under the temp folder's attachments directory, and the prefix is not doubled
        /// when the stored name already carries it. With the attachments path written as A, both
        /// "A\pic.png" and "pic.png" resolve to Temp\A\pic.png. Any other image type returns the
        /// stored name as it is.
        /// </summary>
        private string MakeFullImageFileName(MindMapNode node)
        {
            if (m_mmc.AppFolder == null)
            {
                m_logger.Fatal("base folder not set.");
            }

            string baseFolder = m_mmc.AppFolder;
            string extBaseFolder = MindMapControl.TempFolder;

            if (node.ImageType == NodeImageType.Bundled)
            {
                return baseFolder + @"\" + node.ImageFileName;
            }
            else if (node.ImageType == NodeImageType.Attached || node.ImageType == NodeImageType.HyperLink)
            {
                if (node.ImageFileName.StartsWith(DocumentFile.ATTACHMENTS_PATH + (@"\")))
                {
                    return extBaseFolder + @"\" + node.ImageFileName;
                }
                return extBaseFolder + @"\" + DocumentFile.ATTACHMENTS_PATH + @"\" + node.ImageFileName;
            }

            return node.ImageFileName;
        }

        /// <summary>
        /// Downloaded images are fetched into the attachments folder only when that file is
        /// missing, so later loads reuse the cached copy, and a failed download stops the load. A
        /// missing bundled image is replaced by the default clip art when a temp folder is set. The
        /// node's previous image is disposed before the new one is set.
        /// </summary>
        public void LoadImage(MindMapNode node)
        {
            string extBaseFolder = MindMapControl.TempFolder;

            if (node.ImageType == NodeImageType.None)
            {
                return;
            }

            if (node.ImageType == NodeImageType.HyperLink)
            {
                string outputFileName = MakeFullImageFileName(node);
                if (!File.Exists(outputFileName))
                {
                    WebClient client = new WebClient();
                    try
                    {
                        client.DownloadFile(node.ImageSource, outputFileName);
                    }
                    catch (WebException)
                    {
                        Logger.Error(string.Format(m_rp.GetString("FORMAT_CANNOT_LOAD_FILE"), outputFileName));
                        return;
                    }
                    client.Dispose();
                }
            }

            string fullFileName = MakeFullImageFileName(node);

            if (node.ImageType == NodeImageType.Bundled && extBaseFolder != null && !string.IsNullOrEmpty(extBaseFolder) && !File.Exists(fullFileName))
            {
                Logger.Warn("can't found clipart: " + fullFileName + ", temppath=" + extBaseFolder);
                node.ImageFileName = "OpenClipArts\\topic\\topic.png";
                fullFileName = MakeFullImageFileName(node);
                Logger.Warn("replaced default clipart: " + fullFileName);
            }

            if (File.Exists(fullFileName))
            {
                try
                {
                    System.Drawing.Image image = node.GetImage();
                    if (image != null)
                    {
                        image.Dispose();
                    }

                    // Attached and downloaded images are copied, with metafiles cloned and other
                    // formats redrawn into a new Bitmap, and the loaded instance is then disposed,
                    // so the node holds only the copy. If the loader returns null, the node's
                    // image type becomes None.
                    if (node.ImageType == NodeImageType.Bundled)
                    {
                        image = ImageLoader.LoadFromFile(Logger, m_rp, fullFileName);
                    }
                    else
                        if (node.ImageType == NodeImageType.Attached || node.ImageType == NodeImageType.HyperLink)
                    {
                        if (!string.IsNullOrEmpty(extBaseFolder))
                        {
                            System.Drawing.Image temp = ImageLoader.LoadFromFile(Logger, m_rp, fullFileName);
                            if (temp == null)
                            {
                                node.ImageType = NodeImageType.None;
                            }
                            else
                            {
                                if (temp is System.Drawing.Imaging.Metafile)
                                {
                                    image = temp.Clone() as System.Drawing.Image;
                                }
                                else
                                {
                                    image = new Bitmap(temp);
                                }
                                temp.Dispose();
                            }
                        }
                    }

                    node.SetImage(image);
                }
                catch (OutOfMemoryException)
                {
                    Logger.Error("Can't load image."); 
                }
            }
        }

        /// <summary>
        /// Copies the picture file into the temp attachments folder, overwriting any file of the
        /// same name, and registers it with the attachment manager by file name. An IO failure is
        /// logged and the image is not loaded. If the source file is missing, the copy is skipped
        /// and LoadImage still tries any copy already in the folder.
        /// </summary>
        public void LoadImageFromPictureInfo(MindMapNode node, PictureInfo pi)
        {
            string fileName = "";
            node.ImageSource = pi.MediaUrl;
            node.ImageType = NodeImageType.Attached;
            node.ImageFileName = Path.GetFileName(pi.FileName);
            fileName = MindMapControl.TempFolder + @"\" + DocumentFile.ATTACHMENTS_PATH + @"\" + Path.GetFileName(pi.FileName);
            if (File.Exists(pi.FileName))
            {
                try
                {
                    File.Copy(pi.FileName, fileName, true);
                    if (m_am != null)
                    {
                        m_am.AddAttachment(Path.GetFileName(fileName));
                    }
                    else
                    {
                        Logger.Fatal("No attachment manager.");
                    }
                }
                catch (IOException ex)
                {
                    Logger.Error(string.Format(m_rp.GetString("FORMAT_CANNOT_LOAD_FILE"), fileName));
                    Logger.Debug(ex.Message);
                    return;
                }
            }

            LoadImage(node);
        }

        public bool IsUrl(string url)
        {
            if (url.StartsWith("http://") || url.StartsWith("https://"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The marker is created only once. It is centred above the node: x = left + width/2 - W/2
        /// and y = top - H - gap, where W, H and gap are the URL node constants. Later calls only
        /// replace HyperLink, so editing a URL never adds a second marker.
        /// </summary>
        public void AttachUrl(MindMapNode node, string url)
        {
            if (node.UrlNode == null)
            {
                node.UrlNode = new MindMapUrlNode();
                node.UrlNode.ParentNode = node;
                node.UrlNode.Bounds = new RectangleF(node.Bounds.Left + (node.Bounds.Width / 2) - MindMapConstants.DEFAULT_URL_NODE_W / 2, node.Bounds.Top - MindMapConstants.DEFAULT_URL_NODE_H - MindMapConstants.DEFAULT_URL_NODE_GAP, MindMapConstants.DEFAULT_URL_NODE_W, MindMapConstants.DEFAULT_URL_NODE_H);
                Model.Nodes.Add(node.UrlNode);
                node.UrlNode.AttachTo(node, AttachToNode.BottomRight);

                node.UrlNode.MasterGroup.AutoDeleteItems = true;
            }

            node.HyperLink = url;
        }

        /// <summary>
        /// Removes the marker from the model and clears the reference, so Model_NodeDeleting and
        /// later AttachUrl calls see no marker. HyperLink is cleared even when no marker existed.
        /// </summary>
        public void DetachUrl(MindMapNode node)
        {
            if (node.UrlNode != null)
            {
                Model.Nodes.Remove(node.UrlNode);
                node.UrlNode = null;
            }

            node.HyperLink = "";
        }

        /// <summary>
        /// The strip starts 0.01 wide at the node's left edge, centred vertically, and AddIcon
        /// widens it leftward. It copies the node's visibility, so a strip created under a
        /// collapsed branch stays hidden.
        /// </summary>
        public void AttachIcon(MindMapNode node)
        {
            if (node.IconNode == null)
            {
                node.IconNode = new MindMapIconNode();
                node.IconNode.ParentNode = node;
                node.IconNode.Visible = node.Visible;
                node.IconNode.Bounds = new RectangleF(node.Bounds.Left, node.Bounds.Top + (node.Bounds.Height / 2) - MindMapConstants.DEFAULT_ICON_NODE_H / 2, 0.01f, MindMapConstants.DEFAULT_ICON_NODE_H);
                Model.Nodes.Add(node.IconNode);
                node.IconNode.AttachTo(node, AttachToNode.MiddleLeft);
                
                node.IconNode.MasterGroup.AutoDeleteItems = true;
            }
        }

        public void DetachIcon(MindMapNode node)
        {
            if (node.IconNode != null)
            {
                Model.Nodes.Remove(node.IconNode);
                node.IconNode = null;
            }
        }

        /// <summary>
        /// A key already on the strip is ignored, so repeated selections add each symbol only once.
        /// The strip grows by the image size divided by the scale constant and moves left by the
        /// same amount, so its right edge stays at the node. Example: a 40-pixel icon at scale 2
        /// makes the strip 20 wider and moves its X 20 to the left. The node is then resized to
        /// include the strip.
        /// </summary>
        public void AddIcon(MindMapNode node, string iconKey, System.Drawing.Image iconImage)
        {
            if (node.IconNode == null)
            {
                AttachIcon(node);
            }

            if (node.IconNode.Contains(iconKey))
            {
                return;
            }

            node.IconNode.AddIcon(new MindMapIcon(iconKey, iconImage));

            RectangleF iconSize = new RectangleF(0, 0, (iconImage.Width / MindMapConstants.DefaultIconNodeScale), (iconImage.Height / MindMapConstants.DefaultIconNodeScale));
            node.IconNode.Resize(node.IconNode.Bounds.Width + iconSize.Width, node.IconNode.Bounds.Height);
            node.IconNode.Move(node.IconNode.Bounds.X - iconSize.Width, node.IconNode.Bounds.Y);
            
            AdjustNodeBounds(node);
            if (m_autoLayout)
            {
                ApplyLayout();
            }
        }

        /// <summary>
        /// Reverses AddIcon's geometry: the strip narrows and moves right by the icon's scaled size
        /// before the key is removed. When the last icon goes, the whole strip is detached, and the
        /// node's width is recomputed without it.
        /// </summary>
        public void RemoveIcon(MindMapNode node, string iconKey, System.Drawing.Image iconImage)
        {
            if (node.IconNode != null)
            {
                RectangleF iconSize = new RectangleF(0, 0, (iconImage.Width / MindMapConstants.DefaultIconNodeScale), (iconImage.Height / MindMapConstants.DefaultIconNodeScale));
                node.IconNode.Resize(node.IconNode.Bounds.Width - iconSize.Width, node.IconNode.Bounds.Height);
                node.IconNode.Move(node.IconNode.Bounds.X + iconSize.Width, node.IconNode.Bounds.Y);

                node.IconNode.RemoveIcon(iconKey);
                if (node.IconNode.IconsCount == 0)
                {
                    DetachIcon(node);
                }

                AdjustNodeBounds(node);
                if (m_autoLayout)
                {
                    ApplyLayout();
                }
            }
        }

        /// <summary>
        /// Drops the strip with all its icons in one step and shrinks the node back to its text
        /// width. Nothing happens when the node has no strip.
        /// </summary>
        public void RemoveAllIcons(MindMapNode node)
        {
            if (node.IconNode != null)
            {
                DetachIcon(node);
                AdjustNodeBounds(node);
                if (m_autoLayout)
                {
                    ApplyLayout();
                }
            }
        }

        /// <summary>
        /// The toggle sits on the side where the node's children grow: left of the node when IsLeft
        /// is set, otherwise right, with its top at top + height - H/2. It is created only once;
        /// ChangeExpandable recreates it when the side changes.
        /// </summary>
        public void AttachExpandable(MindMapNode node)
        {
            if (node.ExpandableNode == null)
            {
                node.ExpandableNode = new MindMapExpandableNode();
                
                node.ExpandableNode.ParentNode = node;
                Model.Nodes.Add(node.ExpandableNode);

                if (node.IsLeft)
                {
                    node.ExpandableNode.Bounds = new RectangleF(node.Bounds.Left - MindMapConstants.DEFAULT_EXP_NODE_GAP - MindMapConstants.DEFAULT_EXP_NODE_W, node.Bounds.Top + node.Bounds.Height - MindMapConstants.DEFAULT_EXP_NODE_H / 2, MindMapConstants.DEFAULT_EXP_NODE_W, MindMapConstants.DEFAULT_EXP_NODE_H);
                    node.ExpandableNode.AttachTo(node, AttachToNode.MiddleLeft);
                }
                else
                {
                    node.ExpandableNode.Bounds = new RectangleF(node.Bounds.Left + node.Bounds.Width + MindMapConstants.DEFAULT_EXP_NODE_GAP, node.Bounds.Top + node.Bounds.Height - MindMapConstants.DEFAULT_EXP_NODE_H / 2, MindMapConstants.DEFAULT_EXP_NODE_W, MindMapConstants.DEFAULT_EXP_NODE_H);
                    node.ExpandableNode.AttachTo(node, AttachToNode.MiddleRight);
                }

                node.ExpandableNode.MasterGroup.AutoDeleteItems = true;
            }
        }

        public void DetachExpandable(MindMapNode node)
        {
            if (node.ExpandableNode != null)
            {
                Model.Nodes.Remove(node.ExpandableNode);
                node.ExpandableNode = null;
            }
        }

        /// <summary>
        /// The toggle is rebuilt on the new side. AttachExpandable does not copy visibility, so a
        /// hidden node's new toggle is hidden here by hand.
        /// </summary>
        public void ChangeExpandable(MindMapNode node, bool isLeft)
        {
            DetachExpandable(node);
            node.IsLeft = isLeft;
            AttachExpandable(node);

            if (!node.Visible)
            {
                node.ExpandableNode.Visible = false;
            }
        }

        /// <summary>
        /// The child joins the parent's group. Only non-root parents get a toggle, so the root
        /// never shows one.
        /// </summary>
        public void AttachNode(MindMapNode parent, MindMapNode child, AttachToNode attachTo)
        {
            child.AttachTo(parent, attachTo);

            if (!parent.IsRoot())
            {
                AttachExpandable(parent);
            }
        }

        public void DetachNode(MindMapNode node)
        {
            DetachNode(node, false);
        }

        /// <summary>
        /// The check for exactly one outgoing link runs after Detach but before the link is
        /// removed, so it is true when this node was the parent's only child, and only then does
        /// the parent lose its toggle. The node's incoming link and its own toggle are removed.
        /// With setLevel, the node becomes a root-level node and its descendants are restyled for
        /// their new depth.
        /// </summary>
        public void DetachNode(MindMapNode node, bool setLevel)
        {
            if (!node.IsRoot())
            {
                MindMapNode parent = node.GetParent();
                node.Detach();

                if (parent != null)
                {
                    if (parent.OutgoingLinks.Count == 1)
                    {
                        DetachExpandable(parent);
                    }
                }

                Model.Links.Remove(node.IncomingLinks[0]);
                DetachExpandable(node);
                if (setLevel)
                {
                    node.Level = MindMapNodeLevel.Root;
                    SetLevelChildren(node);
                    if (m_autoLayout)
                    {
                        ApplyLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Walks the subtree and restyles each child and its link from its parent's new level, font
        /// and colour. Every outgoing link is read as a mind-map link.
        /// </summary>
        private void SetLevelChildren(MindMapNode node)
        {
            foreach (MindMapLink dl in node.OutgoingLinks)
            {
                MindMapNode child = dl.Destination as MindMapNode;
                if (child != null)
                {
                    SetChildNodeLinkProps(node, child);
                    if (child.HasChildren())
                    {
                        SetLevelChildren(child);
                    }
                }
            }
        }

        public void ToggleExpanded()
        {
            MindMapNode node = GetSelectedNode();
            if (node != null)
            {
                ToggleExpanded(node);
            }
        }

        /// <summary>
        /// The root is never collapsed; toggling it only clears Expandable. Other nodes switch
        /// between CollapseNode and ExpandNode according to IsExpanded.
        /// </summary>
        public void ToggleExpanded(MindMapNode node)
        {
            if (node.IsRoot())
            {
                node.Expandable = false;
            }
            else if (node.IsExpanded)
            {
                CollapseNode(node);
            }
            else
            {
                ExpandNode(node);
            }
        }

        /// <summary>
        /// Needs exactly one incoming link; otherwise nothing is changed and the case is logged.
        /// The image, icons and URL marker are rebuilt first, then the node is restyled from its
        /// parent, then the link takes its width from the parent and its colour from the child.
        /// </summary>
        public void SetChildNodeLinkProps(MindMapNode parent, MindMapNode child)
        {
            if (child.IncomingLinks.Count == 1)
            {
                UpdateAdditionalNodeProps(child);
                SetNodeProps(child);
                SetLinkProps(child.IncomingLinks[0] as MindMapLink, parent, child);
            }
            else
            {
                Logger.Fatal("can't set child node & link props.");
            }
        }

        /// <summary>
        /// Styles a parent-child link as a Bezier with no arrow head and no shadow. The pen width
        /// depends on the parent and the colour is the child's line colour, so a branch's links
        /// share one colour.
        /// </summary>
        public void SetLinkProps(MindMapLink link, MindMapNode parent, MindMapNode child)
        {
            link.Style = LinkStyle.Bezier;
            link.HeadShape = ArrowHead.None;
            link.ShadowOffsetX = 0;
            link.ShadowOffsetY = 0;
            link.Pen.Width = MindMapper.GetLinkPenWidth(parent);
            link.Pen.Color = child.LineColor;
        }

        /// <summary>
        /// Unions the bounds of the visible mind-map nodes, pads them by 25 on every side, and adds
        /// a default-size canvas centred on that box, so the canvas never shrinks below the default
        /// and grows with the content. Example: nodes spanning X 100..300 pad to 75..325, centre
        /// 200; a default width of 1000 gives -300..700, which becomes the new X range. With no
        /// visible mind-map nodes, the bounds stay as they are.
        /// </summary>
        public void AdjustCanvasBounds()
        {
            GraphicsPath path = new GraphicsPath();
            int nodeCount = 0;
            foreach (DiagramNode node in Model.Nodes)
            {
                if ((node is MindMapNode) && node.Visible)
                {
                    path.AddRectangle(node.Bounds);
                    nodeCount++;
                }
            }

            if (nodeCount > 0)
            {
                float offset = 25;
                path.AddRectangle(new RectangleF(path.GetBounds().X - offset, path.GetBounds().Y - offset, path.GetBounds().Width + (offset * 2), path.GetBounds().Height + (offset * 2)));
                path.AddRectangle(new RectangleF(path.GetBounds().X + path.GetBounds().Width / 2 - MindMapConstants.DEFAULT_CANVAS_W / 2, path.GetBounds().Y + path.GetBounds().Height / 2 - MindMapConstants.DEFAULT_CANVAS_H / 2, MindMapConstants.DEFAULT_CANVAS_W, MindMapConstants.DEFAULT_CANVAS_H));
                Model.Bounds = path.GetBounds();
            }
        }

        /// <summary>
        /// Arranges the whole model, grows the canvas to fit the result and repaints.
        /// </summary>
        public void ApplyLayout()
        {
            MindMapLayout mml = new MindMapLayout();
            mml.Arrange(Model);

            AdjustCanvasBounds();

            View.Invalidate();
        }

        /// <summary>
        /// Nodes with an image keep their size. Blank text is measured as a fixed sample word, so
        /// an empty node still gets one line of height. Other text is measured with "TT" appended,
        /// which adds some margin. The width is the measured width, plus the icon strip's width
        /// when it holds icons. The height is the measured height plus 3.
        /// </summary>
        public void AdjustNodeBounds(MindMapNode node)
        {
            if (node.ImageType != NodeImageType.None)
            {
                return;
            }

            GdiGraphics dc = Model.CreateMeasureGraphics();
            SizeF ts = new SizeF(0, 0);
            if (node.Text.Trim().Length == 0)
            {
                ts = dc.MeasureString("TALL", node.Font);
            }
            else
            {
                ts = dc.MeasureString(node.Text + "TT", node.Font);
            }

            float w = ((ts.Width + 5) < 5 ? 5 : (ts.Width + 0));
            if (node.IconNode != null)
            {
                if (node.IconNode.IconsCount > 0)
                {
                    w += node.IconNode.Bounds.Width;
                }
            }

            node.Bounds = new RectangleF(node.Bounds.X, node.Bounds.Y, w, ts.Height + 3);
        }

        /// <summary>
        /// Scrolls so the visible window sits in the middle of the scroll range. With Minimum 0,
        /// Maximum 400 and LargeChange 150, the offset becomes 0 + (400-0-150)/2 = 125.
        /// </summary>
        public void ScrollToCenter()
        {
            IMindMapScrollBar hsb = MindMapControl.HScrollBar;
            IMindMapScrollBar vsb = MindMapControl.VScrollBar;

            float diffX = (hsb.Maximum - hsb.Minimum - hsb.LargeChange) / 2;
            float diffY = (vsb.Maximum - vsb.Minimum - vsb.LargeChange) / 2;

            View.ScrollTo(hsb.Minimum + diffX, vsb.Minimum + diffY);
        }

        private void CreateAttachmentsPath()
        {
            if (!Directory.Exists(MindMapControl.TempFolder + @"\" + DocumentFile.ATTACHMENTS_PATH))
            {
                Directory.CreateDirectory(MindMapControl.TempFolder + @"\" + DocumentFile.ATTACHMENTS_PATH);
            }
        }

        /// <summary>
        /// Dirty notifications are off while the model is rebuilt. The canvas is reset to the
        /// default size, and a 40x30 root is placed at its centre. Undo history is cleared and the
        /// dirty flag reset, so the new root cannot be undone and the fresh map counts as
        /// unchanged.
        /// </summary>
        public void NewMindMap()
        {
            MindMapControl.FireDirtyChanged = false;

            CreateAttachmentsPath();
            Model.ClearAll();
            Model.Bounds = new RectangleF(0, 0, MindMapConstants.DEFAULT_CANVAS_W, MindMapConstants.DEFAULT_CANVAS_H);
            UpdateScrollBars();
            ScrollToCenter();

            MindMapNode root = AddRootNode(m_rp.GetString("LABEL_NEW_TOPIC"));
            root.Bounds = new RectangleF((Model.Bounds.Width - 40) / 2, (Model.Bounds.Height - 30) / 2, 40, 30);
            Model.UndoManager.History.Clear();
            Model.Dirty = false;

            MindMapControl.FireDirtyChanged = true;
        }

        /// <summary>
        /// A tree walker visits the mind-map elements and writes them into an XML document, which
        /// is then saved to filename.
        /// </summary>
        public void SaveToMWFile(string filename)
        {
            MindMapTreeElements elements = new MindMapTreeElements(this);
            XmlDocument doc = new XmlDocument();
            elements.Traverse(new MindMapToMWFileTreeWalker(Model, doc));
            doc.Save(filename);
        }

        public void SaveToFlowChartXml()
        {
            Model.SaveToXml(@"d:\test.xml");
        }

        /// <summary>
        /// Dirty notifications are turned off while the file is written and turned on again
        /// afterwards.
        /// </summary>
        public void SaveMindMap(string filename)
        {
            MindMapControl.FireDirtyChanged = false;

            SaveToMWFile(filename);

            MindMapControl.FireDirtyChanged = true;
        }

        /// <summary>
        /// Loading runs as a worker in the dialog the factory creates. The method returns true
        /// whatever happens, so AfterLoading skips its fix-up pass for these files.
        /// </summary>
        public bool LoadFromFreemindFile(string filename, IGenericClassFactory<IWorkerManagerDialog> factory)
        {
            IWorkerManagerDialog managerDialog = factory.CreateClass();
            managerDialog.AddWorker(new LoadFreemindWorker(this, filename));
            managerDialog.ShowDialog();

            return true;
        }

        /// <summary>
        /// Returns true after a successful worker run, which makes AfterLoading skip its fix-up
        /// pass. A failed run is logged and returns false, so the fix-up pass then runs over
        /// whatever the model holds.
        /// </summary>
        public bool LoadFromMWFile(string filename, IGenericClassFactory<IWorkerManagerDialog> factory)
        {
            IWorkerManagerDialog managerDialog = factory.CreateClass();
            managerDialog.AddWorker(new LoadMindMapWorker(m_rp, this, filename));
            managerDialog.ShowDialog();

            if(managerDialog.ResultState == WorkerResultState.Failed)
            {
                m_logger.Error(managerDialog.Error.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The library's own XML format is loaded straight into the model. It returns false so that
        /// AfterLoading converts plain links to mind-map links and rebuilds every node's style and
        /// helpers.
        /// </summary>
        public bool LoadFromFlowChartXml(string filename)
        {
            Model.LoadFromXml(filename);
            return false;
        }

        /// <summary>
        /// The attachments folder must exist before images are copied or downloaded. The control is
        /// hidden, its layout suspended and dirty notifications turned off until AfterLoading
        /// reverses each of these steps.
        /// </summary>
        public void BeforeLoading()
        {
            CreateAttachmentsPath();
            MindMapControl.SuspendLayout();
            MindMapControl.Visible = false;
            MindMapControl.FireDirtyChanged = false;
            Model.ClearAll();
        }

        /// <summary>
        /// Unless skip is set, links that are not mind-map links are collected first and replaced
        /// in a second loop, because Model.Links cannot change while it is being enumerated. Each
        /// replacement link is placed behind both of its end nodes.
        /// </summary>
        public void AfterLoading(bool skip)
        {
            bool autoLayoutOldValue = AutoLayout;
            AutoLayout = false;
            if (!skip)
            {
                List<DiagramLink> linksToRemove = new List<DiagramLink>();
                foreach (DiagramLink link in Model.Links)
                {
                    if (!(link is MindMapLink))
                    {
                        linksToRemove.Add(link);
                    }
                    else
                    {
                        SetLinkProps(link as MindMapLink, link.Origin as MindMapNode, link.Destination as MindMapNode);
                    }
                }

                foreach (DiagramLink linkOld in linksToRemove)
                {
                    MindMapLink link = new MindMapLink(Model, linkOld.Origin as MindMapNode, linkOld.Destination as MindMapNode);
                    Model.Links.Add(link);
                    link.ZBottom();
                    link.Destination.ZTop();
                    link.Origin.ZTop();
                    Model.Links.Remove(linkOld);
                }

                // Every mind-map node is expanded, shown and restyled, and the parent-child link
                // of each non-root node is shown. Nodes that need an image, a toggle or a URL
                // marker are only collected here, because attaching helpers adds nodes to
                // Model.Nodes while it is being enumerated. A node can be collected more than
                // once; the attach calls create a helper only when it is missing.
                List<MindMapNode> nodesToUpdate = new List<MindMapNode>();
                foreach (DiagramNode dn in Model.Nodes)
                {
                    if (dn is MindMapNode)
                    {
                        MindMapNode node = (dn as MindMapNode);
                        node.Expand();
                        node.IsExpanded = true;
                        ExpandNode(node);
                        node.Visible = true;

                        if (!node.IsRoot())
                        {
                            node.IncomingLinks[0].Visible = true;
                        }

                        if (node.IsRoot())
                        {
                            SetNodeProps(node);
                        }
                        else
                        {
                            SetChildNodeLinkProps(node.GetParent(), node);
                        }

                        AdjustNodeBounds(node);

                        if (node.ImageType != NodeImageType.None)
                        {
                            nodesToUpdate.Add(node);
                        }

                        if (!node.IsRoot())
                        {
                            if (node.HasChildren())
                            {
                                nodesToUpdate.Add(node);
                            }
                        }

                        if (node.UrlNode == null)
                        {
                            if (IsUrl(node.Text))
                            {
                                nodesToUpdate.Add(node);
                            }
                        }
                    }
                }

                foreach (MindMapNode node in nodesToUpdate)
                {
                    UpdateAdditionalNodeProps(node);
                    if (!node.IsRoot())
                    {
                        if (node.HasChildren())
                        {
                            AttachExpandable(node);
                        }
                    }

                    if (node.UrlNode == null)
                    {
                        if (IsUrl(node.Text))
                        {
                            AttachUrl(node, node.Text);
                        }
                    }
                }
            }

            // These steps run whether or not the fix-up was skipped: the AutoLayout setting comes
            // back, and the canvas, scroll bars and scroll position are refreshed. Undo history
            // and the dirty flag are reset, so the loaded state is the clean starting point, and
            // only then is the control shown again.
            AutoLayout = autoLayoutOldValue;
            if (AutoLayout)
            {
                ApplyLayout();
            }
            AdjustCanvasBounds();
            UpdateScrollBars();
            ScrollToCenter();

            Model.UndoManager.History.Clear();
            Model.Dirty = false;
            MindMapControl.Visible = true;
            MindMapControl.FireDirtyChanged = true;
            MindMapControl.ResumeLayout();
        }

        /// <summary>
        /// Needs a file name and a symbol manager, because restored icon keys are looked up through
        /// it. The format is chosen by an exact, case-sensitive extension match. An .fc5 or .xml
        /// file whose document element is Diagram goes to the library loader; any other file of
        /// those types is read as a native file. The XmlResolver is null, so external resources are
        /// not fetched while the file is read. An unsupported extension is logged and leaves an
        /// empty model.
        /// </summary>
        public void LoadMindMap(string filename, IGenericClassFactory<IWorkerManagerDialog> factory)
        {
            bool skipLoad = false;
            if (filename == null)
            {
                Logger.Error("File is not defined.");
                return;
            }

            if (m_sm == null)
            {
                Logger.Fatal("Symbols not initialized.");
                return;
            }

            BeforeLoading();

            if (Path.GetExtension(filename) == MindMapConstants.FILE_EXT_MW)
            {
                skipLoad = LoadFromMWFile(filename, factory);
            }
            else if (Path.GetExtension(filename) == MindMapConstants.FILE_EXT_FC5 || Path.GetExtension(filename) == MindMapConstants.FILE_EXT_XML)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(filename);
                if (doc.SelectNodes(@"Diagram").Count > 0)
                {
                    skipLoad = LoadFromFlowChartXml(filename);
                }
                else
                {
                    skipLoad = LoadFromMWFile(filename, factory);
                }
            }
            else if (Path.GetExtension(filename) == MindMapConstants.FILE_EXT_FREEMIND)
            {
                skipLoad = LoadFromFreemindFile(filename, factory);
            }
            else
            {
                m_logger.Error(m_rp.GetString("MSG_NOT_SUPPORTED_FILE_TYPE"));
            }

            AfterLoading(skipLoad);
        }

        /// <summary>
        /// Rewires a pasted subtree. Each child is expanded, gets the next level after its parent,
        /// takes the side of a non-root parent, is attached to its parent's group, sized and
        /// restyled, and its link goes behind the nodes. Every outgoing link is read as a mind-map
        /// link.
        /// </summary>
        private void AttachChildren(MindMapNode parent)
        {
            foreach (MindMapLink dl in parent.OutgoingLinks)
            {
                MindMapNode child = dl.Destination as MindMapNode;
                ExpandNode(child);
                child.Level = MindMapper.GetNextLevel(parent.Level);
                if (!parent.IsRoot())
                {
                    child.IsLeft = parent.IsLeft;
                }
                AttachNode(parent, child, AttachToNode.BottomRight);
                AdjustNodeBounds(child);
                SetChildNodeLinkProps(parent, child);
                dl.ZBottom();

                if (child.HasChildren())
                {
                    AttachChildren(child);
                }
            }
        }

        /// <summary>
        /// Adds every descendant link and node of parent to the selection, depth first. Delete,
        /// copy and cut all act on a whole subtree through this walk.
        /// </summary>
        private void SelectChildren(MindMapNode parent)
        {
            foreach (MindMapLink dl in parent.OutgoingLinks)
            {
                MindMapNode child = dl.Destination as MindMapNode;
                Model.Selection.AddItem(dl);
                Model.Selection.AddItem(child);

                if (child.HasChildren())
                {
                    SelectChildren(child);
                }
            }
        }

        /// <summary>
        /// Selects the active node with its whole subtree and returns the node count. The active
        /// item is read as a mind-map node, and callers check that before calling. TempIconKeys is
        /// filled just for the copy and cleared straight after, so the originals do not keep the
        /// keys, and the selection ends on the original node.
        /// </summary>
        private int CopyToClipboardInternal()
        {
            int count = 0;
            MindMapNode parent = Model.ActiveItem as MindMapNode;
            Model.Selection.Clear();
            SelectChildren(parent);

            Model.Selection.AddItem(parent);
            count = Model.Selection.Nodes.Count;

            // The copies carry no markers; their symbols come back through TempIconKeys.
            foreach (DiagramNode node in Model.Selection.Nodes)
            {
                if (node is MindMapNode && (node as MindMapNode).IconNode != null)
                {
                    (node as MindMapNode).TempIconKeys.AddRange((node as MindMapNode).IconNode.IconKeys);
                }
            }

            View.Invalidate();
            View.CopyToClipboard(false, false);

            foreach (DiagramNode node in Model.Selection.Nodes)
            {
                if (node is MindMapNode)
                {
                    (node as MindMapNode).TempIconKeys.Clear();
                }
            }

            Model.Selection.Change(parent);
            return count;
        }

        /// <summary>
        /// Runs the subtree copy inside an undo composite, which is renamed and executed only when
        /// the returned composite carries the title set here. The clipboard flag keeps the
        /// temporary selection changes from resetting the symbol selector. Nothing happens unless
        /// the active item is a mind-map node.
        /// </summary>
        public void CopyToClipboard()
        {
            if (Model.ActiveItem is MindMapNode)
            {
                m_onUsingClipboard = true;
                View.SuspendLayout();

                CompositeCmd composite = Model.UndoManager.StartComposite("copy children");
                int count = CopyToClipboardInternal();

                if (composite != null)
                {
                    if (composite.Title == "copy children")
                    {
                        composite.Title = "Copy Children";
                        composite.Execute();
                    }
                }

                View.ResumeLayout();
                m_onUsingClipboard = false;

                if (count == 1)
                {
                    MindMapNode parent = Model.Selection.Nodes[0] as MindMapNode;
                    if (parent != null)
                    {
                        return;
                    }
                    else
                    {
                        Logger.Fatal("Selection is not node.");
                    }
                }
            }
        }

        /// <summary>
        /// Copy and delete share one composite. After the copy the selection is only the active
        /// node, so DeleteSelectedItemsInternal reselects its subtree itself before removing it.
        /// </summary>
        public void CutToClipboard()
        {
            if (Model.ActiveItem is MindMapNode)
            {
                m_onUsingClipboard = true;
                View.SuspendLayout();

                CompositeCmd composite = Model.UndoManager.StartComposite("cut children");
                CopyToClipboardInternal();
                DeleteSelectedItemsInternal();
                if (composite != null)
                {
                    if (composite.Title == "cut children")
                    {
                        composite.Title = "Cut Children";
                        composite.Execute();
                    }
                }
                View.ResumeLayout();
                m_onUsingClipboard = false;
            }
        }

        /// <summary>
        /// Restores the helpers of a node built from stored data. The image is reloaded, icons are
        /// re-added from TempIconKeys through the symbol manager, and a URL marker is added when
        /// HyperLink is set. TempIconKeys is cleared afterwards, so a later call does not add the
        /// icons again.
        /// </summary>
        public void UpdateAdditionalNodeProps(MindMapNode node)
        {
            if (node.ImageType != NodeImageType.None)
            {
                LoadImage(node);
            }

            if (node.TempIconKeys.Count > 0)
            {
                foreach (string key in node.TempIconKeys)
                {
                    AddIcon(node, key, SymbolManager.GetSymbol(key));
                }
                node.TempIconKeys.Clear();
            }

            if (node.HyperLink != null && node.HyperLink.Length > 0)
            {
                AttachUrl(node, node.HyperLink);
            }
        }

        /// <summary>
        /// Clipboard text becomes a new child of the single selected node, with a URL marker if the
        /// text is a link; with no single mind-map node selected, nothing is added. Any other
        /// clipboard content is pasted as diagram items at a fixed offset, inside an undo
        /// composite. The clipboard flag is cleared on every exit path.
        /// </summary>
        public bool PasteFromClipboard()
        {
            m_onUsingClipboard = true;
            if (Clipboard.ContainsText())
            {
                if (Model.Selection.Nodes.Count == 1)
                {
                    MindMapNode child = AddChildNode(Clipboard.GetText());
                    if (child != null)
                    {
                        if (IsUrl(child.Text))
                        {
                            AttachUrl(child, child.Text);
                        }

                        AdjustNodeBounds(child);
                    }

                    if (m_autoLayout)
                    {
                        ApplyLayout();
                    }

                    UpdateScrollBars();
                }
            }
            else
            {
                IDataObject igd = Clipboard.GetDataObject();
                View.SuspendLayout();

                CompositeCmd composite = Model.UndoManager.StartComposite("paste children");
                DiagramItem active = Model.ActiveItem;
                MindMapNode parent = active as MindMapNode;
                MindMapNode added = null;

                // A failed paste is logged and returns false, with layout resumed and the
                // clipboard flag cleared.
                if (!View.PasteFromClipboard(MindMapConstants.DEFAULT_PASTE_OFFSET_X, MindMapConstants.DEFAULT_PASTE_OFFSET_Y, true))
                {
                    Logger.Fatal(m_rp.GetString("MSG_CANNOT_PASTE"));
                    View.ResumeLayout();
                    m_onUsingClipboard = false;
                    return false;
                }

                // The pasted root is the only pasted node, or else the first pasted node without
                // an incoming link. Every selected node is read as a mind-map node.
                int count = Model.Selection.Nodes.Count;
                if (Model.Selection.Nodes.Count == 1 && Model.Selection.Nodes[0] is MindMapNode)
                {
                    added = Model.Selection.Nodes[0] as MindMapNode;
                }
                else
                {
                    foreach (MindMapNode child in Model.Selection.Nodes)
                    {
                        if (child.IncomingLinks.Count == 0)
                        {
                            added = child;
                            break;
                        }
                    }
                }

                if (added == null)
                {
                    Logger.Fatal("can't found pasted root node.");
                    View.ResumeLayout();
                    m_onUsingClipboard = false;
                    return false;
                }

                // When a mind-map node was active, the pasted tree becomes its child: it is
                // expanded, attached, given the next level and a side, and joined by a new styled
                // link, and the parent is expanded so the branch shows. Otherwise the pasted tree
                // stays on its own and only has its helpers and children rebuilt. AttachChildren
                // then rewires the descendants in both cases.
                if (active is MindMapNode)
                {
                    if (added != null)
                    {
                        ExpandNode(added);

                        AttachNode(parent, added, AttachToNode.BottomRight);
                        added.Level = MindMapper.GetNextLevel(parent.Level);
                        added.IsLeft = IsChildLeft(parent);
                        ExpandNode(parent);

                        MindMapLink link = new MindMapLink(Model, parent, added);
                        Model.Links.Add(link);
                        SetChildNodeLinkProps(parent, added);
                        AdjustNodeBounds(added);
                        AttachChildren(added);
                        link.ZBottom();
                    }

                    Model.Selection.Change(parent);
                }
                else
                {
                    if (added != null)
                    {
                        ExpandNode(added);

                        UpdateAdditionalNodeProps(added);
                        AdjustNodeBounds(added);
                        AttachChildren(added);
                    }
                    Model.Selection.Change(added);
                }

                if (m_autoLayout)
                {
                    ApplyLayout();
                }

                UpdateScrollBars();
                if (composite != null)
                {
                    if (composite.Title == "paste children")
                    {
                        composite.Title = "Paste Children";
                        composite.Execute();
                    }
                }
                View.ResumeLayout();
            }
            m_onUsingClipboard = false;

            return true;
        }

        /// <summary>
        /// Maps the slider to a zoom factor through two straight lines that meet at the centre
        /// values, so each half of the slider can cover a different zoom span. Values beyond either
        /// slider end are clamped. Example: slider 0/40/80 and zoom 20/100/500 give a lower slope
        /// of (20-100)/(0-40) = 2 and an upper slope of (100-500)/(40-80) = 10. Slider 20 then
        /// gives 2*20+20 = 60, and slider 60 gives 10*20+100 = 300.
        /// </summary>
        public void SetZoomBySlider(float slideValue)
        {
            float zoom = 0.0f;
            float lowerSlope = ((MindMapConstants.ZOOM_FACTOR_MIN - MindMapConstants.ZOOM_FACTOR_CENTER) / (MindMapConstants.ZOOM_SLIDER_MIN - MindMapConstants.ZOOM_SLIDER_CENTER));
            float upperSlope = ((MindMapConstants.ZOOM_FACTOR_CENTER - MindMapConstants.ZOOM_FACTOR_MAX) / (MindMapConstants.ZOOM_SLIDER_CENTER - MindMapConstants.ZOOM_SLIDER_MAX));

            if (slideValue < MindMapConstants.ZOOM_SLIDER_CENTER)
            {
                if (slideValue < MindMapConstants.ZOOM_SLIDER_MIN)
                {
                    zoom = MindMapConstants.ZOOM_FACTOR_MIN;
                }
                else
                {
                    zoom = lowerSlope * (slideValue - MindMapConstants.ZOOM_SLIDER_MIN) + MindMapConstants.ZOOM_FACTOR_MIN;
                }
            }
            else if (slideValue > MindMapConstants.ZOOM_SLIDER_CENTER)
            {
                if (slideValue > MindMapConstants.ZOOM_SLIDER_MAX)
                {
                    zoom = MindMapConstants.ZOOM_FACTOR_MAX;
                }
                else
                {
                    zoom = upperSlope * (slideValue - MindMapConstants.ZOOM_SLIDER_CENTER) + MindMapConstants.ZOOM_FACTOR_CENTER;
                }
            }
            else
            {
                zoom = MindMapConstants.ZOOM_FACTOR_CENTER;
            }

            View.ZoomFactor = zoom;
        }

        /// <summary>
        /// Goes the other way, from the current zoom to a slider position. It uses the same two
        /// segments, with slopes built from the same constants with numerator and denominator
        /// swapped. Zoom factors beyond the limits are clamped to the slider ends.
        /// </summary>
        public float GetSliderByZoom()
        {
            float zoom = View.ZoomFactor;
            float slideValue = 0;
            float lowerSlope = ((MindMapConstants.ZOOM_SLIDER_CENTER - MindMapConstants.ZOOM_SLIDER_MIN) / (MindMapConstants.ZOOM_FACTOR_CENTER - MindMapConstants.ZOOM_FACTOR_MIN));
            float upperSlope = ((MindMapConstants.ZOOM_SLIDER_CENTER - MindMapConstants.ZOOM_SLIDER_MAX) / (MindMapConstants.ZOOM_FACTOR_CENTER - MindMapConstants.ZOOM_FACTOR_MAX));

            if (zoom < MindMapConstants.ZOOM_FACTOR_CENTER)
            {
                if (zoom < MindMapConstants.ZOOM_FACTOR_MIN)
                {
                    slideValue = MindMapConstants.ZOOM_SLIDER_MIN;
                }
                else
                {
                    slideValue = lowerSlope * (View.ZoomFactor - MindMapConstants.ZOOM_FACTOR_MIN) + MindMapConstants.ZOOM_SLIDER_MIN;
                }
            }
            else if (zoom > MindMapConstants.ZOOM_FACTOR_CENTER)
            {
                if (zoom > MindMapConstants.ZOOM_FACTOR_MAX)
                {
                    slideValue = MindMapConstants.ZOOM_SLIDER_MAX;
                }
                else
                {
                    slideValue = upperSlope * (View.ZoomFactor - MindMapConstants.ZOOM_FACTOR_CENTER) + MindMapConstants.ZOOM_SLIDER_CENTER;
                }
            }
            else
            {
                slideValue = MindMapConstants.ZOOM_SLIDER_CENTER;
            }

            return slideValue;
        }

        /// <summary>
        /// -1 is a special value that fits the whole diagram into the view. Any other factor is
        /// clamped to the allowed range.
        /// </summary>
        public void SetZoom(float zoomFactor)
        {
            if (zoomFactor == -1f)
            {
                View.ZoomToFit();
            }
            else
            {
                View.ZoomFactor = CheckZoomRange(zoomFactor);
            }
        }

        /// <summary>
        /// Clamps to [ZOOM_FACTOR_MIN, ZOOM_FACTOR_MAX]. A value inside the range passes through
        /// unchanged.
        /// </summary>
        public float CheckZoomRange(float zoomFactor)
        {
            if (zoomFactor < MindMapConstants.ZOOM_FACTOR_MIN)
            {
                zoomFactor = MindMapConstants.ZOOM_FACTOR_MIN;
            }
            else if (zoomFactor > MindMapConstants.ZOOM_FACTOR_MAX)
            {
                zoomFactor = MindMapConstants.ZOOM_FACTOR_MAX;
            }
            return zoomFactor;
        }

        /// <summary>
        /// Each step adds 15 zoom percentage points, clamped, so repeated zoom-ins stop at the
        /// maximum.
        /// </summary>
        public void ZoomIn()
        {
            View.ZoomFactor = CheckZoomRange(View.ZoomFactor + 15);
        }

        public void ZoomOut()
        {
            View.ZoomFactor = CheckZoomRange(View.ZoomFactor - 15);
        }

        public void Undo()
        {
            Model.UndoManager.Undo();
        }

        public void Redo()
        {
            Model.UndoManager.Redo();
        }

        public ILogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                m_logger = value;
            }
        }

        /// <summary>
        /// Symbol callbacks are ignored once the view is disposed or when no single mind-map node
        /// is selected. Otherwise the icon is added to the selected node.
        /// </summary>
        public void SelectSymbol(string key, System.Drawing.Image symbolImage)
        {
            if (View.IsDisposed)
            {
                return;
            }

            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            AddIcon(selected, key, symbolImage);
        }

        public void UnselectSymbol(string key, System.Drawing.Image symbolImage)
        {
            if (View.IsDisposed)
            {
                return;
            }

            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            RemoveIcon(selected, key, symbolImage);
        }

        public void SelectAllSymbols()
        {
            if (View.IsDisposed)
            {
                return;
            }

            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            // Every symbol the manager lists is added, and keys already present are skipped by
            // AddIcon.
            foreach (PictureInfo pi in m_sm.GetSymbols())
            {
                AddIcon(selected, pi.Id, pi.Image);
            }
        }

        public void UnselectAllSymbols()
        {
            if (View.IsDisposed)
            {
                return;
            }

            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            DetachIcon(selected);
        }

        public IResourceProvider ResourceProvider
        {
            set
            {
                m_rp = value;
            }
        }

        /// <summary>
        /// Matches the action first by its interface, then by its concrete type. An action that
        /// matches no branch, or that carries missing data, falls through to NotSupported at the
        /// end. Example: a SelectSymbolAction with no PictureInfo returns NotSupported.
        /// </summary>
        public ActionResult HandleAction(IAction action)
        {
            if(action is IEditAction)
            {
                if(action is UndoAction)
                {
                    Undo();
                    return ActionResult.Success;
                }
                else if(action is RedoAction)
                {
                    Redo();
                    return ActionResult.Success;
                }
                else if (action is CopyClipboardAction)
                {
                    CopyToClipboard();
                    return ActionResult.Success;
                }
                else if (action is PasteClipboardAction)
                {
                    if(!PasteFromClipboard())
                    {
                        return ActionResult.Failure;
                    }
                    return ActionResult.Success;
                }
                else if (action is CutClipboardAction)
                {
                    CutToClipboard();
                    return ActionResult.Success;
                }
            }
            else if(action is ISymbolAction)
            {
                if(action is SelectAllSymbolsAction)
                {
                    SelectAllSymbols();
                    return ActionResult.Success;
                }
                else if(action is UnselectAllSymbolsAction)
                {
                    UnselectAllSymbols();
                    return ActionResult.Success;
                }
                else if(action is SelectSymbolAction)
                {
                    PictureInfo pi = (action as BaseSymbolAction).PictureInfo;
                    if (pi != null)
                    {
                        SelectSymbol(pi.Id, pi.Image);
                        return ActionResult.Success;
                    }
                }
                else if(action is UnselectSymbolAction)
                {
                    PictureInfo pi = (action as BaseSymbolAction).PictureInfo;
                    if (pi != null)
                    {
                        UnselectSymbol(pi.Id, pi.Image);
                        return ActionResult.Success;
                    }
                }
            }
            else if(action is IMindMapAction)
            {
                if(action is ScrollToCenterMindMapAction)
                {
                    ScrollToCenter();
                    return ActionResult.Success;
                }
                else if(action is BaseAddNodeMindMapAction)
                {
                    PictureInfo pi = (action as BaseAddNodeMindMapAction).PictureInfo;
                    string text = (action as BaseAddNodeMindMapAction).Text;
                    if (action is AddRootNodeMindMapAction)
                    {
                        // A picture with text adds a root with its image above the text, kept at
                        // its aspect ratio. Text alone adds a plain root. In every other case,
                        // including a picture without text, the root gets the localized default
                        // label.
                        if (pi != null && text != null)
                        {
                            MindMapNode root = AddRootNode(text, pi);
                            root.ImageSize = NodeImageSize.KeepRatio;
                            root.ImageLayout = NodeImageLayout.AboveText;
                        }
                        else if (text != null && pi == null)
                        {
                            AddRootNode(text);
                        }
                        else
                        {
                            AddRootNode(m_rp.GetString("LABEL_NEW_TOPIC"));
                        }
                        return ActionResult.Success;
                    }
                    else if (action is AddChildNodeMindMapAction)
                    {
                        // With text, the child is added without editing; without text, the
                        // placeholder child opens for editing at once.
                        if(text != null)
                        {
                            AddChildNode(text);
                        }
                        else
                        {
                            AddChildNodeWithEdit();
                        }
                        return ActionResult.Success;
                    }
                    else if(action is AddSiblingNodeMindMapAction)
                    {
                        AddSiblingNodeWithEdit(false);
                        return ActionResult.Success;
                    }
                }
                else if (action is GetZoomFactorMindMapAction)
                {
                    (action as GetZoomFactorMindMapAction).Property = View.ZoomFactor;
                    return ActionResult.Success;
                }
                else if (action is SetZoomFactorMindMapAction)
                {
                    View.ZoomFactor = CheckZoomRange((action as SetZoomFactorMindMapAction).Property);
                    return ActionResult.Success;
                }
                else if(action is GetZoomSliderMindMapAction)
                {
                    (action as GetZoomSliderMindMapAction).Property = GetSliderByZoom();
                    return ActionResult.Success;
                }
                else if(action is SetZoomSliderMindMapAction)
                {
                    SetZoomBySlider((action as SetZoomSliderMindMapAction).Property);
                    return ActionResult.Success;
                }
                else if(action is GetRootNodeTextMindMapAction)
                {
                    string rootText = GetRootNodeText();
                    if (rootText != null)
                    {
                        (action as GetRootNodeTextMindMapAction).Property = rootText;
                        return ActionResult.Success;
                    }
                    else
                    {
                        return ActionResult.Failure;
                    }
                }
                else if(action is RequestMindMapToTextAction)
                {
                    // The map is turned into HTML by a clockwise traversal. The HTML is sent back
                    // in a response action to the requester's own handler, whose result becomes
                    // this method's result.
                    RequestMindMapToTextAction argsAction = action as RequestMindMapToTextAction;
                    MindMapTreeElements elements = new MindMapTreeElements(this);
                    MindMapToHtmlTreeWalker walker = new MindMapToHtmlTreeWalker(m_rp);
                    elements.TraverseOrderByClockwise(walker);
                    return argsAction.ActionHandler.HandleAction(new ResponseMindMapToTextAction(walker.Html));
                }
                else if(action is UnselectAllMindMapAction)
                {
                    m_mmc.Model.Selection.Clear();
                    return ActionResult.Success;
                }
                else if(action is BackupSelectionMindMapAction)
                {
                    // The backup replaces any earlier snapshot. Restoring adds the saved items to
                    // the current selection without clearing it.
                    mSelectedItems.Clear();
                    foreach(DiagramItem item in m_mmc.Model.Selection.Items)
                    {
                        mSelectedItems.Add(item);
                    }
                    return ActionResult.Success;
                }
                else if(action is RestoreSelectionMindMapAction)
                {
                    foreach (DiagramItem item in mSelectedItems)
                    {
                        m_mmc.Model.Selection.AddItem(item);
                    }
                    return ActionResult.Success;
                }
                else if(action is SaveToImageFileMindMapAction)
                {
                    string fileName = (action as SaveToImageFileMindMapAction).FileName;
                    System.Drawing.Imaging.ImageFormat format = (action as SaveToImageFileMindMapAction).Format;
                    // Renders the whole diagram to a bitmap and saves it in the requested format.
                    // A null-argument or GDI+ failure is logged and reported as Failure.
                    try
                    {
                        Bitmap bmp = m_mmc.Model.CreateImage();
                        bmp.Save(fileName, format);
                        bmp.Dispose();
                        return ActionResult.Success;
                    }
                    catch (ArgumentNullException ex)
                    {
                        m_logger.Fatal(ex.Message);
                    }
                    catch (ExternalException ex)
                    {
                        m_logger.Fatal(ex.Message);
                    }

                    return ActionResult.Failure;
                }
                else if(action is SetMindMapNodePropertiesAction)
                {
                    // Every key is parsed as a NodeProperty name, and an unknown name makes
                    // Enum.Parse throw. The values are applied to every selected node, which is
                    // read as a mind-map node. Names other than the three handled are parsed but
                    // change nothing.
                    SetMindMapNodePropertiesAction a = action as SetMindMapNodePropertiesAction;
                    foreach (MindMapNode node in Model.Selection.Nodes)
                    {
                        foreach (String key in a.Keys)
                        {
                            NodeProperty np = (NodeProperty)Enum.Parse(typeof(NodeProperty), key);
                            switch (np)
                            {
                                case NodeProperty.ImageLayout:
                                    node.ImageLayout = (NodeImageLayout)a.GetProperty(key);
                                    break;
                                case NodeProperty.ImageSize:
                                    node.ImageSize = (NodeImageSize)a.GetProperty(key);
                                    break;
                                case NodeProperty.Note:
                                    node.Note = (string)a.GetProperty(key);
                                    break;
                            }
                        }
                    }
                    return ActionResult.Success;
                }
                else if(action is GetMindMapNodePropertiesAction)
                {
                    // Reports the properties only when exactly one mind-map node is selected;
                    // otherwise it returns NotSupported.
                    if (Model.Selection.Nodes.Count == 1)
                    {
                        GetMindMapNodePropertiesAction a = action as GetMindMapNodePropertiesAction;
                        MindMapNode node = Model.Selection.Nodes[0] as MindMapNode;
                        if (node != null)
                        {
                            a.AddProperty(NodeProperty.ImageLayout.ToString(), node.ImageLayout);
                            a.AddProperty(NodeProperty.ImageSize.ToString(), node.ImageSize);
                            a.AddProperty(NodeProperty.Note.ToString(), node.Note);
                            return ActionResult.Success;
                        }
                    }
                    return ActionResult.NotSupported;
                }
                else if(action is SetImageMindMapAction)
                {
                    // Loading an image is not recorded as a model change here, so the dirty flag
                    // is set by hand and the view repainted. With no single node selected, nothing
                    // changes but Success is still returned.
                    MindMapNode node = GetSelectedNode();
                    if (node != null)
                    {
                        LoadImageFromPictureInfo(node, (action as SetImageMindMapAction).Property);
                        node.ImageSize = NodeImageSize.KeepRatio;
                        node.ImageLayout = NodeImageLayout.AboveText;
                        Model.Dirty = true;
                        View.Invalidate();
                    }
                    return ActionResult.Success;
                }
                else if(action is RefreshMindMapAction)
                {
                    View.Invalidate();
                    return ActionResult.Success;
                }
                else if(action is GetSelectedMindMapNodeAction)
                {
                    // Node stays unset unless exactly one mind-map node is selected, and Success
                    // is returned either way.
                    if (Model.Selection.Nodes.Count == 1)
                    {
                        if (Model.Selection.Nodes[0] is MindMapNode)
                        {
                            (action as GetSelectedMindMapNodeAction).Node = Model.Selection.Nodes[0] as MindMapNode;
                        }
                    }
                    return ActionResult.Success;
                }
            }

            return ActionResult.NotSupported;
        }

        /// <summary>
        /// The first entry in Model.Nodes is taken as the root. The result is null when the model
        /// is empty or that entry is not a mind-map node.
        /// </summary>
        public string GetRootNodeText() 
        {
            if (Model.Nodes.Count > 0)
            {
                MindMapNode node = Model.Nodes[0] as MindMapNode;
                if (node != null)
                {
                    return node.Text;
                }
            }
            return null;
        }
    }
}
