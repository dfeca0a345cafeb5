// Stands in for MindFusion.Diagramming.Commands (commercial, served by no registry): a group of
// changes that Execute closes as one undo step.
namespace MindFusion.Diagramming.Commands
{
	public class CompositeCmd
	{
		private UndoManager m_manager;
		private string m_title;

		internal CompositeCmd(UndoManager manager, string title)
		{
			m_manager = manager;
			m_title = title;
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		public void Execute()
		{
			m_manager.EndComposite(this);
		}
	}
}
