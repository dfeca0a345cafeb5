using System.Windows.Forms;
using IXVIVAN.Common.Event;

namespace IXVIVAN.MindMap.Event
{
    /// <summary>
    /// Hands a control's mouse events to a handler. The control's own handling still runs first
    /// (for the map view: clicks on the expand and URL markers).
    /// </summary>
    public static class MouseEventHandlerRegisterer
    {
        public static void Register(Control control, IMouseEventHandler handler)
        {
            control.MouseDown += new MouseEventHandler(handler.OnMouseDown);
            control.MouseMove += new MouseEventHandler(handler.OnMouseMove);
            control.MouseUp += new MouseEventHandler(handler.OnMouseUp);
            control.MouseWheel += new MouseEventHandler(handler.OnMouseWheel);
            control.MouseClick += new MouseEventHandler(handler.OnMouseClick);
            control.MouseDoubleClick += new MouseEventHandler(handler.OnMouseDoubleClick);
        }
    }
}
