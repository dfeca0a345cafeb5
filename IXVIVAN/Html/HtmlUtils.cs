/*
 * Gives HTML string helpers built on HtmlAgilityPack: extracting the body's inner markup, counting
 * or stripping link elements in the head, and placing HTML on the Windows clipboard in its HTML
 * format. Each method parses its own input afresh, and they share no state.
 */
using System;
using System.Text;
using System.IO;
using HtmlAgilityPack;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace IXVIVAN.Html
{
    /// <summary>
    /// Utils for html strings.
    /// </summary>
    public static class HtmlUtils
    {
        /// <summary>
        /// Gets the inner html in the body element..
        /// </summary>
        public static string GetBodyHtml(string htmlStr)
        {
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(htmlStr);
            
            // The "//body" query takes the first body element anywhere in the parsed tree; a
            // string without one yields an empty string, not null.
            HtmlNode body = htmlDoc.DocumentNode.SelectSingleNode("//body");
            if (body == null)
            {
                return "";
            }

            return body.InnerHtml;
        }
        #region Count link tags in html

        /// <summary>
        /// Count the "link" tags in head of the html string.
        /// </summary>
        public static int CountLinkTagsInHead(string htmlStr)
        {
            if (htmlStr == null)
                return 0;

            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(htmlStr);

            HtmlNode head = htmlDoc.DocumentNode.SelectSingleNode("/html/head");
            
            // The absolute path matches only link elements that are direct children of head under
            // the root html element, so links elsewhere are not counted.
            HtmlNodeCollection linkNodes = htmlDoc.DocumentNode.SelectNodes("/html/head/link");
            // SelectNodes gives null rather than an empty collection when nothing matches, so this
            // covers input with no head or no links.
            if (linkNodes == null)
                return 0;

            return linkNodes.Count;
        }


        #endregion

        #region Remove link tags in html

        /// <summary>
        /// Remove the "link" tags in head of the html string from $startIndex to the end.
        /// </summary>
        public static string RemoveLinkTagsInHead(string htmlStr, int startIndex)
        {
            if (htmlStr == null)
                return null;

            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(htmlStr);

            HtmlNode head = htmlDoc.DocumentNode.SelectSingleNode("/html/head");
            
            HtmlNodeCollection linkNodes = htmlDoc.DocumentNode.SelectNodes("/html/head/link");
            if (linkNodes != null)
            {
                int index = 0;
                foreach (HtmlNode node in linkNodes)
                {
                    // Links are numbered in document order from zero; with three links and
                    // startIndex 1 the first is kept and the other two are removed, while
                    // startIndex 0 or less removes all.
                    if (index >= startIndex)
                    {
                        head.RemoveChild(node);
                    }
                    index ++;
                }
            }

            // The whole document's markup is returned, not just the head.
            return htmlDoc.DocumentNode.InnerHtml;
        }

        /// <summary>
        /// Remove the "link" tags in head of the html string.
        /// </summary>
        public static string RemoveLinkTagsInHead(string htmlStr)
        {
            return RemoveLinkTagsInHead(htmlStr, 0);
        }


        #endregion

        #region Copy html to clipboard

        /// <summary>
        /// Copys the html string to clipboard.
        /// </summary>
        public static void CopyHtmlToClipboard(string html)
        {
            Encoding encoding = Encoding.UTF8;
            const string HEADER_FORMAT = "Version:0.9\r\nStartHTML:{0:000000}\r\nEndHTML:{1:000000}\r\nStartFragment:{2:000000}\r\nEndFragment:{3:000000}\r\n";
            const string START_FRAGMENT = "<!--StartFragment-->";
            const string END_FRAGMENT = "<!--EndFragment-->";

            // Offsets are zero-padded to six digits, so the header's byte length is the same with
            // zeros as with real values.
            string zeroHeader = String.Format(HEADER_FORMAT, 0, 0, 0, 0);
            int headerLength = encoding.GetByteCount(zeroHeader);
            int startFragmentLength = encoding.GetByteCount(START_FRAGMENT);
            int htmlLength = encoding.GetByteCount(html);
            int endFragmentLength = encoding.GetByteCount(END_FRAGMENT);

            // With an 89-byte header and html "<b>x</b>" (8 bytes), StartHTML is 89, StartFragment
            // 109, EndFragment 117 and EndHTML 135, all UTF-8 byte offsets.
            string header = String.Format(HEADER_FORMAT,
                headerLength,
                headerLength + startFragmentLength + htmlLength + endFragmentLength,
                headerLength + startFragmentLength,
                headerLength + startFragmentLength + htmlLength);

            String totalHtml = header + START_FRAGMENT + html + END_FRAGMENT;
            DataObject data = new DataObject();
            data.SetData(DataFormats.Html, new MemoryStream(encoding.GetBytes(totalHtml)));
            // Passing true asks for the data to stay on the clipboard after the application exits.
            Clipboard.SetDataObject(data, true);
        }
        #endregion
    }
}
