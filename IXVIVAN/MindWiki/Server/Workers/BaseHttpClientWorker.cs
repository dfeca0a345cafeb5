/*
 * Base for HTTP client workers that adds only a resource provider, which is given at construction
 * and can be replaced later.
 */
using IXVIVAN.Common.Xml;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki.Server.Workers
{
	public abstract class BaseHttpClientWorker : BaseWorker, IHttpClientWorker
	{
		IResourceProvider m_rp;
		public IResourceProvider ResourceProvider{
			get{
				return m_rp;
			}set{
				m_rp = value;
			}
		}

		protected BaseHttpClientWorker(IResourceProvider rp){
			m_rp = rp;
		}
	}
}
