using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Raptor3;
using Xunit;

namespace Raptor.Tests
{
    public class DownloadTests
    {
        private static byte[] SiteFile(MainWindow w, string name, int size)
        {
            byte[] data = new byte[size];
            // Seeding with the size makes each file's bytes the same on every run.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(Path.Combine(w.SiteFolder, name), data);
            return data;
        }

        private static string Status(MainWindow w, int row)
        {
            return w.Form.Table.Items[row].SubItems[1].Text;
        }

        [Fact]
        public void TwoLinksStartedNowDownloadOneAfterTheOther()
        {
            using (MainWindow w = new MainWindow(rate: 100000))
            {
                byte[] a = SiteFile(w, "a.bin", 150000);
                byte[] b = SiteFile(w, "b.bin", 100000);
                w.Start();
                w.Add("StartNowButton", w.Link("a.bin") + "\r\n" + w.Link("b.bin"));
                // At 100000 B/s, a's 150000 bytes take about 1.5 s. So a is still downloading
                // here, and b waits, since files download one at a time.
                Assert.Equal(new[] { "Downloading", "Waiting" }, new[] { Status(w, 0), Status(w, 1) });

                Assert.True(MainWindow.Pump(() => Status(w, 1) == "Completed" && w.Form.ToolBarLabel.Text == "All downloads completed", 60));
                Assert.Equal("Completed", Status(w, 0));
                // Column 4 holds the row's percentage.
                Assert.Equal("100%", w.Form.Table.Items[1].SubItems[4].Text);
                Assert.Equal(a, File.ReadAllBytes(Path.Combine(w.Folder, "a.bin")));
                Assert.Equal(b, File.ReadAllBytes(Path.Combine(w.Folder, "b.bin")));
            }
        }

        [Fact]
        public void APageWithoutTheFormOrNoPageEndsInError()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Start();
                // missing.bin is never written to the site folder, so its page has no Free form.
                w.Add("StartNowButton", w.Link("missing.bin"));
                Assert.True(MainWindow.Pump(() => Status(w, 0) == "Error"));
                Assert.Equal("Error: the file was not found on the site", w.Form.ToolBarLabel.Text);

