// Stands in for MindFusion.Diagramming (commercial, served by no registry). The stand-in keeps
// undo states, clipboard copies and its XML file through the fields of the item classes, so that
// the state of derived item classes (the mind-map nodes) comes along without extra code in them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MindFusion.Diagramming
{
	internal static class ItemFields
	{
		private static Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();

		/// <summary>
		/// Every instance field of type and its bases, delegates left out.
		/// </summary>
		public static FieldInfo[] Get(Type type)
		{
			FieldInfo[] result;
			if (!s_fields.TryGetValue(type, out result))
			{
				List<FieldInfo> fields = new List<FieldInfo>();
				for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (!typeof(Delegate).IsAssignableFrom(f.FieldType))
						{
							fields.Add(f);
						}
					}
				}
				result = fields.ToArray();
				s_fields[type] = result;
			}
			return result;
		}
	}
}
