/*
 * Each test builds a fresh temp root, points the settings path into it and clears the shared
 * static record list, so no state leaks between tests. The tests expect the watch list file in an
 * ACLog folder beside the settings folder.
 */
using System;
using System.IO;
using Xunit;
namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        private readonly string companion;

        public WatchListTests()
        {
            // The "N" GUID format is 32 hex digits without hyphens, giving every test its own
            // unused folder.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            MainWorker.userPathSettings = Path.Combine(root, "TN-QSO-Party-OutOfState");
            companion = Path.Combine(root, "ACLog");
            // The record list is static, so records from an earlier test would otherwise still be
            // present.
            WatchListRecords.WatchlistRecords.Clear();
        }

        private void WriteWatchList(string text)
        {
            Directory.CreateDirectory(companion);
            File.WriteAllText(Path.Combine(companion, "WatchList.txt"), text);
        }

        [Fact]
        public void LoadsAndLooksUpCalls()
        {
            // CRLF endings and an empty middle line are included; only two records are expected to
            // come out.
            WriteWatchList("W1AW,ARRL HQ\r\n\r\nK4XYZ,Tennessee\r\n");
            WatchList.OpenWatchListFile();
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Tennessee", WatchList.SearchWatchList("K4XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K4XYZ"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }

        [Fact]
        public void ReloadReplacesRecords()
        {
            WriteWatchList("W1AW,ARRL HQ\nK4XYZ,Tennessee\n");
            WatchList.OpenWatchListFile();
            // Loading twice must still give two records, showing a reload replaces the list
            // instead of appending to it.
            WatchList.OpenWatchListFile();
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            // With no companion folder present, the load is expected to leave this seeded record
            // in place.
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "W1AW", Description = "kept" });
            WatchList.OpenWatchListFile();
            Assert.Equal("kept", WatchList.SearchWatchList("W1AW"));
            // Now the folder exists but holds no file, and the load is expected to empty the list.
            Directory.CreateDirectory(companion);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
