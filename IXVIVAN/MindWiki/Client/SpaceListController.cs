/*
 * Fills the space list from the server according to the model's SpaceType and keeps the model's
 * selection in step with the view. It also moves dragged pages into another space. Each reload
 * runs between BeginUpdate and EndUpdate. The view and selection are cleared first, the chosen
 * kind of spaces is fetched, and the first entry is selected when nothing is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Control;

namespace IXVIVAN.MindWiki.Client
{
    public class SpaceListController : ISpaceListController
    {
        private ISpaceList m_view;
        private ISpaceListModel m_model;

        public SpaceListController(ISpaceList view, ISpaceListModel model)        
        {
            this.m_view = view;
            this.m_model = model;
        }

        /// <summary>
        /// With no login connection the view and selection stay as they were, and the reload
        /// methods skip fetching. Otherwise, clearing the selection raises SelectedSpaceChanged
        /// with null.
        /// </summary>
        private bool BeforeReload()
        {
            if (ServerManager.Instance.Server.Model.LastLoginConnection == null)
            {
                return false;
            }

            m_view.Clear();
            m_model.SelectedSpace = null;

            return true;
        }

        void ReloadAllSpaces()
        {
            if (BeforeReload())
            {
                // ShowDialog is set to false before each fetch in this class.
                ServerManager.Instance.Server.Model.ShowDialog = false;
                List<SpaceInfo> spaces = ServerManager.Instance.Server.GetSpaces();
                // A null list from the server leaves the view empty after the clear.
                if (spaces != null)
                {
                    foreach (SpaceInfo space in spaces)
                    {
                        m_view.AddSpace(space);
                    }
                }
            }
        }

        void ReloadMySpace()
        {
            if (BeforeReload())
            {
                ServerManager.Instance.Server.Model.ShowDialog = false;
                List<SpaceInfo> spaces = ServerManager.Instance.Server.GetMySpace();
                if (spaces != null)
                {
                    foreach (SpaceInfo space in spaces)
                    {
                        m_view.AddSpace(space);
                    }
                }
            }
        }

        void ReloadSharedSpaces()
        {
            if (BeforeReload())
            {
                ServerManager.Instance.Server.Model.ShowDialog = false;
                List<SpaceInfo> spaces = ServerManager.Instance.Server.GetSharedSpaces();
                if (spaces != null)
                {
                    foreach (SpaceInfo space in spaces)
                    {
                        m_view.AddSpace(space);
                    }
                }
            }
        }

        void ReloadFavorites()
        {
            // Favorites only clear the list; nothing is fetched for them.
            BeforeReload();
        }

        /// <summary>
        /// Reload view.
        /// </summary>
        public void Reload()
        {
            m_view.BeginUpdate();

            switch (m_model.SpaceType)
            {
                case SpaceType.All:
                    ReloadAllSpaces();
                    break;
                case SpaceType.My:
                    ReloadMySpace();
                    break;
                case SpaceType.Shared:
                    ReloadSharedSpaces();
                    break;
                case SpaceType.Favorite:
                    ReloadFavorites();
                    break;
            }

            // This runs even when the reload was skipped. After a cleared reload there is no
            // selection, so the first space gets selected.
            if (m_view.GetSelectedSpaceForController() == null)
            {
                m_view.SelectFirst();
            }

            m_view.EndUpdate();
        }

        public void Reload(SpaceType spaceType)
        {
            // The type is stored in the model first, so later parameterless Reload calls keep
            // showing the same kind.
            m_model.SpaceType = spaceType;
            Reload();
        }

        /// <summary>
        /// Handle event of space list when selection changed.
        /// </summary>
        public void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // The model's selection event fires on every change in the view, including a null
            // selection.
            m_model.SelectedSpace = m_view.GetSelectedSpaceForController();
        }

        public void OnDragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying a PageInfo get the Move effect; other data keeps the default
            // effect.
            if (e.Data.GetDataPresent(typeof(PageInfo).FullName))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        public void OnDragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PageInfo).FullName))
            {
                SpaceInfo space = m_view.GetSpaceAt(new Point(e.X, e.Y));
                if (space == null)
                {
                    return;
                }

                PageInfo sourcePage = e.Data.GetData(typeof(PageInfo).FullName) as PageInfo;
                // Dropping a page on its own space does nothing.
                if (sourcePage.SpaceKey != space.Key)
                {
                    if (m_model.MessageDialog.ShowQuestion(
                        string.Format(m_model.ResourceProvider.GetString("FORMAT_MOVE_TO_SPACE"),
                        sourcePage,
                        space)) != DialogResult.Yes)
                    {
                        return;
                    }

                    // GetSpace must succeed before HomePage is read, because the target parent
                    // page is built from it.
                    if (!ServerManager.Instance.Server.GetSpace(space))
                    {
                        m_model.Logger.Fatal("can't get space info");
                        return;
                    }

                    // The page is moved under the target space's home page.
                    PageInfo targetParentPage = new PageInfo();
                    targetParentPage.SpaceKey = space.Key;
                    targetParentPage.Id = space.HomePage;

                    // A null result from MovePage is only logged; the view is not refreshed here.
                    if (ServerManager.Instance.Server.MovePage(sourcePage, targetParentPage) == null)
                    {
                        m_model.Logger.Fatal("Can't move page");
                    }
                }
            }
        }
    }
}
