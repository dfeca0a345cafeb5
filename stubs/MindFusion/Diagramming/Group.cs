// Stands in for MindFusion.Diagramming (commercial, served by no registry): the nodes attached to
// MainItem; with AutoDeleteItems they are removed together with it.
namespace MindFusion.Diagramming
{
	public class Group
	{
		private DiagramNode m_mainItem;

		internal Group(DiagramNode mainItem)
		{
			m_mainItem = mainItem;
		}

		public DiagramItem MainItem
		{
			get { return m_mainItem; }
		}

		public bool AutoDeleteItems
		{
			get { return m_mainItem.m_autoDeleteItems; }
			set { m_mainItem.m_autoDeleteItems = value; }
		}
	}
}
