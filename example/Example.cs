/*
 * Reads the watch list, then prints each command-line call sign's watch-list note and LoTW
 * membership.
 */
using System;
using ZalleDor;

public static class Example
{
    public static void Main(string[] args)
    {
        WatchList.OpenWatchListFile();
        foreach (string call in args)
        {
            // A note is fetched only after the yes/no lookup finds the call.
            string listed = WatchList.SearchWatchListBool(call) ? "listed: " + WatchList.SearchWatchList(call) : "not listed";
            Console.WriteLine(call + " " + listed + "; LoTW user: " + LoTWUsers.CheckIfInList(call));
        }
    }
}
