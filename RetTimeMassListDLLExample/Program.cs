/*
 * Dispatches on its first argument to one of two paths. "edit" reads the method folder's list into
 * a CRetentionTimeMassListData, lets the user change it in CRetTimeDialog, writes it back and
 * prints it. "ranges" reads the same file and builds a CRetTimeMssSegmList from it, prints the
 * included and excluded mass ranges at each given time, then checks a range limit. Both paths use
 * the file name from CSubmethodProperties.GetFileName(). Exit code 0 is success, 1 a failure or
 * Cancel, and 2 wrong arguments.
 */
using System;
using System.Collections.Generic;
using BELLAVIA.RetentionTimeMassList;
using BELLAVIA.RetTimeMassListDLL;

namespace BELLAVIA.RetTimeMassListDLLExample
{
    /// <summary>
    /// Does the instrument software's part for the wrapper: edits a method's list in the dialog,
    /// or prints the mass ranges that the saved list gives at some times.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// CRetTimeDialog opens a Windows Forms window, which needs the main thread in a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // "edit" takes exactly the folder. "ranges" needs the folder, the range limit and at
            // least one time, for example ranges Run1.m 3 60000 90000, which is five arguments.
            if (args.Length == 2 && args[0] == "edit")
                return Edit(args[1]);
            if (args.Length >= 4 && args[0] == "ranges")
                return Ranges(args);
            Console.WriteLine("usage: RetTimeMassListDLLExample edit <methodFolder>");
            Console.WriteLine("       RetTimeMassListDLLExample ranges <methodFolder> <maxRanges> <time ms>...");
            return 2;
        }

        private static int Edit(string methodFolder)
        {
            CRetentionTimeMassListData data = new CRetentionTimeMassListData();
            string errorText = "";
            // A failed read is only printed, so a method that has no list file yet can still be
            // edited; the dialog then starts from whatever data holds.
            if (!data.Read(methodFolder, CSubmethodProperties.GetFileName(), ref errorText))
                Console.WriteLine(errorText);

            CRetTimeDialog dialog = new CRetTimeDialog();
            // The limits go in before ShowDialog, which checks typed cells against them. The mass
            // range 15 to 10000 is the same full range that Ranges gives CRetTimeMssSegmList.
            dialog.SetTimeSecUL(7200);
            dialog.SetToleranceSecUL(600);
            dialog.SetMassLL(15);
            dialog.SetMassUL(10000);
            dialog.SetMassDecPl(2);
            // Cleared because a failed Read may have left its message here, and the check below
            // treats any text as an error; a plain Cancel would otherwise print the old read error
            // instead of Cancelled.
            errorText = "";
            if (!dialog.ShowDialog(0, data, ref errorText))
            {
                Console.WriteLine(errorText.Length > 0 ? errorText : "Cancelled");
                return 1;
            }
            // Only an OK result reaches the write, so Cancel never changes the file.
            if (!data.Write(methodFolder, CSubmethodProperties.GetFileName(), ref errorText))
            {
                Console.WriteLine(errorText);
                return 1;
            }
            Console.WriteLine("{0}, {1}, single mass width {2}", data.MassRangeMode, data.RetTimeUnit, data.SingleMassWidth);
            foreach (CRetentionTimeMass mass in data.RetTimeMassList)
                Console.WriteLine("{0} ms ± {1} ms: {2} .. {3}", mass.Time, mass.Tolerance, mass.MassBegin, mass.MassEnd);
            return 0;
        }

        private static int Ranges(string[] args)
        {
            CRetentionTimeMassListData data = new CRetentionTimeMassListData();
            string errorText = "";
            // Unlike Edit, a read failure ends here with 1, since the ranges need a saved list.
            if (!data.Read(args[1], CSubmethodProperties.GetFileName(), ref errorText))
            {
                Console.WriteLine(errorText);
                return 1;
            }
            // Built once for all times from the list, its own MinTimeSlice and the full mass range
            // 15 to 10000. With the last argument false, WrapperTests shows that in Dynamic mode a
            // time no entry covers gives no included range and all of 15 to 10000 excluded.
            CRetTimeMssSegmList segmList = new CRetTimeMssSegmList(data, data.MinTimeSlice,
                new KeyValuePair<double, double>(15, 10000), 2, false);
            for (int i = 3; i < args.Length; i++)
            {
                // A time that isn't a whole number from 0 to uint.MaxValue makes uint.Parse throw,
                // which ends the program.
                uint time = uint.Parse(args[i]);
                // New lists for each time keep every printed line to that time's ranges.
                List<KeyValuePair<double, double>> included = new List<KeyValuePair<double, double>>();
                List<KeyValuePair<double, double>> excluded = new List<KeyValuePair<double, double>>();
                segmList.GetInclRangeList(time, included, ref errorText);
                segmList.GetExclRangeList(time, excluded, ref errorText);
                Console.WriteLine("{0} ms: included {1}; excluded {2}", time, Format(included), Format(excluded));
            }
            List<string> errorSegm = new List<string>();
            // args[2] is parsed only here, after all times are printed. On false, errorText is
            // printed, followed by one entry for each segment over the limit.
            if (segmList.CheckRangeCount(uint.Parse(args[2]), errorSegm, ref errorText))
            {
                Console.WriteLine("At most {0} ranges in every time segment.", args[2]);
                return 0;
            }
            Console.WriteLine(errorText);
            // Concat joins the segment entries with nothing between them.
            Console.Write(string.Concat(errorSegm));
            return 1;
        }

        /// <summary>
        /// Prints each range with two decimals in the current culture, so (499.5, 500.5) becomes
        /// 499.50 .. 500.50, and an empty list becomes none.
        /// </summary>
        private static string Format(List<KeyValuePair<double, double>> ranges)
        {
            List<string> items = new List<string>();
            foreach (KeyValuePair<double, double> range in ranges)
                items.Add(string.Format("{0:F2} .. {1:F2}", range.Key, range.Value));
            return items.Count > 0 ? string.Join(", ", items) : "none";
        }
    }
}
