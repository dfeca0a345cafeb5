/*
 * Carries one node reference as a mind map action; Node stays null until something assigns it.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    public class GetSelectedMindMapNodeAction : IMindMapAction
    {
        private MindMapNode mNode;
        public MindMapNode Node
        {
            get { return mNode; }
            set { mNode = value; }
        }
    }
}
