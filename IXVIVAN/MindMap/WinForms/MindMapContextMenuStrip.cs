using System.Drawing;
using System.Windows.Forms;
using IXVIVAN.Common;
using MindFusion.Diagramming;
using MindFusion.Diagramming.WinForms;
using IXVIVAN.MindMap;

namespace IXVIVAN.MindMap.WinForms
{
    /// <summary>
    /// The wrapper around ContextMenuStrip.
    /// </summary>
    public class MindMapContextMenuStrip : ContextMenuStrip, IMindMapContextMenuStrip
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MindMapContextMenuStrip()
        {
        }

        void IMindMapContextMenuStrip.Show(Point position)
        {
            // Binds to ContextMenuStrip.Show, not this explicit member, so it does not recurse;
            // position is in screen coordinates.
            this.Show(position);
        }
    }
}
