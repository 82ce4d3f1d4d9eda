/*
 * Loads the watch list, then prints each command-line call's listed flag, description and
 * LoTWUsers result on its own line.
 */
using System;
namespace ZalleDor.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                Console.WriteLine(call + " listed=" + WatchList.SearchWatchListBool(call) + " description=\"" + WatchList.SearchWatchList(call) + "\" lotw=" + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
