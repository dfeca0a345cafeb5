/*
 * Packages a zoom factor as a mind map action by handing the float to the generic property action
 * base; no range check happens here.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    public class SetZoomFactorMindMapAction : SetPropertyAction<float>, IMindMapAction
    {
        public SetZoomFactorMindMapAction(float zoomFactor) : base(zoomFactor)
        {
        }
    }
}
