/*
 * Shows a page's attachments in a details list and wraps an attachments model and controller
 * created in its constructor. Toolbar buttons and list keys both pass requests (reload, download,
 * upload, delete) to that controller. The IAttachmentsPanel members fill, prune and read the list.
 * Each row keeps its AttachmentInfo in Tag so selections can be mapped back to attachment objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Client.Panels;

namespace MindWikiClientLite.Panels
{
    public partial class DCAttachments : DockContent, IXVIVAN.MindWiki.Panel.IAttachmentsPanel
    {
        public DCAttachments()
        {
            InitializeComponent();
            if (ResourceManager.Instance.ResourceChanger != null)
                ResourceManager.Instance.ResourceChanger.Change(this);

            m_model = new AttachmentsPanelModel();
            m_controller = new AttachmentsPanelController(this, m_model);

            // With HideOnClose set, closing only hides the panel, so the same instance can be
            // shown again later.
            this.HideOnClose = true;
            // This Load handler is attached here, not in the designer file.
            this.Load += new System.EventHandler(this.OnLoad);
        }

        private void OnLoad(Object sender, EventArgs e)
        {
            // The controller is told the panel is visible once, when the form first loads.
            m_controller.OnVisibleChanged(true);
        }

        private void OnButtonClick(Object sender, EventArgs e)
        {
            if (sender == toolStripButtonReload)
            {
                m_controller.FetchAttachments();
            }
            else
                if (sender == toolStripButtonDownload)
                {
                    m_controller.Download();
                }
                else
                    if (sender == toolStripButtonUpload)
                    {
                        m_controller.Upload();
                    }
                    else
                        if (sender == toolStripButtonDelete)
                        {
                            m_controller.Delete();
                        }

        }

        /// <summary>
        /// These shortcuts match the toolbar buttons: F5 reloads, Enter downloads, Insert uploads
        /// and Delete deletes. Other keys are ignored.
        /// </summary>
        private void listViewAttachments_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    m_controller.FetchAttachments();
                    break;
                case Keys.Enter:
                    m_controller.Download();
                    break;
                case Keys.Insert:
                    m_controller.Upload();
                    break;
                case Keys.Delete:
                    m_controller.Delete();
                    break;
            }
        }

        public IAttachmentsPanelController Controller
        {
            get { return m_controller; }
        }

        public IAttachmentsPanelModel Model
        {
            get { return m_model; }
        }

        public void ClearAttachments()
        {
            listViewAttachments.Items.Clear();
        }

        public void AddAttachment(AttachmentInfo ai)
        {
            // The subitems follow the column order: comment under Description, then Filename, then
            // Url.
            ListViewItem item = new ListViewItem(ai.Comment);
            item.SubItems.Add(ai.Filename);
            item.SubItems.Add(ai.Url);
            // Keeping the object in Tag lets RemoveAttachment, SelectedAttachments and
            // AllAttachments read it back.
            item.Tag = ai;

            this.listViewAttachments.Items.Add(item);
        }

        public void RemoveAttachment(AttachmentInfo ai)
        {
            ListViewItem foundItem = null;

            foreach (ListViewItem item in listViewAttachments.Items)
            {
                // Rows are matched by Filename rather than by object, so a different
                // AttachmentInfo with the same filename matches. Only the first match is taken.
                if (ai.Filename == (item.Tag as AttachmentInfo).Filename)
                {
                    foundItem = item;
                    break;
                }
            }

            // If no row matches, the list is left unchanged.
            if (foundItem != null)
                foundItem.Remove();
        }

        /// <summary>
        /// This returns null, not an empty list, when nothing is selected. Callers must check for
        /// null. With two rows selected it returns their two AttachmentInfo objects.
        /// </summary>
        public List<AttachmentInfo> SelectedAttachments
        {
            get
            {
                if (listViewAttachments.SelectedItems.Count > 0)
                {
                    List<AttachmentInfo> infos = new List<AttachmentInfo>();

                    foreach (ListViewItem item in listViewAttachments.SelectedItems)
                    {
                        infos.Add(item.Tag as AttachmentInfo);
                    }

                    return infos;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Like SelectedAttachments, this returns null for an empty list, not an empty collection.
        /// </summary>
        public List<AttachmentInfo> AllAttachments
        {
            get
            {
                if (listViewAttachments.Items.Count > 0)
                {
                    List<AttachmentInfo> infos = new List<AttachmentInfo>();

                    foreach (ListViewItem item in listViewAttachments.Items)
                    {
                        infos.Add(item.Tag as AttachmentInfo);
                    }

                    return infos;
                }
                else
                    return null;
            }
        }

        public void SetUIEnabled(bool enabled)
        {
            // Disabling the form disables the toolbar and the list together.
            this.Enabled = enabled;
        }
    }
}
