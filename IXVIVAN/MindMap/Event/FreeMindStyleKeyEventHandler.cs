/*
 * Maps keyboard shortcuts on the mind map view to controller commands, and arrow keys to moves of
 * the selection across the node tree. OnKeyDown returns true for every key it lists, so the view
 * skips its own default handling, and false for any other key; key up and key press are never
 * claimed. Arrow moves build sibling or child lists with visitor objects, change the model's
 * selection to the picked node, then scroll the view to it. Most handled shortcuts also set
 * SuppressKeyPress, so no KeyPress event follows them.
 */
using System.Windows.Forms;
using IXVIVAN.Common.Document;
using IXVIVAN.Images;
using IXVIVAN.MindMap.Visitor;

namespace IXVIVAN.MindMap.Event
{
    public class FreeMindStyleKeyEventHandler : MindMapBaseKeyEventHandler, IXVIVAN.Common.Event.IKeyEventHandler
    {
        /// <summary>
        /// Model and View are read through the controller on every use, so they follow whatever
        /// model and view the controller holds at that moment.
        /// </summary>
        MindMapModel Model
        {
            get { return m_controller.Model; }
        }

        MindMapView View
        {
            get { return m_controller.View; }
        }

        public FreeMindStyleKeyEventHandler(MindMapController controller)
            : base(controller)
        {
        }

