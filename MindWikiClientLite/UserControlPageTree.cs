/*
 * Shows a wiki space's pages as a WinForms tree, with a toolbar and a context menu over it. The
 * constructor builds the controls, then creates a page tree model and a controller that is handed
 * both this view and the model. Clicks, keys, double clicks and drag events are forwarded to the
 * controller. The public methods build, find, move, restyle and select nodes; they take nodes as
 * object and act only on TreeNode instances. Each page node keeps its PageInfo in Tag, the model's
 * SelectedPage drives the share buttons, and m_sorting stops expand and collapse forwarding while
 * Sort runs.
 */
using IXVIVAN.Common;
using IXVIVAN.MindMap;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Control;

namespace MindWikiClientLite
{
	/// <summary>
	/// Implements IPageTree. The Controller and Model properties expose the two objects that this
	/// control creates for itself.
	/// </summary>
	public class UserControlPageTree : System.Windows.Forms.UserControl, IXVIVAN.MindWiki.Control.IPageTree
	{
		/// <summary>
		/// The context menus and the image list are created with this container, so Dispose
		/// releases them along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStripMain;
		private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
		private System.Windows.Forms.ToolStripButton toolStripButtonReload;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonPaste;
		/// <summary>
		/// Fills the control below the toolbar. Each page node's Tag holds its PageInfo, and the
		/// node's Text holds the page title.
		/// </summary>
		private System.Windows.Forms.TreeView treeViewPages;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonCut;
		/// <summary>
		/// The designer adds no images to this list. The constructor fills it with the keys that
		/// UpdateTreeNode assigns.
		/// </summary>
		private System.Windows.Forms.ImageList imageListMain;
		private System.Windows.Forms.ToolStripButton toolStripButtonRename;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButtonShare;
		private System.Windows.Forms.ToolStripButton toolStripButtonMove;
		private System.Windows.Forms.ToolStripButton toolStripButtonGoWeb;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButtonNotShare;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem goWebToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem notToShareToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toShareToolStripMenuItem;
		/// <summary>
		/// Its two items are handled by OnMenuItemClick, not OnButtonClick.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonGoWeb;
		private System.Windows.Forms.ToolStripMenuItem goMyDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goDraredorNeToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGoWeb;

		/// <summary>
		/// Created in the constructor and never replaced, so every forwarded action reaches the
		/// same controller.
		/// </summary>
		private IXVIVAN.MindWiki.Control.IPageTreeController m_controller;
		/// <summary>
		/// Read here for SelectedPage, Space and Logger. SelectedPage is written only by the
		/// AfterSelect handler.
		/// </summary>
		private IXVIVAN.MindWiki.Control.IPageTreeModel m_model;

		public UserControlPageTree()
		{
			InitializeComponent();

			IXVIVAN.Common.Resource.ResourceManager resManager = IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance;
			// Runs after InitializeComponent so every control and its $[...] label text exists
			// when the change is applied.
			if (resManager.ResourceChanger != null)
			{
				resManager.ResourceChanger.Change(this);
			}

			// The model must exist before the controller, because the controller's constructor
			// receives it.
			m_model = new IXVIVAN.MindWiki.Client.Control.PageTreeModel();
			m_controller = new IXVIVAN.MindWiki.Client.PageTreeController(this, m_model);

			// Tells the controller when this control is disposed, through OnDisposed.
			this.Disposed += new System.EventHandler(OnDisposed);

			// Adds the drag and right-click handlers on top of the tree events wired by the
			// designer.
			InitTreeView(this.treeViewPages);

			// The order matters: the tree's ImageIndex is 0, so any node without an ImageKey shows
			// "home". These keys must match the ones UpdateTreeNode assigns.
			this.imageListMain.Images.Add("home", Properties.Resources.house);
			this.imageListMain.Images.Add("page", Properties.Resources.page);
			this.imageListMain.Images.Add("public", Properties.Resources.page_world);
			this.imageListMain.Images.Add("nostatus", Properties.Resources.page_white);

			// The GoWeb dropdown takes this button's place. Move is hidden because its click
			// branch does nothing.
			toolStripButtonGoWeb.Visible = false;
			toolStripButtonMove.Visible = false;
			moveToolStripMenuItem.Visible = false;
		}

