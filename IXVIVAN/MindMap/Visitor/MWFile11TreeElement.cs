/*
 * Parses one topic element of a map file into plain properties, then lets an ITreeWalker walk that
 * topic and everything nested under it. The constructor reads the attributes and the Text, Note,
 * Icon and Image children right away, so bad values throw while the element is being built. The
 * XML node is kept so that AcceptVisit can build child topics from the nested Node elements. A
 * walker gets Visit for a topic before any of its children, and the children's Enter, Visit and
 * Leave calls run inside that Visit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IXVIVAN.Common.Visitor;
using System.Xml;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// One topic read from a map file, with its attributes taken from the XML element.
    /// </summary>
    public class MWFile11TreeElement : TreeElement
    {
        /// <summary>
        /// Kept after construction because the parsed properties hold no children; AcceptVisit
        /// reads the nested Node elements from here.
        /// </summary>
        XmlNode mNode;

        /// <summary>
        /// Starts as an empty list, so a topic with no Icon element gives an empty list rather than
        /// null.
        /// </summary>
        List<string> mIcons = new List<string>();
        public List<string> Icons
        {
            get { return mIcons; }
            set { mIcons = value; }
        }

        bool mIsExpanded;
        public bool IsExpanded
        {
            get { return mIsExpanded; }
            set { mIsExpanded = value; }
        }

        bool mIsLeft;
        public bool IsLeft
        {
            get { return mIsLeft; }
            set { mIsLeft = value; }
        }

        string mUrl;
        public string Url
        {
            get { return mUrl; }
            set { mUrl = value; }
        }

        float mX;
        public float X
        {
            get { return mX; }
            set { mX = value; }
        }

        float mY;
        public float Y
        {
            get { return mY; }
            set { mY = value; }
        }

        float mWidth;
        public float Width
        {
            get { return mWidth; }
            set { mWidth = value; }
        }

        float mHeight;
        public float Height
        {
            get { return mHeight; }
            set { mHeight = value; }
        }

        /// <summary>
        /// Comes from the element's own tag name, not from an attribute, so an element built in
        /// AcceptVisit always has the name "Node".
        /// </summary>
        string mName;
        public  string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// Null unless a Text child exists; InnerText joins the text of all its descendants.
        /// </summary>
        string mText;
        public string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        /// <summary>
        /// Image properties stay at the enum's zero value or null when there is no Image child or
        /// it lacks the attribute.
        /// </summary>
        NodeImageType mImageType;
        public NodeImageType ImageType
        {
            get { return mImageType; }
            set { mImageType = value; }
        }

        string mImageSource;
        public string ImageSource
        {
            get { return mImageSource; }
            set { mImageSource = value; }
        }

        string mImageFileName;
        public string ImageFileName
        {
            get { return mImageFileName; }
            set { mImageFileName = value; }
        }

        NodeImageSize mImageSize;
        public NodeImageSize ImageSize
        {
            get { return mImageSize; }
            set { mImageSize = value; }
        }

        NodeImageLayout mImageLayout;
        public NodeImageLayout ImageLayout
        {
            get { return mImageLayout; }
            set { mImageLayout = value; }
        }

        string mNote;
        public string Note
        {
            get { return mNote; }
            set { mNote = value; }
        }

        /// <summary>
        /// Any format or parse error here leaves the element unbuilt; for a child built during
        /// AcceptVisit, the walker has already had Enter and Visit for its ancestors when the
        /// exception escapes.
        /// </summary>
        public MWFile11TreeElement(XmlNode node)
        {
            mNode = node;
            // Every attribute below is optional; a missing one leaves 0, false or null.
            mName = mNode.Name;

            if (node.Attributes.GetNamedItem("X") != null)
            {
                // Read with the invariant culture, so "1.5" is read the same where a comma is the
                // decimal separator.
                mX = Convert.ToSingle(node.Attributes.GetNamedItem("X").Value, CultureInfo.InvariantCulture);
            }

            if (node.Attributes.GetNamedItem("Y") != null)
            {
                mY = Convert.ToSingle(node.Attributes.GetNamedItem("Y").Value, CultureInfo.InvariantCulture);
            }

            // Convert.ToSingle throws a FormatException on an empty or non-numeric value, for
            // example Width="".
            if (node.Attributes.GetNamedItem("Width") != null)
            {
                mWidth = Convert.ToSingle(node.Attributes.GetNamedItem("Width").Value, CultureInfo.InvariantCulture);
            }

            if (node.Attributes.GetNamedItem("Height") != null)
            {
                mHeight = Convert.ToSingle(node.Attributes.GetNamedItem("Height").Value, CultureInfo.InvariantCulture);
            }

            if (node.Attributes.GetNamedItem("Url") != null)
            {
                mUrl = node.Attributes.GetNamedItem("Url").Value;
            }

            if (node.Attributes.GetNamedItem("IsLeft") != null)
            {
                // Convert.ToBoolean accepts "True" or "False" in any case and throws on any other
                // text.
                mIsLeft = Convert.ToBoolean(node.Attributes.GetNamedItem("IsLeft").Value);
            }

            if (node.Attributes.GetNamedItem("IsExpanded") != null)
            {
                mIsExpanded = Convert.ToBoolean(node.Attributes.GetNamedItem("IsExpanded").Value);
            }

            // Child elements are scanned in order; a repeated Text, Note or Image element
            // overwrites earlier values, while every Icon is added.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // The checks are separate ifs, not else-ifs, but the names differ, so each child
                // matches at most one branch; other elements, including Node, are ignored here.
                if (childNode.Name == "Icon")
                {
                    // An Icon element must have a Key attribute.
                    mIcons.Add(childNode.Attributes.GetNamedItem("Key").Value);
                }

                if (childNode.Name == "Text")
                {
                    mText = childNode.InnerText;
                }

                if (childNode.Name == "Image")
                {
                    // The enum names are parsed case-sensitively, so "small" does not match a
                    // member spelled "Small".
                    if (childNode.Attributes.GetNamedItem("Type") != null)
                    {
                        // Enum.Parse throws when the text names no member of the enum.
                        mImageType = (NodeImageType)Enum.Parse(
                            typeof(NodeImageType), childNode.Attributes.GetNamedItem("Type").Value);
                    }

                    if (childNode.Attributes.GetNamedItem("FileName") != null)
                    {
                        mImageFileName = childNode.Attributes.GetNamedItem("FileName").Value;
                    }

                    if (childNode.Attributes.GetNamedItem("Size") != null)
                    {
                        mImageSize= (NodeImageSize)Enum.Parse(
                            typeof(NodeImageSize), childNode.Attributes.GetNamedItem("Size").Value);
                    }

                    if (childNode.Attributes.GetNamedItem("Layout") != null)
                    {
                        mImageLayout= (NodeImageLayout)Enum.Parse(
                            typeof(NodeImageLayout), childNode.Attributes.GetNamedItem("Layout").Value);
                    }

                    // An empty Image body leaves ImageSource as it was.
                    if (!string.IsNullOrEmpty(childNode.InnerText))
                    {
                        mImageSource = childNode.InnerText;
                    }

                }                

                if (childNode.Name == "Note")
                {
                    mNote = childNode.InnerText;
                }
            }
        }

        #region TreeElement Overrides

        /// <summary>
        /// Only notifies the walker; no children are touched until AcceptVisit.
        /// </summary>
        public override void AcceptEnter(ITreeWalker treeWalker)
        {
            treeWalker.Enter(this);
        }

        public override void AcceptVisit(ITreeWalker treeWalker)
        {
            // Calling Visit before the loop gives a pre-order walk: for a topic A with children B
            // and C, the walker sees Enter A, Visit A, Enter B, Visit B, Leave B, Enter C, Visit
            // C, Leave C, then Leave A.
            treeWalker.Visit(this);

            // Child topics are parsed only during the walk, and a new element is created on every
            // pass.
            foreach (XmlNode childNode in mNode.ChildNodes)
            {
                // Text, Note, Icon and Image children were already consumed by the constructor;
                // only Node children become topics.
                if (childNode.Name == "Node")
                {
                    // Building the child here means a malformed child throws only after its
                    // earlier siblings have already been fully walked.
                    MWFile11TreeElement e = new MWFile11TreeElement(childNode);

                    e.AcceptEnter(treeWalker);
                    e.AcceptVisit(treeWalker);
                    e.AcceptLeave(treeWalker);
                }
            }
        }

        /// <summary>
        /// Called by whoever walked this element, after AcceptVisit has returned, so all of this
        /// topic's descendants have already had their Leave.
        /// </summary>
        public override void AcceptLeave(ITreeWalker treeWalker)
        {
            treeWalker.Leave(this);
        }

        #endregion
    }
}
