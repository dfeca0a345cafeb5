/*
 * An action type with no fields, built by a parameterless constructor.
 */
using System;

namespace IXVIVAN.Images.Symbol.Action
{
    public class SelectAllSymbolsAction : ISymbolAction, IXVIVAN.Common.Action.IAction
    {
        public SelectAllSymbolsAction()
            : base()
        {
        }
    }
}
