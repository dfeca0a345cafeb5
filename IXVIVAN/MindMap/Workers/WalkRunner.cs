using System.Windows.Forms;

namespace IXVIVAN.MindMap.Workers
{
    /// <summary>
    /// A load walk builds the map's controls' content, so it runs on the thread that owns the
    /// view, with auto layout off until the whole tree is there.
    /// </summary>
    internal static class WalkRunner
    {
        public static void Run(MindMapController controller, MethodInvoker walk)
        {
            MethodInvoker run = delegate
            {
                bool autoLayout = controller.AutoLayout;
                controller.AutoLayout = false;
                try
                {
                    walk();
                }
                finally
                {
                    controller.AutoLayout = autoLayout;
                }
            };

            if (controller.View.InvokeRequired)
            {
                controller.View.Invoke(run);
            }
            else
            {
                run();
            }
        }
    }
}
