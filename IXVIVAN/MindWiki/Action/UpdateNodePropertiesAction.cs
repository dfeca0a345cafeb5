/*
 * A client action carrying a MindMapNode. The constructor stores the given node and the Node
 * setter can replace it later, with no null check either way.
 */
using System;

using IXVIVAN.Common.Action;
using IXVIVAN.MindMap; 

namespace IXVIVAN.MindWiki.Action
{
	public class UpdateNodePropertiesAction : IClientAction
	{
		private MindMapNode mNode;
		public MindMapNode Node
		{
			get
			{
				return this.mNode;
			}
			set
			{
				this.mNode = value;
			}
		}

		public UpdateNodePropertiesAction(MindMapNode node)
		{
			this.mNode = node;
		}
	}
}
