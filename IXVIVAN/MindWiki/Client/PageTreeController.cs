/*
 * Controls a page tree that mirrors one wiki space on a server. Reload clears the tree, fetches
 * the space and adds its home page as the only root. Children load lazily: a node that may have
 * children holds a dummy child, and expanding the node replaces the dummy with pages fetched from
 * the server. The constructor subscribes to the server model's events for saved, removed, renamed,
 * moved and updated pages and patches the matching nodes. OnDisposed must be called to remove
 * those handlers and the space list handler. Rename, add, edit, delete, move and share commands go
 * to the server or to the action handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;
using System.Drawing;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.Common.WinForms;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.DrareDor.Actions;
using IXVIVAN.DrareDor.Server.Actions;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.MindWiki.Client;

namespace IXVIVAN.MindWiki.Client {
    public class PageTreeController : IPageTreeController {
        private IPageTree m_view;
        private IPageTreeModel m_model;
        private ISpaceList m_spaceList;
        /// <summary>
        /// While this is false, OnAfterCollapse and OnAfterExpand return at once. OnPageMoved
        /// clears it around MoveTreeNode, so a collapse or expand caused by the move does not
        /// rebuild children or call the server.
        /// </summary>
        private bool m_handleExpanded = true;

        public PageTreeController(IPageTree pageTree, IPageTreeModel model) {
            m_view = pageTree;
            m_model = model;

            IServer server = ServerManager.Instance.Server;

            if (server != null) {
                server.Model.PageRemoved += new PageRemovedEventHandler(OnPageRemoved);
                server.Model.PageSaved += new PageSavedEventHandler(OnPageSaved);
                server.Model.PageTitleChanged += new PageTitleChangedEventHandler(OnPageTitleChanged);
                server.Model.PageMoved += new PageMovedEventHandler(OnPageMoved);
                server.Model.DraredorPageUpdated += new EventHandler<PageEventArgs>(OnDraredorPageUpdated);
            }
        }

        #region MindWikiServerEventListner Members
        /// <summary>
        /// A node is added only for a page not yet in the tree; an existing node is left unchanged.
        /// If the page's parent cannot be found in the tree, the page is ignored.
        /// </summary>
        private void OnPageSaved(object sender, PageTreeEventArgs e) {
            PageInfo page = e.Page;
            object node = m_view.FindTreeNode(null, page.Id);
            if (node == null) {
                // A ParentId of 0 marks a top-level page.
                if (page.ParentId == 0) {
                    node = m_view.AddChildTreeNode(null, page);
                } else {
                    object parentNode = m_view.FindTreeNode(null, page.ParentId);
                    if (parentNode != null) {
                        // The parent is marked as having children so that a later collapse puts a
                        // dummy child back under it.
                        m_view.GetPageInfoFromTreeNode(parentNode).HasChildren = true;
                        m_view.BeginUpdate();
                        node = m_view.AddChildTreeNode(parentNode, page);
                        // Collapsing and then expanding is the refresh path: through
                        // OnAfterCollapse and OnAfterExpand, the parent's children are rebuilt
                        // from the server.
                        m_view.CollapseTreeNode(parentNode);
                        m_view.ExpandTreeNode(parentNode);
                        m_view.SelectTreeNode(node);
                        m_view.EndUpdate();
                    }
                }
            }

        }

        /// <summary>
        /// Removing a page selects its parent and loads the parent page again from the server. A
        /// removed root has no parent, so only its node is taken out.
        /// </summary>
        private void OnPageRemoved(object sender, PageTreeEventArgs e) {
            PageInfo page = e.Page;
            object node = m_view.FindTreeNode(null, page.Id);
            if (node != null) {
                object parentNode = m_view.GetParentNode(node);
                m_view.BeginUpdate();
                m_view.RemoveTreeNode(node);
                if (parentNode != null) {
                    m_view.SelectTreeNode(parentNode);
                    // ShowDialog is set to false just before the request, the same pattern this
                    // class follows before its other server fetches and changes.
                    ServerManager.Instance.Server.Model.ShowDialog = false;
                    ServerManager.Instance.Server.GetPage(m_view.GetPageInfoFromTreeNode(parentNode));
                }
                m_view.EndUpdate();
            }
        }

        /// <summary>
        /// The node is updated from the page and the tree is sorted again. Pages not shown in the
        /// tree are ignored.
        /// </summary>
        private void OnPageTitleChanged(object sender, PageTreeEventArgs e) {
            PageInfo page = e.Page;
            object node = m_view.FindTreeNode(null, page.Id);
            if (node != null) {
                m_view.BeginUpdate();
                m_view.ChangeTreeNode(node, page);
                m_view.Sort();
                m_view.EndUpdate();
            }
        }

        /// <summary>
        /// There are three cases. If both nodes are shown, the node moves under the destination and
        /// the destination is collapsed and expanded to reload it. If only the moved node is shown,
        /// it is removed and its old parent selected. If the moved node is not shown, nothing
        /// changes.
        /// </summary>
        private void OnPageMoved(object sender, PageTreeEventArgs e) {
            object moveObject = m_view.FindTreeNode(null, e.Page.Id);
            object destinationObject = m_view.FindTreeNode(null, e.DestinationPage.Id);
            if (moveObject != null && destinationObject != null) {
                m_view.BeginUpdate();
                m_handleExpanded = false;
                m_view.MoveTreeNode(moveObject, destinationObject);
                m_handleExpanded = true;
                m_view.CollapseTreeNode(destinationObject);
                m_view.ExpandTreeNode(destinationObject);
                m_view.EndUpdate();
                e.DestinationPage.HasChildren = true;
            } else if (moveObject != null) {
                // 이동된 경우
                object parentNode = m_view.GetParentNode(moveObject);
                m_view.BeginUpdate();
                m_view.RemoveTreeNode(moveObject);
                if (parentNode != null) {
                    m_view.SelectTreeNode(parentNode);
                }
                m_view.EndUpdate();
            }
        }
        private void OnDraredorPageUpdated(object sender, PageEventArgs e) {
            PageInfo page = e.Page;
            object node = m_view.FindTreeNode(null, page.Id);
            if (node != null) {
                m_view.UpdateTreeNode(node, page);
            }
        }

        #endregion

        /// <summary>
        /// Walks parent links upward from treeNodeObject and returns true when
        /// findingTreeNodeObject is a proper ancestor; the node itself does not count. For example,
        /// with A &gt; B &gt; C, (C, A) gives true and (A, C) gives false.
        /// </summary>
        private bool HasTreeNodeFromAncestors(object treeNodeObject, object findingTreeNodeObject) {
            object parentNode = m_view.GetParentNode(treeNodeObject);
            if (parentNode == null) {
                return false;
            }
            if (parentNode == findingTreeNodeObject) {
                return true;
            }
            return HasTreeNodeFromAncestors(parentNode, findingTreeNodeObject);
        }

        public ISpaceList SpaceList {
            get { return m_spaceList; }
            // Subscribes to the new list's space changes, so choosing a space reloads the tree.
            // OnDisposed detaches from whichever list is held at that time.
            set {
                m_spaceList = value;
                if (m_spaceList != null) {
                    m_spaceList.Model.SelectedSpaceChanged += new SelectedSpaceChangedEventHandler(OnSelectedSpaceChanged);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree for m_model.Space. It clears the nodes and the selection, loads the
        /// space, then loads the home page by id into a fresh PageInfo. Every failure is logged as
        /// fatal. If the home page cannot load, the method returns early and skips sorting and
        /// first-node selection, but it still calls EndUpdate.
        /// </summary>
        public void Reload() {
            if (m_model.Space == null) {
                m_model.Logger.Fatal(m_model.ResourceProvider.GetString("MSG_NO_DOCUMENT_SPACE"));
                return;
            }
            m_view.BeginUpdate();
            m_view.Clear();
            // Setting SelectedPage to null raises SelectedPageChanged, so listeners are cleared
            // before the new space loads.
            m_model.SelectedPage = null;
            ServerManager.Instance.Server.Model.ShowDialog = false;
            if (ServerManager.Instance.Server.GetSpace(m_model.Space)) {
                PageInfo pageInfo = new PageInfo();
                pageInfo.Id = m_model.Space.HomePage;
                ServerManager.Instance.Server.Model.ShowDialog = false;
                if (ServerManager.Instance.Server.GetPage(pageInfo) == false) {
                    m_model.Logger.Fatal(m_model.ResourceProvider.GetString("MSG_CANNOT_LOAD_DOCUMENT_SPACE"));
                    m_view.EndUpdate();
                    return;
                }
                object rootNode = m_view.AddChildTreeNode(null, pageInfo);
                // A root with children gets a dummy child and is expanded, which fetches the first
                // level through OnAfterExpand. When the server type is "Base", this happens even
                // if HasChildren is false.
                if (pageInfo.HasChildren || ServerManager.Instance.Server.Model.LastLoginConnection?.Server.Type == "Base") {
                    m_view.AddDummyChildTreeNode(rootNode);
                    m_view.ExpandTreeNode(rootNode);
                }
            } else {
                m_model.Logger.Fatal(m_model.ResourceProvider.GetString("MSG_CANNOT_LOAD_DOCUMENT_SPACE"));
            }
            m_view.Sort();
            m_view.SelectFirstTreeNode();
            m_view.EndUpdate();
        }

        public void Reload(SpaceInfo space) {
            m_model.Space = space;
            Reload();
        }
        /// <summary>
        /// A null space leaves the current tree unchanged.
        /// </summary>
        public void OnSelectedSpaceChanged(object sender, SelectedSpaceChangedEventArgs e) {
            if (e.Space != null) {
                Reload(e.Space);
            }
        }
        /// <summary>
        /// Drops the loaded children. If the page may have children, one dummy is put back so the
        /// node stays expandable and is fetched again on the next expand.
        /// </summary>
        public void OnAfterCollapse(object node) {
            if (m_handleExpanded == false) {
                return;
            }
            m_view.RemoveChildrenTreeNode(node);
            if (m_view.GetPageInfoFromTreeNode(node).HasChildren || ServerManager.Instance.Server.Model.LastLoginConnection?.Server.Type == "Base") {
                m_view.AddDummyChildTreeNode(node);
            }
        }

        /// <summary>
        /// Replaces the node's children, dummy included, with the pages the server returns for the
        /// node's id. Each child that may have children gets its own dummy, and a null result
        /// leaves the node empty.
        /// </summary>
        public void OnAfterExpand(object node) {
            if (m_handleExpanded == false) {
                return;
            }
            m_view.BeginUpdate();
            m_view.RemoveChildrenTreeNode(node);
            ServerManager.Instance.Server.Model.ShowDialog = false;
            List<PageInfo> pages = ServerManager.Instance.Server.GetPages(m_view.GetPageInfoFromTreeNode(node).Id);
            if (pages != null) {
                foreach (PageInfo pageInfo in pages) {
                    object childNode = m_view.AddChildTreeNode(node, pageInfo);
                    if (pageInfo.HasChildren || ServerManager.Instance.Server.Model.LastLoginConnection?.Server.Type == "Base") {
                        m_view.AddDummyChildTreeNode(childNode);
                    }
                }
            }
            // On a "Base" server, an expand that finds no children restores the dummy and
            // collapses the node, so it can be expanded and fetched again.
            if (ServerManager.Instance.Server.Model.LastLoginConnection?.Server.Type == "Base") {
                if (pages == null || pages.Count == 0) {
                    m_view.AddDummyChildTreeNode(node);
                    m_view.CollapseTreeNode(node);
                }
            }
            m_view.EndUpdate();
        }

        /// <summary>
        /// Asks for a new title, starting from the current one; nothing is sent if the text is
        /// unchanged or fails validation. The title is written into the selected PageInfo before
        /// the server call, so it changes locally even when the server returns null. A non-null
        /// result is passed on in a PostToDraredorAction. The license action runs whether or not
        /// the dialog was confirmed, unless validation fails and the method returns early.
        /// </summary>
        public void RenamePage() {
            if (m_model.SelectedPage == null) {
                return;
            }
            using (IInputTextDialog dialog = m_model.GenericFactory.Create(typeof(IInputTextDialog)) as IInputTextDialog) {
                PageInfo page = m_model.SelectedPage;
                dialog.Message = m_model.ResourceProvider.GetString("MSG_INPUT_NEW_TITLE");
                dialog.Title = m_model.ResourceProvider.GetString("LABEL_CHANGE_PAGE_TITLE");
                dialog.InputText = page.Title;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    if (page.Title != dialog.InputText) {
                        if (!ServerUtils.ValidatePageTitle(dialog.InputText, m_model.ResourceProvider,m_model.Logger)) {
                            return;
                        }
                        page.Title = dialog.InputText;
                        ServerManager.Instance.Server.Model.ShowDialog = false;
                        PageInfo newPage = ServerManager.Instance.Server.ChangePageTitle(page);
                        if (newPage != null) {
                            ServerManager.Instance.Server.HandleAction(new PostToDraredorAction(newPage, true));
                        }
                    }
                }
                m_model.ActionHandler.HandleAction(ClientLauncher.GetLicenseAction("26.01"));
            }
        }

        /// <summary>
        /// Saves a new, empty page under the selected page in the current space, using the typed
        /// title; the tree itself is not changed here. A null result from SavePage is logged as an
        /// error after the license action has run.
        /// </summary>
        public void AddChildPage() {
            if (m_model.SelectedPage == null) {
                return;
            }
            using (IInputTextDialog dialog = m_model.GenericFactory.Create(typeof(IInputTextDialog)) as IInputTextDialog) {
                dialog.Title = m_model.ResourceProvider.GetString("LABEL_ADD_DOCUMENT");
                dialog.Message = m_model.ResourceProvider.GetString("MSG_INPUT_DOCUMENT_TITLE");
                dialog.InputText = m_model.ResourceProvider.GetString("LABEL_NEW_DOCUMENT");
                if (dialog.ShowDialog() == DialogResult.OK) {
                    if (!ServerUtils.ValidatePageTitle(dialog.InputText, m_model.ResourceProvider, m_model.Logger)) {
                        return;
                    }
                    PageInfo childPageInfo = new PageInfo();
                    childPageInfo.SpaceKey = m_model.Space.Key;
                    childPageInfo.ParentId = m_model.SelectedPage.Id;
                    childPageInfo.Title = dialog.InputText;
                    childPageInfo.Content = "";
                    ServerManager.Instance.Server.Model.ShowDialog = false;
                    PageInfo newPageInfo = ServerManager.Instance.Server.SavePage(childPageInfo);
                    ActionResult result = ActionResult.Fail;
                    if (newPageInfo != null) {
                        result = ActionResult.Done;
                    }
                    m_model.ActionHandler.HandleAction(ClientLauncher.GetLicenseAction("28.01"));
                    if (result == ActionResult.Fail) {
                        m_model.Logger.Error(m_model.ResourceProvider.GetString("MSG_CANNOT_SAVE_DOCUMENT"));
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the view shows its edit button. The load goes through the action
        /// handler with the current space and page.
        /// </summary>
        public void EditPage() {
            if (m_view.ShowEditButton) {
                m_model.ActionHandler.HandleAction(new LoadDocumentFromServerAction(m_model.Space, m_model.SelectedPage));
            }
        }

        /// <summary>
        /// The license action follows only a delete that the handler reports as Done.
        /// </summary>
        public void DeletePage() {
            if (m_model.ActionHandler.HandleAction(new DeleteDocumentFromServerAction(m_model.Space, m_model.SelectedPage)) == ActionResult.Done) {
                m_model.ActionHandler.HandleAction(ClientLauncher.GetLicenseAction("25.01"));
            }
        }

        /// <summary>
        /// Must be called when the tree goes away. It detaches the handlers added by the
        /// constructor and by the SpaceList setter, using new delegates that compare equal to the
        /// subscribed ones.
        /// </summary>
        public void OnDisposed() {
            IServer server = ServerManager.Instance.Server;
            
            if (server != null) {
                server.Model.PageRemoved -= new PageRemovedEventHandler(OnPageRemoved);
                server.Model.PageSaved -= new PageSavedEventHandler(OnPageSaved);
                server.Model.PageTitleChanged -= new PageTitleChangedEventHandler(OnPageTitleChanged);
                server.Model.PageMoved -= new PageMovedEventHandler(OnPageMoved);
                server.Model.DraredorPageUpdated -= new EventHandler<PageEventArgs>(OnDraredorPageUpdated);
            }
            
            if (m_spaceList != null) {
                m_spaceList.Model.SelectedSpaceChanged -= new SelectedSpaceChangedEventHandler(OnSelectedSpaceChanged);
            }
        }

        #region DragAndDrop Members

        /// <summary>
        /// The space's home page cannot be dragged. The data object carries both the tree node and
        /// its PageInfo.
        /// </summary>
        public void OnDoDragDrop(Object treeNodeObject) {
            PageInfo pageInfo = m_view.GetPageInfoFromTreeNode(treeNodeObject);
            if (pageInfo.Id == m_model.Space.HomePage) {
                return;
            }
            IDataObject dataObject = new DataObject();
            dataObject.SetData(treeNodeObject);
            dataObject.SetData(m_view.GetPageInfoFromTreeNode(treeNodeObject));
            m_view.DoDragDrop(dataObject, DragDropEffects.Move);
        }

        public void OnDragEnter(object sender, DragEventArgs e) {
            if (m_view.GetTreeNodeDataPresent(e.Data)) {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// A drop moves dragNode under dropNode only if the target differs from the dragged node,
        /// is not inside the dragged subtree, is not already its parent, and the user confirms. The
        /// tree is not changed here; only a failed move is logged.
        /// </summary>
        public void OnDragDrop(object sender, DragEventArgs e) {
            if (m_view.GetTreeNodeDataPresent(e.Data)) {
                object dragNode = m_view.GetTreeNode(e.Data);
                if (dragNode != null) {
                    m_model.Logger.Debug("drag=" + dragNode);
                    // The event's X and Y are screen coordinates and are passed to GetTreeNodeAt
                    // as they are.
                    object dropNode = m_view.GetTreeNodeAt(new Point(e.X, e.Y));
                    m_model.Logger.Debug("drop=" + dropNode);
                    if (dropNode != null) {
                        if (dragNode != dropNode) {
                            if (!HasTreeNodeFromAncestors(dropNode, dragNode)) {
                                if (m_view.GetParentNode(dragNode) != dropNode) {
                                    if (m_model.MessageDialog.ShowQuestion(string.Format(m_model.ResourceProvider.GetString("FORMAT_MOVE_TO_PAGE"), m_view.GetPageInfoFromTreeNode(dragNode), m_view.GetPageInfoFromTreeNode(dropNode))) == DialogResult.Yes) {
                                        ServerManager.Instance.Server.Model.ShowDialog = false;
                                        if (ServerManager.Instance.Server.MovePage(m_view.GetPageInfoFromTreeNode(dragNode), m_view.GetPageInfoFromTreeNode(dropNode)) == null) {
                                            m_model.Logger.Error("Can't move");
                                        }
                                        m_model.ActionHandler.HandleAction(ClientLauncher.GetLicenseAction("27.01"));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A PageInfo in the drop data is only logged.
            if (e.Data.GetDataPresent(typeof(PageInfo).FullName)) {
                object dragPageInfoObject = e.Data.GetData(typeof(PageInfo).FullName);
                m_model.Logger.Debug("drag page=" + dragPageInfoObject);
            }
        }

        public void GoWebOfPage() {
            if (m_model.SelectedPage != null) {
                ProcessUtils.LaunchProcess(m_model.ResourceProvider, m_model.Logger, m_model.SelectedPage.Url);
            }
        }
        /// <summary>
        /// These three commands pass the selected page as it stands, null included, to an action
        /// for the handler.
        /// </summary>
        public void SharePage() {
            m_model.ActionHandler.HandleAction(new ShareDraredorDocumentAction(m_model.SelectedPage));
        }
        public void DoNotSharePage() {
            m_model.ActionHandler.HandleAction(new DontShareDraredorDocumentAction(m_model.SelectedPage));
        }
        public void GoDraredorNePage() {
            m_model.ActionHandler.HandleAction(new GoDraredorNePageAction(m_model.SelectedPage));
        }
        #endregion
    }
}
