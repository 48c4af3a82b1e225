/*
 * Runs the standalone editor through Program.OpenEditor, each time on a new temporary method
 * folder, and checks what reaches the disk. Save writes the list file and registers the part in
 * MethodSet.xml, a read-only method blocks saving, and closing or opening with unsaved changes
 * asks first. Failed writes and unreadable list files must keep both the changes and the form, and
 * must not overwrite the file. Boxes that actions open are answered by Ui timers set up before
 * each action.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLAVIA.MethodManagement;
using BELLAVIA.RetentionTimeMassListEditor;
using Xunit;

namespace BELLAVIA.RetentionTimeMassList.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Reads back through CPersist, so the check doesn't depend on the editor; a failed read
        /// fails the test with its error text.
        /// </summary>
        private static CRetTimeMassListData ReadList(string methodPath)
        {
            CRetTimeMassListData data = new CRetTimeMassListData();
            string errorText = "";
            Assert.True(CPersist.ReadDataFromFile(methodPath, CSubmethodProperties.GetFileName(), ref data, ref errorText), errorText);
            return data;
        }

        [Fact]
        public void SaveWritesTheListIntoTheMethodAndRegistersThePart()
        {
            // A folder named Run1.m under a new random temp folder, not yet created.
            string methodPath = Ui.NewMethodPath();
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                // 1.5 and 0.5 are in the default minutes, so the saved time is 90000 ms.
                Ui.TypeRow(Ui.Grid(editor), 0, "1.5", "0.5", "500", "");
                Ui.Click(editor, "Save");
            }

            Assert.Equal(90000u, Assert.Single(ReadList(methodPath).RetTimeMassList).Time);
            // The part carries the folder name Run1.m rather than the method set's Name, which
            // drops the .m. It lists only the list file.
            ISubmethod part = MethodSet.OpenOrCreateMethodSet(methodPath).GetSubMethods()[SubmethodType.RetTimeMassList];
            Assert.Equal("Run1.m", part.Name);
            Assert.Equal(new[] { CSubmethodProperties.GetFileName() }, part.Files);
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                // A reopened list shows in minutes with two decimals.
                Assert.Equal(new[] { "1.50", "0.50", "500.00", "" }, Ui.Row(Ui.Grid(editor), 0));
            }
        }

        [Fact]
        public void AReadOnlyMethodDisablesSaveAndShowsTheReadOnlyLabel()
        {
            string methodPath = Ui.NewMethodPath();
            Directory.CreateDirectory(methodPath);
            // The stub reads IsReadOnly from this root attribute.
            File.WriteAllText(Path.Combine(methodPath, MethodSet.MetaDataFile), "<MethodSet IsReadOnly=\"true\" />");
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                Assert.False(Ui.Find<Button>(editor, "SaveBtn").Enabled);
                Assert.True(Ui.Find<Label>(editor, "ReadOnlyLbl").Visible);
            }
        }

        [Theory]
        [InlineData("Cancel", true)]
        [InlineData("Yes", false)]
        public void CloseAsksAboutUnsavedChangesAndYesSaves(string answer, bool staysOpen)
        {
            string methodPath = Ui.NewMethodPath();
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                Ui.TypeRow(Ui.Grid(editor), 0, "1", "1", "500", "");
                // Cancel keeps the form open and writes nothing. Yes saves, so the form closes and
                // the list file exists.
                Ui.Answer(answer);
                Ui.Click(editor, "Close");

                Assert.Equal(staysOpen, editor.Visible);
                Assert.Equal(staysOpen, !File.Exists(Path.Combine(methodPath, CSubmethodProperties.GetFileName())));
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheChangesUnsavedAndTheFormOpen()
        {
            string methodPath = Ui.NewMethodPath();
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                Ui.TypeRow(Ui.Grid(editor), 0, "1", "1", "500", "");
                // A folder with the list file's name makes the write fail.
                Directory.CreateDirectory(Path.Combine(methodPath, CSubmethodProperties.GetFileName()));
                List<string> messages = new List<string>();
                Ui.Answer("OK", messages);
                Ui.Click(editor, "Save");
                // The failed save leaves the changes flagged as unsaved.
                Assert.True(editor.IsDataChanged());

                bool folderDialogShown = false;
                Timer folderDialog = null;
                Ui.Answer("Yes");
                // Open... with unsaved changes asks to save, and Yes tries again and fails. The
                // folder-dialog watcher is set up only inside the error box's handler, so it sees
                // only forms opened after that box. It must never fire, since the failed save
                // stops the open.
                Ui.WhenShown("OK", box =>
                {
                    folderDialog = Ui.WhenShown("Cancel", dialog => { folderDialogShown = true; Ui.Click(dialog, "Cancel"); });
                    Ui.Click(box, "OK");
                });
                Ui.Click(editor, "Open...");
                folderDialog.Dispose();
                Assert.False(folderDialogShown);

                Ui.Answer("Yes");
                Ui.Answer("OK", messages);
                Ui.Click(editor, "Close");
                Assert.True(editor.Visible);
                // One Can't write message comes from Save and one from Close; the error box from
                // Open... isn't recorded.
                Assert.Equal(2, messages.Count(m => m.StartsWith("Can't write")));
            }
        }

        [Fact]
        public void AListThatCantBeReadIsReportedAndNeitherShownNorOverwritten()
        {
            string methodPath = Ui.NewMethodPath();
            string listFile = Path.Combine(methodPath, CSubmethodProperties.GetFileName());
            List<string> messages = new List<string>();
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                Ui.TypeRow(Ui.Grid(editor), 0, "1", "1", "500", "");
                Ui.Click(editor, "Save");
                // Overwrites the saved list with text that isn't a list.
                File.WriteAllText(listFile, "no list");
                Timer errorBox = null;
                // The first new form with an OK button is answered with OK. Only then is the
                // answer for the following read error set up, so each timer catches its own form.
                Ui.WhenShown("OK", dialog => { errorBox = Ui.Answer("OK", messages); Ui.Click(dialog, "OK"); });
                Ui.Click(editor, "Open...");
                errorBox.Dispose();
                // After the failed open, the grid keeps the row typed before.
                Assert.Equal(new[] { "1", "1", "500", "" }, Ui.Row(Ui.Grid(editor), 0));
            }

            // Set up before OpenEditor, which shows its own read error box and then starts the
            // editor on no method.
            Ui.Answer("OK", messages);
            using (CTimeMassListDlg editor = Program.OpenEditor(methodPath))
            {
                editor.Show();
                Ui.Click(editor, "Save");
            }
            // Save on the editor started on no method leaves the unreadable file as it was.
            Assert.Equal("no list", File.ReadAllText(listFile));
            // One Can't read message comes from Open... and one from OpenEditor.
            Assert.Equal(2, messages.Count(m => m.Contains("Can't read")));
        }
    }
}
