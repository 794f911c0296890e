/*
 * Reads and writes key=value settings grouped under [section] headers in a UTF-8 text file. Every
 * call rereads the whole file through ReadLines and locates the entry with FindKey, and Write then
 * rewrites the whole file. Section and key names match regardless of case or surrounding spaces,
 * and a missing file reads as empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TaskManagerAdmin
{
    /// <summary>
    /// خواندن و نوشتن فایل تنظیمات به شکل [section] و key=value
    /// </summary>
    public class IniClass
    {
        private readonly string path;

        public IniClass(string iniPath)
        {
            path = iniPath;
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// A header matches when its bracketed name, trimmed, equals section, so "[ Main ]" matches
        /// "main".
        /// </summary>
        private static bool IsSection(string line, string section)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]") && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        // index of the key's line in the section, -1 if absent; sectionEnd is where a new key goes
        private static int FindKey(List<string> lines, string key, string section, out int sectionStart, out int sectionEnd)
        {
            sectionStart = -1;
            sectionEnd = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("["))
                {
                    // Only the first section with the wanted name is searched, because the next
                    // header ends it.
                    if (sectionStart >= 0) { sectionEnd = i; break; }
                    if (IsSection(t, section)) sectionStart = i;
                    continue;
                }
                // Keys above any header or in other sections are skipped.
                if (sectionStart < 0) continue;
                int eq = t.IndexOf('=');
                if (eq > 0 && string.Equals(t.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public bool KeyExists(string Key, string Section)
        {
            int s, e;
            return FindKey(ReadLines(), Key, Section, out s, out e) >= 0;
        }

        public string Read(string Key, string Section)
        {
            List<string> lines = ReadLines();
            int s, e;
            int i = FindKey(lines, Key, Section, out s, out e);
            if (i < 0) return "";
            string t = lines[i];
            // Everything after the first '=' is the value, so "k = a=b" reads as "a=b"; a missing
            // key reads as an empty string.
            return t.Substring(t.IndexOf('=') + 1).Trim();
        }

        public void Write(string Key, string Value, string Section)
        {
            List<string> lines = ReadLines();
            int s, e;
            int i = FindKey(lines, Key, Section, out s, out e);
            string line = Key + "=" + Value;
            // An existing line is replaced. A new key goes at sectionEnd, so with "[A]", "x=1",
            // "[B]", writing y=2 to A inserts it at index 2, before "[B]". A missing section is
            // appended at the end together with the key.
            if (i >= 0) lines[i] = line;
            else if (s >= 0) lines.Insert(e, line);
            else
            {
                lines.Add("[" + Section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
