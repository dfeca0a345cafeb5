using IXVIVAN.Common.Action;

namespace IXVIVAN.Html
{
    /// <summary>
    /// Interface IHtmlEditControlAction represents the actions that the IHtmlEditControl can do.
    /// </summary>
    /// <seealso cref="IHtmlEditControl"/>
    public interface IHtmlEditControlAction
    {
        #region Properties
        /// <summary>
        /// Whether DirtyChanged event for the editor control is enabled.
        /// </summary>
        bool DirtyChangedEventEnabled { get;}
        #endregion

        #region Methods

        /// <summary>
        /// Performs the action.
        /// </summary>
        void Perform();
        #endregion
    }
}
