/*
 * Declares a server-document action that only passes a space and a page to its base constructor
 * and adds no state or behaviour of its own.
 */
namespace IXVIVAN.MindWiki.Action
{
    using System;

    using IXVIVAN.Common.Document;
    using IXVIVAN.Common.Worker;

    public class LoadDocumentFromServerAction : DocumentFromServerAction
    {
        #region Public Constructors

        public LoadDocumentFromServerAction(SpaceInfo space, PageInfo page) : base(space, page) { }
        #endregion
    }
}
