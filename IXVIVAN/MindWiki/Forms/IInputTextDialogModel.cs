/*
 * Model for the text prompt, holding the validator for entered text.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IInputTextDialogModel
    {
        IStringValidater StringValidater { get; set; }
    }
}
