using IXVIVAN.Common.Event;

namespace IXVIVAN.MindMap
{
    /// <summary>
    /// The host of one map: model, view, inline text box, scroll bars and their controller.
    /// </summary>
    public interface IMindMapControl
    {
        MindMapModel Model { get; }
        MindMapView View { get; }
        IMindMapTextBox InputBox { get; }
        IMindMapScrollBar HScrollBar { get; }
        IMindMapScrollBar VScrollBar { get; }
        MindMapController Controller { get; }

        string AppFolder { get; set; }
        string TempFolder { get; set; }
        bool FireDirtyChanged { get; set; }
        bool Visible { get; set; }

        event DirtyChangedEventHandler DirtyChanged;

        void NotifyDirtyChanged(bool isDirty);
        void SuspendLayout();
        void ResumeLayout();
    }
}
