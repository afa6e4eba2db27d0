using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using Raptor.Shared;

namespace Raptor3
{
    /// <summary>
    /// Drives one hosting-site download at a time as a chain of flags that the one-second SecTimer
    /// advances: page fetch, Free button, countdown, file download, then the next row.
    /// </summary>
    public class RapidShare : IDLPlugin
    {
        public const string PluginName = "RapidShare";
        public const string PluginDescription = "Downloads files from the file-hosting site: page, Free button, countdown, file.";

        #region Public переменные
        public bool ChangeRowIndex;
        public bool StartDownload;
        public bool StopDownload;

        public int DownRow;

        Form frm;
        DownParam dp;

        public Ini lang;

        public string Folder;
        public string URL;
        public string FileName;

        public WebClient httpClient;
        #endregion

        #region Private переменные
        Timer SecTimer;
        int SecTimerCount;
        int DownloadCount;

        string r_Address2;
        string r_Address3;
        long totalrec;

        bool r_pushbutton;
        bool r_waitforlink;
        bool r_ipfailed;
        bool r_minute;
        bool r_down;
        bool r_downstart;
        public bool r_restart;
        public bool r_all;
        public bool r_stop;
        #endregion

        /// <summary>
        /// Раптор под Rapidshare
        /// </summary>
        /// <param name="form">Инсанс основного окна</param>
        public RapidShare(Form form)
        {
            // frm and Raptor.frm are both cast to MainForm below, so the form passed in must be
            // that main window.
            frm = form;

            SecTimer = new Timer();
            SecTimer.Interval = 1000;
            SecTimer.Tick += new EventHandler(SecTimer_Tick);
            // The timer starts here, so ticks run before Start() has set DownRow or any flag; with
            // every flag false, a tick only counts SecTimerCount down.
            SecTimer.Start();

            lang = new Ini(((MainForm)Raptor.frm).LanguageFile);

            Raptor.Connection(out httpClient);

            DownloadCount = 0;

            r_pushbutton = false;
            r_waitforlink = false;
            r_ipfailed = false;
            r_minute = false;
            r_down = false;
            r_restart = false;
            r_all = false;
            r_stop = false;
        }

