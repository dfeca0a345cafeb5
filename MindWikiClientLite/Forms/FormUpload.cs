using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Forms;

namespace MindWikiClientLite.Forms
{
    /// <summary>
    /// Modal dialog listing the files to upload as attachments. Files are added by the Add button
    /// or by dropping them on the list; Upload closes with DialogResult.OK.
    /// </summary>
    public class FormUpload : Form, IUploadDialog, IXVIVAN.Common.IDialog
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewAttachments;
        private System.Windows.Forms.ColumnHeader columnHeaderFilename;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonUpload;
        private System.Windows.Forms.Button buttonCancel;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.listViewAttachments = new System.Windows.Forms.ListView();
            this.columnHeaderFilename = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonUpload = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewAttachments
            // 
            this.listViewAttachments.AllowDrop = true;
            this.listViewAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFilename,
            this.columnHeaderDescription});
            this.listViewAttachments.FullRowSelect = true;
            this.listViewAttachments.HideSelection = false;
            this.listViewAttachments.LabelEdit = false;
            this.listViewAttachments.Location = new System.Drawing.Point(12, 12);
            this.listViewAttachments.Name = "listViewAttachments";
            this.listViewAttachments.Size = new System.Drawing.Size(378, 245);
            this.listViewAttachments.TabIndex = 0;
            this.listViewAttachments.UseCompatibleStateImageBehavior = false;
            this.listViewAttachments.View = System.Windows.Forms.View.Details;
            this.listViewAttachments.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewAttachments_DragEnter);
            this.listViewAttachments.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewAttachments_DragDrop);
            // 
            // columnHeaderFilename
            // 
            this.columnHeaderFilename.Text = "$[LABEL_FILENAME]";
            this.columnHeaderFilename.Width = 220;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "$[LABEL_DESCRIPTION]";
            this.columnHeaderDescription.Width = 150;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(396, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(100, 30);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "$[LABEL_ADD]";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Location = new System.Drawing.Point(396, 48);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(100, 30);
            this.buttonRemove.TabIndex = 2;
            this.buttonRemove.Text = "$[LABEL_DELETE]";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonUpload
            // 
            this.buttonUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpload.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonUpload.Location = new System.Drawing.Point(290, 269);
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Size = new System.Drawing.Size(100, 30);
            this.buttonUpload.TabIndex = 3;
            this.buttonUpload.Text = "$[LABEL_UPLOAD]";
            this.buttonUpload.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(396, 269);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "$[LABEL_CANCEL]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormUpload
            // 
            this.AcceptButton = this.buttonUpload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(508, 311);
            this.Controls.Add(this.listViewAttachments);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonUpload);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.Name = "FormUpload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$[LABEL_UPLOAD]";
            this.Load += new System.EventHandler(this.FormUpload_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #region fields

        private IUploadDialogController m_controller;
        private IUploadDialogModel m_model;
        #endregion
        #region construct

        public FormUpload()
        {
            InitializeComponent();

            if (IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger != null)
            {
                IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            // The controller is given this form, so it can call AddAttachment and RemoveAttachment
            // on it.
            m_model = new IXVIVAN.MindWiki.Client.Forms.UploadDialogModel();
            m_controller = new IXVIVAN.MindWiki.Client.Forms.UploadDialogController(this, m_model);
        }
        #endregion
        #region UI event handler

        /// <summary>
        /// The caller sets Model.Attachments after creating the dialog, so the list is filled when
        /// it is shown.
        /// </summary>
        private void FormUpload_Load(object sender, EventArgs e)
        {
            // If Model.Attachments is null when the form loads, this loop throws.
            foreach (AttachmentInfo attachment in m_model.Attachments)
            {
                AddAttachment(attachment);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            m_controller.OnAddButtonClick();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            m_controller.OnRemoveButtonClick();
        }

        /// <summary>
        /// The controller decides what a drag accepts and what a drop adds.
        /// </summary>
        private void listViewAttachments_DragEnter(object sender, DragEventArgs e)
        {
            m_controller.OnDragEnter(sender, e);
        }

        private void listViewAttachments_DragDrop(object sender, DragEventArgs e)
        {
            m_controller.OnDragDrop(sender, e);
        }
        #endregion
        #region IUploadDialog members

        public IUploadDialogController Controller
        {
            get { return m_controller; }
        }

        public IUploadDialogModel Model
        {
            get { return m_model; }
        }

        public List<AttachmentInfo> SelectedAttachments
        {
            get
            {
                List<AttachmentInfo> attachments = new List<AttachmentInfo>();
                foreach (ListViewItem item in listViewAttachments.SelectedItems)
                {
                    // Every item added through AddAttachment carries its AttachmentInfo as Tag. An
                    // item with any other Tag would add null here.
                    attachments.Add(item.Tag as AttachmentInfo);
                }
                return attachments;
            }
        }

        public void AddAttachment(AttachmentInfo attachment)
        {
            // The first column shows Filename and the second shows Comment, under the description
            // header.
            ListViewItem item = new ListViewItem(attachment.Filename);
            item.SubItems.Add(attachment.Comment);
            item.Tag = attachment;
            listViewAttachments.Items.Add(item);
        }

        public void RemoveAttachment(AttachmentInfo ai)
        {
            foreach (ListViewItem item in listViewAttachments.Items)
            {
                // Items are matched by reference, not by equal content, and only the first match
                // is removed. The break is required because removing an item while the foreach
                // continues over Items would throw.
                if (item.Tag == ai)
                {
                    listViewAttachments.Items.Remove(item);
                    break;
                }
            }
        }
        #endregion
        #region IXVIVAN.Common.IDialog members

        DialogResult IXVIVAN.Common.IDialog.ShowDialog()
        {
            return ShowDialog();
        }

        void IXVIVAN.Common.IDialog.Close()
        {
            Close();
        }

        DialogResult IXVIVAN.Common.IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }
        #endregion
    }
}
