/*
 * Uploads one attachment file to the server as a multipart HTTP post and reports progress through
 * the worker's progress view. DoWork reads the token from the worker parameters and appends it to
 * the attachment URL. It then posts the token, the file and a comment field to that URL, and marks
 * the result successful.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using IXVIVAN.Common.Xml;
using IXVIVAN.Common.Http;
using IXVIVAN.Common.Report;
using IXVIVAN.Common.Worker;

using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Server.Workers;

using IXVIVAN.Common.Resource;

using IXVIVAN.DrareDor.Server;

namespace IXVIVAN.DrareDor.Server.Workers
{
	public class HttpUploadAttachmentWorker : BaseHttpAttachmentWorker
	{
		public HttpUploadAttachmentWorker( IResourceProvider rp, MindWiki.AttachmentInfo attachment )
			: base( rp, attachment ) {}

		public override void DoWork()
		{
			this.ProgressView.SetMessage( string.Format( ResourceProvider.GetString( "FORMAT_UPLOADING_FILE" ), Path.GetFileName( this.Attachment.Filename ) ) );
			// The as cast yields null when the parameter is missing or is not a string, and the
			// URL then ends in an empty token.
			string token = this.WorkerParams.GetParam( IXVIVAN.MindWiki.Server.ServerConstants.KEY_TOKEN ) as string;

			// fix attachment url
			this.Attachment.Url = string.Format( "{0}&token={1}", this.Attachment.Url, token );

			IXVIVAN.Common.Http.HttpMultipartPoster poster =
				new IXVIVAN.Common.Http.HttpMultipartPoster( this.Attachment.Url, MindWiki.Server.ServerConstants.ENCODING, MindWiki.Server.ServerConstants.USER_AGENT );

			poster.ProgressView = this.ProgressView;

			poster.AddValue( "token", token );
			poster.AddFile( "file_0", this.Attachment.Filename );
			poster.AddValue( "comment_0", Path.GetFileName( this.Attachment.Comment ) );

			poster.Post();

			// This line runs only when Post returns without throwing, so a failed post leaves the
			// result state unset here.
			this.ResultState = WorkerResultState.SUCCESSFUL;
		}

		public override string Title
		{
			get { return ResourceProvider.GetString( "MSG_UPLOADING_FILE" ); }
		}
	}
}
