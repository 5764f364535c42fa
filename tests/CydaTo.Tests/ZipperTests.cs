/*
 * Tests Zipper.UnZip against archives built on the fly: make_zip writes a zip into the target
 * folder, and each test checks what was extracted and whether the archive was removed. A readable
 * archive is extracted and then deleted. Entries with parent-directory paths are not written
 * outside the folder. An archive that cannot be read throws and is left in place.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace CydaTo.Tests
{
    public class ZipperTests
    {
        private static string make_zip(string folder, params string[] entries)
        {
            string path = Path.Combine(folder, "test.zip");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (string entry in entries)
                {
                    // Each entry's content is its own name, so every extracted file can be matched
                    // to the entry it came from.
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry).Open()))
                    {
                        writer.Write(entry);
                    }
                }
            }
            return path;
        }

        [Fact]
        public void entries_are_extracted_and_the_archive_deleted()
        {
            string folder = InstallTests.temp_folder();
            string zip = make_zip(folder, "a.txt", "sub/b.txt");
            Zipper.UnZip(zip, folder);
            Assert.Equal("a.txt", File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.Equal("sub/b.txt", File.ReadAllText(Path.Combine(folder, "sub", "b.txt")));
            Assert.False(File.Exists(zip));
        }

        [Fact]
        public void entries_climbing_out_of_the_folder_are_not_written()
        {
            string parent = InstallTests.temp_folder();
            string folder = Directory.CreateDirectory(Path.Combine(parent, "out")).FullName;
            // Covers both slash styles of parent-directory paths, while the plain entry shows that
            // extraction still goes ahead.
            string zip = make_zip(folder, "../up.txt", "..\\back.txt", "in.txt");
            Zipper.UnZip(zip, folder);
            Assert.True(File.Exists(Path.Combine(folder, "in.txt")));
            // The parent must hold nothing but the target folder, proving that neither escaping
            // entry landed one level up.
            Assert.Equal(new[] { "out" }, Directory.GetFileSystemEntries(parent).Select(Path.GetFileName).ToArray());
        }

        [Fact]
        public void an_unreadable_archive_fails_and_stays_on_disk()
        {
            string folder = InstallTests.temp_folder();
            string zip = Path.Combine(folder, "broken.zip");
            File.WriteAllText(zip, "not a zip");
            Assert.ThrowsAny<System.Exception>(() => Zipper.UnZip(zip, folder));
            Assert.True(File.Exists(zip));
        }
    }
}
