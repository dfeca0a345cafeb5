/*
 * Contract for the space list controller: two reload forms, plus handlers for selection change,
 * drag enter and drop.
 */
using System;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Control
{
	public interface ISpaceListController
	{
		void Reload();
		void Reload(SpaceType spaceType);

		void OnSelectedIndexChanged(Object sender, EventArgs e);
		void OnDragEnter(Object sender, DragEventArgs e);
		void OnDragDrop(Object sender, DragEventArgs e);
	}
}
