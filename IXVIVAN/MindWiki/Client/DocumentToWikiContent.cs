/*
 * Converts between an editor's document and wiki markup that points to a .mwx file. Convert writes
 * a document div marked with version 1.0 and the file name; inside it is one content div per view,
 * holding the HTML that the view's content editor produces. GetMWXFile and GetMWXFileInfo read
 * such markup back. They recognise the 1.0 div and also older markers kept in the ext attribute of
 * an hr element. Both return null when nothing usable is found.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

using IXVIVAN.Logging;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Client
{
    public static class DocumentToWikiContent
    {
        #region Private Const

        /// <summary>
        /// This is the version Convert writes, and the only version the readers accept from a
        /// document div.
        /// </summary>
        private const string CURRENT_VERSION    = "1.0";

        private const string ATTR_VERSION       = "mwversion";
        private const string ATTR_TYPE          = "mwtype";
        private const string ATTR_FILE          = "mwfile";
        private const string ATTR_ID            = "mwid";

        private const string VALUE_DOCUMENT     = "document";
        private const string VALUE_CONTENT      = "content";

        private const string TAG_DIV            = "div";

        #endregion Private Const

        #region Private Method

        /// <summary>
        /// Builds the outer div at the document root. It is tagged with the version, the "document"
        /// type and the .mwx file name.
        /// </summary>
        private static HtmlAgilityPack.HtmlNode AddDocument(HtmlAgilityPack.HtmlDocument html, string mwxFile)
        {
            HtmlAgilityPack.HtmlNode divDoc = html.CreateElement(TAG_DIV);
            divDoc.Attributes.Append(html.CreateAttribute(ATTR_VERSION, CURRENT_VERSION));
            divDoc.Attributes.Append(html.CreateAttribute(ATTR_TYPE, VALUE_DOCUMENT));
            divDoc.Attributes.Append(html.CreateAttribute(ATTR_FILE, mwxFile));
            html.DocumentNode.AppendChild(divDoc);
            return divDoc;
        }

        /// <summary>
        /// Adds one child div per content, tagged with the version, the "content" type and the
        /// content id. The content string goes in as a text node.
        /// </summary>
        private static void AddContent(HtmlAgilityPack.HtmlDocument html, HtmlAgilityPack.HtmlNode divDoc, string id, string content)
        {
            HtmlAgilityPack.HtmlNode divContent = html.CreateElement(TAG_DIV);
            divContent.Attributes.Append(html.CreateAttribute(ATTR_VERSION, CURRENT_VERSION));
            divContent.Attributes.Append(html.CreateAttribute(ATTR_TYPE, VALUE_CONTENT));
            divContent.Attributes.Append(html.CreateAttribute(ATTR_ID, id));
            HtmlAgilityPack.HtmlTextNode textNode = html.CreateTextNode(content);
            divContent.AppendChild(textNode);
            divDoc.AppendChild(divContent);
        }

        #endregion Private Method

        #region Public Method

        public static string Convert(IXVIVAN.MindWiki.Editor.IEditor editor, string mwxFile)
        {
            DocumentInfo doc = editor.Model.Document;

            HtmlAgilityPack.HtmlDocument html = new HtmlAgilityPack.HtmlDocument();

            // Only the file name is stored, so "C:\docs\a.mwx" becomes mwfile="a.mwx".
            HtmlAgilityPack.HtmlNode divDoc = AddDocument(html, Path.GetFileName(mwxFile));

            foreach (ViewInfo view in doc.Views)
            {
                IContentEditor contentEditor = editor.Model.GetContentEditor(view.ContentId);
                // Each view needs a content editor registered under its ContentId. The HTML
                // produced depends on the view type; the drawing controller, for example, returns
                // a wiki image span only for ViewType.Wiki and an empty string otherwise.
                AddContent(html, divDoc, view.ContentId, contentEditor.Controller.ConvertToHtml(view.Type));
            }

            // The root holds only the appended document div, so the result is that div's markup.
            return html.DocumentNode.InnerHtml;
        }

        public static string GetMWXFile(ILogger logger, string wikiContent)
        {
            HtmlAgilityPack.HtmlDocument html = new HtmlAgilityPack.HtmlDocument();
            html.LoadHtml(wikiContent);

            // mwxFile 문서 (hr) 체크
            // v0.9 +
            HtmlAgilityPack.HtmlNode hrNode = html.DocumentNode.SelectSingleNode("//hr[@ext]");
            if (hrNode != null)
            {
                string mindMapData = hrNode.Attributes["ext"].Value;
                // Matches the older ext format. For example,
                // "$ver=0.9|$type=mm|$file=a.mwx|$cmd=S" yields group 3 "a.mwx".
                Regex strRegEx = new Regex("\\$ver=([^\\|]*)\\|\\$type=([^\\|]*)\\|\\$file=([^\\|]*)\\|\\$cmd=[S|E]");
                Match strMatch = strRegEx.Match(mindMapData);
                if (strMatch.Success)
                {
                    string mwxVersion = strMatch.Groups[1].Value;
                    string mwxType = strMatch.Groups[2].Value;
                    string mwxFilepath = strMatch.Groups[3].Value;
                    // Version and type are captured but not used; only the path is returned.
                    return mwxFilepath;
                }
            }

            // v1.0 +
            HtmlAgilityPack.HtmlNode divDoc = html.DocumentNode.SelectSingleNode(string.Format("//{0}[@{1}='{2}']", TAG_DIV, ATTR_TYPE, VALUE_DOCUMENT));
            // The div form is checked only when the hr marker is absent or does not match. A
            // version other than 1.0 is logged and yields null.
            if (divDoc != null)
            {
                string version = divDoc.Attributes[ATTR_VERSION].Value;
                if (version == CURRENT_VERSION)
                {
                    return divDoc.Attributes[ATTR_FILE].Value;
                }
                else
                {
                    logger.Error("Unknown document type.");
                }
            }
            
            return null;
        }

        public static MWXFileInfo GetMWXFileInfo(ILogger logger, string wikiContent)
        {
            MWXFileInfo info = new MWXFileInfo();

            HtmlAgilityPack.HtmlDocument html = new HtmlAgilityPack.HtmlDocument();
            html.LoadHtml(wikiContent);

            // v1.0 +
            HtmlAgilityPack.HtmlNode divDoc = html.DocumentNode.SelectSingleNode(string.Format("//{0}[@{1}='{2}']", TAG_DIV, ATTR_TYPE, VALUE_DOCUMENT));
            // Unlike GetMWXFile, this method checks the document div first. It looks at the hr
            // marker only when no document div exists at all.
            if (divDoc != null)
            {
                string version = divDoc.Attributes[ATTR_VERSION].Value;
                // A div with an unknown version is logged and falls through to return null; the hr
                // formats are not tried.
                if (version == CURRENT_VERSION)
                {
                    info.Version = CURRENT_VERSION;
                    info.Filename = divDoc.Attributes[ATTR_FILE].Value;
                    return info;
                }
                else
                {
                    logger.Error("Unknown document type.");   
                }
            }
            else
            {
                // mwx v0.7
                HtmlAgilityPack.HtmlNode hrNode = html.DocumentNode.SelectSingleNode("//hr[@ext]");
                if (hrNode != null)
                {
                    string ext = hrNode.Attributes["ext"].Value;
                    // Two older ext formats are tried. For example, "$mindmap=x.mwx|$cmd=open"
                    // matches the first pattern and gives file "x.mwx" with version "0.7".
                    Regex strRegEx1 = new Regex("\\$mindmap=([^\\|]*)\\|\\$cmd=([^\"]*)");
                    Match strMatch1 = strRegEx1.Match(ext);
                    Regex strRegEx2 = new Regex("\\$ver=([^\\|]*)\\|\\$type=([^\\|]*)\\|\\$file=([^\\|]*)\\|\\$cmd=[S|E]");
                    Match strMatch2 = strRegEx2.Match(ext);
                    // Groups.Count includes the whole match, so the first pattern's two captures
                    // give 3 and the second pattern's three captures give 4. When both patterns
                    // match, the first one wins.
                    if (strMatch1.Success && 3 == strMatch1.Groups.Count)
                    {
                        string filename = strMatch1.Groups[1].Value;
                        info.Version = "0.7";
                        info.Filename = filename;
                        return info;
                    }
                    else if (strMatch2.Success && 4 == strMatch2.Groups.Count)
                    {
                        string version = strMatch2.Groups[1].Value;
                        string type = strMatch2.Groups[2].Value;
                        string filename = strMatch2.Groups[3].Value;
                        // For this format the version comes from the marker text, not from
                        // CURRENT_VERSION.
                        info.Version = version;
                        info.Filename = filename;
                        return info;
                    }
                }
            }
            return null;
        }

        #endregion Public Method
    }
}
