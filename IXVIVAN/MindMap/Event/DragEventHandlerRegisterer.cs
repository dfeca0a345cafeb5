using System;
using System.Windows.Forms;
using IXVIVAN.Common.Event;

namespace IXVIVAN.MindMap.Event
{
    /// <summary>
    /// Hands a control's drag and drop events to a handler.
    /// </summary>
    public static class DragEventHandlerRegisterer
    {
        public static void Register(Control control, IDragEventHandler handler)
        {
            control.DragEnter += new DragEventHandler(handler.OnDragEnter);
            control.DragOver += new DragEventHandler(handler.OnDragOver);
            control.DragDrop += new DragEventHandler(handler.OnDragDrop);
            control.DragLeave += new EventHandler(handler.OnDragLeave);
        }
    }
}
