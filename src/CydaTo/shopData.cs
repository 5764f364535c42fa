using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace CydaTo
{
    /// <summary>
    /// The shop that a device belongs to, as the management server knows it; the field names are
    /// those of the server's answer.
    /// </summary>
    public class shopData
    {
        public string shop_name = "";
        public string shop_street_address = "";
        public string shop_city = "";
        public string shop_state = "";
        public string shop_zip = "";
        public string shop_email = "";
        public string shop_phone = "";
        public string shop_hours = "";
        /// <summary>
        /// Address of the shop's .ico, or empty when the shop has no logo.
        /// </summary>
        public string logo = "";

        public shopData(string uuid)
        {
            JSON_helper help = new JSON_helper();
            JsonConvert.PopulateObject(help.http_get(FormContainer.url_container.url + "/device_api/shop?uuid=", uuid), this);
        }

        /// <summary>
        /// Downloads the shop's logo to Images\custom_logo.ico under installpath when the shop has
        /// one.
        /// </summary>
        public void getBranding(string installpath)
        {
            if (logo == "")
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(installpath + "\\Images");
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(logo, installpath + "\\Images\\custom_logo.ico");
                }
            }
            catch (Exception e)
            {
                DebugContainer.debug.write_debug("Error getting branding: " + e.Message);
            }
        }
    }
}
