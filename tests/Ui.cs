using System.Data;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApplication9.RegexDatabaseDataSetTableAdapters;
using Xunit;

// Forms made from two threads at once crash Mono's WinForms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication9
{
    /// <summary>
    /// Opens MainForm as the program does and reaches its controls by name.
    /// </summary>
    static class Ui
    {
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Opens the window on a new database holding one group "Test" of these patterns, chosen
        /// in the drop-down, so the regex grid is filled the way the program fills it. (Mono's grid
        /// does not show the first row added to an empty bound table.)
        /// </summary>
        public static MainForm OpenWithRegexes(params string[] patterns)
        {
            File.Delete(RegexDatabase.FileName);
            new RegexGroupsTableTableAdapter().InsertNewGroup("Test", 1);
            foreach (string pattern in patterns)
                new RegexExpressionsTableTableAdapter().InsertNewRegex(1, pattern);
            MainForm form = Open();
            form.Find<ComboBox>("RegexGroupscomboBox").SelectedItem = "Test";
            return form;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Press(this Form form, string button)
        {
            form.Find<Button>(button).PerformClick();
        }

        public static DataTable Table(this Form form, string grid)
        {
            return (DataTable)form.Find<DataGridView>(grid).DataSource;
        }

        public static DataTable Search(this Form form, string text)
        {
            form.Find<RichTextBox>("MixedEmailSRichtextBox").Text = text;
            form.Press("buttonSearch");
            return form.Table("EmailsdataGridView");
        }

        /// <summary>
        /// Chooses the "Coulmn Target" and "Number of Result" of a regex grid row.
        /// </summary>
        public static void Target(this Form form, int row, string column, string count)
        {
            DataGridView grid = form.Find<DataGridView>("RegexDataGridView");
            grid["Coulmn Target", row].Value = column;
            grid["Number of Result", row].Value = count;
        }
    }
}
