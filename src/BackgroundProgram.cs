/*
 * Starts a ShowEndMessage thread with the joined command-line arguments, waits for an input line,
 * then raises the shared done flag.
 */
using System;
using System.Collections.Generic;

namespace Ixnezo
{
    class BackgroundProgram
    {
        public static bool done;

        private static Dictionary<int, String> strings = new Dictionary<int, String>
        {
            { 34, "Ixnezo" }
        };

        public static String getStr(int number)
        {
            // Unlisted numbers throw KeyNotFoundException.
            return strings[number];
        }

        static void Main(String[] args)
        {
            new ShowEndMessage().StartThread(String.Join(" ", args));
            Console.ReadLine();
            done = true;
        }
    }
}
