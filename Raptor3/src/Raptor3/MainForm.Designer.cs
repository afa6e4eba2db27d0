using System;
using Raptor3.Properties;
using System.Windows.Forms;

namespace Raptor3
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private ToolStripMenuItem jobsToolStripMenuItem;
		private ToolStripMenuItem addDownloadToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem startToolStripMenuItem;
		private ToolStripMenuItem stopToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem startAllToolStripMenuItem;
		private ToolStripMenuItem stopAllToolStripMenuItem;
		private ToolStripMenuItem deleteAllToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem moveUpToolStripMenuItem;
		private ToolStripMenuItem moveDownToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem openLinkInBrowserToolStripMenuItem;
		private ToolStripMenuItem openExecDownloadedFileToolStripMenuItem;
		private ToolStripMenuItem openDestinationDirectoryToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem propertiesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem copyURLToolStripMenuItem;
		private ToolStripMenuItem pasteURLToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem selectAllToolStripMenuItem;
		private ToolStripMenuItem invertSelectionToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem columnsToolStripMenuItem;
		private ToolStripMenuItem languageToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem hideRaptorToolStripMenuItem;
		private ToolStripMenuItem generalToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem connectionToolStripMenuItem;
		private ToolStripMenuItem downloadsToolStripMenuItem;
		private ToolStripMenuItem interfaceToolStripMenuItem;
		private ToolStripMenuItem userManualToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem homePageToolStripMenuItem;
		private ToolStripMenuItem onlineHelpToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem donationToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem aboutRaptorToolStripMenuItem;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.jobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.startAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.openLinkInBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openExecDownloadedFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openDestinationDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.columnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.percentageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.elapsedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.remainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uRLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ukrainianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.hideRaptorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.interfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.donationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutRaptorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolBar = new System.Windows.Forms.PictureBox();
			this.StartButton = new System.Windows.Forms.PictureBox();
			this.StopButton = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.AddButton = new System.Windows.Forms.PictureBox();
			this.DeleteButton = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.SettingsButton = new System.Windows.Forms.PictureBox();
			this.HELPButton = new System.Windows.Forms.PictureBox();
			this.Table = new System.Windows.Forms.ListView();
			this.TableMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.startToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.moveUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.copyURLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openLinkInBrowserToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.openDestinationDirectoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openExecDownloadedFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.HeaderMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.statusToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.receivedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.percentageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.speedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.elapsedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.remainingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.uRLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.folderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.TrayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.hideRaptorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addDownloadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.startAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.stopAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.generalToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.connectionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.interfaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutRaptorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.homePageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolBarLabel = new System.Windows.Forms.Label();
			this.MainMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StopButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AddButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SettingsButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HELPButton)).BeginInit();
			this.TableMenu.SuspendLayout();
			this.HeaderMenu.SuspendLayout();
			this.TrayMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.BackgroundImage = global::Raptor3.Properties.Resources.menustrip;
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jobsToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(632, 24);
			this.MainMenu.TabIndex = 0;
			this.MainMenu.Text = "MainMenu";
			// 
			// jobsToolStripMenuItem
			// 
			this.jobsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDownloadToolStripMenuItem,
            this.toolStripSeparator1,
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator2,
            this.startAllToolStripMenuItem,
            this.stopAllToolStripMenuItem,
            this.deleteAllToolStripMenuItem,
            this.toolStripSeparator3,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toolStripSeparator4,
            this.openLinkInBrowserToolStripMenuItem,
            this.openExecDownloadedFileToolStripMenuItem,
            this.openDestinationDirectoryToolStripMenuItem,
            this.toolStripSeparator5,
            this.propertiesToolStripMenuItem,
            this.toolStripSeparator6,
            this.exitToolStripMenuItem});
			this.jobsToolStripMenuItem.Name = "jobsToolStripMenuItem";
			this.jobsToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.jobsToolStripMenuItem.Text = "Jobs";
			// 
			// addDownloadToolStripMenuItem
			// 
			this.addDownloadToolStripMenuItem.Name = "addDownloadToolStripMenuItem";
			this.addDownloadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4)));
			this.addDownloadToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.addDownloadToolStripMenuItem.Text = "Add Download...";
			this.addDownloadToolStripMenuItem.Click += new System.EventHandler(this.addDownloadToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
			// 
			// startToolStripMenuItem
			// 
			this.startToolStripMenuItem.Name = "startToolStripMenuItem";
			this.startToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5)));
			this.startToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.startToolStripMenuItem.Text = "Start";
			this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6)));
			this.stopToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.stopToolStripMenuItem.Text = "Stop";
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete)));
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
			// 
			// startAllToolStripMenuItem
			// 
			this.startAllToolStripMenuItem.Name = "startAllToolStripMenuItem";
			this.startAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.startAllToolStripMenuItem.Text = "Start All";
			this.startAllToolStripMenuItem.Click += new System.EventHandler(this.startAllToolStripMenuItem_Click);
			// 
			// stopAllToolStripMenuItem
			// 
			this.stopAllToolStripMenuItem.Name = "stopAllToolStripMenuItem";
			this.stopAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.stopAllToolStripMenuItem.Text = "Stop All";
			this.stopAllToolStripMenuItem.Click += new System.EventHandler(this.stopAllToolStripMenuItem_Click);
			// 
			// deleteAllToolStripMenuItem
			// 
			this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
			this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.deleteAllToolStripMenuItem.Text = "Delete All";
			this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
			// 
			// moveUpToolStripMenuItem
			// 
			this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
			this.moveUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
			this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.moveUpToolStripMenuItem.Text = "Move Up";
			this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem
			// 
			this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
			this.moveDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
			this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.moveDownToolStripMenuItem.Text = "Move Down";
			this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(213, 6);
			// 
			// openLinkInBrowserToolStripMenuItem
			// 
			this.openLinkInBrowserToolStripMenuItem.Name = "openLinkInBrowserToolStripMenuItem";
			this.openLinkInBrowserToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.openLinkInBrowserToolStripMenuItem.Text = "Open link in browser";
			this.openLinkInBrowserToolStripMenuItem.Click += new System.EventHandler(this.openLinkInBrowserToolStripMenuItem_Click);
			// 
			// openExecDownloadedFileToolStripMenuItem
			// 
			this.openExecDownloadedFileToolStripMenuItem.Name = "openExecDownloadedFileToolStripMenuItem";
			this.openExecDownloadedFileToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.openExecDownloadedFileToolStripMenuItem.Text = "Open/Exec downloaded file";
			this.openExecDownloadedFileToolStripMenuItem.Click += new System.EventHandler(this.openExecDownloadedFileToolStripMenuItem_Click);
			// 
			// openDestinationDirectoryToolStripMenuItem
			// 
			this.openDestinationDirectoryToolStripMenuItem.Name = "openDestinationDirectoryToolStripMenuItem";
			this.openDestinationDirectoryToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.openDestinationDirectoryToolStripMenuItem.Text = "Open destination directory";
			this.openDestinationDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openDestinationDirectoryToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(213, 6);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Enabled = false;
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.propertiesToolStripMenuItem.Text = "Properties...";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(213, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt))));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyURLToolStripMenuItem,
            this.pasteURLToolStripMenuItem,
            this.toolStripSeparator7,
            this.selectAllToolStripMenuItem,
            this.invertSelectionToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.editToolStripMenuItem.Text = "Edit";
			// 
			// copyURLToolStripMenuItem
			// 
			this.copyURLToolStripMenuItem.Name = "copyURLToolStripMenuItem";
			this.copyURLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.copyURLToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.copyURLToolStripMenuItem.Text = "Copy URL";
			this.copyURLToolStripMenuItem.Click += new System.EventHandler(this.copyURLToolStripMenuItem_Click);
			// 
			// pasteURLToolStripMenuItem
			// 
			this.pasteURLToolStripMenuItem.Name = "pasteURLToolStripMenuItem";
			this.pasteURLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.pasteURLToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.pasteURLToolStripMenuItem.Text = "Paste URL";
			this.pasteURLToolStripMenuItem.Click += new System.EventHandler(this.pasteURLToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(169, 6);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// invertSelectionToolStripMenuItem
			// 
			this.invertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
			this.invertSelectionToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.invertSelectionToolStripMenuItem.Text = "Invert Selection";
			this.invertSelectionToolStripMenuItem.Click += new System.EventHandler(this.invertSelectionToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarToolStripMenuItem,
            this.gridToolStripMenuItem,
            this.toolStripSeparator8,
            this.columnsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.toolStripSeparator9,
            this.hideRaptorToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// toolbarToolStripMenuItem
			// 
			this.toolbarToolStripMenuItem.Checked = true;
			this.toolbarToolStripMenuItem.CheckOnClick = true;
			this.toolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolbarToolStripMenuItem.Name = "toolbarToolStripMenuItem";
			this.toolbarToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.toolbarToolStripMenuItem.Text = "Toolbar";
			this.toolbarToolStripMenuItem.Click += new System.EventHandler(this.toolbarToolStripMenuItem_Click);
			// 
			// gridToolStripMenuItem
			// 
			this.gridToolStripMenuItem.Checked = true;
			this.gridToolStripMenuItem.CheckOnClick = true;
			this.gridToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
			this.gridToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.gridToolStripMenuItem.Text = "Grid";
			this.gridToolStripMenuItem.Click += new System.EventHandler(this.gridToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(139, 6);
			// 
			// columnsToolStripMenuItem
			// 
			this.columnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripMenuItem,
            this.fileSizeToolStripMenuItem,
            this.receivedToolStripMenuItem,
            this.percentageToolStripMenuItem,
            this.speedToolStripMenuItem,
            this.elapsedToolStripMenuItem,
            this.remainingToolStripMenuItem,
            this.uRLToolStripMenuItem,
            this.folderToolStripMenuItem});
			this.columnsToolStripMenuItem.Name = "columnsToolStripMenuItem";
			this.columnsToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.columnsToolStripMenuItem.Text = "Columns";
			this.columnsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.columnsToolStripMenuItem_DropDownOpening);
			// 
			// statusToolStripMenuItem
			// 
			this.statusToolStripMenuItem.Checked = true;
			this.statusToolStripMenuItem.CheckOnClick = true;
			this.statusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
			this.statusToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.statusToolStripMenuItem.Text = "Status";
			this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
			// 
			// fileSizeToolStripMenuItem
			// 
			this.fileSizeToolStripMenuItem.Checked = true;
			this.fileSizeToolStripMenuItem.CheckOnClick = true;
			this.fileSizeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.fileSizeToolStripMenuItem.Name = "fileSizeToolStripMenuItem";
			this.fileSizeToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.fileSizeToolStripMenuItem.Text = "File Size";
			this.fileSizeToolStripMenuItem.Click += new System.EventHandler(this.fileSizeToolStripMenuItem_Click);
			// 
			// receivedToolStripMenuItem
			// 
			this.receivedToolStripMenuItem.Checked = true;
			this.receivedToolStripMenuItem.CheckOnClick = true;
			this.receivedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.receivedToolStripMenuItem.Name = "receivedToolStripMenuItem";
			this.receivedToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.receivedToolStripMenuItem.Text = "Received";
			this.receivedToolStripMenuItem.Click += new System.EventHandler(this.receivedToolStripMenuItem_Click);
			// 
			// percentageToolStripMenuItem
			// 
			this.percentageToolStripMenuItem.Checked = true;
			this.percentageToolStripMenuItem.CheckOnClick = true;
			this.percentageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.percentageToolStripMenuItem.Name = "percentageToolStripMenuItem";
			this.percentageToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.percentageToolStripMenuItem.Text = "Percentage";
			this.percentageToolStripMenuItem.Click += new System.EventHandler(this.percentageToolStripMenuItem_Click);
			// 
			// speedToolStripMenuItem
			// 
			this.speedToolStripMenuItem.Checked = true;
			this.speedToolStripMenuItem.CheckOnClick = true;
			this.speedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
			this.speedToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.speedToolStripMenuItem.Text = "Speed";
			this.speedToolStripMenuItem.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			// 
			// elapsedToolStripMenuItem
			// 
			this.elapsedToolStripMenuItem.Checked = true;
			this.elapsedToolStripMenuItem.CheckOnClick = true;
			this.elapsedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.elapsedToolStripMenuItem.Name = "elapsedToolStripMenuItem";
			this.elapsedToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.elapsedToolStripMenuItem.Text = "Elapsed";
			this.elapsedToolStripMenuItem.Click += new System.EventHandler(this.elapsedToolStripMenuItem_Click);
			// 
			// remainingToolStripMenuItem
			// 
			this.remainingToolStripMenuItem.Checked = true;
			this.remainingToolStripMenuItem.CheckOnClick = true;
			this.remainingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.remainingToolStripMenuItem.Name = "remainingToolStripMenuItem";
			this.remainingToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.remainingToolStripMenuItem.Text = "Remaining";
			this.remainingToolStripMenuItem.Click += new System.EventHandler(this.remainingToolStripMenuItem_Click);
			// 
			// uRLToolStripMenuItem
			// 
			this.uRLToolStripMenuItem.Checked = true;
			this.uRLToolStripMenuItem.CheckOnClick = true;
			this.uRLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.uRLToolStripMenuItem.Name = "uRLToolStripMenuItem";
			this.uRLToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.uRLToolStripMenuItem.Text = "URL";
			this.uRLToolStripMenuItem.Click += new System.EventHandler(this.uRLToolStripMenuItem_Click);
			// 
			// folderToolStripMenuItem
			// 
			this.folderToolStripMenuItem.Checked = true;
			this.folderToolStripMenuItem.CheckOnClick = true;
			this.folderToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
			this.folderToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.folderToolStripMenuItem.Text = "Folder";
			this.folderToolStripMenuItem.Click += new System.EventHandler(this.folderToolStripMenuItem_Click);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem,
            this.ukrainianToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.languageToolStripMenuItem.Text = "Language";
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Checked = true;
			this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
			// 
			// russianToolStripMenuItem
			// 
			this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
			this.russianToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.russianToolStripMenuItem.Text = "Русский";
			this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
			// 
			// ukrainianToolStripMenuItem
			// 
			this.ukrainianToolStripMenuItem.Name = "ukrainianToolStripMenuItem";
			this.ukrainianToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ukrainianToolStripMenuItem.Text = "Українська";
			this.ukrainianToolStripMenuItem.Click += new System.EventHandler(this.ukrainianToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(139, 6);
			// 
			// hideRaptorToolStripMenuItem
			// 
			this.hideRaptorToolStripMenuItem.Name = "hideRaptorToolStripMenuItem";
			this.hideRaptorToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.hideRaptorToolStripMenuItem.Text = "Hide Raptor";
			this.hideRaptorToolStripMenuItem.Click += new System.EventHandler(this.hideRaptorToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalToolStripMenuItem,
            this.toolStripSeparator10,
            this.connectionToolStripMenuItem,
            this.downloadsToolStripMenuItem,
            this.interfaceToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// generalToolStripMenuItem
			// 
			this.generalToolStripMenuItem.Name = "generalToolStripMenuItem";
			this.generalToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.generalToolStripMenuItem.Text = "General";
			this.generalToolStripMenuItem.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(136, 6);
			// 
			// connectionToolStripMenuItem
			// 
			this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
			this.connectionToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.connectionToolStripMenuItem.Text = "Connection";
			this.connectionToolStripMenuItem.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
			// 
			// downloadsToolStripMenuItem
			// 
			this.downloadsToolStripMenuItem.Name = "downloadsToolStripMenuItem";
			this.downloadsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.downloadsToolStripMenuItem.Text = "Downloads";
			this.downloadsToolStripMenuItem.Click += new System.EventHandler(this.downloadsToolStripMenuItem_Click);
			// 
			// interfaceToolStripMenuItem
			// 
			this.interfaceToolStripMenuItem.Name = "interfaceToolStripMenuItem";
			this.interfaceToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.interfaceToolStripMenuItem.Text = "Interface";
			this.interfaceToolStripMenuItem.Click += new System.EventHandler(this.interfaceToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.toolStripSeparator11,
            this.homePageToolStripMenuItem,
            this.onlineHelpToolStripMenuItem,
            this.toolStripSeparator12,
            this.donationToolStripMenuItem,
            this.toolStripSeparator13,
            this.aboutRaptorToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// userManualToolStripMenuItem
			// 
			this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
			this.userManualToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
			this.userManualToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.userManualToolStripMenuItem.Text = "User Manual";
			this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(160, 6);
			// 
			// homePageToolStripMenuItem
			// 
			this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
			this.homePageToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.homePageToolStripMenuItem.Text = "Home Page";
			this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
			// 
			// onlineHelpToolStripMenuItem
			// 
			this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
			this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.onlineHelpToolStripMenuItem.Text = "Online Help";
			this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(160, 6);
			// 
			// donationToolStripMenuItem
			// 
			this.donationToolStripMenuItem.Name = "donationToolStripMenuItem";
			this.donationToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.donationToolStripMenuItem.Text = "Donation";
			this.donationToolStripMenuItem.Click += new System.EventHandler(this.donationToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(160, 6);
			// 
			// aboutRaptorToolStripMenuItem
			// 
			this.aboutRaptorToolStripMenuItem.Name = "aboutRaptorToolStripMenuItem";
			this.aboutRaptorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.aboutRaptorToolStripMenuItem.Text = "About Raptor";
			this.aboutRaptorToolStripMenuItem.Click += new System.EventHandler(this.aboutRaptorToolStripMenuItem_Click);
			// 
			// ToolBar
			// 
			this.ToolBar.BackgroundImage = global::Raptor3.Properties.Resources.toolstrip;
			this.ToolBar.Location = new System.Drawing.Point(0, 24);
			this.ToolBar.Name = "ToolBar";
			this.ToolBar.Size = new System.Drawing.Size(632, 50);
			this.ToolBar.TabIndex = 1;
			this.ToolBar.TabStop = false;
			// 
			// StartButton
			// 
			this.StartButton.Image = global::Raptor3.Properties.Resources.startact;
			this.StartButton.Location = new System.Drawing.Point(15, 26);
			this.StartButton.Name = "StartButton";
			this.StartButton.Size = new System.Drawing.Size(46, 46);
			this.StartButton.TabIndex = 2;
			this.StartButton.TabStop = false;
			this.StartButton.MouseLeave += new System.EventHandler(this.StartButton_MouseLeave);
			this.StartButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StartButton_MouseMove);
			this.StartButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StartButton_MouseClick);
			this.StartButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StartButton_MouseDown);
			this.StartButton.MouseHover += new System.EventHandler(this.StartButton_MouseHover);
			this.StartButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StartButton_MouseUp);
			this.StartButton.MouseEnter += new System.EventHandler(this.StartButton_MouseEnter);
			// 
			// StopButton
			// 
			this.StopButton.Image = global::Raptor3.Properties.Resources.stopact;
			this.StopButton.Location = new System.Drawing.Point(67, 26);
			this.StopButton.Name = "StopButton";
			this.StopButton.Size = new System.Drawing.Size(46, 46);
			this.StopButton.TabIndex = 3;
			this.StopButton.TabStop = false;
			this.StopButton.MouseLeave += new System.EventHandler(this.StopButton_MouseLeave);
			this.StopButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StopButton_MouseMove);
			this.StopButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StopButton_MouseClick);
			this.StopButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StopButton_MouseDown);
			this.StopButton.MouseHover += new System.EventHandler(this.StopButton_MouseHover);
			this.StopButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StopButton_MouseUp);
			this.StopButton.MouseEnter += new System.EventHandler(this.StopButton_MouseEnter);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Raptor3.Properties.Resources.sep;
			this.pictureBox1.Location = new System.Drawing.Point(119, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(3, 50);
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// AddButton
			// 
			this.AddButton.Image = global::Raptor3.Properties.Resources.addact;
			this.AddButton.Location = new System.Drawing.Point(128, 26);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(46, 46);
			this.AddButton.TabIndex = 5;
			this.AddButton.TabStop = false;
			this.AddButton.MouseLeave += new System.EventHandler(this.AddButton_MouseLeave);
			this.AddButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AddButton_MouseMove);
			this.AddButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AddButton_MouseClick);
			this.AddButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AddButton_MouseDown);
			this.AddButton.MouseHover += new System.EventHandler(this.AddButton_MouseHover);
			this.AddButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AddButton_MouseUp);
			this.AddButton.MouseEnter += new System.EventHandler(this.AddButton_MouseEnter);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Image = global::Raptor3.Properties.Resources.delact;
			this.DeleteButton.Location = new System.Drawing.Point(180, 26);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(46, 46);
			this.DeleteButton.TabIndex = 6;
			this.DeleteButton.TabStop = false;
			this.DeleteButton.MouseLeave += new System.EventHandler(this.DeleteButton_MouseLeave);
			this.DeleteButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DeleteButton_MouseMove);
			this.DeleteButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DeleteButton_MouseClick);
			this.DeleteButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DeleteButton_MouseDown);
			this.DeleteButton.MouseHover += new System.EventHandler(this.DeleteButton_MouseHover);
			this.DeleteButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DeleteButton_MouseUp);
			this.DeleteButton.MouseEnter += new System.EventHandler(this.DeleteButton_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::Raptor3.Properties.Resources.sep;
			this.pictureBox2.Location = new System.Drawing.Point(232, 24);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(3, 50);
			this.pictureBox2.TabIndex = 7;
			this.pictureBox2.TabStop = false;
			// 
			// SettingsButton
			// 
			this.SettingsButton.Image = global::Raptor3.Properties.Resources.settingsact;
			this.SettingsButton.Location = new System.Drawing.Point(241, 26);
			this.SettingsButton.Name = "SettingsButton";
			this.SettingsButton.Size = new System.Drawing.Size(46, 46);
			this.SettingsButton.TabIndex = 8;
			this.SettingsButton.TabStop = false;
			this.SettingsButton.MouseLeave += new System.EventHandler(this.SettingsButton_MouseLeave);
			this.SettingsButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseMove);
			this.SettingsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseClick);
			this.SettingsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseDown);
			this.SettingsButton.MouseHover += new System.EventHandler(this.SettingsButton_MouseHover);
			this.SettingsButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SettingsButton_MouseUp);
			this.SettingsButton.MouseEnter += new System.EventHandler(this.SettingsButton_MouseEnter);
			// 
			// HELPButton
			// 
			this.HELPButton.Image = global::Raptor3.Properties.Resources.helpact;
			this.HELPButton.Location = new System.Drawing.Point(293, 26);
			this.HELPButton.Name = "HELPButton";
			this.HELPButton.Size = new System.Drawing.Size(46, 46);
			this.HELPButton.TabIndex = 9;
			this.HELPButton.TabStop = false;
			this.HELPButton.MouseLeave += new System.EventHandler(this.HELPButton_MouseLeave);
			this.HELPButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HELPButton_MouseMove);
			this.HELPButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HELPButton_MouseClick);
			this.HELPButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HELPButton_MouseDown);
			this.HELPButton.MouseHover += new System.EventHandler(this.HELPButton_MouseHover);
			this.HELPButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HELPButton_MouseUp);
			this.HELPButton.MouseEnter += new System.EventHandler(this.HELPButton_MouseEnter);
			// 
			// Table
			// 
			this.Table.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.Table.AllowColumnReorder = true;
			this.Table.AllowDrop = true;
			this.Table.AutoArrange = false;
			this.Table.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Table.ContextMenuStrip = this.TableMenu;
			this.Table.FullRowSelect = true;
			this.Table.GridLines = true;
			this.Table.LabelWrap = false;
			this.Table.Location = new System.Drawing.Point(0, 72);
			this.Table.Name = "Table";
			this.Table.ShowGroups = false;
			this.Table.Size = new System.Drawing.Size(632, 363);
			this.Table.TabIndex = 10;
			this.Table.UseCompatibleStateImageBehavior = false;
			this.Table.View = System.Windows.Forms.View.Details;
			this.Table.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.Table_ColumnWidthChanged);
			this.Table.SelectedIndexChanged += new System.EventHandler(this.Table_SelectedIndexChanged);
			this.Table.DragDrop += new System.Windows.Forms.DragEventHandler(this.Table_DragDrop);
			this.Table.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.Table_ItemSelectionChanged);
			this.Table.DragEnter += new System.Windows.Forms.DragEventHandler(this.Table_DragEnter);
			this.Table.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.Table_ColumnReordered);
			this.Table.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.Table_ItemDrag);
			// 
			// TableMenu
			// 
			this.TableMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.toolStripSeparator14,
            this.moveUpToolStripMenuItem1,
            this.moveDownToolStripMenuItem1,
            this.toolStripSeparator15,
            this.copyURLToolStripMenuItem1,
            this.openLinkInBrowserToolStripMenuItem1,
            this.toolStripSeparator16,
            this.openDestinationDirectoryToolStripMenuItem1,
            this.openExecDownloadedFileToolStripMenuItem1,
            this.toolStripSeparator17,
            this.propertiesToolStripMenuItem1});
			this.TableMenu.Name = "TableMenu";
			this.TableMenu.Size = new System.Drawing.Size(217, 248);
			this.TableMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TableMenu_Opening);
			// 
			// startToolStripMenuItem1
			// 
			this.startToolStripMenuItem1.Name = "startToolStripMenuItem1";
			this.startToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5)));
			this.startToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.startToolStripMenuItem1.Text = "Start";
			this.startToolStripMenuItem1.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem1
			// 
			this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
			this.stopToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6)));
			this.stopToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.stopToolStripMenuItem1.Text = "Stop";
			this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem1
			// 
			this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
			this.deleteToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete)));
			this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.deleteToolStripMenuItem1.Text = "Delete";
			this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(213, 6);
			// 
			// moveUpToolStripMenuItem1
			// 
			this.moveUpToolStripMenuItem1.Name = "moveUpToolStripMenuItem1";
			this.moveUpToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
			this.moveUpToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.moveUpToolStripMenuItem1.Text = "Move Up";
			this.moveUpToolStripMenuItem1.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem1
			// 
			this.moveDownToolStripMenuItem1.Name = "moveDownToolStripMenuItem1";
			this.moveDownToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
			this.moveDownToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.moveDownToolStripMenuItem1.Text = "Move Down";
			this.moveDownToolStripMenuItem1.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(213, 6);
			// 
			// copyURLToolStripMenuItem1
			// 
			this.copyURLToolStripMenuItem1.Name = "copyURLToolStripMenuItem1";
			this.copyURLToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.copyURLToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.copyURLToolStripMenuItem1.Text = "Copy URL";
			this.copyURLToolStripMenuItem1.Click += new System.EventHandler(this.copyURLToolStripMenuItem_Click);
			// 
			// openLinkInBrowserToolStripMenuItem1
			// 
			this.openLinkInBrowserToolStripMenuItem1.Name = "openLinkInBrowserToolStripMenuItem1";
			this.openLinkInBrowserToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.openLinkInBrowserToolStripMenuItem1.Text = "Open link in browser";
			this.openLinkInBrowserToolStripMenuItem1.Click += new System.EventHandler(this.openLinkInBrowserToolStripMenuItem_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(213, 6);
			// 
			// openDestinationDirectoryToolStripMenuItem1
			// 
			this.openDestinationDirectoryToolStripMenuItem1.Name = "openDestinationDirectoryToolStripMenuItem1";
			this.openDestinationDirectoryToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.openDestinationDirectoryToolStripMenuItem1.Text = "Open destination directory";
			this.openDestinationDirectoryToolStripMenuItem1.Click += new System.EventHandler(this.openDestinationDirectoryToolStripMenuItem_Click);
			// 
			// openExecDownloadedFileToolStripMenuItem1
			// 
			this.openExecDownloadedFileToolStripMenuItem1.Name = "openExecDownloadedFileToolStripMenuItem1";
			this.openExecDownloadedFileToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.openExecDownloadedFileToolStripMenuItem1.Text = "Open/Exec downloaded file";
			this.openExecDownloadedFileToolStripMenuItem1.Click += new System.EventHandler(this.openExecDownloadedFileToolStripMenuItem_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(213, 6);
			// 
			// propertiesToolStripMenuItem1
			// 
			this.propertiesToolStripMenuItem1.Enabled = false;
			this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
			this.propertiesToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
			this.propertiesToolStripMenuItem1.Text = "Properties";
			this.propertiesToolStripMenuItem1.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// HeaderMenu
			// 
			this.HeaderMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripMenuItem1,
            this.fileSizeToolStripMenuItem1,
            this.receivedToolStripMenuItem1,
            this.percentageToolStripMenuItem1,
            this.speedToolStripMenuItem1,
            this.elapsedToolStripMenuItem1,
            this.remainingToolStripMenuItem1,
            this.uRLToolStripMenuItem1,
            this.folderToolStripMenuItem1});
			this.HeaderMenu.Name = "HeaderMenu";
			this.HeaderMenu.ShowCheckMargin = true;
			this.HeaderMenu.ShowImageMargin = false;
			this.HeaderMenu.Size = new System.Drawing.Size(141, 202);
			this.HeaderMenu.Opening += new System.ComponentModel.CancelEventHandler(this.HeaderMenu_Opening);
			// 
			// statusToolStripMenuItem1
			// 
			this.statusToolStripMenuItem1.Name = "statusToolStripMenuItem1";
			this.statusToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.statusToolStripMenuItem1.Text = "Status";
			this.statusToolStripMenuItem1.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
			// 
			// fileSizeToolStripMenuItem1
			// 
			this.fileSizeToolStripMenuItem1.Name = "fileSizeToolStripMenuItem1";
			this.fileSizeToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.fileSizeToolStripMenuItem1.Text = "File Size";
			this.fileSizeToolStripMenuItem1.Click += new System.EventHandler(this.fileSizeToolStripMenuItem_Click);
			// 
			// receivedToolStripMenuItem1
			// 
			this.receivedToolStripMenuItem1.Name = "receivedToolStripMenuItem1";
			this.receivedToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.receivedToolStripMenuItem1.Text = "Received";
			this.receivedToolStripMenuItem1.Click += new System.EventHandler(this.receivedToolStripMenuItem_Click);
			// 
			// percentageToolStripMenuItem1
			// 
			this.percentageToolStripMenuItem1.Name = "percentageToolStripMenuItem1";
			this.percentageToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.percentageToolStripMenuItem1.Text = "Percentage";
			this.percentageToolStripMenuItem1.Click += new System.EventHandler(this.percentageToolStripMenuItem_Click);
			// 
			// speedToolStripMenuItem1
			// 
			this.speedToolStripMenuItem1.Name = "speedToolStripMenuItem1";
			this.speedToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.speedToolStripMenuItem1.Text = "Speed";
			this.speedToolStripMenuItem1.Click += new System.EventHandler(this.speedToolStripMenuItem_Click);
			// 
			// elapsedToolStripMenuItem1
			// 
			this.elapsedToolStripMenuItem1.Name = "elapsedToolStripMenuItem1";
			this.elapsedToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.elapsedToolStripMenuItem1.Text = "Elapsed";
			this.elapsedToolStripMenuItem1.Click += new System.EventHandler(this.elapsedToolStripMenuItem_Click);
			// 
			// remainingToolStripMenuItem1
			// 
			this.remainingToolStripMenuItem1.Name = "remainingToolStripMenuItem1";
			this.remainingToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.remainingToolStripMenuItem1.Text = "Remaining";
			this.remainingToolStripMenuItem1.Click += new System.EventHandler(this.remainingToolStripMenuItem_Click);
			// 
			// uRLToolStripMenuItem1
			// 
			this.uRLToolStripMenuItem1.Name = "uRLToolStripMenuItem1";
			this.uRLToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.uRLToolStripMenuItem1.Text = "URL";
			this.uRLToolStripMenuItem1.Click += new System.EventHandler(this.uRLToolStripMenuItem_Click);
			// 
			// folderToolStripMenuItem1
			// 
			this.folderToolStripMenuItem1.Name = "folderToolStripMenuItem1";
			this.folderToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
			this.folderToolStripMenuItem1.Text = "Folder";
			this.folderToolStripMenuItem1.Click += new System.EventHandler(this.folderToolStripMenuItem_Click);
			// 
			// TrayIcon
			// 
			this.TrayIcon.ContextMenuStrip = this.TrayMenu;
			this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
			this.TrayIcon.Text = "Raptor 1.04b";
			this.TrayIcon.Visible = true;
			this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
			// 
			// TrayMenu
			// 
			this.TrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideRaptorToolStripMenuItem1,
            this.addDownloadToolStripMenuItem1,
            this.toolStripSeparator18,
            this.startAllToolStripMenuItem1,
            this.stopAllToolStripMenuItem1,
            this.toolStripSeparator19,
            this.settingsToolStripMenuItem1,
            this.toolStripSeparator20,
            this.aboutRaptorToolStripMenuItem1,
            this.homePageToolStripMenuItem1,
            this.toolStripSeparator21,
            this.exitToolStripMenuItem1});
			this.TrayMenu.Name = "TrayMenu";
			this.TrayMenu.Size = new System.Drawing.Size(167, 204);
			// 
			// hideRaptorToolStripMenuItem1
			// 
			this.hideRaptorToolStripMenuItem1.Name = "hideRaptorToolStripMenuItem1";
			this.hideRaptorToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.hideRaptorToolStripMenuItem1.Text = "Hide Raptor";
			this.hideRaptorToolStripMenuItem1.Click += new System.EventHandler(this.hideRaptorToolStripMenuItem_Click);
			// 
			// addDownloadToolStripMenuItem1
			// 
			this.addDownloadToolStripMenuItem1.Name = "addDownloadToolStripMenuItem1";
			this.addDownloadToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.addDownloadToolStripMenuItem1.Text = "Add Download...";
			this.addDownloadToolStripMenuItem1.Click += new System.EventHandler(this.addDownloadToolStripMenuItem_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(163, 6);
			// 
			// startAllToolStripMenuItem1
			// 
			this.startAllToolStripMenuItem1.Name = "startAllToolStripMenuItem1";
			this.startAllToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.startAllToolStripMenuItem1.Text = "Start All";
			this.startAllToolStripMenuItem1.Click += new System.EventHandler(this.startAllToolStripMenuItem_Click);
			// 
			// stopAllToolStripMenuItem1
			// 
			this.stopAllToolStripMenuItem1.Name = "stopAllToolStripMenuItem1";
			this.stopAllToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.stopAllToolStripMenuItem1.Text = "Stop All";
			this.stopAllToolStripMenuItem1.Click += new System.EventHandler(this.stopAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(163, 6);
			// 
			// settingsToolStripMenuItem1
			// 
			this.settingsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalToolStripMenuItem1,
            this.toolStripSeparator22,
            this.connectionToolStripMenuItem1,
            this.downloadsToolStripMenuItem1,
            this.interfaceToolStripMenuItem1});
			this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
			this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.settingsToolStripMenuItem1.Text = "Settings";
			// 
			// generalToolStripMenuItem1
			// 
			this.generalToolStripMenuItem1.Name = "generalToolStripMenuItem1";
			this.generalToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
			this.generalToolStripMenuItem1.Text = "General";
			this.generalToolStripMenuItem1.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(136, 6);
			// 
			// connectionToolStripMenuItem1
			// 
			this.connectionToolStripMenuItem1.Name = "connectionToolStripMenuItem1";
			this.connectionToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
			this.connectionToolStripMenuItem1.Text = "Connection";
			this.connectionToolStripMenuItem1.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
			// 
			// downloadsToolStripMenuItem1
			// 
			this.downloadsToolStripMenuItem1.Name = "downloadsToolStripMenuItem1";
			this.downloadsToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
			this.downloadsToolStripMenuItem1.Text = "Downloads";
			this.downloadsToolStripMenuItem1.Click += new System.EventHandler(this.downloadsToolStripMenuItem_Click);
			// 
			// interfaceToolStripMenuItem1
			// 
			this.interfaceToolStripMenuItem1.Name = "interfaceToolStripMenuItem1";
			this.interfaceToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
			this.interfaceToolStripMenuItem1.Text = "Interface";
			this.interfaceToolStripMenuItem1.Click += new System.EventHandler(this.interfaceToolStripMenuItem_Click);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(163, 6);
			// 
			// aboutRaptorToolStripMenuItem1
			// 
			this.aboutRaptorToolStripMenuItem1.Name = "aboutRaptorToolStripMenuItem1";
			this.aboutRaptorToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.aboutRaptorToolStripMenuItem1.Text = "About Raptor";
			this.aboutRaptorToolStripMenuItem1.Click += new System.EventHandler(this.aboutRaptorToolStripMenuItem_Click);
			// 
			// homePageToolStripMenuItem1
			// 
			this.homePageToolStripMenuItem1.Name = "homePageToolStripMenuItem1";
			this.homePageToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.homePageToolStripMenuItem1.Text = "Home Page";
			this.homePageToolStripMenuItem1.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			this.toolStripSeparator21.Size = new System.Drawing.Size(163, 6);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
			this.exitToolStripMenuItem1.Text = "Exit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// ToolBarLabel
			// 
			this.ToolBarLabel.AutoEllipsis = true;
			this.ToolBarLabel.BackColor = System.Drawing.Color.Transparent;
			this.ToolBarLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ToolBarLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ToolBarLabel.Image = global::Raptor3.Properties.Resources.statusorange;
			this.ToolBarLabel.Location = new System.Drawing.Point(400, 26);
			this.ToolBarLabel.Name = "ToolBarLabel";
			this.ToolBarLabel.Size = new System.Drawing.Size(200, 46);
			this.ToolBarLabel.TabIndex = 12;
			this.ToolBarLabel.Text = "Raptor v1.04b";
			this.ToolBarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(632, 451);
			this.Controls.Add(this.Table);
			this.Controls.Add(this.ToolBarLabel);
			this.Controls.Add(this.HELPButton);
			this.Controls.Add(this.SettingsButton);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.StopButton);
			this.Controls.Add(this.StartButton);
			this.Controls.Add(this.ToolBar);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MainMenu;
			this.MinimumSize = new System.Drawing.Size(640, 240);
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Raptor v1.04b";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StopButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AddButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SettingsButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HELPButton)).EndInit();
			this.TableMenu.ResumeLayout(false);
			this.HeaderMenu.ResumeLayout(false);
			this.TrayMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

		private PictureBox ToolBar;
		private PictureBox StartButton;
		private PictureBox StopButton;
		private PictureBox pictureBox1;
		private PictureBox AddButton;
		private PictureBox DeleteButton;
		private PictureBox pictureBox2;
		private PictureBox SettingsButton;
		private PictureBox HELPButton;
		public ListView Table;
		private ContextMenuStrip TableMenu;
		private ToolStripMenuItem startToolStripMenuItem1;
		private ToolStripMenuItem stopToolStripMenuItem1;
		private ToolStripMenuItem deleteToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripMenuItem moveUpToolStripMenuItem1;
		private ToolStripMenuItem moveDownToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem copyURLToolStripMenuItem1;
		private ToolStripMenuItem openLinkInBrowserToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem openDestinationDirectoryToolStripMenuItem1;
		private ToolStripMenuItem openExecDownloadedFileToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator17;
		private ToolStripMenuItem propertiesToolStripMenuItem1;
		private ContextMenuStrip HeaderMenu;
		public ToolStripMenuItem statusToolStripMenuItem;
		public ToolStripMenuItem fileSizeToolStripMenuItem;
		public ToolStripMenuItem receivedToolStripMenuItem;
		public ToolStripMenuItem percentageToolStripMenuItem;
		public ToolStripMenuItem speedToolStripMenuItem;
		public ToolStripMenuItem elapsedToolStripMenuItem;
		public ToolStripMenuItem remainingToolStripMenuItem;
		public ToolStripMenuItem uRLToolStripMenuItem;
		public ToolStripMenuItem folderToolStripMenuItem;
		private ToolStripMenuItem statusToolStripMenuItem1;
		private ToolStripMenuItem fileSizeToolStripMenuItem1;
		private ToolStripMenuItem receivedToolStripMenuItem1;
		private ToolStripMenuItem percentageToolStripMenuItem1;
		private ToolStripMenuItem speedToolStripMenuItem1;
		private ToolStripMenuItem elapsedToolStripMenuItem1;
		private ToolStripMenuItem remainingToolStripMenuItem1;
		private ToolStripMenuItem uRLToolStripMenuItem1;
		private ToolStripMenuItem folderToolStripMenuItem1;
		private ContextMenuStrip TrayMenu;
		private ToolStripMenuItem addDownloadToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator18;
		private ToolStripMenuItem startAllToolStripMenuItem1;
		private ToolStripMenuItem stopAllToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator19;
		private ToolStripMenuItem settingsToolStripMenuItem1;
		private ToolStripMenuItem generalToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator22;
		private ToolStripMenuItem connectionToolStripMenuItem1;
		private ToolStripMenuItem downloadsToolStripMenuItem1;
		private ToolStripMenuItem interfaceToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator20;
		private ToolStripMenuItem aboutRaptorToolStripMenuItem1;
		private ToolStripMenuItem homePageToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator21;
		private ToolStripMenuItem exitToolStripMenuItem1;
		public Label ToolBarLabel;
		public ToolStripMenuItem hideRaptorToolStripMenuItem1;
		public NotifyIcon TrayIcon;
		public ToolStripMenuItem toolbarToolStripMenuItem;
		public ToolStripMenuItem gridToolStripMenuItem;
		public ToolStripMenuItem englishToolStripMenuItem;
		public ToolStripMenuItem russianToolStripMenuItem;
		public ToolStripMenuItem ukrainianToolStripMenuItem;
        public MenuStrip MainMenu;
    }
}
