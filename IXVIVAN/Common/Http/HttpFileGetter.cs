using System.IO;
using System.Net;
using IXVIVAN.Common.Worker;

namespace IXVIVAN.Common.Http
{
    /// <summary>
    /// Downloads one address into a local file. Get throws (WebException) when the server cannot
    /// be reached or answers with an error status.
    /// </summary>
    public class HttpFileGetter
    {
        private string m_url;
        private string m_localPath;
        private IProgressView m_progressView;

        public HttpFileGetter(string url, string localPath)
        {
            m_url = url;
            m_localPath = localPath;
        }

        /// <summary>
        /// Gets the download progress ("name 40%"); may stay unset.
        /// </summary>
        public IProgressView ProgressView
        {
            set { m_progressView = value; }
        }

        public void Get()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_url);

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream fs = new FileStream(m_localPath, FileMode.Create, FileAccess.Write))
            {
                HttpMultipartPoster.CopyWithProgress(stream, fs, response.ContentLength, Path.GetFileName(m_localPath), m_progressView);
            }
        }
    }
}
