// Stands in for MindFusion.Diagramming (commercial, served by no registry): ordered item lists.
// The lists of a Diagram add to and remove from the diagram; those of nodes and of the selection
// are plain lists.
using System.Collections.ObjectModel;

namespace MindFusion.Diagramming
{
	public class DiagramCollection<T> : Collection<T> where T : DiagramItem
	{
		internal Diagram m_diagram;

		protected override void InsertItem(int index, T item)
		{
			if (m_diagram != null)
			{
				m_diagram.Add(item, this, index);
			}
			else
			{
				base.InsertItem(index, item);
			}
		}

		protected override void RemoveItem(int index)
		{
			if (m_diagram != null)
			{
				m_diagram.Remove(this[index]);
			}
			else
			{
				base.RemoveItem(index);
			}
		}

		protected override void ClearItems()
		{
			if (m_diagram != null)
			{
				while (Count > 0)
				{
					m_diagram.Remove(this[Count - 1]);
				}
			}
			else
			{
				base.ClearItems();
			}
		}

		internal void RawInsert(int index, T item)
		{
			base.InsertItem(index, item);
		}

		internal void RawRemove(T item)
		{
			int index = IndexOf(item);
			if (index >= 0)
			{
				base.RemoveItem(index);
			}
		}

		internal void RawClear()
		{
			base.ClearItems();
		}
	}

	public class DiagramNodeCollection : DiagramCollection<DiagramNode>
	{
	}

	public class DiagramLinkCollection : DiagramCollection<DiagramLink>
	{
	}

	public class DiagramItemCollection : DiagramCollection<DiagramItem>
	{
	}
}
