/*
 * Code-behind for the main window: it builds the download table from saved state, sends most menu,
 * toolbar and tray commands to RapidDown, and writes the table back when the window closes. The
 * constructor reads config.ini, creates RapidDown, Row and RapidMod, and starts ThreadU and
 * ThreadS. It suspends ThreadS if that thread is running at that moment. MainForm_Load adds the
 * columns through RapidDown.tch, restores rows from the tab-separated "RowN" keys of list.ini, and
 * applies the language file through Localize. Table_SelectedIndexChanged keeps the Start, Stop and
 * Delete items and the toolbar pictures in step with the status text of the selected rows, and
 * Localize rewrites that text when the language changes. MainForm_FormClosing saves the rows in
 * the format Load reads and aborts both threads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Raptor3.Properties;
using System.Runtime.InteropServices;
using Raptor.Forms;

namespace Raptor3
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Created in the constructor before Row. Its tch member supplies the column order, texts,
		/// widths and visibility that nearly every table handler in this class reads.
		/// </summary>
		public Download RapidDown;
		/// <summary>
		/// Holds the status strings (_statustext) that the status cells are compared against.
		/// Localize overwrites them and saves them.
		/// </summary>
		public RowStyle Row; //Text style
		/// <summary>
		/// The screen rectangle of the first child window of the ListView, filled by
		/// EnumWindowCallBack. TableMenu_Opening tests the mouse position against it. It stays
		/// Empty until the first enumeration.
		/// </summary>
		private Rectangle _headerRect = Rectangle.Empty;
		/// <summary>
		/// EnumChildWindows calls this once per child window, and a false return ends the
		/// enumeration.
		/// </summary>
		private delegate bool EnumWinCallBack(IntPtr hwnd, IntPtr lParam);
		/// <summary>
		/// Load compares this exactly with "English.lng", "Russian.lng" and "Ukrainian.lng".
		/// Localize replaces it with the file it is given.
		/// </summary>
		public string LanguageFile; //Языковый файл ini
		/// <summary>
		/// Localize gives it a fresh Ini over the language file. Load starts it when
		/// RapidDown.IsDown() returns zero or more.
		/// </summary>
		public RapidShare RapidMod;
		/// <summary>
		/// Runs Raptor.Update as a foreground thread, which keeps the process alive until it ends.
		/// That is why FormClosing aborts it.
		/// </summary>
		public System.Threading.Thread ThreadU;
		/// <summary>
		/// Runs Raptor.Santiago. The constructor may suspend it, so FormClosing resumes it before
		/// aborting it.
		/// </summary>
		public System.Threading.Thread ThreadS;

		/// <summary>
		/// Win32 call that visits each child window of hWndParent, calling the delegate for each
		/// one until the delegate returns false.
		/// </summary>
		[DllImport("user32.Dll")]
		static extern int EnumChildWindows(IntPtr hWndParent, EnumWinCallBack callBackFunc, IntPtr lParam);

		/// <summary>
		/// Its field order must match the Win32 RECT layout (Left, Top, Right, Bottom) so that
		/// GetWindowRect fills it correctly. The values are screen coordinates.
		/// </summary>
		private struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;

		}

		/// <summary>
		/// Fills RECT with a window's bounds in screen coordinates and returns false on failure.
		/// </summary>
		[DllImport("user32.dll")]
		//Dll for windows header menu
		static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		//Invoke constructor
        public MainForm()
        {
            // Must run first, because every line below sets properties on controls that this call
            // creates.
            InitializeComponent();

			Ini ini = new Ini("config.ini");

			// The static Raptor.frm is set before the objects and threads below are created.
			Raptor.frm = this;

			LanguageFile = ini.GetKey("LanguageFile"); //Путь и имя языкового файла

			// The columns go first: TCH takes State.ini's column keys only when the file exists,
			// and RowStyle makes the file.
			RapidDown = new Download(this);
			Row = new RowStyle();

			// Created after RapidDown and Row, so the constructor lines that follow can rely on
			// all three.
			RapidMod = new RapidShare(this);
			// ThreadU starts at once with no background flag, unlike ThreadS.
			ThreadU = new System.Threading.Thread(Raptor.Update);
			ThreadU.Start();
			ThreadS = new System.Threading.Thread(Raptor.Santiago);
			// Mono cannot abort a sleeping thread that was suspended and resumed until its sleep
			// ends; as a background thread it does not keep the program alive after Exit.
			ThreadS.IsBackground = true;
			ThreadS.Start();

			// Convert.ToBoolean throws FormatException on text other than True or False. The empty
			// catch then skips the rest of this block. For example, a Grid key of "yes" leaves the
			// grid at its designer default, does not apply the toolbar setting and does not
			// suspend ThreadS.
			try
			{
				// The menu check is set first and the grid follows it, so the item and the table
				// agree from the start.
				gridToolStripMenuItem.Checked = Convert.ToBoolean(ini.GetKey("Grid")); //Состояние сетки таблицы
				Table.GridLines = gridToolStripMenuItem.Checked;

				toolbarToolStripMenuItem.Checked = Convert.ToBoolean(ini.GetKey("Toolbar")); //Состояние панели инструментов
				// Shows or hides the toolbar to match the saved state that was just loaded into
				// the menu item.
				RapidDown.Toolbar(toolbarToolStripMenuItem.Checked);

				// The state is read only once. If ThreadS is already sleeping or waiting at that
				// instant, its state is not Running and it is left unsuspended.
				if (ThreadS.ThreadState == System.Threading.ThreadState.Running)
					ThreadS.Suspend();
			}
			catch {}
        }

        //Set normal language after load program
        private void MainForm_Load(object sender, EventArgs e)
        {
			// Mono raises Load again when the window comes back from the tray (ShowInTaskbar
			// makes a new handle) and stacks its controls upside down: the window is built once,
			// and the controls are put back in their order.
			if (Table.Columns.Count > 0)
			{
				// The controls are copied to an array because BringToFront reorders the Controls
				// collection while the loop runs.
				Control[] controls = new Control[Controls.Count];
				Controls.CopyTo(controls, 0);
				// Bringing each control to front from last to first leaves controls[0] (the Table,
				// added first) on top. This is the designer's original z-order.
				for (int i = controls.Length - 1; i >= 0; i--) controls[i].BringToFront();
				// Each width change raises Table_ColumnWidthChanged. The two steps leave the final
				// width unchanged.
				Table.Columns[0].Width++; //Lays the table out again, header first
				Table.Columns[0].Width--;
				// Returning here keeps a second Load from adding the columns and rows again.
				return;
			}

			Raptor.Orange(); //Restore elements (toolbar buttons)

			//Create header (coloumns)
			for (int i = 0; i < TCH.Count; i++)
			{
				// Columns are added in display order, so i is both the display position passed to
				// tch.Position and the index in Table.Columns.
				TCH.TCHType position = RapidDown.tch.Position(i);
				this.Table.Columns.Add(RapidDown.tch.Text(position), RapidDown.tch.Width(position), RapidDown.tch.TextAlign(position));
				// Applies the same width rule that Table_ColumnWidthChanged enforces on later
				// resizes.
				this.Table.Columns[i].Width = RapidDown.tch.NormalizeWidth(position, this.Table.Columns[i].Width);
			}

			// The table has no selection yet, so this disables Start, Stop, Delete and the
			// single-row commands and shows their inactive toolbar pictures.
			Table_SelectedIndexChanged(sender, new EventArgs());	//Initialize button status
			
			//Selected menu item language
			if (LanguageFile == "English.lng") ChangeLang(0);
			// The comparisons are exact and case-sensitive. Any other file name leaves the
			// designer's English tick in place.
			if (LanguageFile == "Russian.lng") ChangeLang(1);
			if (LanguageFile == "Ukrainian.lng") ChangeLang(2);

			//Hide Raptor
			Ini ini = new Ini("config.ini");
			// Hidden once the window is up: under Mono, hiding while it is being shown leaves an
			// empty window behind.
			if (Convert.ToBoolean(ini.GetKey("StartMin"))) BeginInvoke(new MethodInvoker(RapidDown.HideRaptor));

			//Load jobs list
			Ini iniList = new Ini("list.ini"); //Create ini file in memory
			// Convert.ToInt32 returns 0 for a missing (null) value, so a missing Count loads no
			// rows. Non-numeric text throws, and nothing here catches it.
			int cnt = Convert.ToInt32(iniList.GetKey("Count"));
			for (int i = 0; i < cnt; i++)
			{
				// Each value holds one cell per column, each followed by a tab, as FormClosing
				// writes it. For example, "a.zip\tCompleted\t10\t" with three columns yields
				// "a.zip", "Completed" and "10".
				string str = iniList.GetKey("Row" + Convert.ToString(i));
				// The first cell becomes the item's own text, which is column 0.
				string str1 = str.Substring(0, str.IndexOf('\t'));
				Table.Items.Add(str1);
				// Keeps only the text after the first tab. The length Length − IndexOf − 1 is
				// exactly the remaining number of characters.
				str = str.Substring(str.IndexOf('\t') + 1, str.Length - str.IndexOf('\t') - 1);
				
				// Starts at 1 because cell 0 is already consumed. If a cell lacks its trailing
				// tab, IndexOf returns −1 and Substring throws ArgumentOutOfRangeException.
				for (int j = 1; j < TCH.Count; j++)
				{
					str1 = str.Substring(0, str.IndexOf('\t'));
					// Items[i] is the row just added, because the table is empty when the loop
					// starts.
					Table.Items[i].SubItems.Add(str1);
					str = str.Substring(str.IndexOf('\t') + 1, str.Length - str.IndexOf('\t') - 1);
				}
			}

			// Runs after the rows are loaded so that status cells saved in another language are
			// rewritten. It also needs the columns added above, since it sets their header texts.
			Localize(LanguageFile);

			// RapidMod is started only when RapidDown.IsDown() returns zero or more.
			if (RapidDown.IsDown() >= 0)
				RapidMod.Start();
        }

		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				// Widths follow the outer width minus 8. A 640-pixel-wide window gives 632, which
				// is the designer's toolbar and table width.
				ToolBar.Size = new Size(this.Size.Width - 8, ToolBar.Size.Height);
				Table.Size = new Size(this.Size.Width - 8, this.ClientSize.Height - 90);
				// Keeps the status label 240 pixels from the right edge: 640 − 240 = 400, the
				// designer's position.
				ToolBarLabel.Location = new Point((this.Size.Width) - 240, 26);
			}
			catch { }
		}

		private void addDownloadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the add dialog modally, with an empty string argument.
			AddForm add = new AddForm();
			add.ShowDialog("");
		}

		/// <summary>
		/// Shared by the Jobs menu item and the table's context item, both bound to F5. The toolbar
		/// button calls RapidDown.Start directly.
		/// </summary>
		private void startToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Start();
		}

		private void stopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Stop();
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Delete();
		}

		private void startAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.StartAll();
		}

		private void stopAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.StopAll();
		}

		private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The default button is No (Button2), so pressing Enter closes the box without
			// deleting anything.
			if (MessageBox.Show("Delete ALL Downloads ", "Raptor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					RapidDown.DeleteAll();
		}

		private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.MoveUp();
		}

		private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.MoveDown();
		}

		private void openLinkInBrowserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.OpenInBrowser();
		}

		private void openExecDownloadedFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.OpenExecFile();
		}
		
		private void openDestinationDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.OpenDirectory();
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Properties();
		}

		/// <summary>
		/// Close raises FormClosing, which saves list.ini and stops the threads. The tray menu's
		/// Exit item uses this same handler.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void copyURLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.CopyURL();
		}

		private void pasteURLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.PasteURL();
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.SelectAll();
		}

		private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.InvertSelection();
		}

		/// <summary>
		/// CheckOnClick has already toggled Checked before Click fires, so the new state is both
		/// applied and saved.
		/// </summary>
		private void toolbarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Toolbar(toolbarToolStripMenuItem.Checked);
			new Ini("config.ini").SetKey("Toolbar", Convert.ToString(toolbarToolStripMenuItem.Checked));
		}

		/// <summary>
		/// Unlike the toolbar handler, this saves Table.GridLines as read after RapidDown.Grid()
		/// runs, not the menu check.
		/// </summary>
		private void gridToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Grid();
			new Ini("config.ini").SetKey("Grid", Convert.ToString(Table.GridLines));
		}

		/// <summary>
		/// Shared by the View menu and the tray menu, and also called directly by the tray icon's
		/// double-click.
		/// </summary>
		private void hideRaptorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.HideRaptor();
		}

		/// <summary>
		/// Each column handler is used by both View &gt; Columns and HeaderMenu and passes its
		/// column type. No item exists for FileName, so the first column cannot be toggled here.
		/// </summary>
		private void statusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.Status);
		}

		private void fileSizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.FileSize);
		}

		private void receivedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.Received);
		}

		private void percentageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.PercentageCompleted);
		}

		private void speedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.Speed);
		}

		private void elapsedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.Elapsed);
		}

		private void remainingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.Remaining);
		}

		private void uRLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Column(TCH.TCHType.URL);
		}

		private void folderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			RapidDown.Column(TCH.TCHType.Folder);
		}

		/// <summary>
		/// Moves the language tick first, then hands the switch to RapidDown.
		/// </summary>
		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeLang(0);
			RapidDown.English();
		}

		private void russianToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeLang(1);
			RapidDown.Russian();
		}

		private void ukrainianToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeLang(2);
			RapidDown.Ukrainian();
		}

		private void generalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The number is the settings dialog's page: 0 General, 1 Automatization (the folder to
			// save to, downloading on start), 2 Interface, 3 Connection.
			SettingsForm st = new SettingsForm(0);
			st.ShowDialog();
		}

		private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SettingsForm st = new SettingsForm(3);
			st.ShowDialog();
		}

		private void downloadsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SettingsForm st = new SettingsForm(1);
			st.ShowDialog();
		}

		private void interfaceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SettingsForm st = new SettingsForm(2);
			st.ShowDialog();
		}

		/// <summary>
		/// Reached through F1 and the menu. The HELP toolbar button calls RapidDown.UserManual
		/// directly.
		/// </summary>
		private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.UserManual();
		}

		private void homePageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.HomePage();
		}

		private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.OnlineHelp();
		}

		private void donationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.Donate();
		}

		private void aboutRaptorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RapidDown.AboutRaptor();
		}

		/// <summary>
		/// Acts on left clicks only. The Enabled checks in the picture handlers below change the
		/// picture, not whether this call runs.
		/// </summary>
		private void StartButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				RapidDown.Start();
		}

		/// <summary>
		/// Pictures: act is normal, over is under the pointer, push is pressed, and unact is set by
		/// StartEnabled. Every picture handler is gated on the Start menu item being enabled, so
		/// the unact picture stays while Start is disabled.
		/// </summary>
		private void StartButton_MouseEnter(object sender, EventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
				StartButton.Image = Resources.startover;
		}

		private void StartButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
				if (e.Button == MouseButtons.Left)
					StartButton.Image = Resources.startpush;
		}

		private void StartButton_MouseHover(object sender, EventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
				StartButton.Image = Resources.startover;
		}

		private void StartButton_MouseLeave(object sender, EventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
				StartButton.Image = Resources.startact;
		}

		/// <summary>
		/// With the left button held the pressed picture shows, and with no button the hover
		/// picture shows. Other buttons leave the picture as it is.
		/// </summary>
		private void StartButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
			{
				if (e.Button == MouseButtons.Left) StartButton.Image = Resources.startpush;
				if (e.Button == MouseButtons.None) StartButton.Image = Resources.startover;
			}
		}

		/// <summary>
		/// Returns to the hover picture because the pointer is still over the button. MouseLeave
		/// restores the normal one.
		/// </summary>
		private void StartButton_MouseUp(object sender, MouseEventArgs e)
		{
			if (startToolStripMenuItem.Enabled == true)
				StartButton.Image = Resources.startover;
		}

		/// <summary>
		/// Stop follows the same picture pattern as Start, gated on stopToolStripMenuItem.Enabled.
		/// </summary>
		private void StopButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				RapidDown.Stop();
		}

		private void StopButton_MouseEnter(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
				StopButton.Image = Resources.stopover;
		}

		private void StopButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
				if (e.Button == MouseButtons.Left)
					StopButton.Image = Resources.stoppush;
		}

		private void StopButton_MouseHover(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
				StopButton.Image = Resources.stopover;
		}

		private void StopButton_MouseLeave(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
				StopButton.Image = Resources.stopact;
		}

		private void StopButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
			{
				if (e.Button == MouseButtons.Left) StopButton.Image = Resources.stoppush;
				if (e.Button == MouseButtons.None) StopButton.Image = Resources.stopover;
			}
		}

		private void StopButton_MouseUp(object sender, MouseEventArgs e)
		{
			if (stopToolStripMenuItem.Enabled == true)
				StopButton.Image = Resources.stopover;
		}

		/// <summary>
		/// The Add button has no disabled state, so its picture handlers are not gated. Clicks
		/// reuse the menu handler.
		/// </summary>
		private void AddButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				addDownloadToolStripMenuItem_Click(sender, new EventArgs());
		}

		private void AddButton_MouseEnter(object sender, EventArgs e)
		{
			AddButton.Image = Resources.addover;
		}

		private void AddButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				AddButton.Image = Resources.addpush;
		}

		private void AddButton_MouseHover(object sender, EventArgs e)
		{
			AddButton.Image = Resources.addover;
		}

		private void AddButton_MouseLeave(object sender, EventArgs e)
		{
			AddButton.Image = Resources.addact;
		}

		private void AddButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) AddButton.Image = Resources.addpush;
			if (e.Button == MouseButtons.None) AddButton.Image = Resources.addover;
		}

		private void AddButton_MouseUp(object sender, MouseEventArgs e)
		{
			AddButton.Image = Resources.addover;
		}

		/// <summary>
		/// Delete's picture handlers are gated on deleteToolStripMenuItem, which DeleteEnabled
		/// toggles.
		/// </summary>
		private void DeleteButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				RapidDown.Delete();
		}

		private void DeleteButton_MouseEnter(object sender, EventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
				DeleteButton.Image = Resources.delover;
		}

		private void DeleteButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
				if (e.Button == MouseButtons.Left)
					DeleteButton.Image = Resources.delpush;
		}

		private void DeleteButton_MouseHover(object sender, EventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
				DeleteButton.Image = Resources.delover;
		}

		private void DeleteButton_MouseLeave(object sender, EventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
				DeleteButton.Image = Resources.delact;
		}

		private void DeleteButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
			{
				if (e.Button == MouseButtons.Left) DeleteButton.Image = Resources.delpush;
				if (e.Button == MouseButtons.None) DeleteButton.Image = Resources.delover;
			}
		}

		private void DeleteButton_MouseUp(object sender, MouseEventArgs e)
		{
			if (deleteToolStripMenuItem.Enabled == true)
				DeleteButton.Image = Resources.delover;
		}

		/// <summary>
		/// Opens the settings dialog on page 0 through the General menu handler.
		/// </summary>
		private void SettingsButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				generalToolStripMenuItem_Click(sender, new EventArgs());
		}

		private void SettingsButton_MouseEnter(object sender, EventArgs e)
		{
			SettingsButton.Image = Resources.settingsover;
		}

		private void SettingsButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				SettingsButton.Image = Resources.settingspush;
		}

		private void SettingsButton_MouseHover(object sender, EventArgs e)
		{
			SettingsButton.Image = Resources.settingsover;
		}

		private void SettingsButton_MouseLeave(object sender, EventArgs e)
		{
			SettingsButton.Image = Resources.settingsact;
		}

		private void SettingsButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) SettingsButton.Image = Resources.settingspush;
			if (e.Button == MouseButtons.None) SettingsButton.Image = Resources.settingsover;
		}

		private void SettingsButton_MouseUp(object sender, MouseEventArgs e)
		{
			SettingsButton.Image = Resources.settingsover;
		}

		private void HELPButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				RapidDown.UserManual();
		}

		private void HELPButton_MouseEnter(object sender, EventArgs e)
		{
			HELPButton.Image = Resources.helpover;
		}

		private void HELPButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				HELPButton.Image = Resources.helppush;
		}

		private void HELPButton_MouseHover(object sender, EventArgs e)
		{
			HELPButton.Image = Resources.helpover;
		}

		private void HELPButton_MouseLeave(object sender, EventArgs e)
		{
			HELPButton.Image = Resources.helpact;
		}

		private void HELPButton_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) HELPButton.Image = Resources.helppush;
			if (e.Button == MouseButtons.None) HELPButton.Image = Resources.helpover;
		}

		private void HELPButton_MouseUp(object sender, MouseEventArgs e)
		{
			HELPButton.Image = Resources.helpover;
		}

		/// <summary>
		/// Setting the normalized width raises this event again. The nested call finds the width
		/// already normalized, so the recursion stops after one level. When a width is corrected,
		/// RapidDown.ColumnWidthChange therefore runs twice: once in the nested call and once here.
		/// </summary>
		private void Table_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			//Ensure Column is not too skinny.
			if (Table.Columns[e.ColumnIndex].Width != RapidDown.tch.NormalizeWidth(RapidDown.tch.Position(e.ColumnIndex), this.Table.Columns[e.ColumnIndex].Width))
				Table.Columns[e.ColumnIndex].Width = RapidDown.tch.NormalizeWidth(RapidDown.tch.Position(e.ColumnIndex), this.Table.Columns[e.ColumnIndex].Width);
				
			RapidDown.ColumnWidthChange(e.ColumnIndex);
		}

		private void Table_ColumnReordered(object sender, ColumnReorderedEventArgs e)
		{
		}

		//Start drag'n'drop
		private void Table_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// The payload is the SelectedItems collection. Table_DragEnter accepts drops only of
			// that collection's type name.
			Table.DoDragDrop(Table.SelectedItems, DragDropEffects.Move);
		}

		private void Table_DragDrop(object sender, DragEventArgs e)
		{
			if (Table.SelectedItems.Count == 0) return;

			// The drop point arrives in screen coordinates and is converted to table coordinates.
			// A drop on empty space finds no item and does nothing.
			Point p1 = Table.PointToClient(new Point(e.X, e.Y));
			ListViewItem item = Table.GetItemAt(p1.X, p1.Y); 		//Stop
			if (item == null) return;
			int index = item.Index;

			//Will contain the item selected
			ListViewItem[] arr = new ListViewItem[Table.SelectedItems.Count];

			//Copy into the array
			for (int i = 0; i <= Table.SelectedItems.Count - 1; i++)
			{
				// The selection is copied first because the loop inserts into and removes from
				// Table.Items, which can change SelectedItems.
				arr[i] = Table.SelectedItems[i];
			}

			//Move multiple items.
			for (int i = 0; i < arr.GetLength(0); i++)
			{
				ListViewItem lvi = arr[i];
				int dropIndex = index;
				// If any dragged item is the drop target, the loop ends there. Items already moved
				// keep their new places.
				if (dropIndex == lvi.Index) return;
				//If we sort up then we don't have to sneak our new ones in.
				//If we're sorting down then we do
				if (lvi.Index < dropIndex)
				{
					// Moving down: the clone goes one row after the target because removing the
					// original then shifts rows up. For example, an item at 1 dropped on 3 is
					// inserted at 4, and after removal it sits at 3.
					dropIndex++;
				}
				else
				{
					// Moving up: the i-th selected item goes i rows below the target, which keeps
					// its order. For example, items at 5 and 6 dropped on 2 end up at 2 and 3.
					dropIndex = index + i;
				}

				//Clone the item and insert
				ListViewItem lviClone = (ListViewItem)lvi.Clone();
				// A clone is inserted before the original is removed, because the same
				// ListViewItem cannot be in the collection twice.
				Table.Items.Insert(dropIndex, lviClone);

				//Remove original item
				Table.Items.Remove(lvi);

				RapidDown.MaybeChange();
			}
		}

		//End drag'n'drop
		private void Table_DragEnter(object sender, DragEventArgs e)
		{
			//The sucker has to support at least one of these
			int cnt = (e.Data.GetFormats().Length - 1);

			// Effect stays None unless one of the offered formats is the ListView selection type.
			// Drops from other sources are therefore refused.
			for (int i = 0; i <= cnt; i++)
			{
				if (e.Data.GetFormats()[i].Equals("System.Windows.Forms.ListView+SelectedListViewItemCollection"))
					e.Effect = DragDropEffects.Move;
			}
		}

		private void Table_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
		}

		/// <summary>
		/// Right-clicks come here for both the header and the rows. The header is recognized by its
		/// window rectangle, because the ListView does not report header clicks through this event.
		/// </summary>
		private void TableMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//iterate all child windows in the hope of finding the header control. This is a stupid hack.
			EnumChildWindows(this.Table.Handle, new EnumWinCallBack(EnumWindowCallBack), System.IntPtr.Zero);

			// A right-click on the header cancels the row menu and shows the column chooser at the
			// pointer instead.
			if (_headerRect.Contains(Control.MousePosition))
			{
				e.Cancel = true;

				//display the header menu
				this.HeaderMenu.Show(Control.MousePosition);
				return;
			}
			// With no row selected, the row menu is not shown.
			if (this.Table.SelectedItems.Count == 0)
				e.Cancel = true;
		}

		//This callback will look at all child windows of the ListView control and attempt to find our hidden
		//header control window. If it does, we store the rectangle for later use in TableMenu_Opening().
		private bool EnumWindowCallBack(IntPtr hwnd, IntPtr lParam)
		{
			// If the ListView has no child window, this callback never runs and _headerRect keeps
			// its previous value.
			RECT rct;

			// A failed GetWindowRect sets Empty, which never contains the mouse.
			if (!GetWindowRect(hwnd, out rct))
				_headerRect = Rectangle.Empty;
			else
				_headerRect = new Rectangle(rct.Left, rct.Top, (rct.Right - rct.Left), (rct.Bottom - rct.Top));
			// Returning false stops the enumeration after the first child, so _headerRect is
			// always that child's rectangle. For example, a RECT of 100,200,732,220 becomes
			// Rectangle(100, 200, 632, 20).
			return false;
		}

		/// <summary>
		/// HeaderMenu's items have no CheckOnClick, so their checks are rebuilt from tch._visible,
		/// indexed by TypeIndex, each time the menu opens.
		/// </summary>
		private void HeaderMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Set checkboxes after header menu opened
			statusToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Status)];
			fileSizeToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.FileSize)];
			receivedToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Received)];
			percentageToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.PercentageCompleted)];
			speedToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Speed)];
			elapsedToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Elapsed)];
			remainingToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Remaining)];
			uRLToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.URL)];
			folderToolStripMenuItem1.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Folder)];
		}

		/// <summary>
		/// These items toggle their own check when clicked. Refreshing from tch._visible on every
		/// opening keeps them matched to the real column state.
		/// </summary>
		private void columnsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			//Set checkboxes after header menu opened
			statusToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Status)];
			fileSizeToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.FileSize)];
			receivedToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Received)];
			percentageToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.PercentageCompleted)];
			speedToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Speed)];
			elapsedToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Elapsed)];
			remainingToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Remaining)];
			uRLToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.URL)];
			folderToolStripMenuItem.Checked = RapidDown.tch._visible[RapidDown.tch.TypeIndex(TCH.TCHType.Folder)];
		}

		//Functions for toolbar buttons enabled/disabled
		private void StartEnabled(bool flag)
		{
			// Each of these setters keeps the Jobs item, the context-menu item and the toolbar
			// picture in step. The picture handlers read the Jobs item's Enabled.
			if (flag)
			{
				startToolStripMenuItem.Enabled = true;
				startToolStripMenuItem1.Enabled = true;
				StartButton.Image = Resources.startact;
			}
			else
			{
				startToolStripMenuItem.Enabled = false;
				startToolStripMenuItem1.Enabled = false;
				StartButton.Image = Resources.startunact;
			}
		}

		private void StopEnabled(bool flag)
		{
			if (flag)
			{
				stopToolStripMenuItem.Enabled = true;
				stopToolStripMenuItem1.Enabled = true;
				StopButton.Image = Resources.stopact;
			}
			else
			{
				stopToolStripMenuItem.Enabled = false;
				stopToolStripMenuItem1.Enabled = false;
				StopButton.Image = Resources.stopunact;
			}
		}

		private void DeleteEnabled(bool flag)
		{
			if (flag)
			{
				deleteToolStripMenuItem.Enabled = true;
				deleteToolStripMenuItem1.Enabled = true;
				DeleteButton.Image = Resources.delact;
			}
			else
			{
				deleteToolStripMenuItem.Enabled = false;
				deleteToolStripMenuItem1.Enabled = false;
				DeleteButton.Image = Resources.delunact;
			}
		}

		/// <summary>
		/// The commands that act on one row. Table_SelectedIndexChanged enables them for exactly
		/// one selected row and disables them otherwise.
		/// </summary>
		private void GroupEnabled(bool flag)
		{
			moveDownToolStripMenuItem.Enabled = flag;
			moveDownToolStripMenuItem1.Enabled = flag;
			moveUpToolStripMenuItem.Enabled = flag;
			moveUpToolStripMenuItem1.Enabled = flag;
			openDestinationDirectoryToolStripMenuItem.Enabled = flag;
			openDestinationDirectoryToolStripMenuItem1.Enabled = flag;
			openExecDownloadedFileToolStripMenuItem.Enabled = flag;
			openExecDownloadedFileToolStripMenuItem1.Enabled = flag;
			openLinkInBrowserToolStripMenuItem.Enabled = flag;
			openLinkInBrowserToolStripMenuItem1.Enabled = flag;
			copyURLToolStripMenuItem.Enabled = flag;
			copyURLToolStripMenuItem1.Enabled = flag;
			propertiesToolStripMenuItem.Enabled = flag;
			propertiesToolStripMenuItem1.Enabled = flag;
		}

		//Enabled/Disabled toolbar buttons and menu items if item is selected
		private void Table_SelectedIndexChanged(object sender, EventArgs e)
		{
			//If nothing selected
			if (Table.SelectedIndices.Count == 0)
			{
				// With no selection, every selection-dependent command is off.
				StartEnabled(false);
				StopEnabled(false);
				DeleteEnabled(false);
				GroupEnabled(false);
			}

			//If one item is selected
			if (Table.SelectedIndices.Count == 1)
			{
				GroupEnabled(true);
				DeleteEnabled(true);

				// Both start off, then each status enables one: Completed, Error and Stoped enable
				// Start; Downloading and Waiting enable Stop.
				StartEnabled(false);
				StopEnabled(false);

				// The status cell is found through tch.TCHPosition and compared with
				// Row.StatusText, the current-language text. Localize keeps the cells in that
				// language.
				if (Table.SelectedItems[0].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Completed)) StartEnabled(true);
				if (Table.SelectedItems[0].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Error)) StartEnabled(true);
				if (Table.SelectedItems[0].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Stoped)) StartEnabled(true);
				if (Table.SelectedItems[0].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Downloading)) StopEnabled(true);
				if (Table.SelectedItems[0].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Waiting)) StopEnabled(true);
			}

			//If some items is selected
			if (Table.SelectedIndices.Count > 1)
			{
				GroupEnabled(false);
				DeleteEnabled(true);

				StartEnabled(false);
				StopEnabled(false);

				// For several rows, Start and Stop are enabled if any selected row allows them.
				for (int i = 0; i < Table.SelectedIndices.Count; i++)
				{
					// Stops scanning once both are on. For example, with rows Stoped, Downloading
					// and Completed, the loop ends before the third row.
					if ((startToolStripMenuItem.Enabled == true) && (stopToolStripMenuItem.Enabled == true)) break;
					
					if (Table.SelectedItems[i].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Completed)) StartEnabled(true);
					else if (Table.SelectedItems[i].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Error)) StartEnabled(true);
					else if (Table.SelectedItems[i].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Stoped)) StartEnabled(true);
					else if (Table.SelectedItems[i].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Downloading)) StopEnabled(true);
					else if (Table.SelectedItems[i].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == Row.StatusText(RowStyle.Status.Waiting)) StopEnabled(true);
				}
			}
		}

		//Language localization
		public void Localize(string LanguageFile)
		{
			// The field is updated so that later code sees the file now in use.
			this.LanguageFile = LanguageFile;
			// All translations below read from this one Ini.
			Ini ini = new Ini(LanguageFile);

			//Header localization
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.FileName)] = ini.Translate("FileName");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Status)] = ini.Translate("Status");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.FileSize)] = ini.Translate("FileSize");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Received)] = ini.Translate("Received");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.PercentageCompleted)] = ini.Translate("Percentage");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Speed)] = ini.Translate("Speed");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Elapsed)] = ini.Translate("Elapsed");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Remaining)] = ini.Translate("Remaining");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.URL)] = ini.Translate("URL");
			RapidDown.tch._text[RapidDown.tch.TypeIndex(TCH.TCHType.Folder)] = ini.Translate("Folder");
			// Header texts are stored in tch._text by TypeIndex and saved before the visible
			// headers are refreshed.
			RapidDown.tch.SaveToFile(); //Save localization to State.ini

			//Show translated header
			for (int i = 0; i < TCH.Count; i++)
			{
				// Headers are refreshed by display position, so Table.Columns must already exist;
				// Load adds them before calling this.
				TCH.TCHType position = RapidDown.tch.Position(i);
				Table.Columns[i].Text = RapidDown.tch.Text(position);
			}

			//Status localization
			string[] str = new string[RowStyle.Count];
			// The old status texts are kept so that cells still in the old language can be
			// recognized after _statustext is overwritten.
			str[0] = Row._statustext[0];
			str[1] = Row._statustext[1];
			str[2] = Row._statustext[2];
			str[3] = Row._statustext[3];
			str[4] = Row._statustext[4];

			// Indices 0 to 4 hold Downloading, Completed, Waiting, Stoped and Error, in that
			// order. This must match the str comparisons below.
			Row._statustext[0] = ini.Translate("Downloading");
			Row._statustext[1] = ini.Translate("Completed");
			Row._statustext[2] = ini.Translate("Waiting");
			Row._statustext[3] = ini.Translate("Stoped");
			Row._statustext[4] = ini.Translate("Error");
			Row.SaveToFile(); //Save localization to State.ini

			//Translate status in grid
			if (Table.Items.Count > 0)
			{
				for (int j = 0; j < Table.Items.Count; j++)
				{
					// A cell equal to the old text for a status is reset through ChangeStatus with
					// that status. For example, old str[3] leads to Stoped. A cell matching none
					// of the five keeps its text.
					if (Table.Items[j].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == str[0])
						RapidDown.ChangeStatus(RowStyle.Status.Downloading, j);
					else if (Table.Items[j].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == str[1])
						RapidDown.ChangeStatus(RowStyle.Status.Completed, j);
					else if (Table.Items[j].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == str[2])
						RapidDown.ChangeStatus(RowStyle.Status.Waiting, j);
					else if (Table.Items[j].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == str[3])
						RapidDown.ChangeStatus(RowStyle.Status.Stoped, j);
					else if (Table.Items[j].SubItems[RapidDown.tch.TCHPosition(TCH.TCHType.Status)].Text == str[4])
						RapidDown.ChangeStatus(RowStyle.Status.Error, j);
				}
			}

			// RapidMod gets its own Ini over the new language file.
			RapidMod.lang = new Ini(LanguageFile);

			//Menus localization
			jobsToolStripMenuItem.Text = ini.Translate("Jobs");
			addDownloadToolStripMenuItem.Text = ini.Translate("AddDownload");
			startToolStripMenuItem.Text = ini.Translate("Start");
			stopToolStripMenuItem.Text = ini.Translate("Stop");
			deleteToolStripMenuItem.Text = ini.Translate("Delete");
			startAllToolStripMenuItem.Text = ini.Translate("StartAll");
			stopAllToolStripMenuItem.Text = ini.Translate("StopAll");
			deleteAllToolStripMenuItem.Text = ini.Translate("DeleteAll");
			moveUpToolStripMenuItem.Text = ini.Translate("MoveUp");
			moveDownToolStripMenuItem.Text = ini.Translate("MoveDown");
			openLinkInBrowserToolStripMenuItem.Text = ini.Translate("OpenLink");
			openExecDownloadedFileToolStripMenuItem.Text = ini.Translate("ExecFile");
			openDestinationDirectoryToolStripMenuItem.Text = ini.Translate("OpenDir");
			propertiesToolStripMenuItem.Text = ini.Translate("Properties");
			exitToolStripMenuItem.Text = ini.Translate("Exit");
			editToolStripMenuItem.Text = ini.Translate("Edit");
			copyURLToolStripMenuItem.Text = ini.Translate("CopyUrl");
			pasteURLToolStripMenuItem.Text = ini.Translate("PasteUrl");
			selectAllToolStripMenuItem.Text = ini.Translate("SelectAll");
			invertSelectionToolStripMenuItem.Text = ini.Translate("Invert");
			viewToolStripMenuItem.Text = ini.Translate("View");
			toolbarToolStripMenuItem.Text = ini.Translate("ToolBar");
			gridToolStripMenuItem.Text = ini.Translate("Grid");
			columnsToolStripMenuItem.Text = ini.Translate("Columns");
			languageToolStripMenuItem.Text = ini.Translate("Language");
			hideRaptorToolStripMenuItem.Text = ini.Translate("HideRaptor");
			settingsToolStripMenuItem.Text = ini.Translate("Settings");
			generalToolStripMenuItem.Text = ini.Translate("General");
			connectionToolStripMenuItem.Text = ini.Translate("Connection");
			downloadsToolStripMenuItem.Text = ini.Translate("Downloads");
			interfaceToolStripMenuItem.Text = ini.Translate("Interface");
			helpToolStripMenuItem.Text = ini.Translate("Help");
			userManualToolStripMenuItem.Text = ini.Translate("UserManual");
			homePageToolStripMenuItem.Text = ini.Translate("HomePage");
			onlineHelpToolStripMenuItem.Text = ini.Translate("OnlineHelp");
			donationToolStripMenuItem.Text = ini.Translate("Donation");
			aboutRaptorToolStripMenuItem.Text = ini.Translate("AboutRaptor");

			statusToolStripMenuItem.Text = ini.Translate("Status");
			fileSizeToolStripMenuItem.Text = ini.Translate("FileSize");
			receivedToolStripMenuItem.Text = ini.Translate("Received");
			percentageToolStripMenuItem.Text = ini.Translate("Percentage");
			speedToolStripMenuItem.Text = ini.Translate("Speed");
			elapsedToolStripMenuItem.Text = ini.Translate("Elapsed");
			remainingToolStripMenuItem.Text = ini.Translate("Remaining");
			uRLToolStripMenuItem.Text = ini.Translate("Url");
			folderToolStripMenuItem.Text = ini.Translate("Folder");

			// Context and tray items copy the texts of their Jobs, View and Settings counterparts,
			// so each translation key is read only once.
			addDownloadToolStripMenuItem1.Text = addDownloadToolStripMenuItem.Text;
			startToolStripMenuItem1.Text = startToolStripMenuItem.Text;
			stopToolStripMenuItem1.Text = stopToolStripMenuItem.Text;
			deleteToolStripMenuItem1.Text = deleteToolStripMenuItem.Text;
			startAllToolStripMenuItem1.Text = startAllToolStripMenuItem.Text;
			stopAllToolStripMenuItem1.Text = stopAllToolStripMenuItem.Text;
			moveUpToolStripMenuItem1.Text = moveUpToolStripMenuItem.Text;
			moveDownToolStripMenuItem1.Text = moveDownToolStripMenuItem.Text;
			openLinkInBrowserToolStripMenuItem1.Text = openLinkInBrowserToolStripMenuItem.Text;
			openExecDownloadedFileToolStripMenuItem1.Text = openExecDownloadedFileToolStripMenuItem.Text;
			openDestinationDirectoryToolStripMenuItem1.Text = openDestinationDirectoryToolStripMenuItem.Text;
			propertiesToolStripMenuItem1.Text = propertiesToolStripMenuItem.Text;
			exitToolStripMenuItem1.Text = exitToolStripMenuItem.Text;
			copyURLToolStripMenuItem1.Text = copyURLToolStripMenuItem.Text;
			hideRaptorToolStripMenuItem1.Text = hideRaptorToolStripMenuItem.Text;
			settingsToolStripMenuItem1.Text = settingsToolStripMenuItem.Text;
			generalToolStripMenuItem1.Text = generalToolStripMenuItem.Text;
			connectionToolStripMenuItem1.Text = connectionToolStripMenuItem.Text;
			downloadsToolStripMenuItem1.Text = downloadsToolStripMenuItem.Text;
			interfaceToolStripMenuItem1.Text = interfaceToolStripMenuItem.Text;
			homePageToolStripMenuItem1.Text = homePageToolStripMenuItem.Text;
			aboutRaptorToolStripMenuItem1.Text = aboutRaptorToolStripMenuItem.Text;

			// The header menu copies the View > Columns texts.
			statusToolStripMenuItem1.Text = statusToolStripMenuItem.Text;
			fileSizeToolStripMenuItem1.Text = fileSizeToolStripMenuItem.Text;
			receivedToolStripMenuItem1.Text = receivedToolStripMenuItem.Text;
			percentageToolStripMenuItem1.Text = percentageToolStripMenuItem.Text;
			speedToolStripMenuItem1.Text = speedToolStripMenuItem.Text;
			elapsedToolStripMenuItem1.Text = elapsedToolStripMenuItem.Text;
			remainingToolStripMenuItem1.Text = remainingToolStripMenuItem.Text;
			uRLToolStripMenuItem1.Text = uRLToolStripMenuItem.Text;
			folderToolStripMenuItem1.Text = folderToolStripMenuItem.Text;
		}

		//Changed checked language radiobuttons
		public void ChangeLang(int num)
		{
			// All three ticks are cleared first, so only one language is ever ticked.
			englishToolStripMenuItem.Checked = false;
			russianToolStripMenuItem.Checked = false;
			ukrainianToolStripMenuItem.Checked = false;
			
			switch (num)
			{
				case 0:
				englishToolStripMenuItem.Checked = true;
				break;

				case 1:
				russianToolStripMenuItem.Checked = true;
				break;

				case 2:
				ukrainianToolStripMenuItem.Checked = true;
				break;

				// An unknown number returns with no language ticked. For example, ChangeLang(5)
				// leaves all three unticked.
				default: return;
			}

		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// list.ini is cleared and rewritten in full, so rows deleted during the session do not
			// remain.
			Ini ini = new Ini("list.ini");
			ini.Clear();
			ini.SetKey("Count", Convert.ToString(Table.Items.Count));
			
			for (int i = 0; i < Table.Items.Count; i++)
			{
				// Every cell is written in column index order with a trailing tab. Load reads the
				// cells back in that order. For example, a row with cells "a.zip" and "Completed"
				// becomes "a.zip\tCompleted\t".
				string str = "";
				for (int j = 0; j < TCH.Count; j++)
				{
					str = str + Table.Items[i].SubItems[j].Text;
					str += '\t';
				}
				ini.SetKey("Row" + Convert.ToString(i), str);
			}
			RapidDown.tch.SaveToFile(); //Columns' widths and visibility
			
			// ThreadU is aborted so that, as a foreground thread, it does not keep the process
			// running after the window closes.
			ThreadU.Abort();
			// Thread.Abort throws ThreadStateException on a suspended thread, so ThreadS is
			// resumed first, also when it was asked to suspend while asleep.
			if ((ThreadS.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
				ThreadS.Resume();
			ThreadS.Abort();
			// A tray icon still shown when the program ends keeps Mono's process alive.
			TrayIcon.Visible = false;
		}

		/// <summary>
		/// A double-click on the tray icon calls the same HideRaptor as the Hide menu items.
		/// </summary>
		private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			RapidDown.HideRaptor();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// TableMenu, HeaderMenu, TrayMenu and TrayIcon were created with this container, so
			// disposing it releases them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
