/*
 * Shows a mind map control that fills a dockable window, backed by a content-editor model and
 * controller built in the constructor after the control exists. Printing uses a different
 * controller: the mind map control's own controller and its view, not m_controller. Print preview
 * names the document after the root node text. When that text is null, it uses a localized
 * untitled label from the model's resource provider.
 */
using System;
using System.Text;

namespace MindWikiClientLite.ContentEditors
{
    public class DCMindMapContentEditor : WeifenLuo.WinFormsUI.Docking.DockContent, IXVIVAN.MindWiki.ContentEditor.IContentEditor, IXVIVAN.Logging.ILoggable, IXVIVAN.MindWiki.IPrintable
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private IXVIVAN.MindMap.WinForms.MindMapControl mindMapControlMain;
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
            this.mindMapControlMain = new IXVIVAN.MindMap.WinForms.MindMapControl();
            this.SuspendLayout();
            // 
            // mindMapControlMain
            // 
            this.mindMapControlMain.AppFolder = null;
            this.mindMapControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mindMapControlMain.FireDirtyChanged = false;
            this.mindMapControlMain.Location = new System.Drawing.Point(0, 0);
            this.mindMapControlMain.Name = "mindMapControlMain";
            this.mindMapControlMain.Size = new System.Drawing.Size(499, 319);
            this.mindMapControlMain.TabIndex = 1;
            this.mindMapControlMain.TempFolder = null;
            // 
            // DCMindMapContentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 319);
            this.CloseButton = false;
            this.Controls.Add(this.mindMapControlMain);
            this.Name = "DCMindMapContentEditor";
            this.TabText = "$[LABEL_MINDMAP]";
            this.Text = "DCMindMapContentEditor";
            this.ResumeLayout(false);

        }
        #endregion
        #region fields
        private IXVIVAN.Logging.ILogger m_logger;

        private IXVIVAN.MindWiki.ContentEditor.IContentEditorController m_controller;
        private IXVIVAN.MindWiki.ContentEditor.IContentEditorModel m_model;
        /// <summary>
        /// The designer field viewed through IMindMapControl; both the content controller and the
        /// printing path reach the control this way.
        /// </summary>
        private IXVIVAN.MindMap.IMindMapControl MindMapControl
        {
            get
            {
                return mindMapControlMain;
            }
        }
        /// <summary>
        /// Read through the control on every access; this is the mind map's own controller and is
        /// separate from m_controller.
        /// </summary>
        private IXVIVAN.MindMap.MindMapController MindMapController
        {
            get
            {
                return MindMapControl.Controller;
            }
        }
        #endregion
        #region construct destruct
        public DCMindMapContentEditor()
        {
            // Creates mindMapControlMain, which MindMapControl returns; the controller must not be
            // built before this.
            InitializeComponent();

            m_model = new IXVIVAN.MindWiki.Client.ContentEditor.MindMapContentEditorModel();
            m_controller = new IXVIVAN.MindWiki.Client.ContentEditor.MindMapContentEditorController(this, m_model, MindMapControl);
        }
        #endregion
        #region IXVIVAN.MindWiki.ContentEditor.IContentEditor
        public IXVIVAN.MindWiki.ContentEditor.IContentEditorModel Model
        {
            get
            {
                return m_model;
            }
        }
        public IXVIVAN.MindWiki.ContentEditor.IContentEditorController Controller
        {
            get
            {
                return m_controller;
            }
        }
        #endregion
        #region IXVIVAN.Logging.ILoggable
        public IXVIVAN.Logging.ILogger Logger
        {
            set
            {
                m_logger = value;
            }
        }
        #endregion
        #region IMindWiki.IPrintable
        public void PrintPreview()
        {
            // Only null falls back to LABEL_UNTITLED; an empty root text is kept as the document
            // name.
            String docName = MindMapController.GetRootNodeText();
            if (docName == null)
            {
                docName = this.m_model.ResourceProvider.GetString("LABEL_UNTITLED");
            }

            // Set before PrintPreviewEx so that the preview carries this name.
            MindMapController.View.PrintOptions.DocumentName = docName;
            MindMapController.View.PrintPreviewEx();
        }

        public void Print()
        {
            // Prints straight through the view with its current PrintOptions; DocumentName is
            // assigned only by PrintPreview.
            MindMapController.View.Print();
        }
        #endregion
    }
}
