// Stands in for MindFusion.Diagramming (commercial, served by no registry): a node with bounds in
// millimetres, its incoming and outgoing links (in the order the callers keep them) and the nodes
// attached to it, which follow the chosen anchor of this node when its bounds change.
using System.Collections.Generic;
using System.Drawing;
using MindFusion.Drawing;
using MindFusion.Diagramming.Layout;

namespace MindFusion.Diagramming
{
	public abstract class DiagramNode : DiagramItem
	{
		protected RectangleF bounds = new RectangleF(0, 0, 20, 20);

		private DiagramLinkCollection m_outgoingLinks = new DiagramLinkCollection();
		private DiagramLinkCollection m_incomingLinks = new DiagramLinkCollection();

		internal DiagramNode m_master;
		internal AttachToNode m_attachedAt;
		internal List<DiagramNode> m_subordinates = new List<DiagramNode>();
		internal bool m_autoDeleteItems;
		private Group m_group;

		private bool m_expanded = true;
		private bool m_expandable;
		private AnchorPattern m_anchorPattern;
		private HandlesStyle m_handlesStyle;
		private AdjustmentHandles m_enabledHandles;

		public RectangleF Bounds
		{
			get { return bounds; }
			set
			{
				if (value == bounds)
				{
					return;
				}
				RectangleF old = bounds;
				bounds = value;
				foreach (DiagramNode sub in m_subordinates.ToArray())
				{
					PointF from = AnchorPoints.Get(old, sub.m_attachedAt);
					PointF to = AnchorPoints.Get(value, sub.m_attachedAt);
					if (from != to)
					{
						sub.Move(sub.bounds.X + to.X - from.X, sub.bounds.Y + to.Y - from.Y);
					}
				}
				OnChanged();
			}
		}

		public void Move(float x, float y)
		{
			Bounds = new RectangleF(x, y, bounds.Width, bounds.Height);
		}

		public void Resize(float width, float height)
		{
			Bounds = new RectangleF(bounds.X, bounds.Y, width, height);
		}

		internal void Offset(float dx, float dy)
		{
			bounds.Offset(dx, dy);
		}

		public DiagramLinkCollection OutgoingLinks
		{
			get { return m_outgoingLinks; }
		}

		public DiagramLinkCollection IncomingLinks
		{
			get { return m_incomingLinks; }
		}

		/// <summary>
		/// From now on this node keeps its offset from the given point of master's bounds.
		/// </summary>
		public void AttachTo(DiagramNode master, AttachToNode attachTo)
		{
			Detach();
			m_master = master;
			m_attachedAt = attachTo;
			master.m_subordinates.Add(this);
		}

		public void Detach()
		{
			if (m_master != null)
			{
				m_master.m_subordinates.Remove(this);
				m_master = null;
			}
		}

		/// <summary>
		/// The group of the node this one is attached to; null when not attached.
		/// </summary>
		public Group MasterGroup
		{
			get
			{
				if (m_master == null)
				{
					return null;
				}
				if (m_master.m_group == null)
				{
					m_master.m_group = new Group(m_master);
				}
				return m_master.m_group;
			}
		}

		public void Expand()
		{
			m_expanded = true;
		}

		public bool Expanded
		{
			get { return m_expanded; }
		}

		public bool Expandable
		{
			get { return m_expandable; }
			set { m_expandable = value; }
		}

		public AnchorPattern AnchorPattern
		{
			get { return m_anchorPattern; }
			set { m_anchorPattern = value; }
		}

		public HandlesStyle HandlesStyle
		{
			get { return m_handlesStyle; }
			set { m_handlesStyle = value; }
		}

		public AdjustmentHandles EnabledHandles
		{
			get { return m_enabledHandles; }
			set { m_enabledHandles = value; }
		}

		public virtual void DrawAnchors(IGraphics graphics)
		{
		}

		/// <summary>
		/// Selection mark: a frame just outside the bounds.
		/// </summary>
		public virtual void DrawHandles(IGraphics graphics, Color color)
		{
			RectangleF r = bounds;
			r.Inflate(0.8f, 0.8f);
			using (System.Drawing.Pen pen = new System.Drawing.Pen(color, 0.5f))
			{
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				graphics.DrawRectangle(pen, r);
			}
		}
	}
}
