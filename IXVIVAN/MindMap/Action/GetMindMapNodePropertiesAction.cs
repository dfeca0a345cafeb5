using System.Collections.Generic;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Filled with the selected topic's properties, keyed by NodeProperty names.
    /// </summary>
    public class GetMindMapNodePropertiesAction : IMindMapAction
    {
        private Dictionary<string, object> m_properties = new Dictionary<string, object>();

        public void AddProperty(string key, object value)
        {
            m_properties[key] = value;
        }

        public object GetProperty(string key)
        {
            return m_properties[key];
        }
    }
}
