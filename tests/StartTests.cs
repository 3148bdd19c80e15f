/*
 * Checks what a freshly opened window shows before any user action: sample text, both grids'
 * columns, and that the sample yields three people.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication9
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsWithSampleTextAndBothGrids()
        {
            using (MainForm form = Ui.Open())
            {
                Assert.Contains("john.smith@example.com", form.Find<RichTextBox>("MixedEmailSRichtextBox").Text);
                // The result table's columns are PersonData.DataColumns in order, the same list
                // the CSV export writes as its header.
                Assert.Equal(PersonData.DataColumns, form.Table("EmailsdataGridView").Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "Regex Expression", "Coulmn Target", "Number of Result" },
                    form.Find<DataGridView>("RegexDataGridView").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.Equal(3, form.Search(form.Find<RichTextBox>("MixedEmailSRichtextBox").Text).Rows.Count);
            }
        }
    }
}
