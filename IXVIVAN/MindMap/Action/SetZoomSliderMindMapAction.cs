/*
 * Packages a zoom slider value as a mind map action by handing the float to the generic property
 * action base, without any range check.
 */
using System;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    public class SetZoomSliderMindMapAction : SetPropertyAction<float>, IMindMapAction
    {
        public SetZoomSliderMindMapAction(float sliderValue)
            : base(sliderValue)
        {
        }
    }
}
