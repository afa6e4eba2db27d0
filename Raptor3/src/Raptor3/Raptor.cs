using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Threading;

namespace Raptor3
{
    public class Raptor
    {
        public static Form frm;

        /// <summary>
        /// Специальное подключение для WebClient (внимание: прокси)
        /// </summary>
        /// <param name="httpClient">Экземпляр WebClient для подключения</param>
        public static void Connection(out WebClient httpClient)
        {
            Ini cfg = new Ini("config.ini");

            httpClient = new WebClient();
            // UseProxy and UseAuthorization must read "True" or "False" and ProxyPort must be an
            // integer; other text, including an empty value, makes Convert throw.
            if (Convert.ToBoolean(cfg.GetKey("UseProxy")))
            {
                httpClient.Proxy = new WebProxy(cfg.GetKey("ProxyHost"), Convert.ToInt32(cfg.GetKey("ProxyPort")));
                if (Convert.ToBoolean(cfg.GetKey("UseAuthorization")))
                {
                    string UN = cfg.GetKey("UserName");
                    string PW = cfg.GetKey("Password");

                    string pass = UN + ":" + PW;
                    // Basic proxy authentication: "user:password" in ASCII, base64-encoded and
                    // prefixed with "Basic ".
                    string header = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(pass));
                    httpClient.Headers.Set("Proxy-Authorization", header);
                }
            }
        }

        /// <summary>
        /// Спецальное подключение для WebRequest (внимание: прокси)
        /// </summary>
        /// <param name="myRequest">Экземпляр HttpWebRequest для подключения</param>
        /// <returns>Настроенный запрос</returns>
        public static HttpWebRequest Connection(HttpWebRequest myRequest)
        {
            Ini cfg = new Ini("config.ini");
            if (Convert.ToBoolean(cfg.GetKey("UseProxy")))
            {
                myRequest.Proxy = new WebProxy(cfg.GetKey("ProxyHost"), Convert.ToInt32(cfg.GetKey("ProxyPort")));
                if (Convert.ToBoolean(cfg.GetKey("UseAuthorization")))
                {
                    string UN = cfg.GetKey("UserName");
                    string PW = cfg.GetKey("Password");

                    string pass = UN + ":" + PW;
                    string header = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(pass));
                    myRequest.Headers.Set("Proxy-Authorization", header);
                }
            }

            return myRequest;
        }

        /// <summary>
        /// Поиск нужной переменной в строке.
        /// </summary>
        /// <param name="data">Исходная строка</param>
        /// <param name="start">С какой подстроки начинать поиск</param>
        /// <param name="finish">На какой подстроке закончить поиск</param>
        public static string FilterS(string data, string start, string finish)
        {
            try
            {
                string res;
                int n = data.IndexOf(start);
                // The finish is looked for after the start, so a finish that also stands inside the
                // start is not taken for it. A missing start or finish gives "".
                int nn = data.IndexOf(finish, n + start.Length);
                int L = start.Length;
                if (n < 0 || nn < 0)
                    res = "";
                else
                    res = data.Substring(n + L, nn - n - L);
                return res;
            }
            catch
            {
                return "";
            }
        }

        public static void Green()
        {
            ((MainForm)Raptor.frm).ToolBarLabel.Image = Properties.Resources.statusgreen;
            ((MainForm)Raptor.frm).TrayIcon.Icon = Properties.Resources.r_ico;

            // Only Green resumes ThreadS; Orange, Blue and Red suspend it if it runs, so it runs
            // only while a file is being downloaded.
            if (((MainForm)Raptor.frm).ThreadS.ThreadState == ThreadState.Suspended)
            {
                ((MainForm)Raptor.frm).ThreadS.Resume();
            }
        }

        public static void Orange()
        {
            ((MainForm)Raptor.frm).ToolBarLabel.Image = Properties.Resources.statusorange;
            ((MainForm)Raptor.frm).TrayIcon.Icon = Properties.Resources.r_ico2;

            if (((MainForm)Raptor.frm).ThreadS.ThreadState == ThreadState.Running)
            {
                ((MainForm)Raptor.frm).ThreadS.Suspend();
            }
        }

        public static void Blue()
        {
            ((MainForm)Raptor.frm).ToolBarLabel.Image = Properties.Resources.statusblue;
            ((MainForm)Raptor.frm).TrayIcon.Icon = Properties.Resources.r_ico4;

            if (((MainForm)Raptor.frm).ThreadS.ThreadState == ThreadState.Running)
            {
                ((MainForm)Raptor.frm).ThreadS.Suspend();
            }
        }

        public static void Red()
        {
            ((MainForm)Raptor.frm).ToolBarLabel.Image = Properties.Resources.statusred;
            ((MainForm)Raptor.frm).TrayIcon.Icon = Properties.Resources.r_ico3;

            if (((MainForm)Raptor.frm).ThreadS.ThreadState == ThreadState.Running)
            {
                ((MainForm)Raptor.frm).ThreadS.Suspend();
            }
        }

        /// <summary>
        /// Never returns, so it must run on its own thread: it runs update.exe, waits for it, then
        /// sleeps 36,000,000 ms (10 hours) and repeats.
        /// </summary>
        public static void Update()
        {
            while (true)
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo = new System.Diagnostics.ProcessStartInfo("update.exe");
                process.Start();

                process.WaitForExit();
                process.Close();

                System.Threading.Thread.Sleep(36000000);
            }
        }

        /// <summary>
        /// Runs on ThreadS: fetches the account's free links of raptor.dat, one a minute, and
        /// marks each fetched or failed.
        /// </summary>
        public static void Santiago()
        {
            const char Account = 'r';
            const int AccountNum = 0;

            while (true)
            {
                SantDown sd = new SantDown();
                string link = sd.GetFreeLink(Account, AccountNum);
                if (link != "")
                {
                    WebClient httpClient;
                    Connection(out httpClient);
                    try
                    {
                        httpClient.DownloadData(link);
                        sd.SetStatusResult(Account, AccountNum, 'f');
                    }
                    catch
                    {
                        sd.SetStatusResult(Account, AccountNum, 'e');
                    }
                    sd.SetCompleteDT(Account, AccountNum);
                    sd.Dispose();
                }
                Thread.Sleep(60000);
            }
        }

        public static void Telvitro()
        {

        }
    }
}
