/*
 * Declares an action type whose two constructors hand all setup to BaseAddNodeMindMapAction.
 */
using System;
using MindFusion.Diagramming.WinForms;
using IXVIVAN.Images;
using IXVIVAN.Common.WinForms;

namespace IXVIVAN.MindMap.Action
{
    public class AddRootNodeMindMapAction : BaseAddNodeMindMapAction
    {
        public AddRootNodeMindMapAction()
            : base()
        { }

        /// <summary>
        /// Passes the text and picture unchanged to the base constructor.
        /// </summary>
        public AddRootNodeMindMapAction(string text, PictureInfo pi)
            : base(text, pi)
        { }
    }
}
