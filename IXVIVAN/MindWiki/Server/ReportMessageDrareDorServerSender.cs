/*
 * Sends a problem report to a web board as two posts over one cookie session. It logs in with the
 * last login user's id and password, or with the fixed report account when there is none. It then
 * posts the report with system information to REPORT_TABLE_FOR_DEV and, after a pause, the same
 * title without system information to REPORT_TABLE. A redirect script in the response means the
 * post was saved. Otherwise the alert text, or a fixed message, is thrown, and Send turns that
 * into a failure dialog and false.
 */
using System;
using System.Text;
using IXVIVAN.Common.Report;
using System.Net;
using IXVIVAN.Common.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.DrareDor.Server;

namespace IXVIVAN.MindWiki.Server
{
    public class ReportMessageDrareDorServerSender : BaseReportMessageSender
    {
        /// <summary>
        /// The body is preformatted HTML in which horizontal rules separate system information, the
        /// user's text and the message content; without system information the first two rules
        /// stand next to each other. Lines end with a bare "\r".
        /// </summary>
        private string MakePageContent(ReportMessage message, bool sendSystemInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<pre>\r");
            sb.Append("<hr>\r");
            if (sendSystemInfo) {
                sb.Append(GetSystemInformation(message) + "\r");
            }
            sb.Append("<hr>\r");
            sb.Append(message.UserContent+"\r");
            sb.Append("<hr>\r");
            sb.Append(message.Content + "\r");
            sb.Append("<hr>\r");
            sb.Append("</pre>\r");

            return sb.ToString();
        }


        private void SendInternal(string title, ReportMessage message, string table, bool sendSystemInfo, CookieContainer cc)
        {
            string content = MakePageContent(message, sendSystemInfo);
            // The shared CookieContainer carries the session set up by Login into this request.
            HttpMultipartPoster poster = new HttpMultipartPoster("http://www.board-host.example/bbs/write_update.php",
                                                                ServerConstants.ENCODING,
                                                                ServerConstants.USER_AGENT,cc);

            // The board's form fields are sent in full, mostly empty: bo_table picks the table,
            // wr_subject and wr_content carry the title and body, and html is set to "html1".
            poster.AddValue("null", "");
            poster.AddValue("w", "");
            poster.AddValue("bo_table", table);
            poster.AddValue("wr_id", "");
            poster.AddValue("sca", "");
            poster.AddValue("sfl", "");
            poster.AddValue("stx", "");
            poster.AddValue("spt", "");
            poster.AddValue("sst", "");
            poster.AddValue("sod", "");
            poster.AddValue("page", "");
            poster.AddValue("wr_subject", title);
            poster.AddValue("html", "html1");
            poster.AddValue("wr_content", content);
            poster.AddValue("wr_link1", "");
            poster.AddValue("wr_link2", "");

            HttpResult result = poster.Post();
            // A response containing a location.replace(' call is taken as a saved post.
            if (result.Content.IndexOf("location.replace('") > -1)
            {
                return;
            } 
            else 
            {
                // The pattern captures the text inside alert('...'). For a response containing
                // alert('Login required'), the exception message becomes "Login required".
                Regex regex = new Regex("alert\\('([^']*)'\\)");
                Match m = regex.Match(result.Content);
                if (m.Success && m.Groups.Count == 2)
                {
                    throw new Exception(m.Groups[1].Value);
                }
                else
                {
                    throw new Exception("Not saved");
                }
            }
        }
        /// <summary>
        /// Fallback account used when no logged-in user is available.
        /// </summary>
        private const string REPORT_ID = "reportuser";
        private const string REPORT_PASSWD = "<REPORT_PASSWORD>";
        private const string REPORT_TABLE = "bug";
        private const string REPORT_TABLE_FOR_DEV = "bugtrack";

        public override SenderType SenderType
        {
            get
            {
                return SenderType.OFFICIAL;
            }
        }

        public override bool Send(ReportMessage message)
        {
            string id;
            string pw;

            CookieContainer cc = new CookieContainer();

            UserInfo user = null;
            // If there is no last login connection, or it has no user, the fallback id and
            // password are used.
            if (Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection != null)
            {
                user = Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection.User;
            }
            if (user == null)
            {
                id = REPORT_ID;
                pw = REPORT_PASSWD;
            }
            else
            {
                id = user.Id;
                pw = user.Password;
            }

            // The seed is the current millisecond, so only 1000 distinct seeds (0 to 999) are
            // possible.
            Random rnd = new Random(DateTime.Now.Millisecond);

            // The title is a 13-character yyMMdd-HHmmss timestamp, a four-digit number from
            // rnd.Next(9999) (0 to 9998, so 42 becomes "0042"), the issue label, and the id in
            // parentheses.
            string title = String.Format("{0}-{1} {2} ({3})",
                                         DateTime.Now.ToString("yyMMdd-HHmmss"),
                                         rnd.Next(9999).ToString("0000"),
                                         ResourceProvider.GetString("LABEL_ISSUE_FROM_CLIENT"),
                                         id);

            // Any exception from the login or either post leads to the failure dialog and false.
            // If the first post succeeded before the second failed, the first post remains on the
            // board.
            try
            {

                DrareDorNeServer.Login(cc, id, pw);
                SendInternal(title, message, REPORT_TABLE_FOR_DEV, true, cc);
                // Blocks the calling thread for seven seconds between the two posts.
                System.Threading.Thread.Sleep(7000);
                SendInternal(title, message, REPORT_TABLE, false, cc);
                MessageBox.Show(ResourceProvider.GetString("MSG_REPORT_MESSAGE_SENT"));
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceProvider.GetString("MSG_CANNOT_SEND_REPORT_MESSAGE"));
            }
            return false;

        }

    }
}
