/*
 * Holds the data types and entry points for a retention time mass list: entries that pair a time
 * and tolerance with a mass range, a list of such entries with its settings, a dialog wrapper with
 * input limits, and a segment list built from the data. Read, Write, the dialog and the segment
 * queries all turn the data into the RetentionTimeMassList library's form through
 * CRetTimeMassListDLL before calling into it. They report failure by returning false, with the
 * exception message in errorText, instead of throwing. Equality compares every field, and
 * assigning or copying a list copies each entry.
 */
using BELLAVIA.RetentionTimeMassList;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELLAVIA.RetTimeMassListDLL
{
    /// <summary>
    /// Retentionszeit mit Toleranz und zugehörigem Massenbereich
    /// </summary>
    public class CRetentionTimeMass
    {
        /// <summary>
        /// Defaults are a zero time and tolerance, and a mass range one unit wide, from 100 to 101.
        /// </summary>
        public CRetentionTimeMass()
        {
            Time = 0;
            Tolerance = 0;
            MassBegin = 100;
            MassEnd = 101;
        }

        public CRetentionTimeMass(uint Time, uint Tolerance, double MassBegin, double MassEnd)
        {
            this.Time = Time;
            this.Tolerance = Tolerance;
            this.MassBegin = MassBegin;
            this.MassEnd = MassEnd;
        }

        /// <summary>
        /// The RetTimeMassList setter uses this constructor, so a list never shares entry objects
        /// with the list it was given.
        /// </summary>
        public CRetentionTimeMass(CRetentionTimeMass other)
        {
            Time = other.Time;
            Tolerance = other.Tolerance;
            MassBegin = other.MassBegin;
            MassEnd = other.MassEnd;
        }

        public uint Time { get; set; }
        public uint Tolerance { get; set; }
        public double MassBegin { get; set; }
        public double MassEnd { get; set; }

        /// <summary>
        /// The same reference, including both being null, counts as equal, and exactly one null
        /// counts as unequal. Otherwise all four fields must match exactly. The masses are compared
        /// with !=, with no tolerance, so 100.0 and 100.0000001 differ.
        /// </summary>
        public static bool operator ==(CRetentionTimeMass A, CRetentionTimeMass B)
        {
            if (ReferenceEquals(A, B))
                return true;
            if (ReferenceEquals(A, null) || ReferenceEquals(B, null))
                return false;
            if (A.Time != B.Time)
                return false;
            if (A.Tolerance != B.Tolerance)
                return false;
            if (A.MassBegin != B.MassBegin)
                return false;
            if (A.MassEnd != B.MassEnd)
                return false;
            return true;
        }

        public static bool operator !=(CRetentionTimeMass A, CRetentionTimeMass B)
        {
            return !(A == B);
        }

        /// <summary>
        /// An object of another type becomes null through the as cast, and because this is never
        /// null, the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this == (obj as CRetentionTimeMass);
        }

        /// <summary>
        /// This stays consistent with ==, because equal entries have equal fields. Since XOR
        /// ignores order, Time 5 with Tolerance 7 and Time 7 with Tolerance 5 give the same hash
        /// when the masses are the same.
        /// </summary>
        public override int GetHashCode()
        {
            return Time.GetHashCode() ^ Tolerance.GetHashCode() ^ MassBegin.GetHashCode() ^ MassEnd.GetHashCode();
        }
    }

    /// <summary>
    /// Liste der Retentionszeiten mit Massenbereichen und zugehörigen Einstellungen
    /// </summary>
    public class CRetentionTimeMassListData
    {
        /// <summary>
        /// The values matter because CopyToManaged and CopyFromManaged cast this enum by its
        /// integer value. Single = 0 and Dynamic = 1 must therefore line up with the library's
        /// modes.
        /// </summary>
        public enum EMassRangeMode
        {
            Single = 0,
            Dynamic = 1
        }

        /// <summary>
        /// Unlike the mode, the unit is mapped by meaning: min maps to MINUTES, and every other
        /// value maps to SECONDS.
        /// </summary>
        public enum ERetTimeUnit
        {
            sec = 0,
            min = 1
        }

        /// <summary>
        /// This is never null, because it starts out empty and the setter always builds a new list.
        /// </summary>
        private List<CRetentionTimeMass> m_RetTimeMassList = new List<CRetentionTimeMass>();

        /// <summary>
        /// A new list is in Dynamic mode with seconds, a single mass width of 0.5 and a
        /// MinTimeSlice of 15000, and it has no entries.
        /// </summary>
        public CRetentionTimeMassListData()
        {
            SingleMassWidth = 0.5;
            MassRangeMode = EMassRangeMode.Dynamic;
            RetTimeUnit = ERetTimeUnit.sec;
            MinTimeSlice = 15000;
        }

        /// <summary>
        /// The list is assigned through the setter, so the copy gets its own entry objects. A null
        /// other throws.
        /// </summary>
        public CRetentionTimeMassListData(CRetentionTimeMassListData other)
        {
            SingleMassWidth = other.SingleMassWidth;
            MassRangeMode = other.MassRangeMode;
            RetTimeUnit = other.RetTimeUnit;
            MinTimeSlice = other.MinTimeSlice;
            RetTimeMassList = other.RetTimeMassList;
        }

        public double SingleMassWidth { get; set; }
        public EMassRangeMode MassRangeMode { get; set; }
        public ERetTimeUnit RetTimeUnit { get; set; }
        public uint MinTimeSlice { get; set; }

        /// <summary>
        /// The getter returns the live list, so callers can change it in place. The setter stores a
        /// copy of each entry, so later changes to the list passed in don't show here. A null value
        /// throws.
        /// </summary>
        public List<CRetentionTimeMass> RetTimeMassList
        {
            get { return m_RetTimeMassList; }
            set
            {
                List<CRetentionTimeMass> list = new List<CRetentionTimeMass>(value.Count);
                foreach (CRetentionTimeMass mass in value)
                    list.Add(new CRetentionTimeMass(mass));
                m_RetTimeMassList = list;
            }
        }

        /// <summary>
        /// Settings are checked first, then the entries pairwise by index using the entry ==. The
        /// same entries in a different order therefore count as unequal.
        /// </summary>
        public static bool operator ==(CRetentionTimeMassListData A, CRetentionTimeMassListData B)
        {
            if (ReferenceEquals(A, B))
                return true;
            if (ReferenceEquals(A, null) || ReferenceEquals(B, null))
                return false;
            if (A.SingleMassWidth != B.SingleMassWidth)
                return false;
            if (A.MassRangeMode != B.MassRangeMode)
                return false;
            if (A.RetTimeUnit != B.RetTimeUnit)
                return false;
            if (A.MinTimeSlice != B.MinTimeSlice)
                return false;
            if (A.m_RetTimeMassList.Count != B.m_RetTimeMassList.Count)
                return false;
            for (int i = 0; i < A.m_RetTimeMassList.Count; ++i)
            {
                if (A.m_RetTimeMassList[i] != B.m_RetTimeMassList[i])
                    return false;
            }
            return true;
        }

        public static bool operator !=(CRetentionTimeMassListData A, CRetentionTimeMassListData B)
        {
            return !(A == B);
        }

        public override bool Equals(object obj)
        {
            return this == (obj as CRetentionTimeMassListData);
        }

        /// <summary>
        /// Only the width, the slice and the entry count are hashed; equal lists share all three,
        /// which keeps this consistent with ==.
        /// </summary>
        public override int GetHashCode()
        {
            return SingleMassWidth.GetHashCode() ^ MinTimeSlice.GetHashCode() ^ m_RetTimeMassList.Count;
        }

        /// <summary>
        /// Fills this object from the file. On failure this object is unchanged, because the data
        /// is copied in only after a successful read. MinTimeSlice is never read from the file.
        /// errorText comes either from CPersist or from a caught exception's message.
        /// </summary>
        public bool Read(string path, string file, ref string errorText)
        {
            bool result = false;
            try
            {
                result = CRetTimeMassListDLL.ReadFile(path, file, this, ref errorText);
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }

        /// <summary>
        /// MinTimeSlice is not written, since CopyToManaged has no place for it.
        /// </summary>
        public bool Write(string path, string file, ref string errorText)
        {
            bool result = false;
            try
            {
                result = CRetTimeMassListDLL.WriteFile(path, file, this, ref errorText);
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }
    }

    /// <summary>
    /// Grenzwerte für die Eingabe der Retentionszeiten und Massen
    /// </summary>
    public class CRetTimeDialog
    {
        /// <summary>
        /// These limits are handed to the dialog on each ShowDialog unless a setter changes them.
        /// By default times and tolerances are unbounded, masses run from 0 to 1e6, the time slice
        /// runs from 1 to 60, and masses show 2 decimal places.
        /// </summary>
        private uint m_TimeSecLL = 0;
        private uint m_TimeSecUL = uint.MaxValue;
        private uint m_ToleranceSecLL = 0;
        private uint m_ToleranceSecUL = uint.MaxValue;
        private double m_MassLL = 0;
        private double m_MassUL = 1e6;
        private uint m_TimeSliceSecLL = 1;
        private uint m_TimeSliceSecUL = 60;
        private uint m_MassDecPl = 2;

        /// <summary>
        /// The setters only store the value and check nothing, so a lower limit above its upper
        /// limit is passed on as it is.
        /// </summary>
        public void SetTimeSecLL(uint TimeSecLL)
        {
            m_TimeSecLL = TimeSecLL;
        }

        public void SetTimeSecUL(uint TimeSecUL)
        {
            m_TimeSecUL = TimeSecUL;
        }

        public void SetToleranceSecLL(uint ToleranceSecLL)
        {
            m_ToleranceSecLL = ToleranceSecLL;
        }

        public void SetToleranceSecUL(uint ToleranceSecUL)
        {
            m_ToleranceSecUL = ToleranceSecUL;
        }

        public void SetMassLL(double MassLL)
        {
            m_MassLL = MassLL;
        }

        public void SetMassUL(double MassUL)
        {
            m_MassUL = MassUL;
        }

        public void SetTimeSliceSecLL(uint TimeSliceSecLL)
        {
            m_TimeSliceSecLL = TimeSliceSecLL;
        }

        public void SetTimeSliceSecUL(uint TimeSliceSecUL)
        {
            m_TimeSliceSecUL = TimeSliceSecUL;
        }

        public void SetMassDecPl(uint MassDecPl)
        {
            m_MassDecPl = MassDecPl;
        }

        /// <summary>
        /// Opens the dialog on a copy of data with these limits, owned by the caller's window. OK
        /// copies the edited list back into data and returns true; Cancel leaves data as it was.
        /// </summary>
        public bool ShowDialog(int hWndParent, CRetentionTimeMassListData data, ref string errorText)
        {
            bool result = false;
            try
            {
                // The dialog edits this converted copy, so data is untouched until OK.
                CRetTimeMassListData managed = new CRetTimeMassListData();
                CRetTimeMassListDLL.CopyToManaged(data, managed);
                using (CTimeMassListDlg dlg = new CTimeMassListDlg(managed))
                {
                    dlg.TimeSecLL = m_TimeSecLL;
                    dlg.TimeSecUL = m_TimeSecUL;
                    dlg.ToleranceSecLL = m_ToleranceSecLL;
                    dlg.ToleranceSecUL = m_ToleranceSecUL;
                    dlg.MassLL = m_MassLL;
                    dlg.MassUL = m_MassUL;
                    dlg.TimeSliceSecLL = m_TimeSliceSecLL;
                    dlg.TimeSliceSecUL = m_TimeSliceSecUL;
                    dlg.MassDecPl = m_MassDecPl;
                    // The native handle is wrapped so it can serve as the owner of the modal
                    // dialog.
                    if (DialogResult.OK == dlg.ShowDialog(new CConvertWin32Hwnd(hWndParent)))
                    {
                        // MinTimeSlice in data survives, because CopyFromManaged does not touch
                        // it.
                        CRetTimeMassListDLL.CopyFromManaged(dlg.RetTimeMassListData, data);
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }
    }

    public class CSubmProperties
    {
    }

    public interface IRetTimeMssSegmList
    {
    }

    /// <summary>
    /// Aufteilung der Retentionszeiten in Segmente mit Massenbereichen
    /// </summary>
    public partial class CRetTimeMssSegmList : IRetTimeMssSegmList
    {
        /// <summary>
        /// This object owns the segment list; replacing it through SetSegmList disposes the old
        /// one.
        /// </summary>
        private CRetTimeMassSegmList m_SegmList;

        /// <summary>
        /// The constructor converts src and builds the valid range from the pair's Key and Value.
        /// Unlike the query methods, it lets exceptions propagate to the caller.
        /// </summary>
        public CRetTimeMssSegmList(CRetentionTimeMassListData src, uint timeSlice, KeyValuePair<double, double> validRange, uint MassDecPl, bool AcqMsmsEmptyIntervals)
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            CRetTimeMassListDLL.CopyToManaged(src, data);
            CRange range = new CRange(validRange.Key, validRange.Value);
            SetSegmList(new CRetTimeMassSegmList(data, timeSlice, range, MassDecPl, AcqMsmsEmptyIntervals));
        }

        /// <summary>
        /// The reference check keeps the list from being disposed when it is set to itself.
        /// </summary>
        private void SetSegmList(CRetTimeMassSegmList newList)
        {
            if (!ReferenceEquals(m_SegmList, newList))
            {
                if (m_SegmList != null)
                {
                    // Casting through object lets the IDisposable test compile whatever the
                    // field's static type is.
                    IDisposable disposable = (object)m_SegmList as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                }
                m_SegmList = newList;
            }
        }

        /// <summary>
        /// The private overloads may throw; their public counterparts catch the exception and
        /// return false.
        /// </summary>
        private void GetInclRangeList(uint Time, List<KeyValuePair<double, double>> MassRangeList)
        {
            // CopyRangeList appends to MassRangeList without clearing it, so a caller that wants
            // only this time's ranges should pass an empty list.
            CRetTimeMassListDLL.CopyRangeList(new List<CRange>(m_SegmList.GetInclRangeList(Time)), MassRangeList);
        }

        public bool GetInclRangeList(uint Time, List<KeyValuePair<double, double>> MassRangeList, ref string errorText)
        {
            bool result = false;
            try
            {
                GetInclRangeList(Time, MassRangeList);
                result = true;
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }

        private void GetExclRangeList(uint Time, List<KeyValuePair<double, double>> MassRangeList)
        {
            CRetTimeMassListDLL.CopyRangeList(m_SegmList.GetExclRangeList(Time), MassRangeList);
        }

        public bool GetExclRangeList(uint Time, List<KeyValuePair<double, double>> MassRangeList, ref string errorText)
        {
            bool result = false;
            try
            {
                GetExclRangeList(Time, MassRangeList);
                result = true;
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }

        /// <summary>
        /// Returns false when any time segment needs more than MaxNoRanges excluded ranges. In that
        /// case the overloaded segments are appended to errorSegm, and errorText holds the
        /// exception message.
        /// </summary>
        public bool CheckRangeCount(uint MaxNoRanges, List<string> errorSegm, ref string errorText)
        {
            bool result = false;
            try
            {
                CheckRangeCount(MaxNoRanges, errorSegm);
                result = true;
            }
            catch (Exception ex)
            {
                CRetTimeMassListDLL.SetErrorText(ex, ref errorText);
            }
            return result;
        }
    }
}
