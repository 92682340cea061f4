/*
 * Sets one key in an INI-style text file by reading all its lines and writing them back. The
 * section runs from its header to the next line starting with '['.
 */
using System.Collections.Generic;
using System.IO;

namespace SysKobo.Stdlib
{
    public class IniFileHandler
    {
        public string iniFileName;

        public void SetIniFile(string path) => this.iniFileName = path;

        public void WriteIniString(string section, string key, string value)
        {
            var lines = new List<string>(File.Exists(this.iniFileName) ? File.ReadAllLines(this.iniFileName) : new string[0]);
            var start = lines.IndexOf("[" + section + "]");
            if (start < 0)
            {
                start = lines.Count;
                lines.Add("[" + section + "]");
            }
            // The search starts after the header, so the header itself never counts as the
            // section's end.
            var end = lines.FindIndex(start + 1, l => l.StartsWith("["));
            end = end < 0 ? lines.Count : end;
            // A key is the text before the first '='. A line without '=' is compared whole, so ';
            // note' never matches 'k'.
            var at = lines.FindIndex(start + 1, end - start - 1, l => l.Split('=')[0] == key);
            if (at < 0)
            {
                // New keys go at the section's end, just before the next header.
                lines.Insert(end, key + "=" + value);
            }
            else
            {
                lines[at] = key + "=" + value;
            }
            File.WriteAllLines(this.iniFileName, lines);
        }
    }
}
