namespace IXVIVAN.Html
{
    /// <summary>
    /// This is the printing contract that IHtmlEditControl inherits, so every editor control must
    /// supply both print and print preview.
    /// </summary>
    public interface IPrintable
    {
        #region Methods
        /// <summary>
        /// Print the content of the document control.
        /// </summary>
        void Print();

        /// <summary>
        /// Perform a print preview of the document control.
        /// </summary>
        void PrintPreview();
        #endregion
    }
}
