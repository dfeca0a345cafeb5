using System;
using System.Windows.Forms;

namespace IXVIVAN.MindMap.Event
{
    /// <summary>
    /// Ends the inline edit on Enter or when the box loses focus, cancels it on Escape, and grows
    /// the box with its text. Shift+Enter is left to the box (a new line).
    /// </summary>
    public class TextBoxEventHandler : IMindMapTextBoxEventHandler
    {
        private IMindMapControl m_mmc;

        public TextBoxEventHandler(IMindMapControl mmc)
        {
            m_mmc = mmc;
            m_mmc.InputBox.KeyDown += new KeyEventHandler(InputBox_KeyDown);
            m_mmc.InputBox.Leave += new EventHandler(InputBox_Leave);
            m_mmc.InputBox.TextChanged += new EventHandler(InputBox_TextChanged);
        }

        private void InputBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Shift)
            {
                e.SuppressKeyPress = true;
                m_mmc.Controller.EndEdit();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                m_mmc.Controller.CancelEdit();
                // Mono does not move the focus off a hidden box, so the view takes it back
                m_mmc.View.Focus();
            }
        }

        /// <summary>
        /// Hiding the box also moves the focus away; by then the edit is over, so only a leave
        /// while the box is shown ends it.
        /// </summary>
        private void InputBox_Leave(object sender, EventArgs e)
        {
            MindMapController controller = m_mmc.Controller;
            if (m_mmc.InputBox.Visible && !controller.IsEditCanceled && !controller.ChangingScrollBars)
            {
                controller.EndEdit();
            }
        }

        private void InputBox_TextChanged(object sender, EventArgs e)
        {
            if (m_mmc.InputBox.Visible)
            {
                m_mmc.Controller.TextBoxToFit();
            }
        }
    }
}
