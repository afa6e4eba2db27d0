using System;
using System.Diagnostics;
using System.IO;
using Raptor3;
using Xunit;

namespace Raptor.Tests
{
    public class UpdateTests
    {
        private static void Run(string folder, string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false };
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the build folder to the folder that holds Raptor.slnx.
            while (!File.Exists(Path.Combine(stubs, "Raptor.slnx")))
                stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
            // The stub folder goes first on PATH, joined with ":", so its commands are found ahead
            // of the system ones.
            info.EnvironmentVariables["PATH"] = Path.Combine(stubs, "stubs", "path") + ":" + info.EnvironmentVariables["PATH"];
            using (Process process = Process.Start(info))
                Assert.True(process.WaitForExit(60000));
        }

        /// <summary>
        /// Serves the check text and an archive holding new.txt and an auto.bat that writes mark.txt,
        /// then runs update.exe in the working folder.
        /// </summary>
        private static void Update(MainWindow w, string check)
        {
            File.WriteAllText(Path.Combine(w.SiteFolder, "version.txt"), check);
            string pack = Path.Combine(w.Folder, "pack");
            Directory.CreateDirectory(pack);
            File.WriteAllText(Path.Combine(pack, "new.txt"), "new version");
            File.WriteAllText(Path.Combine(pack, "auto.bat"), "#!/bin/sh\necho done > mark.txt\n");
            // auto.bat needs the execute bit to run as a shell script.
            Run(pack, "chmod", "+x auto.bat");
            // The zip is written one level up from pack, into the site folder beside version.txt.
            Run(pack, "bsdtar", "--format zip -cf ../site/raptor.rar new.txt auto.bat");

            Run(w.Folder, "mono", "update.exe");
        }

        [Fact]
        public void ANewerVersionIsDownloadedUnpackedRunAndRecorded()
        {
            using (MainWindow w = new MainWindow())
            {
                // The check's address holds "Version" and stands before the Version key.
                string check = "http://127.0.0.1:" + w.Port + "/Version/version.txt";
                new Ini("config.ini").SetKey("UpdateCheck", check);
                // The stored 0104 is older than the served "V0105", so an update should follow.
                new Ini("config.ini").SetKey("Version", "0104");
                Update(w, "V0105");

                // mark.txt appears in the working folder only once auto.bat has run.
                Assert.True(MainWindow.Pump(() => File.Exists("mark.txt")));
                Assert.Equal("new version", File.ReadAllText("new.txt"));
                // The version is saved without its "V", and UpdateCheck stays unchanged even
                // though it contains "Version".
                Assert.Equal(new[] { "0105", check }, new[] { new Ini("config.ini").GetKey("Version"), new Ini("config.ini").GetKey("UpdateCheck") });
            }
        }

        [Fact]
        public void AVersionThatIsNotNewerDownloadsNothing()
        {
            using (MainWindow w = new MainWindow())
            {
                // The served version equals the stored 0104, so nothing should be downloaded.
                Update(w, "V0104");

                Assert.False(File.Exists("raptor.rar"));
                Assert.Equal("0104", new Ini("config.ini").GetKey("Version"));
            }
        }
    }
}
