using System.Resources;

namespace IXVIVAN.Resources
{
    /// <summary>
    /// The program's string table, MindWikiResources.resx beside this file.
    /// </summary>
    public static class MindWikiResources
    {
        private static readonly ResourceManager s_resources = new ResourceManager(typeof(MindWikiResources));

        /// <summary>
        /// A key without text gives the key itself.
        /// </summary>
        public static string GetString(string key)
        {
            return s_resources.GetString(key) ?? key;
        }
    }
}
