using System;
using System.IO;

namespace CydaTo
{
    class debug_output
    {
        /// <summary>
        /// Writes msg to the console and appends it as one line to jalmetec_debug.txt in the
        /// application base directory.
        /// </summary>
        public void write_debug(string msg)
        {
            Console.WriteLine(msg);
            string path = AppDomain.CurrentDomain.BaseDirectory;
            path = path + "\\jalmetec_debug.txt";
            if (!File.Exists(path))
            {
                // Create a file to write to.
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine(msg);
                }
            }
            else
            {

                // The file is opened and closed on each call, so every message is on disk before
                // returning.
                using (StreamWriter sw = File.AppendText(path))
                {
                    sw.WriteLine(msg);
                }
            }

        }
    }
}
