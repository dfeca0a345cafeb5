// Stands in for the DrareDor wiki server, a remote SOAP service that does not exist here. A small
// in-memory wiki (Wiki.cs) on HttpListener that answers only the calls the client makes:
//   POST /rpc/soap-axis/mandkiservice-v1   SOAP 1.1 RPC/encoded (Soap.cs)
//   POST /rpc/attachments/upload.action     multipart upload (token, file_N, comment_N)
//   GET  /rpc/attachments/download.action   pageId, filename, token
//   GET  /images/search?q=&start=           picture search page for GoogleImageSearchService
//   GET  /images/file/<pageId>/<name>       the pictures that page lists
// Start: mono DraredorServer.exe <port>  (listens on http://127.0.0.1:<port>/; user demo, password demo)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace DraredorServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = (args.Length > 0) ? int.Parse(args[0]) : 8765;
            Wiki wiki = new Wiki("http://127.0.0.1:" + port);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(wiki.BaseUrl + "/");
            listener.Start();
            Console.WriteLine("DraredorServer listening on {0}/ (user demo, password demo)", wiki.BaseUrl);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Handle(wiki, context); });
            }
        }

        private static void Handle(Wiki wiki, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            // The client appends "/rpc/..." to the configured Url, so a Url ending in "/" gives "//".
            string path = Regex.Replace(request.Url.AbsolutePath, "/+", "/");
            try
            {
                if (path == "/rpc/soap-axis/mandkiservice-v1" && request.HttpMethod == "POST")
                    Soap.Handle(wiki, context);
                else if (path == "/rpc/attachments/upload.action" && request.HttpMethod == "POST")
                    Upload(wiki, context);
                else if (path == "/rpc/attachments/download.action")
                    Download(wiki, context);
                else if (path == "/images/search")
                    ImageSearch(wiki, context);
                else if (path.StartsWith("/images/file/"))
                    ImageFile(wiki, context, path.Substring("/images/file/".Length));
                else
                    Send(context, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Not found: " + path));
            }
            catch (WikiException ex)
            {
                Send(context, 403, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(ex.Message));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    Send(context, 500, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(ex.Message));
                }
                catch (Exception)
                {
                }
            }
        }

        public static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
        }

        private static long PageId(HttpListenerRequest request)
        {
            long id;
            if (!long.TryParse(request.QueryString["pageId"], out id))
                throw new WikiException("pageId is missing.");
            return id;
        }

        /// <summary>
        /// The client sends local paths, perhaps with Windows separators; only the name is kept.
        /// </summary>
        private static string BaseName(string fileName)
        {
            return fileName.Substring(fileName.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
        }

        #region attachments

        private static void Upload(Wiki wiki, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            Match m = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (!m.Success)
                throw new WikiException("A multipart/form-data body is expected.");
            MemoryStream ms = new MemoryStream();
            request.InputStream.CopyTo(ms);
            List<MultipartSection> sections = MultipartSection.Parse(ms.ToArray(), m.Groups[1].Value);

            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (MultipartSection s in sections)
                if (s.FileName == null)
                    values[s.Name] = Encoding.UTF8.GetString(s.Data);

            string token = request.QueryString["token"];
            if (token == null && values.ContainsKey("token"))
                token = values["token"];
            string user = wiki.CheckToken(token);
            long pageId = PageId(request);

            int count = 0;
            foreach (MultipartSection s in sections)
            {
                if (s.FileName == null || !s.Name.StartsWith("file_"))
                    continue;
                string comment;
                values.TryGetValue("comment_" + s.Name.Substring("file_".Length), out comment);
                wiki.AddAttachment(user, pageId, BaseName(s.FileName), comment, s.Data);
                count++;
            }
            Send(context, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(count + " file(s) attached to page " + pageId));
        }

        private static void Download(Wiki wiki, HttpListenerContext context)
        {
            string user = wiki.CheckToken(context.Request.QueryString["token"]);
            string fileName = context.Request.QueryString["filename"] ?? "";
            Attachment a = wiki.GetAttachment(user, PageId(context.Request), BaseName(fileName));
            Send(context, 200, "application/octet-stream", a.Data);
        }

        #endregion

        #region picture search

        /// <summary>
        /// One img element per picture, 20 at most from start: &lt;img src="URL" alt="TITLE"&gt;.
        /// </summary>
        private static void ImageSearch(Wiki wiki, HttpListenerContext context)
        {
            int start;
            int.TryParse(context.Request.QueryString["start"], out start);
            List<Attachment> pictures = wiki.FindPictures(context.Request.QueryString["q"]);

            StringBuilder html = new StringBuilder("<html><body>\n");
            for (int i = Math.Max(start, 0); i < pictures.Count && i < start + 20; i++)
            {
                Attachment a = pictures[i];
                html.AppendFormat("<img src=\"{0}/images/file/{1}/{2}\" alt=\"{3}\">\n",
                    wiki.BaseUrl, a.PageId, Uri.EscapeDataString(a.FileName), WebUtility.HtmlEncode(a.FileName));
            }
            html.Append("</body></html>\n");
            Send(context, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html.ToString()));
        }

        private static void ImageFile(Wiki wiki, HttpListenerContext context, string rest)
        {
            int slash = rest.IndexOf('/');
            long pageId;
            if (slash < 0 || !long.TryParse(rest.Substring(0, slash), out pageId))
                throw new WikiException("Unknown picture.");
            Attachment a = wiki.GetAttachment(null, pageId, Uri.UnescapeDataString(rest.Substring(slash + 1)));
            string ext = Path.GetExtension(a.FileName).ToLowerInvariant().TrimStart('.');
            Send(context, 200, "image/" + (ext == "jpg" ? "jpeg" : ext), a.Data);
        }

        #endregion
    }

    /// <summary>
    /// One part of a multipart/form-data body.
    /// </summary>
    public class MultipartSection
    {
        public string Name;
        public string FileName;
        public byte[] Data;

        public static List<MultipartSection> Parse(byte[] body, string boundary)
        {
            List<MultipartSection> sections = new List<MultipartSection>();
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
            int pos = IndexOf(body, delimiter, 0);
            while (pos >= 0)
            {
                int start = pos + delimiter.Length;
                if (start + 1 >= body.Length || (body[start] == '-' && body[start + 1] == '-'))
                    break;
                start += 2;
                int headersEnd = IndexOf(body, headerEnd, start);
                int next = IndexOf(body, delimiter, headersEnd);
                if (headersEnd < 0 || next < 0)
                    break;
                string headers = Encoding.UTF8.GetString(body, start, headersEnd - start);

                MultipartSection s = new MultipartSection();
                Match name = Regex.Match(headers, "[^e]name=\"([^\"]*)\"");
                Match fileName = Regex.Match(headers, "filename=\"([^\"]*)\"");
                s.Name = name.Success ? name.Groups[1].Value : "";
                s.FileName = fileName.Success ? fileName.Groups[1].Value : null;
                int dataStart = headersEnd + headerEnd.Length;
                s.Data = new byte[Math.Max(next - 2 - dataStart, 0)];
                Array.Copy(body, dataStart, s.Data, 0, s.Data.Length);
                sections.Add(s);
                pos = next;
            }
            return sections;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            if (from < 0)
                return -1;
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
