/*
 * Keeps a table of downloads on the main form, where each row is one download and the text in its
 * status cell (Downloading, Waiting or Stoped) decides the queue. IsDown finds the active row by
 * comparing that text. SetDownload promotes the first Waiting row when no row is active, cancels
 * the current module's HTTP request and starts a new RapidMod. Start, stop, delete, move and add
 * actions rewrite status cells and then call SetDownload or MaybeChange, so the module's DownRow
 * follows the table, while the r_stop and r_all flags are set on RapidMod to signal it. The
 * remaining members handle columns, hiding the window, language choice and shell launches, and
 * report errors in message boxes.
 */
using System;
using System.Windows.Forms;
using Raptor.Forms;
using Raptor.Shared;

namespace Raptor3
{
    /// <summary>
    /// Works on frm.Table in place and keeps no list of its own, so the visible rows and their
    /// status text are the only record of the queue.
    /// </summary>
    public class Download
    {
        /// <summary>
        /// Main form whose Table, Row styles and RapidDown this class reads and changes.
        /// </summary>
        MainForm frm;
        /// <summary>
        /// Maps column types to cell positions and holds each column's visibility and saved width.
        /// </summary>
        public TCH tch;
        /// <summary>
        /// Status chosen for the row being built in AddDownload; later used to style that row.
        /// </summary>
        private RowStyle.Status st;
        /// <summary>
        /// Window state saved when the form is hidden, so that showing it again can restore it.
        /// </summary>
        private FormWindowState fws;
        /// <summary>
        /// Cell texts for the row being built, indexed by column position and rebuilt on every
        /// AddDownload call.
        /// </summary>
        private string[] DownString;
        /// <summary>
        /// Set by AddDownload when the new row became the active download and the module must be
        /// restarted.
        /// </summary>
        private Boolean _now;

        /// <summary>
        /// Input for AddDownload; callers set FileName, link and Folder before calling it, and
        /// AddDownloads sets them for each entry.
        /// </summary>
        public String FileName;
        public Uri link;
        public String Folder;

        /// <summary>
        /// Only stores the form and creates a fresh column map; the table is not touched.
        /// </summary>
        public Download(MainForm form)
        {
            Init(form);
        }

        private void Init(MainForm form)
        {
            frm = form;
            tch = new TCH();
        }

        /// <summary>
        /// Scans rows from the top and returns the index of the first row whose status text equals
        /// the Downloading text, -1 if none matches, or -5 if reading the table throws (for
        /// example, a row with too few cells).
        /// </summary>
        public Int32 IsDown()
        {
            try
            {
                for(int c = 0; c<frm.Table.Items.Count; c++)
                {
                    if(frm.Table.Items[c].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text == frm.Row.StatusText(RowStyle.Status.Downloading))
                    {
                        return c;
                    }
                }
                return -1;
            }
            catch
            {
                return -5;
            }
        }

