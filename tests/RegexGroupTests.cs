/*
 * Checks that a regex group saved from the window is kept in the database file, and how the
 * adapters behave on a brand-new file.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication9.RegexDatabaseDataSetTableAdapters;
using Xunit;

namespace WindowsFormsApplication9
{
    public class RegexGroupTests
    {
        [Fact]
        public void SavedGroupIsListedAfterRestartAndLoadsItsRegexesBack()
        {
            using (MainForm form = Ui.OpenWithRegexes(@"\d{3}-\d{4}", @"Tel:.*"))
            {
                TextBox name = form.Find<TextBox>("NewRegexGroups");
                // button2 unlocks the name box and button1 saves the grid's patterns under that
                // name, locking the box again.
                form.Press("button2");
                Assert.True(name.Enabled);
                name.Text = "Phones";
                form.Press("button1");
                Assert.False(name.Enabled);
                Assert.Equal(new object[] { "Test", "Phones" }, form.Find<ComboBox>("RegexGroupscomboBox").Items.Cast<object>());
            }
            // A second window reads the same file, so Phones and its two patterns come back in
            // insertion order.
            using (MainForm form = Ui.Open())
            {
                form.Find<ComboBox>("RegexGroupscomboBox").SelectedItem = "Phones";
                Assert.Equal(new object[] { @"\d{3}-\d{4}", @"Tel:.*" }, form.Table("RegexDataGridView").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal("Coulmn Target", form.Find<DataGridView>("RegexDataGridView").Columns[1].Name);
            }
        }

        [Fact]
        public void AdaptersOnNewFileStartAtZeroAndFindOnlyKnownNames()
        {
            // Deleting the file makes the first adapter call create both tables anew.
            File.Delete(RegexDatabase.FileName);
            RegexGroupsTableTableAdapter groups = new RegexGroupsTableTableAdapter();
            Assert.Equal(0, groups.GetMaxID());
            Assert.Null(groups.SelectRegexGroup("Unknown"));
            groups.InsertNewGroup("Known", 7);
            Assert.Equal("Known", groups.SelectRegexGroup("Known"));
            Assert.Equal(7, groups.GetGroupID("Known"));
            // The largest id is the one chosen at insert, 7, not a count of rows.
            Assert.Equal(7, groups.GetMaxID());
            Assert.Empty(new RegexExpressionsTableTableAdapter().GetRegexByGroupID(7));
        }
    }
}
