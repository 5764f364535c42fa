using System.Configuration;

namespace CydaTo
{
    /// <summary>
    /// The management server's address and the product's download address, from App.config.
    /// </summary>
    public class URLcontainter
    {
        public string url = ConfigurationManager.AppSettings["url"];
        public string cdn = ConfigurationManager.AppSettings["cdn"];
    }
}
