/*
 * Drives the File menu's open and save items end to end with real files in the temp folder,
 * answering their modal dialogs from a timer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication9
{
    public class FileMenuTests
    {
        /// <summary>
        /// Clicks a File menu item while a timer answers the dialogs it opens: the path goes into
        /// the file dialog's name box, and each dialog, the message box after a CSV export too, is
        /// closed with its accept button.
        /// </summary>
        static void ChooseFile(MainForm form, string item, string path)
        {
            // PerformClick does not return until the modal dialog closes, so the answers come from
            // timer ticks handled by that dialog's message loop on the same thread.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Fewer than two open forms means no dialog is up yet, so the tick waits for
                    // the next one.
                    if (Application.OpenForms.Count < 2) return;
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    foreach (Control box in dialog.Controls)
                        if (box.GetType() == typeof(ComboBox) && ((ComboBox)box).DropDownStyle == ComboBoxStyle.DropDown) box.Text = path;
                    dialog.AcceptButton.PerformClick();
                };
                timer.Start();
                ((ToolStripMenuItem)form.Find<MenuStrip>("MainMenuStrip").Items[0]).DropDownItems[item].PerformClick();
            }
        }

        [Fact]
        public void OpenLoadsTheFileIntoTheTextBox()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Loaded from a file");
            using (MainForm form = Ui.Open())
            {
                ChooseFile(form, "openMixedTextToolStripMenuItem", path);
                Assert.Equal("Loaded from a file", form.Find<RichTextBox>("MixedEmailSRichtextBox").Text);
            }
        }

        [Fact]
        public void SaveMixedTextWritesTheTextBoxAsRtf()
        {
            // A random name with the .rtf extension points at a file that does not exist yet, so
            // the read below sees only what the save wrote.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rtf");
            using (MainForm form = Ui.Open())
            {
                form.Find<RichTextBox>("MixedEmailSRichtextBox").Text = "Saved as rich text";
                ChooseFile(form, "saveMixedTextToolStripMenuItem", path);
            }
            string rtf = File.ReadAllText(path);
            Assert.StartsWith(@"{\rtf", rtf);
            Assert.Contains("Saved as rich text", rtf);
        }

        [Fact]
        public void SaveYahooEmailBookWritesTheResultGridAsCsv()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            using (MainForm form = Ui.Open())
            {
                form.Press("buttonSearch");
                ChooseFile(form, "saveYahooEmailBookToolStripMenuItem", path);
            }
            string[] lines = File.ReadAllLines(path);
            // The header is the column names joined by commas plus one trailing comma; three lines
            // carry sample addresses, and the first data line has an empty field between the first
            // and last name.
            Assert.Equal(string.Join(",", PersonData.DataColumns) + ",", lines[0]);
            Assert.Equal(3, lines.Count(l => l.Contains("@example.")));
            Assert.Contains(",john,,smith,", lines[1]);
        }
    }
}
