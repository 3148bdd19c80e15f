/*
 * Checks how the search button splits text into person blocks and which columns each block fills,
 * including the extra columns chosen in the regex grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication9
{
    public class SearchTests
    {
        /// <summary>
        /// Two people separated by blank lines, with a short note block between them; the first
        /// person's name and address are split by a tab.
        /// </summary>
        const string TwoPeople = "Roy Smith\troy.smith@example.com\nTel: 555-0100\n\nshort note\n\n\nMary Jones\nmary.jones@example.org\nFax: 555-0199";

        static IEnumerable<object> Cells(DataRow row, params string[] columns)
        {
            return columns.Select(column => row[column]);
        }

        [Fact]
        public void DefaultSplitGivesARowForEachPersonBlock()
        {
            using (MainForm form = Ui.Open())
            {
                var rows = form.Search(TwoPeople).Rows;
                Assert.Equal(2, rows.Count);
                // The tab and newlines become spaces in Notes, and the first person's name columns
                // are lower case, matching the address rather than the capitalised name line.
                Assert.Equal(new object[] { "roy.smith@example.com", "roy", "roy", "smith", "Tel: 555-0100", "", "male", "Roy Smith roy.smith@example.com Tel: 555-0100" },
                    Cells(rows[0], "E-mail Address", "E-mail Display Name", "First Name", "Last Name", "Home Phone", "Business Fax", "Gender", "Notes"));
                Assert.Equal(new object[] { "mary.jones@example.org", "mary", "jones", "", "Fax: 555-0199", "Female" },
                    Cells(rows[1], "E-mail Address", "First Name", "Last Name", "Home Phone", "Business Fax", "Gender"));
            }
        }

        [Fact]
        public void EraseResultsWithoutEmailDropsBlocksWithoutAnAddress()
        {
            using (MainForm form = Ui.Open())
            {
                const string text = "Roy Smith\nroy.smith@example.com\n\nMary Jones.\nShe holds no address at all";
                CheckBox erase = form.Find<CheckBox>("NoEmailscheckBox");
                erase.Checked = true;
                Assert.Equal(1, form.Search(text).Rows.Count);
                erase.Checked = false;
                var rows = form.Search(text).Rows;
                Assert.Equal(2, rows.Count);
                // Without an address, the second person's name columns keep the capitals written
                // in the text.
                Assert.Equal(new object[] { "Mary", "Jones", "Mary", "Female" }, Cells(rows[1], "First Name", "Last Name", "E-mail Display Name", "Gender"));
            }
        }

        [Fact]
        public void SpecificRegexSplitsBlocksUntilNewLineIsChosenAgain()
        {
            using (MainForm form = Ui.Open())
            {
                const string text = "Roy Smith\nroy.smith@example.com\n-----\nMary Jones\nmary.jones@example.org";
                TextBox pattern = form.Find<TextBox>("BlockSplitingText");
                form.Find<RadioButton>("radioButton2").Checked = true;
                Assert.True(pattern.Enabled);
                // With the specific-regex choice, runs of three or more dashes split the text into
                // two blocks; going back to new-line splitting disables the box, and the same text
                // gives one row.
                pattern.Text = "-{3,}";
                Assert.Equal(2, form.Search(text).Rows.Count);
                form.Find<RadioButton>("radioButton1").Checked = true;
                Assert.False(pattern.Enabled);
                Assert.Equal(1, form.Search(text).Rows.Count);
            }
        }

        [Fact]
        public void RegexGridRowsFillTheirColumnsUntilARowLacksTargetOrCount()
        {
            using (MainForm form = Ui.OpenWithRegexes(@"\d", @"\d", @"\d", @"\d{3}-\d{4}", @"\d", @"\d"))
            {
                form.Target(0, "User 1", "1");
                form.Target(1, "User 2", "2");
                form.Target(2, "User 3", "All");
                form.Target(3, "Home Phone", "1");
                form.Target(4, null, "1");
                form.Target(5, "User 4", "1");
                DataRow row = form.Search("Roy Smith\nroy.smith@example.com\nTel: 555-0100").Rows[0];
                // The text's digits are 5,5,5,0,1,0,0: count 1 keeps the first match, 2 the first
                // two and All every one, joined by semicolons. Home Phone already held Tel:
                // 555-0100, so the match is appended after a semicolon. Row 4 has no target, so
                // row 5 is never applied and User 4 stays DBNull.
                Assert.Equal(new object[] { "5", "5;5", "5;5;5;0;1;0;0", "Tel: 555-0100;555-0100", DBNull.Value }, Cells(row, "User 1", "User 2", "User 3", "Home Phone", "User 4"));
            }
        }
    }
}
