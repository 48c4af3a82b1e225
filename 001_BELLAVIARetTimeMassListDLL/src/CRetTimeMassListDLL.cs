using BELLAVIA.RetentionTimeMassList;
using System;
using System.Collections.Generic;

namespace BELLAVIA.RetTimeMassListDLL
{
    /// <summary>
    /// Statischer Mgmtclass um alle Funktionen sammeln zu können.
    /// </summary>
    public static partial class CRetTimeMassListDLL
    {
        public static void SetErrorText(Exception ex, ref string errorText)
        {
            errorText = ex.Message;
        }

        /// <summary>
        /// The mass range mode maps by value (Single = EXCLUDED, Dynamic = INCLUDED), the time unit
        /// by meaning. Times stay in milliseconds; MinTimeSlice has no place in the library's data.
        /// </summary>
        public static void CopyToManaged(CRetentionTimeMassListData src, CRetTimeMassListData dst)
        {
            dst.MassRangeMode = (CRetTimeMassListData.EMassRangeMode)(int)src.MassRangeMode;
            dst.RetTimeUnit = CRetentionTimeMassListData.ERetTimeUnit.min == src.RetTimeUnit
                ? CRetTimeMassListData.ERetTimeUnit.MINUTES : CRetTimeMassListData.ERetTimeUnit.SECONDS;
            dst.SingleMassWidth = src.SingleMassWidth;
            dst.RetTimeMassList = new List<CRetTimeMass>(src.RetTimeMassList.Count);
            foreach (CRetentionTimeMass mass in src.RetTimeMassList)
                dst.RetTimeMassList.Add(new CRetTimeMass(mass.Time, mass.Tolerance, mass.MassBegin, mass.MassEnd));
        }

        /// <summary>
        /// The reverse of CopyToManaged; dst keeps its MinTimeSlice.
        /// </summary>
        public static void CopyFromManaged(CRetTimeMassListData src, CRetentionTimeMassListData dst)
        {
            dst.MassRangeMode = (CRetentionTimeMassListData.EMassRangeMode)(int)src.MassRangeMode;
            dst.RetTimeUnit = CRetTimeMassListData.ERetTimeUnit.MINUTES == src.RetTimeUnit
                ? CRetentionTimeMassListData.ERetTimeUnit.min : CRetentionTimeMassListData.ERetTimeUnit.sec;
            dst.SingleMassWidth = src.SingleMassWidth;
            List<CRetentionTimeMass> list = new List<CRetentionTimeMass>(src.RetTimeMassList.Count);
            foreach (CRetTimeMass mass in src.RetTimeMassList)
                list.Add(new CRetentionTimeMass(mass.Time, mass.Tolerance, mass.MassBegin, mass.MassEnd));
            dst.RetTimeMassList = list;
        }

        public static bool ReadFile(string path, string file, CRetentionTimeMassListData data, ref string errorText)
        {
            CRetTimeMassListData managed = new CRetTimeMassListData();
            bool result = CPersist.ReadDataFromFile(path, file, ref managed, ref errorText);
            if (result)
                CopyFromManaged(managed, data);
            return result;
        }

        public static bool WriteFile(string path, string file, CRetentionTimeMassListData data, ref string errorText)
        {
            CRetTimeMassListData managed = new CRetTimeMassListData();
            CopyToManaged(data, managed);
            return CPersist.WriteDataToFile(path, file, managed, ref errorText);
        }

        public static void CopyRangeList(List<CRange> src, List<KeyValuePair<double, double>> dst)
        {
            foreach (CRange range in src)
                dst.Add(new KeyValuePair<double, double>(range.First, range.Last));
        }
    }

    public partial class CRetTimeMssSegmList
    {
        /// <summary>
        /// Throws when a time segment needs more than MaxNoRanges excluded ranges; errorSegm then
        /// holds the list of those segments.
        /// </summary>
        private void CheckRangeCount(uint MaxNoRanges, List<string> errorSegm)
        {
            List<string> overloaded = m_SegmList.GetSegmOverloadedExcl(MaxNoRanges);
            errorSegm.AddRange(overloaded);
            if (overloaded.Count > 0)
                throw new Exception("Some time segments need more than " + MaxNoRanges + " mass ranges.");
        }
    }
}
