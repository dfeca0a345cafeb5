/*
 * Shows pictures in a large-icon list view, with each item's Tag holding its PictureInfo and its
 * thumbnail held in an 80x60 image list. A PictureListController is created with the field and
 * given this control as its view. AddPicture, RemovePicture and SetImage may be called from any
 * thread and move themselves onto the UI thread. Double-clicking sends a set-image mind map action
 * for the first selected picture to ClientActionHandler. Dragging an item starts a copy drag
 * carrying its PictureInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using IXVIVAN.Images;
using IXVIVAN.Images.ClipArt;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.WinForms;
using IXVIVAN.Common.Splash;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite
{
    public partial class UserControlPictureList : UserControl, IPictureList
    {
        /// <summary>
        /// Created at field initialization, so it already exists when the constructor hands it this
        /// view.
        /// </summary>
        private IPictureListController m_controller = new PictureListController();
        /// <summary>
        /// These delegates match the public methods' signatures so each method can queue a call to
        /// itself through BeginInvoke.
        /// </summary>
        private delegate void AddPictureDelegate(PictureInfo picture);
        private delegate void RemovePictureDelegate(PictureInfo picture);
        private delegate void SetImageDelegate(PictureInfo picture, Image image);
        private IXVIVAN.Common.Action.IActionHandler m_clientActionHandler;

        public UserControlPictureList()
        {
            InitializeComponent();
            m_controller.PictureList = this;
        }

        private void listViewPictures_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag data is the PictureInfo that AddPicture stored in the item's Tag.
            DoDragDrop((e.Item as ListViewItem).Tag as PictureInfo, DragDropEffects.Copy);
        }

        private void listViewPictures_DoubleClick(object sender, EventArgs e)
        {
            AddToSelected();
        }

        /// <summary>
        /// Receives the picture actions (the client controller, which hands them to the active editor).
        /// </summary>
        public IXVIVAN.Common.Action.IActionHandler ClientActionHandler
        {
            set
            {
                m_clientActionHandler = value;
            }
        }

        public ListView.SelectedListViewItemCollection SelectedItems
        {
            get
            {
                return listViewPictures.SelectedItems;
            }
        }

        private PictureInfo GetSelectedPicture()
        {
            PictureInfo pictureInfo = null;
            // Only the first selected item counts; with nothing selected the result is null.
            if (SelectedItems.Count > 0)
            {
                pictureInfo = SelectedItems[0].Tag as PictureInfo;
            }
            return pictureInfo;
        }

        public void AddToRoot()
        {
            PictureInfo pictureInfo = GetSelectedPicture();
        }

        public void AddToSelected()
        {
            PictureInfo pictureInfo = GetSelectedPicture();
            if (pictureInfo != null)
            {
                // ClientActionHandler must have been set before a double-click, or this call meets
                // a null handler.
                m_clientActionHandler.HandleAction(new IXVIVAN.MindMap.Action.SetImageMindMapAction(pictureInfo));
            }
        }

        public void ChangeSelected()
        {
            PictureInfo pictureInfo = GetSelectedPicture();
        }
        
        #region IPictureList メンバ

        public IPictureListController Controller
        {
            get
            {
                return m_controller;
            }
        }

        public void AddPicture(PictureInfo picture)
        {
            // BeginInvoke queues the call on the UI thread and returns at once, so the item may
            // not exist yet when the caller continues; the queued call then finds InvokeRequired
            // false and does the work.
            if (InvokeRequired)
            {
                AddPictureDelegate addPictureDelegate = new AddPictureDelegate(AddPicture);
                this.BeginInvoke(addPictureDelegate, new object[] {picture});
                return;
            }
            // The item text is the picture's Id, and it has no image index until SetImage runs.
            ListViewItem item = new ListViewItem(picture.Id);
            item.Tag = picture;
            listViewPictures.Items.Add(item);
        }

        public void RemovePicture(PictureInfo picture)
        {
            if (InvokeRequired)
            {
                RemovePictureDelegate removePictureDelegate = new RemovePictureDelegate(RemovePicture);
                this.BeginInvoke(removePictureDelegate, new object[] {picture});
                return;
            }
            foreach (ListViewItem item in listViewPictures.Items)
            {
                // Items are matched by reference to the same PictureInfo instance.
                if (item.Tag == picture)
                {
                    listViewPictures.Items.Remove(item);
                }
            }
        }

        public void SetImage(PictureInfo picture, Image image)
        {
            if (InvokeRequired)
            {
                SetImageDelegate setImageDelegate = new SetImageDelegate(SetImage);
                this.BeginInvoke(setImageDelegate, new object[] {picture, image});
                return;
            }

            // A missing image is replaced by a blank 10x10 bitmap, which the list scales to 80x60,
            // so the item still gets an index.
            if (image == null)
            {
                image = new Bitmap(10, 10);
            }

            imageListPictures.Images.Add(image);

            foreach (ListViewItem item in listViewPictures.Items)
            {
                if (item.Tag == picture)
                {
                    // The new image is always last: with 3 images already held, it gets index 3,
                    // which is Count - 1, and every item tagged with this picture takes it.
                    item.ImageIndex = imageListPictures.Images.Count - 1;
                }
            }
        }

        public void ClearPictures()
        {
            // Both lists are cleared together so that no item keeps an index into an emptied image
            // list.
            imageListPictures.Images.Clear();
            listViewPictures.Items.Clear();
        }
        #endregion
    }
}
