using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    /// <summary>
    /// Drives the forms as a user would: the grid's cells, the buttons, and the modal boxes and
    /// dialogs, which a WinForms timer answers while they run.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static DataGridView Grid(Form form)
        {
            return Find<DataGridView>(form, "dataGridView");
        }

        public static string[] Row(DataGridView grid, int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
        }

        public static void TypeCell(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>
        /// Types the cells of a row one by one, then moves to the new row, so the grid validates it.
        /// </summary>
        public static void TypeRow(DataGridView grid, int row, params string[] cells)
        {
            for (int i = 0; i < cells.Length; i++)
                TypeCell(grid, row, i, cells[i]);
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
        }

        public static void Click(Form form, string text)
        {
            Buttons(form).First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>
        /// Once a form opened after this call is the newest one and holds a button named text, runs
        /// answer on it. An exception closes that form, so that no modal loop waits for ever.
        /// Disposing the returned timer stops the waiting.
        /// </summary>
        public static Timer WhenShown(string text, Action<Form> answer)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (form == null || before.Contains(form) || !Buttons(form).Any(b => b.Text.Replace("&", "") == text))
                    return;
                timer.Dispose();
                try
                {
                    answer(form);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Presses button on the next message box, and adds the box's text to messages.
        /// </summary>
        public static Timer Answer(string button, List<string> messages = null)
        {
            return WhenShown(button, form =>
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (messages != null)
                    messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                Click(form, button);
            });
        }

        /// <summary>
        /// Answers the next file dialog with the given file.
        /// </summary>
        public static void OpenFile(string path)
        {
            WhenShown("Open", form =>
            {
                AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(form, "Open");
            });
        }

        public static string NewMethodPath()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Run1.m");
        }

        private static IEnumerable<Button> Buttons(Form form)
        {
            return AllControls(form).OfType<Button>();
        }

        private static IEnumerable<Control> AllControls(Control parent)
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
