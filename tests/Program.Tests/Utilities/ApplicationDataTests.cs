/*
 * Checks the application data helpers that map relative file names into the product folder, handle
 * existing files, rename and copy files, serialise to and from XML and set library paths. The base
 * class gives each test a unique product with sub-product Framing, so paths are
 * ProductFolder/Framing/name unless a test changes the sub-product values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using RenraNix.Utilities.AppDomainUtils;
using Xunit;
using static RenraNix.Utilities.AppDomainUtils.ApplicationData;

namespace Program.Tests.Utilities
{
    [Collection(AppDomainCollection.Name)]
    public class ApplicationDataTests : AppDataFolder
    {
        /// <summary>
        /// Writes the file name as its content, so later reads show which file ended up at a path.
        /// </summary>
        private string Existing(string name)
        {
            string path = GetFileName(name, FileExistsAction.None);
            File.WriteAllText(path, name);
            return path;
        }

        [Fact]
        public void SerializeXml_WritesASettingsFileInItsSubfolderAndReadsItBack()
        {
            // The backslash in the relative name makes a subfolder, which serialising creates.
            SerializeXml(new Settings { Name = "walls" }, "Joins\\settings.xml");

            string path = GetFilePath("Joins\\settings.xml");
            // Plain turns backslashes into the system separator before comparing.
            Assert.Equal(Path.Combine(ProductFolder, "Framing", "Joins", "settings.xml"), Plain(path));
            Assert.True(File.Exists(path));
            Assert.Equal("walls", ((Settings)DeserializeXml(typeof(Settings), "Joins\\settings.xml")).Name);
        }

        [Fact]
        public void GetFileName_AppliesTheFileExistsActionToAnExistingFile()
        {
            // With a.xml and a1.xml both present, AddIndex skips the taken index and returns
            // a2.xml without touching a.xml.
            string path = Existing("a.xml");
            Existing("a1.xml");

            Assert.Equal(path, GetFileName("a.xml", FileExistsAction.None));
            Assert.True(File.Exists(path));
            Assert.Equal(Path.Combine(ProductFolder, "Framing", "a2.xml"), Plain(GetFileName("a.xml", FileExistsAction.AddIndex)));
            Assert.True(File.Exists(path));

            // Delete removes the file and returns the same path; DeleteOrAddIndex does the same
            // when the delete works.
            Assert.Equal(path, GetFileName("a.xml", FileExistsAction.Delete));
            Assert.False(File.Exists(path));

            Existing("a.xml");
            Assert.Equal(path, GetFileName("a.xml", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
        }

        [Theory]
        [InlineData("CLT", "Static")]
        [InlineData("DOCUMENTATION", "Static")]
        [InlineData("Walls", "Walls")]
        public void GetFilePath_UsesTheStaticFolderForCltAndDocumentation(string subProduct, string folder)
        {
            // CLT and DOCUMENTATION use the static folder value; any other sub-product uses its
            // own name as the folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49StaticFolder", "Static");

            Assert.Equal(Path.Combine(ProductFolder, folder, "a.xml"), Plain(GetFilePath("a.xml")));
        }

        [Fact]
        public void GetFilePath_HackSubProductWinsOverTheStaticFolder()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49StaticFolder", "Static");
            // The _HACK value is used as the folder even for CLT with a static folder set.
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49_HACK", "Hack");

            Assert.Equal(Path.Combine(ProductFolder, "Hack", "a.xml"), Plain(GetFilePath("a.xml")));
        }

        [Fact]
        public void GetFileNameInFolder_CreatesTheSubfoldersOfTheNameInAnExistingFolder()
        {
            // The product folder exists first; the call has to create Sub from the name for the
            // write to succeed.
            Directory.CreateDirectory(ProductFolder);

            string path = GetFileNameInFolder("Sub\\a.xml", ProductFolder, FileExistsAction.None);

            File.WriteAllText(path, "a");
            Assert.True(File.Exists(Path.Combine(ProductFolder, "Sub", "a.xml")));
        }

        [Fact]
        public void RenameFile_ReplacesAnExistingTargetOnlyWhenTheCopySucceeds()
        {
            string target = Existing("b.xml");

            // With no source file the rename fails, the copy returns an empty string and the
            // existing target keeps its content.
            Assert.False(RenameFile("missing.xml", "b.xml"));
            Assert.Equal("", CopyFile2IsolatedStorage(GetFilePath("missing.xml"), "b.xml"));
            Assert.Equal("b.xml", File.ReadAllText(target));

            string source = Existing("a.xml");
            // With a source present the target is replaced and now holds a.xml, and the source is
            // gone.
            Assert.True(RenameFile("a.xml", "b.xml"));
            Assert.Equal("a.xml", File.ReadAllText(target));
            Assert.False(File.Exists(source));
        }

        [Fact]
        public void DeserializeXml_MissingFile_IsNull()
        {
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsBothDates()
        {
            string path = GetFilePath("dated.xml");
            SerializeXmlWithPath(new Settings { Name = "old" }, path);
            DateTime written = new DateTime(2020, 3, 4, 5, 6, 7);
            File.SetCreationTime(path, written.AddDays(-1));
            File.SetLastWriteTime(path, written);
            // Read back after setting, so the check uses the creation time as the file system
            // stored it.
            DateTime created = File.GetCreationTime(path);

            // Rewriting the file would move its times; both must still match the values set
            // before.
            SerializeXmlWithPreservedDates(new Settings { Name = "new" }, path);

            Assert.Equal("new", ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Name);
            Assert.Equal(created, File.GetCreationTime(path));
            Assert.Equal(written, File.GetLastWriteTime(path));
        }

        [Fact]
        public void SetLibraryPaths_ReplacesTheEntriesOfTheNameWithOneT4BEntry()
        {
            var application = new UIControlledApplication();
            // Starts with entries for Walls, its T4B and T4R variants, and Roofs.
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Walls", "old" }, { "T4B Walls", "older" }, { "T4R Walls", "oldest" }, { "Roofs", "roofs" },
            });

            SetLibraryPaths(application, "Walls", "new");

            // All three Walls entries go and one T4B Walls entry holds the new path; Roofs is
            // untouched.
            Assert.Equal(new Dictionary<string, string> { { "Roofs", "roofs" }, { "T4B Walls", "new" } },
                application.ControlledApplication.GetLibraryPaths());
        }
    }
}
