/*
 * Checks that write_debug appends each message as its own line to jalmetec_debug.txt in the
 * application's base folder. The file is deleted first, so lines from earlier runs cannot count.
 */
using System;
using System.IO;
using Xunit;

namespace CydaTo.Tests
{
    public class DebugOutputTests
    {
        [Fact]
        public void each_message_is_a_line_of_the_debug_file()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalmetec_debug.txt");
            File.Delete(path);
            DebugContainer.debug.write_debug("first message");
            DebugContainer.debug.write_debug("second message");
            Assert.Equal(new[] { "first message", "second message" }, File.ReadAllLines(path));
        }
    }
}
