// Stands in for MindFusion.Diagramming.Serialization (commercial, served by no registry;
// IXVIVAN.MindMap uses Diagram.SaveToXml/LoadFromXml). The stand-in's own plain format, not the
// library's: a <Diagram> root with one <Item> per item (z-order) and one <Field> per stored field.
// Strings, numbers, enums, RectangleF, Color, Font, item references and lists of these are kept;
// the rest (images, pens, formats) take the item constructor's values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace MindFusion.Diagramming.Serialization
{
	internal static class XmlPersist
	{
		private static CultureInfo Inv = CultureInfo.InvariantCulture;

		public static void Save(Diagram diagram, string fileName)
		{
			List<DiagramItem> items = new List<DiagramItem>(diagram.Items);
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Diagram");
			doc.AppendChild(root);
			RectangleF b = diagram.Bounds;
			root.SetAttribute("Bounds", string.Format(Inv, "{0} {1} {2} {3}", b.X, b.Y, b.Width, b.Height));

			foreach (DiagramItem item in items)
			{
				XmlElement e = doc.CreateElement("Item");
				string classId = item.GetType().AssemblyQualifiedName;
				foreach (KeyValuePair<string, Type> pair in Diagram.s_itemClasses)
				{
					if (pair.Value == item.GetType())
					{
						classId = pair.Key;
					}
				}
				e.SetAttribute("Class", classId);
				foreach (FieldInfo field in ItemFields.Get(item.GetType()))
				{
					XmlElement f = doc.CreateElement("Field");
					f.SetAttribute("Name", field.DeclaringType.FullName + "." + field.Name);
					object value = field.GetValue(item);
					if (value is IList && !(value is Array))
					{
						foreach (object o in (IList)value)
						{
							XmlElement element = doc.CreateElement("Element");
							if (Write(element, o, items))
							{
								f.AppendChild(element);
							}
						}
						e.AppendChild(f);
					}
					else if (Write(f, value, items))
					{
						e.AppendChild(f);
					}
				}
				root.AppendChild(e);
			}
			doc.Save(fileName);
		}

		private static bool Write(XmlElement e, object value, List<DiagramItem> items)
		{
			if (value is DiagramItem)
			{
				int index = items.IndexOf((DiagramItem)value);
				if (index < 0)
				{
					return false;
				}
				e.SetAttribute("Ref", index.ToString(Inv));
			}
			else if (value is RectangleF)
			{
				RectangleF r = (RectangleF)value;
				e.InnerText = string.Format(Inv, "{0} {1} {2} {3}", r.X, r.Y, r.Width, r.Height);
			}
			else if (value is Color)
			{
				e.InnerText = ((Color)value).ToArgb().ToString(Inv);
			}
			else if (value is Font)
			{
				Font font = (Font)value;
				e.SetAttribute("Family", font.Name);
				e.SetAttribute("Size", font.Size.ToString(Inv));
				e.SetAttribute("Style", font.Style.ToString());
				e.SetAttribute("Unit", font.Unit.ToString());
			}
			else if (value is string || value is Enum || (value != null && value.GetType().IsPrimitive))
			{
				e.InnerText = Convert.ToString(value, Inv);
			}
			else
			{
				return false;
			}
			return true;
		}

		public static void Load(Diagram diagram, string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(fileName);
			XmlElement root = doc.DocumentElement;
			float[] b = Floats(root.GetAttribute("Bounds"));
			if (b.Length == 4)
			{
				diagram.Bounds = new RectangleF(b[0], b[1], b[2], b[3]);
			}

			List<DiagramItem> items = new List<DiagramItem>();
			List<XmlElement> elements = new List<XmlElement>();
			foreach (XmlElement e in root.SelectNodes("Item"))
			{
				string classId = e.GetAttribute("Class");
				Type type;
				if (!Diagram.s_itemClasses.TryGetValue(classId, out type))
				{
					type = Type.GetType(classId, true);
				}
				ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				items.Add(ctor != null ? (DiagramItem)ctor.Invoke(null) : (DiagramItem)Activator.CreateInstance(type, diagram));
				elements.Add(e);
			}

			for (int i = 0; i < items.Count; i++)
			{
				Dictionary<string, XmlElement> fields = new Dictionary<string, XmlElement>();
				foreach (XmlElement f in elements[i].SelectNodes("Field"))
				{
					fields[f.GetAttribute("Name")] = f;
				}
				foreach (FieldInfo field in ItemFields.Get(items[i].GetType()))
				{
					XmlElement f;
					if (!fields.TryGetValue(field.DeclaringType.FullName + "." + field.Name, out f))
					{
						continue;
					}
					if (typeof(IList).IsAssignableFrom(field.FieldType) && !field.FieldType.IsArray)
					{
						IList list = (IList)field.GetValue(items[i]);
						if (list == null)
						{
							list = (IList)Activator.CreateInstance(field.FieldType, true);
							field.SetValue(items[i], list);
						}
						list.Clear();
						Type elementType = typeof(object);
						foreach (Type t in field.FieldType.GetInterfaces())
						{
							if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>))
							{
								elementType = t.GetGenericArguments()[0];
							}
						}
						foreach (XmlElement element in f.SelectNodes("Element"))
						{
							list.Add(Read(element, elementType, items));
						}
					}
					else
					{
						field.SetValue(items[i], Read(f, field.FieldType, items));
					}
				}
			}

			List<DiagramNode> nodes = new List<DiagramNode>();
			List<DiagramLink> links = new List<DiagramLink>();
			foreach (DiagramItem item in items)
			{
				item.m_diagram = diagram;
				if (item is DiagramNode)
				{
					nodes.Add((DiagramNode)item);
				}
				else
				{
					links.Add((DiagramLink)item);
				}
			}
			diagram.SetItems(nodes.ToArray(), links.ToArray(), items.ToArray());
			foreach (DiagramItem item in items)
			{
				diagram.SetModified(item);
			}
		}

		private static object Read(XmlElement e, Type type, List<DiagramItem> items)
		{
			if (e.HasAttribute("Ref"))
			{
				return items[int.Parse(e.GetAttribute("Ref"), Inv)];
			}
			if (type == typeof(RectangleF))
			{
				float[] r = Floats(e.InnerText);
				return new RectangleF(r[0], r[1], r[2], r[3]);
			}
			if (type == typeof(Color))
			{
				return Color.FromArgb(int.Parse(e.InnerText, Inv));
			}
			if (type == typeof(Font))
			{
				return new Font(e.GetAttribute("Family"), float.Parse(e.GetAttribute("Size"), Inv),
					(FontStyle)Enum.Parse(typeof(FontStyle), e.GetAttribute("Style")),
					(GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), e.GetAttribute("Unit")));
			}
			if (type.IsEnum)
			{
				return Enum.Parse(type, e.InnerText);
			}
			if (type == typeof(object))
			{
				return e.InnerText;
			}
			return Convert.ChangeType(e.InnerText, type, Inv);
		}

		private static float[] Floats(string text)
		{
			string[] parts = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			float[] result = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				result[i] = float.Parse(parts[i], Inv);
			}
			return result;
		}
	}
}
