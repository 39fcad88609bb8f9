// Stand-in for the maker's Delta.IO file helpers: an INI file reader/writer with Win32 profile semantics
// (names case-insensitive, values trimmed, reads cut to size-1 characters), UTF-8 text, and a file-exists check.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Delta.IO
{
    public class Ini
    {
        readonly string path;

        public Ini(string path) { this.path = path; }

        public string ReadIni(string section, string key, int size)
        {
            return ReadString(section, key, "", size);
        }

        public string ReadString(string section, string key, string def, int size)
        {
            string v = Find(section, key) ?? (def ?? "").TrimEnd();
            return v.Length < size ? v : v.Substring(0, Math.Max(0, size - 1));
        }

        // Like GetPrivateProfileInt: the default for a missing key, else the leading integer (0 if none).
        public int ReadInteger(string section, string key, int def)
        {
            string v = Find(section, key);
            if (v == null) return def;
            Match m = Regex.Match(v, @"^[-+]?\d+");
            return m.Success ? int.Parse(m.Value) : 0;
        }

        // Sets key=value in the section, adding the file, section or key when missing.
        public void Write(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int insertAt = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                string name;
                if (IsSection(line, out name))
                {
                    if (inSection) break;
                    inSection = Same(name, section);
                    if (inSection) insertAt = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    if (Same(KeyOf(line), key)) { lines[i] = key + "=" + value; Save(lines); return; }
                    insertAt = i + 1;
                }
            }
            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            Save(lines);
        }

        string Find(string section, string key)
        {
            bool inSection = false;
            foreach (string raw in ReadLines())
            {
                string line = raw.Trim(), name;
                if (IsSection(line, out name)) inSection = Same(name, section);
                else if (inSection && Same(KeyOf(line), key))
                {
                    string v = line.Substring(line.IndexOf('=') + 1).Trim();
                    if (v.Length > 1 && (v[0] == '"' || v[0] == '\'') && v[v.Length - 1] == v[0]) v = v.Substring(1, v.Length - 2);
                    return v;
                }
            }
            return null;
        }

        List<string> ReadLines()
        {
            return System.IO.File.Exists(path) ? new List<string>(System.IO.File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        void Save(List<string> lines)
        {
            System.IO.File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", new UTF8Encoding(false));
        }

        static bool IsSection(string line, out string name)
        {
            int end = line.IndexOf(']');
            name = line.StartsWith("[") && end > 0 ? line.Substring(1, end - 1).Trim() : null;
            return name != null;
        }

        // The key of a "key=value" line, or null for comments and other lines.
        static string KeyOf(string line)
        {
            int eq = line.IndexOf('=');
            return eq > 0 && !line.StartsWith(";") ? line.Substring(0, eq).Trim() : null;
        }

        static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    public static class File
    {
        public static bool IsExist_File(string path)
        {
            return System.IO.File.Exists(path);
        }
    }
}
