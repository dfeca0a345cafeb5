using System;
using IXVIVAN.MindWiki.Forms;

namespace MindWikiClientLite.Forms
{
    /// <summary>
    /// Gives the generic factory a FormInputText when an IInputTextDialog is asked for (page tree
    /// Add page and Rename page).
    /// </summary>
    public class InputTextDialogFactory : BaseInputTextDialogFactory
    {
        public override Object Create()
        {
            return new FormInputText();
        }
    }
}
