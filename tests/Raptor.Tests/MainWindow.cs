using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Raptor3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Raptor.Tests
{
    /// <summary>
    /// The main program as Program.Main starts it, in a temporary working folder that holds the
    /// start folder's files, with the stand-in site on a free port for the update check and the
    /// hosting site's pages.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly string Folder;
        public readonly string SiteFolder;
        public readonly int Port;
        public MainForm Form;
        private readonly global::Site.Site site;
        private readonly string oldDirectory = Environment.CurrentDirectory;

        public MainWindow(int countdown = 1, int rate = 10000000, int waitMinutes = 0)
        {
            Folder = Path.Combine(Path.GetTempPath(), "raptor-" + Guid.NewGuid().ToString("N"));
            SiteFolder = Path.Combine(Folder, "site");
            Directory.CreateDirectory(SiteFolder);
            foreach (string name in new[] { "config.ini", "list.ini", "English.lng", "Russian.lng", "Ukrainian.lng", "update.exe" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Folder, name));
            File.WriteAllText(Path.Combine(SiteFolder, "version.txt"), "V0104");

            Port = FreePort();
            site = new global::Site.Site(Port, SiteFolder, countdown, rate, waitMinutes);
            site.Start();
            Environment.CurrentDirectory = Folder;
            Ini config = new Ini("config.ini");
            config.SetKey("UpdateCheck", "http://127.0.0.1:" + Port + "/version.txt");
            config.SetKey("UpdateAddress", "http://127.0.0.1:" + Port + "/raptor.rar");
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public string Link(string name)
        {
            return "http://127.0.0.1:" + Port + "/files/1/" + name + ".html";
        }

        public void Start()
        {
            Form = new MainForm();
            Form.Show();
            Pump(() => Form.Table.Columns.Count == 10);
        }

        public void Restart()
        {
            Close();
            Start();
        }

        public void Close()
        {
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the add dialog, opened from Jobs > Add Download, with the links (one a line) and
        /// the working folder, and presses the button; gives the text of a message box shown then.
        /// </summary>
        public string Add(string button, string links)
        {
            string message = null;
            WithDialog(() => Click("addDownloadToolStripMenuItem"), dialog =>
            {
                Field<Button>(dialog, "button1").PerformClick();
                Field<TextBox>(dialog, "URLBox").Text = links;
                Field<TextBox>(dialog, "FolderBox").Text = Folder;
                WithDialog(() => Field<Button>(dialog, button).PerformClick(), box => message = MessageText(box));
            });
            return message;
        }

        /// <summary>
        /// Clicks a menu item of the main window, found by its field name.
        /// </summary>
        public void Click(string item)
        {
            Field<ToolStripMenuItem>(Form, item).PerformClick();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static bool Pump(Func<bool> until, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// Runs the action, which opens a modal dialog; hands the newest dialog to inspect, then closes
        /// it. Asserts belong after the call: an exception inside would stop in the dialog's loop.
        /// </summary>
        public static void WithDialog(Action action, Action<Form> inspect)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = null;
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible)
                        dialog = form;
                if (dialog == null)
                    return;
                timer.Stop();
                inspect(dialog);
                dialog.Close();
            };
            timer.Start();
            action();
            timer.Stop();
        }

        /// <summary>
        /// The text of a message box, as Mono's message box window keeps it.
        /// </summary>
        public static string MessageText(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Waits, ten seconds at most, for the programs the window started (update.exe) to end, so
        /// that none of them is left asking a stopped site.
        /// </summary>
        private static void WaitForChildren()
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            Pump(() => !Directory.GetDirectories("/proc").Any(d =>
            {
                try
                {
                    string stat = File.ReadAllText(d + "/stat");
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    return fields[1] == self && fields[0] != "Z";
                }
                catch (Exception)
                {
                    return false;
                }
            }), 10);
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
                Close();
            WaitForChildren();
            site.Stop();
            Environment.CurrentDirectory = oldDirectory;
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
