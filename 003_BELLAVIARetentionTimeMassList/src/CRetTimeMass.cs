/*
 * Holds one retention-time window with a mass range and an intensity, and orders such entries. The
 * window is Time plus or minus Tolerance, read back through GetStartTime and GetStopTime.
 * CompareTo sorts by Time, then Tolerance, MassBegin and MassEnd, and leaves Intensity out.
 */
using System;

namespace BELLAVIA.RetentionTimeMassList
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CRetTimeMass : IComparable<CRetTimeMass>
    {
        const uint m_Version = 2;
        private uint m_Time;
        private uint m_Tolerance;
        private double m_MassBegin = 100;
        private double m_MassEnd = 101;
        private uint m_Intensity;

        #region IComparable<CRetTimeMass> Members

        /// <summary>
        /// other must not be null. Two entries that differ only in Intensity compare as equal, so
        /// sorting keeps no order by intensity.
        /// </summary>
        public int CompareTo(CRetTimeMass other)
        {
            int result = m_Time.CompareTo(other.m_Time);
            if (result == 0)
            {
                result = m_Tolerance.CompareTo(other.m_Tolerance);
                if (result == 0)
                {
                    result = m_MassBegin.CompareTo(other.m_MassBegin);
                    if (result == 0)
                    {
                        result = m_MassEnd.CompareTo(other.m_MassEnd);
                    }
                }
            }
            return result;
        }

        #endregion

        public CRetTimeMass(uint Time, uint Tolerance, double MassBegin, double MassEnd)
        {
            m_Time = Time;
            m_Tolerance = Tolerance;
            m_MassBegin = MassBegin;
            m_MassEnd = MassEnd;
        }

        /// <summary>
        /// Leaves the mass range at its defaults of 100 to 101. XmlSerializer needs this public
        /// parameterless constructor to rebuild entries.
        /// </summary>
        public CRetTimeMass()
        {
        }

        public uint Version
        {
            get { return m_Version; }
        }
        
        public uint Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }
        public uint Tolerance
        {
            get { return m_Tolerance; }
            set { m_Tolerance = value; }
        }
        public uint GetStartTime()
        {
            // Example: Time 10 with Tolerance 3 gives 7. With Time 5 and Tolerance 8 the unsigned
            // difference wraps, so the check below replaces it with 0.
            uint startTime = m_Time - m_Tolerance;
            if (m_Tolerance > m_Time)
            {
                startTime = 0;
            }
            return startTime;
        }
        public uint GetStopTime()
        {
            return (m_Time + m_Tolerance);
        }

        public double MassBegin { get => m_MassBegin; set => m_MassBegin = value; }
        public double MassEnd { get => m_MassEnd; set => m_MassEnd = value; }
        public uint Intensity { get => m_Intensity; set => m_Intensity = value; }
    }

}
