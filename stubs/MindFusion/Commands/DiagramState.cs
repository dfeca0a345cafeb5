// Stands in for MindFusion.Diagramming.Commands (commercial, served by no registry): a snapshot of
// a diagram (item order and the fields of every item) for undo and redo. Restoring writes the
// values back into the same item objects, so references that callers hold stay valid. Images are
// left as they are (the callers dispose replaced images).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace MindFusion.Diagramming.Commands
{
	internal class DiagramState
	{
		private static readonly object s_keep = new object();

		private class ListContent
		{
			public IList List;
			public object[] Values;
		}

		private class DictionaryContent
		{
			public IDictionary Dictionary;
			public DictionaryEntry[] Entries;
		}

		private class Copy
		{
			public object Value;
		}

		private DiagramNode[] m_nodes;
		private DiagramLink[] m_links;
		private DiagramItem[] m_items;
		private Dictionary<DiagramItem, object[]> m_values = new Dictionary<DiagramItem, object[]>();

		public DiagramState(Diagram diagram)
		{
			m_nodes = new DiagramNode[diagram.Nodes.Count];
			diagram.Nodes.CopyTo(m_nodes, 0);
			m_links = new DiagramLink[diagram.Links.Count];
			diagram.Links.CopyTo(m_links, 0);
			m_items = new DiagramItem[diagram.Items.Count];
			diagram.Items.CopyTo(m_items, 0);

			foreach (DiagramItem item in m_items)
			{
				FieldInfo[] fields = ItemFields.Get(item.GetType());
				object[] values = new object[fields.Length];
				for (int i = 0; i < fields.Length; i++)
				{
					values[i] = Capture(fields[i].GetValue(item));
				}
				m_values[item] = values;
			}
		}

		public bool Contains(DiagramItem item)
		{
			return m_values.ContainsKey(item);
		}

		private static object Capture(object value)
		{
			if (value == null || value is string || value is Font)
			{
				return value;
			}
			if (value is Image)
			{
				return s_keep;
			}
			if (value is IList && !(value is Array))
			{
				ListContent content = new ListContent();
				content.List = (IList)value;
				content.Values = new object[content.List.Count];
				content.List.CopyTo(content.Values, 0);
				return content;
			}
			if (value is IDictionary)
			{
				DictionaryContent content = new DictionaryContent();
				content.Dictionary = (IDictionary)value;
				content.Entries = new DictionaryEntry[content.Dictionary.Count];
				content.Dictionary.CopyTo(content.Entries, 0);
				return content;
			}
			if (value is ICloneable)
			{
				Copy copy = new Copy();
				copy.Value = ((ICloneable)value).Clone();
				return copy;
			}
			return value;
		}

		public void Restore(Diagram diagram)
		{
			foreach (DiagramItem item in diagram.Items)
			{
				if (!m_values.ContainsKey(item))
				{
					item.m_diagram = null;
				}
			}

			foreach (KeyValuePair<DiagramItem, object[]> pair in m_values)
			{
				FieldInfo[] fields = ItemFields.Get(pair.Key.GetType());
				for (int i = 0; i < fields.Length; i++)
				{
					object value = pair.Value[i];
					if (value == s_keep)
					{
						continue;
					}
					if (value is ListContent)
					{
						ListContent content = (ListContent)value;
						content.List.Clear();
						foreach (object o in content.Values)
						{
							content.List.Add(o);
						}
						value = content.List;
					}
					else if (value is DictionaryContent)
					{
						DictionaryContent content = (DictionaryContent)value;
						content.Dictionary.Clear();
						foreach (DictionaryEntry entry in content.Entries)
						{
							content.Dictionary.Add(entry.Key, entry.Value);
						}
						value = content.Dictionary;
					}
					else if (value is Copy)
					{
						value = ((ICloneable)((Copy)value).Value).Clone();
					}
					fields[i].SetValue(pair.Key, value);
				}
			}

			diagram.SetItems(m_nodes, m_links, m_items);
		}
	}
}
