/*
 * Runs the HTTP login and mind-map upload against the site through DrareDorNeServer. Each worker
 * hands its CookieContainer to the server call, so a caller can pass one container to both. Both
 * workers judge the response text in the same way. A location.replace(' script counts as success.
 * Otherwise the text inside a JavaScript alert('…') becomes the exception message, or a fixed
 * message is used.
 */
using System;
using System.Text;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Http;
using System.Net;

namespace IXVIVAN.DrareDor.Server.Workers
{
	public abstract class BaseDrareDorWorker : BaseWorker
	{
		private IResourceProvider mRp;
		private CookieContainer mCc;

		public IResourceProvider ResourceProvider
		{
			get { return mRp; }
			set { mRp = value; }
		}

		public CookieContainer CookieContainer
		{
			get { return mCc; }
			set { mCc = value; }
		}

        protected BaseDrareDorWorker(IResourceProvider rp, CookieContainer cc)
        {
            mRp = rp;
            mCc = cc;
        }
	}

	public class DrareDorLoginWorker : BaseDrareDorWorker
	{
		public DrareDorLoginWorker(IResourceProvider rp, CookieContainer cc, IXVIVAN.MindWiki.ConnectionInfo connection)
            : base(rp, cc)
        {
            // Credentials are copied once here, so later changes to connection.User have no effect
            // on this worker.
            m_userId = connection.User.Id;
            m_password = connection.User.Password;
		}

		private string m_userId;
		private string m_password;

		public override void DoWork()
		{
			HttpResult result = DrareDorNeServer.Login(CookieContainer, m_userId, m_password);

			// Stored before the success check, so callers can still read the raw response when
			// DoWork throws.
			WorkerParams.SetParam("HTTP_RESULT", result);

			if (result.Content.IndexOf("location.replace('") > -1)
			{
				return;
			}

			// Captures the quoted alert text, for example alert('Wrong password') gives the
			// message "Wrong password". A quote inside the text ends the capture early.
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("alert\\('([^']*)'\\)");
			System.Text.RegularExpressions.Match match = regex.Match(result.Content);

			if (match.Groups.Count == 2)
			{
				throw new Exception(match.Groups[1].Value);
			}

			throw new Exception("Login failed.");
		}


		public override bool ShowProgress
		{
			get { return false; }
		}

		public override string Title
		{
			get { return ResourceProvider.GetString("MSG_LOGGING_IN"); }
		}
	}

	public class DrareDorUploadMindMapWorker : BaseDrareDorWorker
	{
		public DrareDorUploadMindMapWorker(IResourceProvider rp, CookieContainer cc, DrareDorNeMindMapContent content)
			: base(rp, cc)
		{
			mContent = content;
		}

		private DrareDorNeMindMapContent mContent;


		/// <summary>
		/// Unlike login, the upload shows progress and passes ProgressView into the server call.
		/// </summary>
		public override bool ShowProgress
		{
			get { return true; }
		}

		public override string Title
		{
			get { return ResourceProvider.GetString("MSG_SAVING_DOCUMENT"); }
		}

		public override void DoWork()
		{
			HttpResult result = DrareDorNeServer.UploadMindMap(ProgressView, CookieContainer, mContent);

			WorkerParams.SetParam("HTTP_RESULT", result);

			if (result.Content.IndexOf("location.replace('") > -1)
			{
				return;
			}

			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("alert\\('([^']*)'\\)");
			System.Text.RegularExpressions.Match match = regex.Match(result.Content);

			if (match.Groups.Count == 2)
			{
				throw new Exception(match.Groups[1].Value);
			}

			throw new Exception("Upload failed.");
		}
	}
}
