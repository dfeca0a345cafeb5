using System;
using System.Globalization;
using System.Xml;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// One topic of an MW 1.0 file: position, size, side, expanded state, URL and text. Images,
    /// notes and icons came with MW 1.1.
    /// </summary>
    public class MWFile10TreeElement : TreeElement
    {
        XmlNode mNode;

        bool mIsExpanded;
        public bool IsExpanded
        {
            get { return mIsExpanded; }
        }

        bool mIsLeft;
        public bool IsLeft
        {
            get { return mIsLeft; }
        }

        string mUrl;
        public string Url
        {
            get { return mUrl; }
        }

        float mX;
        public float X
        {
            get { return mX; }
        }

        float mY;
        public float Y
        {
            get { return mY; }
        }

        float mWidth;
        public float Width
        {
            get { return mWidth; }
        }

        float mHeight;
        public float Height
        {
            get { return mHeight; }
        }

        string mText;
        public string Text
        {
            get { return mText; }
        }

        public MWFile10TreeElement(XmlNode node)
        {
            mNode = node;

            // A missing coordinate or size reads as 0, so a topic can come back with zero width or
            // height.
            mX = GetSingle(node, "X");
            mY = GetSingle(node, "Y");
            mWidth = GetSingle(node, "Width");
            mHeight = GetSingle(node, "Height");

            if (node.Attributes.GetNamedItem("Url") != null)
            {
                mUrl = node.Attributes.GetNamedItem("Url").Value;
            }

            // Convert.ToBoolean takes "True" or "False" in any case and throws FormatException on
            // other text; a missing attribute leaves false.
            if (node.Attributes.GetNamedItem("IsLeft") != null)
            {
                mIsLeft = Convert.ToBoolean(node.Attributes.GetNamedItem("IsLeft").Value);
            }

            if (node.Attributes.GetNamedItem("IsExpanded") != null)
            {
                mIsExpanded = Convert.ToBoolean(node.Attributes.GetNamedItem("IsExpanded").Value);
            }

            // With several Text children the last one wins; with none, Text stays null.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "Text")
                {
                    mText = childNode.InnerText;
                }
            }
        }

        private static float GetSingle(XmlNode node, string name)
        {
            XmlNode attr = node.Attributes.GetNamedItem(name);
            if (attr == null)
            {
                return 0.0f;
            }

            // Invariant culture, so "12.5" parses the same on every locale; non-numeric text
            // throws FormatException.
            return Convert.ToSingle(attr.Value, CultureInfo.InvariantCulture);
        }

        #region TreeElement Overrides

        public override void AcceptEnter(ITreeWalker treeWalker)
        {
            treeWalker.Enter(this);
        }

        public override void AcceptVisit(ITreeWalker treeWalker)
        {
            treeWalker.Visit(this);

            // Child topics are "Node" elements with a capital N, unlike FreeMind's "node".
            foreach (XmlNode childNode in mNode.ChildNodes)
            {
                if (childNode.Name == "Node")
                {
                    MWFile10TreeElement e = new MWFile10TreeElement(childNode);

                    e.AcceptEnter(treeWalker);
                    e.AcceptVisit(treeWalker);
                    e.AcceptLeave(treeWalker);
                }
            }
        }

        public override void AcceptLeave(ITreeWalker treeWalker)
        {
            treeWalker.Leave(this);
        }

        #endregion
    }
}
