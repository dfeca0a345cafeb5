namespace IXVIVAN.DrareDor
{
	/// <summary>
	/// Pairs a page's chosen category id with its share status; status is expected to be one of the
	/// DrareDorConstants status strings.
	/// </summary>
	public class DraredorPageInfo
	{
		private string mCategoryId;
		private string mStatus;
		public string CategoryId {get{return mCategoryId;} set {mCategoryId=value;}}
		public string Status {get{return mStatus;} set {mStatus=value;}}

		public DraredorPageInfo()
		{
		}
		public DraredorPageInfo(string categoryId, string status)
		{
			mCategoryId = categoryId;
			mStatus = status;
		}

	}
}
