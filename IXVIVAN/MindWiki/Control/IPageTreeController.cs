/*
 * Contract for the page tree's controller. It reloads, optionally for one space, and reacts to
 * node collapse, node expand and space selection changes. Its page commands take no arguments, so
 * they work on state held outside the call. It also handles drag start, drag enter and drop.
 */
using System;
using System.Windows.Forms;

using IXVIVAN.MindWiki.Event;
using IXVIVAN.Common.Event;

namespace IXVIVAN.MindWiki.Control
{
	public interface IPageTreeController
	{
		void OnDisposed();

		ISpaceList SpaceList { get; set; }

		void Reload();
		void Reload(SpaceInfo space);

		void OnAfterCollapse(Object node);
		void OnAfterExpand(Object node);

		void OnSelectedSpaceChanged(Object sender, SelectedSpaceChangedEventArgs e);

		void RenamePage();
		void AddChildPage();
		void EditPage();
		void DeletePage();
		void GoWebOfPage();
		void SharePage();
		void DoNotSharePage();
		void GoDraredorNePage();

		void OnDoDragDrop(Object treeNodeObject);

		void OnDragEnter(Object sender, DragEventArgs e);
		void OnDragDrop(Object sender, DragEventArgs e);
	}
}
