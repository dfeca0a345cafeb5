/*
 * Holds a form id. UniqueKey is a read-only view of the same field as Id, so setting Id changes
 * both.
 */
using System;

namespace IXVIVAN.MindWiki
{
	public class FormInfo
	{
		private String m_id;
		public String UniqueKey
		{
			get { return m_id; }
		}
		public String Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public FormInfo() {}
	}
}
