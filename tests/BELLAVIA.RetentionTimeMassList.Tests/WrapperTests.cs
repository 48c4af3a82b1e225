/*
 * Checks the RetTimeMassListDLL wrapper from the instrument software's side. Data written through
 * it reads back equal and is stored as CRetTimeMassListData with mapped enums, and a missing file
 * fails with a message. CRetTimeMssSegmList gives the mass ranges to include and exclude at a time
 * and counts them per segment. CRetTimeDialog shows the list modally within set limits. The range
 * cases share SmallList and the full mass range of 15 to 10000.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLAVIA.RetTimeMassListDLL;
using Xunit;
using Data = BELLAVIA.RetTimeMassListDLL.CRetentionTimeMassListData;

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    public class WrapperTests
    {
        /// <summary>
        /// Two entries at 60000 ms with 10000 ms tolerance cover 50000 to 70000 ms: the single mass
        /// 500 and the range 300 to 400. A third entry at 200000 ms with zero tolerance spans the
        /// whole range from 15 to 10000.
        /// </summary>
        private static Data SmallList(Data.EMassRangeMode mode)
        {
            Data data = new Data();
            data.MassRangeMode = mode;
            data.RetTimeMassList = new List<CRetentionTimeMass>
            {
                new CRetentionTimeMass(60000, 10000, 500, 500),
                new CRetentionTimeMass(60000, 10000, 300, 400),
                new CRetentionTimeMass(200000, 0, 15, 10000),
            };
            return data;
        }

        /// <summary>
        /// The stored file maps sec to SECONDS, min to MINUTES, Single to EXCLUDED and Dynamic to
        /// INCLUDED.
        /// </summary>
        [Theory]
        [InlineData(Data.ERetTimeUnit.sec, Data.EMassRangeMode.Single, CRetTimeMassListData.ERetTimeUnit.SECONDS, CRetTimeMassListData.EMassRangeMode.EXCLUDED)]
        [InlineData(Data.ERetTimeUnit.min, Data.EMassRangeMode.Dynamic, CRetTimeMassListData.ERetTimeUnit.MINUTES, CRetTimeMassListData.EMassRangeMode.INCLUDED)]
        public void WriteThenReadGivesBackEqualData(Data.ERetTimeUnit unit, Data.EMassRangeMode mode,
            CRetTimeMassListData.ERetTimeUnit storedUnit, CRetTimeMassListData.EMassRangeMode storedMode)
        {
            string path = Ui.NewMethodPath();
            string errorText = "";
            Data written = SmallList(mode);
            written.RetTimeUnit = unit;
            // Set so that the round trip covers the width as well.
            written.SingleMassWidth = 0.25;
            Assert.True(written.Write(path, CSubmethodProperties.GetFileName(), ref errorText), errorText);

            CRetTimeMassListData stored = new CRetTimeMassListData();
            Assert.True(CPersist.ReadDataFromFile(path, CSubmethodProperties.GetFileName(), ref stored, ref errorText), errorText);
            Assert.Equal(storedUnit, stored.RetTimeUnit);
            Assert.Equal(storedMode, stored.MassRangeMode);

            Data read = new Data();
            Assert.True(read.Read(path, CSubmethodProperties.GetFileName(), ref errorText), errorText);
            Assert.Equal(written, read);
        }

        [Fact]
        public void ReadOfAMissingFileGivesFalseAndAnErrorText()
        {
            string errorText = "";
            // NewMethodPath names a folder that doesn't exist, so the file can't be there.
            Assert.False(new Data().Read(Ui.NewMethodPath(), CSubmethodProperties.GetFileName(), ref errorText));
            Assert.Contains("File doesn't exist.", errorText);
        }

        /// <summary>
        /// At 50000 ms, the first edge of the window, Dynamic includes the listed ranges, with the
        /// single mass 500 as 499.5 to 500.5. It excludes the rest of 15 to 10000, each gap edge
        /// one hundredth from an included edge, such as 299.99 and 400.01; Single swaps the two. At
        /// 100000 ms no entry applies: Dynamic with acqEmptyIntervals false excludes everything and
        /// with true includes everything, while Single includes everything. At 200000 ms the
        /// full-range entry makes Single exclude all, or give nothing with acqEmptyIntervals true.
        /// </summary>
        [Theory]
        [InlineData(Data.EMassRangeMode.Dynamic, false, 50000u, "300-400 499.5-500.5", "15-299.99 400.01-499.49 500.51-10000")]
        [InlineData(Data.EMassRangeMode.Dynamic, false, 100000u, "", "15-10000")]
        [InlineData(Data.EMassRangeMode.Dynamic, true, 100000u, "15-10000", "")]
        [InlineData(Data.EMassRangeMode.Single, false, 50000u, "15-299.99 400.01-499.49 500.51-10000", "300-400 499.5-500.5")]
        [InlineData(Data.EMassRangeMode.Single, false, 100000u, "15-10000", "")]
        [InlineData(Data.EMassRangeMode.Single, false, 200000u, "", "15-10000")]
        [InlineData(Data.EMassRangeMode.Single, true, 200000u, "", "")]
        public void GivesTheIncludedAndExcludedRangesAtATime(Data.EMassRangeMode mode, bool acqEmptyIntervals, uint time, string included, string excluded)
        {
            CRetTimeMssSegmList segmList = new CRetTimeMssSegmList(SmallList(mode), 15000,
                new KeyValuePair<double, double>(15, 10000), 2, acqEmptyIntervals);
            List<KeyValuePair<double, double>> incl = new List<KeyValuePair<double, double>>();
            List<KeyValuePair<double, double>> excl = new List<KeyValuePair<double, double>>();
            string errorText = "";
            Assert.True(segmList.GetInclRangeList(time, incl, ref errorText));
            Assert.True(segmList.GetExclRangeList(time, excl, ref errorText));
            // 0.## drops trailing zeros, so 15 prints as 15 and 299.99 as it is.
            Assert.Equal(included, string.Join(" ", incl.Select(r => r.Key.ToString("0.##") + "-" + r.Value.ToString("0.##"))));
            Assert.Equal(excluded, string.Join(" ", excl.Select(r => r.Key.ToString("0.##") + "-" + r.Value.ToString("0.##"))));
        }

        /// <summary>
        /// In Dynamic mode the most ranges any segment needs is three. A limit of 3 passes with no
        /// text, while 2 fails, lists three segments and sets errorText.
        /// </summary>
        [Theory]
        [InlineData(3u, true, 0)]
        [InlineData(2u, false, 3)]
        public void CheckRangeCountListsTheSegmentsThatNeedTooManyRanges(uint maxRanges, bool result, int lines)
        {
            CRetTimeMssSegmList segmList = new CRetTimeMssSegmList(SmallList(Data.EMassRangeMode.Dynamic), 15000,
                new KeyValuePair<double, double>(15, 10000), 2, false);
            List<string> errorSegm = new List<string>();
            string errorText = "";
            Assert.Equal(result, segmList.CheckRangeCount(maxRanges, errorSegm, ref errorText));
            Assert.Equal(lines, errorSegm.Count);
            Assert.Equal(result, errorText == "");
        }

        [Theory]
        [InlineData("OK", true)]
        [InlineData("Cancel", false)]
        public void TheDialogOpensWithTheLimitsAndOkHandsTheListBack(string button, bool result)
        {
            Data data = SmallList(Data.EMassRangeMode.Dynamic);
            data.RetTimeUnit = Data.ERetTimeUnit.sec;
            CRetTimeDialog dialog = new CRetTimeDialog();
            dialog.SetMassUL(1000);
            string massError = null;
            // Registered before ShowDialog, which blocks in its modal loop until the handler
            // presses the button.
            Ui.WhenShown(button, form =>
            {
                DataGridView grid = Ui.Grid(form);
                // Row 3 is the grid's new row after the three entries. A mass of 2000 breaks the
                // limit of 1000; SetMassLL isn't called here, and the message shows 0 ... 1000.
                // Retyping 700 then fits.
                Ui.TypeRow(grid, 3, "30", "5", "2000", "");
                massError = grid.Rows[3].Cells[2].ErrorText;
                Ui.TypeRow(grid, 3, "30", "5", "700", "");
                Ui.Click(form, button);
            });
            string errorText = "";
            // ShowDialog gives true for OK and false for Cancel, and leaves errorText empty both
            // times.
            Assert.Equal(result, dialog.ShowDialog(0, data, ref errorText));

            Assert.Contains("0 ... 1000", massError);
            Assert.Equal("", errorText);
            // OK puts the new 30000 ms entry first, sorted by time; Cancel leaves the list as it
            // was.
            Assert.Equal(result ? new uint[] { 30000, 60000, 60000, 200000 } : new uint[] { 60000, 60000, 200000 },
                data.RetTimeMassList.Select(m => m.Time));
        }
    }
}
