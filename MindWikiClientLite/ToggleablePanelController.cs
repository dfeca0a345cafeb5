/*
 * Keeps a dockable panel's visibility in step with a toolbar button and a menu item, both of which
 * check on click. Clicking either one copies its checked state to the other, then shows or hides
 * the panel to match. Closing the panel only hides it, and the visibility handler then unchecks
 * both controls.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Panel;
using WeifenLuo.WinFormsUI.Docking;

namespace MindWikiClientLite {
  public class ToggleablePanelController {
    /// <summary>
    /// Set on the first VisibleChanged so that the panel's Init runs once.
    /// </summary>
    private bool mInited;

    private DockPanel mDp;
    private ToggleableDockContent mDc;
    private ToolStripButton mButton;
    private ToolStripMenuItem mMenuItem;
    private DockState mDockState;

    public ToggleablePanelController(DockPanel dp, ToggleableDockContent dc,
        ToolStripButton button, ToolStripMenuItem menuItem, DockState dockState) {
      mDp = dp;
      mDc = dc;
      mButton = button;
      mMenuItem = menuItem;
      mDockState = dockState;

      mDc.VisibleChanged += OnDcVisibleChanged;
      // Closing hides the content rather than disposing it, so Show can reuse it.
      mDc.HideOnClose = true;
      mButton.Click += OnButtonClick;
      mButton.CheckOnClick = true;
      mMenuItem.Click += OnMenuItemClick;
      mMenuItem.CheckOnClick = true;
    }

    private void OnMenuItemClick(object sender, EventArgs e) {
      mButton.Checked = mMenuItem.Checked;
      Toggle();
    }

    private void OnButtonClick(object sender, EventArgs e) {
      mMenuItem.Checked = mButton.Checked;
      Toggle();
    }

    private void OnDcVisibleChanged(object sender, EventArgs e) {
      if (!mInited) {
        mInited = true;

        if (mDc is IToggleablePanel) {
          (mDc as IToggleablePanel).Init();
        }
      }

      // The panel was closed from its own close button, so both controls are unchecked and the
      // next click shows it again.
      if (mDc.IsHidden && mButton.Checked) {
        mButton.Checked = false;
        mMenuItem.Checked = mButton.Checked;
      }
    }

    public void Show() {
      mDc.Show(mDp, mDockState);

      if (mDc is IToggleablePanel) {
        (mDc as IToggleablePanel).OnShowed();
      }
    }

    public void Hide() {
      if (mDc != null) {
        // 为了保留停靠的位置，所以只是Hide
        mDc.Hide();
      }
    }

    /// <summary>
    /// Reads only the button, which the click handlers have already synced with the menu item.
    /// </summary>
    public void Toggle() {
      if (mButton.Checked) {
        Show();
      } else {
        Hide();
      }
    }
  }
}
