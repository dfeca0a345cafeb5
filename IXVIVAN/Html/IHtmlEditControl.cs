using IXVIVAN.Common.Action;
using IXVIVAN.Common.Event;

namespace IXVIVAN.Html
{
    /// <summary>
    /// Types of Html editing mode.
    /// </summary>
    public enum HtmlEditMode
    {
        /// <summary>
        /// Wysiwyg has the value 0, so it is what an unset HtmlEditMode field holds.
        /// </summary>
        Wysiwyg, 
        Source
    }
    /// <summary>
    /// Types of html commands.
    /// </summary>
    public enum HtmlCommand
    {
        /// <summary>
        /// The values are implicit and count up from 0 in declaration order. Inserting or
        /// reordering members changes the numbers, which matters wherever a command is stored or
        /// cast as an int.
        /// </summary>
        Cut,
        Copy,
        Paste,
        Undo,
        Redo,
        InsertHorizontalRule,
        FormatBlock,
        RemoveFormat,
        InsertOrderedList,
        InsertUnorderedList,
        Indent,
        Outdent,
        Bold,
        Italic,
        Underline,
        StrikeThrough,
        Subscript,
        Superscript,
        JustifyLeft,
        JustifyCenter,
        JustifyRight,
        /// <summary>
        /// Undefined is declared last, so it is not the default value; default(HtmlCommand) is Cut.
        /// </summary>
        Undefined
    }
    /// <summary>
    /// Interface IHtmlEditControl represents Html editor control.
    /// </summary>
    public interface IHtmlEditControl : IPrintable, IActionHandler
    {
        #region Properties

        /// <summary>
        /// Gets or sets Editable.
        /// </summary>
        bool IsEditable { get; set; }

        /// <summary>
        /// Whether the content of the editor is dirty(has been modified).
        /// </summary>
        bool IsDirty { get; set; }

        /// <summary>
        /// Whether DirtyChanged event for the editor control is enabled.
        /// </summary>
        bool DirtyChangedEventEnabled { get; set; }
        
        /// <summary>
        /// Whether the editor control is visible.
        /// </summary>
        bool Visible { set; }

        /// <summary>
        /// Html editor mode, Wysiwyg or Source.
        /// </summary>
        HtmlEditMode EditMode { get; set; }

        #endregion

        #region Events
        
        /// <summary>
        /// Changed Dirty property of the editor control.
        /// </summary>
        event DirtyChangedEventHandler DirtyChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Sets Html content of Html edit control.
        /// </summary>
        /// <param name="html">Html string.</param>
        void SetHtml(string html);
       
        /// <summary>
        /// Gets Html content of Html edit control.
        /// </summary>
        /// <returns>Html string.</returns>
        string GetHtml();

        /// <summary>
        /// Save Html content to file.
        /// </summary>
        /// <param name="filename">Reference to the file.</param>
        /// <returns>Whether successful.</returns>
        bool SaveHtml(string filename);
       
        /// <summary>
        /// Load Html content from file.
        /// </summary>
        /// <param name="filename">Reference to the file.</param>
        /// <returns>Whether successful.</returns>
        bool LoadHtml(string filename);

        /// <summary>
        /// Sets style sheet from file to Html edit control.
        /// </summary>
        /// <param name="filename">Reference to the file of style sheet.</param>
        void SetStyleSheet(string filename);

        
        #endregion
    }
}