		/// <summary>
		/// The components are released only on an explicit dispose, when disposing is true, and not
		/// from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	#region Component Designer generated code
		/// <summary>
		/// 設計工具サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPageTree));
			this.toolStripMain = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRename = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonMove = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonGoWeb = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonNotShare = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonShare = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
			this.treeViewPages = new System.Windows.Forms.TreeView();
			this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.goWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.notToShareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toShareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListMain = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStripGoWeb = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripDropDownButtonGoWeb = new System.Windows.Forms.ToolStripDropDownButton();
			this.goMyDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goDraredorNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMain.SuspendLayout();
			this.contextMenuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripMain
			// 
			this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReload,
            this.toolStripSeparator1,
            this.toolStripButtonEdit,
            this.toolStripSeparator3,
            this.toolStripButtonAdd,
            this.toolStripButtonRename,
            this.toolStripSeparator4,
            this.toolStripButtonMove,
            this.toolStripButtonDelete,
            this.toolStripSeparator2,
            this.toolStripButtonGoWeb,
            this.toolStripDropDownButtonGoWeb,
            this.toolStripSeparator5,
            this.toolStripButtonNotShare,
            this.toolStripButtonShare,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripButtonCut});
			this.toolStripMain.Location = new System.Drawing.Point(0, 0);
			this.toolStripMain.Name = "toolStripMain";
			this.toolStripMain.Size = new System.Drawing.Size(835, 25);
			this.toolStripMain.TabIndex = 0;
			this.toolStripMain.Text = "toolStrip1";
			// 
			// toolStripButtonReload
			// 
			this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonReload.Image = global::MindWikiClientLite.Properties.Resources.page_refresh;
			this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonReload.Name = "toolStripButtonReload";
			this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonReload.Text = "$[LABEL_RELOAD]";
			this.toolStripButtonReload.Click += new System.EventHandler(OnButtonClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonEdit
			// 
			this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonEdit.Image = global::MindWikiClientLite.Properties.Resources.page_edit;
			this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonEdit.Name = "toolStripButtonEdit";
			this.toolStripButtonEdit.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonEdit.Text = "$[LABEL_EDIT]";
			this.toolStripButtonEdit.Click += new System.EventHandler(OnButtonClick);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAdd.Image = global::MindWikiClientLite.Properties.Resources.page_add;
			this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonAdd.Text = "$[LABEL_ADD]";
			this.toolStripButtonAdd.Click += new System.EventHandler(OnButtonClick);
			// 
			// toolStripButtonRename
			// 
			this.toolStripButtonRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRename.Image = global::MindWikiClientLite.Properties.Resources.page_paintbrush;
			this.toolStripButtonRename.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRename.Name = "toolStripButtonRename";
			this.toolStripButtonRename.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRename.Text = "$[LABEL_RENAME]";
			this.toolStripButtonRename.Click += new System.EventHandler(OnButtonClick);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonMove
			// 
			this.toolStripButtonMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonMove.Image = global::MindWikiClientLite.Properties.Resources.page_go;
			this.toolStripButtonMove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonMove.Name = "toolStripButtonMove";
			this.toolStripButtonMove.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonMove.Text = "$[LABEL_MOVE]";
			this.toolStripButtonMove.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonDelete.Image = global::MindWikiClientLite.Properties.Resources.page_delete;
			this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonDelete.Text = "$[LABEL_DELETE]";
			this.toolStripButtonDelete.Click += new System.EventHandler(OnButtonClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonGoWeb
			// 
			this.toolStripButtonGoWeb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonGoWeb.Image = global::MindWikiClientLite.Properties.Resources.world;
			this.toolStripButtonGoWeb.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonGoWeb.Name = "toolStripButtonGoWeb";
			this.toolStripButtonGoWeb.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonGoWeb.Text = "$[LABEL_GO_WEB]";
			this.toolStripButtonGoWeb.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonNotShare
			// 
			this.toolStripButtonNotShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonNotShare.Image = global::MindWikiClientLite.Properties.Resources.page;
			this.toolStripButtonNotShare.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNotShare.Name = "toolStripButtonNotShare";
			this.toolStripButtonNotShare.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonNotShare.Text = "$[LABEL_NOT_TO_SHARE]";
			this.toolStripButtonNotShare.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripButtonShare
			// 
			this.toolStripButtonShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonShare.Enabled = false;
			this.toolStripButtonShare.Image = global::MindWikiClientLite.Properties.Resources.page_world;
			this.toolStripButtonShare.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonShare.Name = "toolStripButtonShare";
			this.toolStripButtonShare.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonShare.Text = "$[LABEL_TO_SHARE]";
			this.toolStripButtonShare.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripButtonCopy
			// 
			this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
			this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCopy.Name = "toolStripButtonCopy";
			this.toolStripButtonCopy.Size = new System.Drawing.Size(111, 22);
			this.toolStripButtonCopy.Text = "$[LABEL_COPY]";
			this.toolStripButtonCopy.Visible = false;
			// 
			// toolStripButtonPaste
			// 
			this.toolStripButtonPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPaste.Image")));
			this.toolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonPaste.Name = "toolStripButtonPaste";
			this.toolStripButtonPaste.Size = new System.Drawing.Size(114, 22);
			this.toolStripButtonPaste.Text = "$[LABEL_PASTE]";
			this.toolStripButtonPaste.Visible = false;
			// 
			// toolStripButtonCut
			// 
			this.toolStripButtonCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCut.Image")));
			this.toolStripButtonCut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCut.Name = "toolStripButtonCut";
			this.toolStripButtonCut.Size = new System.Drawing.Size(102, 22);
			this.toolStripButtonCut.Text = "$[LABEL_CUT]";
			this.toolStripButtonCut.Visible = false;
			// 
			// treeViewPages
			// 
			this.treeViewPages.ContextMenuStrip = this.contextMenuStripMain;
			this.treeViewPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewPages.HideSelection = false;
			this.treeViewPages.ImageIndex = 0;
			this.treeViewPages.ImageList = this.imageListMain;
			this.treeViewPages.Location = new System.Drawing.Point(0, 25);
			this.treeViewPages.Name = "treeViewPages";
			this.treeViewPages.SelectedImageIndex = 0;
			this.treeViewPages.Size = new System.Drawing.Size(835, 203);
			this.treeViewPages.TabIndex = 1;
			this.treeViewPages.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewPages_NodeMouseDoubleClick);
			this.treeViewPages.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPages_AfterCollapse);
			this.treeViewPages.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPages_AfterSelect);
			this.treeViewPages.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewPages_KeyDown);
			this.treeViewPages.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPages_AfterExpand);
			// 
			// contextMenuStripMain
			// 
			this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.toolStripMenuItem1,
            this.editToolStripMenuItem,
            this.toolStripMenuItem2,
            this.addToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripMenuItem3,
            this.moveToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.goWebToolStripMenuItem,
            this.toolStripMenuItem5,
            this.notToShareToolStripMenuItem,
            this.toShareToolStripMenuItem});
			this.contextMenuStripMain.Name = "contextMenuStripMain";
			this.contextMenuStripMain.Size = new System.Drawing.Size(214, 232);
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_refresh;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.refreshToolStripMenuItem.Text = "$[LABEL_RELOAD]";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_edit;
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.editToolStripMenuItem.Text = "$[LABEL_EDIT]";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(210, 6);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_add;
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.addToolStripMenuItem.Text = "$[LABEL_ADD]";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// renameToolStripMenuItem
			// 
			this.renameToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_paintbrush;
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.renameToolStripMenuItem.Text = "$[LABEL_RENAME]";
			this.renameToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(210, 6);
			// 
			// moveToolStripMenuItem
			// 
			this.moveToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_go;
			this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
			this.moveToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.moveToolStripMenuItem.Text = "$[LABEL_MOVE]";
			this.moveToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_delete;
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.removeToolStripMenuItem.Text = "$[LABEL_DELETE]";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(210, 6);
			// 
			// goWebToolStripMenuItem
			// 
			this.goWebToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.world;
			this.goWebToolStripMenuItem.Name = "goWebToolStripMenuItem";
			this.goWebToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.goWebToolStripMenuItem.Text = "$[LABEL_GO_WEB]";
			this.goWebToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(210, 6);
			// 
			// notToShareToolStripMenuItem
			// 
			this.notToShareToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page;
			this.notToShareToolStripMenuItem.Name = "notToShareToolStripMenuItem";
			this.notToShareToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.notToShareToolStripMenuItem.Text = "$[LABEL_NOT_TO_SHARE]";
			this.notToShareToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// toShareToolStripMenuItem
			// 
			this.toShareToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_world;
			this.toShareToolStripMenuItem.Name = "toShareToolStripMenuItem";
			this.toShareToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.toShareToolStripMenuItem.Text = "$[LABEL_TO_SHARE]";
			this.toShareToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// imageListMain
			// 
			this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListMain.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// contextMenuStripGoWeb
			// 
			this.contextMenuStripGoWeb.Name = "contextMenuStripGoWeb";
			this.contextMenuStripGoWeb.Size = new System.Drawing.Size(61, 4);
			// 
			// toolStripDropDownButtonGoWeb
			// 
			this.toolStripDropDownButtonGoWeb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonGoWeb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goMyDocumentToolStripMenuItem,
            this.goDraredorNeToolStripMenuItem});
			this.toolStripDropDownButtonGoWeb.Image = global::MindWikiClientLite.Properties.Resources.world;
			this.toolStripDropDownButtonGoWeb.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButtonGoWeb.Name = "toolStripDropDownButtonGoWeb";
			this.toolStripDropDownButtonGoWeb.Size = new System.Drawing.Size(29, 22);
			this.toolStripDropDownButtonGoWeb.Text = "$[LABEL_GO_WEB]";
			// 
			// goMyDocumentToolStripMenuItem
			// 
			this.goMyDocumentToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.database;
			this.goMyDocumentToolStripMenuItem.Name = "goMyDocumentToolStripMenuItem";
			this.goMyDocumentToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
			this.goMyDocumentToolStripMenuItem.Text = "$[LABEL_GO_TO_PRIVATE_PAGE]";
			this.goMyDocumentToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
			// 
			// goDraredorNeToolStripMenuItem
			// 
			this.goDraredorNeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_world;
			this.goDraredorNeToolStripMenuItem.Name = "goDraredorNeToolStripMenuItem";
			this.goDraredorNeToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
			this.goDraredorNeToolStripMenuItem.Text = "$[LABEL_GO_TO_PUBLIC_PAGE]";
			this.goDraredorNeToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
			// 
			// UserControlPageTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.treeViewPages);
			this.Controls.Add(this.toolStripMain);
			this.Name = "UserControlPageTree";
			this.Size = new System.Drawing.Size(835, 228);
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.contextMenuStripMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region IPageTree メンバ

		/// <summary>
		/// Returns the controller created in the constructor.
		/// </summary>
		public IXVIVAN.MindWiki.Control.IPageTreeController Controller
		{
			get { return m_controller; }
		}

		public IXVIVAN.MindWiki.Control.IPageTreeModel Model
		{
			get { return m_model; }
		}

		/// <summary>
		/// AllowDrop must be true, or the tree never raises DragEnter and DragDrop.
		/// </summary>
		private void InitTreeView(System.Windows.Forms.TreeView tv)
		{
			tv.HideSelection = false;
			tv.AllowDrop = true;

			tv.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
			tv.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			tv.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			tv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_MouseDown);
		}

		/// <summary>
		/// ItemDrag starts the drag: the node goes to the controller, which can call back through
		/// IPageTree.DoDragDrop.
		/// </summary>
		private void tv_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// Only tree nodes are handed to the controller to start a drag.
			if (e.Item is System.Windows.Forms.TreeNode)
			{
				m_controller.OnDoDragDrop(e.Item);
			}
		}

		/// <summary>
		/// The cursor shows whatever e.Effect holds when the controller returns, because the
		/// arguments are passed through unchanged.
		/// </summary>
		private void tv_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			m_controller.OnDragEnter(sender, e);
		}

		/// <summary>
		/// The drop is handled entirely by the controller. It can use GetTreeNode and GetTreeNodeAt
		/// to find the source and the target.
		/// </summary>
		private void tv_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			m_controller.OnDragDrop(sender, e);
		}

		private void tv_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// A right click selects the node under the cursor so the context menu acts on it.
				// Clicking empty space clears the selection.
				treeViewPages.SelectedNode = treeViewPages.GetNodeAt(e.Location);
			}
		}

		/// <summary>
		/// Runs once, when the Disposed event fires.
		/// </summary>
		private void OnDisposed(object sender, System.EventArgs e)
		{
			m_controller.OnDisposed();
		}

		/// <summary>
		/// The Copy, Paste and Cut buttons have no Click handler, so they never reach this method.
		/// A sender that matches no branch does nothing.
		/// </summary>
		private void OnButtonClick(object sender, System.EventArgs e)
		{
			// Toolbar buttons and context menu items share this handler and are matched by
			// reference.
			if (sender == this.toolStripButtonReload || sender == this.refreshToolStripMenuItem)
			{
				m_controller.Reload();
			}
			else if (sender == this.toolStripButtonAdd || sender == this.addToolStripMenuItem)
			{
				m_controller.AddChildPage();
			}
			else if (sender == this.toolStripButtonEdit || sender == this.editToolStripMenuItem)
			{
				m_controller.EditPage();
			}
			else if (sender == this.toolStripButtonDelete || sender == this.removeToolStripMenuItem)
			{
				m_controller.DeletePage();
			}
			else if (sender == this.toolStripButtonRename || sender == this.renameToolStripMenuItem)
			{
				m_controller.RenamePage();
			}
			else if (sender == this.toolStripButtonMove || sender == this.moveToolStripMenuItem)
			{
				// 今は使わない
			}
			else if (sender == this.toolStripButtonGoWeb || sender == this.goWebToolStripMenuItem)
			{
				m_controller.GoWebOfPage();
			}
			else if (sender == this.toolStripButtonShare || sender == this.toShareToolStripMenuItem)
			{
				m_controller.SharePage();
			}
			else if (sender == this.toolStripButtonNotShare || sender == this.notToShareToolStripMenuItem)
			{
				m_controller.DoNotSharePage();
			}
		}

		/// <summary>
		/// A double click does the same as the Edit button and the Return key.
		/// </summary>
		private void treeViewPages_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			m_controller.EditPage();
		}

		private void treeViewPages_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// If the node's Tag is not a PageInfo, SelectedPage becomes null and the share buttons
			// keep their previous state.
			m_model.SelectedPage = e.Node.Tag as IXVIVAN.MindWiki.PageInfo;

			SetShareButtons(m_model.SelectedPage);
		}

		/// <summary>
		/// Skipped while m_sorting is set, so a sort that collapses nodes is not reported as a user
		/// collapse.
		/// </summary>
		private void treeViewPages_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (m_sorting == false)
			{
				m_controller.OnAfterCollapse(e.Node);
			}
		}

		/// <summary>
		/// Skipped while m_sorting is set, for the same reason as the collapse handler.
		/// </summary>
		private void treeViewPages_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (m_sorting == false)
			{
				m_controller.OnAfterExpand(e.Node);
			}
		}

		/// <summary>
		/// The keys repeat toolbar actions: Insert adds, Return edits, Delete deletes, F5 reloads
		/// and F2 renames. Any other key is ignored.
		/// </summary>
		private void treeViewPages_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.TreeNode node = treeViewPages.SelectedNode;

			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Insert:
				m_controller.AddChildPage();
				break;

				case System.Windows.Forms.Keys.Return:
				m_controller.EditPage();
				break;

				case System.Windows.Forms.Keys.Delete:
				m_controller.DeletePage();
				break;

				case System.Windows.Forms.Keys.F5:
				m_controller.Reload();
				break;

				case System.Windows.Forms.Keys.F2:
				m_controller.RenamePage();
				break;
			}
		}

		/// <summary>
		/// True only inside Sort, where the expand and collapse handlers stop forwarding to the
		/// controller, so reordering nodes is not taken as the user expanding or collapsing pages.
		/// </summary>
		bool m_sorting = false;

		/// <summary>
		/// Only the toolbar button is shown or hidden. The context menu's Edit item stays visible.
		/// </summary>
		public bool ShowEditButton
		{
			get
			{
				return toolStripButtonEdit.Visible;
			}
			set
			{
				toolStripButtonEdit.Visible = value;
			}
		}

		#endregion

		/// <summary>
		/// Only the nodes are removed. The model's SelectedPage keeps its last value.
		/// </summary>
		public void Clear()
		{
			this.treeViewPages.Nodes.Clear();
		}

		/// <summary>
		/// page must not be null, because its Title and Id are read.
		/// </summary>
		public object AddChildTreeNode(object parentTreeNode, IXVIVAN.MindWiki.PageInfo page)
		{
			// Returns null when no space is selected, and callers must handle that. UpdateTreeNode
			// needs a selected space because it reads its HomePage.
			if (m_controller.SpaceList.Model.SelectedSpace == null)
			{
				m_model.Logger.Error("No selected space. can't add child tree node");
				return null;
			}

			System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(page.Title);
			// UpdateTreeNode runs while node.Tag is still null, so it sets the icon but skips
			// copying the status into the Tag.
			this.UpdateTreeNode(node, page);

			node.Tag = page;

			// If parentTreeNode is neither null nor a TreeNode, the node is built and returned but
			// never added to the tree.
			if (parentTreeNode == null)
			{
				this.treeViewPages.Nodes.Add(node);
			}
			else if (parentTreeNode is System.Windows.Forms.TreeNode)
			{
				(parentTreeNode as System.Windows.Forms.TreeNode).Nodes.Add(node);
			}

			return node;
		}

		/// <summary>
		/// Does nothing when parentTreeNode is null or is not a TreeNode, so root nodes cannot get
		/// a placeholder.
		/// </summary>
		public void AddDummyChildTreeNode(object parentTreeNode)
		{
			if (parentTreeNode != null && parentTreeNode is System.Windows.Forms.TreeNode)
			{
				// The placeholder child makes the tree show the node as expandable before its
				// children are loaded.
				DummyTreeNode node = new DummyTreeNode("Loading...");
				(parentTreeNode as System.Windows.Forms.TreeNode).Nodes.Add(node);
			}
		}

		/// <summary>
		/// Returns null for anything that is not a TreeNode, and for a node whose Tag is not a
		/// PageInfo.
		/// </summary>
		public IXVIVAN.MindWiki.PageInfo GetPageInfoFromTreeNode(object treeNode)
		{
			if (treeNode is System.Windows.Forms.TreeNode)
			{
				return (treeNode as System.Windows.Forms.TreeNode).Tag as IXVIVAN.MindWiki.PageInfo;
			}
			return null;
		}

		/// <summary>
		/// Clears every child, including any placeholder added by AddDummyChildTreeNode.
		/// </summary>
		public void RemoveChildrenTreeNode(object treeNode)
		{
			if (treeNode is System.Windows.Forms.TreeNode)
			{
				(treeNode as System.Windows.Forms.TreeNode).Nodes.Clear();
			}
		}

		/// <summary>
		/// Collapse raises AfterCollapse, so the controller is told about it unless a sort is
		/// running.
		/// </summary>
		public void CollapseTreeNode(object treeNode)
		{
			if (treeNode != null && treeNode is System.Windows.Forms.TreeNode)
			{
				(treeNode as System.Windows.Forms.TreeNode).Collapse();
			}
		}

		/// <summary>
		/// Expand raises AfterExpand, which reaches the controller through
		/// treeViewPages_AfterExpand.
		/// </summary>
		public void ExpandTreeNode(object treeNode)
		{
			if (treeNode != null && treeNode is System.Windows.Forms.TreeNode)
			{
				(treeNode as System.Windows.Forms.TreeNode).Expand();
			}
		}

		/// <summary>
		/// Setting SelectedNode raises AfterSelect, which updates the model and the share buttons.
		/// An empty tree is left as it is.
		/// </summary>
		public void SelectFirstTreeNode()
		{
			if (treeViewPages.Nodes.Count > 0)
			{
				treeViewPages.SelectedNode = treeViewPages.Nodes[0];
			}
		}

		/// <summary>
		/// With no custom sorter, TreeView.Sort orders the nodes at every level by their Text,
		/// which is the page title.
		/// </summary>
		public void Sort()
		{
			// The flag is set before TreeView.Sort and cleared after. The selection is taken first
			// and put back afterwards so the same page stays selected.
			m_sorting = true;
			System.Windows.Forms.TreeNode node = treeViewPages.SelectedNode;
			treeViewPages.Sort();
			if (node != null)
			{
				treeViewPages.SelectedNode = node;
			}
			m_sorting = false;
		}

		/// <summary>
		/// Only the text and the Tag change. The icon is left for UpdateTreeNode.
		/// </summary>
		public void ChangeTreeNode(object treeNode, IXVIVAN.MindWiki.PageInfo page)
		{
			if (treeNode is System.Windows.Forms.TreeNode)
			{
				System.Windows.Forms.TreeNode node = treeNode as System.Windows.Forms.TreeNode;
				node.Text = page.Title;
				node.Tag = page;
			}
		}

		/// <summary>
		/// Each call must be paired with EndUpdate, or the tree stops redrawing.
		/// </summary>
		public void BeginUpdate()
		{
			// Drawing stops until the matching EndUpdate call.
			this.treeViewPages.BeginUpdate();
		}

		public void EndUpdate()
		{
			this.treeViewPages.EndUpdate();
		}

		/// <summary>
		/// For example, take a root A (Id 1) with a child B (Id 2) and search for 2. A does not
		/// match, so its children are searched, and B is returned. If nothing matches, the result
		/// is null.
		/// </summary>
		public object FindTreeNode(object parent, long pageId)
		{
			System.Windows.Forms.TreeNodeCollection nodes = null;
			if (parent == null)
			{
				nodes = treeViewPages.Nodes;
			}
			else
			{
				nodes = (parent as System.Windows.Forms.TreeNode).Nodes;
			}
			foreach (System.Windows.Forms.TreeNode node in nodes)
			{
				// Depth-first, parent before children, and the first match wins. Untagged nodes
				// are skipped, but any tagged node must carry a PageInfo. parent must be null (the
				// roots) or a TreeNode.
				if (node.Tag != null && (node.Tag as IXVIVAN.MindWiki.PageInfo).Id == pageId)
				{
					return node;
				}
				if (node.Nodes.Count > 0)
				{
					object found = FindTreeNode(node, pageId);
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// treeNode must be a TreeNode.
		/// </summary>
		public void RemoveTreeNode(object treeNode)
		{
			(treeNode as System.Windows.Forms.TreeNode).Remove();
		}

		/// <summary>
		/// A root node also gives null, so a root cannot be told apart from an input that is not a
		/// TreeNode.
		/// </summary>
		public object GetParentNode(object treeNode)
		{
			if (treeNode is System.Windows.Forms.TreeNode)
			{
				return (treeNode as System.Windows.Forms.TreeNode).Parent;
			}
			return null;
		}

		/// <summary>
		/// Selecting a node raises AfterSelect, so the model's SelectedPage follows it.
		/// </summary>
		public void SelectTreeNode(object treeNode)
		{
			if (treeNode is System.Windows.Forms.TreeNode)
			{
				treeViewPages.SelectedNode = treeNode as System.Windows.Forms.TreeNode;
			}
		}

		public bool GetTreeNodeDataPresent(System.Windows.Forms.IDataObject dataObject)
		{
			// When a TreeNode is dragged, DataObject stores it under its type's full name, so that
			// name is the format looked up here.
			return dataObject.GetDataPresent(typeof(System.Windows.Forms.TreeNode).FullName);
		}

		/// <summary>
		/// Call GetTreeNodeDataPresent first, so the data is read only when a dragged node is
		/// present.
		/// </summary>
		public object GetTreeNode(System.Windows.Forms.IDataObject dataObject)
		{
			return dataObject.GetData(typeof(System.Windows.Forms.TreeNode).FullName);
		}

		public object GetTreeNodeAt(System.Drawing.Point point)
		{
			// point is in screen coordinates, as in DragEventArgs, and is converted to tree client
			// coordinates here.
			return this.treeViewPages.GetNodeAt(this.treeViewPages.PointToClient(point));
		}

		/// <summary>
		/// Does nothing unless both arguments are TreeNodes.
		/// </summary>
		public void MoveTreeNode(object source, object destination)
		{
			System.Windows.Forms.TreeNode sourceTreeNode = source as System.Windows.Forms.TreeNode;
			System.Windows.Forms.TreeNode destinationTreeNode = destination as System.Windows.Forms.TreeNode;
			if (sourceTreeNode != null && destinationTreeNode != null)
			{
				try
				{
					// The move adds a new node under the destination and then removes the source.
					// Text, Tag and icon keys are copied, and the source's children are moved over.
					// Only MissingMethodException is caught; any other exception
					// reaches the caller.
					System.Windows.Forms.TreeNode movedNode = new System.Windows.Forms.TreeNode();
					movedNode.Text = sourceTreeNode.Text;
					movedNode.Tag = sourceTreeNode.Tag;
					movedNode.ImageKey = sourceTreeNode.ImageKey;
					movedNode.SelectedImageKey = sourceTreeNode.SelectedImageKey;
					// Index 0 is taken each time because Remove shifts the remaining children
					// down. With children c0, c1 and c2, they are moved in that order, so their
					// order is kept.
					while (sourceTreeNode.Nodes.Count > 0)
					{
						System.Windows.Forms.TreeNode child = sourceTreeNode.Nodes[0];
						child.Remove();
						movedNode.Nodes.Add(child);
					}
					// The new node starts collapsed, because the expanded state is not copied.
					destinationTreeNode.Nodes.Add(movedNode);
					// After this call, the source node object is no longer in the tree. A caller
					// that needs the moved node must look it up again, for example with
					// FindTreeNode.
					sourceTreeNode.Remove();
				}
				catch (System.MissingMethodException e)
				{
					m_model.Logger.Fatal("can't move tree node: err=" + e.Message);
					m_model.Logger.Debug(e.StackTrace);
				}
			}
		}

		/// <summary>
		/// Needs a selected space in the controller's space list, because its HomePage is read.
		/// Does nothing when treeNode is not a TreeNode.
		/// </summary>
		public void UpdateTreeNode(object treeNode, IXVIVAN.MindWiki.PageInfo page)
		{
			System.Windows.Forms.TreeNode node = treeNode as System.Windows.Forms.TreeNode;
			if (node != null)
			{
				// The home page check comes first. For the home page, the status is not copied
				// into the Tag and the share buttons are left as they are.
				if (page.Id == m_controller.SpaceList.Model.SelectedSpace.HomePage)
				{
					node.ImageKey = "home";
				}
				else
				{
					// For example, an empty Status gives "nostatus", a Status equal to
					// StatusShared gives "public", and any other non-empty status gives "page".
					if (string.IsNullOrEmpty(page.Status))
					{
						node.ImageKey = "nostatus";
					}
					else
					{
						if (page.Status == IXVIVAN.DrareDor.DrareDorConstants.StatusShared)
						{
							node.ImageKey = "public";
						}
						else
						{
							node.ImageKey = "page";
						}
					}
					if (node.Tag != null && node.Tag is IXVIVAN.MindWiki.PageInfo)
					{
						(node.Tag as IXVIVAN.MindWiki.PageInfo).Status = page.Status;
					}
					// Has an effect only when this page is the selected one, so a refreshed status
					// shows up in the buttons straight away.
					SetShareButtons(page);
				}
				// The selected icon follows the normal icon, so selecting a node does not change
				// its picture.
				node.SelectedImageKey = node.ImageKey;
			}
		}

		/// <summary>
		/// The home page check here uses m_model.Space, whereas UpdateTreeNode uses the space
		/// list's selected space. If Space is null, the buttons are not touched.
		/// </summary>
		private void SetShareButtons(IXVIVAN.MindWiki.PageInfo page)
		{
			// Acts only when page is the selected page, so updates to other nodes leave the
			// buttons alone. When SelectedPage is null, the first test stops evaluation before
			// page.Id is read.
			if (m_model.SelectedPage != null && m_model.Space != null && m_model.SelectedPage.Id == page.Id)
			{
				// Both actions are disabled for the home page and for a page with no status.
				// Otherwise exactly one is enabled: Share for a private page, NotShare for a
				// shared one.
				if (m_model.SelectedPage.Id == m_model.Space.HomePage || string.IsNullOrEmpty(m_model.SelectedPage.Status))
				{
					toolStripButtonNotShare.Enabled = false;
					toolStripButtonShare.Enabled = false;
				}
				else
				{
					// For example, with a status of StatusShared, NotShare is enabled and Share is
					// disabled. With any other non-empty status, it is the other way round.
					toolStripButtonNotShare.Enabled = m_model.SelectedPage.Status == IXVIVAN.DrareDor.DrareDorConstants.StatusShared;
					toolStripButtonShare.Enabled = !toolStripButtonNotShare.Enabled;
				}

				// The context menu items mirror the toolbar buttons.
				notToShareToolStripMenuItem.Enabled = toolStripButtonNotShare.Enabled;
				toShareToolStripMenuItem.Enabled = toolStripButtonShare.Enabled;
			}
		}

		/// <summary>
		/// 秘伝のGOのメニューを選択時処理
		/// </summary>
		/// <param name="sender">メニューアイテム</param>
		/// <param name="e">イベント</param>
		private void OnMenuItemClick(object sender, System.EventArgs e)
		{
			// The private-page item calls the same GoWebOfPage action as the context menu's GoWeb
			// item. The public-page item calls GoDraredorNePage.
			if (sender == this.goMyDocumentToolStripMenuItem)
			{
				m_controller.GoWebOfPage();
			}
			else if (sender == this.goDraredorNeToolStripMenuItem)
			{
				m_controller.GoDraredorNePage();
			}
		}

		#region IPageTree メンバ

		/// <summary>
		/// Control.DoDragDrop returns only when the drag ends, and gives back the effect that was
		/// performed.
		/// </summary>
		System.Windows.Forms.DragDropEffects IXVIVAN.MindWiki.Control.IPageTree.DoDragDrop(object dataObject, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return this.DoDragDrop(dataObject, allowedEffects);
		}

		/// <summary>
		/// SpaceListを設定したり取得したりします。<br />
		/// <see cref="IXVIVAN.MindWiki.Control.IPageTreeController"/>のプロパティにアクセスする単なるラッパーです。<br />
		/// スペース一覧を保持しておきたいオブジェクトから取得して使用できるようにしています。
		/// </summary>
		public IXVIVAN.MindWiki.Control.ISpaceList SpaceList
		{
			// Reads through to the controller, and so does the setter. AddChildTreeNode and
			// UpdateTreeNode reach the selected space through this same space list.
			get
			{
				return m_controller.SpaceList;
			}
			// Replacing the space list changes the space whose HomePage UpdateTreeNode uses to
			// pick the home icon.
			set
			{
				m_controller.SpaceList = value;
			}
		}

		#endregion
	}
}