        public override bool OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // handled starts true and only the default branch clears it, so Z, Y, V and X return
            // true even without Control, and the view then skips its base handling for them.
            bool handled = true;
            MindMapNode node = null;
            switch (e.KeyCode)
            {
                // Undo runs, and the key press is suppressed, only while Control is held; a bare Z
                // does nothing here.
                case Keys.Z:
                    if (e.Control == true)
                    {
                        m_controller.Undo();
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Y:
                    if (e.Control == true)
                    {
                        m_controller.Redo();
                        e.SuppressKeyPress = true;
                    }
                    break;                
                // F2, Home and End all start text editing through the controller; Home and End
                // pass EditStartsWith.First or EditStartsWith.Last to the same call.
                case Keys.F2:
                    m_controller.BeginEdit(false);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Home:
                    m_controller.BeginEdit(EditStartsWith.First, false);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.End: 
                    m_controller.BeginEdit(EditStartsWith.Last, false);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Insert: 
                    m_controller.AddChildNodeWithEdit();
                    e.SuppressKeyPress = true;
                    break;
                // Shift+Enter passes true and plain Enter passes false to the sibling insert; both
                // suppress the key press.
                case Keys.Return:
                    if (e.Shift == true)
                    {
                        m_controller.AddSiblingNodeWithEdit(true);
                    }
                    else
                    {
                        m_controller.AddSiblingNodeWithEdit(false);
                    }
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    m_controller.DeleteSelectedItems();
                    e.SuppressKeyPress = true;
                    break;
                // C acts without checking for Control.
                case Keys.C:
                    m_controller.CopyToClipboard();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.V:
                    if (e.Control == true)
                    {
                        m_controller.PasteFromClipboard();
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.X:
                    if (e.Control == true)
                    {
                        m_controller.CutToClipboard();
                        e.SuppressKeyPress = true;
                    }
                    break;
                // Space toggles expansion but leaves SuppressKeyPress unset, so a KeyPress for the
                // space still follows.
                case Keys.Space:
                    m_controller.ToggleExpanded();
                    break;
                case Keys.Up:
                    // in case, there're more than one child, move to the previous child
                    MindMapElements elem = new MindMapElements(Model);
                    // After AcceptSelectionSibling runs, the visitor's Siblings list and
                    // SelectedIndex are read to pick the neighbour of the selected node.
                    MindMapMakeSiblingListVisitor visitor = new MindMapMakeSiblingListVisitor(Model);
                    elem.AcceptSelectionSibling(visitor);

                    // With one sibling or none there is nowhere to move, so nothing changes and
                    // the key press is not suppressed, though true is still returned.
                    if (visitor.Siblings.Count > 1)
                    {
                        MindMapNode prev = null;
                        // Wraps around: from the first of three siblings, index 0, the move goes
                        // to index 2; otherwise it goes to SelectedIndex - 1.
                        if (visitor.SelectedIndex == 0)
                        {
                            prev = visitor.Siblings[visitor.Siblings.Count - 1];
                        }
                        else
                        {
                            prev = visitor.Siblings[visitor.SelectedIndex - 1];
                        }

                        if (prev != null)
                        {
                            // The selection changes first, then the view scrolls so the newly
                            // selected node is visible.
                            Model.Selection.Change(prev);
                            View.BringIntoView(prev);

                        }
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Down:
                    {
                        // in case, there're more than one child, move to the next child
                        MindMapElements elem2 = new MindMapElements(Model);
                        MindMapMakeSiblingListVisitor visitor2 = new MindMapMakeSiblingListVisitor(Model);
                        elem2.AcceptSelectionSibling(visitor2);
                        if (visitor2.Siblings.Count > 1)
                        {
                            MindMapNode next = null;
                            // Wraps to the start: at index 2 of three siblings the move goes to
                            // index 0; otherwise it goes to SelectedIndex + 1.
                            if (visitor2.SelectedIndex == visitor2.Siblings.Count - 1)
                            {
                                next = visitor2.Siblings[0];
                            }
                            else
                            {
                                next = visitor2.Siblings[visitor2.SelectedIndex + 1];
                            }

                            if (next != null)
                            {
                                Model.Selection.Change(next);
                                View.BringIntoView(next);

                            }
                            e.SuppressKeyPress = true;
                        }
                    }
                    break;
                // Left acts only when exactly one item is selected; with none or several, nothing
                // changes, the key press is not suppressed and true is still returned.
                case Keys.Left:
                    // move to parent node
                    if (Model.Selection.Items.Count == 1)
                    {
                        node = m_controller.GetSelectedNode();
                        if (node != null)
                        {
                            MindMapNode parent = null;
                            // At the root, an expanded root moves to its middle left-side child,
                            // while a collapsed root is only expanded and keeps the selection.
                            if (node.IsRoot() == true)
                            {
                                if (node.IsExpanded == true)
                                {
                                    // in case, it's root node, move to a child node in the left side
                                    MindMapElements mindmapElements = new MindMapElements(Model);
                                    MindMapNodesVisitor nodesVisitor = new MindMapNodesVisitor();
                                    mindmapElements.AcceptRootChildren(nodesVisitor, true);

                                    if (nodesVisitor.Nodes.Count > 0)
                                    {
                                        // The middle pick uses Count / 2: with 4 children this is
                                        // index 2, the third; with 5 it is index 2, the centre;
                                        // with 1 it is index 0.
                                        parent = nodesVisitor.Nodes[nodesVisitor.Nodes.Count / 2];
                                    }
                                }
                                else
                                {
                                    m_controller.ToggleExpanded(node);
                                }
                            }
                            else // not a root node
                            {
                                // For a left-side node, Left goes to its middle child, expanding
                                // it first if it is collapsed; for a right-side node, Left goes to
                                // its parent.
                                if (node.IsLeft == true)
                                {
                                    if (node.IsExpanded == true)
                                    {
                                        // in case, it has a child, move to the child node
                                        MindMapElements mindmapElements = new MindMapElements(Model);
                                        MindMapNodesVisitor nodesVisitor = new MindMapNodesVisitor();
                                        mindmapElements.AcceptSelectionChildren(nodesVisitor);

                                        if (nodesVisitor.Nodes.Count > 0)
                                        {
                                            parent = nodesVisitor.Nodes[nodesVisitor.Nodes.Count / 2];
                                        }
                                    }
                                    else 
                                    {
                                        m_controller.ToggleExpanded(node);

                                    }
                                }
                                else // in right side, move to parent
                                {
                                    // The parent is the origin of the first incoming link, so a
                                    // non-root node needs at least one incoming link; an origin
                                    // that is not a MindMapNode gives null and the selection stays
                                    // put.
                                    parent = node.IncomingLinks[0].Origin as MindMapNode;
                                }
                                
                            }

                            // parent stays null after a toggle or an empty child list, so in those
                            // cases only the expansion change happens.
                            if (parent != null)
                            {
                                Model.Selection.Change(parent);
                                View.BringIntoView(parent);
                            }

                            // Suppressed whenever a selected node was found, even if the selection
                            // did not move.
                            e.SuppressKeyPress = true;
                        }
                    }
                    break;
                // Right mirrors Left: the root goes to its middle right-side child, a left-side
                // node goes to its parent, and a right-side node goes to its middle child,
                // expanding first when collapsed.
                case Keys.Right:
                    // move to child node. (in case, there's more than one child, move to the middle child)
                    if (Model.Selection.Items.Count == 1)
                    {
                        node = m_controller.GetSelectedNode();
                        if (node != null)
                        {
                            MindMapNode child = null;
                            if (node.IsRoot() == true)
                            {
                                if (node.IsExpanded == true)
                                {
                                    // in case, it's root node, move to a child node in the right side
                                    MindMapElements mindmapElements = new MindMapElements(Model);
                                    MindMapNodesVisitor nodesVisitor = new MindMapNodesVisitor();
                                    mindmapElements.AcceptRootChildren(nodesVisitor, false);

                                    if (nodesVisitor.Nodes.Count > 0)
                                    {
                                        child = nodesVisitor.Nodes[nodesVisitor.Nodes.Count / 2];
                                    }
                                }
                                else
                                {
                                    m_controller.ToggleExpanded(node);
                                }
                            }
                            else // not a root node
                            {
                                if (node.IsLeft == true)
                                {
                                    // in case, it's in the left side, move to parent
                                    child = node.IncomingLinks[0].Origin as MindMapNode;
                                }
                                else // in right side, move to child
                                {
                                    if (node.IsExpanded == true)
                                    {
                                        // in case, it has a child, move to the child node
                                        MindMapElements mindmapElements = new MindMapElements(Model);
                                        MindMapNodesVisitor nodesVisitor = new MindMapNodesVisitor();
                                        mindmapElements.AcceptSelectionChildren(nodesVisitor);

                                        if (nodesVisitor.Nodes.Count > 0)
                                        {
                                            child = nodesVisitor.Nodes[nodesVisitor.Nodes.Count / 2];
                                        }
                                    }
                                    else
                                    {
                                        m_controller.ToggleExpanded(node);

                                    }
                                }
                            }

                            if (child != null)
                            {
                                Model.Selection.Change(child);
                                View.BringIntoView(child);
                            }
                        }

                        // Unlike Left, the key press is suppressed here even when GetSelectedNode
                        // returns null, as long as exactly one item is selected.
                        e.SuppressKeyPress = true;
                    }
                    break;
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Claims no key: the switch has only a default branch, so false is always returned and the
        /// view runs its base handling.
        /// </summary>
        public override bool OnKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool handled = true;
            switch (e.KeyCode)
            {
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Always returns false, leaving every key press unclaimed.
        /// </summary>
        public override bool OnKeyPress(object sender, KeyPressEventArgs e)
        {
            bool handled = false;

            return handled;
        }
    }
}
