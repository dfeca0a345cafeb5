/*
 * A client action with no data of its own; a handler tells it apart by its type alone.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	public class ShowHelpAction : IClientAction
	{
		public ShowHelpAction()
		{
		}
	}
}
