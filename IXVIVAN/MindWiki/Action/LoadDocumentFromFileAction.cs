using System;

namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// Client action that carries the name of the file to load a document from.
	/// </summary>
	public class LoadDocumentFromFileAction : IClientAction
	{
		private String m_fileName;
		public String FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}

		public LoadDocumentFromFileAction(String fileName)
		{
			m_fileName = fileName;
		}
	}
}
