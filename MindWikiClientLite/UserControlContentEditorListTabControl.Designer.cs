namespace MindWikiClientLite
{
    partial class UserControlContentEditorListTabControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlContentEditorListTabControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddMindMap = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddHtml = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddDrawing = new System.Windows.Forms.ToolStripButton();
            this.tabControlContentEditors = new System.Windows.Forms.TabControl();
            this.toolStripButtonShowTextFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonShowTextFirst,
            this.toolStripButtonAddMindMap,
            this.toolStripButtonAddHtml,
            this.toolStripButtonAddDrawing});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAddMindMap
            // 
            this.toolStripButtonAddMindMap.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddMindMap.Image")));
            this.toolStripButtonAddMindMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddMindMap.Name = "toolStripButtonAddMindMap";
            this.toolStripButtonAddMindMap.Size = new System.Drawing.Size(169, 22);
            this.toolStripButtonAddMindMap.Text = "$[LABEL_ADD_MINDMAP]";
            this.toolStripButtonAddMindMap.Click += new System.EventHandler(this.toolStripButtonAddMindMap_Click);
            // 
            // toolStripButtonAddHtml
            // 
            this.toolStripButtonAddHtml.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddHtml.Image")));
            this.toolStripButtonAddHtml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddHtml.Name = "toolStripButtonAddHtml";
            this.toolStripButtonAddHtml.Size = new System.Drawing.Size(143, 22);
            this.toolStripButtonAddHtml.Text = "$[LABEL_ADD_HTML]";
            this.toolStripButtonAddHtml.Click += new System.EventHandler(this.toolStripButtonAddHtml_Click);
            // 
            // toolStripButtonAddDrawing
            // 
            this.toolStripButtonAddDrawing.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDrawing.Image")));
            this.toolStripButtonAddDrawing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDrawing.Name = "toolStripButtonAddDrawing";
            this.toolStripButtonAddDrawing.Size = new System.Drawing.Size(166, 20);
            this.toolStripButtonAddDrawing.Text = "$[LABEL_ADD_DRAWING]";
            this.toolStripButtonAddDrawing.Click += new System.EventHandler(this.toolStripButtonAddDrawing_Click);
            // 
            // tabControlContentEditors
            // 
            this.tabControlContentEditors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContentEditors.Location = new System.Drawing.Point(0, 25);
            this.tabControlContentEditors.Name = "tabControlContentEditors";
            this.tabControlContentEditors.SelectedIndex = 0;
            this.tabControlContentEditors.Size = new System.Drawing.Size(560, 274);
            this.tabControlContentEditors.TabIndex = 1;
            this.tabControlContentEditors.SelectedIndexChanged += new System.EventHandler(this.tabControlContentEditors_SelectedIndexChanged);
            // 
            // toolStripButtonShowTextFirst
            // 
            this.toolStripButtonShowTextFirst.CheckOnClick = true;
            this.toolStripButtonShowTextFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonShowTextFirst.Image")));
            this.toolStripButtonShowTextFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowTextFirst.Name = "toolStripButtonShowTextFirst";
            this.toolStripButtonShowTextFirst.Size = new System.Drawing.Size(180, 22);
            this.toolStripButtonShowTextFirst.Text = "$[LABEL_SHOW_TEXT_FIRST]";
            // 
            // UserControlContentEditorListTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlContentEditors);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UserControlContentEditorListTabControl";
            this.Size = new System.Drawing.Size(560, 299);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddMindMap;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddHtml;
        private System.Windows.Forms.TabControl tabControlContentEditors;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddDrawing;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowTextFirst;
    }
}
