#region yek:SingleDesignerUsing
using System;
#endregion yek:SingleDesignerUsing

#region yek:DesignerUsing
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion yek:DesignerUsing

namespace MindWikiClientLite
{
	#region yek:SingleUserControlScope
	public partial class UserControlSpaceList : System.Windows.Forms.UserControl, IXVIVAN.MindWiki.Control.ISpaceList
	{
		#region yek:SingleDesignerScope
		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.Container components = null;

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
 
		#region Component Designer generated code
		/// 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSpaceList));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonMy = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonShared = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonFavorites = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRecently = new System.Windows.Forms.ToolStripButton();
			this.listViewSpaces = new System.Windows.Forms.ListView();
			this.columnHeaderSpace = new System.Windows.Forms.ColumnHeader();
			this.imageListMain = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReload,
            this.toolStripSeparator1,
            this.toolStripButtonMy,
            this.toolStripButtonShared,
            this.toolStripButtonAll,
            this.toolStripSeparator2,
            this.toolStripButtonFavorites,
            this.toolStripButtonRecently});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(724, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonReload
			// 
			this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReload.Image")));
			this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonReload.Name = "toolStripButtonReload";
			this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonReload.Text = "$[LABEL_RELOAD]";
			this.toolStripButtonReload.Click += new System.EventHandler(this.toolStripButtonReload_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonMy
			// 
			this.toolStripButtonMy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonMy.Image = global::MindWikiClientLite.Properties.Resources.user;
			this.toolStripButtonMy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonMy.Name = "toolStripButtonMy";
			this.toolStripButtonMy.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonMy.Text = "$[LABEL_MY_DOCUMENTS]";
			this.toolStripButtonMy.Click += new System.EventHandler(this.toolStripButtonMy_Click);
			// 
			// toolStripButtonShared
			// 
			this.toolStripButtonShared.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonShared.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonShared.Image")));
			this.toolStripButtonShared.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonShared.Name = "toolStripButtonShared";
			this.toolStripButtonShared.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonShared.Text = "$[LABEL_SHARED_DOCUMENTS]";
			this.toolStripButtonShared.Visible = false;
			this.toolStripButtonShared.Click += new System.EventHandler(this.toolStripButtonShared_Click);
			// 
			// toolStripButtonAll
			// 
			this.toolStripButtonAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAll.Image = global::MindWikiClientLite.Properties.Resources.world;
			this.toolStripButtonAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAll.Name = "toolStripButtonAll";
			this.toolStripButtonAll.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonAll.Text = "$[LABEL_ALL_DOCUMENTS]";
			this.toolStripButtonAll.Visible = false;
			this.toolStripButtonAll.Click += new System.EventHandler(this.toolStripButtonAll_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonFavorites
			// 
			this.toolStripButtonFavorites.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavorites.Image")));
			this.toolStripButtonFavorites.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonFavorites.Name = "toolStripButtonFavorites";
			this.toolStripButtonFavorites.Size = new System.Drawing.Size(140, 22);
			this.toolStripButtonFavorites.Text = "$[LABEL_FAVORITES]";
			this.toolStripButtonFavorites.Click += new System.EventHandler(this.toolStripButtonFavorites_Click);
			// 
			// toolStripButtonRecently
			// 
			this.toolStripButtonRecently.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRecently.Image")));
			this.toolStripButtonRecently.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRecently.Name = "toolStripButtonRecently";
			this.toolStripButtonRecently.Size = new System.Drawing.Size(193, 22);
			this.toolStripButtonRecently.Text = "$[LABEL_RECENTLY_UPDATED]";
			this.toolStripButtonRecently.Click += new System.EventHandler(this.toolStripButtonRecently_Click);
			// 
			// listViewSpaces
			// 
			this.listViewSpaces.AllowDrop = true;
			this.listViewSpaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSpace});
			this.listViewSpaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSpaces.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewSpaces.HideSelection = false;
			this.listViewSpaces.Location = new System.Drawing.Point(0, 25);
			this.listViewSpaces.Name = "listViewSpaces";
			this.listViewSpaces.Size = new System.Drawing.Size(724, 255);
			this.listViewSpaces.SmallImageList = this.imageListMain;
			this.listViewSpaces.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewSpaces.TabIndex = 2;
			this.listViewSpaces.UseCompatibleStateImageBehavior = false;
			this.listViewSpaces.View = System.Windows.Forms.View.Details;
			this.listViewSpaces.SelectedIndexChanged += new System.EventHandler(this.listViewSpaces_SelectedIndexChanged);
			this.listViewSpaces.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewSpaces_KeyDown);
			// 
			// columnHeaderSpace
			// 
			this.columnHeaderSpace.Text = "$[LABEL_DOCUMENT_SPACE]";
			this.columnHeaderSpace.Width = 298;
			// 
			// imageListMain
			// 
			this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
			this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListMain.Images.SetKeyName(0, "group.png");
			this.imageListMain.Images.SetKeyName(1, "user.png");
			// 
			// UserControlSpaceList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listViewSpaces);
			this.Controls.Add(this.toolStrip1);
			this.Name = "UserControlSpaceList";
			this.Size = new System.Drawing.Size(724, 280);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion yek:SingleDesignerScope
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButtonReload;
		private ListView listViewSpaces;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButtonMy;
		private ToolStripButton toolStripButtonShared;
		private ToolStripButton toolStripButtonAll;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButtonFavorites;
		private ToolStripButton toolStripButtonRecently;
		private ColumnHeader columnHeaderSpace;
		private ImageList imageListMain;
	}
	#endregion
}
