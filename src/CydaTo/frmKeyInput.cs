/*
 * Collects a key spread over four three-character text boxes and exposes the result in the public
 * key field. The TextChanged handlers are chained: a full box moves focus forward, an emptied box
 * moves it back, and extra text is pushed into the next box, so a pasted key spreads across all
 * four. btnSetKey_Click checks the boxes, then stores the key and sets DialogResult.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using System.Text.RegularExpressions;

namespace CydaTo
{
    public partial class frmKeyInput : MetroForm
    {
        public frmKeyInput()
        {
            InitializeComponent();

            // Make sure the new form picks up the overall style of the application
            this.StyleManager = this.metroStyleManager1;
        }

        /// <summary>
        /// Set only by btnSetKey_Click, just before DialogResult becomes OK. It is either empty or
        /// in the form XXX-XXX-XXX-XXX.
        /// </summary>
        public string key;

        private void frmKeyInput_Load(object sender, EventArgs e)
        {
            // Apply the application-wide color style
            this.metroStyleManager1.Style = (MetroFramework.MetroColorStyle)FormContainer.style_color;
        }

        private void txtkey1_Click(object sender, EventArgs e)
        {

        }

        private void txtkey1_TextChanged(object sender, EventArgs e)
        {
            // Only this box strips dashes, so a pasted ABC-DEF-GHI-JKL becomes ABCDEFGHIJKL before
            // it is split.
            string strip = txtkey1.Text.Replace("-", "");

            if (txtkey1.Text.Length == 3)
            {
                txtkey2.Focus();
            }
            else if (txtkey1.Text.Length > 3)
            {
                // For example, ABC stays here and DEFGHIJKL goes to txtkey2. That box keeps DEF
                // and passes GHIJKL on, ending with JKL in txtkey4.
                string before = strip.Substring(0, 3);
                string after = strip.Substring(3, strip.Length - 3);
                txtkey2.Text = after;
                txtkey1.Text = before;
            }
        }

        private void txtkey2_TextChanged(object sender, EventArgs e)
        {
            if (txtkey2.Text.Length == 3)
            {
                txtkey3.Focus();
            }
            else if (txtkey2.Text.Length > 3)
            {
                string before = txtkey2.Text.Substring(0, 3);
                string after = txtkey2.Text.Substring(3, txtkey2.Text.Length - 3);
                txtkey3.Text = after;
                txtkey2.Text = before;
            }
            else if (txtkey2.Text.Length == 0)
            {
                // Backspacing a box to empty sends focus back to the previous box.
                txtkey1.Focus();
            }

        }

        private void txtkey3_TextChanged(object sender, EventArgs e)
        {
            if (txtkey3.Text.Length == 3)
            {
                txtkey4.Focus();
            }
            else if (txtkey3.Text.Length > 3)
            {
                string before = txtkey3.Text.Substring(0, 3);
                string after = txtkey3.Text.Substring(3, txtkey3.Text.Length - 3);
                txtkey4.Text = after;
                txtkey3.Text = before;
            }
            else if (txtkey3.Text.Length == 0)
            {
                txtkey2.Focus();
            }
        }

        private void txtkey4_TextChanged(object sender, EventArgs e)
        {
            // The last box has no overflow branch. Extra characters are caught by the length total
            // in btnSetKey_Click.
            if (txtkey4.Text.Length == 3)
            {
                btnSetKey.Focus();
            }
            else if (txtkey4.Text.Length == 0)
            {
                txtkey3.Focus();
            }
        }

        private void btnSetKey_Click(object sender, EventArgs e)
        {
            // The * lets an empty box pass, so empty boxes are dealt with by the length checks
            // below.
            Regex regex = new Regex(@"^[a-zA-Z0-9]*$");
            if(!regex.IsMatch(txtkey1.Text) || !regex.IsMatch(txtkey2.Text) || !regex.IsMatch(txtkey3.Text) || !regex.IsMatch(txtkey4.Text))
            {
                MessageBox.Show("ERROR: Only alphanumeric characters can be used in the key");
            }
            else if (txtkey1.Text.Length + txtkey2.Text.Length + txtkey3.Text.Length + txtkey4.Text.Length == 0)
            {
                // If all four boxes are empty, the input is accepted as an empty key.
                key = "";
                DialogResult = DialogResult.OK;
            }
            else if (txtkey1.Text.Length + txtkey2.Text.Length + txtkey3.Text.Length + txtkey4.Text.Length != 12)
            {
                MessageBox.Show("ERROR: Not enough characters");
            }
            else
            {
                // For example, ABC, DEF, GHI and JKL give ABC-DEF-GHI-JKL.
                key = txtkey1.Text + "-" + txtkey2.Text + "-" + txtkey3.Text + "-" + txtkey4.Text;
                DialogResult = DialogResult.OK;
            }
            
        }
    }
}
