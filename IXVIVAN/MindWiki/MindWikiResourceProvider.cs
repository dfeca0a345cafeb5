/*
 * Resolves resource strings, either directly by id or by expanding $[id] placeholders inside a
 * template string.
 */
using System;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki
{
	public class MindWikiResourceProvider : IResourceProvider
	{
		public string GetString(string resourceId)
		{
			string toBeReplaced = resourceId;
			string retVal = toBeReplaced;
			
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("\\$\\[([^\\]]*)\\]");
			System.Text.RegularExpressions.MatchCollection matches = regex.Matches(toBeReplaced);
			// When placeholders are present, each one is replaced by its resource; for example,
			// "Open $[FILE]" becomes "Open " followed by the FILE resource. Text with no
			// placeholders is treated as a plain resource id.
			if(matches.Count > 0){
				foreach(System.Text.RegularExpressions.Match match in matches){
					string resId = match.Groups[1].Value;
					string replacement = IXVIVAN.Resources.MindWikiResources.GetString(resId);
					retVal = retVal.Replace("$[" + resId + "]", replacement);
				}
				return retVal;
			}
			return IXVIVAN.Resources.MindWikiResources.GetString(resourceId);
		}
	}
}
