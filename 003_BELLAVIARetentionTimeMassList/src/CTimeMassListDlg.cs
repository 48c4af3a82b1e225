/*
 * Edits a list of retention-time and mass entries in a four-column grid, either as a modal dialog
 * (OK/Cancel) or, after SetEditorMode, as an editor that opens and saves the list as a part of a
 * method set. The constructor builds a working list and a baseline from the list it is given.
 * UpdateDataGridView draws one grid row per list entry, in list order. Row edits flow back through
 * dataGridView_RowValidating, which writes each checked row into the list at the same index, while
 * RowsAdded and RowsRemoved keep the list length in step with the grid. Closing, opening and
 * saving compare the working list with the baseline through IsDataChanged to decide whether to
 * prompt.
 */
namespace BELLAVIA.RetentionTimeMassList
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    using System.Reflection;
    using BELLAVIA.MethodManagement;

    [ComVisible(true)]
	public partial class CTimeMassListDlg : System.Windows.Forms.Form
	{
		#region Member variables

        public delegate void ApplyBtnHandler (object source, System.EventArgs e);
        public event ApplyBtnHandler ApplyBtnEvt;
        /// <summary>
        /// Static defaults copied into m_MassLL and m_MassUL by the field initializers, so changing
        /// them affects only forms constructed afterwards.
        /// </summary>
        public static double MassMinDefault = 0.0;
        public static double MassMaxDefault = 1e6;
        /// <summary>
        /// Used in the caption, the message boxes and the version menu text. AppName is built from
        /// it once, when the type is initialized, so assigning ListName later does not change
        /// AppName.
        /// </summary>
        public static string ListName = "Scheduled Precursor List";
        public static string AppName = ListName + " Editor";
        /// <summary>
        /// A const because it serves both as a column name and as a case label in
        /// dataGridView_CellValidating; renaming it changes both places together.
        /// </summary>
        private const string columnTolerance = "± Time Tolerance";

        /// <summary>
        /// Per-user registry key whose m_RegMethodPath value remembers the folder last used by the
        /// Open and Save As dialogs.
        /// </summary>
        private static string m_RegpathRtml = "HKEY_CURRENT_USER\\Software\\Garvodor Pelmero\\RetentionTimeMassListEditor";
        private static string m_RegMethodPath = "MethodOpenDialogPath";
        /// <summary>
        /// Machine-wide key read only by SetAlternateNames for its PackageCode value.
        /// </summary>
        private static string m_RegpathPcode = "HKEY_LOCAL_MACHINE\\Software\\Garvodor Pelmero";

        /// <summary>
        /// Time and tolerance limits are in whole seconds. Entries store milliseconds, and 4294967
        /// * 1000 = 4294967000 still fits in a uint, so the later multiplication by 1000 stays in
        /// range.
        /// </summary>
        private uint m_TimeSecLL = 0;
        private uint m_TimeSecUL = 4294967;
        private uint m_ToleranceSecLL = 0;
        private uint m_ToleranceSecUL = 4294967;
        /// <summary>
        /// Mass limits checked by cell validation and by the CSV import, and passed to CRange in
        /// ConvertList.
        /// </summary>
        private double m_MassLL = MassMinDefault;
        private double m_MassUL = MassMaxDefault;
        /// <summary>
        /// Bounds for the single mass width text box, checked in SingleMassRange_Validating.
        /// </summary>
        private double m_SingleMassRangeLL = 0.00000001;
        private double m_SingleMassRangeUL = 5.0;
        private uint m_TimeSliceSecLL = 1;
        private uint m_TimeSliceSecUL = 60;
        /// <summary>
        /// Sets the number of decimals used to show masses and also the single-mass threshold in
        /// IsSingleMass. For example, 2 gives the format "{0:F2}" and a threshold of 0.001.
        /// </summary>
        private uint m_MassDecPl = 2;
        /// <summary>
        /// Baseline for IsDataChanged. It is replaced only at construction, after a successful
        /// save, and after opening a list.
        /// </summary>
        private CRetTimeMassListData m_RtmlListDataPrev = null;
        /// <summary>
        /// Working list. Grid row i corresponds to element i, an order that UpdateDataGridView sets
        /// up and RowValidating relies on when it assigns by index.
        /// </summary>
        private CRetTimeMassListData m_RetTimeMassListData = null;
        /// <summary>
        /// Stays empty outside editor mode. While it is empty, Save_Click does nothing and
        /// UpdateCaption shows only ListName.
        /// </summary>
        private string m_MethodPath = "";
        /// <summary>
        /// Selects the button set, the Enter/Esc mapping in TimeMassListDlg_Shown, and whether
        /// closing prompts to save.
        /// </summary>
        private bool m_EditorMode = false;
        private bool m_WriteEnabled = false;
        /// <summary>
        /// Created in CTimeMassListDlg_Load, so Open_Click and SaveAs can use it only after the
        /// form has loaded.
        /// </summary>
        private SubMethodDialogs m_SubMethodDialogs;
        private uint m_ClientMsgApply;
        private uint m_ClientMsgOn;
        /// <summary>
        /// Set while DeleteAll clears the grid or the columns are added. RowValidating and
        /// RowsRemoved then skip their work, so rebuilding the grid does not empty or overwrite the
        /// list it is being rebuilt from.
        /// </summary>
        private bool m_DeletingAll = false;
        /// <summary>
        /// Set by Close_Click once CanBeClosed has already succeeded, so
        /// TimeMassListDlg_FormClosing does not prompt a second time. It is cleared at the end of
        /// every FormClosing.
        /// </summary>
        private bool m_ToBeClosed = false;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(int hWnd, uint msg, int wParam, int lParam);

        /// <summary>
        /// Control fields created and laid out by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Button OkBtn;
		private System.Windows.Forms.Label RetTimeUnitTitle;
        private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button OpenCsv;
		private System.Windows.Forms.Button CloseBtn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SingleMassRangeTxB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox MassRgMode;
		private System.Windows.Forms.ComboBox RetTimeUnit;
		private System.Windows.Forms.Label plusminus;
		private System.Windows.Forms.Button OpenBtn;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.Button SaveAsBtn;
		private System.Windows.Forms.Button ApplyBtn;
		private System.Windows.Forms.Label ReadOnlyLbl;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem VersionDummy;
		#endregion

		#region Constructors and destructor
		/// <summary>
		/// Builds only the controls. It sets no working list, adds no combo box items and adds no
		/// grid columns, so the list must be assigned through RetTimeMassListData before any member
		/// reads it.
		/// </summary>
		public CTimeMassListDlg()
		{
			InitializeComponent();
        }

        /// <summary>
        /// The order matters. Both lists and the caption are set first. InitializeComponent does
        /// not assign Text, so the caption survives. The combo box items exist before the Update
        /// methods select them, and the grid is built last from the finished list.
        /// </summary>
        public CTimeMassListDlg(CRetTimeMassListData retTimeListData)
        {
            // Registers AppName with the method-management user handling before any method set is
            // opened.
            MethodManagement.UserManagement.SetApplicationNameForUserManagement(AppName);

            m_RetTimeMassListData = new CRetTimeMassListData(retTimeListData);
            // The baseline is built from the working list, so a freshly opened dialog reports no
            // change.
            m_RtmlListDataPrev = new CRetTimeMassListData(m_RetTimeMassListData);
            
            UpdateCaption();
            StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();

            // Selecting an item in UpdateRetTimeUnit raises SelectedValueChanged and reaches
            // ProcessMin or ProcessSec. Both return without doing anything, because the unit
            // already matches.
            RetTimeUnit.Items.Add("min");
            RetTimeUnit.Items.Add("sec");
            UpdateRetTimeUnit();

            // As with the unit box, the selection made here reaches ProcessExclude or
            // ProcessInclude, and those find the mode unchanged, so no confirmation prompt
            // appears.
            MassRgMode.Items.Add("Exclude");
            MassRgMode.Items.Add("Include");
            UpdateMassRangeMode();

            // Replaces the designer's "+" with the plus-minus sign, character 177.
            plusminus.Text = "" + (char)177;
            UpdateSingleMassRange();
            
            InitializeDataGridView();
        }

        /// <summary>
        /// Call after construction. It hides OK/Cancel and shows Open, Save, Save As, Apply and
        /// Close. Write permission starts from writeEnabled and is narrowed when the method set
        /// opens without errors and is read-only or SOP. Otherwise the argument stands.
        /// </summary>
        public void SetEditorMode(string methodPath, bool writeEnabled)
        {
            m_EditorMode = true;
            m_MethodPath = methodPath;
            UpdateCaption();
            CancelBtn.Visible = false;
            OkBtn.Visible = false;
            OpenBtn.Visible = true;
            SaveAsBtn.Visible = true;
            SaveBtn.Visible = true;
            CloseBtn.Visible = true;
            ApplyBtn.Visible = true;
            WriteEnabled = writeEnabled;
            IMethodSet ms = MethodSet.OpenOrCreateMethodSet(m_MethodPath);
            if (ms != null && !ms.HasErrors)
            {
                WriteEnabled = WriteEnabled && !ms.IsReadOnly && !ms.IsSOP;
            }
        }

        /// <summary>
        /// Returns the text after the last backslash. For example, "C:\M\Run.m" gives "Run.m". With
        /// no backslash, LastIndexOf gives -1, idx becomes 0, and the whole path is returned.
        /// </summary>
        private static string GetMethodName(string MethodPath)
        {
            string MethodName = "";
            int idx = MethodPath.LastIndexOf("\\") + 1;
            if (-1 != idx)
            {
                MethodName = MethodPath.Substring(idx, MethodPath.Length - idx);
            }
            return MethodName;
        }

        /// <summary>
        /// Paths longer than 40 characters are shortened to their root plus the last segment. For
        /// example, "D:\Methods\ProjectA\Subfolder\Run\Sample01.m" (44 characters) becomes "...
        /// Editor - D:\...\Sample01.m".
        /// </summary>
        private void UpdateCaption()
        {
            if (m_MethodPath.Length == 0)
            {
                Text = ListName;
                return;
            }
            if (m_MethodPath.Length > 40)
            {
                Text = ListName + " Editor - " + Path.GetPathRoot(m_MethodPath) + "...\\" + GetMethodName(m_MethodPath);
            }
            else
            {
                Text = ListName + " Editor - " + m_MethodPath;
            }
        }

        /// <summary>
        /// Moves the stored unit into the combo box. An enum value with no case leaves the current
        /// selection unchanged.
        /// </summary>
        private void UpdateRetTimeUnit()
        {
            switch (m_RetTimeMassListData.RetTimeUnit)
            {
                case CRetTimeMassListData.ERetTimeUnit.MINUTES:
                    RetTimeUnit.SelectedItem = "min";
                    break;
                case CRetTimeMassListData.ERetTimeUnit.SECONDS:
                    RetTimeUnit.SelectedItem = "sec";
                    break;
            }
        }

        /// <summary>
        /// Moves the stored include/exclude mode into the combo box. The selection change then runs
        /// ProcessExclude or ProcessInclude, which do nothing because the mode already matches.
        /// </summary>
        private void UpdateMassRangeMode()
        {
            switch (m_RetTimeMassListData.MassRangeMode)
            {
                case CRetTimeMassListData.EMassRangeMode.EXCLUDED:
                    MassRgMode.SelectedItem = "Exclude";
                    break;
                case CRetTimeMassListData.EMassRangeMode.INCLUDED:
                    MassRgMode.SelectedItem = "Include";
                    break;
            }
        }

        /// <summary>
        /// Shows the width with m_MassDecPl decimals. For example, 0.5 at 2 places shows "0.50".
        /// </summary>
        private void UpdateSingleMassRange()
        {
            string fmt = "{0:F" + m_MassDecPl.ToString() + "}";
            SingleMassRangeTxB.Text = string.Format(fmt, m_RetTimeMassListData.SingleMassWidth);
        }

        /// <summary>
        /// Refreshes every control from the working list. It is needed after the whole list is
        /// replaced, as in the RetTimeMassListData setter and Open_Click.
        /// </summary>
        private void UpdateAll()
        {
            UpdateCaption();

            UpdateMassRangeMode();

            UpdateRetTimeUnit();

            UpdateSingleMassRange();

            UpdateDataGridView();
        }

        /// <summary>
        /// Two masses count as one when they differ by less than one tenth of the last shown
        /// decimal. At 2 places the threshold is 0.001, so 100.0 and 100.0005 count as one mass,
        /// while 100.0 and 100.01 do not.
        /// </summary>
        private bool IsSingleMass(double MassBegin, double MassEnd)
        {
            return Math.Abs(MassEnd - MassBegin) < 1 / Math.Pow(10, m_MassDecPl + 1);
        }

        /// <summary>
        /// The grid keeps its append row, which counts in Rows.Count, so a count of 1 already means
        /// there are no data rows to clear.
        /// </summary>
        private void DeleteAll()
        {
            if (dataGridView.Rows.Count > 1)
            {
                m_DeletingAll = true;
                dataGridView.Rows.Clear();
                m_DeletingAll = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the list, one row per entry, in list order. The grid is hidden
        /// during the rebuild. Entries are stored in milliseconds: minutes show two decimals (90000
        /// ms gives "1.50") and seconds show none (90000 ms gives "90").
        /// </summary>
        private void UpdateDataGridView()
        {
            dataGridView.Visible = false;
            Cursor.Current = Cursors.WaitCursor;
            // Clears the old rows under the m_DeletingAll guard, so the list being drawn is not
            // shortened by RowsRemoved.
            DeleteAll();
            string fmt = "{0:F" + m_MassDecPl.ToString() + "}";
            switch (m_RetTimeMassListData.RetTimeUnit)
            {
                case CRetTimeMassListData.ERetTimeUnit.MINUTES:
                    foreach (CRetTimeMass retTimeMass in m_RetTimeMassListData.RetTimeMassList)
                    {
                        // A single-mass entry leaves Mass End blank. RowValidating and CheckCell
                        // read a blank Mass End as the same single mass.
                        if (IsSingleMass(retTimeMass.MassBegin, retTimeMass.MassEnd))
                        {
                            string[] row = { string.Format("{0:F2}", retTimeMass.Time / 60000.0), string.Format("{0:F2}", retTimeMass.Tolerance / 60000.0),
                                               string.Format(fmt, retTimeMass.MassBegin), "" };
                            dataGridView.Rows.Add(row);
                        }
                        else
                        {
                            string[] row = { string.Format("{0:F2}", retTimeMass.Time / 60000.0), string.Format("{0:F2}", retTimeMass.Tolerance / 60000.0),
                                               string.Format(fmt, retTimeMass.MassBegin), string.Format(fmt, retTimeMass.MassEnd) };
                            dataGridView.Rows.Add(row);
                        }
                    }
                    break;
                case CRetTimeMassListData.ERetTimeUnit.SECONDS:
                    foreach (CRetTimeMass retTimeMass in m_RetTimeMassListData.RetTimeMassList)
                    {
                        if (IsSingleMass(retTimeMass.MassBegin, retTimeMass.MassEnd))
                        {
                            string[] row = { string.Format("{0:F0}", retTimeMass.Time / 1000.0), string.Format("{0:F0}", retTimeMass.Tolerance / 1000.0),
                                               string.Format(fmt, retTimeMass.MassBegin), "" };
                            dataGridView.Rows.Add(row);
                        }
                        else
                        {
                            string[] row = { string.Format("{0:F0}", retTimeMass.Time / 1000.0), string.Format("{0:F0}", retTimeMass.Tolerance / 1000.0),
                                               string.Format(fmt, retTimeMass.MassBegin), string.Format(fmt, retTimeMass.MassEnd) };
                            dataGridView.Rows.Add(row);
                        }
                    }
                    break;
            }
            // Restores visibility and the cursor even when the list is empty.
            dataGridView.Visible = true;
            Cursor.Current = Cursor;
        }

        /// <summary>
        /// The column names set here are the keys used in the CellValidating switch and in
        /// RowValidating's cell lookups, so renaming a column needs matching changes there. The
        /// FillWeights take effect once TimeMassListDlg_Shown switches the grid to Fill mode.
        /// </summary>
        private void InitializeDataGridView()
        {
            // Mono's grid reports its placeholder row as removed for each column added; the guard
            // keeps those reports from removing list entries.
            m_DeletingAll = true;
            dataGridView.ColumnCount = 4;
            m_DeletingAll = false;
            dataGridView.ColumnHeadersVisible = true;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView.Columns[0].Name = "Time";
            dataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[0].FillWeight = 50;
            dataGridView.Columns[1].Name = columnTolerance;
            dataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[1].FillWeight = 85;
            dataGridView.Columns[2].Name = "Mass Begin";
            dataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[2].FillWeight = 80;
            dataGridView.Columns[3].Name = "Mass End";
            dataGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns[3].FillWeight = 80;
            // Rows are drawn only after all four columns exist, because each row has four strings.
            UpdateDataGridView();
            dataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);
            // Mono's grid raises neither RowsAdded for the row it appends while the user types nor
            // RowValidating; its UserAddedRow, RowLeave and Leave stand in for them.
            dataGridView.UserAddedRow += (s, e) => dataGridView_RowsAdded(s, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1));
            // RowLeave stands in for RowValidating. It does not support cancelling, so leaving a
            // row with errors is never blocked.
            dataGridView.RowLeave += (s, e) => dataGridView_RowValidating(s, new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex));
            // Commits the current row when focus leaves the grid, for example when OK or Save is
            // clicked while the row is still being edited.
            dataGridView.Leave += (s, e) =>
            {
                if (dataGridView.CurrentRow != null)
                    dataGridView_RowValidating(s, new DataGridViewCellCancelEventArgs(0, dataGridView.CurrentRow.Index));
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// The baseline compared by IsDataChanged. Assigning it changes what counts as unchanged.
        /// </summary>
        public CRetTimeMassListData RtmlListDataPrev
        {
            get { return m_RtmlListDataPrev; }
            set { m_RtmlListDataPrev = value; }
        }
        /// <summary>
        /// The setter replaces the working list and redraws every control, but it leaves the
        /// baseline untouched.
        /// </summary>
        public CRetTimeMassListData RetTimeMassListData
        {
            get { return m_RetTimeMassListData; }
            set
            {
                m_RetTimeMassListData = value;
                UpdateAll();
            }
        }
        /// <summary>
        /// The limit properties are read when a value is validated or a CSV file is imported, so
        /// they should be set before the user edits or imports.
        /// </summary>
        public uint TimeSecLL { get { return m_TimeSecLL; } set { m_TimeSecLL = value; } }
        public uint TimeSecUL { get { return m_TimeSecUL; } set { m_TimeSecUL = value; } }
        public uint ToleranceSecLL { get { return m_ToleranceSecLL; } set { m_ToleranceSecLL = value; } }
        public uint ToleranceSecUL { get { return m_ToleranceSecUL; } set { m_ToleranceSecUL = value; } }
        public double MassLL { get { return m_MassLL; } set { m_MassLL = value; } }
        public double MassUL { get { return m_MassUL; } set { m_MassUL = value; } }
        public double SingleMassRangeLL { get { return m_SingleMassRangeLL; } set { m_SingleMassRangeLL = value; } }
        public double SingleMassRangeUL { get { return m_SingleMassRangeUL; } set { m_SingleMassRangeUL = value; } }
        public uint TimeSliceSecLL { get { return m_TimeSliceSecLL; } set { m_TimeSliceSecLL = value; } }
        public uint TimeSliceSecUL { get { return m_TimeSliceSecUL; } set { m_TimeSliceSecUL = value; } }
        /// <summary>
        /// The setter raises the single mass width to at least half of the last shown decimal. At 3
        /// places that is 0.001 / 2 = 0.0005. Grid rows keep their old formatting until the next
        /// UpdateDataGridView.
        /// </summary>
        public uint MassDecPl
        {
            get { return m_MassDecPl; }
            set
            {
                m_MassDecPl = value;
                double ulcc = 1.0 / Math.Pow(10.0, m_MassDecPl);
                m_RetTimeMassListData.SingleMassWidth = Math.Max(m_RetTimeMassListData.SingleMassWidth, ulcc / 2.0);
                UpdateSingleMassRange();
            }
        }

        /// <summary>
        /// The setter enables Save and hides the ReadOnly label together. Save As stays available,
        /// so a read-only list can still be saved elsewhere.
        /// </summary>
        public bool WriteEnabled
        {
            get 
            { 
                return m_WriteEnabled; 
            }
            set 
            { 
                m_WriteEnabled = value;
                SaveBtn.Enabled = m_WriteEnabled;
                ReadOnlyLbl.Visible = !m_WriteEnabled;
            }
        }
        public uint ClientMsgApply { get { return m_ClientMsgApply; } set { m_ClientMsgApply = value; } }
        public uint ClientMsgOn { get { return m_ClientMsgOn; } set { m_ClientMsgOn = value; } }
        #endregion

        #region DataGridView methods
        /// <summary>
        /// Checks one grid cell against a range and records the result as the cell's ErrorText,
        /// which CheckAllCellErrors later reads. double.TryParse uses the current culture. For
        /// example, with mass limits 0 to 1e6, "-5" parses but gets the out-of-range message.
        /// </summary>
        private bool CheckCell(DataGridViewCellValidatingEventArgs e, double min, double max)
        {
            bool isValid = true;
            // ok if this is a single mass range
            if (dataGridView.Columns[e.ColumnIndex].Name == "Mass End" && 0 == e.FormattedValue.ToString().Trim().Length)
            {
                return isValid;
            }
            double d;
            if (!double.TryParse(e.FormattedValue.ToString(), out d))
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid numeric value";
                isValid = false;
            }
            else if (d < min || d > max)
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "The value is out of range.\n\nThe valid range is " + min.ToString() + " ... " + max.ToString();
                isValid = false;
            }
            else
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            }
            return isValid;
        }

        /// <summary>
        /// uint.TryParse rejects both a minus sign and a decimal point. In seconds mode, "1.5"
        /// therefore fails with the invalid-character message.
        /// </summary>
        private bool CheckCell(DataGridViewCellValidatingEventArgs e, uint min, uint max)
        {
            uint ui;
            bool isValid = true;
            if (!uint.TryParse(e.FormattedValue.ToString(), out ui))
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Invalid character \"-\"\nor invalid numeric value";
                isValid = false;
            }
            else if (ui < min || ui > max)
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "The value is out of range.\n\nThe valid range is " + min.ToString() + " ... " + max.ToString();
                isValid = false;
            }
            else
            {
                dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            }
            return isValid;
        }
        /// <summary>
        /// e.Cancel is never set, so an invalid value is committed with an error mark rather than
        /// holding focus. In minutes mode the second limits are divided by 60, e.g. 4294967 s gives
        /// about 71582.78 min. Mono's grid validates the first value typed into the new row while
        /// the row is still the new one, so only an empty new row is skipped.
        /// </summary>
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridView.Rows[e.RowIndex].IsNewRow && 0 == e.FormattedValue.ToString().Length)
            {
                return;
            }
            // The minutes cases use the double overload because the limits become fractional after
            // dividing by 60. The seconds cases use the uint overload, so only whole seconds pass.
            switch (dataGridView.Columns[e.ColumnIndex].Name)
            {
                case "Time":
                    switch (m_RetTimeMassListData.RetTimeUnit)
                    {
                        case CRetTimeMassListData.ERetTimeUnit.MINUTES:
                            CheckCell(e, m_TimeSecLL / 60.0, m_TimeSecUL / 60.0);
                            break;
                        case CRetTimeMassListData.ERetTimeUnit.SECONDS:
                            CheckCell(e, m_TimeSecLL, m_TimeSecUL);
                            break;
                    }
                    break;
                case columnTolerance:
                    switch (m_RetTimeMassListData.RetTimeUnit)
                    {
                        case CRetTimeMassListData.ERetTimeUnit.MINUTES:
                            CheckCell(e, m_ToleranceSecLL / 60.0, m_ToleranceSecUL / 60.0);
                            break;
                        case CRetTimeMassListData.ERetTimeUnit.SECONDS:
                            CheckCell(e, m_ToleranceSecLL, m_ToleranceSecUL);
                            break;
                    }
                    break;
                // Both mass columns share one range. Whether Mass Begin is at most Mass End is
                // checked only in RowValidating, once the whole row is known.
                case "Mass Begin":
                    CheckCell(e, m_MassLL, m_MassUL);
                    break;
                case "Mass End":
                    CheckCell(e, m_MassLL, m_MassUL);
                    break;
            }
        }

        /// <summary>
        /// Equal begin and end are accepted.
        /// </summary>
        private bool CheckMassRange(double begin, double end)
        {
            return begin <= end;
        }

        /// <summary>
        /// Marks the row as invalid at the first cell carrying an error and reports whether one was
        /// found. It never clears the row error itself.
        /// </summary>
        private bool CheckAllCellErrors(int rowIdx)
        {
            bool IsError = false;
            foreach (DataGridViewCell cell in dataGridView.Rows[rowIdx].Cells)
            {
                if (cell.ErrorText != "")
                {
                    dataGridView.Rows[rowIdx].ErrorText = "Invalid cell values";
                    IsError = true;
                    break;
                }
            }
            return IsError;
        }

        /// <summary>
        /// Any row still marked with an error makes IsError true, which blocks Apply, OK, Save and
        /// the save prompts.
        /// </summary>
        private bool CheckAllRowErrors()
        {
            bool IsError = false;
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (row.ErrorText != "")
                {
                    IsError = true;
                    break;
                }
            }
            return IsError;
        }

        /// <summary>
        /// Builds a CRetTimeMass from a committed row and stores it at the row's index in the list.
        /// Rows with cell errors or blank required cells are marked instead, and the list entry
        /// keeps its previous value.
        /// </summary>
        private void dataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (m_DeletingAll)
            {
                return;
            }
            if (dataGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            if (CheckAllCellErrors(e.RowIndex))
            {
                return;
            }
            // Clears a stale row error before rechecking, so a corrected row no longer blocks
            // Apply.
            dataGridView.Rows[e.RowIndex].ErrorText = "";
            bool bBreak = false;
            // Blank cells that were never edited skip CellValidating, so they are caught here. All
            // three required cells are checked before returning, so each blank one gets marked.
            if (0 == dataGridView.Rows[e.RowIndex].Cells["Time"].FormattedValue.ToString().Length)
            {
                dataGridView.Rows[e.RowIndex].ErrorText = "Invalid cell values";
                dataGridView.Rows[e.RowIndex].Cells["Time"].ErrorText = "Invalid numeric value";
                bBreak = true;
            }
            if (0 == dataGridView.Rows[e.RowIndex].Cells[columnTolerance].FormattedValue.ToString().Length)
            {
                dataGridView.Rows[e.RowIndex].ErrorText = "Invalid cell values";
                dataGridView.Rows[e.RowIndex].Cells[columnTolerance].ErrorText = "Invalid numeric value";
                bBreak = true;
            }
            if (0 == dataGridView.Rows[e.RowIndex].Cells["Mass Begin"].FormattedValue.ToString().Length)
            {
                dataGridView.Rows[e.RowIndex].ErrorText = "Invalid cell values";
                dataGridView.Rows[e.RowIndex].Cells["Mass Begin"].ErrorText = "Invalid numeric value";
                bBreak = true;
            }
            if (bBreak)
            {
                return;
            }
            double massbegin;
            if (!double.TryParse(dataGridView.Rows[e.RowIndex].Cells["Mass Begin"].FormattedValue.ToString(), out massbegin))
            {
                return;
            }
            double massend;
            string inpStr = dataGridView.Rows[e.RowIndex].Cells["Mass End"].FormattedValue.ToString();
            // A blank Mass End means a single mass at Mass Begin.
            bool bIsSingleMass = (0 == inpStr.Trim().Length);
            if (bIsSingleMass)
            {
                massend = massbegin;
            }
            else if (!double.TryParse(inpStr, out massend))
            {
                return;
            }
            // A reversed range is marked on the row. That row error then blocks Apply until the
            // row is fixed.
            if( !bIsSingleMass && !CheckMassRange(massbegin, massend) )
            {
                dataGridView.Rows[e.RowIndex].ErrorText = "Mass Begin > Mass End";
                return;
            }
            // A fresh entry replaces whatever the list held at this index.
            CRetTimeMass retTimeMass = new CRetTimeMass();
            switch (m_RetTimeMassListData.RetTimeUnit)
            {
                case CRetTimeMassListData.ERetTimeUnit.MINUTES:
                    double timeMin;
                    double toleranceMin;
                    if (double.TryParse(dataGridView.Rows[e.RowIndex].Cells["Time"].FormattedValue.ToString(), out timeMin) &&
                        double.TryParse(dataGridView.Rows[e.RowIndex].Cells[columnTolerance].FormattedValue.ToString(), out toleranceMin))
                    {
                        // The cast truncates to whole milliseconds. For example, 1.5 min gives
                        // 90000 ms, and 0.333 min gives 19980 ms.
                        retTimeMass.Time = (uint)(timeMin * 1000 * 60);
                        retTimeMass.Tolerance = (uint)(toleranceMin * 1000 * 60);
                    }
                    break;
                case CRetTimeMassListData.ERetTimeUnit.SECONDS:
                    uint timeSec;
                    uint toleranceSec;
                    if (uint.TryParse(dataGridView.Rows[e.RowIndex].Cells["Time"].FormattedValue.ToString(), out timeSec) &&
                        uint.TryParse(dataGridView.Rows[e.RowIndex].Cells[columnTolerance].FormattedValue.ToString(), out toleranceSec))
                    {
                        // Whole seconds become milliseconds. For example, 90 s gives 90000 ms.
                        retTimeMass.Time = (uint)(timeSec * 1000);
                        retTimeMass.Tolerance = (uint)(toleranceSec * 1000);
                    }
                    break;
            }
            retTimeMass.MassBegin = massbegin;
            retTimeMass.MassEnd = massend;
            // A row at index N only has a list slot after dataGridView_RowsAdded has added one for
            // it.
            m_RetTimeMassListData.RetTimeMassList[e.RowIndex] = retTimeMass;
        }

        /// <summary>
        /// The event is never cancelled, so focus moves on even when the value is invalid. The
        /// error stays in errorProvider1, where IsError reads it. A valid width, for example 0.5,
        /// is written to the list at once, while 7 is out of range against the upper limit of 5.0.
        /// </summary>
        private void SingleMassRange_Validating(object sender, CancelEventArgs e)
        {
            Control c = (Control)sender;
            double ulcc;
            if (!double.TryParse(SingleMassRangeTxB.Text, out ulcc))
            {
                errorProvider1.SetError(c, "Invalid numeric value");
                return;
            }
            if (ulcc < m_SingleMassRangeLL || ulcc > m_SingleMassRangeUL)
            {
                errorProvider1.SetError(c, "The value is out of range.\n\nThe valid range is " + m_SingleMassRangeLL.ToString() + " ... " + m_SingleMassRangeUL.ToString());
                return;
            }
            m_RetTimeMassListData.SingleMassWidth = ulcc;
            errorProvider1.SetError(c, "");
        }

        /// <summary>
        /// With N entries, the append row sits at index N. When the user starts typing there, the
        /// grid appends a new append row at N + 1. Because N + 1 &gt; N, one default entry is
        /// added, giving row N its slot. Rows added while rebuilding have indices below the list
        /// count, so they add nothing. A repeated call for the same index finds the count already
        /// raised.
        /// </summary>
        private void dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex > m_RetTimeMassListData.RetTimeMassList.Count)
            {
                m_RetTimeMassListData.RetTimeMassList.Add(new CRetTimeMass());
            }
        }
        /// <summary>
        /// Removes the list entries that match the removed rows. An index outside the list, such as
        /// the append row's, is ignored.
        /// </summary>
        private void dataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (m_DeletingAll)
            {
                return;
            }
            if (e.RowIndex >= 0 && e.RowIndex < m_RetTimeMassListData.RetTimeMassList.Count)
            {
                m_RetTimeMassListData.RetTimeMassList.RemoveRange(e.RowIndex, Math.Min(e.RowCount, m_RetTimeMassListData.RetTimeMassList.Count));
            }
        }
        #endregion

        /// <summary>
        /// Switching to Fill only once the form is shown lets the FillWeights divide the final
        /// width. In editor mode, Esc triggers Close and Enter triggers Apply. In dialog mode, Esc
        /// triggers Cancel and there is no default button.
        /// </summary>
        private void TimeMassListDlg_Shown(object sender, EventArgs e)
        {
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (m_EditorMode)
            {
                CancelButton = CloseBtn;
                AcceptButton = ApplyBtn;
            }
            else
            {
                CancelButton = CancelBtn;
            }
            CenterToScreen();
        }
        #region buttons other stuff
        private void ConvertList()
        {
            List<CRange> src = new List<CRange>();
            src.Capacity = m_RetTimeMassListData.RetTimeMassList.Count;
            foreach (CRetTimeMass retTimeMass in m_RetTimeMassListData.RetTimeMassList)
            {
                CRange range = new CRange(retTimeMass.MassBegin, retTimeMass.MassEnd);
                src.Add(range);
            }
            List<CRange> dest = new List<CRange>();
            double ulcc = 1.0 / Math.Pow(10.0, m_MassDecPl);
            CRange limit = new CRange(m_MassLL, m_MassUL);
            CRange.ConvertList(ulcc, limit, dest);
        }

        /// <summary>
        /// When entries exist, switching modes requires confirmation. Yes clears the list and the
        /// grid. No sets the combo box back to Exclude, which reaches ProcessExclude and changes
        /// nothing there because the mode is still EXCLUDED. An empty list switches without asking.
        /// </summary>
        private void ProcessInclude()
        {
            if (CRetTimeMassListData.EMassRangeMode.INCLUDED != m_RetTimeMassListData.MassRangeMode)
            {
                bool bUpdate = false;
                if (m_RetTimeMassListData.RetTimeMassList.Count > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show(this, "Activating the included mass range mode will\ndelete all lines of the " +
                                                            "Retention Time Mass List\n\nDo you want to proceed?",
                                                            "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        m_RetTimeMassListData.MassRangeMode = CRetTimeMassListData.EMassRangeMode.INCLUDED;
                        bUpdate = true;
                    }
                    else
                    {
                        MassRgMode.SelectedItem = "Exclude";
                    }
                }
                else
                {
                    m_RetTimeMassListData.MassRangeMode = CRetTimeMassListData.EMassRangeMode.INCLUDED;
                }
                if (bUpdate)
                {
                    m_RetTimeMassListData.RetTimeMassList.Clear();
                    UpdateDataGridView();
                }
            }
        }

        /// <summary>
        /// Mirrors ProcessInclude with the roles of the two modes swapped.
        /// </summary>
        private void ProcessExclude()
        {
            if (CRetTimeMassListData.EMassRangeMode.EXCLUDED != m_RetTimeMassListData.MassRangeMode)
            {
                bool bUpdate = false;
                if (m_RetTimeMassListData.RetTimeMassList.Count > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show(this, "Activating the excluded mass range mode will\ndelete all lines of the " +
                                                            "Retention Time Mass List\n\nDo you want to proceed?",
                                                            "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        m_RetTimeMassListData.MassRangeMode = CRetTimeMassListData.EMassRangeMode.EXCLUDED;
                        bUpdate = true;
                    }
                    else
                    {
                        MassRgMode.SelectedItem = "Include";
                    }
                }
                else
                {
                    m_RetTimeMassListData.MassRangeMode = CRetTimeMassListData.EMassRangeMode.EXCLUDED;
                }
                if (bUpdate)
                {
                    m_RetTimeMassListData.RetTimeMassList.Clear();
                    UpdateDataGridView();
                }
            }
        }

        private void MassRgMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the event raised while the combo box has no selection.
            if (-1 == MassRgMode.SelectedIndex)
            {
                return;
            }
            switch (MassRgMode.SelectedItem.ToString())
            {
                case "Exclude":
                    ProcessExclude();
                    break;
                case "Include":
                    ProcessInclude();
                    break;
            }
        }

        /// <summary>
        /// Stored times stay in milliseconds, and only the display is redrawn. For example, 90000
        /// ms shows "90" in seconds and "1.50" in minutes.
        /// </summary>
        private void ProcessMin()
        {
            if (CRetTimeMassListData.ERetTimeUnit.SECONDS == m_RetTimeMassListData.RetTimeUnit)
            {
                m_RetTimeMassListData.RetTimeUnit = CRetTimeMassListData.ERetTimeUnit.MINUTES; ;
                UpdateDataGridView();
            }
        }
        private void ProcessSec()
        {
            if (CRetTimeMassListData.ERetTimeUnit.MINUTES == m_RetTimeMassListData.RetTimeUnit)
            {
                m_RetTimeMassListData.RetTimeUnit = CRetTimeMassListData.ERetTimeUnit.SECONDS; ;
                UpdateDataGridView();
            }
        }

        private void RetTimeUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (-1 == RetTimeUnit.SelectedIndex)
            {
                return;
            }
            switch (RetTimeUnit.SelectedItem.ToString())
            {
                case "min":
                    ProcessMin();
                    break;
                case "sec":
                    ProcessSec();
                    break;
            }
        }

        private void SetCSVErrormessage(uint lineNo, ref uint errmsgcount, ref string errlines)
        {
            const uint maxerrmsgcount = 20;
            if (errmsgcount <= maxerrmsgcount)
            {
                if (0 == errmsgcount)
                {
                    errlines += lineNo;
                }
                else if (maxerrmsgcount == errmsgcount)
                {
                    errlines += " ...";
                }
                else
                {
                    errlines += ", " + lineNo;
                }
            }
            ++errmsgcount;
        }

        /// <summary>
        /// Imports lines of time (whole seconds), tolerance (whole seconds), mass begin and an
        /// optional mass end, whatever unit the dialog shows. Valid lines replace the whole list
        /// and are sorted. When no line is valid, the current list is kept. Failing line numbers
        /// are reported together at the end.
        /// </summary>
        private void OpenCsv_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open a CSV file";
            openFileDialog.Filter = "Comma Separated Values Files (*.csv)|*.csv";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string errlines = "";
                uint errmsgcount = 0;
                List<CRetTimeMass> listRetTimeMass = new List<CRetTimeMass>();
                try
                {
                    StreamReader sr = new StreamReader(openFileDialog.FileName);
                    string line;
                    uint lineidx = 0;
                    char[] splchr = { ',', ';' };
                    while ((line = sr.ReadLine()) != null)
                    {
                        ++lineidx;
                        // Both comma and semicolon separate fields. Empty fields are dropped, so
                        // "60,,100" yields only two fields and is rejected.
                        string[] substr = line.Split(splchr, StringSplitOptions.RemoveEmptyEntries);
                        if (0 == substr.Length)
                        {
                            continue; //empty line
                        }
                        // Besides empty lines, only lines with three or four fields can become
                        // entries.
                        if (substr.Length < 3 || substr.Length > 4)
                        {
                            SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                            continue;
                        }
                        for (uint i = 0; i < substr.Length; ++i)
                        {
                            substr[i] = substr[i].Trim();
                        }
                        double massbeg = 100.0;
                        double massend = 101.0;
                        uint time = 0;
                        uint tolerance = 0;
                        bool bIsListItem = false;
                        if (double.TryParse(substr[2], out massbeg))
                        {
                            // A fourth field that contains only spaces is blank after trimming.
                            // For example, "60; 5; 100.5; " gives a single mass of 100.5.
                            if (substr.Length == 3 || (substr.Length == 4 && 0 == substr[3].Length))
                            {
                                massend = massbeg;
                            }
                            else if (!double.TryParse(substr[3], out massend))
                            {
                                SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                continue;
                            }
                            // A reversed pair is accepted only when it lies within the single-mass
                            // threshold. At 2 places, 100.0005 followed by 100.0 passes.
                            if (!IsSingleMass(massbeg, massend) && massend < massbeg)
                            {
                                SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                continue;
                            }
                            if (massbeg < m_MassLL || massbeg > m_MassUL)
                            {
                                SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                continue;
                            }
                            if (massend < m_MassLL || massend > m_MassUL)
                            {
                                SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                continue;
                            }
                            // Time is parsed as a uint, so "1.5" or "-3" makes the line fail.
                            if (uint.TryParse(substr[0], out time))
                            {
                                if (time < m_TimeSecLL || time > m_TimeSecUL)
                                {
                                    SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                    continue;
                                }
                                // Converts to milliseconds only after the limit check, so the
                                // product fits in a uint.
                                time *= 1000;
                                if (uint.TryParse(substr[1], out tolerance))
                                {
                                    if (tolerance < m_ToleranceSecLL || tolerance > m_ToleranceSecUL)
                                    {
                                        SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                                        continue;
                                    }
                                    tolerance *= 1000;
                                    bIsListItem = true;
                                }
                            }
                        }
                        // Lines whose mass begin, time or tolerance could not be parsed arrive
                        // here without an entry and are reported.
                        if (bIsListItem)
                        {
                            listRetTimeMass.Add(new CRetTimeMass(time, tolerance, massbeg, massend));
                        }
                        else
                        {
                            SetCSVErrormessage(lineidx, ref errmsgcount, ref errlines);
                        }
                    }
                    sr.Dispose();
                }
                catch (IOException ex)
                {
                    MessageBox.Show(this, "Can't load the file\n" + openFileDialog.FileName + "\n\nErrormessage:\n" + ex.Message, "Error");
                }
                if (listRetTimeMass.Count > 0)
                {
                    // The parsed entries replace the whole list and are sorted, and the grid is
                    // rebuilt to match.
                    m_RetTimeMassListData.RetTimeMassList = listRetTimeMass;
                    m_RetTimeMassListData.RetTimeMassList.Sort();
                    UpdateDataGridView();
                }
                if (errmsgcount > 0)
                {
                    MessageBox.Show(this, "Can't read some lines in file\n" + openFileDialog.FileName + "\n\nLine no.:\n" + errlines, "Error");
                }
            }
        }

        /// <summary>
        /// Combines the width text box error with any row error.
        /// </summary>
        private bool IsError()
        {
            return ("" != errorProvider1.GetError(SingleMassRangeTxB) || CheckAllRowErrors());
        }

        /// <summary>
        /// On success, the working list is sorted. When CloseDialog is true, the result is set to
        /// OK and the form closes. On errors it returns false and leaves the list and the form
        /// unchanged, without a message.
        /// </summary>
        private bool Apply(bool CloseDialog)
        {
            bool bApply = !IsError();
            if (bApply)
            {
                m_RetTimeMassListData.RetTimeMassList.Sort();
                if (CloseDialog)
                {
                    // DialogResult is set before Close, so the caller's ShowDialog returns OK.
                    // Outside editor mode, the resulting FormClosing always allows the close.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            return bApply;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (!Apply(true))
            {
                // Yes closes without setting OK, so a modal caller receives Cancel.
                if (DialogResult.Yes == MessageBox.Show(this, "You have entered an invalid value\n" + 
                                                        "for at least one entry field!\n\nDo you want to cancel the dialog\n" +
                                                         "without changing any value?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Returns the name of the method's existing retention-time part, or "" when there is none.
        /// </summary>
        string GetRtmlPartName(string methPath)
        {
            string PartName = "";
            IMethodSet ms = MethodSet.OpenOrCreateMethodSet(methPath);
            IDictionary<SubmethodType, ISubmethod> methSubMethodList = ms.GetSubMethods();
            ISubmethod submethod;
            if (methSubMethodList.Count > 0 && methSubMethodList.TryGetValue(SubmethodType.RetTimeMassList, out submethod))
            {
                PartName = submethod.Name;
            }
            return PartName;
        }

        /// <summary>
        /// Returns true for a method with no parts, or with exactly one part that is DataGeneral.
        /// Any other combination returns false.
        /// </summary>
        private bool BecomeRtmlPartOnlyMeth(string methPath)
        {
            IMethodSet ms = MethodSet.OpenOrCreateMethodSet(methPath);
            IDictionary<SubmethodType, ISubmethod> methSubMethodList = ms.GetSubMethods();

            bool bRes = false;
            switch (methSubMethodList.Count)
            {
                case 0:
                    bRes = true;
                    break;
                case 1:
                    ISubmethod submethod;
                    bRes = methSubMethodList.TryGetValue(SubmethodType.DataGeneral, out submethod) ? true : false;
                    break;
                default:
                    bRes = false;
                    break;
            }
            return bRes;
        }
        /// <summary>
        /// In editor mode, asks whether to save changed data before opening another method. Cancel
        /// aborts the open. Yes saves in place, or through Save As when the method is not writable;
        /// a failed save aborts the open. A list that can't be read is reported and the current one
        /// kept. After reading, the baseline is reset so the opened data counts as unchanged, and
        /// write permission follows the opened method set.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            bool bDataChanged = false;
            // When Apply fails because of invalid entries, no save prompt is shown and the open
            // goes ahead.
            if (Apply(false))
            {
                if (m_EditorMode)
                {
                    bDataChanged = IsDataChanged();
                    if (bDataChanged)
                    {
                        DialogResult rc = MessageBox.Show(this, "The " + ListName + " has been changed!\n\nDo you want to save these changes?", AppName,
                                                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        switch (rc)
                        {
                            case DialogResult.Cancel:
                                return;
                            case DialogResult.No:
                                break;
                            case DialogResult.Yes:
                                if (m_WriteEnabled)
                                {
                                    IMethodSet SaveMethodSet = MethodSet.OpenOrCreateMethodSet(m_MethodPath);
                                    if (!SaveRtmlPart(SaveMethodSet, false, ""))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    if (!SaveAs())
                                    {
                                        return;
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // Falls back to C:\ when the registry key is missing, because Registry.GetValue then
            // returns null.
            string fileLocationPath = @"C:\";

            string tmpFileLocationPath = (string)Registry.GetValue(m_RegpathRtml, m_RegMethodPath, fileLocationPath);
            if (null != tmpFileLocationPath)
            {
                fileLocationPath = tmpFileLocationPath;
            }

            // Nothing happens unless the dialog returns a method set with a non-empty path.
            IMethodSet OpenMethodSet = m_SubMethodDialogs.OpenMethodDialog(this, fileLocationPath, m_MethodPath, "Open " + ListName + " Part", true, SubmethodType.RetTimeMassList);
            if (null != OpenMethodSet && OpenMethodSet.Path.Length > 0)
            {
                // Keeps only the folder. For example, "D:\Methods\Run1.m" stores "D:\Methods".
                fileLocationPath = OpenMethodSet.Path.Substring(0, OpenMethodSet.Path.LastIndexOf("\\"));
                Registry.SetValue(m_RegpathRtml, m_RegMethodPath, fileLocationPath);

                string errmsg = "";
                CRetTimeMassListData openedData = new CRetTimeMassListData();
                // Reads into a separate object, so a failed read leaves the working list
                // untouched.
                if (!CPersist.ReadDataFromFile<CRetTimeMassListData>(OpenMethodSet.Path, CSubmethodProperties.GetFileName(), ref openedData, ref errmsg))
                {
                    MessageBox.Show(this, "Can't read the " + ListName + "\n\nErrormessage:\n" + errmsg, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                m_RetTimeMassListData = openedData;

                m_RtmlListDataPrev = new CRetTimeMassListData(m_RetTimeMassListData);
                // Write permission follows the opened method set.
                WriteEnabled = !OpenMethodSet.IsReadOnly && !OpenMethodSet.IsSOP;
                m_MethodPath = OpenMethodSet.Path;
                UpdateAll();
            }
        }

        /// <summary>
        /// Part name rule: unless a name is forced, a method holding nothing or only this part gets
        /// "&lt;method name&gt;.m". An empty name also falls back to that. An existing part with
        /// files has its revision raised and is renamed; otherwise part metadata is added with the
        /// data file name. Only a written list becomes the baseline; failures are reported and
        /// return false.
        /// </summary>
        private bool SaveRtmlPart(IMethodSet methodSet, bool bSetPartName, string partName)
        {
            bool bSaved = false;
            bool bNewPart = true;

            try
            {
                IDictionary<SubmethodType, ISubmethod> submethodMap = methodSet.GetSubMethods();
                ISubmethod submethod;
                bool isRtmlPresent = submethodMap.TryGetValue(SubmethodType.RetTimeMassList, out submethod);
                if (isRtmlPresent)
                {
                    // An existing part with no files is treated like a new one, so its metadata is
                    // added again below.
                    bNewPart = 0 == submethod.Files.Count;
                }

                string newPartName = partName;
                if (!bSetPartName)
                {
                    // && binds tighter than ||, so this reads as (part present and the only part)
                    // or (no parts).
                    if (isRtmlPresent && 1 == submethodMap.Count || 0 == submethodMap.Count)
                    {
                        newPartName = methodSet.Name + ".m";
                    }
                }

                if (newPartName.Length == 0)
                {
                    newPartName = methodSet.Name + ".m";
                }

                // For an existing part with files, the revision is raised first and then the part
                // is renamed.
                if (isRtmlPresent && !bNewPart)
                {
                    submethod.IncrementRevision();
                    submethod.Name = newPartName;
                }
                
                if (!isRtmlPresent || bNewPart)
                {
                    IList<string> fileNames = new List<string>();
                    fileNames.Add(CSubmethodProperties.GetFileName());
                    methodSet.AddSubmethodMetaData(SubmethodType.RetTimeMassList, newPartName, fileNames);
                }

                string errmsg = "";
                // Writes the working list into the method set's folder under the part's data file
                // name.
                bSaved = CPersist.WriteDataToFile<CRetTimeMassListData>(methodSet.Path, CSubmethodProperties.GetFileName(), m_RetTimeMassListData, ref errmsg);
                if (!bSaved)
                {
                    MessageBox.Show("Can't write the " + ListName + "\n\nErrormessage:\n" + errmsg, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Only a successful write moves the baseline, so a failed save keeps the list
                    // marked as changed.
                    m_RtmlListDataPrev = new CRetTimeMassListData(m_RetTimeMassListData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error while saving the " + ListName + " method part\n\nErrormessage:\n" + ex.Message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaved;
        }

        /// <summary>
        /// Asks for a target method, offering the current part name. The chosen folder is
        /// remembered in the registry. On success, the editor switches its path, caption and write
        /// permission to the target. Read-only or SOP targets raise exceptions that are reported,
        /// and the method then returns false.
        /// </summary>
        private bool SaveAs()
        {
            bool bSavedAs = false;
            string fileLocationPath = @"C:\";
            string tmpFileLocationPath = (string)Registry.GetValue(m_RegpathRtml, m_RegMethodPath, fileLocationPath);
            if (null != tmpFileLocationPath)
            {
                fileLocationPath = tmpFileLocationPath;
            }
            try
            {
                string partName = GetRtmlPartName(m_MethodPath);
                bool bPartNameChanged = false;
                IMethodSet SaveToMethodSet = m_SubMethodDialogs.SaveMethodDialog(this, fileLocationPath, "",
                                                                                  "Save " + ListName + " Part As", SubmethodType.RetTimeMassList, partName);
                if (null != SaveToMethodSet && SaveToMethodSet.Path.Length > 0)
                {
                    IDictionary<SubmethodType, ISubmethod> methSubMethodList = SaveToMethodSet.GetSubMethods();
                    ISubmethod submethod;
                    // When the target already has a part under another name, that name is kept by
                    // passing it as a forced name.
                    if (methSubMethodList.Count > 0 && methSubMethodList.TryGetValue(SubmethodType.RetTimeMassList, out submethod))
                    {
                        bPartNameChanged = (0 != partName.CompareTo(submethod.Name));
                        partName = submethod.Name;
                    }
                    fileLocationPath = SaveToMethodSet.Path.Substring(0, SaveToMethodSet.Path.LastIndexOf("\\"));
                    Registry.SetValue(m_RegpathRtml, m_RegMethodPath, fileLocationPath);

                    if (SaveRtmlPart(SaveToMethodSet, bPartNameChanged, partName))
                    {
                        m_MethodPath = SaveToMethodSet.Path;
                        UpdateCaption();
                        WriteEnabled = !SaveToMethodSet.IsReadOnly && !SaveToMethodSet.IsSOP;
                        bSavedAs = true;
                    }
                }
            }
            catch (MethodIsReadonlyException ex)
            {
                MessageBox.Show(this, "Can't save to the ReadOnly Method\n\n" + ex.MethodSetPath, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (MethodIsLockedException ex)
            {
                MessageBox.Show(this, "Can't save to the SOP Method\n\n" + ex.MethodSetPath, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error in the Save Method As Dialog\n\nErrormessage:\n" + ex.Message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return bSavedAs;
        }

        /// <summary>
        /// The return value is not needed here, because SaveAs reports its own failures.
        /// </summary>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// Checks run in order: a method path exists, the method set opens without errors, then
        /// read-only, then SOP, and only then Apply. A list with invalid entries is not saved, and
        /// no message is shown for that.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (0 == m_MethodPath.Length)
            {
                return;
            }
            IMethodSet SaveMethodSet = MethodSet.OpenOrCreateMethodSet(m_MethodPath);
            if (null == SaveMethodSet || SaveMethodSet.HasErrors)
            {
                MessageBox.Show(this, "Can't create a MethodSet object for Method\n\n" + m_MethodPath, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveMethodSet.IsReadOnly)
            {
                MessageBox.Show(this, "Can't save to the ReadOnly Method\n\n" + SaveMethodSet.Path, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveMethodSet.IsSOP)
            {
                MessageBox.Show(this, "Can't save to the SOP Method\n\n" + SaveMethodSet.Path, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Apply(false))
            {
                SaveRtmlPart(SaveMethodSet, false, "");
            }
        }

        /// <summary>
        /// True whenever the list's CompareTo with the baseline gives a non-zero result.
        /// </summary>
        public bool IsDataChanged()
        {
            return 0 != m_RetTimeMassListData.CompareTo(m_RtmlListDataPrev);
        }

        /// <summary>
        /// Outside editor mode, or when nothing changed, closing is always allowed. In editor mode
        /// a changed list prompts: No closes, Yes saves in place or through Save As and closes once
        /// saved, and Cancel keeps the form open.
        /// </summary>
        private bool CanBeClosed()
        {
            bool bCanBeClosed = false;
            bool DataChanged = false;
            // With invalid entries, Apply fails and DataChanged stays false, so the check below
            // allows closing without a prompt.
            if (Apply(false))
            {
                if (m_EditorMode)
                {
                    DataChanged = IsDataChanged();
                    if (DataChanged)
                    {
                        DialogResult rc = MessageBox.Show(this, "The " + ListName + " has been changed!\n\nDo you want to save these changes?", AppName,
                                                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        switch (rc)
                        {
                            case DialogResult.No:
                                bCanBeClosed = true;
                                break;
                            case DialogResult.Yes:
                                if (m_WriteEnabled)
                                {
                                    IMethodSet SaveMethodSet = MethodSet.OpenOrCreateMethodSet(m_MethodPath);
                                    bCanBeClosed = SaveRtmlPart(SaveMethodSet, false, "");
                                }
                                else
                                {
                                    bCanBeClosed = SaveAs();
                                }
                                break;
                        }
                    }
                }
            }
            // Covers dialog mode and unchanged data. In editor mode with changed data, only No or
            // a successful save reaches true, and Cancel leaves it false.
            if (!m_EditorMode || !DataChanged)
            {
                bCanBeClosed = true;
            }
            return bCanBeClosed;
        }

        /// <summary>
        /// Sets m_ToBeClosed before Close, so FormClosing accepts the decision already made.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            if (CanBeClosed())
            {
                m_ToBeClosed = true;
                Close();
            }
        }

        /// <summary>
        /// Handles every other way of closing, such as the title bar button, Esc, OK and Cancel. A
        /// false result from CanBeClosed cancels the close.
        /// </summary>
        private void TimeMassListDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_ToBeClosed)
            {
                if (!CanBeClosed())
                {
                    e.Cancel = true;
                }
            }
            m_ToBeClosed = false;
        }

        #endregion

        #region Methoddialog extensions

        /// <summary>
        /// Picks the title shown for DataGeneral parts in the method dialogs. A PackageCode of 1
        /// selects one title and any other value, or a missing key, selects the other.
        /// </summary>
        private void SetAlternateNames()
        {
            // A missing key gives null, which ?? turns into 0.
            int pkgCode = (int)(Registry.GetValue(m_RegpathPcode, "PackageCode", 0) ?? 0);
            Dictionary<SubmethodType, string> altNames = new Dictionary<SubmethodType, string>();
            string dialogTitleProteoScape = "esquireControl";
            string dialogTitle3k = "6300 Series TrapControl";
            if (1 == pkgCode)
            {
                altNames[SubmethodType.DataGeneral] = dialogTitle3k;
            }
            else
            {
                altNames[SubmethodType.DataGeneral] = dialogTitleProteoScape;
            }
            m_SubMethodDialogs.AlternateNames = altNames;
        }

        #endregion

        /// <summary>
        /// Must run before Open_Click or SaveAs, because both use m_SubMethodDialogs.
        /// </summary>
        private void CTimeMassListDlg_Load(object sender, EventArgs e)
        {
            m_SubMethodDialogs = new SubMethodDialogs(SubmethodType.RetTimeMassList);
            SetAlternateNames();

            string asminfo = Assembly.GetExecutingAssembly().FullName;
            AssemblyName assemblyName = new AssemblyName(asminfo);
            // Shows the executing assembly's version in the form's context menu.
            contextMenuStrip1.Items["VersionDummy"].Text = ListName + "  Build no. " + assemblyName.Version;
            this.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Validates and sorts without closing. Invalid entries are shown only by their error
        /// marks, with no message.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e)
        {
            Apply(false);
        }

        /// <summary>
        /// Closing goes through TimeMassListDlg_FormClosing and CanBeClosed. Outside editor mode
        /// that always allows the close, and a modal caller receives Cancel.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
