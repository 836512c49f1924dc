using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TorriRen
{
    // An INI file in memory ([section] / key=value lines), as FormKop reads and writes
    // package descriptions and the list of installed packages.
    //   Load(stream) / Load(path, keep)   load
    //   GetValue(section, key)            read a value ("" when missing)
    //   SetValue(section, key, value)     write a value
    //   Save(path)                        save
    //   GetSection(section)               a section (GetEntries(): its entries)
    internal sealed class IniFile
    {
        internal sealed class IniSection
        {
            public string Name;

            private readonly Dictionary<string, string> entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public IniSection(string name)
            {
                Name = name;
            }

            // The entries of the section, key -> value, in file order.
            public Dictionary<string, string> GetEntries()
            {
                return entries;
            }
        }

        private readonly List<IniSection> sections = new List<IniSection>();

        public IniFile()
        {
        }

        // Loads the INI text from a stream (replaces what was loaded before).
        public void Load(Stream stream)
        {
            sections.Clear();
            using (StreamReader reader = new StreamReader(stream, Encoding.Default, true))
            {
                Parse(reader.ReadToEnd());
            }
        }

        // Loads an INI file; with keep = false the former content is dropped first.
        public void Load(string path, bool keep)
        {
            if (!keep)
            {
                sections.Clear();
            }
            Parse(File.ReadAllText(path, Encoding.Default));
        }

        public string GetValue(string section, string key)
        {
            IniSection iniSection = GetSection(section);
            string value = null;
            if (iniSection != null && iniSection.GetEntries().TryGetValue(key, out value))
            {
                return value;
            }
            return string.Empty;
        }

        public void SetValue(string section, string key, string value)
        {
            IniSection iniSection = GetSection(section);
            if (iniSection == null)
            {
                iniSection = new IniSection(section);
                sections.Add(iniSection);
            }
            iniSection.GetEntries()[key] = value ?? string.Empty;
        }

        // Saves the INI text to a file.
        public void Save(string path)
        {
            StringBuilder text = new StringBuilder();
            foreach (IniSection iniSection in sections)
            {
                if (iniSection.Name.Length > 0)
                {
                    text.Append('[').Append(iniSection.Name).Append(']').Append("\r\n");
                }
                foreach (KeyValuePair<string, string> entry in iniSection.GetEntries())
                {
                    text.Append(entry.Key).Append('=').Append(entry.Value).Append("\r\n");
                }
                text.Append("\r\n");
            }
            File.WriteAllText(path, text.ToString(), Encoding.Default);
        }

        // The section of that name, or Nothing.
        public IniSection GetSection(string section)
        {
            foreach (IniSection iniSection in sections)
            {
                if (string.Compare(iniSection.Name, section, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return iniSection;
                }
            }
            return null;
        }

        private void Parse(string text)
        {
            IniSection current = null;
            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int index = 0; index < lines.Length; index = checked(index + 1))
            {
                string line = lines[index].Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, checked(line.Length - 2)).Trim();
                    current = GetSection(name);
                    if (current == null)
                    {
                        current = new IniSection(name);
                        sections.Add(current);
                    }
                    continue;
                }
                int equal = line.IndexOf('=');
                if (equal < 0)
                {
                    continue;
                }
                if (current == null)
                {
                    current = GetSection(string.Empty);
                    if (current == null)
                    {
                        current = new IniSection(string.Empty);
                        sections.Add(current);
                    }
                }
                current.GetEntries()[line.Substring(0, equal).Trim()] = line.Substring(checked(equal + 1)).Trim();
            }
        }
    }
}
