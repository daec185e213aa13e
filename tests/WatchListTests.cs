/*
 * Tests loading and lookup by writing a list into a fresh temp folder and pointing the static
 * settings path there before reloading. The path and the loaded list are static and shared, so
 * each test loads its own list before asserting.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        // Loads the list from <temp>/ACLog/WatchList.txt and returns that folder.
        private static string Load(string list)
        {
            // A random folder name keeps each load apart from the ones before it.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string folder = Path.Combine(root, "ACLog");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "WatchList.txt"), list);
            // Only the sibling ACLog folder is created; this settings folder itself never exists.
            MainWorker.userPathSettings = Path.Combine(root, "GA-QSO-Party-OutOfState");
            WatchList.OpenWatchListFile();
            return folder;
        }

        [Fact]
        public void LoadsAndSearches()
        {
            // The blank line and the spaces around the quoted note should disappear.
            Load("W1AW,ARRL HQ\n\nK2XYZ, \"Bob, worked 2025\" \n");
            Assert.Equal("Bob, worked 2025", WatchList.SearchWatchList("K2XYZ"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            // The test expects case-sensitive lookups, with a miss giving an empty string.
            Assert.Equal("", WatchList.SearchWatchList("w1aw"));
            Assert.False(WatchList.SearchWatchListBool("w1aw"));
        }

        [Fact]
        public void MissingFileEmptiesListAndMissingFolderKeepsIt()
        {
            string folder = Load("W1AW,ARRL HQ");
            // With the file gone, a reopen is expected to empty the list.
            File.Delete(Path.Combine(folder, "WatchList.txt"));
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));

            folder = Load("W1AW,ARRL HQ");
            // With the whole folder gone, the earlier entries are expected to stay loaded.
            Directory.Delete(folder, true);
            WatchList.OpenWatchListFile();
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
        }

        [Fact]
        public void CheckIfInListAnswersNo()
        {
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }
    }
}
