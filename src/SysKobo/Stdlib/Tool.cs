/*
 * Static helpers that read app settings, locate the app and personal folders, build .ini paths and
 * parse leading integers.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;

namespace SysKobo.Stdlib
{
    public static class Tool
    {
        public static string GetAppSettings(string key, string defaultValue, bool flag) => ConfigurationManager.AppSettings[key] ?? defaultValue;

        public static string GetAppPath() => Path.GetDirectoryName(new Uri(typeof(Tool).Assembly.CodeBase).LocalPath);

        public static string GetPersonalPath() => Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// The placeholder is replaced first, and then every backslash becomes the platform
        /// separator.
        /// </summary>
        public static string PathReplace(string path) => path.Replace("@ReplacePersonal@", GetPersonalPath()).Replace('\\', Path.DirectorySeparatorChar);

        public static string GetIniFile(string name) => Path.Combine(GetPersonalPath(), name + ".ini");

        /// <summary>
        /// Reads optional whitespace, a sign and digits, so '-12px' gives -12. No match or an int
        /// overflow gives 0.
        /// </summary>
        public static int atoi(string s) => int.TryParse(Regex.Match(s, @"^\s*[+-]?[0-9]+").Value, out var n) ? n : 0;
    }
}
