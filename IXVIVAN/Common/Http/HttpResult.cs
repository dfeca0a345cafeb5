namespace IXVIVAN.Common.Http
{
    /// <summary>
    /// The answer of an HTTP request.
    /// </summary>
    public class HttpResult
    {
        private string m_content;

        public HttpResult(string content)
        {
            m_content = content;
        }

        /// <summary>
        /// The response body.
        /// </summary>
        public string Content
        {
            get { return m_content; }
        }
    }
}
