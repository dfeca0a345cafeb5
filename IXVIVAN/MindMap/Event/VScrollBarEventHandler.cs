using System.Windows.Forms;

namespace IXVIVAN.MindMap.Event
{
    /// <summary>
    /// Moves the view to the vertical scroll bar's new position (document units).
    /// </summary>
    public class VScrollBarEventHandler : IMindMapScrollBarEventHandler
    {
        private IMindMapControl m_mmc;

        public VScrollBarEventHandler(IMindMapControl mmc)
        {
            m_mmc = mmc;
        }

        public void OnScroll(object sender, ScrollEventArgs e)
        {
            m_mmc.View.ScrollY = e.NewValue;
        }
    }
}
