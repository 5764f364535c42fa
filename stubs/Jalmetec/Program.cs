// Stand-in for the installed product: it records each start and its arguments in
// jalmetec_started.txt beside itself and ends.
using System;
using System.IO;

namespace Jalmetec
{
    static class Program
    {
        static void Main(string[] args)
        {
            // The installer starts it by a path with backslashes, which Mono does not split into
            // folders.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            File.AppendAllText(Path.Combine(folder, "jalmetec_started.txt"),
                DateTime.Now.ToString("o") + " started with: " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
