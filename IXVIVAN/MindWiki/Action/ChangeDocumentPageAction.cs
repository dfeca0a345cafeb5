/*
 * Carries the target PageInfo of a document page change, handing it to the SetPropertyAction base
 * as its value.
 */
using System;

using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	public class ChangeDocumentPageAction : SetPropertyAction<PageInfo>, IClientAction
	{
		public ChangeDocumentPageAction(PageInfo page) : base(page) { }
	}
}
