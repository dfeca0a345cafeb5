/*
 * Action type that passes its PictureInfo to BaseSymbolAction and adds nothing.
 */
using System;

namespace IXVIVAN.Images.Symbol.Action
{
    public class UnselectSymbolAction : BaseSymbolAction
    {
        public UnselectSymbolAction(PictureInfo pi)
            : base(pi)
        {
        }
    }
}
