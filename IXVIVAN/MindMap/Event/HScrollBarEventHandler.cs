using System.Windows.Forms;

namespace IXVIVAN.MindMap.Event
{
    /// <summary>
    /// Moves the view to the horizontal scroll bar's new position (document units).
    /// </summary>
    public class HScrollBarEventHandler : IMindMapScrollBarEventHandler
    {
        private IMindMapControl m_mmc;

        public HScrollBarEventHandler(IMindMapControl mmc)
        {
            m_mmc = mmc;
        }

        public void OnScroll(object sender, ScrollEventArgs e)
        {
            m_mmc.View.ScrollX = e.NewValue;
        }
    }
}