                // Nothing listens on this free port, so the page itself cannot be loaded.
                w.Add("StartNowButton", "http://127.0.0.1:" + MainWindow.FreePort() + "/files/1/a.bin.html");
                Assert.True(MainWindow.Pump(() => Status(w, 1) == "Error"));
                Assert.Equal("Error: the page could not be loaded", w.Form.ToolBarLabel.Text);
            }
        }

        /// <summary>
        /// Answers each path of the map with its text, on a free port: a site whose Free page is
        /// not the stand-in site's.
        /// </summary>
        private static HttpListener Pages(int port, Dictionary<string, string> pages)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    // Every requested path must be in the map; any other path throws
                    // KeyNotFoundException on this thread.
                    byte[] data = Encoding.UTF8.GetBytes(pages[context.Request.Url.AbsolutePath]);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void AFreePageThatFailsOrLacksTheCountdownOrLinkEndsInErrorAndASilentFileWaits()
        {
            using (MainWindow w = new MainWindow())
            {
                // Started but never accepted from. The module's connection to d's link gets no
                // answer, so d stays downloading.
                TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
                silent.Start();
                string site = "http://127.0.0.1:" + MainWindow.FreePort();
                Func<string, string> form = action => "<form id=\"ff\" action=\"" + action + "\" method=\"post\">";
                Dictionary<string, string> pages = new Dictionary<string, string>
                {
                    { "/files/1/a.bin.html", form("http://127.0.0.1:" + MainWindow.FreePort() + "/free") },
                    { "/files/1/b.bin.html", form(site + "/free/b") }, { "/free/b", "The site is closed." },
                    { "/files/1/c.bin.html", form(site + "/free/c") }, { "/free/c", "<script>var c=0;</script>" },
                    { "/files/1/d.bin.html", form(site + "/free/d") },
                    { "/free/d", "var c=0; checked type=\"radio\" name=\"mirror\" onclick=\"document.dlf.action=\\'http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/d.bin\\';" },
                };
                HttpListener listener = Pages(new Uri(site).Port, pages);
                w.Start();
                w.Add("StartNowButton", string.Join("\r\n", new[] { "a", "b", "c", "d" }.Select(name => site + "/files/1/" + name + ".bin.html")));

                Assert.True(MainWindow.Pump(() => w.Form.ToolBarLabel.Text == "Downloading the file...", 60));
                // A condition that never holds just pumps for the full time, which gives any late
                // failure of d time to show.
                MainWindow.Pump(() => false, 3);
                Assert.Equal(new[] { "Error", "Error", "Error", "Downloading" }, new[] { Status(w, 0), Status(w, 1), Status(w, 2), Status(w, 3) });
                listener.Close();
                silent.Stop();
            }
        }

        [Fact]
        public void WhileTheSiteIsBusyTheModuleWaitsToRetry()
        {
            using (MainWindow w = new MainWindow(rate: 20000, waitMinutes: 3))
            {
                SiteFile(w, "a.bin", 1000);
                SiteFile(w, "big.bin", 200000);
                w.Start();
                WebClient other = new WebClient();
                // Another client holds a counted transfer: 200000 bytes at 20000 B/s, about 10 s.
                // During that time the site answers "already downloading".
                other.DownloadDataAsync(new Uri("http://127.0.0.1:" + w.Port + "/get/1/big.bin"));

                w.Add("StartNowButton", w.Link("a.bin"));
                Assert.True(MainWindow.Pump(() => w.Form.ToolBarLabel.Text.StartsWith("Your IP is already downloading a file. Retry in ")));
                Assert.Equal("Downloading", Status(w, 0));

                // The other client's transfer ends: now the site asks for its minutes of waiting.
                MainWindow.Pump(() => !other.IsBusy);
                // Stop and start again, so the module asks the site anew after the other transfer
                // has finished.
                w.Click("stopAllToolStripMenuItem");
                MainWindow.Pump(() => false, 2);
                w.Form.Table.Items[0].Selected = true;
                w.Click("startToolStripMenuItem");
                Assert.True(MainWindow.Pump(() => w.Form.ToolBarLabel.Text.StartsWith("Waiting for the site: ")));
                // The stub's reply says about 3 minutes (just under 3 are left, rounded up), while
                // the expected row text is 4 min.
                Assert.Equal("Waiting for the site: 4 min.", w.Form.ToolBarLabel.Text);
            }
        }

        [Fact]
        public void AfterADownloadThatEndsWithinASecondMoveDownKeepsTheRows()
        {
            using (MainWindow w = new MainWindow(rate: 100000))
            {
                SiteFile(w, "t1.bin", 1000);
                SiteFile(w, "t2.bin", 20000);
                w.Start();
                w.Add("LaterButton", w.Link("t1.bin"));
                w.Add("StartNowButton", w.Link("t2.bin"));
                // 20000 bytes at 100000 B/s finish in about 0.2 s: the case of a download that
                // ends within a second.
                Assert.True(MainWindow.Pump(() => Status(w, 1) == "Completed"));
                MainWindow.Pump(() => false, 2);

                w.Form.Table.Items[0].Selected = true;
                w.Form.Table.Items[0].Focused = true;
                // Moves the stopped t1 below the completed t2; t2 must keep its status and its
                // 100%.
                w.Click("moveDownToolStripMenuItem");
                MainWindow.Pump(() => false, 2);

                Assert.Equal(new[] { "t2.bin", "Completed", "100%", "t1.bin", "Stopped" }, new[] { w.Form.Table.Items[0].Text, Status(w, 0), w.Form.Table.Items[0].SubItems[4].Text, w.Form.Table.Items[1].Text, Status(w, 1) });
            }
        }

        [Fact]
        public void DeletingTheDownloadingRowStartsTheNextOne()
        {
            using (MainWindow w = new MainWindow(rate: 50000))
            {
                // 600000 bytes at 50000 B/s take about 12 s, so z1 is still downloading when it is
                // deleted.
                SiteFile(w, "z1.bin", 600000);
                byte[] z2 = SiteFile(w, "z2.bin", 50000);
                w.Start();
                w.Add("StartNowButton", w.Link("z1.bin") + "\r\n" + w.Link("z2.bin"));
                Assert.True(MainWindow.Pump(() => w.Form.ToolBarLabel.Text == "Downloading the file..."));
                MainWindow.Pump(() => false, 2);

                w.Form.Table.Items[0].Selected = true;
                w.Click("deleteToolStripMenuItem");
                MainWindow.Pump(() => false, 3);

                Assert.Equal(new[] { "z2.bin", "Downloading" }, new[] { w.Form.Table.Items[0].Text, Status(w, 0) });
                Assert.True(MainWindow.Pump(() => Status(w, 0) == "Completed", 60));
                Assert.Equal(z2, File.ReadAllBytes(Path.Combine(w.Folder, "z2.bin")));
            }
        }

        private static DownParam Progress(long received, long total, int seconds)
        {
            // Builds the event args through the first non-public instance constructor. It takes
            // progress percentage, user token, bytes received and total bytes, in that order.
            ConstructorInfo constructor = typeof(DownloadProgressChangedEventArgs).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0];
            DownloadProgressChangedEventArgs args = (DownloadProgressChangedEventArgs)constructor.Invoke(new object[] { 0, null, received, total });
            return new DownParam(args, seconds, 0, 1);
        }

        [Fact]
        public void ProgressFiguresOfTheRow()
        {
            // Invariant culture, so the figures use '.' as the decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // 2621440 of 10485760 bytes is 2.5 of 10 MB, which is 25%.
            DownParam dp = Progress(2621440, 10485760, 20);

            // Remaining uses the plain seconds: 7864320 bytes left at 2621440 / 20 = 131072 B/s is
            // 60 s.
            Assert.Equal(new[] { "10.00 MB", "2.50 MB", "25.00%", "00:00:20", "00:01:00" }, new[] { dp.GetFileSize(), dp.GetReceived(), dp.GetPercentageCompleted(), dp.GetElapsed(), dp.GetRemaining() });
            Assert.Equal("00:00:00", Progress(0, 1000, 1).GetRemaining());
            // Speed divides by seconds + 1: 2621440 / 21 = 124830 B/s = 121.90 KB/s. Likewise, 500
            // / (0 + 1) = 500 B/s.
            Assert.Equal("121.90 KB/s", dp.GetSpeed());
            // Units under a kilobyte are padded to two characters, hence the two spaces before B.
            Assert.Equal("500.00  B/s", Progress(500, 1000, 0).GetSpeed());
            Assert.Equal(new[] { "512.00  B", "1.00 KB", "1.50 MB" }, new[] { DownParam.ConvertSize(512), DownParam.ConvertSize(1024), DownParam.ConvertSize(1572864) });
        }

        [Fact]
        public void FilterSTakesTheTextBetweenTwoMarks()
        {
            Assert.Equal("http://x/free", Raptor3.Raptor.FilterS("<form id=\"ff\" action=\"http://x/free\" method=\"post\">", "action=\"", "\" method"));
            // Empty when the start mark is missing, or when no end mark follows it.
            Assert.Equal("", Raptor3.Raptor.FilterS("var d=5;", "var c=", ";"));
            Assert.Equal("", Raptor3.Raptor.FilterS("var c=5", "var c=", ";"));
            Assert.Equal("x", Raptor3.Raptor.FilterS("a href=\"x\"", "href=\"", "\""));
        }
    }
}
