// Stand-in for Planet.Utility.Ini.CIni, an outside INI file library that no package registry
// serves. PageMetaFile reads and writes "__Page__.properties" through it; only the members it
// calls are here: a plain Windows INI reader/writer ("[Section]" lines and "key=value" lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Planet.Utility.Ini
{
    public class CIni
    {
        private string m_fileName;
        // Sections in file order; each holds its key/value pairs in file order.
        private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> m_sections =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        /// <summary>
        /// Loads the file when it exists; otherwise starts empty and Write creates it.
        /// </summary>
        public CIni(string fileName)
        {
            m_fileName = fileName;

            if (!File.Exists(fileName))
                return;

            List<KeyValuePair<string, string>> entries = null;
            foreach (string rawLine in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    entries = GetSection(line.Substring(1, line.Length - 2).Trim());
                    continue;
                }

                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;

                if (entries == null)
                    entries = GetSection("");
                entries.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
            }
        }

        /// <summary>
        /// Sets the first key of that name in the section (adding section and key when missing);
        /// writeNow saves the file at once, otherwise Write does.
        /// </summary>
        public void SetValue(string section, string key, string value, bool writeNow)
        {
            List<KeyValuePair<string, string>> entries = GetSection(section);

            int index = entries.FindIndex(delegate(KeyValuePair<string, string> e) { return e.Key == key; });
            if (index < 0)
                entries.Add(new KeyValuePair<string, string>(key, value));
            else
                entries[index] = new KeyValuePair<string, string>(key, value);

            if (writeNow)
                Write();
        }

        /// <summary>
        /// Returns the value of the occurrence-th key of that name in the section (0 = first), or
        /// null when there is none; ignoreCase compares section and key names without case.
        /// </summary>
        public string GetValue(string section, string key, int occurrence, bool ignoreCase)
        {
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

            foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> s in m_sections)
            {
                if (!string.Equals(s.Key, section, comparison))
                    continue;

                foreach (KeyValuePair<string, string> e in s.Value)
                {
                    if (string.Equals(e.Key, key, comparison) && occurrence-- == 0)
                        return e.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Saves all sections to the file given to the constructor.
        /// </summary>
        public void Write()
        {
            StringBuilder sb = new StringBuilder();

            foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> s in m_sections)
            {
                if (s.Key.Length > 0)
                    sb.Append("[").Append(s.Key).Append("]\r\n");

                foreach (KeyValuePair<string, string> e in s.Value)
                    sb.Append(e.Key).Append("=").Append(e.Value).Append("\r\n");
            }

            File.WriteAllText(m_fileName, sb.ToString(), new UTF8Encoding(false));
        }

        private List<KeyValuePair<string, string>> GetSection(string section)
        {
            foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> s in m_sections)
            {
                if (s.Key == section)
                    return s.Value;
            }

            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            m_sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, entries));
            return entries;
        }
    }
}
