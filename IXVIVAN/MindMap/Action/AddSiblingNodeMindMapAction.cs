/*
 * Adds no members of its own, so it carries only the text and picture held by its base class.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    public class AddSiblingNodeMindMapAction : BaseAddNodeMindMapAction
    {
        public AddSiblingNodeMindMapAction()
        {
        }
    }
}
