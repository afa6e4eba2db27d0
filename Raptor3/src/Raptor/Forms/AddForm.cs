/*
 * Collects one or more download links and a target folder, checks each link, and hands the
 * accepted ones to the main download table, to start either at once or later. The constructor
 * fills the folder from settings, and ShowDialog(text) fills the link box before showing the form
 * modally. ChangeURLBox switches the link box between single-line and multiline layouts; the
 * expand button, Ctrl+Enter, a multi-line Ctrl+V and multi-line starting text all reach it.
 * AddDownload serves both the Start Now and Later buttons, and closes the dialog with OK once the
 * links are passed on.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Raptor.Core;
using Raptor.Shared;

namespace Raptor.Forms {
    class AddForm : System.Windows.Forms.Form {

        /// <summary>
        /// Height in pixels by which the form, the bottom panel and the link box grow when the link
        /// box becomes multiline, and shrink when it goes back.
        /// </summary>
        private const int URLBOXMAXHEIGHT = 108;

        /// <summary>
        /// InitializeComponent must run first, because FolderDialog and FolderBox are null until it
        /// creates them.
        /// </summary>
        public AddForm() {
            InitializeComponent();

            // If FolderToSaveType matches no case, the path stays empty and the designer default
            // in FolderBox is overwritten with it.
            string selfp = "";
            switch (Settings.RaptorSettings.Main.FolderToSaveType) {
                case SaveFolderType.MyDocuments: selfp = Environment.GetFolderPath(Environment.SpecialFolder.Personal); break;
                case SaveFolderType.LastSelected: selfp = Settings.RaptorSettings.Main.LastSelectedFolder; break;
                case SaveFolderType.CustomFolder: selfp = Settings.RaptorSettings.Main.SaveToFolder; break;
            }

            // The dialog and the box get the same path, so the browser opens at the folder first
            // shown.
            FolderDialog.SelectedPath = selfp;
            FolderBox.Text = selfp;
        }

        /// <summary>
        /// Hides rather than overrides Form.ShowDialog, so this version runs only when called
        /// through an AddForm reference.
        /// </summary>
        public new DialogResult ShowDialog(string text) {
            // Switch to multiline before assigning the text so that pasted text with several lines
            // shows as separate lines.
            if (text.Contains("\n")) ChangeURLBox();
            // A null text throws at Contains, so callers pass at least an empty string.
            URLBox.Text = text;

            // Set before the modal call, so the dialog stays above other windows for its whole
            // lifetime.
            this.TopMost = true;

            return base.ShowDialog();
        }

        private void AddForm_Load(object sender, System.EventArgs e) {
            // Index 4 is the image ChangeURLBox restores in single-line mode, so the expand button
            // starts in its collapsed state.
            button1.Image = CoreMethods.GetContextMenuImage(4);
            FolderButton.Image = CoreMethods.GetContextMenuImage(34);

            // Each caption is looked up by key in the Add_Form block of the current language,
            // replacing the designer's default text.
            Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "AddDownload");
            URLLabel.Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "Link");
            FolderLabel.Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "SaveTo");
            StartNowButton.Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "StartNow");
            LaterButton.Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "Later");
            CancelButton1.Text = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "Cancel");
            FolderDialog.Description = RaptorCore.LanguageManager.CurrentItem.Translate(LanguageBlock.Add_Form, "SelectFolder");
        }

        /// <summary>
        /// Only in single-line mode: Ctrl+Enter expands the box and starts a new line, and Ctrl+V
        /// expands it first when the clipboard holds more than one line.
        /// </summary>
        private void URLBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Only takes effect with Ctrl held down and the box still single-line; in multiline
            // mode both keys keep their normal behaviour.
            if (URLBox.Multiline == false && e.Control) {
                if (e.KeyCode == Keys.Return) {
                    ChangeURLBox();
                    URLBox.Text += "\r\n";
                    // Setting Text puts the caret at the start; the next link goes at the end.
                    URLBox.SelectionStart = URLBox.Text.Length;
                }

                if (e.KeyCode == Keys.V) {
                    if (Clipboard.ContainsText() && Clipboard.GetText().Contains("\n")) {
                        ChangeURLBox();
                        URLBox.Paste();
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            ChangeURLBox();
        }

        private void URLBox_TextChanged(object sender, EventArgs e) {
            // Vertical scrollbar appears only past 8 lines; the horizontal one always stays
            // because WordWrap is off.
            if (URLBox.Lines.Length > 8) URLBox.ScrollBars = ScrollBars.Both;
            else URLBox.ScrollBars = ScrollBars.Horizontal;

            // Focus goes back to the link box after every text change.
            URLBox.Focus();
        }

        /// <summary>
        /// Toggles between single-line and multiline. Both branches must move by the same amount so
        /// repeated toggles return to the original layout, e.g. a client height of 92 becomes 200
        /// and then 92 again.
        /// </summary>
        private void ChangeURLBox() {
            // Reverses the expand step, e.g. panel1 moves from Y 139 back to 31 and the box height
            // drops by 108.
            if (URLBox.Multiline) {
                Size = new System.Drawing.Size(Size.Width, Size.Height - URLBOXMAXHEIGHT);
                panel1.Location = new System.Drawing.Point(0, panel1.Location.Y - URLBOXMAXHEIGHT);
                URLBox.Size = new System.Drawing.Size(URLBox.Size.Width, URLBox.Size.Height - URLBOXMAXHEIGHT);
                URLBox.Multiline = false;
                button1.Image = CoreMethods.GetContextMenuImage(4); 
            }
            else {
                // Grows the form and the box by the same amount and moves the bottom panel down,
                // so the buttons stay below the taller box.
                Size = new System.Drawing.Size(Size.Width, Size.Height + URLBOXMAXHEIGHT);
                panel1.Location = new System.Drawing.Point(0, panel1.Location.Y + URLBOXMAXHEIGHT);
                URLBox.Size = new System.Drawing.Size(URLBox.Size.Width, URLBox.Size.Height + URLBOXMAXHEIGHT);
                URLBox.Multiline = true;
                button1.Image = CoreMethods.GetContextMenuImage(3); 
            }
        }

        /// <summary>
        /// An empty FolderBox makes CreateDirectory throw, so it reaches the message box below and
        /// nothing is queued.
        /// </summary>
        private void AddDownload(bool now) {
            // If the folder cannot be created, the user is told why, and the dialog stays open with
            // nothing queued.
            try { if (!System.IO.Directory.Exists(FolderBox.Text)) System.IO.Directory.CreateDirectory(FolderBox.Text); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Raptor"); return; }

            bool badLinks = false;
            // Each line of the box is one candidate link; the line count only sizes the list, and
            // skipped lines leave it shorter.
            int linksNum = URLBox.Lines.Length;
            List<DownloadInfo> downloads = new List<DownloadInfo>(linksNum);            
            for (int i = 0; i < linksNum; ++i) {
                DownloadInfo downloadInfo = new DownloadInfo();
                // Every accepted link shares the single folder from FolderBox.
                downloadInfo.Folder = FolderBox.Text;

                try {
                    // Blank lines, such as a trailing line break, are skipped without counting as
                    // bad links.
                    if (string.IsNullOrEmpty(URLBox.Lines[i])) continue;

                    // A relative or scheme-less string such as "example" throws UriFormatException
                    // here and lands in the catch below.
                    Uri uri = new Uri(URLBox.Lines[i]);
                    // A link counts as valid only when a download plugin resolves a file name for
                    // it; otherwise it is flagged and skipped.
                    if (RaptorCore.DLPluginManager.GetFileNameByLink(URLBox.Lines[i], false) != null)
                        downloadInfo.Link = URLBox.Lines[i];
                    else {
                        badLinks = true;
                        continue;
                    }
                    // The file name is the last path segment, e.g. "/a/page.html" gives
                    // "page.html".
                    downloadInfo.FileName = uri.Segments[uri.Segments.Length - 1];

                    // A trailing ".html" is removed, so "page.html" becomes "page".
                    if (downloadInfo.FileName.EndsWith(".html", StringComparison.Ordinal)) downloadInfo.FileName = downloadInfo.FileName.Substring(0, downloadInfo.FileName.Length - 5);
                }
                catch (UriFormatException) {
                    badLinks = true;
                    continue;
                }

                downloads.Add(downloadInfo);
            }

            downloads.TrimExcess();
            DownloadInfo[] downloadsArr = downloads.ToArray();

            // badLinks is passed on even when some links were accepted, so the caller can report
            // the rejected ones.
            RaptorCore.MainTable.AddDownloads(downloadsArr, now, badLinks);

			// The dialog closes with OK whether or not any link was accepted.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void StartNowButton_Click(object sender, System.EventArgs e)
		{
			// true asks the main table to start the downloads at once.
			AddDownload(true);
		}
		
		private void LaterButton_Click(object sender, System.EventArgs e)
		{
			// false queues the downloads without starting them.
			AddDownload(false);
		}
		
		private void CancelButton1_Click(object sender, System.EventArgs e)
		{
			// CancelButton1 is also the form's CancelButton, so Escape comes through this handler
			// too.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		private void FolderButton_Click(object sender, System.EventArgs e)
		{
			// The browser opens at the last selected or initial path, not at any path the user
			// typed into FolderBox.
			if(FolderDialog.ShowDialog() == DialogResult.OK) {
                FolderBox.Text = FolderDialog.SelectedPath;
                // Remembered so the Last_Selected_Folder setting offers this path next time.
                Settings.RaptorSettings.Main.LastSelectedFolder = FolderDialog.SelectedPath;
            }
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private IContainer components;
		private System.Windows.Forms.Button LaterButton;
		private System.Windows.Forms.Button CancelButton1;
		private System.Windows.Forms.Button StartNowButton;
		private System.Windows.Forms.Button FolderButton;
		private System.Windows.Forms.TextBox FolderBox;
		private System.Windows.Forms.Label FolderLabel;
		private System.Windows.Forms.TextBox URLBox;
		private System.Windows.Forms.Label URLLabel;
		private System.Windows.Forms.FolderBrowserDialog FolderDialog;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Expand/collapse button for the link box; its image shows which mode is active.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// AcceptButton makes Enter run Start Now. The link box leaves AcceptsReturn off, so even
		/// in multiline mode a plain Enter submits the form and only Ctrl+Enter adds a line.
		/// </summary>
		private void InitializeComponent() {
            this.LaterButton = new System.Windows.Forms.Button();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.StartNowButton = new System.Windows.Forms.Button();
            this.FolderButton = new System.Windows.Forms.Button();
            this.FolderBox = new System.Windows.Forms.TextBox();
            this.FolderLabel = new System.Windows.Forms.Label();
            this.URLBox = new System.Windows.Forms.TextBox();
            this.URLLabel = new System.Windows.Forms.Label();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LaterButton
            // 
            this.LaterButton.AutoEllipsis = true;
            this.LaterButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LaterButton.Location = new System.Drawing.Point(197, 36);
            this.LaterButton.Name = "LaterButton";
            this.LaterButton.Size = new System.Drawing.Size(79, 20);
            this.LaterButton.TabIndex = 17;
            this.LaterButton.Text = "Later";
            this.LaterButton.UseVisualStyleBackColor = true;
            this.LaterButton.Click += new System.EventHandler(this.LaterButton_Click);
            // 
            // CancelButton1
            // 
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CancelButton1.Location = new System.Drawing.Point(294, 36);
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.Size = new System.Drawing.Size(79, 20);
            this.CancelButton1.TabIndex = 16;
            this.CancelButton1.Text = "Cancel";
            this.CancelButton1.UseVisualStyleBackColor = true;
            this.CancelButton1.Click += new System.EventHandler(this.CancelButton1_Click);
            // 
            // StartNowButton
            // 
            this.StartNowButton.AutoEllipsis = true;
            this.StartNowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.StartNowButton.Location = new System.Drawing.Point(112, 36);
            this.StartNowButton.Name = "StartNowButton";
            this.StartNowButton.Size = new System.Drawing.Size(79, 20);
            this.StartNowButton.TabIndex = 15;
            this.StartNowButton.Text = "Start Now";
            this.StartNowButton.UseVisualStyleBackColor = true;
            this.StartNowButton.Click += new System.EventHandler(this.StartNowButton_Click);
            // 
            // FolderButton
            // 
            this.FolderButton.Location = new System.Drawing.Point(348, 9);
            this.FolderButton.Name = "FolderButton";
            this.FolderButton.Size = new System.Drawing.Size(25, 20);
            this.FolderButton.TabIndex = 14;
            this.FolderButton.UseVisualStyleBackColor = true;
            this.FolderButton.Click += new System.EventHandler(this.FolderButton_Click);
            // 
            // FolderBox
            // 
            this.FolderBox.Location = new System.Drawing.Point(86, 9);
            this.FolderBox.Name = "FolderBox";
            this.FolderBox.Size = new System.Drawing.Size(256, 20);
            this.FolderBox.TabIndex = 13;
            this.FolderBox.Text = "C:\\Download";
            // 
            // FolderLabel
            // 
            this.FolderLabel.AutoSize = true;
            this.FolderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FolderLabel.Location = new System.Drawing.Point(8, 12);
            this.FolderLabel.Name = "FolderLabel";
            this.FolderLabel.Size = new System.Drawing.Size(51, 13);
            this.FolderLabel.TabIndex = 12;
            this.FolderLabel.Text = "Save To:";
            // 
            // URLBox
            // 
            this.URLBox.Location = new System.Drawing.Point(87, 12);
            this.URLBox.Name = "URLBox";
            this.URLBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.URLBox.Size = new System.Drawing.Size(256, 20);
            this.URLBox.TabIndex = 11;
            this.URLBox.WordWrap = false;
            this.URLBox.TextChanged += new System.EventHandler(this.URLBox_TextChanged);
            this.URLBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.URLBox_PreviewKeyDown);
            // 
            // URLLabel
            // 
            this.URLLabel.AutoSize = true;
            this.URLLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.URLLabel.Location = new System.Drawing.Point(9, 15);
            this.URLLabel.Name = "URLLabel";
            this.URLLabel.Size = new System.Drawing.Size(61, 13);
            this.URLLabel.TabIndex = 10;
            this.URLLabel.Text = "Link (URL):";
            // 
            // FolderDialog
            // 
            this.FolderDialog.Description = "Choose the Directory...";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.FolderLabel);
            this.panel1.Controls.Add(this.LaterButton);
            this.panel1.Controls.Add(this.FolderBox);
            this.panel1.Controls.Add(this.CancelButton1);
            this.panel1.Controls.Add(this.FolderButton);
            this.panel1.Controls.Add(this.StartNowButton);
            this.panel1.Location = new System.Drawing.Point(1, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 64);
            this.panel1.TabIndex = 18;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 20);
            this.button1.TabIndex = 19;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AddForm
            // 
            this.AcceptButton = this.StartNowButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new System.Drawing.Size(384, 92);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.URLBox);
            this.Controls.Add(this.URLLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Download...";
            this.Load += new System.EventHandler(this.AddForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
