using System;

namespace IXVIVAN.Html.Action
{
    /// <summary>
    /// Class HtmlExecCommandAction implements document.execCommand in Html.
    /// </summary>
    public class HtmlExecCommandAction : IHtmlAction
    {
        /// <summary>
        /// Html command to be executed.
        /// </summary>
        HtmlCommand m_command;
        
        /// <summary>
        /// Value of the html command.
        /// </summary>
        object m_value;

        /// <summary>
        /// Gets or sets Html command to be executed.
        /// </summary>
        public HtmlCommand Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        /// <summary>
        /// Gets or sets Value of the Html command.
        /// </summary>
        public object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// Constructor of HtmlExecCommandAction.
        /// </summary>
        public HtmlExecCommandAction(HtmlCommand command, object value)
        {
            // The command and value are stored exactly as passed, with no check; Value may be null
            // and Command may be Undefined, so whatever performs the action must handle both.
            m_command = command;
            m_value = value;
        }
    }
}
