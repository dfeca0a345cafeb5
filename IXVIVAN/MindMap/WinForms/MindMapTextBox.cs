/*
 * Adapts the WinForms TextBox to the IMindMapTextBox interface, so mind map code can place, show,
 * size and focus an edit box and manage its selection without referencing the control type. Every
 * explicit interface member passes straight through to the inherited member of the same name. The
 * three interface events add and remove subscribers on the base control's own events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVIVAN.MindMap.WinForms
{
    /// <summary>
    /// Mind Map wrapper TextBox
    /// </summary>
    public class MindMapTextBox : TextBox, IMindMapTextBox
    {
        IMindMapTextBoxEventHandler m_handler;

        #region IMindMapTextBox Members

        public IMindMapTextBoxEventHandler EventHandler
        {
            set { m_handler = value; }
        }

        #endregion

        #region IMindMapTextBox Members

        /// <summary>
        /// Returns the base result, which is false when the control cannot take input focus, for
        /// example while hidden or disabled.
        /// </summary>
        bool IMindMapTextBox.Focus()
        {
            return Focus();
        }

        void IMindMapTextBox.SelectAll()
        {
            SelectAll();
        }

        /// <summary>
        /// DeselectAll clears the selection length without changing the text.
        /// </summary>
        void IMindMapTextBox.DeselectAll()
        {
            DeselectAll();
        }

        /// <summary>
        /// Location is in the client coordinates of the parent control.
        /// </summary>
        Point IMindMapTextBox.Location
        {
            get
            {
                return Location;
            }
            set
            {
                Location = value;
            }
        }

        bool IMindMapTextBox.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        int IMindMapTextBox.Width
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }

        int IMindMapTextBox.Height
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }

        int IMindMapTextBox.SelectionStart
        {
            get
            {
                return SelectionStart;
            }
            set
            {
                SelectionStart = value;
            }
        }

        /// <summary>
        /// The base control shows scroll bars only when it is multiline.
        /// </summary>
        ScrollBars IMindMapTextBox.ScrollBars
        {
            get
            {
                return ScrollBars;
            }
            set
            {
                ScrollBars = value;
            }
        }

        /// <summary>
        /// Subscribers added here share the base KeyDown invocation list, so they run alongside
        /// handlers attached directly to the control.
        /// </summary>
        event KeyEventHandler IMindMapTextBox.KeyDown
        {
            add
            {
                KeyDown += value;
            }
            remove
            {
                KeyDown -= value;
            }
        }

        event EventHandler IMindMapTextBox.Leave
        {
            add
            {
                Leave += value;
            }
            remove
            {
                Leave -= value;
            }
        }

        event EventHandler IMindMapTextBox.TextChanged
        {
            add
            {
                TextChanged += value;
            }
            remove
            {
                TextChanged -= value;
            }
        }
        #endregion
    }
}
