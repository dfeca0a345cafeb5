using IXVIVAN.Common;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
	/// <summary>
	/// Model of input text dialog.
	/// </summary>
	public class InputTextDialogModel : IInputTextDialogModel
	{
        /// <summary>
        /// Both collaborators start out null and must be set before the dialog uses them.
        /// </summary>
        private IStringValidater mStringValidater = null;
        private IMessageDialog mMessageDialog = null;

        /// <summary>
        /// Get/Set validater of string.
        /// </summary>
        public IStringValidater StringValidater
        {
            get { return mStringValidater; }
            set { mStringValidater = value; }
        }

        /// <summary>
        /// Get/Set dialog of message to the user.
        /// </summary>
        public IMessageDialog MessageDialog
        {
            get { return mMessageDialog; }
            set { mMessageDialog = value; }
        }
	}
}
