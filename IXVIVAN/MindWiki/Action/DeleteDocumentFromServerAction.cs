/*
 * Declares an action that adds no behavior of its own and inherits all of it from
 * DocumentFromServerAction.
 */
using System;


using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.MindMap;

namespace IXVIVAN.MindWiki.Action
{
    /// <summary>
    /// 폭스에 있는 문서 삭제 Action
    /// </summary>
    public class DeleteDocumentFromServerAction : DocumentFromServerAction
    {
        /// <summary>
        /// Passes space and page unchanged to the base constructor, and keeps no state of its own.
        /// </summary>
        public DeleteDocumentFromServerAction(SpaceInfo space, PageInfo page)
            : base(space, page)
        {
        }
    }
}
