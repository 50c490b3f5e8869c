using System.Collections.Generic;
using System.IO;
using System.Text;

namespace wangpanjiexi5._0.其他.读写ini
{
    /// <summary>
    /// Reads and writes key=value lines of one [section] of a plain INI file (UTF-8). A missing file,
    /// section or key reads as an empty string.
    /// </summary>
    public class IniOP
    {
        private string fileName;

        private string section;

        public IniOP(string fileName, string section)
        {
            this.fileName = fileName;
            this.section = section;
        }

        public string ReadValue(string key)
        {
            List<string> lines = readLines();
            int index = findKey(lines, key);
            // The line is split at the first '=', so "k=a=b" reads as "a=b". The value is trimmed.
            return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void WriteValue(string key, string value)
        {
            List<string> lines = readLines();
            int index = findKey(lines, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                int start = lines.IndexOf("[" + section + "]");
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                int end = start + 1;
                // A new key goes at the end of its section, before the next header or at the end
                // of the file.
                while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                {
                    end++;
                }
                lines.Insert(end, key + "=" + value);
            }
            // Every write rewrites the whole file, even when only one value changed.
            File.WriteAllLines(fileName, lines.ToArray(), Encoding.UTF8);
        }

        private List<string> readLines()
        {
            return File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// The line index of key inside the section, or -1.
        /// </summary>
        private int findKey(List<string> lines, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Any header ends the current section. A key is found only between its own
                    // header and the next one, and the first match wins.
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
