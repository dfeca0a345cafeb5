/*
 * Contract for a save dialog: the file name, page title, tags and overwrite flag are read-write,
 * and the button and location labels are write-only. Tags is a single string here, not a list as
 * on IEditorModel.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Editor;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISaveDialog : IDialog, IDisposable
    {
        ISaveDialogController Controller { get; }
        ISaveDialogModel Model { get; }
        bool Overwrite { get; set; }
        string FileName { get; set; }
        string PageTitle { get; set; }
        bool PageTitleEnabled { set; }
        string LoginButtonText { set; }
        string SaveLocationText { set; }
        string Tags { get; set;  }

        void SetUI(bool isOnline);
    }
}
