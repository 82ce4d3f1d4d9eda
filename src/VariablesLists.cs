/*
 * Loads a comma-delimited watch list of callsigns and descriptions from WatchList.txt into a
 * shared static list, then answers callsign lookups against it. OpenWatchListFile must run first,
 * because both searches read WatchListRecords.WatchlistRecords and match nothing while it is
 * empty. The LoTW check returns false for every call.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ZalleDor
{
    public static class LoTWUsers
    {
        #region LoTW Users
        public static bool CheckIfInList(string call)
        {
            return false;
        }
        #endregion
    }
    public static class WatchList
    {
        #region WatchList
        public static void OpenWatchListFile()
        {
            // The folder comes from the user settings path with its TN-QSO-Party-OutOfState
            // segment replaced by ACLog. If that folder is missing, the method returns before
            // clearing, so the previous list stays.
            string _WatchListPath = MainWorker.userPathSettings.Replace(@"TN-QSO-Party-OutOfState","ACLog");
            if (!ApplicationPath.DirectoryExists(_WatchListPath))
                return;
            _WatchListPath += "\\WatchList.txt";
            try
            {
                // Clearing before the file check means a missing WatchList.txt leaves an empty
                // list rather than stale entries.
                ZalleDor.WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(_WatchListPath))
                {
                    List<string> _list = FileFunctions.ReadAsciiFile(_WatchListPath, true);
                    foreach (string s in _list)
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();
                        List<string> _CommaData = StringFunctions.ParseCommaDelimitedData(s);
                        // A line with fewer than two fields throws here. That stops the load,
                        // keeps the records added so far and shows the message box.
                        record.Call = _CommaData[0];
                        record.Description = _CommaData[1];
                        ZalleDor.WatchListRecords.WatchlistRecords.Add(record);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public static string SearchWatchList(string Callsign)
        {
            // The match is exact and case-sensitive. The first matching record's description is
            // returned, or an empty string when no call matches.
            ZalleDor.VariablesWatchListRecords o = WatchListRecords.WatchlistRecords.Find(delegate(VariablesWatchListRecords val)
                {
                    return val.Call == Callsign;
                });
            if (o != null)
                return o.Description;
            else
                return "";
        }
        /// <summary>
        /// This is the same exact-match search, reduced to whether any record matches; an exception
        /// also yields false.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                ZalleDor.VariablesWatchListRecords o = WatchListRecords.WatchlistRecords.Find(delegate(VariablesWatchListRecords val)
                {
                    return val.Call == Callsign;
                });
                if (o != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
    public class WatchListRecords
    {
        #region Watch List
        public static System.Collections.Generic.List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>(); 
        #endregion
    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        #region DXSpot List
        public static System.Collections.Generic.List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
        #endregion
    }
}
