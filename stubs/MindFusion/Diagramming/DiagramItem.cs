// Stands in for MindFusion.Diagramming (commercial, served by no registry): the base of nodes and
// links. Items draw themselves through the virtual Draw; z-order is the order of Diagram.Items.
using System.Drawing;
using MindFusion.Drawing;

namespace MindFusion.Diagramming
{
	public abstract class DiagramItem
	{
		private static Font s_defaultFont = new Font(FontFamily.GenericSansSerif, 3f, GraphicsUnit.World);

		internal Diagram m_diagram;
		private bool m_visible = true;
		private bool m_locked;
		private Font m_font = s_defaultFont;

		public bool Visible
		{
			get { return m_visible; }
			set
			{
				if (m_visible != value)
				{
					m_visible = value;
					OnChanged();
				}
			}
		}

		public bool Locked
		{
			get { return m_locked; }
			set { m_locked = value; }
		}

		public Font Font
		{
			get { return m_font; }
			set
			{
				if (m_font != value)
				{
					m_font = value;
					OnChanged();
				}
			}
		}

		public virtual void Draw(IGraphics graphics, RenderOptions options)
		{
		}

		public virtual void DrawShadow(IGraphics graphics, RenderOptions options)
		{
		}

		public void ZTop()
		{
			if (m_diagram != null)
			{
				m_diagram.ChangeZ(this, true);
			}
		}

		public void ZBottom()
		{
			if (m_diagram != null)
			{
				m_diagram.ChangeZ(this, false);
			}
		}

		protected bool ShouldRender()
		{
			return m_visible;
		}

		internal DiagramItem CloneItem()
		{
			return (DiagramItem)MemberwiseClone();
		}

		/// <summary>
		/// Marks the owning diagram modified (Dirty, undo step, repaint).
		/// </summary>
		internal void OnChanged()
		{
			if (m_diagram != null)
			{
				m_diagram.SetModified(this);
			}
		}
	}
}
