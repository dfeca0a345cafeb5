// Stands in for MindFusion.Diagramming.WinForms (commercial, served by no registry): the print
// settings the callers set (the document name shown by the print spooler and preview).
namespace MindFusion.Diagramming.WinForms
{
	public class PrintOptions
	{
		private string m_documentName = "";

		public string DocumentName
		{
			get { return m_documentName; }
			set { m_documentName = value; }
		}
	}
}
