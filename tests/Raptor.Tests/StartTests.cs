using System.IO;
using Xunit;

namespace Raptor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTenColumnsAndRestoresAJobFromTheList()
        {
            using (MainWindow w = new MainWindow())
            {
                // Row0 holds ten tab-separated cells and ends with ";": name, status, six empty
                // cells, URL at index 8, folder at 9.
                File.WriteAllText("list.ini", "Count=1;\r\nRow0=a.bin\tStopped\t\t\t\t\t\t\t" + w.Link("a.bin") + "\t/tmp\t;\r\n");
                w.Start();

                Assert.Equal(10, w.Form.Table.Columns.Count);
                Assert.Equal("File Name", w.Form.Table.Columns[0].Text);
                Assert.Equal("Folder", w.Form.Table.Columns[9].Text);
                Assert.Equal(new[] { "a.bin", "Stopped", w.Link("a.bin"), "/tmp" }, new[] { w.Form.Table.Items[0].Text, w.Form.Table.Items[0].SubItems[1].Text, w.Form.Table.Items[0].SubItems[8].Text, w.Form.Table.Items[0].SubItems[9].Text });
            }
        }
    }
}
