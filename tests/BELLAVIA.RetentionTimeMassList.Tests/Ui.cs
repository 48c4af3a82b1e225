using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    /// <summary>
    /// Drives the forms as a user would: the grid's cells, the buttons, and the modal boxes, which
    /// a WinForms timer answers while they run.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string[] Row(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
        }

        /// <summary>
        /// Types the cells of a row one by one, then leaves the row, so the grid validates it.
        /// </summary>
        public static void TypeRow(DataGridView grid, int row, params string[] cells)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                grid.CurrentCell = grid.Rows[row].Cells[i];
                grid.BeginEdit(true);
                grid.EditingControl.Text = cells[i];
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            }
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
        }

        public static void Click(Form form, string text)
        {
            Button button = AllControls(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        /// <summary>
        /// Once a modal form holding a button named text opens, runs answer on it and stops.
        /// </summary>
        public static void WhenShown(string text, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible &&
                    AllControls(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == text));
                if (form == null)
                    return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        public static void Answer(string buttonText)
        {
            WhenShown(buttonText, form => Click(form, buttonText));
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }
    }
}
