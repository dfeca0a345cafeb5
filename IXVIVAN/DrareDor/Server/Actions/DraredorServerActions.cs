/*
 * Action objects carry a connection and a page to the server layer. Two parallel bases,
 * BaseServerAction and BaseDraredorServerAction, store these in plain fields. The page is fixed by
 * each constructor, while the connection stays null until a caller assigns it. Page actions also
 * hold a DraredorPageInfo, GetMandkeyAction holds a mandkey string, and the tags actions hold a
 * tag string. The concrete Get and Set page actions add no members, so only their type tells them
 * apart.
 */
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki;

namespace IXVIVAN.DrareDor.Server.Actions
{
    public interface IServerAction : IAction
    {
        ConnectionInfo Connection
        {
            get;
            set;
        }

        PageInfo Page
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Not abstract, but its only constructor is protected, so it can be created only through a
    /// subclass such as BaseTagsAction.
    /// </summary>
    public class BaseServerAction : IServerAction
    {
        private ConnectionInfo mConnection;
        private PageInfo mPage;

        public ConnectionInfo Connection
        {
            get { return mConnection; }
            set { mConnection = value; }
        }

        public PageInfo Page
        {
            get { return mPage; }
            set { mPage = value; }
        }

        protected BaseServerAction(PageInfo page)
        {
            mPage = page;
        }
    }

    public interface IDraredorServerAction : IServerAction
    {
    }

    /// <summary>
    /// Repeats the field storage of BaseServerAction instead of deriving from it. A change made to
    /// one base does not reach the classes built on the other.
    /// </summary>
    public abstract class BaseDraredorServerAction : IDraredorServerAction
    {
        private ConnectionInfo mConnection;
        private PageInfo mPage;

        public ConnectionInfo Connection
        {
            get { return mConnection; }
            set { mConnection = value; }
        }

        public PageInfo Page
        {
            get { return mPage; }
            set { mPage = value; }
        }

        protected BaseDraredorServerAction(PageInfo page)
        {
            mPage = page;
        }
    }

    public abstract class BaseDraredorPageAction : BaseDraredorServerAction
    {
        /// <summary>
        /// No constructor sets this, so it is null until assigned.
        /// </summary>
        private DraredorPageInfo mDraredorPage;

        public DraredorPageInfo DraredorPage
        {
            get { return mDraredorPage; }
            set { mDraredorPage = value; }
        }

        protected BaseDraredorPageAction(PageInfo page)
            : base(page)
        {
        }
    }

    public class GetMandkeyAction : BaseDraredorPageAction
    {
        public GetMandkeyAction(PageInfo page)
            : base(page)
        {
        }

        /// <summary>
        /// Starts null and is filled only through the setter.
        /// </summary>
        private string mMandkey;
    
        public string Mandkey
        {
            get { return mMandkey; }
            set { mMandkey = value; }
        }
    }

    public abstract class BaseTagsAction : BaseServerAction
    {
        protected BaseTagsAction(PageInfo page)
            : base(page)
        {
        }

        /// <summary>
        /// The one-argument overload leaves Tags null; this overload sets it at construction.
        /// </summary>
        protected BaseTagsAction(PageInfo page, string tags)
            : base(page)
        {
            mTags = tags;
        }

        private string mTags;
    
        public string Tags
        {
            get { return mTags; }
            set { mTags = value; }
        }
    }

    public class GetTagsAction : BaseTagsAction
    {
        public GetTagsAction(PageInfo page)
            : base(page)
        {
        }
    }

    public class GetDraredorPageAction : BaseDraredorPageAction
    {
        public GetDraredorPageAction(PageInfo page)
            : base(page)
        {
        }
    }

    public class SetDraredorPageStatusAction : BaseDraredorPageAction
    {
        public SetDraredorPageStatusAction(PageInfo page)
            : base(page)
        {
        }
    }
}
