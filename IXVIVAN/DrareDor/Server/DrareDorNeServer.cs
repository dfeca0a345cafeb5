using System.Net;
using IXVIVAN.Common.Http;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.DrareDor.Server
{
    /// <summary>
    /// Form posts to the DrareDorNe board (the same board the issue report goes to). The session is
    /// kept in the cookie container, so login and upload must share it. The board answers a
    /// success with a page calling location.replace(' and a failure with alert('...').
    /// </summary>
    public static class DrareDorNeServer
    {
        private const string URL_LOGIN = "http://www.board-host.example/bbs/login_check.php";
        private const string URL_WRITE = "http://www.board-host.example/bbs/write_update.php";

        public static HttpResult Login(CookieContainer cc, string id, string pw)
        {
            HttpMultipartPoster poster = new HttpMultipartPoster(URL_LOGIN, ServerConstants.ENCODING, ServerConstants.USER_AGENT, cc);
            poster.AddValue("mb_id", id);
            poster.AddValue("mb_password", pw);
            return poster.Post();
        }

        public static HttpResult UploadMindMap(IProgressView pv, CookieContainer cc, DrareDorNeMindMapContent content)
        {
            HttpMultipartPoster poster = new HttpMultipartPoster(URL_WRITE, ServerConstants.ENCODING, ServerConstants.USER_AGENT, cc);
            poster.ProgressView = pv;

            poster.AddValue("w", "");
            poster.AddValue("bo_table", content.TableId);
            poster.AddValue("ca_name", content.CategoryId);
            poster.AddValue("wr_subject", content.Title);
            poster.AddValue("html", "html1");
            poster.AddValue("wr_content", content.Content);
            poster.AddValue("wr_tag", content.Tags);
            poster.AddValue("wr_trackback", content.TrackbackUrl);
            poster.AddValue("mail", content.NotifyMail ? "mail" : "");
            poster.AddValue("secret", content.IsPublic ? "" : "secret");

            // File1 is the snapshot, empty when the document has no mind map; File2 is the document.
            if (content.File1 != "")
                poster.AddFile("bf_file[]", content.File1);
            poster.AddFile("bf_file[]", content.File2);

            return poster.Post();
        }
    }
}
