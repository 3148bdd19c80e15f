/*
 * Checks the execute button's remove, replace and add-before or add-after edits on every match of
 * a pattern in the mixed text box.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication9
{
    public class EditingTests
    {
        /// <summary>
        /// Each call resets the text to the same input, so edits don't stack; with \d+ the matches
        /// are 1, 22 and 1, and a null position leaves the before/after choice as it was.
        /// </summary>
        static string Execute(MainForm form, string operation, string position, string text)
        {
            RichTextBox mixed = form.Find<RichTextBox>("MixedEmailSRichtextBox");
            mixed.Text = "a 1 b 22 c 1";
            form.Find<RadioButton>(operation).Checked = true;
            if (position != null) form.Find<RadioButton>(position).Checked = true;
            form.Find<TextBox>("RegexMixedExecutetextBox").Text = @"\d+";
            form.Find<TextBox>("TexttextBox").Text = text;
            form.Press("button4");
            return mixed.Text;
        }

        [Fact]
        public void ExecuteRemovesReplacesOrAddsAroundEveryMatch()
        {
            using (MainForm form = Ui.Open())
            {
                Assert.Equal("a  b  c ", Execute(form, "RemoveradioButton", null, ""));
                Assert.Equal("a # b # c #", Execute(form, "ReplaceradioButton", null, "#"));
                Assert.Equal("a <1 b <22 c <1", Execute(form, "AddradioButton", "BeforeradioButton", "<"));
                Assert.Equal("a 1> b 22> c 1>", Execute(form, "AddradioButton", "AfterradioButton", ">"));
            }
        }
    }
}
