using System.Windows.Forms;
using Xunit;

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    public class DialogTests
    {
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
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridView");
                Assert.Equal(new[] { "90", "10", "500.00", "" }, Ui.Row(grid, 0));
                Assert.Equal(new[] { "120", "5", "300.00", "400.00" }, Ui.Row(grid, 1));
            }
        }

        [Fact]
        public void ARowTypedInSecondsLandsInTheListInMilliseconds()
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            data.RetTimeUnit = CRetTimeMassListData.ERetTimeUnit.SECONDS;
            using (CTimeMassListDlg dlg = new CTimeMassListDlg(data))
            {
                dlg.Show();
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dataGridView");
                Ui.TypeRow(grid, 0, "90", "10", "500", "");
                System.Console.WriteLine(grid.Rows.Count + " " + dlg.RetTimeMassListData.RetTimeMassList.Count);
                CRetTimeMass mass = Assert.Single(dlg.RetTimeMassListData.RetTimeMassList);
                Assert.Equal(90000u, mass.Time);
                Assert.Equal(10000u, mass.Tolerance);
                Assert.Equal(500.0, mass.MassEnd);
            }
        }
    }
}
