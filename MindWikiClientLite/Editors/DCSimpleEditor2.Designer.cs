using System;
using System.Collections.Generic;

namespace MindWikiClientLite.Editors
{
    partial class DCSimpleEditor2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCSimpleEditor2));
            this.dockPanelMain = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReverseContentsOrder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAttachments = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNotToShare = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToShare = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEmbed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelTags = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockPanelMain
            // 
            this.dockPanelMain.ActiveAutoHideContent = null;
            this.dockPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanelMain.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanelMain.Location = new System.Drawing.Point(0, 25);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.Size = new System.Drawing.Size(693, 303);
            this.dockPanelMain.TabIndex = 0;
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReverseContentsOrder,
            this.toolStripSeparator1,
            this.toolStripButtonAttachments,
            this.toolStripSeparator2,
            this.toolStripButtonNotToShare,
            this.toolStripButtonToShare,
            this.toolStripSeparator4,
            this.toolStripButtonEmbed,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripLabelTags});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(693, 25);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonReverseContentsOrder
            // 
            this.toolStripButtonReverseContentsOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReverseContentsOrder.Image = global::MindWikiClientLite.Properties.Resources.arrow_switch;
            this.toolStripButtonReverseContentsOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReverseContentsOrder.Name = "toolStripButtonReverseContentsOrder";
            this.toolStripButtonReverseContentsOrder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReverseContentsOrder.Text = "$[LABEL_REVERSE_CONTENTS_ORDER]";
            this.toolStripButtonReverseContentsOrder.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAttachments
            // 
            this.toolStripButtonAttachments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAttachments.Image = global::MindWikiClientLite.Properties.Resources.attach;
            this.toolStripButtonAttachments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAttachments.Name = "toolStripButtonAttachments";
            this.toolStripButtonAttachments.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAttachments.Text = "$[LABEL_ATTACHMENTS]";
            this.toolStripButtonAttachments.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonNotToShare
            // 
            this.toolStripButtonNotToShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNotToShare.Enabled = false;
            this.toolStripButtonNotToShare.Image = global::MindWikiClientLite.Properties.Resources.page;
            this.toolStripButtonNotToShare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNotToShare.Name = "toolStripButtonNotToShare";
            this.toolStripButtonNotToShare.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNotToShare.Text = "$[LABEL_NOT_TO_SHARE]";
            this.toolStripButtonNotToShare.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonToShare
            // 
            this.toolStripButtonToShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonToShare.Enabled = false;
            this.toolStripButtonToShare.Image = global::MindWikiClientLite.Properties.Resources.page_world;
            this.toolStripButtonToShare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonToShare.Name = "toolStripButtonToShare";
            this.toolStripButtonToShare.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonToShare.Text = "$[LABEL_TO_SHARE]";
            this.toolStripButtonToShare.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonEmbed
            // 
            this.toolStripButtonEmbed.Image = global::MindWikiClientLite.Properties.Resources.tag;
            this.toolStripButtonEmbed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEmbed.Name = "toolStripButtonEmbed";
            this.toolStripButtonEmbed.Size = new System.Drawing.Size(119, 22);
            this.toolStripButtonEmbed.Text = "$[LABEL_EMBED]";
            this.toolStripButtonEmbed.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelTags
            // 
            this.toolStripLabelTags.Name = "toolStripLabelTags";
            this.toolStripLabelTags.Size = new System.Drawing.Size(122, 22);
            this.toolStripLabelTags.Text = "$[LABEL_TAGS_HERE]";
            this.toolStripLabelTags.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "$[LABEL_TAGS]:";
            // 
            // DCSimpleEditor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 328);
            this.Controls.Add(this.dockPanelMain);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DCSimpleEditor2";
            this.TabText = "Loading...";
            this.Text = "Loading...";
            this.Load += new System.EventHandler(this.DCSimpleEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DCSimpleEditor_FormClosing);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanelMain;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonReverseContentsOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAttachments;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelTags;
        private System.Windows.Forms.ToolStripButton toolStripButtonNotToShare;
        private System.Windows.Forms.ToolStripButton toolStripButtonToShare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonEmbed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;

        private IXVIVAN.MindWiki.Editor.IEditorController m_controller;
        private IXVIVAN.MindWiki.Editor.IEditorModel m_model;
        private MindWikiClientLite.ContentEditors.DCSimpleContentEditorList m_cel;
        private MindWikiClientLite.Panels.DCAttachments m_attachments;
    }
}
