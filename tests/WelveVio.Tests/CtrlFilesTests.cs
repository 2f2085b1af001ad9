/*
 * Checks that a CtrlFiles control lists the files under a record folder, subfolders included, and
 * sorts them newest first. The host form supplies the base path and record name through
 * IMapSupport, and the control is added to the form before Fill is called.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class CtrlFilesTests
    {
        /// <summary>
        /// A minimal form giving the control its folder settings; the object and suggested names
        /// stay empty.
        /// </summary>
        private class RecordForm : Form, IMapSupport
        {
            public string Map_BasePath { get; set; }
            public string Map_Name { get; set; }
            public string Map_ObjectName { get { return ""; } }
            public string Map_SuggestedName { get { return ""; } }
        }

        [Fact]
        public void ListsTheFilesOfTheRecordFolderNewestFirst()
        {
            // A fresh GUID folder keeps runs apart, and the finally block deletes it recursively.
            string basePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string folder = Path.Combine(basePath, "A12");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "oud.txt"), "x");
            // oud.txt is dated back to 2020, so nieuw.txt in "sub" sorts first, with "sub" shown
            // in the map column. The two expected rows show that the subfolder itself is not
            // counted as a file.
            File.SetLastWriteTime(Path.Combine(folder, "oud.txt"), new DateTime(2020, 1, 1));
            File.WriteAllText(Path.Combine(folder, "sub", "nieuw.txt"), "y");
            try
            {
                using (var form = new RecordForm() { Map_BasePath = basePath, Map_Name = "A12" })
                {
                    var files = new CtrlFiles() { SortOrder = CtrlFiles.CtrlFilesSortOrder.LastWriteTimeDescending };
                    form.Controls.Add(files);

                    files.Fill();

                    var view = (DataView)files.CurrentView.DataSource;
                    Assert.Equal(2, files.DataSet.Tables["files"].Rows.Count);
                    Assert.Equal("nieuw.txt", view[0]["bestand"]);
                    Assert.Equal("sub", view[0]["map"]);
                }
            }
            finally
            {
                Directory.Delete(basePath, true);
            }
        }
    }
}
