/*
 * Dockable panel that shows and edits the image layout, image size and note of one mind map node.
 * The constructor registers icons keyed by enum names, and assigning ResourceProvider fills both
 * list views with localized rows whose ImageKey picks those icons. Assigning Node selects the rows
 * that match the node, renders its note and enables the panel. Later row selections write back to
 * the node and ask ClientActionHandler to refresh the map. Set ResourceProvider,
 * ClientActionHandler and NoteEditorDialogFactory before Node, since the handlers call them
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using IXVIVAN.MindMap;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;

namespace MindWikiClientLite.Panels {
    public partial class DCNodeProperties : ToggleableDockContent, INodePropertiesPanel {
        /// <summary>
        /// Null until Node is set; while it is null the panel stays disabled and both list handlers
        /// ignore selections.
        /// </summary>
        private MindMapNode mNode;
        private IActionHandler mClientActionHandler;
        private IResourceProvider mRp;
        private IGenericClassFactory<INoteEditorDialog> mNoteEditorDialogFactory;

        #region Constructor.
        public DCNodeProperties() {
            InitializeComponent();

            // Each icon's key is the enum value's name, the same string AddImageLayoutItem and
            // AddImageSizeItem put in ImageKey, so each row finds its icon by name.
            this.imageListImageLayout.Images.Add(
                NodeImageLayout.Background.ToString(), Properties.Resources.image_layout_background_16x16_mio
            );
            this.imageListImageLayout.Images.Add(
                NodeImageLayout.AboveText.ToString(), Properties.Resources.image_layout_above_text_16x16_mio
            );
            this.imageListImageLayout.Images.Add(
                NodeImageLayout.BelowText.ToString(), Properties.Resources.image_layout_below_text_16x16_mio
            );
            this.imageListImageSize.Images.Add(
                NodeImageSize.Stretch.ToString(), Properties.Resources.image_size_stretch_16x16_mio
            );
            this.imageListImageSize.Images.Add(
                NodeImageSize.KeepRatio.ToString(), Properties.Resources.image_size_keep_ratio_16x16_mio
            );

            // Handlers are wired before any rows exist; the lists stay empty until
            // ResourceProvider is assigned.
            this.listViewImageLayout.SelectedIndexChanged += new EventHandler(listViewImageLayout_SelectedIndexChanged);
            InitListView(this.listViewImageLayout, this.imageListImageLayout);
            this.listViewImageSize.SelectedIndexChanged += new EventHandler(listViewImageSize_SelectedIndexChanged);
            InitListView(this.listViewImageSize, this.imageListImageSize);

            // Starts the browser with an empty page, which a node's note later replaces.
            this.webBrowserNote.DocumentText = "<html><body><p></p></body></html>";

            if (ResourceManager.Instance.ResourceChanger != null) {
                ResourceManager.Instance.ResourceChanger.Change(this);
            }
            // Disabled until a non-null Node is assigned.
            this.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Single selection keeps SelectedIndices at no more than one entry, which the handlers
        /// require. HideSelection false keeps the current choice highlighted when focus moves away.
        /// </summary>
        private void InitListView(ListView lv, ImageList il) {
            lv.MultiSelect = false;
            lv.SmallImageList = il;
            lv.HideSelection = false;
            lv.FullRowSelect = true;
            lv.View = View.List;
        }

        private void listViewImageLayout_SelectedIndexChanged(object sender, EventArgs e) {
            // The row index maps to a layout, so the row order added in ResourceProvider must stay
            // Background, AboveText, BelowText; for example, picking the second row sets
            // AboveText. An index outside 0 to 2 leaves the node as it is but still refreshes.
            if (mNode != null && this.listViewImageLayout.SelectedIndices.Count == 1) {
                switch (this.listViewImageLayout.SelectedIndices[0]) {
                    case 0:
                        mNode.ImageLayout = NodeImageLayout.Background;
                        break;
                    case 1:
                        mNode.ImageLayout = NodeImageLayout.AboveText;
                        break;
                    case 2:
                        mNode.ImageLayout = NodeImageLayout.BelowText;
                        break;
                }
                // Asks the client to redraw the map so the new setting shows at once.
                mClientActionHandler.HandleAction(new RefreshMindMapAction());
            }
        }

        private void listViewImageSize_SelectedIndexChanged(object sender, EventArgs e) {
            // Same index mapping as the layout list: row 0 is Stretch, row 1 is KeepRatio.
            if (mNode != null && this.listViewImageSize.SelectedIndices.Count == 1) {
                switch (this.listViewImageSize.SelectedIndices[0]) {
                    case 0:
                        mNode.ImageSize = NodeImageSize.Stretch;
                        break;
                    case 1:
                        mNode.ImageSize = NodeImageSize.KeepRatio;
                        break;
                }
                mClientActionHandler.HandleAction(new RefreshMindMapAction());
            }
        }

        private void AddImageLayoutItem(string label, NodeImageLayout layout) {
            // label is a resource key resolved through mRp, so the provider must already be stored
            // when this runs, as the ResourceProvider setter ensures.
            ListViewItem item = new ListViewItem(mRp.GetString(label));
            item.ImageKey = layout.ToString();
            this.listViewImageLayout.Items.Add(item);
        }

        private void AddImageSizeItem(string label, NodeImageSize size) {
            ListViewItem item = new ListViewItem(mRp.GetString(label));
            item.ImageKey = size.ToString();
            this.listViewImageSize.Items.Add(item);
        }

        #region INodePropertiesPanel Members
        public MindMapNode Node {
            get {
                return mNode;
            }
            set {
                // Selecting rows below may raise SelectedIndexChanged with mNode already set,
                // which writes the same values back and calls ClientActionHandler, so that handler
                // should be assigned first.
                mNode = value;
                if (mNode != null) {
                    // イメージのレイアウトの初期化
                    this.listViewImageLayout.SelectedIndices.Clear();
                    // The enum's integer value is used as the row index, which matches only while
                    // the enum values equal the row order 0, 1, 2 set up in ResourceProvider.
                    this.listViewImageLayout.SelectedIndices.Add((int)mNode.ImageLayout);
                    // イメージのサイズの初期化
                    this.listViewImageSize.SelectedIndices.Clear();
                    this.listViewImageSize.SelectedIndices.Add((int)mNode.ImageSize);
                    // ノートの初期化
                    this.UpdateNote();
                }
                // A null node disables the panel but leaves the last shown selection and note in
                // place.
                this.Enabled = (mNode != null);
            }
        }

        public IActionHandler ClientActionHandler {
            get {
                return this.mClientActionHandler;
            }
            set {
                this.mClientActionHandler = value;
            }
        }

        public IResourceProvider ResourceProvider {
            get {
                return mRp;
            }
            set {
                // Each assignment appends all five rows again, so the lists hold a single set only
                // when this is set once. Rows are added in the order the selection handlers index
                // by.
                mRp = value;
                AddImageLayoutItem("LABEL_IMAGE_LAYOUT_BACKGROUND", NodeImageLayout.Background);
                AddImageLayoutItem("LABEL_IMAGE_LAYOUT_ABOVE_TEXT", NodeImageLayout.AboveText);
                AddImageLayoutItem("LABEL_IMAGE_LAYOUT_BELOW_TEXT", NodeImageLayout.BelowText);
                AddImageSizeItem("LABEL_IMAGE_SIZE_STRETCH", NodeImageSize.Stretch);
                AddImageSizeItem("LABEL_IMAGE_SIZE_KEEP_RATIO", NodeImageSize.KeepRatio);
            }
        }
        #endregion

        #region proccess for note.
        /// <summary>
        /// update notebrowser
        /// Node.Note -> webBrowserNote
        /// </summary>
        private void UpdateNote() {
            // Document stays null until a DocumentText has loaded, so the whole page is set.
            webBrowserNote.DocumentText = "<html><body>" + mNode.Note + "</body></html>";
        }

        /// <summary>
        /// click buttonEditnote
        /// node.note <- dialog.note
        /// update node.
        /// </summary>
        private void buttonEditNote_Click(object sender, EventArgs e) {
            // Normally not reachable by clicking, because the panel is disabled while no node is
            // set.
            if (mNode == null) {
                MessageBox.Show("Can't found node");
                return;
            }
            // A new dialog comes from the factory on each click and is disposed when the block
            // ends, whichever way the dialog closes.
            using(INoteEditorDialog dlg = this.mNoteEditorDialogFactory.CreateClass()) {
                dlg.Note = mNode.Note;
                // Only OK copies the edited note back and re-renders it; any other result leaves
                // the node unchanged.
                if (dlg.ShowDialog() == DialogResult.OK) {
                    mNode.Note = dlg.Note;
                    this.UpdateNote();
                }
            }
        }
        #endregion

        /// <summary>
        /// Must be assigned before the edit button is used, since buttonEditNote_Click creates its
        /// dialog through it.
        /// </summary>
        public IGenericClassFactory<INoteEditorDialog> NoteEditorDialogFactory {
            get {
                return this.mNoteEditorDialogFactory;
            }
            set {
                this.mNoteEditorDialogFactory = value;
            }
        }
    }
}
