using System.Windows.Forms;
using Xunit;

namespace Raptor.Tests
{
    public class TableTests
    {
        [Fact]
        public void ViewAndJobsAreKeptOverARestart()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                // The first row's cells hold the second row's key, "Row1".
                w.Add("LaterButton", w.Link("Row1.bin") + "\r\n" + w.Link("a.bin"));
                bool grid = w.Form.Table.GridLines;
                // This hides the Speed column (index 5) by setting its width to 0.
                w.Click("speedToolStripMenuItem");
                w.Click("gridToolStripMenuItem");
                Assert.Equal(0, w.Form.Table.Columns[5].Width);

                // The hidden column, the flipped grid lines and both jobs must survive the
                // restart.
                w.Restart();

                Assert.Equal(0, w.Form.Table.Columns[5].Width);
                Assert.Equal(!grid, w.Form.Table.GridLines);
                Assert.Equal(new[] { "Row1.bin", "Stopped", "a.bin" }, new[] { w.Form.Table.Items[0].Text, w.Form.Table.Items[0].SubItems[1].Text, w.Form.Table.Items[1].Text });

                // A second click brings the column back at its default width of 70.
                w.Click("speedToolStripMenuItem");
                Assert.Equal(70, w.Form.Table.Columns[5].Width);
            }
        }

        [Fact]
        public void ColumnsInASavedOrderKeepTheirTitlesAndWidths()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                // The window is closed first so that its own save on exit cannot overwrite the
                // swapped positions.
                w.Close();
                // These two keys swap the display order of the first two columns.
                new Raptor3.Ini("State.ini").SetKey("pos0", "1");
                new Raptor3.Ini("State.ini").SetKey("pos1", "0");
                w.Start();
                // The restart saves and loads the swapped order once more.
                w.Restart();

                ColumnHeader[] columns = { w.Form.Table.Columns[0], w.Form.Table.Columns[1] };
                // Each title keeps its own width after the swap: Status 100, File Name 200.
                Assert.Equal(new object[] { "Status", 100, "File Name", 200 }, new object[] { columns[0].Text, columns[0].Width, columns[1].Text, columns[1].Width });
            }
        }

        [Fact]
        public void StartMinStartsHiddenAndTheTrayShowsTheWindowAgain()
        {
            using (MainWindow w = new MainWindow())
            {
                new Raptor3.Ini("config.ini").SetKey("StartMin", "True");
                w.Start();
                w.Add("LaterButton", w.Link("a.bin"));
                // Pump waits until the StartMin window has actually gone hidden.
                Assert.True(MainWindow.Pump(() => !w.Form.Visible));

                w.Click("hideRaptorToolStripMenuItem1");
                Assert.True(MainWindow.Pump(() => w.Form.Visible));
                // One more pump lets pending work run before the columns and rows are counted.
                MainWindow.Pump(() => false, 1);
                Assert.Equal(new[] { 10, 1 }, new[] { w.Form.Table.Columns.Count, w.Form.Table.Items.Count });
            }
        }

        [Fact]
        public void AColumnIsNeverNarrowerThan45()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                // Setting a width of 20 should be raised to the minimum of 45.
                w.Form.Table.Columns[2].Width = 20;

                Assert.Equal(45, w.Form.Table.Columns[2].Width);
            }
        }
    }
}
