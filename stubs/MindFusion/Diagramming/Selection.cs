// Stands in for MindFusion.Diagramming (commercial, served by no registry): the selected items.
// Selecting raises NodeSelecting/LinkSelecting (which may cancel), then NodeSelected and
// SelectionChanged.
namespace MindFusion.Diagramming
{
	public class Selection
	{
		private Diagram m_diagram;
		private DiagramNodeCollection m_nodes = new DiagramNodeCollection();
		private DiagramLinkCollection m_links = new DiagramLinkCollection();
		private DiagramItemCollection m_items = new DiagramItemCollection();

		internal Selection(Diagram diagram)
		{
			m_diagram = diagram;
		}

		public DiagramNodeCollection Nodes
		{
			get { return m_nodes; }
		}

		public DiagramLinkCollection Links
		{
			get { return m_links; }
		}

		public DiagramItemCollection Items
		{
			get { return m_items; }
		}

		/// <summary>
		/// Makes item the only selected and the active item.
		/// </summary>
		public void Change(DiagramItem item)
		{
			if (!m_diagram.RaiseSelecting(item))
			{
				return;
			}
			RemoveAll();
			Select(item);
		}

		public void AddItem(DiagramItem item)
		{
			if (m_items.Contains(item) || !m_diagram.RaiseSelecting(item))
			{
				return;
			}
			Select(item);
		}

		public void Clear()
		{
			if (m_items.Count > 0)
			{
				RemoveAll();
				m_diagram.RaiseSelectionChanged();
			}
			m_diagram.ActiveItem = null;
		}

		private void Select(DiagramItem item)
		{
			m_items.Add(item);
			if (item is DiagramNode)
			{
				m_nodes.Add((DiagramNode)item);
			}
			else
			{
				m_links.Add((DiagramLink)item);
			}
			if (m_diagram.ActiveItem == null || m_items.Count == 1)
			{
				m_diagram.ActiveItem = item;
			}
			m_diagram.RaiseSelected(item);
		}

		private void RemoveAll()
		{
			m_items.Clear();
			m_nodes.Clear();
			m_links.Clear();
		}

		internal void Remove(DiagramItem item)
		{
			if (m_items.Contains(item))
			{
				m_items.Remove(item);
				m_nodes.Remove(item as DiagramNode);
				m_links.Remove(item as DiagramLink);
				m_diagram.RaiseSelectionChanged();
			}
		}

		internal bool Contains(DiagramItem item)
		{
			return m_items.Contains(item);
		}
	}
}
