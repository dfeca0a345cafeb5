/*
 * Wraps an HTML editor control as an IContentEditor. The constructor builds the designer controls,
 * applies the resource changer, and then creates a model and a controller; the controller is given
 * this editor, the model and the inner HTML control. Printing goes straight to the inner control,
 * and Model and Controller expose the pair to callers.
 */
using IXVIVAN.Logging;
using IXVIVAN.MindWiki;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Html;
using IXVIVAN.Html.itwriting;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Client.ContentEditor;

namespace MindWikiClientLite.ContentEditor {
    public partial class UserControlHtmlContentEditor : System.Windows.Forms.UserControl, IContentEditor {
        private ILogger m_logger;

        /// <summary>컨텐트 에디터 컨트롤러</summary>
        private IContentEditorController m_controller;
        /// <summary>컨텐트 에디트 모델</summary>
        private IContentEditorModel m_model;

        public UserControlHtmlContentEditor() {
            InitializeComponent();

            // The resource changer is optional; when none is registered, the designer's texts stay
            // as they are.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);

            m_model = new HtmlContentEditorModel();
			// The model must exist first, because the controller receives it together with this
			// editor and the inner control.
			m_controller = new HtmlContentEditorController(this, m_model, htmlEditorControlMain);
        }

        #region ILoggable 멤버
        /// <summary> 로거 설정</summary>
        public ILogger Logger {
            set {
                m_logger = value;
            }
        }
        #endregion

        #region IPrintable 멤버
        
        /// <summary> 미리 보기 기능 제공 </summary>
        public void PrintPreview() {
            htmlEditorControlMain.PrintPreview();
        }

        /// <summary>문서 내용 Print</summary>
        public void Print() {
            htmlEditorControlMain.Print();
        }      

	    #endregion

        #region IContentEditor 멤버
        
        /// <summary>컨텐트 에디터의 모델</summary>
        public IContentEditorModel Model { get { return m_model; } }

        /// <summary>컨텐트 에디터의 컨트롤러</summary>
        public IContentEditorController Controller { get { return m_controller; } }

        #endregion
	}


}
