/*
 * Loads a comma-delimited watch list of callsigns and descriptions from a file beside the user
 * settings folder into one shared static list, which both search methods then scan for an exact
 * callsign match. OpenWatchListFile must run first; until then the searches find nothing. The LoTW
 * check answers false for every call.
 */
using DataFunctions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security;
using static ZalleDor.LogFile;
using static ZalleDor.RegistryCalls;
using AIForms;
using ACLog;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        /// <summary>
        /// Returns false for any callsign, including null.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }

    public static class WatchList
    {

        public static void OpenWatchListFile()
        {
            string PathName = MainWorker.userPathSettings;
            // The settings path is turned into the sibling ACLog folder by swapping that one
            // folder name wherever it appears.
            PathName = PathName.Replace("GA-QSO-Party-OutOfState", "ACLog");
            // If the folder is missing, the method returns before clearing, so any records loaded
            // earlier stay in place.
            if (!ApplicationPath.DirectoryExists(PathName))
                return;
            PathName = PathName + "\\WatchList.txt";

            try
            {
                // Clearing first makes a reload replace the list rather than append; a missing
                // file leaves it empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(PathName))
                {
                    List<string> Lines = FileFunctions.ReadAsciiFile(PathName, true);
                    foreach (string line in Lines)
                    {
                        VariablesWatchListRecords value = new VariablesWatchListRecords();
                        List<string> lineData = StringFunctions.ParseCommaDelimitedData(line);
                        value.Call = lineData[0];
                        // A line with fewer than two fields throws here; the catch shows the
                        // message and keeps the records added so far.
                        value.Description = lineData[1];
                        WatchListRecords.WatchlistRecords.Add(value);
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
            // Matching is exact and case-sensitive, and Find returns the first match, so later
            // duplicates of a call are never returned.
            VariablesWatchListRecords value = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
            if (value != null)
            {
                return value.Description;
            }
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords value = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
                if (value != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
    }
    public class WatchListRecords
    {
        /// <summary>
        /// Filled only by OpenWatchListFile and read by both search methods.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
