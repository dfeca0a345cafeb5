/*
 * Carries the content type of a new document; callers can give it at construction or set it later
 * through Type.
 */
namespace IXVIVAN.MindWiki.Action
{
    using System;

    using IXVIVAN.Common.Document;
    using IXVIVAN.Common.Action;

    public class NewDocumentAction : IClientAction
    {
        private ContentType m_type;

        public ContentType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Leaves m_type at its field default until Type is assigned.
        /// </summary>
        public NewDocumentAction()
        {
        }

        public NewDocumentAction(ContentType type)
        {
            m_type = type;
        }
    }
}
