/*
 * Tests the installer and its registry classes directly against HKEY_CLASSES_ROOT. The extern
 * alias Install keeps the installer's types apart from Chiave's, since both define a Program
 * class. Each instance works under a key name with a fresh GUID. Dispose removes that key, its
 * dotted extension, and the .chiave and Chiave keys through ChiaveJobTests.Unlink.
 */
extern alias Install;

using System;
using System.IO;
using Install::Chiave_Install;
using Microsoft.Win32;
using Xunit;

namespace Chiave.Tests
{
    /// <summary>
    /// The installer, and the registry classes under it, in the installer's own build.
    /// </summary>
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// One name serves as the ProgID, as the extension (with a leading dot) and as the install
        /// folder.
        /// </summary>
        private readonly string Key = "ChiaveTest" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Registry.ClassesRoot.DeleteSubKeyTree(Key, false);
            Registry.ClassesRoot.DeleteSubKeyTree("." + Key, false);
            ChiaveJobTests.Unlink();
        }

        [Fact]
        public void InstallWritesTheBuiltFilesAndLinksChiaveFilesToThem()
        {
            string folder = Path.Combine(Path.GetTempPath(), Key);
            try
            {
                string exe = Install::Chiave_Install.Program.Install(folder);
                Assert.Equal(Path.Combine(folder, "Chiave.exe"), exe);
                // BaseDirectory is the test output folder, which holds the built Chiave.exe, its
                // config and Meadows.UI.dll; the installed copies must match them byte for byte.
                string built = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string name in new[] { "Chiave.exe", "Chiave.exe.config", "Meadows.UI.dll" })
                    Assert.Equal(File.ReadAllBytes(Path.Combine(built, name)), File.ReadAllBytes(Path.Combine(folder, name)));
                Assert.Equal("Chiave", Registry.ClassesRoot.OpenSubKey(".chiave").GetValue(""));
                Assert.Equal("\"" + exe + "\" \"%1\"", Registry.ClassesRoot.OpenSubKey(@"Chiave\shell\open\command").GetValue(""));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RegistryWrapperWritesEachKindByItsRules()
        {
            RegistryWrapper registry = new RegistryWrapper();
            string path = Key + @"\sub\leaf";
            // A uint written into a new value is stored as a DWord, as the next lines check.
            registry.Write(path, "Number", 255u);
            // Each write closes the key, and under Mono that drops every open handle on it.
            using (RegistryKey leaf = Registry.ClassesRoot.OpenSubKey(path, true))
            {
                Assert.Equal(RegistryValueKind.DWord, leaf.GetValueKind("Number"));
                Assert.Equal(255, leaf.GetValue("Number"));
                leaf.SetValue("Text", "old");
                leaf.SetValue("Bytes", new byte[] { 0 }, RegistryValueKind.Binary);
            }
            // Over an existing string value, a uint is written as "x" plus eight uppercase hex
            // digits: 255 becomes "x000000FF".
            registry.Write(path, "Text", 255u);
            Assert.Equal("x000000FF", registry.Read(path, "Text"));
            // Over an existing binary value it becomes four little-endian bytes: 0x12345678
            // becomes 78 56 34 12.
            registry.Write(path, "Bytes", 0x12345678u);
            Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12 }, registry.Read(path, "Bytes"));
            // An enum is written by its number: Friday is 5, giving "x00000005" and 05 00 00 00.
            registry.Write(path, "Text", DayOfWeek.Friday);
            Assert.Equal("x00000005", registry.Read(path, "Text"));
            registry.Write(path, "Bytes", DayOfWeek.Friday);
            Assert.Equal(new byte[] { 5, 0, 0, 0 }, registry.Read(path, "Bytes"));

            Guid id = Guid.NewGuid();
            registry.Write(path, "Id", id);
            // A Guid is stored as its string in braces.
            Assert.Equal("{" + id + "}", registry.Read(path, "Id"));

            // Deleting a missing value, or a value under a missing key, does nothing, and reading
            // from a missing key gives null.
            registry.Delete(path, "Text");
            Assert.Null(registry.Read(path, "Text"));
            registry.Delete(path, "Text");
            registry.Delete(Key + @"\missing\leaf", "Text");
            Assert.Null(registry.Read(Key + @"\missing", "Text"));
        }

        [Fact]
        public void CheckAssociationListsMissingAndForeignExtensions()
        {
            AssociationManager manager = new AssociationManager();
            string mine = "." + Key, theirs = ".chiave";
            manager.Associate(Key, "\"app.exe\" \"%1\"", mine);
            // An array reaches the overload without a path: loose extensions would bind the first of them
            // to executablePath.
            manager.Associate("Other", new[] { theirs });
            // CheckAssociation returns the extensions not linked to the ProgID, so it is empty
            // when all of them are linked.
            Assert.Empty(manager.CheckAssociation(Key, mine));
            Assert.Equal(new[] { theirs }, manager.CheckAssociation(Key, mine, theirs));
            Registry.ClassesRoot.DeleteSubKeyTree(mine);
            // A missing extension key is listed too, and the list keeps the order the extensions
            // were given.
            Assert.Equal(new[] { mine, theirs }, manager.CheckAssociation(Key, mine, theirs));
        }

        [Fact]
        public void AssociateWithoutAPathAddsNoVerb()
        {
            // Without a path only the extension key is written; no key is created for the ProgID.
            new AssociationManager().Associate(Key, new[] { "." + Key });
            Assert.Equal(Key, Registry.ClassesRoot.OpenSubKey("." + Key).GetValue(""));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Key));
        }
    }
}
