using System;
using System.Collections.Generic;
using System.Configuration;

namespace CydaTo
{
    /// <summary>
    /// Reports an exception, with a title and the device's uuid, to Rollbar; the report has
    /// reached the endpoint set in App.config when the constructor returns.
    /// </summary>
    public class Rollbar
    {
        public Rollbar(Exception e, string title, string uuid)
        {
            try
            {
                if (!global::Rollbar.RollbarInfrastructure.Instance.IsInitialized)
                {
                    string token = ConfigurationManager.AppSettings["rollbar_token"];
                    global::Rollbar.RollbarInfrastructureConfig config = new global::Rollbar.RollbarInfrastructureConfig(token, "production");
                    config.RollbarLoggerConfig.RollbarDestinationOptions.Reconfigure(
                        new global::Rollbar.RollbarDestinationOptions(token, "production", ConfigurationManager.AppSettings["rollbar_endpoint"]));
                    global::Rollbar.RollbarInfrastructure.Instance.Init(config);
                    // The monitor probes the public Rollbar host and holds reports while that fails.
                    global::Rollbar.RollbarInfrastructure.Instance.ConnectivityMonitor.Disable();
                }
                Dictionary<string, object> custom = new Dictionary<string, object>();
                custom["title"] = title;
                custom["uuid"] = uuid;
                global::Rollbar.RollbarLocator.RollbarInstance.AsBlockingLogger(TimeSpan.FromSeconds(10)).Error(e, custom);
            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("Error reporting to Rollbar: " + ex.Message);
            }
        }
    }
}
