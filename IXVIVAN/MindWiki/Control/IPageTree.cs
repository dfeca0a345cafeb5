/*
 * Contract for a page tree view. Tree nodes travel as plain Object, so callers pass back the
 * objects returned by AddChildTreeNode, FindTreeNode, GetTreeNode, GetTreeNodeAt or GetParentNode.
 * GetPageInfoFromTreeNode maps those objects back to pages. Drag and drop works through
 * IDataObject checks, a point lookup and DoDragDrop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXVIVAN.Common.Event;

namespace IXVIVAN.MindWiki.Control
{
	public interface IPageTree
	{
		IPageTreeController Controller { get; }
		IPageTreeModel Model { get; }
		
		/// <summary>
		/// Browsable(true) shows this property and SpaceList in the designer's property grid.
		/// </summary>
		[Browsable(true)]
		Boolean ShowEditButton { get; set; }
		[Browsable(true)]
		ISpaceList SpaceList { get; set; }
		
		void Clear();
		
		Object AddChildTreeNode(Object parentTreeNode, PageInfo page);

		void AddDummyChildTreeNode(Object parentTreeNode);

		PageInfo GetPageInfoFromTreeNode(Object treeNode);
		
		void SelectFirstTreeNode();
		
		void BeginUpdate();
		
		void EndUpdate();
		
		void RemoveChildrenTreeNode(Object treeNode);
		
		void CollapseTreeNode(Object treeNode);
		
		void ExpandTreeNode(Object treeNode);

		void Sort();

		void ChangeTreeNode(Object treeNode, PageInfo page);

		void RemoveTreeNode(Object treeNode);

		/// <summary>
		/// Looks a node up by page Id under the given parent rather than by PageInfo reference.
		/// </summary>
		Object FindTreeNode(object parent, Int64 pageId);

		Object GetParentNode(Object treeNode);

		void SelectTreeNode(Object treeNode);

		Boolean GetTreeNodeDataPresent(IDataObject dataObject);

		Object GetTreeNode(IDataObject dataObject);

		Object GetTreeNodeAt(Point point);

		void MoveTreeNode(Object source, Object destination);

		void UpdateTreeNode(Object treeNode, PageInfo page);
		
		DragDropEffects DoDragDrop(Object data, DragDropEffects allowedEffects);
	}
}
