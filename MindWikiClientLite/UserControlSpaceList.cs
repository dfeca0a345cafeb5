/*
 * Lists spaces in a sorted list view and forwards user actions to a controller built in the
 * constructor with its model: toolbar clicks, F5, selection changes and drag-and-drop on the list.
 * Each row keeps its SpaceInfo in Tag, which is how selection queries and screen-point hit tests
 * return a space. The controller receives this control, so it can fill the list and raise the
 * selection event through the public list methods.
 */
#region yek:DiSingleUsing
using System;
#endregion yek:DiSingleUsing
#region yek:DiUsing
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Client.Control;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Client.Forms;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Event;	
#endregion yek:DiUsing

namespace MindWikiClientLite
{
	#region yek:DiSingleUserControlScope
	public partial class UserControlSpaceList : System.Windows.Forms.UserControl, ISpaceList
	{
		#region yek:SingleVariableScope
		private ISpaceListController m_controller;
		private ISpaceListModel m_model;
		#endregion yek:SingleVariableScope

		#region yek:SingleEventScope
		#region yek:SingleEvent:SelectedSpaceChanged:SpaceInfo
		public event SelectedSpaceChangedEventHandler SelectedSpaceChanged;
		#endregion
		#endregion yek:SingleEventScope

		#region yek:SingleConstructorScope
		public UserControlSpaceList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			m_model = new SpaceListModel();
			m_controller = new SpaceListController(this, m_model);

			InitListView(listViewSpaces);
		}

		private void InitListView(ListView lv)
		{
			// AllowDrop is set on the list view in the designer; these handlers route its drag
			// events to the controller.
			lv.DragEnter += new DragEventHandler(OnDragEnter);
			lv.DragDrop += new DragEventHandler(OnDragDrop);
		}
		
		#endregion yek:SingleConstructorScope

		#region yek:SingleUIHandlerScope
		private void toolStripButtonReload_Click(object sender, EventArgs e)
		{
			Reload();
		}

		private void toolStripButtonMy_Click(object sender, EventArgs e)
		{
			Reload(SpaceType.Personal);
		}

		private void toolStripButtonShared_Click(object sender, EventArgs e)
		{
			Reload(SpaceType.Shared);
		}

		private void toolStripButtonAll_Click(object sender, EventArgs e)
		{
			Reload(SpaceType.All);
		}
		
		private void toolStripButtonFavorites_Click(object sender, EventArgs e)
		{
			
		}

		private void toolStripButtonRecently_Click(object sender, EventArgs e)
		{
			
		}
		#endregion yek:SingleUIHandlerScope

		#region yek:SingleUIEventHandlerScope
		#endregion yek:SingleUIEventHandlerScope
		#region yek:SingleUIEventHandlerScope
		private void listViewSpaces_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_controller.OnSelectedIndexChanged(sender, e);
		}

		private void listViewSpaces_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F5:
					// F5 does the same as the Reload() method, and other keys are ignored.
					m_controller.Reload();
					break;
				default:
					break;
			}
		}

		/* listview에 drag drop event를 pass through */
		private void OnDragEnter(Object sender, DragEventArgs e)
		{
			m_controller.OnDragEnter(sender, e);
		}

		/* listview에 drag drop event를 pass through */
		private void OnDragDrop(Object sender, DragEventArgs e)
		{
			m_controller.OnDragDrop(sender, e);
		}
		#endregion yek:SingleUIEventHandlerScope
		#region yek:SinglePropertyScope
		public bool ShowFavoritesButton
		{
			get { return toolStripButtonFavorites.Visible; }
			set { toolStripButtonFavorites.Visible = value; }
		}

		public bool ShowRecentlyUpdatedButton
		{
			get { return toolStripButtonRecently.Visible; }
			set { toolStripButtonRecently.Visible = value; }
		}

		public int SpacesCount
		{
			get { return listViewSpaces.Items.Count; }
		}
		#endregion yek:SinglePropertyScope

		#region yek:SingleCodeScope
		public void Clear()
		{
			listViewSpaces.Items.Clear();
		}

		public void AddSpace(SpaceInfo space)
		{
			// Image index 1 is "user.png" and 0 is "group.png" in imageListMain. The type test is
			// an exact, case-sensitive match, so "Personal" gets the group icon. Because the list
			// sorts ascending, items are ordered by name, not by insertion.
			ListViewItem item = new ListViewItem(space.Name, 0);
			if (space.Type == "personal")
				item.ImageIndex = 1;
			else
				item.ImageIndex = 0;
			item.Tag = space;
			listViewSpaces.Items.Add(item);
		}

		public SpaceInfo GetSelectedSpaceForController()
		{
			SpaceInfo space = null;

			// Returns null when nothing is selected or when more than one item is selected.
			if (listViewSpaces.SelectedItems.Count == 1)
			{
				space = listViewSpaces.SelectedItems[0].Tag as SpaceInfo;
			}

			return space;
		}

		public void FireSelectedSpaceChanged(SpaceInfo space)
		{
			// The null check skips raising the event when no handler is attached.
			if (SelectedSpaceChanged != null)
				SelectedSpaceChanged(this, new SelectedSpaceChangedEventArgs(space));
		}

		public void Reload(SpaceType spaceType)
		{
			m_controller.Reload(spaceType);
		}

		public void Reload()
		{
			m_controller.Reload();
		}

		public void SelectFirst()
		{
			if (listViewSpaces.Items.Count > 0)
			{
				// Clearing first leaves exactly one selection. With the ascending sort, item 0 is
				// the alphabetically first name, and the change raises SelectedIndexChanged, which
				// reaches the controller.
				listViewSpaces.SelectedItems.Clear();
				listViewSpaces.Items[0].Selected = true;
			}
		}

		/// <summary>
		/// Each call must pair with EndUpdate; between the two, the list view holds off repainting
		/// while items are added.
		/// </summary>
		public void BeginUpdate()
		{
			listViewSpaces.BeginUpdate();
		}

		public void EndUpdate()
		{
			listViewSpaces.EndUpdate();
		}
		#endregion yek:SingleCodeScope
		#region yek:ISpaceList member implementation
		public ISpaceListController Controller
		{
			get { return m_controller; }
		}

		public ISpaceListModel Model
		{
			get { return m_model; }
		}

		public SpaceInfo GetSpaceAt(System.Drawing.Point location)
		{
			// location is in screen coordinates. For example, screen point (500, 300) over a list
			// view whose client origin is at screen (400, 250) becomes (100, 50). Returns null
			// when no item lies under the point.
			Point ptClient = listViewSpaces.PointToClient(location);
			ListViewItem item = listViewSpaces.GetItemAt(ptClient.X, ptClient.Y);
			if (item != null)
			{
				return item.Tag as SpaceInfo;
			}

			return null;
		}

		event DragEventHandler ISpaceList.DragEnter
		{
			// These bind to the user control's own drag events, not the list view's. The list
			// view's drag events reach the controller through OnDragEnter and OnDragDrop.
			add { this.DragEnter += value; }
			remove { this.DragEnter -= value; }
		}

		event DragEventHandler ISpaceList.DragDrop
		{
			add { this.DragDrop += value; }
			remove { this.DragDrop -= value; }
		}
		#endregion yek:ISpaceList member implementation
	}
	#endregion yek:DiSingleUserControlScope
}
