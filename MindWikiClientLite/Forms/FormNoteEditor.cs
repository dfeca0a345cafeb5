using System;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Forms;

namespace MindWikiClientLite.Forms
{
    /// <summary>
    /// Modal dialog that edits the note of a mind map node, the HTML shown in the node properties
    /// panel.
    /// </summary>
    public class FormNoteEditor : Form, INoteEditorDialog, IXVIVAN.Common.IDialog
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxNote;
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
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(290, 269);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "$[LABEL_OK]";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(396, 269);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "$[LABEL_CANCEL]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxNote
            // 
            this.textBoxNote.AcceptsReturn = true;
            this.textBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNote.Location = new System.Drawing.Point(12, 12);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxNote.Size = new System.Drawing.Size(484, 245);
            this.textBoxNote.TabIndex = 0;
            // 
            // FormNoteEditor
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(508, 311);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.MinimizeBox = false;
            this.Name = "FormNoteEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$[LABEL_EDIT_NOTE]";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region construct

        public FormNoteEditor()
        {
            InitializeComponent();

            if (IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger != null)
            {
                IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.Change(this);
            }
        }
        #endregion
        #region INoteEditorDialog members

        /// <summary>
        /// Returns the text as it is when the dialog ended with either OK or Cancel, so the caller
        /// checks DialogResult before using it.
        /// </summary>
        public string Note
        {
            get { return textBoxNote.Text; }
            set { textBoxNote.Text = value; }
        }
        #endregion
        #region IXVIVAN.Common.IDialog members

        /// <summary>
        /// The IDialog members forward to the Form's own members, so a caller holding only IDialog
        /// still gets a modal dialog and its result.
        /// </summary>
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
