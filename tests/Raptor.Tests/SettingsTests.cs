using System;
using System.Net;
using System.Windows.Forms;
using Raptor3;
using Xunit;

namespace Raptor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ConnectionPageSavesTheProxyThatTheConnectionUses()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                MainWindow.WithDialog(() => w.Click("connectionToolStripMenuItem"), dialog =>
                {
                    MainWindow.Field<CheckBox>(dialog, "checkBoxUP").Checked = true;
                    MainWindow.Field<TextBox>(dialog, "textBoxPH").Text = "127.0.0.1";
                    MainWindow.Field<TextBox>(dialog, "textBoxPP").Text = "3128";
                    MainWindow.Field<Button>(dialog, "buttonOK").PerformClick();
                });

                // The checkbox is stored as the text "True".
                Assert.Equal("True", new Ini("config.ini").GetKey("UseProxy"));
                WebClient client;
                // The client is built from the saved settings, so its proxy shows that the host
                // and port reach the connection.
                Raptor3.Raptor.Connection(out client);
                Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((WebProxy)client.Proxy).Address);
            }
        }

        [Fact]
        public void EachSettingsMenuItemOpensItsOwnPage()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                string[] items = { "generalToolStripMenuItem", "downloadsToolStripMenuItem", "interfaceToolStripMenuItem", "connectionToolStripMenuItem" };
                int[] pages = new int[4];
                // Each menu item opens the same dialog, and the list box should land on that
                // item's page, 0 to 3 in menu order.
                for (int i = 0; i < 4; i++)
                    MainWindow.WithDialog(() => w.Click(items[i]), dialog => pages[i] = MainWindow.Field<ListBox>(dialog, "SettingsBox").SelectedIndex);

                Assert.Equal(new[] { 0, 1, 2, 3 }, pages);
            }
        }
    }
}
