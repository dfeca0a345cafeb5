/*
 * Action type that passes its PictureInfo to BaseSymbolAction and adds nothing.
 */
using System;

namespace IXVIVAN.Images.Symbol.Action
{
    public class SelectSymbolAction : BaseSymbolAction
    {
        public SelectSymbolAction(PictureInfo pi)
            : base(pi)
        {
        }
    }
}
