/*
 * Drives the wizard pages and the monitoring confirmation through real clicks and dialogs.
 * Parallel runs are turned off because the pages live in shared static FormContainer fields and
 * tests also swap Console.Out.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydaTo.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Answers the next modal dialog, for example a confirmation, with result.
        /// </summary>
        internal static void answer_next_dialog(DialogResult result)
        {
            // A Windows Forms timer ticks on the UI thread. The modal dialog's own message loop
            // keeps pumping these ticks, so the timer can answer while ShowDialog blocks the test.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The last modal form is the newest dialog. Until one appears, the timer keeps
                // ticking.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    dialog.DialogResult = result;
                }
            };
            timer.Start();
        }

        internal static void click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        [Fact]
        public void next_and_back_lead_through_the_pages()
        {
            Program.create_pages();
            FormContainer.login_form.Show();
            FormContainer.login_form.Controls["txtShopKey"].Text = "SHOP-TWO";

            click(FormContainer.login_form, "btnNext");
            Assert.False(FormContainer.login_form.Visible);
            Assert.True(FormContainer.trigger_config.Visible);
            Assert.Equal("SHOP-TWO", FormContainer.login_form.shop_key);

            click(FormContainer.trigger_config, "btnNext");
            frmServices services = Application.OpenForms.OfType<frmServices>().Single(f => f.Visible);
            Assert.False(FormContainer.trigger_config.Visible);

            click(services, "btnBackTrigger");
            Assert.False(services.Visible);
            Assert.True(FormContainer.trigger_config.Visible);
            // The page is hidden so the next test starts with no page visible.
            FormContainer.trigger_config.Hide();
        }

        [Fact]
        public void monitoring_confirmation_enables_patch_management_or_turns_monitoring_off()
        {
            Program.create_pages();
            frmServices services = new frmServices();
            services.Show();
            CheckBox monitoring = (CheckBox)services.Controls["monitoring"];

            // The answer is queued before the change, because the confirmation opens as a blocking
            // dialog. Cancel must undo the check and leave pm disabled.
            answer_next_dialog(DialogResult.Cancel);
            monitoring.Checked = true;
            Assert.False(monitoring.Checked);
            Assert.False(services.Controls["pm"].Enabled);

            answer_next_dialog(DialogResult.OK);
            monitoring.Checked = true;
            Assert.True(monitoring.Checked);
            Assert.True(services.Controls["pm"].Enabled);
            services.Hide();
        }
    }
}
