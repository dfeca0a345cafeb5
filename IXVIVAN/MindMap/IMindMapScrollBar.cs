using System.Windows.Forms;

namespace IXVIVAN.MindMap
{
    /// <summary>
    /// A scroll bar of the map, in whole document units.
    /// </summary>
    public interface IMindMapScrollBar
    {
        IMindMapScrollBarEventHandler EventHandler { set; }
        int Minimum { get; set; }
        int Maximum { get; set; }
        int Value { get; set; }
        int LargeChange { get; set; }

        event ScrollEventHandler Scroll;
    }
}
