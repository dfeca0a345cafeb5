/*
 * Contract for a note editor dialog whose note text can be read and set.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface INoteEditorDialog : IDialog, IDisposable
    {
        string  Note { get; set;  }
    }
}
