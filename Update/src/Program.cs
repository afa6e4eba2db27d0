using System;
using System.Windows.Forms;
using System.Net;


namespace Update
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new UpdateModule();
        }
    }

    public class UpdateModule
    {
        public string Address;
        public string FileName;
        public WebClient httpClient;

        private string UpdateCheck;
        private int Version;
        private int NewVer;

        private Ini conf;

        public UpdateModule()
        {
            try
            {
                conf = new Ini(@"config.ini");
                // Both the version check and the download go through the client set here.
                Raptor.Connection(out httpClient);

                Address = conf.GetKey("UpdateAddress");
                Uri Address1 = new Uri(Address);
                // The last path segment of the address names the saved file: .../dl/pack.zip is
                // saved as pack.zip.
                FileName = Address1.Segments[Address1.Segments.Length - 1];

                UpdateCheck = conf.GetKey("UpdateCheck");

                Version = Convert.ToInt32(conf.GetKey("Version"));

                NewVer = Version;

                if (NeedUpdate())
                {
                    GetUpdate();
                }
            }
            catch
            {
                MessageBox.Show("Update Error","Raptor");
            }
        }

        public void GetUpdate()
        {
            try
            {
                httpClient.DownloadFile(Address, FileName);

                System.Diagnostics.Process p = new System.Diagnostics.Process();

                p.StartInfo = new System.Diagnostics.ProcessStartInfo("unpack.exe", "x -inul -y -ibck \"" + FileName + "\"");
                p.Start();
                p.WaitForExit();
                p.Close();

                System.Diagnostics.Process.Start("auto.bat");

                // Written as four digits, the width NeedUpdate reads after the 'V' (42 is written
                // as 0042). It is written once auto.bat has been started, not once it has
                // finished.
                conf.SetKey("Version", NewVer.ToString("0000"));
            }
            catch
            {
                MessageBox.Show("Update Error","Raptor");
            }
        }

        private bool NeedUpdate()
        {
            try
            {
                byte[] k = httpClient.DownloadData(UpdateCheck);

                string Otvet = "";

                // One char per byte, so the reply is read as single-byte text.
                for (int i = 0; i < k.Length; i++)
                {
                    Otvet = Otvet + (char)k[i];
                }

                // The reply must be 'V' and four digits: V0105 gives 105. An empty or shorter
                // reply throws, and the catch reports it as a connection error.
                if (Otvet[0] == 'V')
                {
                    int Novaya;

                    Novaya = Convert.ToInt32(Otvet.Substring(1, 4));

                    if (Novaya > Version)
                    {
                        NewVer = Novaya;
                        return true;
                    }
                }

                NewVer = Version;

                return false;
            }
            catch
            {
                MessageBox.Show("Error Connecting to Server", "Update Check");
                return false;
            }
        }
    }
}
