/*
 * Shared base for add-node action objects: it holds the text and optional picture for a new node,
 * given through a constructor or the settable properties.
 */
using System;
using IXVIVAN.Common.Action;
using IXVIVAN.Images;

namespace IXVIVAN.MindMap.Action
{
    public abstract class BaseAddNodeMindMapAction :IMindMapAction
    {
        protected string m_text;
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        protected PictureInfo m_pi;
        public PictureInfo PictureInfo
        {
            get { return m_pi; }
            set { m_pi = value; }
        }

        /// <summary>
        /// Leaves both Text and PictureInfo null until the properties are assigned.
        /// </summary>
        protected BaseAddNodeMindMapAction()
        {
        }

        protected BaseAddNodeMindMapAction(string text)
        {
            m_text = text;
        }

        protected BaseAddNodeMindMapAction(string text, PictureInfo pi)
        {
            m_text = text;
            m_pi = pi;
        }
    }
}
