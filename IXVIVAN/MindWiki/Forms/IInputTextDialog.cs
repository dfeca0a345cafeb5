/*
 * Contract for a text prompt dialog: the title, message and error text are write-only, while the
 * entered text and the OK button state are read-write.
 */
using System;
using IXVIVAN.Common;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IInputTextDialog : IDialog, IDisposable
    {
        IInputTextDialogController Controller { get; }
        IInputTextDialogModel Model { get; }
        string Title { set; }
        string Message { set; }
        string InputText { get; set; }
        string ErrorMessage { set; }
        bool EnabledOKButton { get; set; }
    }
}
