/*
 * Checks option parsing through Program.parse_options. --help must print exactly the text of
 * Options.GetUsage and give null, and -f must give options with force set.
 */
using System;
using System.IO;
using Xunit;

namespace CydaTo.Tests
{
    public class CommandLineTests
    {
        [Fact]
        public void help_prints_the_usage_and_stops_the_start()
        {
            // Console.Out is swapped for a StringWriter so the printed help can be compared, and
            // restored in finally so later tests write to the real console again.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.Null(Program.parse_options(new[] { "--help" }));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(new Options().GetUsage(), output.ToString());
        }

        [Fact]
        public void f_sets_force()
        {
            Assert.True(Program.parse_options(new[] { "-f" }).force);
        }
    }
}
