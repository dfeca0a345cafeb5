using IXVIVAN.MindWiki;

namespace IXVIVAN.DrareDor.Server.Actions
{
    /// <summary>
    /// 만디키 쪽지 당 번호를 얻는 Action이다.
    /// </summary>
    public class GetDraredorWridAction : BaseDraredorPageAction
    {
        /// <summary>
        /// Wrid stays 0 until a caller sets it; the constructor only hands the page to the base
        /// class.
        /// </summary>
        private int mWrid;

        /// <summary>
        /// 읽어들인 만디키 쪽지 당 번호 
        /// </summary>
        public int Wrid
        {
            get { return mWrid; }
            set { mWrid = value; }
        }
       
        public GetDraredorWridAction(PageInfo page)
            :base(page)
        {

        }
    }
}
