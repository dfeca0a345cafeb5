namespace MindWikiClientLite.ContentEditor {
    partial class UserControlHtmlContentEditor {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.htmlEditorControlMain = new IXVIVAN.Html.itwriting.HtmlEditorControl();
            this.SuspendLayout();
            // 
            // htmlEditorControlMain
            // 
            this.htmlEditorControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditorControlMain.IsEditable = false;
            this.htmlEditorControlMain.Location = new System.Drawing.Point(0, 0);
            this.htmlEditorControlMain.Name = "htmlEditorControlMain";
            this.htmlEditorControlMain.Size = new System.Drawing.Size(540, 318);
            this.htmlEditorControlMain.TabIndex = 1;
            // 
            // UserControlHtmlContentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlEditorControlMain);
            this.Name = "UserControlHtmlContentEditor";
            this.Size = new System.Drawing.Size(540, 318);
            this.ResumeLayout(false);

        }

        #endregion

        private IXVIVAN.Html.itwriting.HtmlEditorControl htmlEditorControlMain;

    }
}
