/*
 * Contract for a wiki page picker dialog built from a space list and a page tree; the page
 * location label is write-only.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Control;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectWikiPageDialog : IDialog, IDisposable
    {
        ISelectWikiPageDialogController Controller { get; }
        ISelectWikiPageDialogModel Model { get; }
        ISpaceList SpaceList { get; }
        IPageTree PageTree { get; }
        string PageLocation { set; }

        void SetUI();
    }
}
