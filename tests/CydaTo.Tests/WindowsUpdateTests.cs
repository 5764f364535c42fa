/*
 * Tests that WindowsUpdateHandler.refresh_data fills a device's report from the agent state file.
 * Each test calls report(), which seeds an empty device in a stub server and reads back what the
 * handler wrote into it. One test writes the state file and deletes it in finally, and the other
 * relies on that file being absent.
 */
using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

namespace CydaTo.Tests
{
    public class WindowsUpdateTests
    {
        /// <summary>
        /// Shared path in the test's base directory. The two tests cannot overlap on it, because
        /// one expects the file present and the other expects it absent.
        /// </summary>
        private static readonly string state_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wua_state.json");

        private static JObject report()
        {
            using (StubServer server = InstallTests.start_server())
            {
                // Seeds an empty object under the id, so the returned object holds only what
                // refresh_data adds.
                server.devices["some-uuid"] = new JObject();
                WindowsUpdateHandler.refresh_data("some-uuid");
                return server.devices["some-uuid"];
            }
        }

        [Fact]
        public void report_follows_the_agent_state()
        {
            File.WriteAllText(state_file, @"{
                'service_enabled': true, 'notification_level': 4, 'scheduled_day': 3, 'scheduled_hour': 2,
                'updates': [
                    { 'title': 'Security fix', 'mandatory': true, 'categories': ['Security Updates'] },
                    { 'title': 'Driver', 'type': 2 },
                    { 'title': 'Feature pack' },
                    { 'title': 'Old fix', 'mandatory': true, 'installed': true } ],
                'history': [ '2026-12-01T10:00:00Z', '2026-11-20T09:00:00Z', '2026-12-01T18:00:00Z' ] }");
            try
            {
                JObject device = report();
                Assert.Equal("wu_on", (string)device["windows_update"]);
                Assert.Equal(3, (int)device["wu_schedule"]["day"]);
                Assert.Equal(2, (int)device["wu_schedule"]["hour"]);
                // Of the four updates, only the mandatory one not marked installed counts as
                // required. The two remaining uninstalled updates are counted as optional.
                Assert.Equal(1, (int)device["wu_available"]["required"]);
                Assert.Equal(2, (int)device["wu_available"]["optional"]);
                Assert.Equal(2, (int)device["wu_latest"]["count"]);
                // The expected timestamp is the newest of the three history entries, converted to
                // Unix seconds.
                Assert.Equal(new DateTimeOffset(2026, 12, 1, 18, 0, 0, TimeSpan.Zero).ToUnixTimeSeconds(), (long)device["wu_latest"]["timestamp"]);
            }
            finally
            {
                File.Delete(state_file);
            }
        }

        [Fact]
        public void report_is_sent_with_updates_off_when_the_agent_has_no_state()
        {
            JObject device = report();
            // With no state file, the status reads off and every count and timestamp falls back to
            // zero.
            Assert.Equal("wu_off", (string)device["windows_update"]);
            Assert.Equal(0, (int)device["wu_available"]["required"]);
            Assert.Equal(0, (int)device["wu_available"]["optional"]);
            Assert.Equal(0, (int)device["wu_latest"]["count"]);
            Assert.Equal(0, (int)device["wu_latest"]["timestamp"]);
        }
    }
}
