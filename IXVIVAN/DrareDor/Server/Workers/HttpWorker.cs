/*
 * Two HTTP workers for the server. The login worker requests a CAS login URL, then the server's
 * check page, with one CookieContainer shared by both requests. It stores that container in
 * WorkerParams under KeyCookieContainer. The download worker reads a token from WorkerParams,
 * appends it to the attachment URL and saves the file into a download folder.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using IXVIVAN.MindWiki.Server.Workers;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Http;
using IXVIVAN.MindWiki;
using IXVIVAN.Common.Worker;

namespace IXVIVAN.DrareDor.Server.Workers
{
	public class HttpDownloadAttachmentWorker : BaseHttpAttachmentWorker
	{
		private string m_downFolder;

		public HttpDownloadAttachmentWorker(IResourceProvider rp, AttachmentInfo attachment, string downFolder)
			: base(rp, attachment)
		{
			m_downFolder = downFolder;
		}

		public override void DoWork()
		{
			ProgressView.SetMessage(string.Format(ResourceProvider.GetString("FORMAT_DOWNLOADING_FILE"), Path.GetFileName(Attachment.Filename)));
			string token = WorkerParams.GetParam(ServerConstants.KEY_TOKEN) as string;
			// The result is assigned back to Attachment.Url, so the attachment keeps the
			// token-bearing URL after this call.
			Attachment.Url = string.Format("{0}&token={1}", Attachment.Url, token);

			// The target path is the download folder and the attachment's file name joined with a
			// backslash.
			HttpFileGetter getter = new HttpFileGetter(Attachment.Url, m_downFolder + @"\" + Attachment.Filename);
			getter.ProgressView = ProgressView;
			getter.Get();
		}

		public override string Title
		{
			get { return ResourceProvider.GetString("MSG_DOWNLOADING_FILE"); }
		}
	}

	public class HttpLoginWorker : BaseHttpClientWorker
	{
		public HttpLoginWorker(IXVIVAN.Common.Resource.IResourceProvider rp, ConnectionInfo connection)
			: base(rp)
		{
			m_connection = connection;
			string warn = "false";
			string _lt = "_c2C8AB593-1C62-41E4-4272-CEB62B9B2CFF_kDA5BE3C0-5DEC-6604-344F-AB3CE0E9F969";

			// The user id and password are escaped with EscapeDataString so reserved characters
			// survive in the query string. The host is fixed here rather than taken from the
			// connection.
			m_casLoginUrl = string.Format(
                @"{0}/cas/login?username={1}&password={2}&warn={3}&lt={4}"
				, "http://www.draredor.example/"
				, Uri.EscapeDataString(m_connection.User.Id)
				, Uri.EscapeDataString(m_connection.User.Password)
				, warn
				, _lt);

			m_loginUrl = string.Format("{0}/pages/check.action", m_connection.Server.Url);
		}

		private ConnectionInfo m_connection;
		private string m_casLoginUrl;
		private string m_loginUrl;

		public override void DoWork()
		{
			CookieContainer cc = new CookieContainer();

			HttpWebRequest req1 = (HttpWebRequest)WebRequest.Create(m_casLoginUrl);
			req1.UserAgent = ServerConstants.USER_AGENT;
			// Redirects are not followed. The body of this response is never read; it matters only
			// for the cookies it leaves in cc.
			req1.AllowAutoRedirect = false;
			req1.CookieContainer = cc;
			using (HttpWebResponse res1 = (HttpWebResponse)req1.GetResponse())
			{

	    	}


			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(m_loginUrl);
			req.UserAgent = ServerConstants.USER_AGENT;
			req.AllowAutoRedirect = false;
			req.CookieContainer = cc;
			using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
			{
				using (StreamReader sr = new StreamReader(response.GetResponseStream()))
				{
					string line = sr.ReadToEnd();

					foreach (string key in response.Headers)
					{
						if (key == "Set-Cookie")
						{
							// Each Set-Cookie value is added to cc again under the check-page URI.
							cc.SetCookies(new Uri(m_loginUrl), response.Headers[key]);
						}
					}
				}
				
			}

			// The filled container is left in WorkerParams for whatever reads KeyCookieContainer.
			WorkerParams.SetParam(ServerConstants.KeyCookieContainer, cc);
		}

		public override bool ShowProgress
		{
			get { return false; }
		}

		public override string Title
		{
            get { return ResourceProvider.GetString("MSG_CONNECTING"); }
		}
	}
}
