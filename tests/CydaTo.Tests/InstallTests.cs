using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

namespace CydaTo.Tests
{
    public class InstallTests
    {
        internal static StubServer start_server()
        {
            return new StubServer(new Uri(new URLcontainter().url).Port);
        }

        internal static string temp_folder()
        {
            // A fresh folder named by a new GUID, so runs never see each other's files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        [Fact]
        public void install_registers_the_device_and_installs_and_starts_the_product()
        {
            string installpath = temp_folder();
            string desktop = temp_folder();
            // The desktop is pointed at a temporary folder so the shortcut can be read back at the
            // end.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            using (StubServer server = start_server())
            {
                // create_pages builds the forms in FormContainer, and the installer reads its
                // inputs from their text boxes.
                Program.create_pages();
                FormContainer.login_form.Controls["txtShopKey"].Text = "SHOP-ONE";
                frmTriggerConfig trigger = FormContainer.trigger_config;
                trigger.Controls["txtCompName"].Text = "DESK-7";
                trigger.Controls["txtOwnerName"].Text = "Ann Owner";
                trigger.Controls["txtOwnerContact"].Text = "ann@home.example";
                trigger.Controls["txtOwnerPhone"].Text = "555-0123";
                trigger.Controls["txtLanguage"].Text = "fr";
                trigger.Controls["txtInstallPath"].Text = installpath;

                new frmServices().install_jalmetec(customer: true, monitoring_cmd: true, block_message: true, mav: true);

                // Single also proves that exactly one device was registered.
                JObject device = server.devices.Values.Single();
                Assert.Equal("SHOP-ONE", (string)device["shop_key"]);
                Assert.Equal("DESK-7", (string)device["compname"]);
                Assert.Equal("Ann Owner", (string)device["ownername"]);
                Assert.Equal("ann@home.example", (string)device["ownercontact"]);
                Assert.Equal("555-0123", (string)device["ownerphone"]);
                Assert.True((bool)device["customer"]);
                Assert.True((bool)device["monitoring"]);
                Assert.True((bool)device["mav"]);
                Assert.Equal("fr", (string)device["language"]);
                Assert.Equal("wu_off", (string)device["windows_update"]);

                // On a 64-bit system the values are expected under Wow6432Node.
                string key = Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\ZenveVia\Jalmetec\" : @"SOFTWARE\ZenveVia\Jalmetec\";
                using (RegistryKey values = Registry.LocalMachine.OpenSubKey(key))
                {
                    Assert.Equal((string)device["uuid"], values.GetValue("UUID"));
                    Assert.Equal("DESK-7", values.GetValue("CompName"));
                    Assert.Equal("Ann Owner", values.GetValue("OwnerName"));
                    Assert.Equal("555-0123", values.GetValue("OwnerPhone"));
                    Assert.Equal("fr", values.GetValue("language"));
                    // The shop values come from the entry for SHOP-ONE in the server's shops.json,
                    // and the shortcut is expected to be named after the shop.
                    Assert.Equal("Corner Computers", values.GetValue("shop_name"));
                    Assert.Equal("Springfield", values.GetValue("shop_city"));
                    Assert.Equal("Corner Computers", values.GetValue("shortcut_name"));
                }
            }
            Assert.True(File.Exists(Path.Combine(installpath, "Jalmetec.exe")));
            // The downloaded zip must be gone once it has been unpacked.
            Assert.False(File.Exists(Path.Combine(installpath, "Jalmetec.zip")));
            Assert.True(Directory.Exists(Path.Combine(installpath, "fr")));
            Assert.True(File.Exists(Path.Combine(installpath, "Images", "custom_logo.ico")));
            Assert.Contains("IconLocation=" + installpath + "\\Images\\custom_logo.ico",
                File.ReadAllLines(Path.Combine(desktop, "Corner Computers.lnk")));
            string started = Path.Combine(installpath, "jalmetec_started.txt");
            // The product runs as its own process and writes its record after the installer
            // returns, so the test waits up to 100 × 200 ms = 20 s for it.
            for (int i = 0; i < 100 && !File.Exists(started); i++)
            {
                Thread.Sleep(200);
            }
            Assert.True(File.Exists(started));
        }
    }
}
