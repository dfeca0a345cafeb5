/*
 * Shows a modal about box whose product name, version and homepage link are set through write-only
 * properties after construction. The constructor builds the controls, then passes the form to the
 * shared resource changer if one is set. Setting HomePageUrl turns the whole label text into one
 * link that carries the URL. The click handler hands that URL to the process launcher. The IDialog
 * members are implemented explicitly and forward to the Form base.
 */
#region yek:DiSingleUsing
using System;
#endregion yek:DiSingleUsing
#region yek:DiUsing
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVIVAN.MindWiki;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
#endregion yek:DiUsing

namespace MindWikiClientLite.Forms
{
    #region yek:DiSingleDialogScope

    ///
    /// 
    /// Summary description for FormAbout.
    /// 
    public class FormAbout : Form, IXVIVAN.MindWiki.Forms.IAboutDialog
    {
        #region yek:SingleDesignerScope

        /// 
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;

        /// 
        /// Clean up any resources being used.
        /// 
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components here, so it stays null and only the
            // base dispose runs.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelProductVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.linkLabelHomepage = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new System.Drawing.Font("맑은 고딕", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(205, 37);
            this.labelProductName.TabIndex = 0;
            this.labelProductName.Text = "Product Name";
            // 
            // labelProductVersion
            // 
            this.labelProductVersion.AutoSize = true;
            this.labelProductVersion.Location = new System.Drawing.Point(12, 60);
            this.labelProductVersion.Name = "labelProductVersion";
            this.labelProductVersion.Size = new System.Drawing.Size(95, 12);
            this.labelProductVersion.TabIndex = 1;
            this.labelProductVersion.Text = "Product Version";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(282, 132);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "$[LABEL_OK]";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // linkLabelHomepage
            // 
            this.linkLabelHomepage.AutoSize = true;
            this.linkLabelHomepage.Location = new System.Drawing.Point(12, 80);
            this.linkLabelHomepage.Name = "linkLabelHomepage";
            this.linkLabelHomepage.Size = new System.Drawing.Size(66, 12);
            this.linkLabelHomepage.TabIndex = 3;
            this.linkLabelHomepage.TabStop = true;
            this.linkLabelHomepage.Text = "Homepage";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(394, 174);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabelHomepage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelProductVersion);
            this.Controls.Add(this.labelProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "$[LABEL_ABOUT]";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion yek:SingleDesignerScope
        #region yek:DiSingleConstructorScope

        public FormAbout()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This runs after InitializeComponent so that every control, with its $[...] texts,
            // already exists when the changer receives the form.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
        }

        #endregion yek:DiSingleConstructorScope
        #region yek:DiSingleUIHandlerScope
        #endregion yek:DiSingleUIHandlerScope
        #region yek:DiSingleCodeScope

        void SetLinkLabel(LinkLabel label, string url)
        {
            // Replaces the label's first link with one spanning 0 to Text.Length, so Text must
            // already hold the final value; a 10-character text yields a link over characters 0 to
            // 9.
            label.Links.Remove(label.Links[0]);
            label.Links.Add(0, label.Text.Length, url);
            label.LinkClicked += new LinkLabelLinkClickedEventHandler(label_LinkClicked);
        }

        void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds the url given to SetLinkLabel, so the launched target is exactly the
            // HomePageUrl value.
            IXVIVAN.Common.WinForms.ProcessUtils.LaunchProcess(e.Link.LinkData.ToString());
        }

        #endregion yek:DiSingleCodeScope
        #region yek:DiSinglePropertyScope

        public string ProductName
        {
            set { labelProductName.Text = value; }
        }

        public string ProductVersion
        {
            set { labelProductVersion.Text = value; }
        }

        public string HomePageUrl
        {
            set 
            {
                // Text is set first because SetLinkLabel sizes the link from the current text
                // length.
                linkLabelHomepage.Text = value;
                SetLinkLabel(linkLabelHomepage, value);
            }
        }

        #endregion yek:DiSinglePropertyScope
        #region yek:DiSingleDialogBase

        /// <summary>
        /// buttonOK is both AcceptButton and CancelButton and carries DialogResult.OK, so Enter,
        /// Esc or a click all end this call with OK.
        /// </summary>
        DialogResult IXVIVAN.Common.IDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IXVIVAN.Common.IDialog.Close()
        {
            base.Close();
        }

        DialogResult IXVIVAN.Common.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion yek:DiSingleDialogBase

        private Label labelProductName;
        private Label labelProductVersion;
        private Button buttonOK;
        private LinkLabel linkLabelHomepage;
    }
    #endregion yek:DiSingleDialogScope
}
