using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace CydaTo
{
    /// <summary>
    /// Second page of the setup: the device's details and where the product goes.
    /// </summary>
    public partial class frmTriggerConfig : MetroForm
    {
        private frmServices services_form;

        public frmTriggerConfig()
        {
            InitializeComponent();
            this.StyleManager = this.metroStyleManager1;
            txtCompName.Text = Environment.MachineName;
            txtInstallPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Jalmetec";
        }

        /// <summary>
        /// Stores the entries in FormContainer.jalmetec_config; an empty language stands for the
        /// machine's.
        /// </summary>
        public void save_triggers()
        {
            FormContainer.jalmetec_config.compname = txtCompName.Text;
            FormContainer.jalmetec_config.ownername = txtOwnerName.Text;
            FormContainer.jalmetec_config.ownercontact = txtOwnerContact.Text;
            FormContainer.jalmetec_config.ownerphone = txtOwnerPhone.Text;
            FormContainer.jalmetec_config.language = txtLanguage.Text;
            FormContainer.jalmetec_config.installpath = txtInstallPath.Text;
        }

        private void frmTriggerConfig_Load(object sender, EventArgs e)
        {
            this.metroStyleManager1.Style = (MetroFramework.MetroColorStyle)FormContainer.style_color;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Hide();
            FormContainer.login_form.Show();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (services_form == null)
            {
                services_form = new frmServices();
                services_form.FormClosed += frmTriggerConfig_FormClosed;
            }
            this.Hide();
            services_form.Show();
        }

        /// <summary>
        /// Closing this page or the services page ends the program.
        /// </summary>
        private void frmTriggerConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
