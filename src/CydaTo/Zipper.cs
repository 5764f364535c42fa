/*
 * Extracts every entry of an archive into a folder, overwriting existing files, and skips any
 * entry whose resolved path would fall outside that folder.
 */
using System;
using System.IO;

namespace CydaTo
{
    /// <summary>
    /// Extracts an archive into a folder and then deletes the archive, but only if extraction
    /// finished without an exception; that exception is passed on to the caller.
    /// </summary>
    public static class Zipper
    {
        public static void UnZip(string zipFile, string folderPath)
        {
            Console.WriteLine("Zipfile: " + zipFile);
            Console.WriteLine("Destination: " + folderPath);

            try
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipFile))
                {
                    foreach (Ionic.Zip.ZipEntry entry in zip)
                    {
                        if (!IsInsideFolder(folderPath, entry.FileName))
                        {
                            Console.WriteLine("Skipping entry outside destination: " + entry.FileName);
                            continue;
                        }
                        entry.Extract(folderPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                File.Delete(zipFile);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error unzipping: " + ex.Message);
                throw;
            }
        }

        private static bool IsInsideFolder(string folderPath, string entryName)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            // The trailing separator makes the prefix test match whole folder names; without it, a
            // target under C:\outdir would pass for a base of C:\out.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            // Both paths are made absolute first, so an entry named ..\a.txt extracted into C:\out
            // resolves to C:\a.txt and fails the prefix test; case is ignored.
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
