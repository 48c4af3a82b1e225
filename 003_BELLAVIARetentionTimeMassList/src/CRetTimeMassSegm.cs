using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BELLAVIA.RetentionTimeMassList
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CRetTimeMassSegm
    {
        uint m_StartTime;
        List<CRange> m_lMassList = new List<CRange>();

        /// <summary>
        /// A segment always holds at least the range it was created with.
        /// </summary>
        public CRetTimeMassSegm(uint StartTime, CRange rg)
        {
            m_StartTime = StartTime;
            Insert(rg);
        }

        /// <summary>
        /// Property StartTime
        /// </summary>
        public uint StartTime
        {
            get { return m_StartTime; } 
            set { m_StartTime = value; }
        }

        /// <summary>
        /// Property CRange List
        /// </summary>
        public List<CRange> MassList
        {
            get { return m_lMassList; }
            set { m_lMassList = value; }
        }

         /// <summary>
        /// Insert a CRange List
        /// </summary>
        /// <param name="newRgList">A new CRange List to insert</param>
        public void InsertList(List<CRange> newRgList)
        {
            // Each range goes through Insert, so unsorted or overlapping input is merged just the
            // same.
            for (int i = 0; i < newRgList.Count; i++)
            {
                Insert(newRgList[i]);
            }
        }

        /// <summary>
        /// Insert a new CRange (the new CRange is merged with the aleady listed CRanges).
        /// </summary>
        /// <param name="newRg">A new CRange to insert</param>
        public void Insert(CRange newRg)
        {
            // The first range is stored as given, with no check.
            if (m_lMassList.Count == 0)
            {
                m_lMassList.Add(newRg);
                return;
            }

            //merge with existing list
            bool bMerged = false;
            // Only the first listed range that intersects newRg absorbs it; ranges before it were
            // already found not to intersect.
            for (int i = 0; i < m_lMassList.Count; i++)
            {               
                //merge with one element (we might have to remove other intersecting element)
                if (m_lMassList[i].IsIntersect(newRg))
                {
                    bMerged = true;
                    m_lMassList[i].Merge(newRg);
                    // Growing the entry at i may make it reach later entries, so those are folded
                    // in and removed; j-- offsets the shift from RemoveAt.
                    for (int j=i+1; j < m_lMassList.Count; j++)
                    {
                        if (m_lMassList[j].IsIntersect(m_lMassList[i]))
                        {
                            m_lMassList[i].Merge(m_lMassList[j]);
                            m_lMassList.RemoveAt(j);
                            j--;
                        }
                    }
                    break; //write the merged list, we are ready.
                }
            }         

            // No overlap: place the range before the head, after the tail, or between neighbours i
            // and i+1.
            if (!bMerged)
            {
                //include 
                for (int i = 0; i < m_lMassList.Count; i++)
                {
                    //check if new CRange should be inserted first
                    if (i==0 && newRg.Last < m_lMassList[i].First)
                    {
                        m_lMassList.Insert(0, newRg); //insert at the begining
                        break;
                    }
                    
                    //check if CRange should be inserted at the end
                    if (i == m_lMassList.Count-1 && newRg.First > m_lMassList[i].Last)
                    {
                        m_lMassList.Add(newRg); //insert at the end
                        break;
                    }
                    
                    //check if CRange should be inserted sorted somewhere in list
                    if (newRg.First > m_lMassList[i].First && newRg.Last < m_lMassList[i + 1].Last)
                    {
                        m_lMassList.Insert(i + 1, newRg); //insert
                        break;
                    }
                }
            }
        }
    }
}
