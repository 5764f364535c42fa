// Stand-in for Windows Script Host's WshShell (wshom.ocx), which does not exist here; compiled into
// CydaTo.exe. A shortcut is saved as a text file of its properties at the shortcut's path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        public WshShortcut(string full_name)
        {
            FullName = full_name;
        }

        public string FullName { get; private set; }

        public string Arguments { get; set; }

        public string Description { get; set; }

        public string Hotkey { get; set; }

        public string IconLocation { get; set; }

        public string RelativePath { private get; set; }

        public string TargetPath { get; set; }

        public int WindowStyle { get; set; }

        public string WorkingDirectory { get; set; }

        /// <summary>
        /// CydaTo never loads a shortcut, so the stand-in does not read one back.
        /// </summary>
        public void Load(string PathLink)
        {
            throw new System.NotSupportedException("The WshShell stand-in does not load shortcuts");
        }

        public void Save()
        {
            File.WriteAllLines(FullName, new string[] {
                "TargetPath=" + TargetPath,
                "Arguments=" + Arguments,
                "WorkingDirectory=" + WorkingDirectory,
                "Description=" + Description,
                "IconLocation=" + IconLocation,
                "WindowStyle=" + WindowStyle });
        }
    }
}
