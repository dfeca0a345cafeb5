/*
 * Uploads a list of attachment files in one multipart HTTP POST. The URL is the base URL from
 * construction with the token from the worker parameters appended, and the token is also sent as a
 * form field. Each attachment adds one numbered file part and one numbered comment part, and
 * upload progress goes to the worker's progress view.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IXVIVAN.Common.Resource;
using IXVIVAN.DrareDor.Server.Workers;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Server.Workers;
using IXVIVAN.MindWiki;
using IXVIVAN.Common.Http;
using IXVIVAN.Common;
using System.IO;

namespace IXVIVAN.DrareDor.Server.Workers
{
    public class HttpUploadAttachmentsWorker : BaseHttpClientWorker
    {
        List<AttachmentInfo> mAttachments;
        string mUploadBaseUrl;
        public override bool ShowProgress
        {
            get
            {
                return true;
            }
        }


        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_UPLOADING_FILES"); }
        }

        
        public HttpUploadAttachmentsWorker(IResourceProvider rp, List<AttachmentInfo> attachments, string uploadBaseUrl)
            :base(rp)
        {
            mAttachments = attachments;
            mUploadBaseUrl = uploadBaseUrl;
        }

        public override void DoWork()
        {
            string token = WorkerParams.GetParam(ServerConstants.KEY_TOKEN) as String;

            // The token is joined with '&', so the base URL must already carry a query string, as
            // in "...?a=1" becoming "...?a=1&token=T".
            string url = String.Format("{0}&token={1}", mUploadBaseUrl, token);

            HttpMultipartPoster poster = new HttpMultipartPoster(url,
                                                                     ServerConstants.ENCODING,
                                                                     ServerConstants.USER_AGENT);
            poster.ProgressView = ProgressView;

            poster.AddValue("token", token);
            // Numbering keeps each file paired with its comment: three attachments send
            // file_0/comment_0, file_1/comment_1 and file_2/comment_2.
            int idx = 0;
            foreach (AttachmentInfo attachment in mAttachments)
            {
                poster.AddFile(String.Format("file_{0}",idx), attachment.Filename);
                poster.AddValue(String.Format("comment_{0}", idx), Path.GetFileName(attachment.Comment));
                idx++;
            }
            poster.Post();

            // OK is set only after Post returns; an exception from Post leaves the state unset and
            // propagates.
            ResultState = IXVIVAN.Common.Worker.WorkerResultState.OK;
        }

    }
}
