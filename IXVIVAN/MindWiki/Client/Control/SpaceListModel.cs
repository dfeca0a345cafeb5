/*
 * Holds state for the space list: which kind of spaces to show, the currently selected space, and
 * the logger, resource provider and message dialog that callers inject. Setting SelectedSpace
 * raises SelectedSpaceChanged on every assignment, including null and repeated values.
 * SpaceListController relies on this when it clears the selection before a reload.
 */
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Control;

namespace IXVIVAN.MindWiki.Client.Control
{
	/// <summary>
	/// 문서 탐색기의 Model
	/// </summary>
	public class SpaceListModel : ISpaceListModel
	{
		/// <summary>
		/// Defaults to the user's own spaces until a caller picks another type.
		/// </summary>
		protected SpaceType m_spaceType = SpaceType.My;
        protected ILogger m_logger;
        protected IResourceProvider m_rp;
        protected IMessageDialog m_md;

		protected SpaceInfo m_selected;

		public SpaceType SpaceType
		{
			get { return m_spaceType; }
            set { m_spaceType = value; }
		}

		public SpaceInfo SelectedSpace
		{
			get { return m_selected; }
			// The event fires even when the new value equals the old one, and it carries the new
			// value, which may be null.
			set
			{
				this.m_selected = value;
                if (SelectedSpaceChanged != null)
                {
                    SelectedSpaceChanged(this, new SelectedSpaceChangedEventArgs(m_selected));
                }
			}
		}

        public event SelectedSpaceChangedEventHandler SelectedSpaceChanged = null;

        public ILogger Logger
        {
            get { return m_logger; }
            set { m_logger = value; }
        }

        public IResourceProvider ResourceProvider
        {
            get { return m_rp; }
            set { m_rp = value; }
        }

        public IMessageDialog MessageDialog
        {
            get { return m_md; }
            set { m_md = value; }
        }
	}
}