        #region HTML пост/гет
        /// <summary>
        /// Действия перед загрузкой (анализ страниц и нахождение закачки)
        /// </summary>
        public void Start()
        {
            try
            {
                // A negative row means no row is left to fetch; the next tick turns r_all into the
                // "CompletedAll" message.
                DownRow = ((MainForm)Raptor.frm).RapidDown.IsDown();
                if (DownRow < 0)
                {
                    r_all = true;
                    return;
                }
                else
                {
                    ((MainForm)Raptor.frm).ToolBarLabel.Text = lang.Translate("GRP");
                    Raptor.Orange();

                    ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Received, "0,00 MB", DownRow);
                    ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.PercentageCompleted, "0,00%", DownRow);
                    ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Elapsed, "00:00:00", DownRow);
                    ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Remaining, "00:00:00", DownRow);
                    ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Speed, "0,00 KB/s", DownRow);

                    URL = ((MainForm)frm).Table.Items[DownRow].SubItems[((MainForm)frm).RapidDown.tch.TCHPosition(TCH.TCHType.URL)].Text;
                    FileName = ((MainForm)frm).Table.Items[DownRow].SubItems[((MainForm)frm).RapidDown.tch.TCHPosition(TCH.TCHType.FileName)].Text;
                    Folder = ((MainForm)frm).Table.Items[DownRow].SubItems[((MainForm)frm).RapidDown.tch.TCHPosition(TCH.TCHType.Folder)].Text;
                    // Folder + FileName becomes the save path in Download(), so Folder has to end
                    // in a backslash. An empty Folder throws here and goes to the catch below.
                    if (Folder[Folder.Length - 1] != Convert.ToChar(@"\")) { Folder += @"\"; }

                    Uri URI = new Uri(URL);
                    httpClient.DownloadDataAsync(URI);
                    // The result is handled asynchronously on the UI thread; nothing after this
                    // line may depend on the page. Start runs again on this client after a wait, so
                    // the handler is taken off before it is added.
                    httpClient.DownloadDataCompleted -= new System.Net.DownloadDataCompletedEventHandler(httpClient_DownloadDataCompleted);
                    httpClient.DownloadDataCompleted += new System.Net.DownloadDataCompletedEventHandler(httpClient_DownloadDataCompleted);
                }
            }
            catch
            {
                ((MainForm)Raptor.frm).ToolBarLabel.Text = lang.Translate("ErrorNoInternet");
                Raptor.Red();
                ((MainForm)Raptor.frm).RapidDown.StopAll();
            }
        }
        // Обработка страниц после запроса на анализ и выжатие ссылки
        void httpClient_DownloadDataCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ((MainForm)frm).ToolBarLabel.Text = lang.Translate("Error404");
                ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Error, DownRow);
                Raptor.Red();
                ((MainForm)Raptor.frm).RapidDown.SetDownload();
            }
            else
            {
                string S = System.Text.Encoding.Default.GetString(e.Result);
                // The action of the form with id "ff" is where the Free button posts; an empty
                // result means the page has no such form.
                r_Address2 = Raptor.FilterS(S, "<form id=\"ff\" action=\"", "\" method=\"post\">");

                if (r_Address2 == "")
                {
                    ((MainForm)frm).ToolBarLabel.Text = lang.Translate("ErrorFileNotFound");
                    Raptor.Red();
                    ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Error, DownRow);
                    ((MainForm)Raptor.frm).RapidDown.SetDownload();
                }
                else
                {
                    Random random = new Random();
                    // Next(1, 5) gives 1 to 4, so the button is pushed 1 to 4 ticks later.
                    SecTimerCount = random.Next(1, 5);
                    r_pushbutton = true;
                }
            }
        }

        // Нажатие на кнопку FREE
        void PushButton()
        {
            String sd = "dl.start=Free";

            byte[] result = System.Text.Encoding.Default.GetBytes(sd);
            Uri URI = new Uri(r_Address2);
            httpClient.UploadDataAsync(URI, "POST", result);
            httpClient.UploadDataCompleted -= new System.Net.UploadDataCompletedEventHandler(httpClient_UploadDataCompleted);
            httpClient.UploadDataCompleted += new System.Net.UploadDataCompletedEventHandler(httpClient_UploadDataCompleted);
        }
        // Выжатие (или не очень) специального числа с данной страницы
        void httpClient_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
        {
            // A failed post ends the row as a failed page does.
            if (e.Error != null) { Failed("Error404"); return; }
            string R = System.Text.Encoding.Default.GetString(e.Result);

            // The page's "var c=" value is the site's countdown in seconds before the link may be
            // used.
            string SecString = Raptor.FilterS(R, "var c=", ";");
            Random random = new Random();
            if (SecString == "")
            {
                if (R.Contains("is already downloading a file"))
                {
                    // Retry in 121 to 124 seconds; the tick turns r_ipfailed into a restart of
                    // Start().
                    SecTimerCount = 120 + random.Next(1, 5);
                    r_ipfailed = true;
                    return;
                }
                else if (R.Contains("Or try again in about"))
                {
                    string MinString = Raptor.FilterS(R, "Or try again in about", "minutes");
                    // Minutes to seconds plus 10 to 29 extra: "3" gives 190 to 209 seconds. The
                    // text between the two markers must convert to a whole number.
                    SecTimerCount = Convert.ToInt32(MinString) * 60 + random.Next(10, 30);
                    r_minute = true;
                    return;
                }
                // Neither a countdown nor a known message: no link can be had.
                Failed("ErrorFileNotFound");
                return;
            }
            int Sec = Convert.ToInt32(SecString);

            // The doubled backslashes match a literal \' in the page, since the mirror address
            // sits inside a quoted script string.
            r_Address3 = Raptor.FilterS(R, "checked type=\"radio\" name=\"mirror\" onclick=\"document.dlf.action=\\'", "\\';");
            if (r_Address3 == "") { Failed("ErrorFileNotFound"); return; }
            random = new Random();

            // The link is taken only after the site's countdown plus 1 to 4 seconds; e.g. c=45
            // waits 46 to 49 ticks.
            SecTimerCount = Sec + random.Next(1, 5);
            r_waitforlink = true;
        }
        
        // Ends the row in Error with the message, and the next Waiting row starts.
        void Failed(string message)
        {
            ((MainForm)frm).ToolBarLabel.Text = lang.Translate(message);
            Raptor.Red();
            ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Error, DownRow);
            ((MainForm)Raptor.frm).RapidDown.SetDownload();
        }

        // Загрузка
        void Download()
        {
            ((MainForm)frm).ToolBarLabel.Text = lang.Translate("DownloadingStatus");
            Raptor.Green();

            Uri URI = new Uri(r_Address3);
            httpClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(httpClient_DownloadProgressChanged);
            httpClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(httpClient_DownloadProgressChanged);
            httpClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(httpClient_DownloadFileCompleted);
            httpClient.DownloadFileCompleted += new AsyncCompletedEventHandler(httpClient_DownloadFileCompleted);
            httpClient.DownloadFileAsync(URI, Folder + FileName);
            // The next tick resets DownloadCount, so elapsed time counts from the start of the
            // file, not from the page fetch.
            r_down = true;
        }
        // Следим за процессом загрузки
        void httpClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            totalrec = e.TotalBytesToReceive;
            // DownloadCount passed as the time is the number of ticks since the download began.
            dp = new DownParam(e, DownloadCount, 0, 1);
        }
        // Загрузка завершена (успешно, с ошибкой или отменена)
        void httpClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Stops the per-tick table refresh, so the final values are written here instead; r_down
            // too, for a file that ends before the tick that would start the refresh.
            r_down = false; r_downstart = false;
            if (e.Cancelled)
            {
                ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Stoped, DownRow);
                r_stop = true;
            }
            else if (e.Error != null)
            {
                ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Error, DownRow);
                ((MainForm)Raptor.frm).RapidDown.SetDownload();
            }
            else
            {
                ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Completed, DownRow);
                // After a completed file the client is cancelled before the table advances to the
                // next row.
                httpClient.CancelAsync();
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Received, DownParam.ConvertSize(totalrec), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.PercentageCompleted, "100%", DownRow);
                ((MainForm)Raptor.frm).RapidDown.SetDownload();
            }
        }
        #endregion

        // Ждём публичного IP
        void IPFailed()
        {
            // The next tick sees r_restart and calls Start() again on the first unfinished row.
            r_restart = true;
        }

        // Ждём конца минуты ожидания
        void MinuteEnd()
        {
            r_restart = true;
        }

        // Секундный таймер
        void SecTimer_Tick(object sender, EventArgs e)
        {
            // Each countdown fires on the tick where SecTimerCount reaches exactly 0; after that
            // it keeps dropping below zero, so nothing fires again until a handler sets a new
            // count.
            SecTimerCount--; DownloadCount++;
            // A row of -1 is a module whose row was deleted: it refreshes nothing. Nor does a file
            // whose first progress has not come yet.
            if (r_downstart && DownRow >= 0 && dp != null)
            {
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.FileSize, dp.GetFileSize(), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Received, dp.GetReceived(), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.PercentageCompleted, dp.GetPercentageCompleted(), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Elapsed, dp.GetElapsed(), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Remaining, dp.GetRemaining(), DownRow);
                ((MainForm)frm).RapidDown.ChangeField(TCH.TCHType.Speed, dp.GetSpeed(), DownRow);
            }
            // Stop is checked before restart so that a stop request wins when both are set on the
            // same tick.
            if (r_stop)
            {
                r_stop = false; r_pushbutton = false; r_ipfailed = false; r_waitforlink = false; r_down = false; r_minute = false;
                ((MainForm)frm).RapidDown.ChangeStatus(RowStyle.Status.Stoped, DownRow);
                httpClient.CancelAsync();
                // Dispose raises Disposed, so the handler goes on first.
                httpClient.Disposed += new EventHandler(httpClient_Disposed);
                httpClient.Dispose();
            }
            else if (r_restart)
            {
                r_restart = false; r_pushbutton = false; r_ipfailed = false; r_waitforlink = false; r_down = false; r_minute = false;
                httpClient.CancelAsync();
                Start();
            }
            else
            {
                // Moving r_down to r_downstart on a tick makes the elapsed count begin at zero.
                if (r_down)
                {
                    r_down = false;
                    r_downstart = true;
                    DownloadCount = 0;
                }

                if (r_all)
                {
                    r_all = false;
                    Raptor.Blue();
                    ((MainForm)Raptor.frm).ToolBarLabel.Text = new Ini(new Ini("config.ini").GetKey("LanguageFile")).Translate("CompletedAll");
                }
                else
                {
                    if (SecTimerCount >= 0)
                    {
                        if (r_waitforlink) { ((MainForm)frm).ToolBarLabel.Text = lang.Translate("WaitingSec1") + Convert.ToString(SecTimerCount) + lang.Translate("WaitingSec2"); }
                        if (r_pushbutton) { ((MainForm)frm).ToolBarLabel.Text = lang.Translate("PushButton"); }
                        if (r_ipfailed) { ((MainForm)frm).ToolBarLabel.Text = lang.Translate("ErrorIPConnect") + Convert.ToString(SecTimerCount) + lang.Translate("SecToRetry"); Raptor.Red(); }
                        // Minutes are shown rounded up: 190 seconds left shows 4 (190 / 60 + 1).
                        if (r_minute) { ((MainForm)frm).ToolBarLabel.Text = lang.Translate("WaitingMin1") + Convert.ToString(SecTimerCount / 60 + 1) + lang.Translate("WaitingMin2"); Raptor.Orange(); }
                    }
                    if (SecTimerCount == 0)
                    {
                        if (r_pushbutton)     { r_pushbutton = false; PushButton(); }
                        if (r_waitforlink)    { r_waitforlink = false; this.Download(); }
                        if (r_ipfailed)       { r_ipfailed = false; IPFailed(); }
                        if (r_minute)         { r_minute = false; MinuteEnd(); }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the module's name and description.
        /// </summary>
        public void ShowDialog()
        {
            MessageBox.Show(PluginDescription, PluginName);
        }

        void httpClient_Disposed(object sender, EventArgs e)
        {
            ((MainForm)Raptor.frm).RapidDown.SetDownload();
        }
    }
}
