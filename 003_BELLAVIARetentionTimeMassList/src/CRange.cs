/*
 * Represents a numeric interval by its two endpoints and provides operations on such intervals: an
 * overlap test, widening to cover another interval, exact endpoint equality, and turning a list of
 * ranges into the gaps between them inside a bounding range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELLAVIA.RetentionTimeMassList
{
    [System.Runtime.InteropServices.ComVisible(true)]
    // *****************************************************************************
    public class CRange
    {
        /// <summary>
        /// Endpoints are stored as given, and nothing here enforces m_First &lt;= m_Last.
        /// </summary>
        private double m_First;
        private double m_Last;

        // =============================================================================
        public CRange(double MassBegin, double MassEnd)
        // =============================================================================
        {
            m_First = MassBegin;
            m_Last = MassEnd;
        }

        // =============================================================================
        public CRange(CRange src)
        // =============================================================================
        {
            m_First = src.m_First;
            m_Last = src.m_Last;
        }

        public double First
        {
            get { return m_First; }
            set { m_First = value; }
        }

        public double Last
        {
            get { return m_Last; }
            set { m_Last = value; }
        }

        // =============================================================================
        public bool IsIntersect(CRange rg)
        // =============================================================================
        {
            // Reports overlap unless both endpoints of this range lie strictly below both
            // endpoints of rg, or strictly above them. So the order within each pair of endpoints
            // does not matter, and ranges that only touch count as intersecting: [1,2] and [2,3]
            // give true.
            return ((m_First < rg.m_First) && (m_First < rg.m_Last) &&
                    (m_Last < rg.m_First) && (m_Last < rg.m_Last)) == false &&
                   ((m_First > rg.m_First) && (m_First > rg.m_Last) &&
                    (m_Last > rg.m_First) && (m_Last > rg.m_Last)) == false;
        }

        // =============================================================================
        public void Merge(CRange rg)
        // =============================================================================
        {
            // Widens this range to span both, even when they are disjoint: [1,2] merged with [5,6]
            // becomes [1,6].
            m_First = Math.Min(m_First, rg.m_First);
            m_Last = Math.Max(m_Last, rg.m_Last);
        }

        // =============================================================================
        public static bool Compare(CRange rgA, CRange rgB)
        // =============================================================================
        {
            // Compares both endpoints exactly, with no tolerance; Double.CompareTo treats two NaN
            // values as equal.
            Double val = rgA.First;
            if (val.CompareTo(rgB.First) == 0)
                return 0 == rgA.Last.CompareTo(rgB.Last);
            else
                return false;
        }

        // =============================================================================
        public static List<CRange> ConvertList(
            double fAccuracy, CRange rgValid, List<CRange> src)
        // =============================================================================
        {
            // Builds the parts of rgValid not covered by src, taking src in its given order and
            // pulling each gap in by fAccuracy at both ends. With rgValid [15,10000], src
            // [100,200],[300,400] and fAccuracy 0.01, the result is [15,99.99], [200.01,299.99],
            // [400.01,10000].
            List<CRange> ret = new List<CRange>();
            if (src.Count < 1)
            {
                // With nothing to cut out, the whole valid range is returned, as the same object
                // rather than a copy.
                ret.Add(rgValid);
                return ret;
            }
            // n ranges leave at most n+1 gaps: one before them, n-1 between them and one after
            // them.
            ret.Capacity = src.Count + 1;

            // The gap before the first range is kept only when it has positive width.
            CRange first = new CRange(rgValid.First, src[0].First - fAccuracy);
            if (first.Last > first.First)
                ret.Add(first);

            int i = 0;
            for (; i < src.Count - 1; i++)
            {
                CRange gap = new CRange(src[i].Last + fAccuracy, src[i + 1].First - fAccuracy);
                // No gap between ranges at most twice the accuracy apart.
                if (gap.First < gap.Last)
                    ret.Add(gap);
            }

            // After the loop i equals src.Count - 1, so this is the gap after the last range.
            CRange last = new CRange(src[i].Last + fAccuracy, rgValid.Last);
            if (last.First < last.Last)
                ret.Add(last);
            return ret;
        }
    }
}
