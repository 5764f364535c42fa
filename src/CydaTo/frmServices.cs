/*
 * Lets the user pick paid add-ons and then runs the whole agent install from one method. The
 * monitoring and antivirus toggles ask for cost confirmation unless block_message is set, and the
 * patch toggle is only enabled while monitoring is accepted. The text of lnlSetKey holds any
 * antivirus key the user entered. install_jalmetec registers the device with the server and writes
 * device and shop settings to the registry. It then downloads and unpacks the program files,
 * fetches language files and branding, creates a desktop shortcut, and launches the installed
 * program. It reads shared state from FormContainer and reports progress through a frmInstall
 * window.
 */
namespace CydaTo
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Net;
    using System.Security.AccessControl;
    using System.Windows.Forms;
    using IWshRuntimeLibrary;
    using Microsoft.Win32;
    using MetroFramework;

    public partial class frmServices : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Applied to the monitoring toggle when the form loads.
        /// </summary>
        private bool monitoring_state = false;
        /// <summary>
        /// When true, switching a toggle on skips the monthly-cost confirmation; install_jalmetec
        /// sets it from its parameter.
        /// </summary>
        private bool block_message = false;

        public frmServices()
        {
            // StyleManager can only be assigned after InitializeComponent has created
            // metroStyleManager1.
            this.InitializeComponent();
            this.StyleManager = this.metroStyleManager1;
        }

        private void frmServices_Load(object sender, EventArgs e)
        {
            monitoring.Checked = monitoring_state;
            // The shared style_color value is cast to a MetroColorStyle so this form matches the
            // colour chosen elsewhere.
            metroStyleManager1.Style = (MetroFramework.MetroColorStyle)FormContainer.style_color;
        }

        private void monitorLink_Click(object sender, EventArgs e)
        {
            // Opens the monitoring documentation page with the system's default handler for the
            // link.
            Process.Start("https://www.vendor.example/documentation/jalmetec/#monitoring_add-on");
        }

        private void metroLabel3_Click(object sender, EventArgs e)
        {
            // Handles both this label and metroLink1, so either opens the antivirus documentation
            // page.
            Process.Start("https://www.vendor.example/documentation/jalmetec/#managed_antivirus_add-on");
        }

        private void btnBackTrigger_Click(object sender, EventArgs e)
        {
            // This form is hidden rather than closed, so the shared trigger configuration form can
            // show it again later.
            this.Hide();
            FormContainer.trigger_config.Show();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Show Installation GUI Page
            install_jalmetec();
        }

        /// <summary>
        /// Setting monitoring.Checked from code raises this handler too, so install_jalmetec's
        /// programmatic changes pass through here.
        /// </summary>
        private void monitoring_CheckedChanged(object sender, EventArgs e)
        {
            // Turning monitoring off also clears and locks patch management, which can only be on
            // while monitoring is on.
            if (!monitoring.Checked || block_message)
            {
                pm.Checked = false;
                pm.Enabled = false;
                lblPM.Enabled = false;
            }
            else
            {
                var enable = MetroMessageBox.Show(this, "You are about to enable the monitoring add-on for 1 device. This is an additional monthly cost. Click \"OK\" to continue.", "Enable Monitoring", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (enable == DialogResult.Cancel)
                {
                    // Unchecking raises this handler again, and that second pass takes the first
                    // branch and disables the patch toggle.
                    monitoring.Checked = false;
                }
                else
                {
                    pm.Enabled = true;
                    lblPM.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Every step runs inside one try block, so any failure except a shortcut error aborts the
        /// install and exits the application.
        /// </summary>
        public void install_jalmetec(bool customer = false, bool monitoring_cmd = false, bool block_message = false, bool mav = false)
        {
            // Stored before the toggles are set below, so the CheckedChanged handlers they raise
            // see it and skip their prompts when it is true.
            this.block_message = block_message;
            frmInstall frm_install = new frmInstall();
            // The progress window replaces this form for the rest of the install.
            this.Hide();
            frm_install.Show();
            try
            {
                RegistryKey hklm;
                // On a 64-bit system the key is created under Wow6432Node, which matches the
                // 32-bit registry view.
                if (Environment.Is64BitOperatingSystem)
                {
                    hklm = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\ZenveVia\Jalmetec\");
                }
                else
                {
                    hklm = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ZenveVia\Jalmetec\");
                }

                WebClient Client = new WebClient();

                //building JSON string
                JSON_helper help = new JSON_helper();

                // Saves the shared trigger settings before any server call, so they are kept even
                // if a later step fails.
                FormContainer.trigger_config.save_triggers();

                //monitoring
                if (monitoring_cmd) {
                    // Forcing the toggle on runs monitoring_CheckedChanged; without block_message
                    // this shows the cost prompt, and Cancel turns it back off.
                    monitoring.Checked = true;
                }

                if (mav) {
                    mav_toggle.Checked = true;
                }

                //create the device
                String url = FormContainer.url_container.url + "/device_api/device";

                frm_install.UpdateMsg("Gathering Device Info");
                // pm.Checked is read here, so patch management is only requested if monitoring was
                // accepted first.
                string data = help.build_customer_string(FormContainer.login_form.shop_key, FormContainer.jalmetec_config.compname,
                    FormContainer.jalmetec_config.ownername, FormContainer.jalmetec_config.ownercontact, FormContainer.jalmetec_config.ownerphone, customer, pm.Checked);

                help.get_json_response(url, data, false);

                // The UUID returned by the device endpoint identifies this device in every later
                // call and in the registry.
                string uuid = help.parse_string("uuid", "");

                frm_install.UpdateMsg("Saving Customer Settings");
                DebugContainer.debug.write_debug("Saving UUID: " + uuid);
                hklm.SetValue("UUID", uuid);

                frm_install.UpdateMsg("Saving Customer Settings");
                DebugContainer.debug.write_debug("Saving Computer Name  Value: " + FormContainer.jalmetec_config.compname);
                hklm.SetValue("CompName", FormContainer.jalmetec_config.compname);

                frm_install.UpdateMsg("Saving Customer Settings");
                DebugContainer.debug.write_debug("Saving Owner Name  Value: " + FormContainer.jalmetec_config.ownername);
                hklm.SetValue("OwnerName", FormContainer.jalmetec_config.ownername);

                frm_install.UpdateMsg("Saving Customer Settings");
                DebugContainer.debug.write_debug("Saving Owner Contact  Value: " + FormContainer.jalmetec_config.ownercontact);
                hklm.SetValue("OwnerContact", FormContainer.jalmetec_config.ownercontact);
                // The owner phone is written without a progress message or debug entry.
                hklm.SetValue("OwnerPhone", FormContainer.jalmetec_config.ownerphone);

                // An empty language setting falls back to the login form's default language.
                if (FormContainer.jalmetec_config.language == "")
                {
                    hklm.SetValue("language", FormContainer.login_form.default_lang);
                }
                else
                {
                    hklm.SetValue("language", FormContainer.jalmetec_config.language);
                }

                //getting local shop data
                shopData shop = new shopData(uuid);

                //device sync
                frm_install.UpdateMsg("Syncing device info");
                url = FormContainer.url_container.url + "/device_api/device/addon";
                // The link text doubles as key storage, so the placeholder text must be mapped
                // back to an empty key.
                string key = lnlSetKey.Text;
                // This string must match the placeholder set in the designer, in
                // mav_toggle_CheckedChanged and in lnlSetKey_Click, or the placeholder is sent as
                // a key.
                if (key == "Already have an Emisoft Key?") key = "";
                // The add-on flags and key are read from the toggles at this point, after any
                // forced changes above.
                data = help.build_addons(uuid, monitoring.Checked, mav_toggle.Checked, pm.Checked, key);
                help.http_put(url, data);
                url = FormContainer.url_container.url + "/device_api/device";
                // Sends a second update to the device endpoint that carries only the UUID and the
                // language.
                data = "{\"uuid\":\"" + uuid + "\", \"language\":\"" + FormContainer.jalmetec_config.getLanguage() + "\"}";

                help.http_put(url, data);

                //windows update refresh
                WindowsUpdateHandler.refresh_data(uuid);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Name: " + shop.shop_name);
                hklm.SetValue("shop_name", shop.shop_name);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Street: " + shop.shop_street_address);
                hklm.SetValue("shop_street_address", shop.shop_street_address);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop City: " + shop.shop_city);
                hklm.SetValue("shop_city", shop.shop_city);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop State: " + shop.shop_state);
                hklm.SetValue("shop_state", shop.shop_state);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Zip: " + shop.shop_zip);
                hklm.SetValue("shop_zip", shop.shop_zip);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Email: " + shop.shop_email);
                hklm.SetValue("shop_email", shop.shop_email);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Phone: " + shop.shop_phone);
                hklm.SetValue("shop_phone", shop.shop_phone);

                frm_install.UpdateMsg("Configuring Shop Info");
                DebugContainer.debug.write_debug("Saving Shop Hours: " + shop.shop_hours);
                hklm.SetValue("shop_hours", shop.shop_hours);

                // The install date is written in month/day/year order using the local clock.
                hklm.SetValue("install_date", DateTime.Now.ToString("MM/dd/yyyy"));

                frm_install.UpdateMsg("Downloading Jalmetec Files");
                //Create Jalmetec Directory
                if (!Directory.Exists(FormContainer.jalmetec_config.installpath))
                {
                    Directory.CreateDirectory(FormContainer.jalmetec_config.installpath);
                }

                //Download Proper Zip File
                if (Environment.Is64BitOperatingSystem)
                {
                    // The archive is chosen by operating system bitness, not by the bitness of
                    // this process.
                    url = FormContainer.url_container.cdn + "/Jalmetec_x64.zip";
                }
                else
                {
                    url = FormContainer.url_container.cdn + "/Jalmetec_x32.zip";
                }

                // The download goes to a fixed name in the install folder, so it overwrites any
                // archive left by an earlier run.
                Client.DownloadFile(url, FormContainer.jalmetec_config.installpath + "\\Jalmetec.zip");

                //Check if Zip File Exists
                if (!File.Exists(FormContainer.jalmetec_config.installpath + "\\Jalmetec.zip"))
                {
                    // A download that leaves no file is turned into an exception, which ends up in
                    // the outer error handler.
                    throw new Exception("Jalmetec files failed to download properly");
                }

                //Uncompress Zip file
                frm_install.UpdateMsg("Extracting Jalmetec Files");
                Zipper.UnZip(FormContainer.jalmetec_config.installpath + "\\Jalmetec.zip", FormContainer.jalmetec_config.installpath);

                //Check if Exe File Exists
                if (!File.Exists(FormContainer.jalmetec_config.installpath + "\\Jalmetec.exe"))
                {
                    // The executable's presence is the only check that extraction worked.
                    throw new Exception("Jalmetec files failed to extract properly");
                }
                
                // install_language catches its own errors, so missing language files never stop
                // the install.
                install_language();
                
                frm_install.UpdateMsg("Retrieving Custom Branding");
                // Branding is fetched before the icon check below, so a custom_logo.ico it writes
                // is found.
                shop.getBranding(FormContainer.jalmetec_config.installpath);

                string path;
                // check if logo is branded else put jalmetec logo
                if (System.IO.File.Exists(FormContainer.jalmetec_config.installpath + "\\Images\\custom_logo.ico"))
                {
                    path = FormContainer.jalmetec_config.installpath + "\\Images\\custom_logo.ico";
                }
                else
                {
                    path = FormContainer.jalmetec_config.installpath + "\\Images\\jalmetec-logo.ico";
                }


                // Shortcut errors are caught here and passed to Rollbar with the UUID, so the
                // install still finishes.
                try {
                    //Create Shortcut on Desktop
                    WshShell shell = new WshShell();
                    string shortcutnameval = "Request Service";
                    // An empty shop name keeps the default shortcut name "Request Service".
                    if(shop.shop_name != ""){ shortcutnameval = shop.shop_name; }
                    // characters that a file name cannot hold are replaced
                    foreach (char c in Path.GetInvalidFileNameChars()) { shortcutnameval = shortcutnameval.Replace(c, '_'); }

                    // The shortcut is first saved under a fixed name and renamed below.
                    IWshShortcut Shortcut = (IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\jalmetec.lnk");
                    Shortcut.Arguments = "--r True";
                    Shortcut.TargetPath = "file:///" + FormContainer.jalmetec_config.installpath + "\\Jalmetec.exe";
                    Shortcut.WindowStyle = 1; //Normal Sized Window
                    Shortcut.Description = "Jalmetec";
                    Shortcut.WorkingDirectory = FormContainer.jalmetec_config.installpath;
                    Shortcut.IconLocation = path;
                    Shortcut.Save();

                    // Waits five seconds before the rename.
                    System.Threading.Thread.Sleep(5000);
                    string current = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\jalmetec.lnk";
                    string desired = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + shortcutnameval + ".lnk";
                    // a shortcut left by an earlier install is replaced
                    if (System.IO.File.Exists(desired)) { System.IO.File.Delete(desired); }
                    System.IO.File.Move(current, desired);

                    // The final shortcut name is recorded in the registry.
                    hklm.SetValue("shortcut_name", shortcutnameval);
                } catch(Exception e) {
                    new Rollbar(e, "CydaTo - Trigger Config - Shortcut Creation Error", uuid);
                }

                frm_install.finishInstall("Install Complete!");

                // lets launch jalmetec

                var args = Environment.GetCommandLineArgs();

                // GetCommandLineArgs includes the program path, so a count of 1 means no arguments
                // were passed; only such runs that are not customer installs show this prompt.
                if (args.Count() == 1 && !customer)
                {
                    MessageBox.Show(frm_install, "Jalmetec installation is complete! Press OK to launch Jalmetec");
                }
                

                // pipe reg key for webapp customer installs so ps doesn't pipe them back into setup
                if (args.Count() == 1 & customer)
                {
                    hklm.SetValue("customer_install_success", "true");
                }
                hklm.Close();

                frm_install.Close();
                Process.Start(FormContainer.jalmetec_config.installpath + "\\Jalmetec.exe");

                // Customer installs leave this application running after the program starts; all
                // other installs exit.
                if (!customer) { Application.Exit(); }
            }
            catch (Exception e)
            {
                // The installation error is passed to Rollbar with an empty UUID, because the UUID
                // may not have been received yet.
                new Rollbar(e, "CydaTo - Trigger Config - Installation Error", "");
                frm_install.Hide();
                DebugContainer.debug.write_debug("Exception Encountered during Install: " + e.Message);
                MetroMessageBox.Show(this, "Error Encountered during Install: " + e.Message + ". Please contact support@vendor.example", "Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The application exits after the error message is closed.
                Application.Exit();
            }
        }

        /// <summary>
        /// Asks the server for the language pack location, downloads it as a zip named after the
        /// language, unpacks it into the install folder and deletes the zip.
        /// </summary>
        private void install_language()
        {
            try {
                JSON_helper help = new JSON_helper();

                 String url = FormContainer.url_container.url+"/device_api/language?language="+FormContainer.jalmetec_config.getLanguage();

                string data = "";
                // The request sends no body; the language is passed in the query string.
                help.http_get(url, data);  
                string path = FormContainer.jalmetec_config.installpath + "\\" + FormContainer.jalmetec_config.getLanguage() + ".zip";

                // The "language" field of the response is used as the download URL.
                var language = help.parse_string("language", "");

                //download
                WebClient Client = new WebClient();
                Client.DownloadFile(language, path);

                //Uncompress Zip file
                Zipper.UnZip(path, FormContainer.jalmetec_config.installpath);

                // A missing language folder is only logged and does not stop the install.
                if (!System.IO.Directory.Exists(FormContainer.jalmetec_config.installpath + "\\" + FormContainer.jalmetec_config.getLanguage()))
                {
                    DebugContainer.debug.write_debug("Language files failed to extract properly");
                }

                // The zip is removed after extraction so only the unpacked files remain.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch(Exception e) {
                // Every failure in this method is logged and swallowed.
                DebugContainer.debug.write_debug("Error getting language: " + e.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern as monitoring_CheckedChanged, but shows or hides the key link
        /// instead of the patch toggle.
        /// </summary>
        private void mav_toggle_CheckedChanged(object sender, EventArgs e)
        {
            // Switching antivirus off clears any entered key by resetting the link to its
            // placeholder text.
            if (!mav_toggle.Checked || block_message)
            {
                lnlSetKey.Visible = false;
                lnlSetKey.Text = "Already have an Emisoft Key?";
            }
            else
            {
                var enable = MetroMessageBox.Show(this, "You are about to enable the Managed Antivirus add-on for 1 device. This is an additional monthly cost. Click \"OK\" to continue.", "Enable Managed AntiVirus", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (enable == DialogResult.Cancel)
                {
                    // Unchecking re-enters this handler, which resets the link text again.
                    mav_toggle.Checked = false;
                    lnlSetKey.Enabled = false;
                    lnlSetKey.Visible = false;
                    lnlSetKey.Text = "Already have an Emisoft Key?";
                }
                else
                {
                    lnlSetKey.Visible = true;
                    lnlSetKey.Enabled = true;
                }
            }
        }

        private void metroLink2_Click(object sender, EventArgs e)
        {
            // Opens the patch management documentation page.
            Process.Start("http://www.vendor.example/documentation/jalmetec#patch_management");
        }

        private void lnlSetKey_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the key is read only after it closes.
            frmKeyInput frm_key = new frmKeyInput();
            var result = frm_key.ShowDialog();
            // Cancel leaves the current link text, and so any earlier key, unchanged.
            if (result == DialogResult.OK)
            {
                // An empty key on OK restores the placeholder, which install_jalmetec sends as no
                // key.
                if (frm_key.key == "")
                {
                    lnlSetKey.Text = "Already have an Emisoft Key?";
                }
                else
                {
                    lnlSetKey.Text = frm_key.key;
                }
            }
        }
    }
}
