/*
 * Spreads a list of retention-time and mass-range entries over fixed time slices, and answers
 * which mass ranges to include or exclude at a given time. The constructor stores the settings and
 * then feeds every entry through Insert. Insert works out which slices an entry's time window
 * touches and adds one segment per slice via InsertRtmSeg, which keeps the segment list sorted by
 * start time with one segment per start time. GetRangeList finds the segment for a time, and
 * GetInclRangeList and GetExclRangeList turn its ranges into the form the mass range mode asks
 * for, using CRange.ConvertList for complements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELLAVIA.RetentionTimeMassList
{
    [System.Runtime.InteropServices.ComVisible(true)]
    // *****************************************************************************
    public class CRetTimeMassSegmList
    {
        private bool m_AcqMsmsEmptyIntervals;
        private CRetTimeMassListData.EMassRangeMode 
            m_MassRangeMode = CRetTimeMassListData.EMassRangeMode.INCLUDED;
        private double m_SingleMassWidth = 0.5; // single mass width for considering mass range
        /// <summary>
        /// This is the slice length in milliseconds, and every segment start time is a multiple of
        /// it.
        /// </summary>
        private uint m_TimeSlice = 15 * 1000; // ms
        private uint m_MassDecPl = 2;
        private CRange m_rgValid = new CRange(15.0, 10000.0);
        /// <summary>
        /// Kept sorted by ascending StartTime, with no two segments sharing a start time (see
        /// InsertRtmSeg).
        /// </summary>
        private List<CRetTimeMassSegm> m_RetTimeMassSegmList = new List<CRetTimeMassSegm>();

        // =============================================================================
        public CRetTimeMassSegmList(
            CRetTimeMassListData RetTimeMassListData,
            uint timeSlice,
            CRange rgValid,
            uint MassDecPl,
            bool AcqMsmsEmptyIntervals)
        // =============================================================================
        {
            m_AcqMsmsEmptyIntervals = AcqMsmsEmptyIntervals;
            m_MassDecPl = MassDecPl;
            // fPrecision is one unit of the last mass decimal place, 0.01 for MassDecPl 2, so the
            // single-mass width below is never less than 0.005.
            double fPrecision = 1.0 / Math.Pow(10, m_MassDecPl);

            m_SingleMassWidth = Math.Max(RetTimeMassListData.SingleMassWidth, fPrecision / 2);
            m_rgValid = rgValid;
            m_TimeSlice = timeSlice;
            m_MassRangeMode = RetTimeMassListData.MassRangeMode;
            // This runs last because Insert reads m_TimeSlice, m_SingleMassWidth, m_rgValid and
            // m_MassDecPl, which are set above.
            InsertList(RetTimeMassListData.RetTimeMassList);
        }

        public List<CRetTimeMassSegm> RetTimeMassSegmList
        {
            get { return m_RetTimeMassSegmList; }
            set { m_RetTimeMassSegmList = value; }
        }

        // =============================================================================
        private void InsertList(List<CRetTimeMass> RetTimeMassList)
        // =============================================================================
        {
            for (int i = 0; i < RetTimeMassList.Count; i++)
                Insert(RetTimeMassList[i]);
        }

        // =============================================================================
        private void ExtendSingleMass(CRange rg)
        // =============================================================================
        {
            // A range narrower than a tenth of a decimal place counts as one mass. It is widened
            // by m_SingleMassWidth on each side and clipped to the valid range, so 500.0 with
            // width 0.5 becomes [499.5,500.5].
            if (IsSingleMass(rg, m_MassDecPl))
            {
                rg.First -= m_SingleMassWidth;
                rg.First = Math.Max(rg.First, m_rgValid.First);
                rg.Last += m_SingleMassWidth;
                rg.Last = Math.Min(rg.Last, m_rgValid.Last);
            }
        }

        // =============================================================================
        private void Insert(CRetTimeMass RetTimeMass)
        // =============================================================================
        {
            uint startTime = RetTimeMass.GetStartTime();
            // The start time is rounded down to a slice boundary: 25000 with 15000 ms slices gives
            // 15000.
            uint startTimeNormalized = (startTime / m_TimeSlice) * m_TimeSlice;
            uint TimeDelta = RetTimeMass.Time - startTime;
            uint iOldTimeSlices = (TimeDelta / m_TimeSlice);

            uint iCurTimeSlices = (RetTimeMass.Time / m_TimeSlice);
            uint time = 0;
            // If stepping back iOldTimeSlices whole slices from Time's slice still lands after the
            // start time, one more earlier slice is counted.
            if (iCurTimeSlices > 0)
            {
                time = (iCurTimeSlices - iOldTimeSlices) * m_TimeSlice;
                if (time > startTime)
                    iOldTimeSlices++;
            }

            // These are the slices covered by the tolerance after Time's slice. time1 is the last
            // millisecond of the slice reached so far, and if the stop time lies beyond it, one
            // more slice is added.
            uint iFutTimeSlices = (uint)RetTimeMass.Tolerance / m_TimeSlice;
            uint time1 = (iCurTimeSlices + 1 + iFutTimeSlices) * m_TimeSlice - 1;
            uint time2 = RetTimeMass.GetStopTime();
            if (time1 < time2)
                iFutTimeSlices++;

            // Example with 15000 ms slices, Time 40000, start 25000, stop 55000 and Tolerance
            // 15000: old is 1, the current slice is 2 and future is 1, so three segments at 15000,
            // 30000 and 45000 cover 25000 to 55000.
            for (uint i = 0, nextOffset = iOldTimeSlices + iFutTimeSlices + 1; i < nextOffset; i++)
            {
                // A new CRange is made for each slice, so segments never share one range object.
                CRange rg = new CRange(RetTimeMass.MassBegin, RetTimeMass.MassEnd);
                ExtendSingleMass(rg);
                InsertRtmSeg(new CRetTimeMassSegm(
                     startTimeNormalized + i * m_TimeSlice, rg));
            }
        }

        // =============================================================================
        private void InsertRtmSeg(CRetTimeMassSegm RtmSeg)
        // =============================================================================
        {
            if (m_RetTimeMassSegmList.Count == 0)
            {
                m_RetTimeMassSegmList.Add(RtmSeg);
                return;
            }

            // A segment that already has this start time takes over the new mass ranges through
            // its own InsertList.
            bool bFound = false;
            for (int i = 0; i < m_RetTimeMassSegmList.Count; i++)
                if (m_RetTimeMassSegmList[i].StartTime == RtmSeg.StartTime)
                {
                    bFound = true;
                    m_RetTimeMassSegmList[i].InsertList(RtmSeg.MassList);
                    break;
                }

            if (false == bFound)
            {
                // Otherwise the new segment goes before the first one with a later start time, or
                // at the end, which keeps the list sorted.
                for (int i = 0; i < m_RetTimeMassSegmList.Count; i++)
                {
                    if (i == m_RetTimeMassSegmList.Count - 1 && 
                        m_RetTimeMassSegmList[i].StartTime <= RtmSeg.StartTime)
                    {
                        m_RetTimeMassSegmList.Add(RtmSeg);
                        return;
                    }
                    else if (m_RetTimeMassSegmList[i].StartTime > RtmSeg.StartTime)
                    {
                        m_RetTimeMassSegmList.Insert(i, RtmSeg);
                        return;
                    }
                }
            }
        }

        // =============================================================================
        private bool IsSingleMass(CRange range, uint MassDecPl)
        // =============================================================================
        {
            // The threshold is a tenth of the last decimal place: 0.001 for MassDecPl 2.
            return Math.Abs(range.First - range.Last) < 1.0 / Math.Pow(10, MassDecPl + 1);
        }

        // =============================================================================
        public List<CRange> GetRangeList(uint Time)
        // =============================================================================
        {
            // Searches linearly for the segment whose slice [StartTime, StartTime + m_TimeSlice)
            // contains Time.
            for (int i = 0; i < m_RetTimeMassSegmList.Count; i++)
                if (Time >= m_RetTimeMassSegmList[i].StartTime &&
                    Time < m_RetTimeMassSegmList[i].StartTime + m_TimeSlice)
                {
                    // Returns the segment's own list, not a copy; the callers below copy it before
                    // changing it.
                    return m_RetTimeMassSegmList[i].MassList;
                }
            return new List<CRange>(); // nothing
        }

        // =============================================================================
        public List<CRange> GetInclRangeList(uint Time)
        // =============================================================================
        {
            // The list is copied so that adding or clearing entries leaves the stored segment
            // untouched.
            List<CRange> lst = new List<CRange>(GetRangeList(Time));
            List<CRange> ret = new List<CRange>();

            // In INCLUDED mode the stored ranges are the result. An empty slice becomes the whole
            // valid range only when m_AcqMsmsEmptyIntervals is set.
            if(CRetTimeMassListData.EMassRangeMode.INCLUDED == m_MassRangeMode)
            {
                if(lst.Count == 0 && m_AcqMsmsEmptyIntervals)
                    lst.Add(m_rgValid);
                return lst;
            }

            if(CRetTimeMassListData.EMassRangeMode.EXCLUDED == m_MassRangeMode)
            {
                // In EXCLUDED mode the result is the complement of the stored ranges inside the
                // valid range, kept one decimal place clear of them. For any other mode the list
                // stays empty.
                if (lst.Count > 0)
                {
                    double fPrecision = 1.0 / Math.Pow(10, m_MassDecPl);
                    ret = CRange.ConvertList(fPrecision, m_rgValid, lst);
                }
                else // eplicitly no mass range to be excluded 
                    ret.Add(m_rgValid);
            }

            return ret;
        }

        // =============================================================================
        public List<CRange> GetExclRangeList(uint Time)
        // =============================================================================
        {
            List<CRange> lst = new List<CRange>(GetRangeList(Time));

            List<CRange> ret = new List<CRange>();

            if (CRetTimeMassListData.EMassRangeMode.EXCLUDED == m_MassRangeMode)
            {
                // When m_AcqMsmsEmptyIntervals is set, a single excluded range that equals the
                // whole valid range (within a tenth of a decimal place) is dropped, so nothing is
                // excluded.
                if (m_AcqMsmsEmptyIntervals && 1 == lst.Count)
                {
                    double fPrecision1 = 1.0 / Math.Pow(10, m_MassDecPl + 1);
                    if (Math.Abs(lst[0].First - m_rgValid.First) < fPrecision1 &&
                        Math.Abs(lst[0].Last - m_rgValid.Last) < fPrecision1)
                        lst.Clear();
                }
                return lst;
            }

            if (CRetTimeMassListData.EMassRangeMode.INCLUDED == m_MassRangeMode)
            {
                // In INCLUDED mode the excluded ranges are the gaps around the included ones. An
                // empty slice excludes the whole valid range, unless m_AcqMsmsEmptyIntervals is
                // set, in which case the list is empty.
                if (lst.Count > 0)
                {
                    double fPrecision = 1.0 / Math.Pow(10, m_MassDecPl);
                    ret = CRange.ConvertList(fPrecision, m_rgValid, lst);
                }
                else if (false == m_AcqMsmsEmptyIntervals)
                    ret.Add(m_rgValid); // eplicitly no mass range to be included 
            }

            return ret;
        }

        // =============================================================================
        public List<string> GetSegmOverloadedExcl(uint MaxNoRanges) 
        // =============================================================================
        {
            List<string> ret = new List<string>();
            for (int i = 0; i < m_RetTimeMassSegmList.Count; i++ )
                if((uint)m_RetTimeMassSegmList[i].MassList.Count + 1 > MaxNoRanges)
                {
                    // Slice bounds are printed in whole seconds: StartTime 30000 with 15000 ms
                    // slices shows 30 ... 45.
                    string s = 
                        String.Format("{0,5:D} ... {1,5:D}\t\t{2,5:D}\n", 
                        m_RetTimeMassSegmList[i].StartTime / 1000,
                        (m_RetTimeMassSegmList[i].StartTime + m_TimeSlice) / 1000,
                        m_RetTimeMassSegmList[i].MassList.Count + 1);
                    ret.Add(s);
                }

            // The header is added only when at least one slice is listed, so a result with no
            // overloaded slices is an empty list.
            if(ret.Count > 0)
                ret.Insert(0, ("List of required excluded mass ranges:\n\n" +
                    "Time [s]\t\t\tNo. of ranges\n\n"));

            return ret;
        }
    }
}
