/*
 * A dockable content window that adds nothing to DockContent.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace MindWikiClientLite
{
    public class ToggleableDockContent : DockContent
    {
        public ToggleableDockContent()
        {
        }
    }
}
