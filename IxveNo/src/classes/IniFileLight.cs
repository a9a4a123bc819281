/*
 * Keeps an ini file in memory as a map of sections to key/value maps, plus a list of section names
 * in the order they were first read or created. The constructor loads the file once. Each typed
 * GetValue reads through the string overload and falls back to its default when the section or key
 * is absent or the text does not parse. Each typed SetValue turns its value into invariant text
 * and passes it to the string overload. Nothing reaches the disk until Save rewrites the file from
 * memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IxveNo.classes
{
    /// <summary>
    /// A small ini file: [section] lines followed by key=value lines. The file is read once when
    /// made; Save writes every section back. Names are matched without regard to case.
    /// </summary>
    public class IniFileLight
    {
        private string m_filename;
        /// <summary>
        /// Both the outer and the inner dictionaries ignore case, so "[Main]" and "[MAIN]" fill one
        /// section, and a later duplicate key overwrites the earlier one.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> m_sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Dictionary enumeration order is not guaranteed, so Save follows this list instead;
        /// GetSection adds a name only when it creates that section, so each name appears once.
        /// </summary>
        private List<string> m_sectionOrder = new List<string>();

        public string filename
        {
            get { return m_filename; }
        }

        public IniFileLight(string filename)
        {
            m_filename = filename;
            Load();
        }

        /// <summary>
        /// Reads the file; a missing or unreadable file leaves the ini empty. Lines before the
        /// first section, comments (; or #) and lines without '=' are skipped.
        /// </summary>
        private void Load()
        {
            m_sections.Clear();
            m_sectionOrder.Clear();
            try
            {
                if (!File.Exists(m_filename))
                    return;

                Dictionary<string, string> section = null;
                // ReadAllLines reads the whole file before the loop starts, so a read error is
                // caught before any line is parsed and leaves the ini empty.
                foreach (string raw in File.ReadAllLines(m_filename, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.Length < 1 || line[0] == ';' || line[0] == '#')
                        continue;
                    // A header such as "[ Main ]" opens the section "Main"; meeting the same name
                    // again later adds to the existing section.
                    if (line[0] == '[' && line[line.Length - 1] == ']')
                    {
                        section = GetSection(line.Substring(1, line.Length - 2).Trim(), true);
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    // eq < 1 skips lines with no '=' (eq is -1) and lines that start with '=' (eq
                    // is 0, an empty key); key lines before any header are dropped because section
                    // is still null.
                    if (section == null || eq < 1)
                        continue;
                    // Splits at the first '=', so "path=a=b" gives the key "path" and the value
                    // "a=b".
                    section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            catch (Exception e)
            {
                Shared.StatLog("Unable to read " + m_filename, e);
            }
        }

        /// <summary>
        /// With create false a missing section gives null; with create true it is made empty and
        /// added to the save order.
        /// </summary>
        private Dictionary<string, string> GetSection(string name, bool create)
        {
            Dictionary<string, string> section;
            if (!m_sections.TryGetValue(name, out section) && create)
            {
                section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                m_sections.Add(name, section);
                m_sectionOrder.Add(name);
            }
            return section;
        }

        public string GetValue(string section, string key, string defaultValue)
        {
            Dictionary<string, string> s = GetSection(section, false);
            string value;
            if (s == null || !s.TryGetValue(key, out value))
                return defaultValue;
            return value;
        }

        public int GetValue(string section, string key, int defaultValue)
        {
            return Shared.Nzn(GetValue(section, key, ""), defaultValue);
        }

        public double GetValue(string section, string key, double defaultValue)
        {
            double value;
            // The invariant culture matches the "R" text that SetValue(double) writes, so "1.5"
            // reads back as 1.5 on any locale; empty or non-numeric text gives the default.
            if (double.TryParse(GetValue(section, key, ""), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                return value;
            return defaultValue;
        }

        public bool GetValue(string section, string key, bool defaultValue)
        {
            // Only the exact texts "1" and "0", which SetValue(bool) writes, are recognised;
            // "true" or "yes" returns the default.
            string value = GetValue(section, key, "");
            if (value == "1") return true;
            if (value == "0") return false;
            return defaultValue;
        }

        /// <summary>
        /// Sets a value in memory; Save writes it. Line breaks in the value become spaces, since
        /// a value is one line.
        /// </summary>
        public void SetValue(string section, string key, string value)
        {
            // A null value is stored as empty text, and a missing section is created.
            GetSection(section, true)[key] = (value ?? "").Replace("\r", " ").Replace("\n", " ");
        }

        public void SetValue(string section, string key, int value)
        {
            SetValue(section, key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public void SetValue(string section, string key, double value)
        {
            SetValue(section, key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        }

        public void SetValue(string section, string key, bool value)
        {
            SetValue(section, key, value ? "1" : "0");
        }

        /// <summary>
        /// Writes every section to the file, replacing it.
        /// </summary>
        public void Save()
        {
            // Comments and skipped lines from the loaded file are not kept, so saving drops them;
            // keys come out in dictionary order, and every section ends with a blank line.
            StringBuilder sb = new StringBuilder();
            foreach (string name in m_sectionOrder)
            {
                sb.AppendFormat("[{0}]\r\n", name);
                foreach (KeyValuePair<string, string> kvp in m_sections[name])
                    sb.AppendFormat("{0}={1}\r\n", kvp.Key, kvp.Value);
                sb.Append("\r\n");
            }
            // Errors while writing are not caught here, unlike in Load, so they reach the caller.
            File.WriteAllText(m_filename, sb.ToString(), Encoding.UTF8);
        }
    }
}
