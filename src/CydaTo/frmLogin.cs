using System;
using System.Globalization;
using MetroFramework.Forms;

namespace CydaTo
{
    /// <summary>
    /// First page of the setup: the shop key.
    /// </summary>
    public partial class frmLogin : MetroForm
    {
        /// <summary>
        /// The machine's UI language in two letters, used when no language is entered.
        /// </summary>
        public string default_lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public frmLogin()
        {
            InitializeComponent();
            this.StyleManager = this.metroStyleManager1;
        }

        public string shop_key
        {
            get { return txtShopKey.Text; }
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            this.metroStyleManager1.Style = (MetroFramework.MetroColorStyle)FormContainer.style_color;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.Hide();
            FormContainer.trigger_config.Show();
        }
    }
}
