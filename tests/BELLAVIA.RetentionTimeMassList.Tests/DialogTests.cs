/*
 * Drives CTimeMassListDlg as a non-modal form to check how it shows the list and takes it back.
 * Times are held in milliseconds and appear in the list's unit, masses appear with two decimals,
 * and typed rows go back into RetTimeMassListData. Other cases cover cell validation, the question
 * on a mode switch and CSV import. Each message box or file dialog that an action opens is
 * answered by a Ui timer set up before that action, since the box's modal loop would otherwise
 * block the test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Two entries in ms: a single mass, with begin and end both 500, and a range from 300 to
        /// 400.
        /// </summary>
        private static CRetTimeMassListData SecondsList()
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            data.RetTimeUnit = CRetTimeMassListData.ERetTimeUnit.SECONDS;
            data.RetTimeMassList.Add(new CRetTimeMass(90000, 10000, 500, 500));
            data.RetTimeMassList.Add(new CRetTimeMass(120000, 5000, 300, 400));
            return data;
        }

        [Fact]
        public void ShowsTheListInTheGridAsTheCodeFormatsIt()
        {
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(SecondsList()))
            {
                dlg.Show();
                DataGridView grid = Ui.Grid(dlg);
                // 90000 ms shows as 90 seconds, and an end equal to the begin shows as an empty
                // Mass End cell.
                Assert.Equal(new[] { "90", "10", "500.00", "" }, Ui.Row(grid, 0));
                Assert.Equal(new[] { "120", "5", "300.00", "400.00" }, Ui.Row(grid, 1));
            }
        }

        /// <summary>
        /// In minutes, 1.5 gives 90000 ms, and 0.1666667 gives 10000.002 ms, which must land as
        /// 10000. An empty Mass End gives an end equal to the begin, 500; otherwise the end is 600.
        /// </summary>
        [Theory]
        [InlineData(CRetTimeMassListData.ERetTimeUnit.SECONDS, "90", "10", "")]
        [InlineData(CRetTimeMassListData.ERetTimeUnit.MINUTES, "1.5", "0.1666667", "600")]
        public void ARowTypedIntoTheGridLandsInTheListInMilliseconds(CRetTimeMassListData.ERetTimeUnit unit, string time, string tolerance, string massEnd)
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            data.RetTimeUnit = unit;
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(data))
            {
                dlg.Show();
                Ui.TypeRow(Ui.Grid(dlg), 0, time, tolerance, "500", massEnd);
                // Single, because the grid's empty new row adds no entry.
                CRetTimeMass mass = Assert.Single(dlg.RetTimeMassListData.RetTimeMassList);
                Assert.Equal(90000u, mass.Time);
                Assert.Equal(10000u, mass.Tolerance);
                Assert.Equal(massEnd == "" ? 500.0 : 600.0, mass.MassEnd);
            }
        }

        [Fact]
        public void InvalidCellsAreMarkedAndOkKeepsTheDialogOpen()
        {
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(new CRetTimeMassListData()))
            {
                // Set before Show so that typed masses over 1000 are out of range.
                dlg.MassUL = 1000;
                dlg.Show();
                DataGridView grid = Ui.Grid(dlg);
                Ui.TypeRow(grid, 0, "abc", "10", "2000", "");
                List<string> messages = new List<string>();
                // Answering No to the invalid value question must leave the dialog open with no OK
                // result.
                Ui.Answer("No", messages);
                Ui.Click(dlg, "OK");

                Assert.Contains("invalid value", Assert.Single(messages));
                Assert.True(dlg.Visible);
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                // The row gets a summary error and each bad cell gets its own: abc in the time
                // cell and 2000 in Mass Begin.
                Assert.Equal("Invalid cell values", grid.Rows[0].ErrorText);
                Assert.Equal("Invalid numeric value", grid.Rows[0].Cells[0].ErrorText);
                Assert.Contains("out of range", grid.Rows[0].Cells[2].ErrorText);
            }
        }

        [Fact]
        public void MassBeginOverMassEndIsMarked()
        {
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(new CRetTimeMassListData()))
            {
                dlg.Show();
                DataGridView grid = Ui.Grid(dlg);
                // A begin of 400 over an end of 300 marks the whole row.
                Ui.TypeRow(grid, 0, "1", "1", "400", "300");
                Assert.Equal("Mass Begin > Mass End", grid.Rows[0].ErrorText);
            }
        }

        /// <summary>
        /// Yes clears the list and the grid and takes the new mode; No keeps INCLUDED and both
        /// rows. The grid always has one row more than the list, for its new row.
        /// </summary>
        [Theory]
        [InlineData("Yes", CRetTimeMassListData.EMassRangeMode.EXCLUDED, 0)]
        [InlineData("No", CRetTimeMassListData.EMassRangeMode.INCLUDED, 2)]
        public void SwitchingTheModeOfANonEmptyListAsksAndYesClearsTheRows(string answer, CRetTimeMassListData.EMassRangeMode mode, int rows)
        {
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(SecondsList()))
            {
                dlg.Show();
                List<string> messages = new List<string>();
                Ui.Answer(answer, messages);
                // Setting SelectedItem fires the dialog's change handling at once, and that
                // handling asks the question.
                Ui.Find<ComboBox>(dlg, "MassRgMode").SelectedItem = "Exclude";

                Assert.Contains("delete all lines", Assert.Single(messages));
                Assert.Equal(mode, dlg.RetTimeMassListData.MassRangeMode);
                Assert.Equal(rows, dlg.RetTimeMassListData.RetTimeMassList.Count);
                Assert.Equal(rows + 1, Ui.Grid(dlg).Rows.Count);
            }
        }

        [Fact]
        public void CsvImportTakesTheGoodLinesSortedAndReportsTheBadLine()
        {
            string csv = Path.GetTempFileName() + ".csv";
            // The second line is bad, the first uses commas with four fields, and the third uses
            // semicolons with three. The good lines are taken sorted by time, and the bad one is
            // reported by its number.
            File.WriteAllText(csv, "120, 5, 300, 400\nabc, 5, 300\n60; 30; 500\n");
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(new CRetTimeMassListData()))
            {
                dlg.Show();
                List<string> messages = new List<string>();
                // Both timers run at once: the file dialog is matched by its Open button, and the
                // message box that follows it by OK.
                Ui.OpenFile(csv);
                Ui.Answer("OK", messages);
                Ui.Click(dlg, "CSV...");

                Assert.EndsWith("Line no.:\n2", Assert.Single(messages));
                // The CSV's 60 and 30 are read as seconds, giving 60000 ms, which the default unit
                // shows as 1.00 and 0.50 minutes.
                Assert.Equal(new uint[] { 60000, 120000 }, dlg.RetTimeMassListData.RetTimeMassList.Select(m => m.Time));
                Assert.Equal(new[] { "1.00", "0.50", "500.00", "" }, Ui.Row(Ui.Grid(dlg), 0));
            }
        }
    }
}
