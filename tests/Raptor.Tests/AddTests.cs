using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Raptor.Tests
{
    public class AddTests
    {
        /// <summary>
        /// Fills the add dialog, opened from Jobs > Add Download, and presses Later.
        /// </summary>
        private static string AddLater(MainWindow w, string links)
        {
            string message = null;
            MainWindow.WithDialog(() => w.Click("addDownloadToolStripMenuItem"), dialog =>
            {
                MainWindow.Field<Button>(dialog, "button1").PerformClick();
                MainWindow.Field<TextBox>(dialog, "URLBox").Text = links;
                MainWindow.Field<TextBox>(dialog, "FolderBox").Text = w.Folder;
                MainWindow.WithDialog(() => MainWindow.Field<Button>(dialog, "LaterButton").PerformClick(), box => message = MainWindow.MessageText(box));
            });
            return message;
        }

        [Fact]
        public void TwoLinksAddedLaterGiveTwoStoppedRows()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                string message = AddLater(w, w.Link("a.bin") + "\r\n" + w.Link("b.bin"));

                Assert.Null(message);
                Assert.Equal(2, w.Form.Table.Items.Count);
                ListViewItem row = w.Form.Table.Items[1];
                Assert.Equal(new[] { "b.bin", "Stopped", w.Link("b.bin"), w.Folder }, new[] { row.Text, row.SubItems[1].Text, row.SubItems[8].Text, row.SubItems[9].Text });
            }
        }

        [Fact]
        public void ALineThatIsNoLinkOfTheSiteIsLeftOutAndReported()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                string message = AddLater(w, "http://127.0.0.1/a.bin.html\r\nnot a link\r\n" + w.Link("a.bin"));

                Assert.Equal("Some links were not added: they are not links of the file-hosting site.", message);
                Assert.Equal("a.bin", Assert.Single(w.Form.Table.Items.Cast<ListViewItem>()).Text);
            }
        }
    }
}
