// Stands in for MindFusion.Diagramming (commercial, served by no registry): copies of items for the
// clipboard. Every field is copied; references to items of the same copy point to the copies,
// references to other items become null, lists and images are copied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace MindFusion.Diagramming
{
	internal static class ItemCopier
	{
		public static List<DiagramItem> Copy(List<DiagramItem> items)
		{
			Dictionary<DiagramItem, DiagramItem> map = new Dictionary<DiagramItem, DiagramItem>();
			List<DiagramItem> copies = new List<DiagramItem>();
			foreach (DiagramItem item in items)
			{
				DiagramItem copy = item.CloneItem();
				map[item] = copy;
				copies.Add(copy);
			}
			foreach (DiagramItem item in items)
			{
				foreach (FieldInfo field in ItemFields.Get(item.GetType()))
				{
					field.SetValue(map[item], CopyValue(field.GetValue(item), map));
				}
			}
			return copies;
		}

		private static object CopyValue(object value, Dictionary<DiagramItem, DiagramItem> map)
		{
			if (value == null || value is string || value is Font)
			{
				return value;
			}
			if (value is DiagramItem)
			{
				DiagramItem copy;
				return map.TryGetValue((DiagramItem)value, out copy) ? copy : null;
			}
			if (value is Diagram || value is Group)
			{
				return null;
			}
			if (value is Image)
			{
				return ((Image)value).Clone();
			}
			if (value is IList && !(value is Array))
			{
				IList list = (IList)Activator.CreateInstance(value.GetType(), true);
				foreach (object o in (IList)value)
				{
					object copy = CopyValue(o, map);
					if (copy != null || o == null)
					{
						list.Add(copy);
					}
				}
				return list;
			}
			if (value is IDictionary)
			{
				IDictionary dictionary = (IDictionary)Activator.CreateInstance(value.GetType(), true);
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					dictionary.Add(entry.Key, CopyValue(entry.Value, map));
				}
				return dictionary;
			}
			if (value is ICloneable)
			{
				return ((ICloneable)value).Clone();
			}
			return value;
		}
	}
}
