/*
 * Base for keyboard handlers bound to one controller: it keeps the controller for subclasses and
 * leaves the three key callbacks abstract, each returning whether it consumed the key so the view
 * can skip its own handling.
 */
using IXVIVAN.Common.Event;

namespace IXVIVAN.MindMap.Event
{
    public abstract class MindMapBaseKeyEventHandler : IKeyEventHandler
    {
        protected MindMapController m_controller;

        protected MindMapBaseKeyEventHandler(MindMapController controller)
        {
            m_controller = controller;
        }
        
        #region abstract methods of IKeyEventHandler

        public abstract bool OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e);
        public abstract bool OnKeyUp(object sender, System.Windows.Forms.KeyEventArgs e);
        public abstract bool OnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e);

        #endregion
    }
}
