using System;
using System.IO;
using Raptor3;
using Xunit;

namespace Raptor.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void RussianRelabelsMenusColumnsAndRowsAndIsKept()
        {
            using (MainWindow w = new MainWindow())
            {
                // Longer keys first: "DownloadingStatus" comes before "Status".
                string[] entries = File.ReadAllText("Russian.lng").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Reversing the file's lines puts the longer keys ahead of the shorter ones they
                // begin with.
                Array.Reverse(entries);
                // The lines are rejoined with a trailing CRLF, so the last entry ends like every
                // other one.
                File.WriteAllText("Russian.lng", string.Join("\r\n", entries) + "\r\n");
                w.Start();
                w.Add("LaterButton", w.Link("a.bin"));
                w.Click("russianToolStripMenuItem");

                // Relabelling reaches an existing row's status cell as well as the menus and
                // column headers.
                Assert.Equal(new[] { "Задания", "Имя файла", "Статус", "Остановлено" }, new[] { MainWindow.Field<System.Windows.Forms.ToolStripMenuItem>(w.Form, "jobsToolStripMenuItem").Text, w.Form.Table.Columns[0].Text, w.Form.Table.Columns[1].Text, w.Form.Table.Items[0].SubItems[1].Text });
                // The chosen file is saved to config.ini so the language is kept on the next
                // start.
                Assert.Equal("Russian.lng", new Ini("config.ini").GetKey("LanguageFile"));
                string caption = null;
                MainWindow.WithDialog(() => w.Click("addDownloadToolStripMenuItem"), dialog => caption = dialog.Text);
                Assert.Equal("Добавить закачку...", caption);
            }
        }
    }
}
