/*
 * Adapts a WinForms vertical scroll bar to IMindMapScrollBar, passing range, position and step
 * through to the base control and relaying its Scroll events. User scrolling reaches the handler
 * set through EventHandler and any delegates attached through the interface's Scroll event.
 */
using MindFusion.Diagramming.WinForms;
using System.Windows.Forms;
using IXVIVAN.MindMap;

namespace IXVIVAN.MindMap.WinForms
{
    /// <summary>
    /// The wrapper around VScrollBar.
    /// </summary>
    public class MindMapVScrollBar : VScrollBar, IMindMapScrollBar
    {
        /// <summary>
        /// Event handler.
        /// </summary>
        private IMindMapScrollBarEventHandler m_handler;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MindMapVScrollBar()
        {
            // Subscribed here, so the proxy runs before any handler added later through the
            // interface event. EventHandler must be set before the user first scrolls, because
            // m_handler is null until then.
            this.Scroll += new ScrollEventHandler(MindMapVScrollBar_Scroll);
        }

        /// <summary>
        /// Proxy scroll event handler.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event object</param>
        private void MindMapVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            m_handler.OnScroll(sender, e);
        }

        /// <summary>
        /// Sets event handler.
        /// </summary>
        public IMindMapScrollBarEventHandler EventHandler
        {
            // Write-only; each assignment replaces the previous handler, so only one receives
            // scroll notifications.
            set
            {
                m_handler = value;
            }
        }

        #region IMindMapScrollBar members

        /// <summary>
        /// See IMindMapScrollBar.Minimum.
        /// </summary>
        int IMindMapScrollBar.Minimum
        {
            get
            {
                // Binds to VScrollBar.Minimum rather than this explicit member, so it does not
                // recurse.
                return this.Minimum;
            }
            set
            {
                this.Minimum = value;
            }
        }

        /// <summary>
        /// See IMindMapScrollBar.Maximum.
        /// </summary>
        int IMindMapScrollBar.Maximum
        {
            get
            {
                return this.Maximum;
            }
            set
            {
                this.Maximum = value;
            }
        }

        /// <summary>
        /// See IMindMapScrollBar.Value.
        /// </summary>
        int IMindMapScrollBar.Value
        {
            get
            {
                return this.Value;
            }
            set
            {
                // WinForms throws ArgumentOutOfRangeException for values outside Minimum..Maximum.
                // Setting Value from code raises ValueChanged, not Scroll, so the handler is not
                // notified.
                this.Value = value;
            }
        }

        /// <summary>
        /// See IMindMapScrollBar.LargeChange.
        /// </summary>
        int IMindMapScrollBar.LargeChange
        {
            get
            {
                return this.LargeChange;
            }
            set
            {
                this.LargeChange = value;
            }
        }

        /// <summary>
        /// See IMindMapScrollBar.Scroll.
        /// </summary>
        event System.Windows.Forms.ScrollEventHandler IMindMapScrollBar.Scroll
        {
            add
            {
                // Attaches straight to the base Scroll event, so the delegate fires beside the
                // proxy handler, not through it.
                this.Scroll += value;
            }
            remove
            {
                this.Scroll -= value;
            }
        }

        #endregion
    }
}
