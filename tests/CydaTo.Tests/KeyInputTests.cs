/*
 * Checks frmKeyInput. Text with dashes set into the first box is split into four parts across
 * txtkey1 to txtkey4, and btnSetKey joins the boxes back with dashes into key and closes with OK.
 * With all boxes empty the key is the empty string.
 */
using System.Windows.Forms;
using Xunit;

namespace CydaTo.Tests
{
    public class KeyInputTests
    {
        [Fact]
        public void pasted_key_is_split_across_the_boxes_and_set()
        {
            using (frmKeyInput form = new frmKeyInput())
            {
                // The form must be shown, since PerformClick does nothing on a button that cannot
                // be selected.
                form.Show();
                form.Controls["txtkey1"].Text = "ABC-DEF-GHI-JKL";
                Assert.Equal("ABC", form.Controls["txtkey1"].Text);
                Assert.Equal("DEF", form.Controls["txtkey2"].Text);
                Assert.Equal("GHI", form.Controls["txtkey3"].Text);
                Assert.Equal("JKL", form.Controls["txtkey4"].Text);

                PagesTests.click(form, "btnSetKey");
                Assert.Equal("ABC-DEF-GHI-JKL", form.key);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void empty_boxes_set_an_empty_key()
        {
            using (frmKeyInput form = new frmKeyInput())
            {
                form.Show();
                PagesTests.click(form, "btnSetKey");
                Assert.Equal("", form.key);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
