/*
 * Adapts the WinForms horizontal scroll bar to the IMindMapScrollBar interface, so mind map code
 * can drive it without referencing the concrete control. Each Scroll event of the bar is passed on
 * to a handler object set through EventHandler. The explicit interface members read and write the
 * base control's range, position and step settings.
 */
using System;
using System.Windows.Forms;

namespace IXVIVAN.MindMap.WinForms
{
    /// <summary>
    /// Mind Map wrapper HScrollBar
    /// </summary>
    public class MindMapHScrollBar : HScrollBar, IMindMapScrollBar
    {
        /// <summary>
        /// Target of forwarded Scroll events; assign it through EventHandler before the user can
        /// scroll.
        /// </summary>
        IMindMapScrollBarEventHandler m_handler;

        /// <summary>
        /// Ctor
        /// </summary>
        public MindMapHScrollBar()
        {
            // Subscribing here puts the forwarding method first in the invocation list, ahead of
            // handlers added later through the interface event.
            Scroll += new ScrollEventHandler(MindMapHScrollBar_Scroll);
        }

        private void MindMapHScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            m_handler.OnScroll(sender, e);
        }

        #region IMindMapScrollBar Members

        public IMindMapScrollBarEventHandler EventHandler
        {
            set { m_handler = value; }
        }

        #endregion

        
        #region IMindMapScrollBar Members

        int IMindMapScrollBar.Minimum
        {
            get
            {
                return Minimum;
            }
            set
            {
                Minimum = value;
            }
        }

        int IMindMapScrollBar.Maximum
        {
            get
            {
                return Maximum;
            }
            set
            {
                Maximum = value;
            }
        }

        int IMindMapScrollBar.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value;
            }
        }

        int IMindMapScrollBar.LargeChange
        {
            get
            {
                return LargeChange;
            }
            set
            {
                LargeChange = value;
            }
        }

        /// <summary>
        /// Subscribers added here share the base Scroll invocation list with the forwarding method.
        /// </summary>
        event ScrollEventHandler IMindMapScrollBar.Scroll
        {
            add
            {
                Scroll += value;
            }
            remove
            {
                Scroll -= value;
            }
        }
        #endregion
    }
}
