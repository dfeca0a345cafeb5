using System.Windows.Forms;
using IXVIVAN.Common.Event;

namespace IXVIVAN.MindMap.WinForms
{
    /// <summary>
    /// Hosts one map: the view with the inline edit box over it, a scroll bar below and one on the
    /// right, and the controller that joins them.
    /// </summary>
    public class MindMapControl : UserControl, IMindMapControl
    {
        private MindMapModel m_model;
        private MindMapView m_view;
        private MindMapTextBox m_inputBox;
        private MindMapHScrollBar m_hScrollBar;
        private MindMapVScrollBar m_vScrollBar;
        private MindMapController m_controller;

        private string m_appFolder;
        private string m_tempFolder;
        private bool m_fireDirtyChanged = true;

        public event DirtyChangedEventHandler DirtyChanged;

        public MindMapControl()
        {
            m_model = new MindMapModel();
            m_view = new MindMapView();
            m_inputBox = new MindMapTextBox();
            m_hScrollBar = new MindMapHScrollBar();
            m_vScrollBar = new MindMapVScrollBar();

            // Layout is held until ResumeLayout(false), which does not force a layout pass right
            // away.
            SuspendLayout();
            m_inputBox.Multiline = true;
            m_inputBox.Visible = false;
            m_hScrollBar.Dock = DockStyle.Bottom;
            m_vScrollBar.Dock = DockStyle.Right;
            Controls.Add(m_view);
            Controls.Add(m_hScrollBar);
            Controls.Add(m_vScrollBar);
            Controls.Add(m_inputBox);
            // Keeps the hidden edit box above the view, so it covers the view when shown.
            m_inputBox.BringToFront();

            // Created last, so the model, view, edit box and scroll bars exposed through this
            // control exist when the controller receives it.
            m_controller = new MindMapController(this);
            ResumeLayout(false);
        }

        public MindMapModel Model
        {
            get { return m_model; }
        }

        public MindMapView View
        {
            get { return m_view; }
        }

        public IMindMapTextBox InputBox
        {
            get { return m_inputBox; }
        }

        public IMindMapScrollBar HScrollBar
        {
            get { return m_hScrollBar; }
        }

        public IMindMapScrollBar VScrollBar
        {
            get { return m_vScrollBar; }
        }

        public MindMapController Controller
        {
            get { return m_controller; }
        }

        public string AppFolder
        {
            get { return m_appFolder; }
            set { m_appFolder = value; }
        }

        public string TempFolder
        {
            get { return m_tempFolder; }
            set { m_tempFolder = value; }
        }

        /// <summary>
        /// While false, dirty changes (during new, load and save) are not passed on.
        /// </summary>
        public bool FireDirtyChanged
        {
            get { return m_fireDirtyChanged; }
            set { m_fireDirtyChanged = value; }
        }

        public void NotifyDirtyChanged(bool isDirty)
        {
            // Nothing is raised while FireDirtyChanged is false or no handler is attached; changes
            // in that time are dropped, not queued.
            if (m_fireDirtyChanged && DirtyChanged != null)
            {
                DirtyChanged(this, new DirtyChangedEventArgs(isDirty));
            }
        }
    }
}
