/*
 * Turns mouse input on the mind map view into node drag-and-drop, wheel scrolling and edit start.
 * A left press inside a node's inner area adds a gray ghost node and selects it. Each later move
 * drags the ghost and marks a drop position on the node under the pointer. Release removes the
 * ghost and re-parents the pressed node according to the last mark. The press, move and release
 * calls share m_ghostNode, m_movingNode, m_dragNode and m_prevMousePosition, so a drag needs
 * OnMouseDown before OnMouseMove and OnMouseUp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Diagramming;

using IXVIVAN.Images;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Event;

using IXVIVAN.MindMap.Action;
using IXVIVAN.MindMap.Event;

namespace IXVIVAN.MindMap.Event
{
	public class MindMapBaseMouseEventHandler : IMouseEventHandler
	{
		protected MindMapController m_controller;

		/// <summary>
		/// Non-null only from a left press on a node's interior until the left release; its
		/// presence is what marks a drag in progress.
		/// </summary>
		private MindMapGhostNode m_ghostNode;
		/// <summary>
		/// Last client position seen with a button held; the ghost moves by the document-space
		/// difference from here to the current event.
		/// </summary>
		private Point m_prevMousePosition;
		private Point m_panningPosition;

		/// <summary>
		/// The node the press landed on; the ghost stands in for it and it is the node re-parented
		/// on release.
		/// </summary>
		private MindMapNode m_movingNode;
		/// <summary>
		/// Last node given a drop mark during the drag; its mark is cleared before another node is
		/// marked, and again on release.
		/// </summary>
		private MindMapNode m_dragNode;

		private MindMapModel Model
		{
			get
			{
				return m_controller.Model;
			}
		}

		private MindMapView View
		{
			get
			{
				return m_controller.View;
			}
		}

		public MindMapBaseMouseEventHandler(MindMapController controller)
		{
			m_controller = controller;
		}

		public MindMapNode GetNodeAt(Point clientLocation)
		{
			return GetNodeAt(clientLocation, false);
		}

		/// <summary>
		/// Hit-tests in document coordinates, passing two extra true flags only for drag-and-drop,
		/// and treats a hidden node as empty space.
		/// </summary>
		public MindMapNode GetNodeAt(Point clientLocation, bool forDragAndDrop)
		{
			MindMapNode node = null;

			if (forDragAndDrop)
			{
				node = Model.GetNodeAt(View.ClientToDoc(clientLocation), true, true) as MindMapNode;
			}
			else
			{
				node = Model.GetNodeAt(View.ClientToDoc(clientLocation)) as MindMapNode;
			}

			if (node != null && !node.Visible)
			{
				node = null;
			}

			return node;
		}

		/// <summary>
		/// Splits the node's bounds into a left and a right half. For example, with X 10 and Width
		/// 40, document x in [10, 30) gives Left and [30, 50) gives Right. Points outside,
		/// including exactly on the right or bottom edge, give None.
		/// </summary>
		public PointAt WhereAt(MindMapNode node, Point clientLocation)
		{
			PointF point = View.ClientToDoc(clientLocation);

			if (point.X >= node.Bounds.X && point.X < node.Bounds.X + node.Bounds.Width / 2 && point.Y >= node.Bounds.Y && point.Y < node.Bounds.Y + node.Bounds.Height)
			{
				return PointAt.Left;
			}

			if (point.X >= node.Bounds.X + node.Bounds.Width / 2 && point.X < node.Bounds.X + node.Bounds.Width && point.Y >= node.Bounds.Y && point.Y < node.Bounds.Y + node.Bounds.Height)
			{
				return PointAt.Right;
			}

			return PointAt.None;
		}

		public void OnMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				View.Behavior = Behavior.Modify;
				MindMapNode node = GetNodeAt(e.Location);

				if (node != null)
				{
					PointF p = m_controller.View.ClientToDoc(e.Location);
					// Shrinks the bounds by 1 unit on each side, so a press on the node's outline
					// does not start a drag.
					RectangleF bounds = new RectangleF(node.Bounds.X + 1, node.Bounds.Y + 1, node.Bounds.Width - 2, node.Bounds.Height - 2);

					if (bounds.Contains(p))
					{
						// The ghost copies the node's bounds and takes the selection, so the
						// diagram's move handles act on the ghost while the real node stays in
						// place.
						m_ghostNode = new MindMapGhostNode();
						m_ghostNode.Bounds = node.Bounds;
						m_ghostNode.EnabledHandles = AdjustmentHandles.Move;
						m_ghostNode.HandlesStyle = HandlesStyle.HatchHandles3;
						Model.Nodes.Add(m_ghostNode);

						m_movingNode = node;
						Model.Selection.Change(m_ghostNode);
					}
				}
			}

			// Recorded for any button, so the first move delta of a gesture starts from the press
			// point.
			if (e.Button != MouseButtons.None)
			{
				m_prevMousePosition = e.Location;
				m_panningPosition = e.Location;
			}
		}

		public void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (m_ghostNode != null)
				{
					// Clears the previous target's mark and repaints its area. If the pointer has
					// left every node, the old target stays in m_dragNode but unmarked, so a
					// release there changes no links.
					if (m_dragNode != null)
					{
						m_dragNode.DragPosition = DragPosition.None;

						View.Invalidate(View.DocToClient(m_dragNode.Bounds));
					}

					MindMapNode node = GetNodeAt(e.Location, true);

					// The dragged node itself is never a target. A root gets RootLeft or RootRight
					// by half. On a left-side node the left half means "become its child" and the
					// right half "insert before it"; a right-side node mirrors this.
					if (node != null && node != m_movingNode)
					{
						PointAt point = WhereAt(node, e.Location);

						if (node.IsRoot())
						{
							if (point == PointAt.Left)
							{
								node.DragPosition = DragPosition.RootLeft;
							}
							else if (point == PointAt.Right)
							{
								node.DragPosition = DragPosition.RootRight;
							}
						}
						else if (node.IsLeft)
						{
							if (point == PointAt.Left)
							{
								node.DragPosition = DragPosition.LeftChildLeft;
							}
							else if (point == PointAt.Right)
							{
								node.DragPosition = DragPosition.LeftChildUp;
							}
						}
						else
						{
							if (point == PointAt.Left)
							{
								node.DragPosition = DragPosition.RightChildUp;
							}
							else if (point == PointAt.Right)
							{
								node.DragPosition = DragPosition.RightChildRight;
							}
						}

						View.Invalidate(View.DocToClient(node.Bounds));

						m_dragNode = node;
					}

					PointF prevPoint = View.ClientToDoc(m_prevMousePosition);
					PointF curPoint = View.ClientToDoc(e.Location);

					// Moves the ghost by the pointer delta in document units. For example,
					// previous (100, 50) and current (104, 48) shift it by +4, -2.
					m_ghostNode.Move(m_ghostNode.Bounds.X + (curPoint.X - prevPoint.X), m_ghostNode.Bounds.Y + (curPoint.Y - prevPoint.Y));
				}
			}


			if (e.Button != MouseButtons.None)
			{
				m_prevMousePosition = e.Location;
			}
		}

		/// <summary>
		/// Depth-first search of the descendants of parent through outgoing links. Release uses it
		/// to refuse a drop onto the moving node's own subtree, which would make a cycle.
		/// </summary>
		private bool FoundChild(MindMapNode parent, MindMapNode targetChild)
		{
			foreach(MindMapLink link in parent.OutgoingLinks)
			{
				MindMapNode child = link.Destination as MindMapNode;

				if (child != null)
				{
					if (child == targetChild)
					{
						return true;
					}
					else if (child.HasChildren())
					{
						if (FoundChild(child, targetChild)) return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Recursively moves every descendant to the given side. A node with children either swaps
		/// its expand marker through ChangeExpandable when its side changes, or gets one attached
		/// if it has none. A leaf just gets its flag. Each child's link properties and bounds are
		/// then refreshed.
		/// </summary>
		private void SetChildrenLeft(MindMapNode parent, bool isLeft)
		{
			foreach(MindMapLink link in parent.OutgoingLinks)
			{
				MindMapNode child = link.Destination as MindMapNode;

				if (child != null)
				{
					if (child.HasChildren())
					{
						if (child.IsLeft != isLeft)
						{
							m_controller.ChangeExpandable(child, isLeft);
						}
						else if (child.ExpandableNode == null)
						{
							m_controller.AttachExpandable(child);
						}
					}
					else
					{
						child.IsLeft = isLeft;
					}

					m_controller.SetChildNodeLinkProps(parent, child);
					m_controller.AdjustNodeBounds(child);

					if (child.HasChildren())
					{
						SetChildrenLeft(child, isLeft);
					}
				}
			}
		}


		public void OnMouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (m_ghostNode != null)
				{
					// Only a root takes the ghost's final position; other nodes are placed by the
					// attach step and the layout.
					if (m_movingNode.IsRoot())
					{
						m_movingNode.Move(m_ghostNode.Bounds.X, m_ghostNode.Bounds.Y);
					}

					Model.Nodes.Remove(m_ghostNode);
					m_ghostNode = null;

					if (m_dragNode != null)
					{
						// A drop happens only when a position is marked and the target is not
						// inside the moving node's subtree.
						if (m_dragNode.DragPosition != DragPosition.None
							&& !FoundChild(m_movingNode, m_dragNode))
						{
							// Auto layout is switched off while links are rewired and restored
							// afterwards, so the layout runs once, on the finished tree.
							bool autoLayout = m_controller.AutoLayout;

							m_controller.AutoLayout = false;

							MindMapLink link = new MindMapLink(Model);

							switch (m_dragNode.DragPosition)
							{
								// These four marks make the target the new parent of the moving
								// node.
								case DragPosition.RootLeft:
								case DragPosition.RootRight:
								case DragPosition.LeftChildLeft:
								case DragPosition.RightChildRight:
									{
										m_controller.DetachNode(m_movingNode);

										link.Origin = m_dragNode;
										link.Destination = m_movingNode;

										Model.Links.Add(link);

										m_controller.AttachNode(m_dragNode, m_movingNode, AttachToNode.BottomLeft);

										break;
									}
								// These marks make the moving node a sibling placed just before
								// the target. The target's incoming link is found in the parent's
								// outgoing list, and the new link is inserted at that index. For
								// example, [a, b, c] with target b (index 1) becomes [a, new, b,
								// c].
								case DragPosition.LeftChildUp:
								case DragPosition.RightChildUp:
									{
										m_controller.DetachNode(m_movingNode);

										MindMapNode parent = m_dragNode.GetParent();
										int index = parent.OutgoingLinks.IndexOf(m_dragNode.IncomingLinks[0]);

										link.Origin = parent;
										link.Destination = m_movingNode;

										parent.OutgoingLinks.Insert(index, link);

										Model.Links.Add(link);

										m_controller.AttachNode(parent, m_movingNode, AttachToNode.BottomLeft);

										break;
									}
							}

							// Expands the target so the dropped node is not hidden under a
							// collapsed parent.
							m_controller.ExpandNode(m_dragNode);

							// A root target gives the side by the half that was marked; any other
							// target passes on its own side, which a new child or sibling shares.
							bool left = false;

							if (m_dragNode.IsRoot())
							{
								left = (m_dragNode.DragPosition == DragPosition.RootLeft ? true : false);
							}
							else
							{
								left = m_dragNode.IsLeft;
							}

							if (m_movingNode.HasChildren())
							{
								if (m_movingNode.IsLeft != left)
								{
									m_controller.ChangeExpandable(m_movingNode, left);
								}
								else if (m_movingNode.ExpandableNode == null)
								{
									m_controller.AttachExpandable(m_movingNode);
								}
							}
							else
							{
								m_movingNode.IsLeft = left;
							}

							m_controller.SetChildNodeLinkProps(m_movingNode.GetParent(), m_movingNode);
							m_controller.AdjustNodeBounds(m_movingNode);
							SetChildrenLeft(m_movingNode, left);
							// Raises the node and lowers the link, so the link is drawn beneath
							// nodes.
							m_movingNode.ZTop();
							link.ZBottom();

							m_controller.AutoLayout = autoLayout;

							if (m_controller.AutoLayout)
							{
								m_controller.ApplyLayout();
							}

							m_controller.UpdateScrollBars();
						}

						// The mark is cleared whether or not a drop took place.
						m_dragNode.DragPosition = DragPosition.None;
						View.Invalidate(View.DocToClient(m_dragNode.Bounds));

						m_dragNode = null;
					}

					// Selection goes back from the ghost to the real node.
					Model.Selection.Change(m_movingNode);
					m_movingNode = null;
				}
			}

			View.Behavior = Behavior.Modify;

		}

		public void OnMouseWheel(object sender, MouseEventArgs e)
		{
			MindMapView view = m_controller.View;
			IMindMapScrollBar scrollBar = m_controller.MindMapControl.VScrollBar;

			// e.Delta / 10 is integer division; one standard wheel notch of 120 scrolls 12 units,
			// and a positive delta scrolls up. The result is clamped to [Minimum, Maximum -
			// LargeChange + 1]. For example, with Minimum 0, Maximum 500 and LargeChange 101, it
			// stays within 0..400.
			float position = view.ScrollY - e.Delta / 10;

			if (position < scrollBar.Minimum)
			{
				view.ScrollY = scrollBar.Minimum;
			}
			else if (position > scrollBar.Maximum - scrollBar.LargeChange + 1)
			{
				view.ScrollY = scrollBar.Maximum - scrollBar.LargeChange + 1;
			}
			else
			{
				view.ScrollY = position;
			}

			view.Invalidate();
		}

		public void OnMouseClick(object sender, MouseEventArgs e)
		{
		}

		public void OnMouseDoubleClick(object sender, MouseEventArgs e)
		{
			// m_movingNode is set only while a press that began on a node's interior is still
			// held, so a double-click elsewhere does nothing.
			if (m_movingNode != null)
			{
				m_controller.BeginEdit(m_movingNode, false);
			}

		}
	}
}