        /// <summary>
        /// True when the table has at least one row; used to guard code that indexes rows.
        /// </summary>
        public Boolean MinOne()
        {
            if(frm.Table.Items.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the active row's index when one exists. Otherwise it promotes the first Waiting
        /// row and returns its index. With no Waiting row it sets r_all and returns -1, returns -2
        /// when IsDown reports neither a row nor -1, and returns -5 on an exception. Example: rows
        /// [Stoped, Waiting, Waiting] with none active promote row 1 and return 1.
        /// </summary>
        public Int32 SetDownload()
        {
            try
            {
                Int32 Num;

                Num = IsDown();

                if(Num >= 0)
                {
                    return Num;
                }
                Int32 _Num;

                for(_Num = 0; _Num < frm.Table.Items.Count; _Num++)
                {
                    if(frm.Table.Items[_Num].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text == frm.Row.StatusText(RowStyle.Status.Waiting))
                    {
                        // The row is marked Downloading before the new module starts.
                        frm.RapidDown.ChangeStatus(RowStyle.Status.Downloading, _Num);

                        ((MainForm)Raptor.frm).RapidMod.httpClient.CancelAsync();
                        ((MainForm)Raptor.frm).RapidMod = new RapidShare(Raptor.frm);
                        ((MainForm)Raptor.frm).RapidMod.Start();

                        return _Num;
                    }
                    
                }

                // No row could be promoted. IsDown is checked again so r_all is set only when no
                // row is active at all.
                if(IsDown() == -1)
                {
                    ((MainForm)Raptor.frm).RapidMod.r_all = true;
                    return -1;
                }
                
                return -2;
            }
            catch
            {
                return -5;
            }
        }

        /// <summary>
        /// Re-reads the active row index into the module after rows were removed or reordered,
        /// since indices shift; gives -1 when no row is Downloading.
        /// </summary>
        public void MaybeChange()
        {
            ((MainForm)Raptor.frm).RapidMod.DownRow = IsDown();
        }

        public void DeselectAll()
        {
            try
            {
                for(int c = 0; c<frm.Table.Items.Count; c++)
                {
                    frm.Table.Items[c].Selected = false;
                }
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Replaces the status cell by removing it and inserting a new one at the same position, so
        /// the other cells keep their indices, then applies the row colors and font for the status.
        /// Does nothing on an empty table; a bad Row index throws inside the try and is ignored
        /// silently.
        /// </summary>
        public void ChangeStatus(RowStyle.Status status, int Row)
        {
            try
            {
                if(this.MinOne())
                {
                    System.Windows.Forms.ListViewItem.ListViewSubItem item = new System.Windows.Forms.ListViewItem.ListViewSubItem();

                    item.Text = frm.Row.StatusText(status);
                    frm.Table.Items[Row].SubItems.RemoveAt(tch.TCHPosition(TCH.TCHType.Status));
                    frm.Table.Items[Row].SubItems.Insert(tch.TCHPosition(TCH.TCHType.Status), item);

                    frm.Table.Items[Row].BackColor = frm.Row.BackColor(status);
                    frm.Table.Items[Row].ForeColor = frm.Row.ForeColor(status);
                    frm.Table.Items[Row].Font = frm.Row.TextFont(status);
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Same remove-and-insert replacement as ChangeStatus but for any column, with no
        /// empty-table guard and no catch, so a bad Row or column index throws to the caller.
        /// </summary>
        public void ChangeField(TCH.TCHType column, String Value, int Row)
        {
            System.Windows.Forms.ListViewItem.ListViewSubItem item = new System.Windows.Forms.ListViewItem.ListViewSubItem();

            item.Text = Value;
            frm.Table.Items[Row].SubItems.RemoveAt(tch.TCHPosition(column));
            frm.Table.Items[Row].SubItems.Insert(tch.TCHPosition(column), item);
        }

        /// <summary>
        /// Toggles a column. Hiding first saves the current width and marks the column invisible
        /// before setting its width to 0; showing marks it visible and restores the saved width.
        /// With this order, a width recorded through ColumnWidthChange while hiding is skipped, so
        /// the saved width is never overwritten with 0.
        /// </summary>
        public void Column(TCH.TCHType column)
        {
            if(!tch._visible[tch.TypeIndex(column)])
            {
                tch._visible[tch.TypeIndex(column)] = true;
                frm.Table.Columns[tch.TCHPosition(column)].Width = tch._width[tch.TypeIndex(column)];
            }
            else
            {
                tch._width[tch.TypeIndex(column)] = frm.Table.Columns[tch.TCHPosition(column)].Width;
                tch._visible[tch.TypeIndex(column)] = false;
                frm.Table.Columns[tch.TCHPosition(column)].Width = 0;
            }
        }

        /// <summary>
        /// Records a user-resized width for the column numbered num, but only while that column is
        /// visible, so a hidden column keeps the width it had before it was hidden.
        /// </summary>
        public void ColumnWidthChange(int num)
        {
            int w = frm.Table.Columns[tch.TCHPosition((tch.Position(num)))].Width;

            if(tch._visible[tch.TypeIndex(tch.Position(num))])
            {
                tch._width[tch.TypeIndex(tch.Position(num))] = w;
            }
        }

        public void ColumnPositionChange()
        {
            for(int i = 0; i < TCH.Count; i ++)
            {
            }
        }

        /// <summary>
        /// Appends one row built from FileName, link and Folder; cells for other column types stay
        /// null. With Now set, the row becomes Waiting if a download is already active, otherwise
        /// Downloading. Without Now it is Stoped. A null link throws before any row is added.
        /// </summary>
        public void AddDownload(bool Now)
        {
            DownString = new String[TCH.Count];

            DownString[tch.TCHPosition(TCH.TCHType.FileName)] = FileName;
            DownString[tch.TCHPosition(TCH.TCHType.URL)] = link.AbsoluteUri;
            DownString[tch.TCHPosition(TCH.TCHType.Folder)] = Folder;

            if(Now)
            {
                if(this.IsDown() >= 0)
                {
                    DownString[tch.TCHPosition(TCH.TCHType.Status)] = frm.Row.StatusText(RowStyle.Status.Waiting);
                    st = RowStyle.Status.Waiting;
                    _now = false; 
                }
                else
                {
                    DownString[tch.TCHPosition(TCH.TCHType.Status)] = frm.Row.StatusText(RowStyle.Status.Downloading);
                    st = RowStyle.Status.Downloading;
                    _now = true;
                }
            }
            else
            {
                DownString[tch.TCHPosition(TCH.TCHType.Status)] = frm.Row.StatusText(RowStyle.Status.Stoped);
                st = RowStyle.Status.Stoped;
                _now = false;
            }

            System.Windows.Forms.ListViewItem T = new System.Windows.Forms.ListViewItem(DownString);
            T.BackColor = frm.Row.BackColor(st);
            T.Font = frm.Row.TextFont(st);
            T.ForeColor = frm.Row.ForeColor(st);

            // The module is restarted only after the row is in the table, so the promoted row
            // already exists at that point.
            frm.Table.Items.Add(T);

            if(_now)
            {
                ((MainForm)Raptor.frm).RapidMod.httpClient.CancelAsync();
                ((MainForm)Raptor.frm).RapidMod = new RapidShare(Raptor.frm);
                ((MainForm)Raptor.frm).RapidMod.Start();
            }
        }

        /// <summary>
        /// Adds a row for each link; with badLinks set, tells the user that some links were left
        /// out.
        /// </summary>
        public void AddDownloads(DownloadInfo[] downloads, bool now, bool badLinks)
        {
            // Each entry goes through AddDownload in order. Example: with now set and nothing
            // active, the first entry becomes Downloading and every later one Waiting, because
            // IsDown then finds the first. An invalid Link makes the Uri constructor throw, which
            // ends the loop and leaves the earlier rows in place.
            foreach(DownloadInfo info in downloads)
            {
                FileName = info.FileName;
                link = new Uri(info.Link);
                Folder = info.Folder;
                AddDownload(now);
            }

            if(badLinks)
            {
                Ini lang = new Ini(frm.LanguageFile);
                System.Windows.Forms.MessageBox.Show(lang.Translate("BadLinks"), "Raptor");
            }
        }

        /// <summary>
        /// Queues each selected row that is not already Downloading, whether Stoped or Waiting,
        /// then lets SetDownload start the first Waiting row if none is active, and clears the
        /// selection.
        /// </summary>
        public void Start()
        {
            for(int i = 0; i < frm.Table.Items.Count; i++)
            {
                if(frm.Table.Items[i].Selected && frm.Table.Items[i].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text != frm.Row.StatusText(RowStyle.Status.Downloading))
                {
                    this.ChangeStatus(RowStyle.Status.Waiting, i);
                }
            }

            this.SetDownload();

            this.DeselectAll();
        }

        /// <summary>
        /// Stops selected Waiting rows. If the active row is selected, marks it Stoped and raises
        /// r_stop for the module. SetDownload then may promote the next Waiting row, including one
        /// that was not selected. Does nothing on an empty table.
        /// </summary>
        public void Stop()
        {
            if(this.MinOne())
            {
                for(int i = 0; i < frm.Table.Items.Count; i++)
                {
                    if(frm.Table.Items[i].Selected && frm.Table.Items[i].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text == frm.Row.StatusText(RowStyle.Status.Waiting))
                    {
                        this.ChangeStatus(RowStyle.Status.Stoped, i);
                    }
                }

                if(this.IsDown() >= 0 && frm.Table.Items[this.IsDown()].Selected)
                {
                    this.ChangeStatus(RowStyle.Status.Stoped, IsDown());

                    ((MainForm)Raptor.frm).RapidMod.r_stop = true;
                }

                this.SetDownload();
                this.DeselectAll();
            }
        }

        /// <summary>
        /// Walks backwards so removing a row does not shift the indices still to be visited.
        /// </summary>
        public void Delete()
        {
            for(int i = frm.Table.Items.Count - 1; i >= 0; i--)
            {
                if(frm.Table.Items[i].Selected)
                {
                    if(frm.Table.Items[i].SubItems[1].Text == frm.Row.StatusText(RowStyle.Status.Downloading))
                    {
                        // Removing the active row stops its module, which is left with no row
                        // (DownRow -1), and the next Waiting row is promoted. Removing any other
                        // row still shifts indices, so DownRow is resynced.
                        frm.RapidMod.r_stop = true;

                        frm.Table.Items.RemoveAt(i);
                        frm.RapidDown.MaybeChange();
                        frm.RapidDown.SetDownload();
                    }
                    else
                    {
                        frm.Table.Items.RemoveAt(i);
                        frm.RapidDown.MaybeChange();
                    }
                }
            }
        }

        /// <summary>
        /// Moves every Stoped row to Waiting regardless of selection, leaving Downloading and
        /// Waiting rows as they are, then starts the first Waiting row if none is active.
        /// </summary>
        public void StartAll()
        {
            for(int i= 0; i<frm.Table.Items.Count; i++)
            {
                if(frm.Table.Items[i].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text == frm.Row.StatusText(RowStyle.Status.Stoped))
                {
                    this.ChangeStatus(RowStyle.Status.Waiting, i);
                }
            }

            this.SetDownload();
            this.DeselectAll();
        }

        /// <summary>
        /// Stops every Waiting row and the active row, raising r_stop when there was an active row.
        /// r_all is set even when the table is empty.
        /// </summary>
        public void StopAll()
        {
            if(this.MinOne())
            {
                for(int i = 0; i < frm.Table.Items.Count; i++)
                {
                    if(frm.Table.Items[i].SubItems[tch.TCHPosition(TCH.TCHType.Status)].Text == frm.Row.StatusText(RowStyle.Status.Waiting))
                    {
                        this.ChangeStatus(RowStyle.Status.Stoped, i);
                    }
                }

                if(this.IsDown() >= 0)
                {
                    this.ChangeStatus(RowStyle.Status.Stoped, IsDown());
                    ((MainForm)Raptor.frm).RapidMod.r_stop = true;
                }
            }

            ((MainForm)Raptor.frm).RapidMod.r_all = true;
            this.DeselectAll();
        }

        /// <summary>
        /// Stops first, so the module gets its stop flags before the rows it refers to are cleared.
        /// </summary>
        public void DeleteAll()
        {
            this.StopAll();
            frm.Table.Items.Clear();
        }

        /// <summary>
        /// Swaps the focused row with the one above it. Clones are taken before either removal so
        /// both rows' contents survive. Example with focus at 3: remove 2, insert clone of 3 at 3,
        /// remove 2 (old 3), insert clone of 2 at 3, leaving the two swapped. No row focused throws
        /// here.
        /// </summary>
        public void MoveUp()
        {
            int ItemNum = frm.Table.FocusedItem.Index;

            if(ItemNum > 0)
            {
                System.Windows.Forms.ListViewItem tmp1 = (System.Windows.Forms.ListViewItem)frm.Table.Items[ItemNum].Clone();
                System.Windows.Forms.ListViewItem tmp2 = (System.Windows.Forms.ListViewItem)frm.Table.Items[ItemNum - 1].Clone();

                frm.Table.Items.RemoveAt(ItemNum - 1);
                frm.Table.Items.Insert(ItemNum, tmp1);
                frm.Table.Items.RemoveAt(ItemNum - 1);
                frm.Table.Items.Insert(ItemNum, tmp2);
                frm.Table.Items[ItemNum - 1].Focused = true;
                frm.Table.Items[ItemNum - 1].Selected = true;

                // The active row may have moved, so DownRow is resynced.
                frm.RapidDown.MaybeChange();
            }
        }

        /// <summary>
        /// Mirror of MoveUp: for focus at 3, remove 3, insert clone of 3 at 3, remove 4 (old row
        /// 4), insert clone of 4 at 3, so the clone of 3 ends at 4 and is focused and selected.
        /// </summary>
        public void MoveDown()
        {
            int ItemNum = frm.Table.FocusedItem.Index;

            if(ItemNum < frm.Table.Items.Count - 1)
            {
                System.Windows.Forms.ListViewItem tmp1 = (System.Windows.Forms.ListViewItem)frm.Table.Items[ItemNum].Clone();
                System.Windows.Forms.ListViewItem tmp2 = (System.Windows.Forms.ListViewItem)frm.Table.Items[ItemNum + 1].Clone();

                frm.Table.Items.RemoveAt(ItemNum);
                frm.Table.Items.Insert(ItemNum, tmp1);
                frm.Table.Items.RemoveAt(ItemNum + 1);
                frm.Table.Items.Insert(ItemNum, tmp2);
                frm.Table.Items[ItemNum + 1].Focused = true;
                frm.Table.Items[ItemNum + 1].Selected = true;

                frm.RapidDown.MaybeChange();
            }
        }

        /// <summary>
        /// Opens the focused row's URL cell in a browser process; with no focused row the null
        /// access is caught and shown.
        /// </summary>
        public void OpenInBrowser()
        {
            try
            {
                int Num = frm.Table.FocusedItem.Index;
                String Web = frm.Table.Items[Num].SubItems[tch.TCHPosition(TCH.TCHType.URL)].Text;

                System.Diagnostics.Process.Start("iexplore.exe", Web);
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Joins folder and file name with exactly one backslash, e.g. "C:\Dl" and "a.zip" or
        /// "C:\Dl\" and "a.zip" both give "C:\Dl\a.zip", then launches the file if it exists. An
        /// empty folder cell throws on the last-character check, which is caught and shown.
        /// </summary>
        public void OpenExecFile()
        {
            try
            {
                int Num = frm.Table.FocusedItem.Index;

                String Folder, File, All;

                Folder = frm.Table.Items[Num].SubItems[tch.TCHPosition(TCH.TCHType.Folder)].Text;
                File = frm.Table.Items[Num].SubItems[tch.TCHPosition(TCH.TCHType.FileName)].Text;

                if(Folder[Folder.Length - 1] == '\\')
                {
                    All = Folder + File;
                }
                else
                {
                    All = Folder + "\\" + File;
                }

                if(System.IO.File.Exists(All))
                {
                    System.Diagnostics.Process.Start(All);
                }
                else
                {
                    throw new System.Exception("There is no such file");
                }
                
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Opens the focused row's folder cell in a shell window.
        /// </summary>
        public void OpenDirectory()
        {
            try
            {
                int Num = frm.Table.FocusedItem.Index;
                String Folder = frm.Table.Items[Num].SubItems[tch.TCHPosition(TCH.TCHType.Folder)].Text;

                System.Diagnostics.Process.Start("explorer.exe", Folder);
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Shows the focused row's cells under their column titles.
        /// </summary>
        public void Properties()
        {
            try
            {
                int Num = frm.Table.FocusedItem.Index;
                String text = "";

                // Uses raw index i for both the column title and the cell, pairing each title with
                // the cell at the same position in display order.
                for(int i = 0; i < TCH.Count; i++)
                {
                    text += frm.Table.Columns[i].Text + ": " + frm.Table.Items[Num].SubItems[i].Text + "\r\n";
                }

                System.Windows.Forms.MessageBox.Show(text, new Ini(frm.LanguageFile).Translate("Properties"));
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        public void CopyURL()
        {
            try
            {
                int Num = frm.Table.FocusedItem.Index;
                String url = frm.Table.Items[Num].SubItems[tch.TCHPosition(TCH.TCHType.URL)].Text;

                System.Windows.Forms.Clipboard.SetText(url);
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Opens the add dialog with the clipboard text passed to it.
        /// </summary>
        public void PasteURL()
        {
            AddForm form = new AddForm();
            form.ShowDialog(System.Windows.Forms.Clipboard.GetText());
        }

        /// <summary>
        /// Selection helpers; errors are shown rather than rethrown.
        /// </summary>
        public void SelectAll()
        {
            try
            {
                for(int c = 0; c < frm.Table.Items.Count; c++)
                {
                    frm.Table.Items[c].Selected = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        public void InvertSelection()
        {
            try
            {
                for(int c = 0; c < frm.Table.Items.Count; c++)
                {
                    frm.Table.Items[c].Selected = !frm.Table.Items[c].Selected;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// check true moves the table down to leave room for the toolbar. Both branches keep the
        /// same bottom margin: top 22 with height ClientHeight-40 and top 72 with height
        /// ClientHeight-90 both end at ClientHeight-18.
        /// </summary>
        public void Toolbar(bool check)
        {
            if(!check)
            {
                frm.Table.Location = new System.Drawing.Point(frm.Table.Location.X, 22);
                frm.Table.Size = new System.Drawing.Size(frm.Size.Width - 8, frm.ClientSize.Height - 40);
            }
            else
            {
                frm.Table.Location = new System.Drawing.Point(frm.Table.Location.X, 72);
                frm.Table.Size = new System.Drawing.Size(frm.Size.Width - 8, frm.ClientSize.Height - 90);
            }
        }

        public void Grid()
        {
            frm.Table.GridLines = !frm.Table.GridLines;
        }

        /// <summary>
        /// Toggles on ShowInTaskbar. Hiding saves the window state before minimizing. Showing
        /// restores it and falls back to Normal if the saved state was Minimized, so the window
        /// cannot come back hidden. The menu caption is swapped to the opposite action in the
        /// current language.
        /// </summary>
        public void HideRaptor()
        {
            Ini lang = new Ini(frm.LanguageFile);

            if(frm.ShowInTaskbar)
            {
                fws = frm.WindowState;
                 
                frm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                frm.ShowInTaskbar = false;
                frm.Hide();
                frm.hideRaptorToolStripMenuItem1.Text = lang.Translate("ShowRaptor");
            }
            else
            {
                frm.ShowInTaskbar = true;
                frm.Show();
                frm.WindowState = fws;

                if(frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }

                frm.hideRaptorToolStripMenuItem1.Text = lang.Translate("HideRaptor");
            }
        }

        /// <summary>
        /// Each language action relabels the form and records the chosen file under LanguageFile in
        /// config.ini.
        /// </summary>
        public void English()
        {
            frm.Localize("English.lng");

            Ini conf = new Ini("config.ini");

            conf.SetKey("LanguageFile", "English.lng");
        }

        public void Russian()
        {
            frm.Localize("Russian.lng");

            Ini conf = new Ini("config.ini");

            conf.SetKey("LanguageFile", "Russian.lng");
        }

        public void Ukrainian()
        {
            frm.Localize("Ukrainian.lng");

            Ini conf = new Ini("config.ini");

            conf.SetKey("LanguageFile", "Ukrainian.lng");
        }

        /// <summary>
        /// Looks for help.chm relative to the current directory and turns its absence into a shown
        /// error.
        /// </summary>
        public void UserManual()
        {
            try
            {
                if(System.IO.File.Exists("help.chm"))
                {
                    System.Diagnostics.Process.Start("help.chm");
                }
                else
                {
                    throw new System.Exception("File not Found. Please download \"help.chm\" from official site");
                }
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Opens a fixed web page in a browser process; launch failures are shown in a message box,
        /// as in the next two methods.
        /// </summary>
        public void HomePage()
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.zalrilin.net");
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        public void OnlineHelp()
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.zalrilin.net/faq_bl.html");
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        public void Donate()
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.zalrilin.net/help_bl.html");
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error");
            }
        }

        /// <summary>
        /// Shows the about dialog modally, blocking the main form until it closes.
        /// </summary>
        public void AboutRaptor()
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }
    }
}
