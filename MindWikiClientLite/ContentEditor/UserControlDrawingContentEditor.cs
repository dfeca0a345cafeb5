using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite.ContentEditor
{
    /// <summary>
    /// Content editor that hosts one drawing control. The model and controller are built once, in
    /// the constructor.
    /// </summary>
    public class UserControlDrawingContentEditor : System.Windows.Forms.UserControl, IXVIVAN.MindWiki.ContentEditor.IContentEditor, IXVIVAN.Logging.ILoggable, IXVIVAN.MindWiki.IPrintable
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private IXVIVAN.Drawing.DrawingControl drawingControlMain;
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
            this.drawingControlMain = new IXVIVAN.Drawing.DrawingControl();
            this.SuspendLayout();
            // 
            // drawingControlMain
            // 
            this.drawingControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawingControlMain.Location = new System.Drawing.Point(0, 0);
            this.drawingControlMain.Name = "drawingControlMain";
            this.drawingControlMain.Size = new System.Drawing.Size(540, 318);
            this.drawingControlMain.TabIndex = 1;
            // 
            // UserControlDrawingContentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.drawingControlMain);
            this.Name = "UserControlDrawingContentEditor";
            this.Size = new System.Drawing.Size(540, 318);
            this.ResumeLayout(false);

        }
        #endregion
        #region fields
        private IXVIVAN.Logging.ILogger m_logger;

        private IXVIVAN.MindWiki.ContentEditor.IContentEditorController m_controller;
        private IXVIVAN.MindWiki.ContentEditor.IContentEditorModel m_model;
        #endregion
        #region construct destruct
        public UserControlDrawingContentEditor()
        {
            InitializeComponent();

            // Applies the resource changer to this control, when one is registered, before the
            // model and controller exist.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);

            m_model = new IXVIVAN.MindWiki.Client.ContentEditor.DrawingContentEditorModel();
            // This must come after InitializeComponent because the controller is given
            // drawingControlMain.
            m_controller = new IXVIVAN.MindWiki.Client.ContentEditor.DrawingContentEditorController(this, m_model, drawingControlMain);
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
            // The dialog is disposed after it closes. A new print document is built each time, so
            // it takes the current title.
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = CreatePrintDocument();
                dialog.ShowDialog();
            }
        }

        public void Print()
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = CreatePrintDocument();
                // Prints only when the user confirms the dialog.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dialog.Document.Print();
                }
            }
        }

        /// <summary>
        /// One page with the drawing, scaled down to the margins when it is larger.
        /// </summary>
        private PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = m_model.Title;
            // The bitmap is taken when the page prints, so it shows the drawing at that moment. It
            // is disposed after drawing.
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                using (Bitmap bitmap = drawingControlMain.GetDrawingBitmap())
                {
                    // Never enlarged, because the scale is at most 1. Example: a 1000x500 bitmap
                    // in 650x900 margins gives min(0.65, 1.8) = 0.65 and is drawn 650x325 at the
                    // top-left margin.
                    float scale = Math.Min(1F, Math.Min((float)e.MarginBounds.Width / bitmap.Width, (float)e.MarginBounds.Height / bitmap.Height));
                    e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top, bitmap.Width * scale, bitmap.Height * scale);
                }
            };
            // HasMorePages is left false, so the drawing always prints as exactly one page.
            return document;
        }
        #endregion
    }
}
