/*
 * Holds the settings of a retention-time mass list, namely the mass range mode, the single mass
 * width and the time unit, together with its CRetTimeMass entries. XmlSerializer can read and
 * write it through the public properties. The copy constructor copies the settings and the list
 * but not its entries. CompareTo orders two lists by mode, width and unit, then by entry count,
 * then by entries pairwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELLAVIA.RetentionTimeMassList
{
    //Implementing the structure rettimemass.xml and rettimemasslist.xml (Loosing system.drawing in the progress).
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CRetTimeMassListData : IComparable<CRetTimeMassListData>
    {
        public enum EVersion
        {
            VERSION = 3,
        }

        #region IComparable<CRetTimeMassListData> Members
        public int CompareTo(CRetTimeMassListData other)
        {
            int result = m_MassRangeMode.CompareTo(other.m_MassRangeMode);
            if (result == 0)
            {
                result = m_SingleMassWidth.CompareTo(other.m_SingleMassWidth);
                if (result == 0)
                {
                    result = m_RetTimeUnit.CompareTo(other.m_RetTimeUnit);
                    if (result == 0)
                    {
                        // When counts are equal, entries are compared one by one after sorting, so
                        // two lists holding the same entries in a different order compare as
                        // equal. Both lists are sorted in place, which changes the order callers
                        // then see in RetTimeMassList.
                        if (m_RetTimeMassList.Count == other.m_RetTimeMassList.Count)
                        {
                            m_RetTimeMassList.Sort();
                            other.m_RetTimeMassList.Sort();
                            // The empty body relies on the increment. With two entries each, the
                            // first pass compares index 0 and, if those are equal, index 1, and a
                            // nonzero result stops the loop. Empty lists skip it and stay at 0.
                            for (int i = 0; i < m_RetTimeMassList.Count && result == 0; result = m_RetTimeMassList[i].CompareTo(other.m_RetTimeMassList[i]), i++) ;
                        }
                        else
                        {
                            // Differing counts order by count.
                            result = m_RetTimeMassList.Count.CompareTo(other.m_RetTimeMassList.Count);
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        #region properties
        public enum EMassRangeMode : int
        {
            EXCLUDED = 0,
            INCLUDED = 1,
        }
        public enum ERetTimeUnit : int
        {
            MINUTES = 0,
            SECONDS = 1
        }

        /// <summary>
        /// Starts at 3 but can be set, so a deserialized object carries the stored version.
        /// </summary>
        uint m_Version = (uint) EVersion.VERSION;
        EMassRangeMode m_MassRangeMode = EMassRangeMode.INCLUDED;
        double m_SingleMassWidth = 0.5;
        /// <summary>
        /// Defaults to MINUTES, the zero value.
        /// </summary>
        ERetTimeUnit m_RetTimeUnit;
        List<CRetTimeMass> m_RetTimeMassList = new List<CRetTimeMass>();

        #endregion

        #region constructors

        public CRetTimeMassListData(CRetTimeMassListData RetTimeMassListData)
        {
            m_MassRangeMode = RetTimeMassListData.m_MassRangeMode;
            m_SingleMassWidth = RetTimeMassListData.m_SingleMassWidth;
            m_RetTimeUnit = RetTimeMassListData.m_RetTimeUnit;
            // A new list holding the same CRetTimeMass references, so adding or removing entries
            // leaves the source alone but editing an entry changes it too. Version is not copied
            // and stays 3.
            m_RetTimeMassList = new List<CRetTimeMass>(RetTimeMassListData.m_RetTimeMassList);
        }

        public CRetTimeMassListData()
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Property Version (uint get/set)
        /// </summary>
        public uint Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }
        /// <summary>
        /// Property Mass Range Mode (Exclude/Include)
        /// </summary>
        public EMassRangeMode MassRangeMode
        {
            get { return m_MassRangeMode; }
            set { m_MassRangeMode = value; }
        }
        /// <summary>
        /// Property Single Mass Width (double get/set)
        /// </summary>
        public double SingleMassWidth
        {
            get { return m_SingleMassWidth; }
            set { m_SingleMassWidth = value; }
        }

        /// <summary>
        /// Property RetTimeUnit (minutes/seconds)
        /// </summary>
        public ERetTimeUnit RetTimeUnit
        {
            get { return m_RetTimeUnit; }
            set { m_RetTimeUnit = value; }
        }

        /// <summary> 
        /// Property a List of CRetTimeMass.
        /// </summary> 
        /// <see cref="CRetTimeMass"/> 
        public List<CRetTimeMass> RetTimeMassList
        {
            get { return m_RetTimeMassList; }
            set { m_RetTimeMassList = value; }
        }


#endregion
    }
}
