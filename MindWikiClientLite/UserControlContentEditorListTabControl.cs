/*
 * Hosts content editors in a tab control, one per tab page, each filling its page. Toolbar buttons
 * ask the editor's controller to create mind map, HTML or diagram content. The Editor setter must
 * run before any button or tab event, because it stores the editor and creates the list
 * controller. Changing tabs pushes the selected editor into the editor model, and the
 * SelectedContentEditor setter goes the other way. Both rely on each page's first control being
 * its content editor, which AddContentEditor arranges.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite
{
    public partial class UserControlContentEditorListTabControl : UserControl, IContentEditorList
    {
        /// <summary>
        /// Stays null until the Editor property is set.
        /// </summary>
        private IContentEditorListController m_controller;
        private IEditor m_editor;
        public UserControlContentEditorListTabControl()
        {
            InitializeComponent();
        }

        private void toolStripButtonAddMindMap_Click(object sender, EventArgs e)
        {
            // Needs Editor to have been set; until then m_editor is null.
            m_editor.Controller.CreateContentWithContentEditor(ContentType.MindMap);
        }

        private void toolStripButtonAddHtml_Click(object sender, EventArgs e)
        {
            m_editor.Controller.CreateContentWithContentEditor(ContentType.Html);
        }

        private void toolStripButtonAddDrawing_Click(object sender, EventArgs e)
        {
            m_editor.Controller.CreateContentWithContentEditor(ContentType.Diagram);
        }

        private void tabControlContentEditors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedTab is null when the control has no pages.
            if (tabControlContentEditors.SelectedTab != null)
            {
                // Controls[0] is the editor placed on the page by AddContentEditor.
                IContentEditor contentEditor = tabControlContentEditors.SelectedTab.Controls[0] as IContentEditor;
                if (contentEditor != null)
                {
                    m_editor.Model.SelectedContentEditor = contentEditor;
                }
            }
        }

        #region IContentEditorList メンバ

        public IEditor Editor
        {
            set
            {
                m_editor = value;
                // Each assignment replaces the controller with a new one bound to the given
                // editor.
                m_controller = new IXVIVAN.MindWiki.Client.ContentEditor.SimpleContentEditorListController(m_editor, this);
            }
        }

        public IContentEditorListController Controller
        {
            get
            {
                return m_controller;
            }
        }

        public IContentEditor SelectedContentEditor
        {
            get
            {
                IContentEditor contentEditor = null;
                // The && short-circuit keeps Controls[0] from being read when no tab is selected.
                if (tabControlContentEditors.SelectedTab != null &&
                    tabControlContentEditors.SelectedTab.Controls[0] is IContentEditor)
                {
                    contentEditor = tabControlContentEditors.SelectedTab.Controls[0] as IContentEditor;
                }
                return contentEditor;
            }
            set
            {
                // Matches by reference and leaves the selection unchanged if no page holds the
                // value. Selecting a different page raises SelectedIndexChanged, which writes the
                // editor back into the model.
                foreach (TabPage tabPage in tabControlContentEditors.TabPages)
                {
                    IContentEditor contentEditor = tabPage.Controls[0] as IContentEditor;
                    if (contentEditor == value)
                    {
                        tabControlContentEditors.SelectedTab = tabPage;
                    }
                }
            }
        }

        public string Tags
        {
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        
        public void AddContentEditor(IContentEditor contentEditor)
        {
            TabPage tabPage = new TabPage();
            // The editor must also be a Control; otherwise the cast yields null and the next line
            // throws.
            Control control = contentEditor as Control;
            control.Dock = DockStyle.Fill;
            tabPage.Controls.Add(control);
            // The caption is the title at the time of adding and is not updated here afterwards.
            tabPage.Text = contentEditor.Model.Title;
            
            tabControlContentEditors.TabPages.Add(tabPage);
        }

        public void RemoveContentEditor(IContentEditor contentEditor)
        {
        }

        public void SetUI()
        {
        }
        #endregion
    }
}
