using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace CydaTo
{
    /// <summary>
    /// Progress page of the install; it shows the step that runs now.
    /// </summary>
    public partial class frmInstall : MetroForm
    {
        public frmInstall()
        {
            InitializeComponent();
            this.StyleManager = this.metroStyleManager1;
        }

        private void frmInstall_Load(object sender, EventArgs e)
        {
            this.metroStyleManager1.Style = (MetroFramework.MetroColorStyle)FormContainer.style_color;
        }

        /// <summary>
        /// Shows msg at once; the install runs on this thread, so the pending paints are handled
        /// here.
        /// </summary>
        public void UpdateMsg(string msg)
        {
            DebugContainer.debug.write_debug(msg);
            lblStatus.Text = msg;
            Application.DoEvents();
        }

        public void finishInstall(string msg)
        {
            UpdateMsg(msg);
        }
    }
}
