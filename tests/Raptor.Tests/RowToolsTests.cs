using System.Windows.Forms;
using Xunit;

namespace Raptor.Tests
{
    public class RowToolsTests
    {
        [Fact]
        public void PropertiesShowTheFocusedRowsCells()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                w.Add("LaterButton", w.Link("a.bin"));
                // The Properties command reads the focused row, so the row is both selected and
                // focused.
                w.Form.Table.Items[0].Selected = true;
                w.Form.Table.Items[0].Focused = true;
                string text = null;
                MainWindow.WithDialog(() => w.Click("propertiesToolStripMenuItem"), box => text = MainWindow.MessageText(box));

                Assert.Contains("URL: " + w.Link("a.bin"), text);
                Assert.Contains("Folder: " + w.Folder, text);
            }
        }

        [Fact]
        public void CopyUrlPutsTheFocusedRowsUrlOnTheClipboard()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                w.Add("LaterButton", w.Link("a.bin") + "\r\n" + w.Link("b.bin"));
                // Focusing the second row shows the copied URL comes from the focused row, not the
                // first.
                w.Form.Table.Items[1].Selected = true;
                w.Form.Table.Items[1].Focused = true;
                w.Click("copyURLToolStripMenuItem");

                Assert.Equal(w.Link("b.bin"), Clipboard.GetText());
            }
        }
    }
}
