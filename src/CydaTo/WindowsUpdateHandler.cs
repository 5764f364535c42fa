/*
 * Reads the Windows Update Agent's settings, pending updates and install history through the
 * WUApiLib COM types and sends them to the server as one JSON object. refresh_data is the entry
 * point: it clears the shared error_message, calls the four readers in turn, copies error_message
 * into the payload if any reader set it, then serializes the struct and PUTs it to the device
 * endpoint. Each reader catches its own exceptions and falls back to defaults such as wu_unknown
 * or zero counts, so one failing query does not stop the others. enable_windows_updates and
 * set_schedule change the agent's settings and report failures through the same error_message
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace CydaTo
{
    /// <summary>
    /// Static helper that reads the local Windows Update Agent settings and reports them to the
    /// management server; every public path swallows its own exceptions and writes them to the
    /// debug log.
    /// </summary>
    public static class WindowsUpdateHandler
    {
        /// <summary>
        /// Shared by every method here and reset only at the start of refresh_data; when several
        /// readers fail, the last one to assign it wins.
        /// </summary>
        private static string error_message;
        /// <summary>
        /// This is the payload sent to the server; Json.NET writes the public fields under these
        /// exact names, and wu_error stays null when no reader set error_message.
        /// </summary>
        public struct update_data
        {
            public string windows_update;
            public Newtonsoft.Json.Linq.JObject wu_schedule;
            public Newtonsoft.Json.Linq.JObject wu_latest;
            public Newtonsoft.Json.Linq.JObject wu_available;
            public string wu_error;
            public string uuid;
        }

        public static void refresh_data(string uuid)
        {
            try
            {
                // Cleared first because the field is static and would otherwise carry a message
                // from an earlier call into this report.
                error_message = "";
                update_data wpm_stats = new update_data();

                DebugContainer.debug.write_debug("Checking Windows Update info...");

                wpm_stats.windows_update = is_update_enabled();
                wpm_stats.wu_schedule = get_update_schedule();
                wpm_stats.wu_latest = get_recent_windows_updates();
                wpm_stats.wu_available = get_available_updates();
                // Set when the schedule or the pending updates cannot be read, so the server can tell
                // their defaults from real values; enable_windows_updates and set_schedule set it too.
                if (error_message != "")
                {
                    wpm_stats.wu_error = error_message;
                }

                DebugContainer.debug.write_debug(wpm_stats.ToString());

                wpm_stats.uuid = uuid;

                URLcontainter uc = new URLcontainter();
                string this_url = uc.url + "/device_api/device";
                // Any exception from serialization or the PUT lands in the catch below and is only
                // logged, so the caller never sees a failed report.
                string json_data = Newtonsoft.Json.JsonConvert.SerializeObject(wpm_stats);
                JSON_helper jh = new JSON_helper();
                jh.http_put(this_url, json_data);

            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("Error posting WPM data: " + ex.Message);
            }
        }


        private static string is_update_enabled()
        {
            DebugContainer.debug.write_debug("Checking if udpate service is enabled...");
            // Stays wu_unknown when the agent cannot be read; unlike the schedule and
            // pending-update readers, this failure does not set error_message.
            string status = "wu_unknown";

            try
            {
                WUApiLib.AutomaticUpdatesClass au = new WUApiLib.AutomaticUpdatesClass();



                DebugContainer.debug.write_debug("notification level: " + au.Settings.NotificationLevel.ToString());
                DebugContainer.debug.write_debug("enabled: " + au.ServiceEnabled.ToString());
                DebugContainer.debug.write_debug("schedule: " + au.Settings.ScheduledInstallationDay.ToString());
                DebugContainer.debug.write_debug("required" + au.Settings.Required.ToString());
                DebugContainer.debug.write_debug("");

                // wu_on needs both an enabled service and the scheduled-installation notification
                // level; an enabled service at any other level reports wu_off.
                if (au.ServiceEnabled && (au.Settings.NotificationLevel == WUApiLib.AutomaticUpdatesNotificationLevel.aunlScheduledInstallation))
                {
                    status = "wu_on";
                }
                else
                {
                    status = "wu_off";
                }

            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("error checking Windows Update Service: " + ex.Message);
            }
            return status;
        }

        private static Newtonsoft.Json.Linq.JObject get_update_schedule()
        {
            DebugContainer.debug.write_debug("Checking update schedule...");

            Newtonsoft.Json.Linq.JObject update_schedule = new Newtonsoft.Json.Linq.JObject();
            // Defaults of 0 are sent when the agent cannot be read, and error_message says so.
            int day = 0;
            int hour = 0;

            try
            {
                WUApiLib.AutomaticUpdatesClass au = new WUApiLib.AutomaticUpdatesClass();

                DebugContainer.debug.write_debug("schedule day: " + au.Settings.ScheduledInstallationDay.ToString());
                DebugContainer.debug.write_debug("schedule time" + au.Settings.ScheduledInstallationTime.ToString());
                DebugContainer.debug.write_debug("");

                // The agent's day enumeration is sent as its integer value, the same number
                // set_schedule casts back.
                day = (int)au.Settings.ScheduledInstallationDay;
                // The installation time is passed through unchanged as the hour.
                hour = au.Settings.ScheduledInstallationTime;
            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("error checking Windows Update Service: " + ex.Message);
                error_message = "Error reading update schedule: " + ex.Message;
            }

            update_schedule["day"] = day;
            update_schedule["hour"] = hour;

            return update_schedule;
        }

        private static Newtonsoft.Json.Linq.JObject get_available_updates()
        {
            Newtonsoft.Json.Linq.JObject update_search = new Newtonsoft.Json.Linq.JObject();
            // Both counts live outside the try, so if an exception is thrown partway through the
            // loop, the counts gathered so far are still reported alongside error_message.
            int required_updates = 0;
            int optional_updates = 0;
            try
            {
                DebugContainer.debug.write_debug("Searching for available updates...");
                // A new session and searcher are created on each call; nothing is kept between
                // calls.
                WUApiLib.UpdateSessionClass updateSession = new WUApiLib.UpdateSessionClass();
                WUApiLib.IUpdateSearcher updateSearcher = updateSession.CreateUpdateSearcher();

                WUApiLib.ISearchResult searchResult = updateSearcher.Search("");

                if (searchResult.Updates.Count == 0)
                {
                    DebugContainer.debug.write_debug("No available updates found, exiting...");
                }
                else
                {
                    foreach (WUApiLib.IUpdate update in searchResult.Updates)
                    {
                        // Only updates not yet installed are counted, split by IsMandatory; for
                        // example, three missing updates of which one is mandatory give required 1
                        // and optional 2.
                        if (!update.IsInstalled)
                        {

                            DebugContainer.debug.write_debug("Title: " + update.Title);
                            DebugContainer.debug.write_debug("Update Type: " + update.Type);
                            DebugContainer.debug.write_debug("Severity: " + update.MsrcSeverity);
                            DebugContainer.debug.write_debug("Mandatory?: " + update.IsMandatory.ToString());
                            // Categories go to the console, not the debug log, so they do not
                            // appear next to the other details in the log.
                            Console.Write("Categories: ");
                            foreach (WUApiLib.ICategory category in update.Categories)
                            {
                                Console.Write(category.Name + ", ");
                            }

                            DebugContainer.debug.write_debug("");
                            DebugContainer.debug.write_debug("");

                            if (update.IsMandatory)
                            {
                                required_updates = required_updates + 1;
                            }
                            else
                            {
                                optional_updates = optional_updates + 1;
                            }
                        }
                    }
                }





            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("Error finding windows updates: " + ex.Message);
                error_message = "Error finding windows updates: " + ex.Message;
            }

            update_search["required"] = required_updates;
            update_search["optional"] = optional_updates;

            return update_search;
        }

        private static Newtonsoft.Json.Linq.JObject get_recent_windows_updates()
        {
            Newtonsoft.Json.Linq.JObject latest_result = new Newtonsoft.Json.Linq.JObject();
            // Both stay 0 unless the history query succeeds; the count is set before the
            // timestamp, so a failed conversion below still reports the count, with timestamp 0.
            int latest_count = 0;
            int latest_time = 0;
                  
            try
            {
                List<DateTime> dateTimes = new List<DateTime>();

                DebugContainer.debug.write_debug("Searching for update history...");
                WUApiLib.UpdateSessionClass updateSession = new WUApiLib.UpdateSessionClass();
                WUApiLib.IUpdateSearcher updateSearcher = updateSession.CreateUpdateSearcher();

                // Queries the whole history starting at index 0, then keeps only each entry's
                // date.
                int historyCount = updateSearcher.GetTotalHistoryCount();

                var searchResult = updateSearcher.QueryHistory(0, historyCount);

                foreach (WUApiLib.IUpdateHistoryEntry entry in searchResult)
                {
                    dateTimes.Add(entry.Date);
                }

                //newest to oldest
                dateTimes.Sort((a, b) => b.CompareTo(a));

                // First throws when the history is empty, and the general catch turns that into
                // count 0 and timestamp 0.
                DateTime latest = dateTimes.First();

                foreach(DateTime dt in dateTimes)
                {
                    // Counts every entry on the same calendar day as the newest one, not just the
                    // newest entry; two entries that day and one three days earlier give count 2.
                    if (dt.Date.Equals(latest.Date))
                    {
                        latest_count = latest_count + 1;
                    }
                }

                System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);

                // Seconds since the Unix epoch in UTC; the agent's dates are UTC already, so only a
                // date marked as local time is converted. Convert.ToInt32 overflows for dates after
                // January 2038, and that also goes to the catch.
                latest_time = Convert.ToInt32(((latest.Kind == DateTimeKind.Local ? latest.ToUniversalTime() : latest) - dtDateTime).TotalSeconds);

            }
            catch(ManagementException mex)
            {
                // A management exception only gets a different log message; both catches leave the
                // defaults in place.
                DebugContainer.debug.write_debug("Managment Exception during windows update check: " + mex.Message);
            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("Error getting WinUpdate info: " + ex.Message);
            }
            latest_result["count"] = latest_count;
            latest_result["timestamp"] = latest_time;

            return latest_result;
        }

        private static void enable_windows_updates()
        {
            DebugContainer.debug.write_debug("Setting windows updates...");
            try
            {
                WUApiLib.AutomaticUpdatesClass au = new WUApiLib.AutomaticUpdatesClass();

                DebugContainer.debug.write_debug("Old Schedule...");
                DebugContainer.debug.write_debug("notification level: " + au.Settings.NotificationLevel.ToString());
                DebugContainer.debug.write_debug("");

                // The level is set before Save so it is persisted together with the enabled
                // service; this is the level is_update_enabled requires for wu_on.
                au.Settings.NotificationLevel = WUApiLib.AutomaticUpdatesNotificationLevel.aunlScheduledInstallation;
                au.EnableService();
                au.Settings.Save();

                DebugContainer.debug.write_debug("New Schedule...");
                DebugContainer.debug.write_debug("notification level: " + au.Settings.NotificationLevel.ToString());
            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("error setting Windows Update Service: " + ex.Message);
                error_message = "Error enabling windows updates: " + ex.Message;
            }
        }


        /// <summary>
        /// Parameters come as hour then day, the reverse of the schedule object's day/hour order;
        /// day is cast straight to the agent's enumeration, matching the integers
        /// get_update_schedule reports.
        /// </summary>
        private static void set_schedule(int hour, int day)
        {
            DebugContainer.debug.write_debug("Setting update schedule...");

            try
            {
                WUApiLib.AutomaticUpdatesClass au = new WUApiLib.AutomaticUpdatesClass();

                DebugContainer.debug.write_debug("Old Schedule...");
                DebugContainer.debug.write_debug("notification level: " + au.Settings.NotificationLevel.ToString());
                DebugContainer.debug.write_debug("schedule day: " + au.Settings.ScheduledInstallationDay.ToString());
                DebugContainer.debug.write_debug("schedule time" + au.Settings.ScheduledInstallationTime.ToString());
                DebugContainer.debug.write_debug("");


                au.Settings.ScheduledInstallationDay = (WUApiLib.AutomaticUpdatesScheduledInstallationDay)day;
                au.Settings.ScheduledInstallationTime = hour;
                // The agent's settings change only at Save; if any step throws, the message is
                // logged and written to error_message.
                au.Settings.Save();

                DebugContainer.debug.write_debug("New Schedule...");
                DebugContainer.debug.write_debug("notification level: " + au.Settings.NotificationLevel.ToString());
                DebugContainer.debug.write_debug("schedule day: " + au.Settings.ScheduledInstallationDay.ToString());
                DebugContainer.debug.write_debug("schedule time" + au.Settings.ScheduledInstallationTime.ToString());
                DebugContainer.debug.write_debug("");

            }
            catch (Exception ex)
            {
                DebugContainer.debug.write_debug("error setting Windows Update Service: " + ex.Message);
                error_message = "Error setting Update: " + ex.Message;
            }
        }
    }
}
