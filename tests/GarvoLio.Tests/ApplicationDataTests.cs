/*
 * Checks ApplicationData's file and folder helpers under the user's application data folder. Each
 * test gets a fresh instance whose constructor sets the product "TestProduct" and the subproduct
 * "Walls" through ConfigAppDomain. Dispose clears those keys and the two folder-override keys from
 * the AppDomain and deletes the product folder, so no test sees another's settings or files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using GarvoLio.Utilities.AppDomainUtils;
using Xunit;
using static GarvoLio.Utilities.AppDomainUtils.ApplicationData;

namespace GarvoLio.Tests
{
    public class Preset
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class ApplicationDataTests : IDisposable
    {
        private static readonly string Root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductSip40", "TestProduct");
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip40", "Walls");
        }

        public void Dispose()
        {
            // The static-folder and _HACK keys are set by only some tests, yet they are cleared
            // after each test so that a later test falls back to the subproduct folder.
            foreach (var key in new[] { "ApplicationData_ProductSip40", "ApplicationData_SubProductSip40", "ApplicationData_SubProductSip40StaticFolder", "ApplicationData_SubProductSip40_HACK" })
                AppDomain.CurrentDomain.SetData(key, null);
            if (Directory.Exists(Path.Combine(Root, "TestProduct")))
                Directory.Delete(Path.Combine(Root, "TestProduct"), true);
        }

        /// <summary>
        /// Turns backslashes into slashes and resolves the full path, so a helper result such as
        /// "Root\TestProduct\Walls\a_.xml" compares equal to a Path.Combine result on systems whose
        /// separator is a slash.
        /// </summary>
        private static string Normal(string path) => Path.GetFullPath(path.Replace('\\', '/'));

        [Fact]
        public void FileNamesFollowTheProductFoldersAndTheExistsAction()
        {
            // The '?' becomes '_', and merely asking for the name already creates the subproduct
            // folder.
            string path = GetFileName("a?.xml", FileExistsAction.None);
            Assert.Equal(Path.Combine(Root, "TestProduct", "Walls", "a_.xml"), Normal(path));
            Assert.True(Directory.Exists(Path.Combine(Root, "TestProduct", "Walls")));

            File.WriteAllText(path, "x");
            // With None an existing file keeps its name and is left in place; AddIndex appends 1
            // before the extension; DeleteOrAddIndex deletes the file and returns the plain name,
            // and the bool overload with true also deletes it.
            Assert.Equal(Normal(path), Normal(GetFileName("a?.xml", FileExistsAction.None)));
            Assert.True(File.Exists(path));
            Assert.EndsWith("a_1.xml", GetFileName("a?.xml", FileExistsAction.AddIndex));
            Assert.Equal(Normal(path), Normal(GetFileName("a?.xml", FileExistsAction.DeleteOrAddIndex)));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "x");
            GetFileName("a?.xml", true);
            Assert.False(File.Exists(path));

            ConfigAppDomain.SetValue("ApplicationData_SubProductSip40", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip40StaticFolder", "Static");
            // A static folder key replaces the subproduct folder, here Static instead of CLT.
            Assert.Equal(Path.Combine(Root, "TestProduct", "Static", "b.xml"), Normal(GetFileName("b.xml", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip40_HACK", "Hack");
            // The _HACK key wins over the static folder; GetApplicationDataAndToolFolder returns
            // that folder already in platform form, while GetApplicationData stops at the product
            // folder.
            Assert.Equal(Path.Combine(Root, "TestProduct", "Hack", "b.xml"), Normal(GetFileName("b.xml", false)));
            Assert.Equal(Path.Combine(Root, "TestProduct", "Hack"), GetApplicationDataAndToolFolder());
            Assert.Equal(Path.Combine(Root, "TestProduct"), GetApplicationData());
        }

        [Fact]
        public void FoldersAreCreatedWhereTheyAreMissing()
        {
            // Files in the tools folder sit directly in the product folder, not in the subproduct
            // one.
            string tools = GetFileNameInToolsFolder("t.txt", FileExistsAction.None);
            Assert.Equal(Path.Combine(Root, "TestProduct", "t.txt"), Normal(tools));
            Assert.True(Directory.Exists(GetFolderInApplicationDataAndToolFolder("Presets")));
            Assert.True(Directory.Exists(GetApplicationDataAndToolFolder("Tool", true)));

            // Built with backslashes to show that GetFileNameInFolder splits on them too: the
            // nested Export and Day folders are created, but no folder is made for the file name
            // itself, and once x.txt exists AddIndex gives x1.txt.
            string folder = Root + "\\TestProduct\\Export\\Day";
            File.WriteAllText(Path.Combine(Root, "TestProduct", "t.txt"), "x");
            string file = GetFileNameInFolder("x.txt", folder, FileExistsAction.None);
            Assert.True(Directory.Exists(Path.Combine(Root, "TestProduct", "Export", "Day")));
            Assert.False(Directory.Exists(Path.Combine(Root, "TestProduct", "Export", "Day", "x.txt")));
            File.WriteAllText(file, "x");
            Assert.EndsWith("x1.txt", GetFileNameInFolder("x.txt", folder, FileExistsAction.AddIndex));
        }

        [Fact]
        public void XmlIsSavedReadRenamedCopiedAndDeleted()
        {
            SerializeXml(new Preset { Name = "one", Count = 2 }, "preset.xml");
            var read = (Preset)DeserializeXml(typeof(Preset), "preset.xml");
            Assert.Equal(("one", 2), (read.Name, read.Count));
            Assert.Null(DeserializeXml(typeof(Preset), "missing.xml"));

            // The second rename finds no source and leaves renamed.xml as it is; the third finds
            // both files and the source replaces the target, so "three" is read back.
            RenameFile("preset.xml", "renamed.xml");
            Assert.Null(DeserializeXml(typeof(Preset), "preset.xml"));
            Assert.Equal("one", ((Preset)DeserializeXml(typeof(Preset), "renamed.xml")).Name);
            RenameFile("preset.xml", "renamed.xml");
            Assert.Equal("one", ((Preset)DeserializeXml(typeof(Preset), "renamed.xml")).Name);
            SerializeXml(new Preset { Name = "three" }, "preset.xml");
            RenameFile("preset.xml", "renamed.xml");
            Assert.Equal("three", ((Preset)DeserializeXml(typeof(Preset), "renamed.xml")).Name);

            // A copy returns its destination path; a missing source gives an empty string and
            // leaves the earlier copy, and copying again over it returns the same path.
            string copy = CopyFile2IsolatedStorage(GetFilePath("renamed.xml"), "copy.xml");
            Assert.True(File.Exists(copy));
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(GetFilePath("nothing.xml"), "copy.xml"));
            Assert.True(File.Exists(copy));
            Assert.Equal(copy, CopyFile2IsolatedStorage(GetFilePath("renamed.xml"), "copy.xml"));
            DeleteFile("copy.xml");
            Assert.False(File.Exists(copy));

            // The extra product and subproduct arguments pick TestProduct/Other, which Dispose
            // still removes along with the product folder.
            SerializeXml(new Preset { Name = "two" }, "other.xml", "TestProduct", "Other");
            Assert.Equal("two", ((Preset)DeserializeXml(typeof(Preset), "other.xml", "TestProduct", "Other")).Name);
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Assert.True(CheckWritePermissionsInApplicationDataFolder(GetApplicationDataAndToolFolder()));
        }

        [Fact]
        public void BrokenXmlThrowsOnlyWhereExceptionsAreNotCaught()
        {
            File.WriteAllText(GetFileName("broken.xml", false), "<Preset><Name>");
            // DeserializeXml lets the InvalidOperationException through by default and returns
            // null when its last argument is false; DeserializeXmlFromPath has the opposite
            // default and throws unless given true, and a root element of the wrong type fails the
            // same way.
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXml(typeof(Preset), "broken.xml"));
            Assert.Null(DeserializeXml(typeof(Preset), "broken.xml", false));

            string other = GetFileName("other.xml", false);
            File.WriteAllText(other, "<Other />");
            Assert.Null(DeserializeXmlFromPath(typeof(Preset), other, true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXmlFromPath(typeof(Preset), other));
        }

        [Fact]
        public void PreservedDatesKeepTheLastWriteTime()
        {
            string path = GetFileName("dated.xml", false);
            SerializeXmlWithPreservedDates(new Preset { Name = "old" }, path);
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            // The file is rewritten after its last write time is set to a fixed value, so an
            // unchanged time afterwards shows that the write kept it, and no .tmp file may remain.
            File.SetLastWriteTime(path, written);

            SerializeXmlWithPreservedDates(new Preset { Name = "new" }, path);

            Assert.Equal("new", ((Preset)DeserializeXmlFromPath(typeof(Preset), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.False(File.Exists(path + ".tmp"));
        }

        [Fact]
        public void LibraryPathsAreStoredUnderTheT4BName()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Walls", "/old" }, { "T4R Walls", "/older" }, { "Other", "/other" }
            });

            // Both the plain "Walls" key and the "T4R Walls" key give way to "T4B Walls", while
            // unrelated keys stay; paths are read back after each change because GetLibraryPaths
            // hands out a copy.
            SetLibraryPaths(application, "Walls", "/lib");
            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(new[] { "Other", "T4B Walls" }, new SortedSet<string>(paths.Keys));
            Assert.Equal("/lib", paths["T4B Walls"]);

            RemoveFromLibraryPath(application, "Walls");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }
    }
}
