/*
 * Diagram view that lets pluggable handlers take over input. A key handler gets the first chance
 * at key down and key up, and the base view handles only the keys it declines. A mouse handler,
 * when set, replaces the base mouse handling entirely. Both handlers are write-only properties and
 * may stay null, in which case the view behaves like the plain diagram view.
 */
using MindFusion.Diagramming.WinForms;
using IXVIVAN.Common.Event;
using System.Windows.Forms;

namespace IXVIVAN.MindMap
{
    public class MindMapView : DiagramView
    {
        private IKeyEventHandler m_keyEventHandler;
        public IKeyEventHandler KeyEventHandler
        {
            set { m_keyEventHandler = value; }
        }

        private IMouseEventHandler m_mouseEventHandler;
        public IMouseEventHandler MouseEventHandler
        {
            set { m_mouseEventHandler = value; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // A missing handler counts as not handled, so the base view processes the key.
            bool handled = false;
            if (m_keyEventHandler != null)
            {
                handled = m_keyEventHandler.OnKeyDown(this, e);
            }

            if (!handled)
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            bool handled = false;
            if (m_keyEventHandler != null)
            {
                handled = m_keyEventHandler.OnKeyUp(this, e);
            }

            if (!handled)
            {
                base.OnKeyUp(e);
            }
        }

        /// <summary>
        /// Without this, WinForms treats the arrow keys as focus navigation and they never reach
        /// OnKeyDown; keyData includes modifiers, so Shift+Left does not match and falls to the
        /// base check.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch(keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }           
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // With a handler set, the base OnMouseDown is not called, so the view's own mouse
            // behavior and the MouseDown event are skipped; the other mouse overrides follow the
            // same rule.
            if (m_mouseEventHandler != null)
            {
                m_mouseEventHandler.OnMouseDown(this, e);
            }
            else
            {
                base.OnMouseDown(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_mouseEventHandler != null)
            {
                m_mouseEventHandler.OnMouseMove(this, e);
            }
            else
            {
                base.OnMouseMove(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (m_mouseEventHandler != null)
            {
                m_mouseEventHandler.OnMouseUp(this, e);
            }
            else
            {
                base.OnMouseUp(e);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (m_mouseEventHandler != null)
            {
                m_mouseEventHandler.OnMouseWheel(this, e);
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (m_mouseEventHandler != null)
            {
                m_mouseEventHandler.OnMouseClick(this, e);
            }
            else
            {
                base.OnMouseClick(e);
            }
        }
    }
}
