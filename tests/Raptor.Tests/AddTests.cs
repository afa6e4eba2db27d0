using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Raptor.Tests
{
    public class AddTests
    {
        [Fact]
        public void TwoLinksAddedLaterGiveTwoStoppedRows()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                // LaterButton adds rows without starting them, so both end up "Stopped". Links go
                // one per line.
                string message = w.Add("LaterButton", w.Link("a.bin") + "\r\n" + w.Link("b.bin"));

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
                // Only the last line is a link of the site. The other two are left out, and one
                // message reports them.
                string message = w.Add("LaterButton", "http://127.0.0.1/a.bin.html\r\nnot a link\r\n" + w.Link("a.bin"));

                Assert.Equal("Some links were not added: they are not links of the file-hosting site.", message);
                Assert.Equal("a.bin", Assert.Single(w.Form.Table.Items.Cast<ListViewItem>()).Text);
            }
        }
    }
}
