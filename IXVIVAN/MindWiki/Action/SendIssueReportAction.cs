/*
 * Client action carrying one report message, which is set at construction and can be replaced
 * through the Message property.
 */
using IXVIVAN.Common.Report;

namespace IXVIVAN.MindWiki.Action
{
	public class SendIssueReportAction : IClientAction
	{
		private ReportMessage m_message;
		
		public ReportMessage Message{
			get{
				return m_message;
			}set{
				m_message = value;
			}
		}

		public SendIssueReportAction(ReportMessage message){
			m_message = message;
		}
	}
}
