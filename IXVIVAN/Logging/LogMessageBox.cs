using System.Windows.Forms;

namespace IXVIVAN.Logging
{
    /// <summary>
    /// The box in which MessageBoxLogger shows a message.
    /// </summary>
    public class LogMessageBox
    {
        public LogMessageBox()
        {
        }

        public void Show(string caption, string message, MessageBoxIcon icon)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }
    }
}
