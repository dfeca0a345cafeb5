using System.Collections.Generic;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Topic properties to set on every selected topic, keyed by NodeProperty names.
    /// </summary>
    public class SetMindMapNodePropertiesAction : IMindMapAction
    {
        private Dictionary<string, object> m_properties = new Dictionary<string, object>();

        public IEnumerable<string> Keys
        {
            get { return m_properties.Keys; }
        }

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
