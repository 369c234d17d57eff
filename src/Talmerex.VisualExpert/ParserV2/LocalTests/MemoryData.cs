/*
 * Collects named long values in a case-insensitive dictionary and appends them to a fixed
 * statistics text file, echoing each pair to the console. The string overload appends a raw
 * message to the same file. Each call opens the file in append mode and closes it before
 * returning, so output from repeated calls and runs builds up.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.IO;
namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    public class MemoryData
    {

        private const string statisticsFilePath = @"E:\Statistics.txt";
        public Dictionary<string, long> Data { get; set; }


        public MemoryData()
        {
            // Keys that differ only in case share one entry, so setting "Parse" after "parse"
            // overwrites the earlier value.
            Data = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
        }

        internal static void Display(MemoryData MemInfo)
        {
            Console.WriteLine();
            Console.WriteLine();
            using (StreamWriter sw = new StreamWriter(File.Open(statisticsFilePath, FileMode.Append)))
            {
                sw.WriteLine("");
                foreach (var i in MemInfo.Data)
                {
                    sw.WriteLine(String.Format("{0}\t\t\t {1}", i.Key, i.Value));
                    Console.WriteLine("Stage: {0}, Memory: {1}", i.Key, i.Value);
                }
                sw.WriteLine("");
                sw.Flush();
            }
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
        }


        internal static void Display(String message)
        {
            using (StreamWriter sw = new StreamWriter(File.Open(statisticsFilePath, FileMode.Append)))
            {
                sw.WriteLine(message);
                sw.Flush();
            }
        }


    }
}
