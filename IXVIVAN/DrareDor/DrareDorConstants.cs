/*
 * Holds the option key names, the share status strings and the fixed category list. GetCategories
 * builds a fresh list on every call and looks up each display name through the given resource
 * provider, so the names follow whatever strings that provider returns.
 */
using System.Collections.Generic;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.DrareDor
{
	public static class DrareDorConstants
	{
		#region Options
		/// <summary>
		/// These option key names are plain public static fields, so any code can reassign them at
		/// run time.
		/// </summary>
		public static string KeyCategoryId = "CategoryId";
		public static string KeyNotifyToMail = "NotifyToMail";
		public static string KeyIsPublic = "IsPublic";
		public static string KeyDraredorPage = "DraredorPage";
		public static string KeyMandkey = "Mandkey";
		public static string KeyDraredorWrid = "DraredorWrid";
		#endregion

		#region Draredor Status
		/// <summary>
		/// Share status values kept in DraredorPageInfo.Status.
		/// </summary>
		public static string StatusShared = "shared";
		public static string StatusNotShared = "notshared";
		public static string StatusDeleted = "deleted";
		#endregion

		/// <summary>
		/// Returns 14 entries in a fixed order: first an empty id that stands for no category, then
		/// six-digit ids from 110000 to 230000 in steps of 10000. A new list is built on each call,
		/// so a caller can change its copy without affecting other callers.
		/// </summary>
		public static List<DraredorCategoryInfo> GetCategories(IResourceProvider rp)
		{
			List<DraredorCategoryInfo> list = new List<DraredorCategoryInfo>();
			list.Add(new DraredorCategoryInfo("",rp.GetString("CATEGORY_NONE")));
			list.Add(new DraredorCategoryInfo("110000",rp.GetString("CATEGORY_SCIENCE_TECHNOLOGY")));
			list.Add(new DraredorCategoryInfo("120000",rp.GetString("CATEGORY_EDUCATION")));
			list.Add(new DraredorCategoryInfo("130000",rp.GetString("CATEGORY_KNOWHOW_STYLE")));
			list.Add(new DraredorCategoryInfo("140000",rp.GetString("CATEGORY_NEWS_POLITICS")));
			list.Add(new DraredorCategoryInfo("150000",rp.GetString("CATEGORY_ANIMALS")));
			list.Add(new DraredorCategoryInfo("160000",rp.GetString("CATEGORY_SPORTS")));
			list.Add(new DraredorCategoryInfo("170000",rp.GetString("CATEGORY_ENTERTAINMENT")));
			list.Add(new DraredorCategoryInfo("180000",rp.GetString("CATEGORY_TRAVEL_EVENT")));
			list.Add(new DraredorCategoryInfo("190000",rp.GetString("CATEGORY_MOVIE_ANIMATION")));
			list.Add(new DraredorCategoryInfo("200000",rp.GetString("CATEGORY_MUSIC")));
			list.Add(new DraredorCategoryInfo("210000",rp.GetString("CATEGORY_PEOPLE_BLOG")));
			list.Add(new DraredorCategoryInfo("220000",rp.GetString("CATEGORY_CAR_TRAFFIC")));
			list.Add(new DraredorCategoryInfo("230000",rp.GetString("CATEGORY_COMIC_HUMOR")));
			return list;
		}
	}
}
