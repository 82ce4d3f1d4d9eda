/*
 * Small static helpers for a per-user settings folder, path checks, ASCII line reading and comma
 * splitting. Each method keeps no state; only the settings path is a shared, writable static
 * field.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
namespace ZalleDor
{
    public static class MainWorker
    {
        #region Settings
        /// <summary>
        /// A public mutable field under roaming application data, so callers such as tests can
        /// repoint it before anything reads it.
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TN-QSO-Party-OutOfState");
        #endregion
    }
    public static class ApplicationPath
    {
        #region Paths
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
        #endregion
    }
    public static class FileFunctions
    {
        #region Files
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> _lines = new List<string>();
            foreach (string s in File.ReadAllLines(path, Encoding.ASCII))
            {
                // Whitespace-only lines count as blank, so "   " is dropped when skipping is
                // requested.
                if (!skipBlankLines || s.Trim().Length > 0)
                    _lines.Add(s);
            }
            return _lines;
        }
        #endregion
    }
    public static class StringFunctions
    {
        #region Strings
        public static List<string> ParseCommaDelimitedData(string data)
        {
            // Fields are neither trimmed nor merged, so "A,,B" gives three items with an empty
            // middle one, and text without commas gives one item.
            return new List<string>(data.Split(','));
        }
        #endregion
    }
}
