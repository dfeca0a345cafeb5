/*
 * Contract for a space list view. It adds and reloads spaces, optionally for one SpaceType, and
 * reports the space count and the selected space. It finds the space under a point and raises
 * DragEnter, DragDrop and Disposed with the standard Windows Forms handler types.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Control
{
	public interface ISpaceList
	{
		ISpaceListController Controller { get; }
		ISpaceListModel Model { get; }
		
		[Browsable(true)]
		Boolean ShowFavoritesButton { get; set; }
		[Browsable(true)]
		Boolean ShowRecentlyUpdatedButton { get; set; }
		
		Int32 SpacesCount { get; }
		
		event DragEventHandler DragEnter;
		event DragEventHandler DragDrop;

		void AddSpace(SpaceInfo space);

		event EventHandler Disposed;

		SpaceInfo GetSelectedSpaceForController();
		
		void Reload(SpaceType spaceType);
		void Reload();

		void Clear();


		void SelectFirst();
		
		void BeginUpdate();
		void EndUpdate();

		SpaceInfo GetSpaceAt(Point location);
	}
}
