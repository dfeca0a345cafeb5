namespace IXVIVAN.DrareDor.Client.Forms {
    partial class FormEmbed {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.textBoxMandkey = new System.Windows.Forms.TextBox();
            this.buttonCopyMandkey = new System.Windows.Forms.Button();
            this.textBoxOtherContents = new System.Windows.Forms.TextBox();
            this.buttonCopyOtherContents = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxMandkey
            // 
            this.textBoxMandkey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMandkey.Location = new System.Drawing.Point(12, 16);
            this.textBoxMandkey.Name = "textBoxMandkey";
            this.textBoxMandkey.ReadOnly = true;
            this.textBoxMandkey.Size = new System.Drawing.Size(350, 19);
            this.textBoxMandkey.TabIndex = 0;
            // 
            // buttonCopyMandkey
            // 
            this.buttonCopyMandkey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopyMandkey.Location = new System.Drawing.Point(368, 10);
            this.buttonCopyMandkey.Name = "buttonCopyMandkey";
            this.buttonCopyMandkey.Size = new System.Drawing.Size(100, 30);
            this.buttonCopyMandkey.TabIndex = 1;
            this.buttonCopyMandkey.UseVisualStyleBackColor = true;
            this.buttonCopyMandkey.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // textBoxOtherContents
            // 
            this.textBoxOtherContents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOtherContents.Location = new System.Drawing.Point(12, 46);
            this.textBoxOtherContents.Multiline = true;
            this.textBoxOtherContents.Name = "textBoxOtherContents";
            this.textBoxOtherContents.ReadOnly = true;
            this.textBoxOtherContents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxOtherContents.Size = new System.Drawing.Size(350, 200);
            this.textBoxOtherContents.TabIndex = 2;
            this.textBoxOtherContents.WordWrap = false;
            // 
            // buttonCopyOtherContents
            // 
            this.buttonCopyOtherContents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopyOtherContents.Location = new System.Drawing.Point(368, 46);
            this.buttonCopyOtherContents.Name = "buttonCopyOtherContents";
            this.buttonCopyOtherContents.Size = new System.Drawing.Size(100, 30);
            this.buttonCopyOtherContents.TabIndex = 3;
            this.buttonCopyOtherContents.UseVisualStyleBackColor = true;
            this.buttonCopyOtherContents.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(368, 258);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 30);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormEmbed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonCopyOtherContents);
            this.Controls.Add(this.textBoxOtherContents);
            this.Controls.Add(this.buttonCopyMandkey);
            this.Controls.Add(this.textBoxMandkey);
            this.Name = "FormEmbed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormEmbed_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxMandkey;
        private System.Windows.Forms.Button buttonCopyMandkey;
        private System.Windows.Forms.TextBox textBoxOtherContents;
        private System.Windows.Forms.Button buttonCopyOtherContents;
        private System.Windows.Forms.Button buttonClose;
    }
}
