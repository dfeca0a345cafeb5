/*
 * Maps node levels to font sizes, line widths and link widths from fixed six-slot tables, hands
 * out line colors in rotation, and registers the item classes once. The CNH walker computes, after
 * each node's children, the stacked height of its left and right subtrees. The AdjustXY walker
 * then reads those heights to place each non-root node beside its parent, stacking siblings
 * downward. The Freemind walker builds controller nodes from an imported tree.
 * MWFile11TreeElements loads an XML file and drives a visitor over its top-level Node elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

using MindFusion.Diagramming;

using IXVIVAN.Common;
using IXVIVAN.Logging;
using IXVIVAN.Common.Event;
using IXVIVAN.Images.Symbol;

using IXVIVAN.MindMap;
using IXVIVAN.MindMap.Event;
using IXVIVAN.MindMap.Visitor;
using IXVIVAN.MindMap.Action;

namespace IXVIVAN.MindMap
{
	public static class MindMapper
	{
		/// <summary>
		/// Each table has six slots indexed by LevelToInt, with root at 0 and every deeper level
		/// sharing slot 5.
		/// </summary>
		private static float[] m_nodeFontSizes = new float[] { 4.9f, 4.2f, 3.5f, 2.8f, 2.8f, 2.8f };
		private static float[] m_nodeLineWidths = new float[] { 1.0f, 0.5f, 0.2f, 0.2f, 0.2f, 0.2f };
		private static float[] m_linkPenWidths = new float[] { 0.5f, 0.2f, 0.2f, 0.2f, 0.2f, 0.2f };

		private static Color[] m_nodeLineColors = new Color[]
		{
			Color.FromArgb(0, 141, 209),
			Color.FromArgb(18, 174, 93),
			Color.FromArgb(234, 137, 33),
			Color.FromArgb(237, 53, 148),
			Color.FromArgb(106, 77, 159),
			Color.FromArgb(42, 88, 168),
			Color.FromArgb(223, 68, 39),
			Color.FromArgb(193, 30, 168),
			Color.FromArgb(0, 177, 205),
			Color.FromArgb(126, 188, 66),
			Color.FromArgb(252, 175, 23),
			Color.FromArgb(173, 12, 53)
		};

		/// <summary>
		/// Shared by all callers of GetNodeLineColor; it advances on every call and wraps to 0.
		/// </summary>
		private static int m_nodeLineColorIndex = 0;

		private static bool m_classRegistered = false;
		public static bool ClassRegistered
		{
			get
			{
				return m_classRegistered;
			}
			set
			{
				m_classRegistered = value;
			}
		}

		internal static void RegisterItemClasses()
		{
			// Registration runs at most once successfully. If it throws ArgumentException, the
			// flag stays false and the exception is swallowed, so a later call tries again.
			if (!MindMapper.ClassRegistered)
			{
				try
				{
					Diagram.RegisterItemClass(typeof(MindMapNode), "MindMapNode", 4);
					Diagram.RegisterItemClass(typeof(MindMapUrlNode), "MindMapUrlNode", 1);
					Diagram.RegisterItemClass(typeof(MindMapIconNode), "MindMapIconNode", 2);

					Diagram.RegisterItemClass(typeof(MindMapLink), "MindMapLink", 1);

					AnchorFactory.RegisterAnchorPatterns();
					MindMapper.ClassRegistered = true;
				}
				catch (ArgumentException)
				{
				}
			}
		}

		/// <summary>
		/// Round-robin over the twelve colors. After returning index 11, the index wraps to 0.
		/// </summary>
		public static Color GetNodeLineColor()
		{
			Color color = m_nodeLineColors[m_nodeLineColorIndex];

			m_nodeLineColorIndex++;

			if (m_nodeLineColorIndex > m_nodeLineColors.Length - 1)
			{
				m_nodeLineColorIndex = 0;
			}

			return color;
		}

		public static float GetNodeFontSize(MindMapNodeLevel level)
		{
			return m_nodeFontSizes[LevelToInt(level)];
		}

		/// <summary>
		/// For example, a parent at First (1) gives Second (2), so the size is 3.5.
		/// </summary>
		public static float GetChildNodeFontSize(MindMapNode parentNode)
		{
			MindMapNodeLevel nextLevel = GetNextLevel(parentNode.Level);
			return m_nodeFontSizes[LevelToInt(nextLevel)];
		}

		public static float GetNodeLineWidth(MindMapNode node)
		{
			return m_nodeLineWidths[LevelToInt(node.Level)];
		}

		/// <summary>
		/// Saturates at Rest. Fourth gives Rest, and Rest gives 6, which IntToLevel's default also
		/// maps to Rest.
		/// </summary>
		public static MindMapNodeLevel GetNextLevel(MindMapNodeLevel level)
		{
			int i = LevelToInt(level);

			i++;

			return IntToLevel(i);
		}

		/// <summary>
		/// Any level other than the five named ones maps to 5, the last table slot, so the tables
		/// are never indexed past their end.
		/// </summary>
		public static int LevelToInt(MindMapNodeLevel level)
		{
			switch (level)
			{
				case MindMapNodeLevel.Root:
					return 0;

				case MindMapNodeLevel.First:
					return 1;

				case MindMapNodeLevel.Second:
					return 2;

				case MindMapNodeLevel.Third:
					return 3;

				case MindMapNodeLevel.Fourth:
					return 4;

				default:
					return 5;
			}
		}

		public static MindMapNodeLevel IntToLevel(int i)
		{
			switch (i)
			{
				case 0:
					return MindMapNodeLevel.Root;

				case 1:
					return MindMapNodeLevel.First;

				case 2:
					return MindMapNodeLevel.Second;

				case 3:
					return MindMapNodeLevel.Third;

				case 4:
					return MindMapNodeLevel.Fourth;

				default:
					return MindMapNodeLevel.Rest;
			}
		}

		public static float GetLinkPenWidth(MindMapNode parentNode)
		{
			return m_linkPenWidths[LevelToInt(parentNode.Level)];
		}

		/// <summary>
		/// With a selected node, attaches a fixed URL string and the given icon, then relays out if
		/// auto layout is on; with no selection it does nothing.
		/// </summary>
		public static void TestAttach(MindMapController controller, string iconKey, Image iconImage)
		{
			MindMapNode selectedNode = controller.GetSelectedNode();

			if (selectedNode != null)
			{
				controller.AttachUrl(selectedNode, "http://notes.example");
				controller.AddIcon(selectedNode, iconKey, iconImage);

				if (controller.AutoLayout)
				{
					controller.ApplyLayout();
				}
			}
		}

		public static void TestDetach(MindMapController controller)
		{
			MindMapNode selectedNode = controller.GetSelectedNode();

			if (selectedNode != null)
			{
				controller.DetachUrl(selectedNode);
				controller.DetachIcon(selectedNode);

				if (controller.AutoLayout)
				{
					controller.ApplyLayout();
				}
			}
		}

		/// <summary>
		/// Pads the list with zeros through index level, so reading past the end returns 0 and
		/// leaves the list longer. For example, Count 2 and level 4 add three zeros (Count 5) and
		/// return 0.
		/// </summary>
		public static float GetFloatSafely(List<float> list, int level)
		{
			if(list.Count <= level)
			{
				while(list.Count <= level)
				{
					list.Add(0.0f);
				}
			}

			return list[level];
		}

		/// <summary>
		/// Pads like GetFloatSafely, then accumulates into the slot.
		/// </summary>
		public static void AddFloatSafely(List<float> list, int level, float value)
		{
			if(list.Count <= level)
			{
				while(list.Count <= level)
				{
					list.Add(0.0f);
				}
			}

			list[level] += value;
		}

		/// <summary>
		/// Unlike the other two helpers, this never grows the list; an index past the end is
		/// ignored.
		/// </summary>
		public static void ResetFloatSafely(List<float> list, int level)
		{
			if(list.Count <= level)
			{
				return;
			}

			list[level] = 0.0f;
		}
	}
}

namespace IXVIVAN.MindMap.Visitor
{
	/// <summary>
	/// Depth goes up on Enter and down on Leave. Each node's own band is added into slot depth - 1,
	/// the slot its parent reads when it leaves. Leave therefore sees the finished sum of its
	/// children in slot m_depth.
	/// </summary>
	public class MindMapCalcCNHTreeWalker : IXVIVAN.Common.Visitor.ITreeWalker
	{
		private List<float> m_LCNHs = new List<float>();
		private List<float> m_RCNHs = new List<float>();

		private int m_depth;

		public void Enter(IXVIVAN.Common.Visitor.TreeElement element)
		{
			m_depth++;
		}

        public void Visit(IXVIVAN.Common.Visitor.TreeElement element)
        {
            MindMapTreeElement treeElement = element as MindMapTreeElement;
            MindMapNode node = treeElement.Node;

            // Resets both heights before the children are processed, so values from an earlier
            // walk are not reused.
            node.LCNH = 0.0f;
            node.RCNH = 0.0f;
        }

        public void Leave(IXVIVAN.Common.Visitor.TreeElement element)
        {
            MindMapTreeElement treeElement = element as MindMapTreeElement;
            MindMapNode node = treeElement.Node;

            RectangleF bounds = node.TotalBounds;

            float LCNH = 0.0f;
            float RCNH = 0.0f;


            if (node.IsRoot())
            {
                node.LCNH = 0.0f;
                node.RCNH = 0.0f;

                // A hidden root keeps zero heights. The root passes true for the left-side sum and
                // false for the right-side sum.
                if (node.Visible)
                {
                    if (m_LCNHs.Count > 0)
                    {
                        LCNH = MindMapper.GetFloatSafely(m_LCNHs, m_depth) + (node.GetChildrenCount(true) - 1) * MindMapConstants.DEFAULT_NODE_GAP_H;
                        node.LCNH = LCNH;
                    }

                    if (m_RCNHs.Count > 0)
                    {
                        RCNH = MindMapper.GetFloatSafely(m_RCNHs, m_depth) + (node.GetChildrenCount(false) - 1) * MindMapConstants.DEFAULT_NODE_GAP_H;
                        node.RCNH = RCNH;
                    }
                }

                // Clearing at the root makes the next walk start from empty accumulators.
                m_LCNHs.Clear();
                m_RCNHs.Clear();
            }
            else if (node.IsLeft)
            {
                if (node.HasChildren() && node.IsExpanded)
                {
                    // For example, expanded children with bands 10 and 14 give 24 + (2 - 1) gaps.
                    // A collapsed node keeps 0 and adds only its own height.
                    LCNH = MindMapper.GetFloatSafely(m_LCNHs, m_depth) + (node.GetChildrenCount() - 1) * MindMapConstants.DEFAULT_NODE_GAP_H;
                    node.LCNH = LCNH;
                }
                else
                {
                    node.LCNH = 0.0f;
                }

                if (node.Visible)
                {
                    // The band the parent stacks is the taller of the node's own height and its
                    // subtree height.
                    MindMapper.AddFloatSafely(m_LCNHs, m_depth - 1, bounds.Height > node.LCNH ? bounds.Height : node.LCNH);
                }

                if (node.HasChildren())
                {
                    // Zeroes the slot this node's children filled, so the next sibling's children
                    // start from 0.
                    MindMapper.ResetFloatSafely(m_LCNHs, m_depth);
                }
            }
            else
            {
                if (node.HasChildren() && node.IsExpanded)
                {
                    RCNH = MindMapper.GetFloatSafely(m_RCNHs, m_depth) + (node.GetChildrenCount() - 1) * MindMapConstants.DEFAULT_NODE_GAP_H;
                    node.RCNH = RCNH;
                }
                else
                {
                    node.RCNH = 0.0f;
                }

                if (node.Visible)
                {
                    MindMapper.AddFloatSafely(m_RCNHs, m_depth - 1, bounds.Height > node.RCNH ? bounds.Height : node.RCNH);
                }

                if (node.HasChildren())
                {
                    MindMapper.ResetFloatSafely(m_RCNHs, m_depth);
                }
            }

            m_depth--;
        }
	}

	/// <summary>
	/// Runs pre-order: Visit places each node from its parent's position, which has already been
	/// set, and leaves the root where it is. It depends on LCNH and RCNH being current, which the
	/// CNH walker computes.
	/// </summary>
	public class MindMapAdjustXYTreeWalker : IXVIVAN.Common.Visitor.ITreeWalker
	{
		private List<float> m_offsetYL = new List<float>();
		private List<float> m_offsetYR = new List<float>();

		private int m_depth;

		public void Enter(IXVIVAN.Common.Visitor.TreeElement element)
		{
			m_depth++;
		}

		public void Visit(IXVIVAN.Common.Visitor.TreeElement element)
		{
			MindMapTreeElement treeElement = element as MindMapTreeElement;
			MindMapNode node = treeElement.Node;
			MindMapNode parentNode = node.GetParent();

			RectangleF bounds = node.TotalBounds;
			RectangleF parentBounds = new RectangleF(0.0f, 0.0f, 0.0f, 0.0f);

			if (parentNode != null)
			{
				parentBounds = parentNode.TotalBounds;
			}

			float posX = 0.0f;
			float posY = 0.0f;

			if (node.IsRoot())
			{
				return;
			}
			else
			{
				if (node.IsLeft)
				{
					posX = parentBounds.Left - MindMapConstants.DEFAULT_NODE_GAP_W - bounds.Width;
					// Starts at the parent's vertical center minus half its subtree height on this
					// side, adds the running offset for this depth, and centers the node within
					// its own band when the subtree is taller. For example, parent Y 100, height
					// 20, LCNH 50 and a first child of height 10 with no subtree give 100 + 10 -
					// 25 + 0 = 85. The offset then grows by 10 plus the gap.
					posY = parentBounds.Y + parentBounds.Height / 2.0f - parentNode.LCNH / 2.0f + MindMapper.GetFloatSafely(m_offsetYL, m_depth)
                        + (bounds.Height < node.LCNH ? node.LCNH / 2.0f - bounds.Height / 2.0f : 0.0f);

					MindMapper.AddFloatSafely(m_offsetYL, m_depth, (bounds.Height > node.LCNH ? bounds.Height : node.LCNH) + MindMapConstants.DEFAULT_NODE_GAP_H);
				}
                else
                {
                    posX = parentBounds.Left + parentBounds.Width + MindMapConstants.DEFAULT_NODE_GAP_W;
                    posY = parentBounds.Y + parentBounds.Height / 2.0f - parentNode.RCNH / 2.0f + MindMapper.GetFloatSafely(m_offsetYR, m_depth)
                        + (bounds.Height < node.RCNH ? node.RCNH / 2.0f - bounds.Height / 2.0f : 0.0f);

                    MindMapper.AddFloatSafely(m_offsetYR, m_depth, (bounds.Height > node.RCNH ? bounds.Height : node.RCNH) + MindMapConstants.DEFAULT_NODE_GAP_H);
				}

				float offsetX;
				float offsetY;

				// Move positions the node's Bounds, but the target was computed for TotalBounds.
				// Adding the difference between the two puts TotalBounds at (posX, posY).
				RectangleF rect = node.Bounds;
				offsetX = rect.Left - bounds.Left;
                offsetY = node.Bounds.Top - bounds.Top;

                node.Move(posX + offsetX, posY + offsetY);
			}


		}

		public void Leave(IXVIVAN.Common.Visitor.TreeElement element)
		{
			// Resets the slot this node's children used, so a later sibling's children stack from
			// 0 again.
			MindMapper.ResetFloatSafely(m_offsetYL, m_depth + 1);
			MindMapper.ResetFloatSafely(m_offsetYR, m_depth + 1);

			m_depth--;
		}
	}

	public class FreemindToMindMapTreeWalker : IXVIVAN.Common.Visitor.ITreeWalker
	{
		private IMindMapController m_controller;
		// save parent information for adding child to that node
		private Stack<MindMapNode> m_parents = new Stack<MindMapNode>();
		private Stack<FreemindTreeElement> m_parentElements = new Stack<FreemindTreeElement>();

		public FreemindToMindMapTreeWalker(IMindMapController controller)
		{
			m_controller = controller;
		}

		public void Enter(IXVIVAN.Common.Visitor.TreeElement element)
		{
		}

		/// <summary>
		/// The two stacks mirror the path from the root to the current element. An element seen
		/// with empty stacks becomes the root.
		/// </summary>
		public void Visit(IXVIVAN.Common.Visitor.TreeElement element)
		{
			FreemindTreeElement freemindElement = element as FreemindTreeElement;
			MindMapNode node = null;

			if (m_parents.Count == 0)
			{
				freemindElement.Position = NodePosition.Root;
				node = m_controller.AddRootNode();
			}
			else
			{
				// inherits the left or right side from its parent.
				if (freemindElement.Position == NodePosition.None)
				{
					freemindElement.Position = m_parentElements.Peek().Position;
				}

				node = m_controller.AddChildNode(m_parents.Peek());
				// A child of the root with no position inherits Root, which is not Left, so it
				// goes on the right side.
				node.IsLeft = (freemindElement.Position == NodePosition.Left ? true : false);
			}

			node.Text = freemindElement.Text;
			// sized before the URL marker is attached, so the marker stays where it was put
			m_controller.AdjustNodeBounds(node);

			if (freemindElement.Link != null)
			{
				m_controller.AttachUrl(node, freemindElement.Link);
			}

			m_parents.Push(node);
			m_parentElements.Push(freemindElement);
		}

		/// <summary>
		/// Popping here lets the next sibling attach to the same parent.
		/// </summary>
		public void Leave(IXVIVAN.Common.Visitor.TreeElement element)
		{
			m_parents.Pop();
			m_parentElements.Pop();
		}
	}

	public class MWFile11TreeElements
	{
		private System.Xml.XmlDocument m_xmlDocument;

		public MWFile11TreeElements(string filename)
		{
			m_xmlDocument = new System.Xml.XmlDocument();
			// Turns off resolution of external resources referenced by the document. Load
			// exceptions propagate from the constructor.
			m_xmlDocument.XmlResolver = null;
			m_xmlDocument.Load(filename);
		}

		public void Traverse(IXVIVAN.Common.Visitor.ITreeWalker visitor)
		{
			// updates the node count
			if (visitor is INodesCountable)
			{
				// The count comes from the root element's NodesCount attribute and is set before
				// any element is visited. Convert.ToInt32 throws on a non-numeric value.
				XmlNode item = m_xmlDocument.DocumentElement.Attributes.GetNamedItem("NodesCount");

				if (item != null)
				{
					(visitor as INodesCountable).NodesCount = Convert.ToInt32(item.Value);
				}
			}
			
			// Only direct children of the root element named Node are walked, each through Enter,
			// Visit and Leave in that order; other elements are skipped.
			foreach(XmlNode node in m_xmlDocument.DocumentElement.ChildNodes)
			{
				if (node.Name == "Node")
				{
					MWFile11TreeElement element = new MWFile11TreeElement(node);
					element.AcceptEnter(visitor);
					element.AcceptVisit(visitor);
					element.AcceptLeave(visitor);
				}
			}
		}
	}
}
