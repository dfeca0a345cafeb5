namespace MindWikiClientLite
{
    partial class UserControlPictureList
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
            this.components = new System.ComponentModel.Container();
            this.listViewPictures = new System.Windows.Forms.ListView();
            this.imageListPictures = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listViewPictures
            // 
            this.listViewPictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPictures.LargeImageList = this.imageListPictures;
            this.listViewPictures.Location = new System.Drawing.Point(0, 0);
            this.listViewPictures.Name = "listViewPictures";
            this.listViewPictures.Size = new System.Drawing.Size(150, 150);
            this.listViewPictures.TabIndex = 0;
            this.listViewPictures.UseCompatibleStateImageBehavior = false;
            this.listViewPictures.DoubleClick += new System.EventHandler(this.listViewPictures_DoubleClick);
            this.listViewPictures.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewPictures_ItemDrag);
            // 
            // imageListPictures
            // 
            this.imageListPictures.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListPictures.ImageSize = new System.Drawing.Size(80, 60);
            this.imageListPictures.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserControlPictureList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewPictures);
            this.Name = "UserControlPictureList";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView listViewPictures;
        private System.Windows.Forms.ImageList imageListPictures;
    }
}
