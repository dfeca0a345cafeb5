namespace MindWikiClientLite.Panels {
    partial class DCNodeProperties {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCNodeProperties));
            this.labelImageSize = new System.Windows.Forms.Label();
            this.labelLayout = new System.Windows.Forms.Label();
            this.labelNote = new System.Windows.Forms.Label();
            this.listViewImageSize = new System.Windows.Forms.ListView();
            this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
            this.imageListImageSize = new System.Windows.Forms.ImageList(this.components);
            this.listViewImageLayout = new System.Windows.Forms.ListView();
            this.columnHeaderLayout = new System.Windows.Forms.ColumnHeader();
            this.imageListImageLayout = new System.Windows.Forms.ImageList(this.components);
            this.webBrowserNote = new System.Windows.Forms.WebBrowser();
            this.buttonEditNote = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelImageSize
            // 
            this.labelImageSize.AutoSize = true;
            this.labelImageSize.Location = new System.Drawing.Point(12, 9);
            this.labelImageSize.Name = "labelImageSize";
            this.labelImageSize.Size = new System.Drawing.Size(139, 12);
            this.labelImageSize.TabIndex = 0;
            this.labelImageSize.Text = "$[LABEL_IMAGE_SIZE]";
            // 
            // labelLayout
            // 
            this.labelLayout.AutoSize = true;
            this.labelLayout.Location = new System.Drawing.Point(12, 92);
            this.labelLayout.Name = "labelLayout";
            this.labelLayout.Size = new System.Drawing.Size(160, 12);
            this.labelLayout.TabIndex = 2;
            this.labelLayout.Text = "$[LABEL_IMAGE_LAYOUT]";
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(12, 201);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(101, 12);
            this.labelNote.TabIndex = 4;
            this.labelNote.Text = "$[LABEL_NOTE]";
            // 
            // listViewImageSize
            // 
            this.listViewImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewImageSize.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSize});
            this.listViewImageSize.FullRowSelect = true;
            this.listViewImageSize.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewImageSize.LargeImageList = this.imageListImageSize;
            this.listViewImageSize.Location = new System.Drawing.Point(12, 24);
            this.listViewImageSize.Name = "listViewImageSize";
            this.listViewImageSize.Size = new System.Drawing.Size(313, 51);
            this.listViewImageSize.SmallImageList = this.imageListImageSize;
            this.listViewImageSize.TabIndex = 6;
            this.listViewImageSize.UseCompatibleStateImageBehavior = false;
            this.listViewImageSize.View = System.Windows.Forms.View.List;
            // 
            // columnHeaderSize
            // 
            this.columnHeaderSize.Width = 132;
            // 
            // imageListImageSize
            // 
            this.imageListImageSize.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListImageSize.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListImageSize.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listViewImageLayout
            // 
            this.listViewImageLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewImageLayout.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderLayout});
            this.listViewImageLayout.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewImageLayout.LargeImageList = this.imageListImageLayout;
            this.listViewImageLayout.Location = new System.Drawing.Point(12, 107);
            this.listViewImageLayout.Name = "listViewImageLayout";
            this.listViewImageLayout.Size = new System.Drawing.Size(313, 75);
            this.listViewImageLayout.TabIndex = 10;
            this.listViewImageLayout.UseCompatibleStateImageBehavior = false;
            this.listViewImageLayout.View = System.Windows.Forms.View.List;
            // 
            // columnHeaderLayout
            // 
            this.columnHeaderLayout.Width = 299;
            // 
            // imageListImageLayout
            // 
            this.imageListImageLayout.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListImageLayout.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListImageLayout.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webBrowserNote
            // 
            this.webBrowserNote.AllowNavigation = false;
            this.webBrowserNote.AllowWebBrowserDrop = false;
            this.webBrowserNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserNote.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserNote.Location = new System.Drawing.Point(12, 225);
            this.webBrowserNote.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserNote.Name = "webBrowserNote";
            this.webBrowserNote.ScriptErrorsSuppressed = true;
            this.webBrowserNote.Size = new System.Drawing.Size(313, 126);
            this.webBrowserNote.TabIndex = 12;
            this.webBrowserNote.WebBrowserShortcutsEnabled = false;
            // 
            // buttonEditNote
            // 
            this.buttonEditNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditNote.Location = new System.Drawing.Point(136, 196);
            this.buttonEditNote.Name = "buttonEditNote";
            this.buttonEditNote.Size = new System.Drawing.Size(189, 23);
            this.buttonEditNote.TabIndex = 13;
            this.buttonEditNote.Text = "$[LABEL_EDIT_NOTE]";
            this.buttonEditNote.UseVisualStyleBackColor = true;
            this.buttonEditNote.Click += new System.EventHandler(this.buttonEditNote_Click);
            // 
            // DCNodeProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 363);
            this.Controls.Add(this.buttonEditNote);
            this.Controls.Add(this.webBrowserNote);
            this.Controls.Add(this.listViewImageLayout);
            this.Controls.Add(this.listViewImageSize);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.labelLayout);
            this.Controls.Add(this.labelImageSize);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DCNodeProperties";
            this.TabText = "$[LABEL_NODE_PROPERTIES]";
            this.Text = "DCNodeProperties";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelImageSize;
        private System.Windows.Forms.Label labelLayout;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.ListView listViewImageSize;
        private System.Windows.Forms.ListView listViewImageLayout;
        private System.Windows.Forms.ImageList imageListImageSize;
        private System.Windows.Forms.ImageList imageListImageLayout;
        private System.Windows.Forms.ColumnHeader columnHeaderSize;
        private System.Windows.Forms.ColumnHeader columnHeaderLayout;
        private System.Windows.Forms.WebBrowser webBrowserNote;
        private System.Windows.Forms.Button buttonEditNote;
    }
}
