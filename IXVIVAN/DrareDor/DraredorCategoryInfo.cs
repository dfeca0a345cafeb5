/*
 * Pairs a category id with its display name. ToString returns only the name, so formatting the
 * object shows the name instead of the id.
 */
namespace IXVIVAN.DrareDor
{
	public class DraredorCategoryInfo
	{
		private string m_id;
		private string m_name;

		public string Id{get{return m_id;} set{m_id = value;}}
		public string Name{get{return m_name;} set{m_name = value;}}

		public DraredorCategoryInfo(string id, string name)
		{
			m_id = id;
			m_name = name;
		}

		override public string ToString()
		{
			return m_name;
		}
	}

}
