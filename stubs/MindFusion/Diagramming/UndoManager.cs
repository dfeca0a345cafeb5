// Stands in for MindFusion.Diagramming (commercial, served by no registry): undo and redo by
// snapshots. A step ends when a composite is executed or, for changes made outside a composite,
// when the application goes idle after them.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MindFusion.Diagramming.Commands;

namespace MindFusion.Diagramming
{
	public class UndoManager
	{
		private Diagram m_diagram;
		private bool m_undoEnabled;
		private CommandHistory m_history;
		private CompositeCmd m_composite;
		private DiagramState m_current;
		private int m_currentChange;
		private bool m_idleHooked;
		private bool m_restoring;

		internal UndoManager(Diagram diagram)
		{
			m_diagram = diagram;
			m_history = new CommandHistory(this);
		}

		public bool UndoEnabled
		{
			get { return m_undoEnabled; }
			set
			{
				m_undoEnabled = value;
				m_history.Clear();
			}
		}

		public CommandHistory History
		{
			get { return m_history; }
		}

		/// <summary>
		/// Returns the composite already open, if any, so only the outermost caller executes it.
		/// </summary>
		public CompositeCmd StartComposite(string title)
		{
			if (!m_undoEnabled)
			{
				return null;
			}
			if (m_composite == null)
			{
				Commit();
				m_composite = new CompositeCmd(this, title);
			}
			return m_composite;
		}

		internal void EndComposite(CompositeCmd composite)
		{
			if (composite == m_composite)
			{
				m_composite = null;
				Commit();
			}
		}

		public void Undo()
		{
			Step(m_history.m_undo, m_history.m_redo);
		}

		public void Redo()
		{
			Step(m_history.m_redo, m_history.m_undo);
		}

		private void Step(List<DiagramState> from, List<DiagramState> to)
		{
			if (!m_undoEnabled)
			{
				return;
			}
			Commit();
			if (from.Count == 0)
			{
				return;
			}
			to.Add(m_current);
			m_current = from[from.Count - 1];
			from.RemoveAt(from.Count - 1);
			m_restoring = true;
			m_current.Restore(m_diagram);
			m_diagram.SetModified(null);
			m_restoring = false;
			m_diagram.EndChanges(null);
			m_currentChange = m_diagram.ChangeCount;
		}

		internal void Changed()
		{
			if (!m_restoring && !m_idleHooked)
			{
				m_idleHooked = true;
				Application.Idle += OnIdle;
			}
		}

		/// <summary>
		/// A step ends only when no mouse button is down (a drag is one step).
		/// </summary>
		private void OnIdle(object sender, EventArgs e)
		{
			if (m_composite == null && Control.MouseButtons == MouseButtons.None)
			{
				Application.Idle -= OnIdle;
				m_idleHooked = false;
				Commit();
			}
		}

		private void Commit()
		{
			if (m_diagram.ChangeCount == m_currentChange)
			{
				return;
			}
			if (!m_diagram.EndChanges(m_current))
			{
				m_currentChange = m_diagram.ChangeCount;
				return;
			}
			if (m_undoEnabled)
			{
				m_history.m_undo.Add(m_current);
				while (m_history.m_undo.Count > m_history.Capacity)
				{
					m_history.m_undo.RemoveAt(0);
				}
				m_history.m_redo.Clear();
			}
			Reset();
		}

		/// <summary>
		/// The current state becomes the one the next step starts from.
		/// </summary>
		internal void Reset()
		{
			Application.Idle -= OnIdle;
			m_idleHooked = false;
			m_diagram.EndChanges(null);
			m_current = m_undoEnabled ? new DiagramState(m_diagram) : null;
			m_currentChange = m_diagram.ChangeCount;
		}
	}

	public class CommandHistory
	{
		private UndoManager m_manager;
		private int m_capacity = 100;
		internal List<DiagramState> m_undo = new List<DiagramState>();
		internal List<DiagramState> m_redo = new List<DiagramState>();

		internal CommandHistory(UndoManager manager)
		{
			m_manager = manager;
		}

		public int Capacity
		{
			get { return m_capacity; }
			set { m_capacity = value; }
		}

		public void Clear()
		{
			m_undo.Clear();
			m_redo.Clear();
			m_manager.Reset();
		}
	}
}
