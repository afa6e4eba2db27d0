/*
 * Shows a settings dialog with a list of five page names on the left and one page panel on the
 * right. Choosing a name runs SelectTab, which hides every panel but the chosen one and, on the
 * first visit only, fills that page from the shared RaptorSettings stores and translates it; the
 * loaded array records which pages were filled. Apply and OK copy values back only for pages that
 * were filled. The Interface page edits the per-event sound list and can play a sound through a
 * DirectX Audio object that the form owns. The plugin page lists the entries of
 * RaptorCore.DLPluginManager and opens a plugin's own dialog.
 */
#region Using Derectives

using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

using Raptor.Core;
using Raptor.Design;
using Raptor.Settings;
using Raptor.Shared;

using Microsoft.DirectX.AudioVideoPlayback;

#endregion

namespace Raptor.Forms
{
	/// <summary>
	/// The form is built with a page index, and that page is ready before Load fires. Load then
	/// translates the caption, the Apply, Cancel and OK buttons, and the left-hand page list.
	/// </summary>
	internal class SettingsForm : LocalizableForm
	{
		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each check box, radio button and text box on the pages is set by one of the page Load
		/// methods and read back by the matching Save method, so both methods must change together.
		/// </summary>
		private LocalizableCheckBox checkBoxMOC;
		private LocalizableCheckBox checkBoxMOS;
		private LocalizableCheckBox checkBoxCOE;
		private LocalizableCheckBox checkBoxCODA;
		private LocalizableCheckBox checkBoxCOD;
		private LocalizableCheckBox checkBoxDE;
		private LocalizableCheckBox checkBoxUL;
		private LocalizableCheckBox checkBoxCFU;
		private LocalizableCheckBox checkBoxADOS;
		private LocalizableCheckBox checkBoxLOS;
		private LocalizableCheckBox checkBoxRE;
		private LocalizableCheckBox checkBoxOCA;
		private LocalizableCheckBox checkBoxOC;
		private LocalizableCheckBox checkBoxOE;
		private LocalizableCheckBox checkBoxDSS;
		private LocalizableCheckBox checkBoxDI;
		private LocalizableCheckBox checkBoxUS;
		private LocalizableCheckBox checkBoxUP;
		private LocalizableCheckBox checkBoxUA;
		private LocalizableCheckBox checkBoxURASD;
		private LocalizableCheckBox checkBoxROC;
		private LocalizableCheckBox checkBoxROCL;
		private LocalizableButton buttonApply;
		private LocalizableButton buttonCancel;
		private LocalizableButton buttonOK;
		private LocalizableButton buttonRestoreDefaults;
		private LocalizableButton buttonO;
		private LocalizableButton buttonCLF;
		private LocalizableButton buttonOLF;
		private LocalizableButton buttonChange;
		private LocalizableButton buttonPlay;
		private LocalizableButton buttonOF;
		private LocalizableButton buttonP;
		private LocalizableGroupBox groupBoxMTT;
		private LocalizableGroupBox groupBoxC;
		private LocalizableGroupBox groupBoxL;
		private LocalizableGroupBox groupBoxDFB;
		private LocalizableGroupBox groupBoxFTS;
		private LocalizableGroupBox groupBoxS;
		private LocalizableGroupBox groupBoxOCA;
		private LocalizableGroupBox groupBox2;
		private LocalizableGroupBox groupBoxPS;
		private LocalizableGroupBox groupBoxAbout;
		private LocalizableGroupBox groupBoxRI;
		private LocalizableRadioButton radioButtonNA;
		private LocalizableRadioButton radioButtonSBC;
		private LocalizableRadioButton radioButtonHC;
		private LocalizableRadioButton radioButtonSDC;
		private LocalizableRadioButton radioButtonCF;
		private LocalizableRadioButton radioButtonLS;
		private LocalizableRadioButton radioButtonMD;
		private LocalizableColumnHeader columnE;
		private LocalizableColumnHeader columnSF;
		private LocalizableColumnHeader columnName;
		private LocalizableColumnHeader columnFileName;
		private LocalizableLabel labelDays;
		private LocalizableLabel labelPort;
		private LocalizableLabel labelServer;
		private LocalizableLabel labelPW;
		private LocalizableLabel labelUN;
		private LocalizableLabel labelRPW;
		private LocalizableLabel labelRUN;
		private LocalizableLabel labelCN;
		private LocalizableLabel labelGeneral;
		private LocalizableLabel labelAutomatization;
		private LocalizableLabel labelConnection;
		private LocalizableLabel labelDLPlugins;
		private LocalizableLabel labelInterface;
		private System.Windows.Forms.Panel panelG;
		private System.Windows.Forms.Panel panelA;
		private System.Windows.Forms.Panel panelI;
		private System.Windows.Forms.Panel panelC;
		private System.Windows.Forms.Panel panelD;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panelProxy;
		private System.Windows.Forms.TextBox textBoxLF;
		private System.Windows.Forms.TextBox textBoxD;
		private System.Windows.Forms.TextBox textBoxSTF;
		private System.Windows.Forms.TextBox textBoxPP;
		private System.Windows.Forms.TextBox textBoxPH;
		private System.Windows.Forms.TextBox textBoxPW;
		private System.Windows.Forms.TextBox textBoxUN;
		private System.Windows.Forms.TextBox textBoxRPW;
		private System.Windows.Forms.TextBox textBoxRUN;
		private System.Windows.Forms.TextBox textBoxAbout;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// The item positions 0 to 4 in this list are the page indices that SelectTab,
		/// Localize_LeftPanel and the loaded flags all rely on.
		/// </summary>
		private System.Windows.Forms.ListBox SettingsBox;
		/// <summary>
		/// One file dialog serves both the log file browse button and the sound Change button, so a
		/// file picked in one place becomes the starting name in the other.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.TextBox textBoxRCN;

		/// <summary>
		/// This holds the sound started by the Play button. It stays referenced so that the next
		/// Play click or Dispose can release it.
		/// </summary>
		private Audio audio = null;

		#region Overrides

		/// <summary>
		/// When disposing is true, both the designer container and the audio player are released.
		/// The player is not in the container, so it needs its own call.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
				if( this.audio != null )
					this.audio.Dispose();
			}

            // The base form is always disposed, whether disposing is true or false, and only after
            // the form's own resources.
            base.Dispose(disposing);
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// All five page panels are docked Fill inside splitContainer1.Panel2, so they overlap
		/// exactly, and only their Visible flags decide which one is seen. Every CheckedChanged and
		/// Click handler in the Events region is attached here, so a renamed handler must be
		/// renamed here as well.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.SettingsBox = new System.Windows.Forms.ListBox();
			this.panelC = new System.Windows.Forms.Panel();
			this.labelConnection = new Raptor.Design.LocalizableLabel();
			this.groupBox2 = new Raptor.Design.LocalizableGroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textBoxRCN = new System.Windows.Forms.TextBox();
			this.textBoxRPW = new System.Windows.Forms.TextBox();
			this.labelRPW = new Raptor.Design.LocalizableLabel();
			this.groupBoxRI = new Raptor.Design.LocalizableGroupBox();
			this.checkBoxROC = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxROCL = new Raptor.Design.LocalizableCheckBox();
			this.textBoxRUN = new System.Windows.Forms.TextBox();
			this.labelRUN = new Raptor.Design.LocalizableLabel();
			this.labelCN = new Raptor.Design.LocalizableLabel();
			this.checkBoxURASD = new Raptor.Design.LocalizableCheckBox();
			this.groupBoxPS = new Raptor.Design.LocalizableGroupBox();
			this.panelProxy = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBoxPW = new System.Windows.Forms.TextBox();
			this.labelPW = new Raptor.Design.LocalizableLabel();
			this.textBoxUN = new System.Windows.Forms.TextBox();
			this.labelUN = new Raptor.Design.LocalizableLabel();
			this.checkBoxUA = new Raptor.Design.LocalizableCheckBox();
			this.textBoxPP = new System.Windows.Forms.TextBox();
			this.labelPort = new Raptor.Design.LocalizableLabel();
			this.textBoxPH = new System.Windows.Forms.TextBox();
			this.labelServer = new Raptor.Design.LocalizableLabel();
			this.checkBoxUP = new Raptor.Design.LocalizableCheckBox();
			this.panelI = new System.Windows.Forms.Panel();
			this.labelInterface = new Raptor.Design.LocalizableLabel();
			this.groupBoxS = new Raptor.Design.LocalizableGroupBox();
			this.checkBoxUS = new Raptor.Design.LocalizableCheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonChange = new Raptor.Design.LocalizableButton();
			this.buttonPlay = new Raptor.Design.LocalizableButton();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnE = new Raptor.Design.LocalizableColumnHeader();
			this.columnSF = new Raptor.Design.LocalizableColumnHeader();
			this.groupBoxDFB = new Raptor.Design.LocalizableGroupBox();
			this.checkBoxOCA = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxOC = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxOE = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxDSS = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxDI = new Raptor.Design.LocalizableCheckBox();
			this.panelD = new System.Windows.Forms.Panel();
			this.labelDLPlugins = new Raptor.Design.LocalizableLabel();
			this.groupBoxAbout = new Raptor.Design.LocalizableGroupBox();
			this.buttonP = new Raptor.Design.LocalizableButton();
			this.textBoxAbout = new System.Windows.Forms.TextBox();
			this.listView2 = new System.Windows.Forms.ListView();
			this.columnName = new Raptor.Design.LocalizableColumnHeader();
			this.columnFileName = new Raptor.Design.LocalizableColumnHeader();
			this.panelG = new System.Windows.Forms.Panel();
			this.labelGeneral = new Raptor.Design.LocalizableLabel();
			this.checkBoxCFU = new Raptor.Design.LocalizableCheckBox();
			this.groupBoxL = new Raptor.Design.LocalizableGroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.labelDays = new Raptor.Design.LocalizableLabel();
			this.textBoxD = new System.Windows.Forms.TextBox();
			this.checkBoxDE = new Raptor.Design.LocalizableCheckBox();
			this.buttonCLF = new Raptor.Design.LocalizableButton();
			this.buttonOLF = new Raptor.Design.LocalizableButton();
			this.buttonO = new Raptor.Design.LocalizableButton();
			this.textBoxLF = new System.Windows.Forms.TextBox();
			this.checkBoxUL = new Raptor.Design.LocalizableCheckBox();
			this.groupBoxC = new Raptor.Design.LocalizableGroupBox();
			this.checkBoxCOE = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxCODA = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxCOD = new Raptor.Design.LocalizableCheckBox();
			this.groupBoxMTT = new Raptor.Design.LocalizableGroupBox();
			this.checkBoxMOC = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxMOS = new Raptor.Design.LocalizableCheckBox();
			this.panelA = new System.Windows.Forms.Panel();
			this.labelAutomatization = new Raptor.Design.LocalizableLabel();
			this.groupBoxFTS = new Raptor.Design.LocalizableGroupBox();
			this.buttonOF = new Raptor.Design.LocalizableButton();
			this.textBoxSTF = new System.Windows.Forms.TextBox();
			this.radioButtonCF = new Raptor.Design.LocalizableRadioButton();
			this.radioButtonLS = new Raptor.Design.LocalizableRadioButton();
			this.radioButtonMD = new Raptor.Design.LocalizableRadioButton();
			this.groupBoxOCA = new Raptor.Design.LocalizableGroupBox();
			this.radioButtonNA = new Raptor.Design.LocalizableRadioButton();
			this.radioButtonSBC = new Raptor.Design.LocalizableRadioButton();
			this.radioButtonHC = new Raptor.Design.LocalizableRadioButton();
			this.radioButtonSDC = new Raptor.Design.LocalizableRadioButton();
			this.checkBoxRE = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxADOS = new Raptor.Design.LocalizableCheckBox();
			this.checkBoxLOS = new Raptor.Design.LocalizableCheckBox();
			this.buttonApply = new Raptor.Design.LocalizableButton();
			this.buttonCancel = new Raptor.Design.LocalizableButton();
			this.buttonOK = new Raptor.Design.LocalizableButton();
			this.buttonRestoreDefaults = new Raptor.Design.LocalizableButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panelC.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBoxRI.SuspendLayout();
			this.groupBoxPS.SuspendLayout();
			this.panelProxy.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelI.SuspendLayout();
			this.groupBoxS.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBoxDFB.SuspendLayout();
			this.panelD.SuspendLayout();
			this.groupBoxAbout.SuspendLayout();
			this.panelG.SuspendLayout();
			this.groupBoxL.SuspendLayout();
			this.panel6.SuspendLayout();
			this.groupBoxC.SuspendLayout();
			this.groupBoxMTT.SuspendLayout();
			this.panelA.SuspendLayout();
			this.groupBoxFTS.SuspendLayout();
			this.groupBoxOCA.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.SettingsBox);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panelC);
			this.splitContainer1.Panel2.Controls.Add(this.panelI);
			this.splitContainer1.Panel2.Controls.Add(this.panelD);
			this.splitContainer1.Panel2.Controls.Add(this.panelG);
			this.splitContainer1.Panel2.Controls.Add(this.panelA);
			this.splitContainer1.Size = new System.Drawing.Size(534, 390);
			this.splitContainer1.SplitterDistance = 135;
			this.splitContainer1.TabIndex = 0;
			// 
			// SettingsBox
			// 
			this.SettingsBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SettingsBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SettingsBox.FormattingEnabled = true;
			this.SettingsBox.ItemHeight = 16;
			this.SettingsBox.Items.AddRange(new object[] {
            "General",
            "Automatization",
            "Interface",
            "Connection",
            "DLPlugins"});
			this.SettingsBox.Location = new System.Drawing.Point(0, 0);
			this.SettingsBox.Margin = new System.Windows.Forms.Padding(0);
			this.SettingsBox.Name = "SettingsBox";
			this.SettingsBox.Size = new System.Drawing.Size(135, 388);
			this.SettingsBox.TabIndex = 0;
			this.SettingsBox.SelectedIndexChanged += new System.EventHandler(this.SelectTab);
			// 
			// panelC
			// 
			this.panelC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelC.Controls.Add(this.labelConnection);
			this.panelC.Controls.Add(this.groupBox2);
			this.panelC.Controls.Add(this.groupBoxPS);
			this.panelC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelC.Location = new System.Drawing.Point(0, 0);
			this.panelC.Name = "panelC";
			this.panelC.Size = new System.Drawing.Size(395, 390);
			this.panelC.TabIndex = 1;
			// 
			// labelConnection
			// 
			this.labelConnection.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.labelConnection.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelConnection.ForeColor = System.Drawing.Color.White;
			this.labelConnection.LocalizeKey = "Connection";
			this.labelConnection.Location = new System.Drawing.Point(3, 3);
			this.labelConnection.Name = "labelConnection";
			this.labelConnection.Size = new System.Drawing.Size(385, 35);
			this.labelConnection.TabIndex = 5;
			this.labelConnection.Text = "Connection";
			this.labelConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panel3);
			this.groupBox2.Controls.Add(this.checkBoxURASD);
			this.groupBox2.LocalizeKey = null;
			this.groupBox2.Location = new System.Drawing.Point(8, 175);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(376, 191);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "RAS";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.textBoxRCN);
			this.panel3.Controls.Add(this.textBoxRPW);
			this.panel3.Controls.Add(this.labelRPW);
			this.panel3.Controls.Add(this.groupBoxRI);
			this.panel3.Controls.Add(this.textBoxRUN);
			this.panel3.Controls.Add(this.labelRUN);
			this.panel3.Controls.Add(this.labelCN);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(3, 38);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(370, 150);
			this.panel3.TabIndex = 1;
			// 
			// textBoxRCN
			// 
			this.textBoxRCN.Location = new System.Drawing.Point(160, 79);
			this.textBoxRCN.Name = "textBoxRCN";
			this.textBoxRCN.Size = new System.Drawing.Size(100, 20);
			this.textBoxRCN.TabIndex = 12;
			// 
			// textBoxRPW
			// 
			this.textBoxRPW.Location = new System.Drawing.Point(253, 115);
			this.textBoxRPW.Name = "textBoxRPW";
			this.textBoxRPW.PasswordChar = '*';
			this.textBoxRPW.Size = new System.Drawing.Size(100, 20);
			this.textBoxRPW.TabIndex = 11;
			this.textBoxRPW.UseSystemPasswordChar = true;
			// 
			// labelRPW
			// 
			this.labelRPW.AutoSize = true;
			this.labelRPW.LocalizeKey = "RASPassWord";
			this.labelRPW.Location = new System.Drawing.Point(191, 119);
			this.labelRPW.Name = "labelRPW";
			this.labelRPW.Size = new System.Drawing.Size(78, 13);
			this.labelRPW.TabIndex = 10;
			this.labelRPW.Text = "RASPassWord";
			// 
			// groupBoxRI
			// 
			this.groupBoxRI.Controls.Add(this.checkBoxROC);
			this.groupBoxRI.Controls.Add(this.checkBoxROCL);
			this.groupBoxRI.LocalizeKey = "ReconnectInternet";
			this.groupBoxRI.Location = new System.Drawing.Point(5, 8);
			this.groupBoxRI.Name = "groupBoxRI";
			this.groupBoxRI.Size = new System.Drawing.Size(360, 65);
			this.groupBoxRI.TabIndex = 2;
			this.groupBoxRI.TabStop = false;
			this.groupBoxRI.Text = "ReconnectInternet";
			// 
			// checkBoxROC
			// 
			this.checkBoxROC.AutoSize = true;
			this.checkBoxROC.LocalizeKey = "OnCompleted";
			this.checkBoxROC.Location = new System.Drawing.Point(12, 19);
			this.checkBoxROC.Name = "checkBoxROC";
			this.checkBoxROC.Size = new System.Drawing.Size(90, 17);
			this.checkBoxROC.TabIndex = 0;
			this.checkBoxROC.Text = "OnCompleted";
			this.checkBoxROC.UseVisualStyleBackColor = true;
			// 
			// checkBoxROCL
			// 
			this.checkBoxROCL.AutoSize = true;
			this.checkBoxROCL.LocalizeKey = "OnConnectionLost";
			this.checkBoxROCL.Location = new System.Drawing.Point(12, 42);
			this.checkBoxROCL.Name = "checkBoxROCL";
			this.checkBoxROCL.Size = new System.Drawing.Size(114, 17);
			this.checkBoxROCL.TabIndex = 1;
			this.checkBoxROCL.Text = "OnConnectionLost";
			this.checkBoxROCL.UseVisualStyleBackColor = true;
			// 
			// textBoxRUN
			// 
			this.textBoxRUN.Location = new System.Drawing.Point(83, 116);
			this.textBoxRUN.Name = "textBoxRUN";
			this.textBoxRUN.Size = new System.Drawing.Size(100, 20);
			this.textBoxRUN.TabIndex = 9;
			// 
			// labelRUN
			// 
			this.labelRUN.AutoSize = true;
			this.labelRUN.LocalizeKey = "RASUserName";
			this.labelRUN.Location = new System.Drawing.Point(14, 119);
			this.labelRUN.Name = "labelRUN";
			this.labelRUN.Size = new System.Drawing.Size(79, 13);
			this.labelRUN.TabIndex = 8;
			this.labelRUN.Text = "RASUserName";
			// 
			// labelCN
			// 
			this.labelCN.AutoSize = true;
			this.labelCN.LocalizeKey = "ConnectionName";
			this.labelCN.Location = new System.Drawing.Point(37, 83);
			this.labelCN.Name = "labelCN";
			this.labelCN.Size = new System.Drawing.Size(89, 13);
			this.labelCN.TabIndex = 3;
			this.labelCN.Text = "ConnectionName";
			// 
			// checkBoxURASD
			// 
			this.checkBoxURASD.AutoSize = true;
			this.checkBoxURASD.LocalizeKey = "UseRASDialer";
			this.checkBoxURASD.Location = new System.Drawing.Point(20, 20);
			this.checkBoxURASD.Name = "checkBoxURASD";
			this.checkBoxURASD.Size = new System.Drawing.Size(94, 17);
			this.checkBoxURASD.TabIndex = 0;
			this.checkBoxURASD.Text = "UseRASDialer";
			this.checkBoxURASD.UseVisualStyleBackColor = true;
			this.checkBoxURASD.CheckedChanged += new System.EventHandler(this.checkBoxURASD_CheckedChanged);
			// 
			// groupBoxPS
			// 
			this.groupBoxPS.Controls.Add(this.panelProxy);
			this.groupBoxPS.Controls.Add(this.checkBoxUP);
			this.groupBoxPS.LocalizeKey = "ProxySettings";
			this.groupBoxPS.Location = new System.Drawing.Point(8, 42);
			this.groupBoxPS.Name = "groupBoxPS";
			this.groupBoxPS.Size = new System.Drawing.Size(376, 125);
			this.groupBoxPS.TabIndex = 0;
			this.groupBoxPS.TabStop = false;
			this.groupBoxPS.Text = "ProxySettings";
			// 
			// panelProxy
			// 
			this.panelProxy.Controls.Add(this.panel2);
			this.panelProxy.Controls.Add(this.checkBoxUA);
			this.panelProxy.Controls.Add(this.textBoxPP);
			this.panelProxy.Controls.Add(this.labelPort);
			this.panelProxy.Controls.Add(this.textBoxPH);
			this.panelProxy.Controls.Add(this.labelServer);
			this.panelProxy.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelProxy.Location = new System.Drawing.Point(3, 45);
			this.panelProxy.Name = "panelProxy";
			this.panelProxy.Size = new System.Drawing.Size(370, 77);
			this.panelProxy.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.textBoxPW);
			this.panel2.Controls.Add(this.labelPW);
			this.panel2.Controls.Add(this.textBoxUN);
			this.panel2.Controls.Add(this.labelUN);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 44);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(370, 33);
			this.panel2.TabIndex = 5;
			// 
			// textBoxPW
			// 
			this.textBoxPW.Location = new System.Drawing.Point(253, 6);
			this.textBoxPW.Name = "textBoxPW";
			this.textBoxPW.PasswordChar = '*';
			this.textBoxPW.Size = new System.Drawing.Size(100, 20);
			this.textBoxPW.TabIndex = 7;
			this.textBoxPW.UseSystemPasswordChar = true;
			// 
			// labelPW
			// 
			this.labelPW.AutoSize = true;
			this.labelPW.LocalizeKey = "PassWord";
			this.labelPW.Location = new System.Drawing.Point(191, 9);
			this.labelPW.Name = "labelPW";
			this.labelPW.Size = new System.Drawing.Size(56, 13);
			this.labelPW.TabIndex = 6;
			this.labelPW.Text = "PassWord";
			// 
			// textBoxUN
			// 
			this.textBoxUN.Location = new System.Drawing.Point(83, 6);
			this.textBoxUN.Name = "textBoxUN";
			this.textBoxUN.Size = new System.Drawing.Size(100, 20);
			this.textBoxUN.TabIndex = 5;
			// 
			// labelUN
			// 
			this.labelUN.AutoSize = true;
			this.labelUN.LocalizeKey = "UserName";
			this.labelUN.Location = new System.Drawing.Point(14, 9);
			this.labelUN.Name = "labelUN";
			this.labelUN.Size = new System.Drawing.Size(57, 13);
			this.labelUN.TabIndex = 4;
			this.labelUN.Text = "UserName";
			// 
			// checkBoxUA
			// 
			this.checkBoxUA.AutoSize = true;
			this.checkBoxUA.LocalizeKey = "UseAuthorization";
			this.checkBoxUA.Location = new System.Drawing.Point(17, 27);
			this.checkBoxUA.Name = "checkBoxUA";
			this.checkBoxUA.Size = new System.Drawing.Size(106, 17);
			this.checkBoxUA.TabIndex = 4;
			this.checkBoxUA.Text = "UseAuthorization";
			this.checkBoxUA.UseVisualStyleBackColor = true;
			this.checkBoxUA.CheckedChanged += new System.EventHandler(this.checkBoxUA_CheckedChanged);
			// 
			// textBoxPP
			// 
			this.textBoxPP.Location = new System.Drawing.Point(253, 1);
			this.textBoxPP.Name = "textBoxPP";
			this.textBoxPP.Size = new System.Drawing.Size(100, 20);
			this.textBoxPP.TabIndex = 3;
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.LocalizeKey = "Port";
			this.labelPort.Location = new System.Drawing.Point(210, 4);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(26, 13);
			this.labelPort.TabIndex = 2;
			this.labelPort.Text = "Port";
			// 
			// textBoxPH
			// 
			this.textBoxPH.Location = new System.Drawing.Point(83, 1);
			this.textBoxPH.Name = "textBoxPH";
			this.textBoxPH.Size = new System.Drawing.Size(100, 20);
			this.textBoxPH.TabIndex = 1;
			// 
			// labelServer
			// 
			this.labelServer.AutoSize = true;
			this.labelServer.LocalizeKey = "Server";
			this.labelServer.Location = new System.Drawing.Point(32, 4);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(38, 13);
			this.labelServer.TabIndex = 0;
			this.labelServer.Text = "Server";
			// 
			// checkBoxUP
			// 
			this.checkBoxUP.AutoSize = true;
			this.checkBoxUP.LocalizeKey = "UseProxy";
			this.checkBoxUP.Location = new System.Drawing.Point(20, 20);
			this.checkBoxUP.Name = "checkBoxUP";
			this.checkBoxUP.Size = new System.Drawing.Size(71, 17);
			this.checkBoxUP.TabIndex = 0;
			this.checkBoxUP.Text = "UseProxy";
			this.checkBoxUP.UseVisualStyleBackColor = true;
			this.checkBoxUP.CheckedChanged += new System.EventHandler(this.checkBoxUP_CheckedChanged);
			// 
			// panelI
			// 
			this.panelI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelI.Controls.Add(this.labelInterface);
			this.panelI.Controls.Add(this.groupBoxS);
			this.panelI.Controls.Add(this.groupBoxDFB);
			this.panelI.Controls.Add(this.checkBoxDSS);
			this.panelI.Controls.Add(this.checkBoxDI);
			this.panelI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelI.Location = new System.Drawing.Point(0, 0);
			this.panelI.Name = "panelI";
			this.panelI.Size = new System.Drawing.Size(395, 390);
			this.panelI.TabIndex = 1;
			// 
			// labelInterface
			// 
			this.labelInterface.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.labelInterface.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelInterface.ForeColor = System.Drawing.Color.White;
			this.labelInterface.LocalizeKey = "Interface";
			this.labelInterface.Location = new System.Drawing.Point(3, 3);
			this.labelInterface.Name = "labelInterface";
			this.labelInterface.Size = new System.Drawing.Size(385, 35);
			this.labelInterface.TabIndex = 6;
			this.labelInterface.Text = "Interface";
			this.labelInterface.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxS
			// 
			this.groupBoxS.Controls.Add(this.checkBoxUS);
			this.groupBoxS.Controls.Add(this.panel1);
			this.groupBoxS.LocalizeKey = "Sounds";
			this.groupBoxS.Location = new System.Drawing.Point(8, 186);
			this.groupBoxS.Name = "groupBoxS";
			this.groupBoxS.Size = new System.Drawing.Size(376, 180);
			this.groupBoxS.TabIndex = 3;
			this.groupBoxS.TabStop = false;
			this.groupBoxS.Text = "Sounds";
			// 
			// checkBoxUS
			// 
			this.checkBoxUS.AutoSize = true;
			this.checkBoxUS.LocalizeKey = "UseSounds";
			this.checkBoxUS.Location = new System.Drawing.Point(20, 20);
			this.checkBoxUS.Name = "checkBoxUS";
			this.checkBoxUS.Size = new System.Drawing.Size(81, 17);
			this.checkBoxUS.TabIndex = 1;
			this.checkBoxUS.Text = "UseSounds";
			this.checkBoxUS.UseVisualStyleBackColor = true;
			this.checkBoxUS.CheckedChanged += new System.EventHandler(this.checkBoxUS_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonChange);
			this.panel1.Controls.Add(this.buttonPlay);
			this.panel1.Controls.Add(this.listView1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 38);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(370, 139);
			this.panel1.TabIndex = 0;
			// 
			// buttonChange
			// 
			this.buttonChange.LocalizeKey = "Change";
			this.buttonChange.Location = new System.Drawing.Point(89, 108);
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.Size = new System.Drawing.Size(75, 23);
			this.buttonChange.TabIndex = 2;
			this.buttonChange.Text = "Change";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// buttonPlay
			// 
			this.buttonPlay.LocalizeKey = "Play";
			this.buttonPlay.Location = new System.Drawing.Point(8, 108);
			this.buttonPlay.Name = "buttonPlay";
			this.buttonPlay.Size = new System.Drawing.Size(75, 23);
			this.buttonPlay.TabIndex = 1;
			this.buttonPlay.Text = "Play";
			this.buttonPlay.UseVisualStyleBackColor = true;
			this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
			// 
			// listView1
			// 
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listView1.AutoArrange = false;
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnE,
            this.columnSF});
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(3, 10);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.ShowGroups = false;
			this.listView1.Size = new System.Drawing.Size(365, 90);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnE
			// 
			this.columnE.LocalizeKey = "EventName";
			this.columnE.Text = "EventName";
			this.columnE.Width = 149;
			// 
			// columnSF
			// 
			this.columnSF.LocalizeKey = "SoundFile";
			this.columnSF.Text = "SoundFile";
			this.columnSF.Width = 191;
			// 
			// groupBoxDFB
			// 
			this.groupBoxDFB.Controls.Add(this.checkBoxOCA);
			this.groupBoxDFB.Controls.Add(this.checkBoxOC);
			this.groupBoxDFB.Controls.Add(this.checkBoxOE);
			this.groupBoxDFB.LocalizeKey = "DisplayFloatingBox";
			this.groupBoxDFB.Location = new System.Drawing.Point(8, 93);
			this.groupBoxDFB.Name = "groupBoxDFB";
			this.groupBoxDFB.Size = new System.Drawing.Size(376, 85);
			this.groupBoxDFB.TabIndex = 2;
			this.groupBoxDFB.TabStop = false;
			this.groupBoxDFB.Text = "DisplayFloatingBox";
			// 
			// checkBoxOCA
			// 
			this.checkBoxOCA.AutoSize = true;
			this.checkBoxOCA.LocalizeKey = "OnCompletedAll";
			this.checkBoxOCA.Location = new System.Drawing.Point(20, 60);
			this.checkBoxOCA.Name = "checkBoxOCA";
			this.checkBoxOCA.Size = new System.Drawing.Size(101, 17);
			this.checkBoxOCA.TabIndex = 2;
			this.checkBoxOCA.Text = "OnCompletedAll";
			this.checkBoxOCA.UseVisualStyleBackColor = true;
			// 
			// checkBoxOC
			// 
			this.checkBoxOC.AutoSize = true;
			this.checkBoxOC.LocalizeKey = "OnCompleted";
			this.checkBoxOC.Location = new System.Drawing.Point(20, 40);
			this.checkBoxOC.Name = "checkBoxOC";
			this.checkBoxOC.Size = new System.Drawing.Size(90, 17);
			this.checkBoxOC.TabIndex = 1;
			this.checkBoxOC.Text = "OnCompleted";
			this.checkBoxOC.UseVisualStyleBackColor = true;
			// 
			// checkBoxOE
			// 
			this.checkBoxOE.AutoSize = true;
			this.checkBoxOE.LocalizeKey = "OnError";
			this.checkBoxOE.Location = new System.Drawing.Point(20, 20);
			this.checkBoxOE.Name = "checkBoxOE";
			this.checkBoxOE.Size = new System.Drawing.Size(62, 17);
			this.checkBoxOE.TabIndex = 0;
			this.checkBoxOE.Text = "OnError";
			this.checkBoxOE.UseVisualStyleBackColor = true;
			// 
			// checkBoxDSS
			// 
			this.checkBoxDSS.AutoSize = true;
			this.checkBoxDSS.LocalizeKey = "DisplaySplashScreen";
			this.checkBoxDSS.Location = new System.Drawing.Point(28, 68);
			this.checkBoxDSS.Name = "checkBoxDSS";
			this.checkBoxDSS.Size = new System.Drawing.Size(126, 17);
			this.checkBoxDSS.TabIndex = 1;
			this.checkBoxDSS.Text = "DisplaySplashScreen";
			this.checkBoxDSS.UseVisualStyleBackColor = true;
			// 
			// checkBoxDI
			// 
			this.checkBoxDI.AutoSize = true;
			this.checkBoxDI.LocalizeKey = "DisplayIcon";
			this.checkBoxDI.Location = new System.Drawing.Point(28, 48);
			this.checkBoxDI.Name = "checkBoxDI";
			this.checkBoxDI.Size = new System.Drawing.Size(81, 17);
			this.checkBoxDI.TabIndex = 0;
			this.checkBoxDI.Text = "DisplayIcon";
			this.checkBoxDI.UseVisualStyleBackColor = true;
			// 
			// panelD
			// 
			this.panelD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelD.Controls.Add(this.labelDLPlugins);
			this.panelD.Controls.Add(this.groupBoxAbout);
			this.panelD.Controls.Add(this.listView2);
			this.panelD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelD.Location = new System.Drawing.Point(0, 0);
			this.panelD.Name = "panelD";
			this.panelD.Size = new System.Drawing.Size(395, 390);
			this.panelD.TabIndex = 1;
			// 
			// labelDLPlugins
			// 
			this.labelDLPlugins.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.labelDLPlugins.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelDLPlugins.ForeColor = System.Drawing.Color.White;
			this.labelDLPlugins.LocalizeKey = "DLPlugins";
			this.labelDLPlugins.Location = new System.Drawing.Point(3, 3);
			this.labelDLPlugins.Name = "labelDLPlugins";
			this.labelDLPlugins.Size = new System.Drawing.Size(385, 35);
			this.labelDLPlugins.TabIndex = 6;
			this.labelDLPlugins.Text = "DLPlugins";
			this.labelDLPlugins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxAbout
			// 
			this.groupBoxAbout.Controls.Add(this.buttonP);
			this.groupBoxAbout.Controls.Add(this.textBoxAbout);
			this.groupBoxAbout.LocalizeKey = null;
			this.groupBoxAbout.Location = new System.Drawing.Point(13, 185);
			this.groupBoxAbout.Name = "groupBoxAbout";
			this.groupBoxAbout.Size = new System.Drawing.Size(355, 181);
			this.groupBoxAbout.TabIndex = 1;
			this.groupBoxAbout.TabStop = false;
			// 
			// buttonP
			// 
			this.buttonP.LocalizeKey = "Properties";
			this.buttonP.Location = new System.Drawing.Point(235, 139);
			this.buttonP.Name = "buttonP";
			this.buttonP.Size = new System.Drawing.Size(100, 28);
			this.buttonP.TabIndex = 1;
			this.buttonP.Text = "Properties";
			this.buttonP.UseVisualStyleBackColor = true;
			this.buttonP.Click += new System.EventHandler(this.buttonP_Click);
			// 
			// textBoxAbout
			// 
			this.textBoxAbout.Location = new System.Drawing.Point(20, 25);
			this.textBoxAbout.Multiline = true;
			this.textBoxAbout.Name = "textBoxAbout";
			this.textBoxAbout.ReadOnly = true;
			this.textBoxAbout.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxAbout.Size = new System.Drawing.Size(315, 103);
			this.textBoxAbout.TabIndex = 0;
			// 
			// listView2
			// 
			this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnFileName});
			this.listView2.FullRowSelect = true;
			this.listView2.GridLines = true;
			this.listView2.LabelWrap = false;
			this.listView2.Location = new System.Drawing.Point(13, 51);
			this.listView2.MultiSelect = false;
			this.listView2.Name = "listView2";
			this.listView2.ShowGroups = false;
			this.listView2.Size = new System.Drawing.Size(355, 135);
			this.listView2.TabIndex = 0;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
			this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
			// 
			// columnName
			// 
			this.columnName.LocalizeKey = "Name";
			this.columnName.Text = "Name";
			this.columnName.Width = 116;
			// 
			// columnFileName
			// 
			this.columnFileName.LocalizeKey = "FileName";
			this.columnFileName.Text = "FileName";
			this.columnFileName.Width = 225;
			// 
			// panelG
			// 
			this.panelG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelG.Controls.Add(this.labelGeneral);
			this.panelG.Controls.Add(this.checkBoxCFU);
			this.panelG.Controls.Add(this.groupBoxL);
			this.panelG.Controls.Add(this.groupBoxC);
			this.panelG.Controls.Add(this.groupBoxMTT);
			this.panelG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelG.Location = new System.Drawing.Point(0, 0);
			this.panelG.Name = "panelG";
			this.panelG.Size = new System.Drawing.Size(395, 390);
			this.panelG.TabIndex = 0;
			// 
			// labelGeneral
			// 
			this.labelGeneral.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.labelGeneral.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelGeneral.ForeColor = System.Drawing.Color.White;
			this.labelGeneral.LocalizeKey = "General";
			this.labelGeneral.Location = new System.Drawing.Point(3, 3);
			this.labelGeneral.Name = "labelGeneral";
			this.labelGeneral.Size = new System.Drawing.Size(385, 35);
			this.labelGeneral.TabIndex = 4;
			this.labelGeneral.Text = "General";
			this.labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxCFU
			// 
			this.checkBoxCFU.AutoSize = true;
			this.checkBoxCFU.LocalizeKey = "CheckForUpdate";
			this.checkBoxCFU.Location = new System.Drawing.Point(28, 353);
			this.checkBoxCFU.Name = "checkBoxCFU";
			this.checkBoxCFU.Size = new System.Drawing.Size(107, 17);
			this.checkBoxCFU.TabIndex = 3;
			this.checkBoxCFU.Text = "CheckForUpdate";
			this.checkBoxCFU.UseVisualStyleBackColor = true;
			// 
			// groupBoxL
			// 
			this.groupBoxL.Controls.Add(this.panel6);
			this.groupBoxL.Controls.Add(this.checkBoxUL);
			this.groupBoxL.LocalizeKey = "Log";
			this.groupBoxL.Location = new System.Drawing.Point(8, 209);
			this.groupBoxL.Name = "groupBoxL";
			this.groupBoxL.Size = new System.Drawing.Size(376, 130);
			this.groupBoxL.TabIndex = 2;
			this.groupBoxL.TabStop = false;
			this.groupBoxL.Text = "Log";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.labelDays);
			this.panel6.Controls.Add(this.textBoxD);
			this.panel6.Controls.Add(this.checkBoxDE);
			this.panel6.Controls.Add(this.buttonCLF);
			this.panel6.Controls.Add(this.buttonOLF);
			this.panel6.Controls.Add(this.buttonO);
			this.panel6.Controls.Add(this.textBoxLF);
			this.panel6.Location = new System.Drawing.Point(6, 40);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(358, 83);
			this.panel6.TabIndex = 1;
			// 
			// labelDays
			// 
			this.labelDays.AutoSize = true;
			this.labelDays.LocalizeKey = "Days";
			this.labelDays.Location = new System.Drawing.Point(289, 63);
			this.labelDays.Name = "labelDays";
			this.labelDays.Size = new System.Drawing.Size(31, 13);
			this.labelDays.TabIndex = 6;
			this.labelDays.Text = "Days";
			// 
			// textBoxD
			// 
			this.textBoxD.Location = new System.Drawing.Point(248, 60);
			this.textBoxD.Name = "textBoxD";
			this.textBoxD.Size = new System.Drawing.Size(35, 20);
			this.textBoxD.TabIndex = 5;
			// 
			// checkBoxDE
			// 
			this.checkBoxDE.AutoSize = true;
			this.checkBoxDE.LocalizeKey = "DeleteEntries";
			this.checkBoxDE.Location = new System.Drawing.Point(14, 62);
			this.checkBoxDE.Name = "checkBoxDE";
			this.checkBoxDE.Size = new System.Drawing.Size(89, 17);
			this.checkBoxDE.TabIndex = 4;
			this.checkBoxDE.Text = "DeleteEntries";
			this.checkBoxDE.UseVisualStyleBackColor = true;
			this.checkBoxDE.CheckedChanged += new System.EventHandler(this.checkBoxDE_CheckedChanged);
			// 
			// buttonCLF
			// 
			this.buttonCLF.LocalizeKey = "ClearLogFile";
			this.buttonCLF.Location = new System.Drawing.Point(248, 29);
			this.buttonCLF.Name = "buttonCLF";
			this.buttonCLF.Size = new System.Drawing.Size(100, 23);
			this.buttonCLF.TabIndex = 3;
			this.buttonCLF.Text = "ClearLogFile";
			this.buttonCLF.UseVisualStyleBackColor = true;
			this.buttonCLF.Click += new System.EventHandler(this.buttonCLF_Click);
			// 
			// buttonOLF
			// 
			this.buttonOLF.LocalizeKey = "OpenLogFile";
			this.buttonOLF.Location = new System.Drawing.Point(142, 29);
			this.buttonOLF.Name = "buttonOLF";
			this.buttonOLF.Size = new System.Drawing.Size(100, 23);
			this.buttonOLF.TabIndex = 2;
			this.buttonOLF.Text = "OpenLogFile";
			this.buttonOLF.UseVisualStyleBackColor = true;
			this.buttonOLF.Click += new System.EventHandler(this.buttonOLF_Click);
			// 
			// buttonO
			// 
			this.buttonO.LocalizeKey = null;
			this.buttonO.Location = new System.Drawing.Point(318, 3);
			this.buttonO.Name = "buttonO";
			this.buttonO.Size = new System.Drawing.Size(30, 20);
			this.buttonO.TabIndex = 1;
			this.buttonO.UseVisualStyleBackColor = true;
			this.buttonO.Click += new System.EventHandler(this.buttonO_Click);
			// 
			// textBoxLF
			// 
			this.textBoxLF.Location = new System.Drawing.Point(14, 3);
			this.textBoxLF.Name = "textBoxLF";
			this.textBoxLF.Size = new System.Drawing.Size(295, 20);
			this.textBoxLF.TabIndex = 0;
			// 
			// checkBoxUL
			// 
			this.checkBoxUL.AutoSize = true;
			this.checkBoxUL.LocalizeKey = "UserLog";
			this.checkBoxUL.Location = new System.Drawing.Point(20, 20);
			this.checkBoxUL.Name = "checkBoxUL";
			this.checkBoxUL.Size = new System.Drawing.Size(66, 17);
			this.checkBoxUL.TabIndex = 0;
			this.checkBoxUL.Text = "UserLog";
			this.checkBoxUL.UseVisualStyleBackColor = true;
			this.checkBoxUL.CheckedChanged += new System.EventHandler(this.checkBoxUL_CheckedChanged);
			// 
			// groupBoxC
			// 
			this.groupBoxC.Controls.Add(this.checkBoxCOE);
			this.groupBoxC.Controls.Add(this.checkBoxCODA);
			this.groupBoxC.Controls.Add(this.checkBoxCOD);
			this.groupBoxC.LocalizeKey = "Confirmations";
			this.groupBoxC.Location = new System.Drawing.Point(8, 116);
			this.groupBoxC.Name = "groupBoxC";
			this.groupBoxC.Size = new System.Drawing.Size(376, 85);
			this.groupBoxC.TabIndex = 1;
			this.groupBoxC.TabStop = false;
			this.groupBoxC.Text = "Confirmations";
			// 
			// checkBoxCOE
			// 
			this.checkBoxCOE.AutoSize = true;
			this.checkBoxCOE.LocalizeKey = "ConfirmationOnExit";
			this.checkBoxCOE.Location = new System.Drawing.Point(20, 60);
			this.checkBoxCOE.Name = "checkBoxCOE";
			this.checkBoxCOE.Size = new System.Drawing.Size(115, 17);
			this.checkBoxCOE.TabIndex = 2;
			this.checkBoxCOE.Text = "ConfirmationOnExit";
			this.checkBoxCOE.UseVisualStyleBackColor = true;
			// 
			// checkBoxCODA
			// 
			this.checkBoxCODA.AutoSize = true;
			this.checkBoxCODA.LocalizeKey = "ConfirmationOnDeleteAll";
			this.checkBoxCODA.Location = new System.Drawing.Point(20, 40);
			this.checkBoxCODA.Name = "checkBoxCODA";
			this.checkBoxCODA.Size = new System.Drawing.Size(140, 17);
			this.checkBoxCODA.TabIndex = 1;
			this.checkBoxCODA.Text = "ConfirmationOnDeleteAll";
			this.checkBoxCODA.UseVisualStyleBackColor = true;
			// 
			// checkBoxCOD
			// 
			this.checkBoxCOD.AutoSize = true;
			this.checkBoxCOD.LocalizeKey = "ConfirmationOnDelete";
			this.checkBoxCOD.Location = new System.Drawing.Point(20, 20);
			this.checkBoxCOD.Name = "checkBoxCOD";
			this.checkBoxCOD.Size = new System.Drawing.Size(129, 17);
			this.checkBoxCOD.TabIndex = 0;
			this.checkBoxCOD.Text = "ConfirmationOnDelete";
			this.checkBoxCOD.UseVisualStyleBackColor = true;
			// 
			// groupBoxMTT
			// 
			this.groupBoxMTT.Controls.Add(this.checkBoxMOC);
			this.groupBoxMTT.Controls.Add(this.checkBoxMOS);
			this.groupBoxMTT.LocalizeKey = "MinimizeToTray";
			this.groupBoxMTT.Location = new System.Drawing.Point(8, 43);
			this.groupBoxMTT.Name = "groupBoxMTT";
			this.groupBoxMTT.Size = new System.Drawing.Size(376, 65);
			this.groupBoxMTT.TabIndex = 0;
			this.groupBoxMTT.TabStop = false;
			this.groupBoxMTT.Text = "MinimizeToTray";
			// 
			// checkBoxMOC
			// 
			this.checkBoxMOC.AutoSize = true;
			this.checkBoxMOC.LocalizeKey = "MinimizeOnClose";
			this.checkBoxMOC.Location = new System.Drawing.Point(20, 40);
			this.checkBoxMOC.Name = "checkBoxMOC";
			this.checkBoxMOC.Size = new System.Drawing.Size(106, 17);
			this.checkBoxMOC.TabIndex = 1;
			this.checkBoxMOC.Text = "MinimizeOnClose";
			this.checkBoxMOC.UseVisualStyleBackColor = true;
			// 
			// checkBoxMOS
			// 
			this.checkBoxMOS.AutoSize = true;
			this.checkBoxMOS.LocalizeKey = "MinimizeOnStartup";
			this.checkBoxMOS.Location = new System.Drawing.Point(20, 20);
			this.checkBoxMOS.Name = "checkBoxMOS";
			this.checkBoxMOS.Size = new System.Drawing.Size(114, 17);
			this.checkBoxMOS.TabIndex = 0;
			this.checkBoxMOS.Text = "MinimizeOnStartup";
			this.checkBoxMOS.UseVisualStyleBackColor = true;
			// 
			// panelA
			// 
			this.panelA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelA.Controls.Add(this.labelAutomatization);
			this.panelA.Controls.Add(this.groupBoxFTS);
			this.panelA.Controls.Add(this.groupBoxOCA);
			this.panelA.Controls.Add(this.checkBoxRE);
			this.panelA.Controls.Add(this.checkBoxADOS);
			this.panelA.Controls.Add(this.checkBoxLOS);
			this.panelA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelA.Location = new System.Drawing.Point(0, 0);
			this.panelA.Name = "panelA";
			this.panelA.Size = new System.Drawing.Size(395, 390);
			this.panelA.TabIndex = 1;
			// 
			// labelAutomatization
			// 
			this.labelAutomatization.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.labelAutomatization.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelAutomatization.ForeColor = System.Drawing.Color.White;
			this.labelAutomatization.LocalizeKey = "Automatization";
			this.labelAutomatization.Location = new System.Drawing.Point(3, 3);
			this.labelAutomatization.Name = "labelAutomatization";
			this.labelAutomatization.Size = new System.Drawing.Size(385, 35);
			this.labelAutomatization.TabIndex = 5;
			this.labelAutomatization.Text = "Automatization";
			this.labelAutomatization.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxFTS
			// 
			this.groupBoxFTS.Controls.Add(this.buttonOF);
			this.groupBoxFTS.Controls.Add(this.textBoxSTF);
			this.groupBoxFTS.Controls.Add(this.radioButtonCF);
			this.groupBoxFTS.Controls.Add(this.radioButtonLS);
			this.groupBoxFTS.Controls.Add(this.radioButtonMD);
			this.groupBoxFTS.LocalizeKey = "FolderToSave";
			this.groupBoxFTS.Location = new System.Drawing.Point(8, 225);
			this.groupBoxFTS.Name = "groupBoxFTS";
			this.groupBoxFTS.Size = new System.Drawing.Size(376, 120);
			this.groupBoxFTS.TabIndex = 4;
			this.groupBoxFTS.TabStop = false;
			this.groupBoxFTS.Text = "FolderToSave";
			// 
			// buttonOF
			// 
			this.buttonOF.LocalizeKey = null;
			this.buttonOF.Location = new System.Drawing.Point(318, 87);
			this.buttonOF.Name = "buttonOF";
			this.buttonOF.Size = new System.Drawing.Size(30, 20);
			this.buttonOF.TabIndex = 4;
			this.buttonOF.UseVisualStyleBackColor = true;
			this.buttonOF.Click += new System.EventHandler(this.buttonOF_Click);
			// 
			// textBoxSTF
			// 
			this.textBoxSTF.Location = new System.Drawing.Point(14, 87);
			this.textBoxSTF.Name = "textBoxSTF";
			this.textBoxSTF.Size = new System.Drawing.Size(295, 20);
			this.textBoxSTF.TabIndex = 3;
			// 
			// radioButtonCF
			// 
			this.radioButtonCF.AutoSize = true;
			this.radioButtonCF.LocalizeKey = "CustomFolder";
			this.radioButtonCF.Location = new System.Drawing.Point(22, 60);
			this.radioButtonCF.Name = "radioButtonCF";
			this.radioButtonCF.Size = new System.Drawing.Size(89, 17);
			this.radioButtonCF.TabIndex = 2;
			this.radioButtonCF.Text = "CustomFolder";
			this.radioButtonCF.UseVisualStyleBackColor = true;
			this.radioButtonCF.CheckedChanged += new System.EventHandler(this.radioButtonCF_CheckedChanged);
			// 
			// radioButtonLS
			// 
			this.radioButtonLS.AutoSize = true;
			this.radioButtonLS.LocalizeKey = "LastSelected";
			this.radioButtonLS.Location = new System.Drawing.Point(22, 40);
			this.radioButtonLS.Name = "radioButtonLS";
			this.radioButtonLS.Size = new System.Drawing.Size(87, 17);
			this.radioButtonLS.TabIndex = 1;
			this.radioButtonLS.Text = "LastSelected";
			this.radioButtonLS.UseVisualStyleBackColor = true;
			// 
			// radioButtonMD
			// 
			this.radioButtonMD.AutoSize = true;
			this.radioButtonMD.LocalizeKey = "MyDocuments";
			this.radioButtonMD.Location = new System.Drawing.Point(22, 20);
			this.radioButtonMD.Name = "radioButtonMD";
			this.radioButtonMD.Size = new System.Drawing.Size(93, 17);
			this.radioButtonMD.TabIndex = 0;
			this.radioButtonMD.Text = "MyDocuments";
			this.radioButtonMD.UseVisualStyleBackColor = true;
			// 
			// groupBoxOCA
			// 
			this.groupBoxOCA.Controls.Add(this.radioButtonNA);
			this.groupBoxOCA.Controls.Add(this.radioButtonSBC);
			this.groupBoxOCA.Controls.Add(this.radioButtonHC);
			this.groupBoxOCA.Controls.Add(this.radioButtonSDC);
			this.groupBoxOCA.LocalizeKey = "OnCompletedAll";
			this.groupBoxOCA.Location = new System.Drawing.Point(8, 113);
			this.groupBoxOCA.Name = "groupBoxOCA";
			this.groupBoxOCA.Size = new System.Drawing.Size(376, 104);
			this.groupBoxOCA.TabIndex = 3;
			this.groupBoxOCA.TabStop = false;
			this.groupBoxOCA.Text = "OnCompletedAll";
			// 
			// radioButtonNA
			// 
			this.radioButtonNA.AutoSize = true;
			this.radioButtonNA.LocalizeKey = "NoAction";
			this.radioButtonNA.Location = new System.Drawing.Point(22, 80);
			this.radioButtonNA.Name = "radioButtonNA";
			this.radioButtonNA.Size = new System.Drawing.Size(69, 17);
			this.radioButtonNA.TabIndex = 3;
			this.radioButtonNA.Text = "NoAction";
			this.radioButtonNA.UseVisualStyleBackColor = true;
			// 
			// radioButtonSBC
			// 
			this.radioButtonSBC.AutoSize = true;
			this.radioButtonSBC.LocalizeKey = "StandByComputer";
			this.radioButtonSBC.Location = new System.Drawing.Point(22, 60);
			this.radioButtonSBC.Name = "radioButtonSBC";
			this.radioButtonSBC.Size = new System.Drawing.Size(110, 17);
			this.radioButtonSBC.TabIndex = 2;
			this.radioButtonSBC.Text = "StandByComputer";
			this.radioButtonSBC.UseVisualStyleBackColor = true;
			// 
			// radioButtonHC
			// 
			this.radioButtonHC.AutoSize = true;
			this.radioButtonHC.LocalizeKey = "HibernateComputer";
			this.radioButtonHC.Location = new System.Drawing.Point(22, 40);
			this.radioButtonHC.Name = "radioButtonHC";
			this.radioButtonHC.Size = new System.Drawing.Size(116, 17);
			this.radioButtonHC.TabIndex = 1;
			this.radioButtonHC.Text = "HibernateComputer";
			this.radioButtonHC.UseVisualStyleBackColor = true;
			// 
			// radioButtonSDC
			// 
			this.radioButtonSDC.AutoSize = true;
			this.radioButtonSDC.LocalizeKey = "ShutDownComputer";
			this.radioButtonSDC.Location = new System.Drawing.Point(22, 20);
			this.radioButtonSDC.Name = "radioButtonSDC";
			this.radioButtonSDC.Size = new System.Drawing.Size(120, 17);
			this.radioButtonSDC.TabIndex = 0;
			this.radioButtonSDC.Text = "ShutDownComputer";
			this.radioButtonSDC.UseVisualStyleBackColor = true;
			// 
			// checkBoxRE
			// 
			this.checkBoxRE.AutoSize = true;
			this.checkBoxRE.LocalizeKey = "ReloadErrors";
			this.checkBoxRE.Location = new System.Drawing.Point(28, 88);
			this.checkBoxRE.Name = "checkBoxRE";
			this.checkBoxRE.Size = new System.Drawing.Size(87, 17);
			this.checkBoxRE.TabIndex = 2;
			this.checkBoxRE.Text = "ReloadErrors";
			this.checkBoxRE.UseVisualStyleBackColor = true;
			// 
			// checkBoxADOS
			// 
			this.checkBoxADOS.AutoSize = true;
			this.checkBoxADOS.LocalizeKey = "AutoDownloadOnStartup";
			this.checkBoxADOS.Location = new System.Drawing.Point(28, 68);
			this.checkBoxADOS.Name = "checkBoxADOS";
			this.checkBoxADOS.Size = new System.Drawing.Size(144, 17);
			this.checkBoxADOS.TabIndex = 1;
			this.checkBoxADOS.Text = "AutoDownloadOnStartup";
			this.checkBoxADOS.UseVisualStyleBackColor = true;
			// 
			// checkBoxLOS
			// 
			this.checkBoxLOS.AutoSize = true;
			this.checkBoxLOS.LocalizeKey = "LaunchOnStartup";
			this.checkBoxLOS.Location = new System.Drawing.Point(28, 48);
			this.checkBoxLOS.Name = "checkBoxLOS";
			this.checkBoxLOS.Size = new System.Drawing.Size(110, 17);
			this.checkBoxLOS.TabIndex = 0;
			this.checkBoxLOS.Text = "LaunchOnStartup";
			this.checkBoxLOS.UseVisualStyleBackColor = true;
			// 
			// buttonApply
			// 
			this.buttonApply.LocalizeKey = "Apply";
			this.buttonApply.Location = new System.Drawing.Point(447, 400);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.TabIndex = 1;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.LocalizeKey = "Cancel";
			this.buttonCancel.Location = new System.Drawing.Point(366, 400);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.LocalizeKey = "OK";
			this.buttonOK.Location = new System.Drawing.Point(285, 400);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonRestoreDefaults
			// 
			this.buttonRestoreDefaults.LocalizeKey = "RestoreDefaults";
			this.buttonRestoreDefaults.Location = new System.Drawing.Point(12, 400);
			this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
			this.buttonRestoreDefaults.Size = new System.Drawing.Size(123, 23);
			this.buttonRestoreDefaults.TabIndex = 4;
			this.buttonRestoreDefaults.Text = "RestoreDefaults";
			this.buttonRestoreDefaults.UseVisualStyleBackColor = true;
			this.buttonRestoreDefaults.Visible = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 435);
			this.Controls.Add(this.buttonRestoreDefaults);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.splitContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LocalizeKey = "Settings";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Settings";
			this.Load += new System.EventHandler(this.SettingsForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panelC.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBoxRI.ResumeLayout(false);
			this.groupBoxRI.PerformLayout();
			this.groupBoxPS.ResumeLayout(false);
			this.groupBoxPS.PerformLayout();
			this.panelProxy.ResumeLayout(false);
			this.panelProxy.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panelI.ResumeLayout(false);
			this.panelI.PerformLayout();
			this.groupBoxS.ResumeLayout(false);
			this.groupBoxS.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.groupBoxDFB.ResumeLayout(false);
			this.groupBoxDFB.PerformLayout();
			this.panelD.ResumeLayout(false);
			this.groupBoxAbout.ResumeLayout(false);
			this.groupBoxAbout.PerformLayout();
			this.panelG.ResumeLayout(false);
			this.panelG.PerformLayout();
			this.groupBoxL.ResumeLayout(false);
			this.groupBoxL.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.groupBoxC.ResumeLayout(false);
			this.groupBoxC.PerformLayout();
			this.groupBoxMTT.ResumeLayout(false);
			this.groupBoxMTT.PerformLayout();
			this.panelA.ResumeLayout(false);
			this.panelA.PerformLayout();
			this.groupBoxFTS.ResumeLayout(false);
			this.groupBoxFTS.PerformLayout();
			this.groupBoxOCA.ResumeLayout(false);
			this.groupBoxOCA.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Tabs

		/// <summary>
		/// The SettingsBox SelectedIndexChanged event raises this method, and so does the
		/// constructor when it sets the starting index.
		/// </summary>
		private void SelectTab( object sender, System.EventArgs e )
		{
			// An index of -1 means no page is selected. Returning here leaves the current page
			// shown and avoids using a null panel below.
			if( this.SettingsBox.SelectedIndex == -1 )
				return;

			Panel panel = null;

			// Each case number is a position in SettingsBox.Items. Moving an item in the designer
			// list means updating its case, its loaded flag and its Apply check.
			switch( this.SettingsBox.SelectedIndex )
			{
				case 0:
					panel = this.panelG;
					// The flag is set before loading, so the page is filled and localized only
					// once. Later selections just switch visibility and keep whatever the user has
					// edited.
					if( !loaded[0] )
					{
						loaded[0] = true;
						this.GeneralSettings_Load();
						CoreMethods.LocalizePanel( panel, LanguageBlock.SettingsGeneral );
					}
					break;
				case 1:
					panel = this.panelA;
					if( !loaded[1] )
					{
						loaded[1] = true;
						this.AutoSettings_Load();
						CoreMethods.LocalizePanel( panel, LanguageBlock.SettingsAutomatization );
					}
					break;
				// The Interface page needs the six sound rows from ListView1ItemsInit, because
				// InterfaceSettings_Load indexes items 0 to 5.
				case 2:
					panel = this.panelI;
					if( !loaded[2] )
					{
						loaded[2] = true;
						this.InterfaceSettings_Load();
						CoreMethods.LocalizePanel( panel, LanguageBlock.SettingsInterface );
						// This runs after LocalizePanel and then sets the list view column and
						// item texts directly, using their own LocalizeKey values.
						this.Localize_I();
					}
					break;
				case 3:
					panel = this.panelC;
					if( !loaded[3] )
					{
						loaded[3] = true;
						this.Connection_Load();
						CoreMethods.LocalizePanel( panel, LanguageBlock.SettingsConnection );
					}
					break;
				case 4:
					// No Apply branch matches this page, so loading it only fills the plugin list.
					panel = this.panelD;
					if( !loaded[4] )
					{
						loaded[4] = true;
						this.DLPlugins_Load();
						CoreMethods.LocalizePanel( panel, LanguageBlock.SettingsDLPlugins );
						// This also re-translates the header label, the Properties button and the
						// plugin list columns.
						this.Localize_D();
					}
					break;
			}

			// All pages are hidden first, so exactly one page stays visible after the switch.
			this.panelG.Visible = false;
			this.panelA.Visible = false;
			this.panelI.Visible = false;
			this.panelC.Visible = false;
			this.panelD.Visible = false;

			// For indices 0 to 4, panel is always one of the five pages, set by the switch above.
			panel.Visible = true;
		}

		#endregion

		#region Values

		/// <summary>
		/// Holds one flag per page, in the same order as the SettingsBox items. A page is loaded
		/// from the settings only the first time it is opened. Apply saves only pages whose flag is
		/// set, so pages that were never opened keep their stored values untouched.
		/// </summary>
		private bool[] loaded = new bool[5] { false, false, false, false, false };

		#endregion

		#region Constructors

		/// <summary>
		/// ListView1ItemsInit must run after InitializeComponent, which creates listView1. It must
		/// also run before the index is set, because opening the Interface page reads items 0 to 5.
		/// </summary>
		public SettingsForm( int tab )
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			//ListView1; Items
			this.ListView1ItemsInit();

			// Setting SelectedIndex raises SelectTab, which loads, localizes and shows the page
			// for this index. The tab argument is therefore the page index (0 General, 1
			// Automatization, 2 Interface, 3 Connection, 4 DLPlugins), and the constructor needs
			// no separate load call.
			SettingsBox.SelectedIndex = tab;
		}

		private void ListView1ItemsInit()
		{
			// The order of these six items is fixed. Items 0 to 5 map to the startup, exit, add,
			// error, completed and completed-all sound settings, both in InterfaceSettings_Load
			// and in InterfaceSettings_Save.
			LocalizableListViewItem item1 = new LocalizableListViewItem( new string[]{"OnRaptorStartup", ""}, -1 );
			// Each row gets two texts, the event key and an empty sound-file column, which
			// InterfaceSettings_Load fills later. The -1 means the row has no image.
			LocalizableListViewItem item2 = new LocalizableListViewItem( new string[]{"OnRaptorExit", ""}, -1 );
			LocalizableListViewItem item3 = new LocalizableListViewItem( new string[]{"OnRaptorAdd", ""}, -1 );
			LocalizableListViewItem item4 = new LocalizableListViewItem( new string[]{"OnRaptorError", ""}, -1 );
			LocalizableListViewItem item5 = new LocalizableListViewItem( new string[]{"OnRaptorCompleted", ""}, -1 );
			LocalizableListViewItem item6 = new LocalizableListViewItem( new string[]{"OnRaptorCompletedAll", ""}, -1 );

			// The LocalizeKey keeps the untranslated key for Localize_I, even after the row text
			// is replaced with a translation. Setting StateImageIndex to 0 starts the row's check
			// box cleared until the settings are loaded.
			item1.LocalizeKey = "OnRaptorStartup";
			item1.StateImageIndex = 0;

			item2.LocalizeKey = "OnRaptorExit";
			item2.StateImageIndex = 0;

			item3.LocalizeKey = "OnRaptorAdd";
			item3.StateImageIndex = 0;

			item4.LocalizeKey = "OnRaptorError";
			item4.StateImageIndex = 0;

			item5.LocalizeKey = "OnRaptorCompleted";
			item5.StateImageIndex = 0;

			item6.LocalizeKey = "OnRaptorCompletedAll";
			item6.StateImageIndex = 0;

			// AddRange keeps this order, so item1 becomes index 0 and item6 becomes index 5.
			this.listView1.Items.AddRange( new System.Windows.Forms.ListViewItem[] {
			item1, 
			item2,
			item3,
			item4,
			item5,
			item6} );
		}

		#endregion

		#region Form events

		/// <summary>
		/// Load fires after the constructor has already selected, filled and translated the
		/// starting page. This method therefore only handles text that lives outside the pages.
		/// </summary>
		private void SettingsForm_Load( object sender, System.EventArgs e )
		{
			// The caption and buttons are translated on Load. Page contents are translated only
			// when each page is first opened.
			this.Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.MainForm, "Settings" );

			// The buttons and page names come from the Common language block, while the page
			// contents use the per-page Settings blocks.
			this.buttonApply.Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "Apply" );
			this.buttonCancel.Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "Cancel" );
			this.buttonOK.Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "OK" );

			this.Localize_LeftPanel();
		}

		#endregion

		#region Localize

		/// <summary>
		/// Columns and items are cast to ILocalizable to read the stored key rather than the
		/// current Text. Running this again therefore still translates from the key, not from an
		/// earlier translation.
		/// </summary>
		private void Localize_I()
		{
			// Column 0 has the key EventName and column 1 has the key SoundFile, both set in
			// InitializeComponent.
			this.listView1.Columns[0].Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.SettingsInterface, ((ILocalizable)listView1.Columns[0]).LocalizeKey );
			this.listView1.Columns[1].Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.SettingsInterface, ((ILocalizable)listView1.Columns[1]).LocalizeKey );

			// The bound of 6 matches the number of items added in ListView1ItemsInit.
			for( int loop = 0; loop < 6; loop++ )
				this.listView1.Items[loop].Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.SettingsInterface, ((ILocalizable)listView1.Items[loop]).LocalizeKey );
		}

		/// <summary>
		/// The header label and the Properties button are translated with the same block as the
		/// rest of the plugin page.
		/// </summary>
		private void Localize_D()
		{
			CoreMethods.LocalizeControl( this.labelDLPlugins, LanguageBlock.SettingsDLPlugins );
			CoreMethods.LocalizeControl( this.buttonP, LanguageBlock.SettingsDLPlugins );

			// The two plugin list columns use the keys Name and FileName, matching the two texts
			// that DLPlugins_Load puts in each row.
			this.listView2.Columns[0].Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.SettingsDLPlugins, ((ILocalizable)listView2.Columns[0]).LocalizeKey );
			this.listView2.Columns[1].Text = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.SettingsDLPlugins, ((ILocalizable)listView2.Columns[1]).LocalizeKey );
		}

		/// <summary>
		/// SelectTab uses only SelectedIndex, never the item text, so translating these names
		/// cannot change which page opens.
		/// </summary>
		private void Localize_LeftPanel()
		{
			// Items are replaced by position, so the translations must stay in the same order as
			// the page indices used in SelectTab.
			this.SettingsBox.Items[0] = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "General" );
			this.SettingsBox.Items[1] = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "Automatization" );
			this.SettingsBox.Items[2] = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "Interface" );
			this.SettingsBox.Items[3] = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "Connection" );
			this.SettingsBox.Items[4] = RaptorCore.LanguageManager.CurrentItem.Translate( LanguageBlock.Common, "DLPlugins" );
		}

		#endregion

		#region Load functions

		/// <summary>
		/// This reads only from RaptorSettings.Main. It runs once, on the first visit to the
		/// General page, so later visits show the user's unsaved edits.
		/// </summary>
		private void GeneralSettings_Load()
		{
			this.checkBoxMOS.Checked = RaptorSettings.Main.MinimizeOnStartup;
			this.checkBoxMOC.Checked = RaptorSettings.Main.MinimizeOnFormClosing;

			this.checkBoxCOD.Checked = RaptorSettings.Main.ConfirmationOnDelete;
			this.checkBoxCODA.Checked = RaptorSettings.Main.ConfirmationOnDeleteAll;
			this.checkBoxCOE.Checked = RaptorSettings.Main.ConfirmationOnExit;

			this.checkBoxUL.Checked = RaptorSettings.Main.UseUserLog;
			this.checkBoxDE.Checked = RaptorSettings.Main.DeleteEntries;
			this.checkBoxCFU.Checked = RaptorSettings.Main.CheckForUpdate;

			// The log path is shown as stored. The browse button and the Open and Clear buttons
			// all work from this text box.
			this.textBoxLF.Text = RaptorSettings.Main.UserLogFile;

			// Invariant culture keeps the number in the same form that GeneralSettings_Save parses
			// back.
			this.textBoxD.Text = Convert.ToString( RaptorSettings.Main.UserLogAge, CultureInfo.InvariantCulture );

			// Setting Checked to its current value does not raise CheckedChanged, so the dependent
			// enabled states are set explicitly here, after the values are loaded.
			this.panel6.Enabled = this.checkBoxUL.Checked;
			this.textBoxD.Enabled = this.checkBoxDE.Checked;

			// buttonO has no caption, so this image is its only visible content. AutoSettings_Load
			// gives buttonOF the same image.
			this.buttonO.Image = CoreMethods.GetContextMenuImage( 34 );
		}

		/// <summary>
		/// This runs on the first visit to the Automatization page. Its radio buttons come in two
		/// groups, one per group box, so the end-of-download action and the folder type are chosen
		/// independently.
		/// </summary>
		private void AutoSettings_Load()
		{
			// Unlike the other values, this one is read from a static member of MainSettings.
			// AutoSettings_Save writes it back the same way.
			this.checkBoxLOS.Checked = MainSettings.LaunchOnStartup;
			this.checkBoxADOS.Checked = RaptorSettings.Main.AutoDownloadOnStartup;
			this.checkBoxRE.Checked = RaptorSettings.Main.ReloadErrors;

			switch( RaptorSettings.Main.ActionOnCompleteAll )
			{
				// Any value not listed falls back to NoAction. Saving then writes NoAction back.
				case ActionOnCompleteAll.ShutDownComputer: this.radioButtonSDC.Checked = true; break;
				case ActionOnCompleteAll.HibernateComputer: this.radioButtonHC.Checked = true; break;
				case ActionOnCompleteAll.StandByComputer: this.radioButtonSBC.Checked = true; break;
				case ActionOnCompleteAll.NoAction:
				default: this.radioButtonNA.Checked = true; break;
			}

			// The stored path is shown even when another folder type is chosen, so the disabled
			// box still shows the last custom folder.
			this.textBoxSTF.Text = RaptorSettings.Main.SaveToFolder;

			switch( RaptorSettings.Main.FolderToSaveType )
			{
				// Unknown values fall back to MyDocuments.
				case SaveFolderType.CustomFolder: this.radioButtonCF.Checked = true; break;
				case SaveFolderType.LastSelected: this.radioButtonLS.Checked = true; break;
				case SaveFolderType.MyDocuments:
				default: this.radioButtonMD.Checked = true; break;
			}

			// The folder box and browse button are usable only when the custom folder option is
			// chosen. The same rule is kept by radioButtonCF_CheckedChanged.
			this.textBoxSTF.Enabled = this.radioButtonCF.Checked;
			this.buttonOF.Enabled = this.radioButtonCF.Checked;

			this.buttonOF.Image = CoreMethods.GetContextMenuImage( 34 );
		}

		/// <summary>
		/// This runs on the first visit to the Interface page. Rows 0 to 5 map to the startup,
		/// exit, add, error, completed and completed-all settings, in that order.
		/// </summary>
		private void InterfaceSettings_Load()
		{
			this.checkBoxDI.Checked = RaptorSettings.Main.DisplayTrayIcon;
			this.checkBoxDSS.Checked = RaptorSettings.Main.DisplaySplashScreenOnStartup;

			this.checkBoxOE.Checked = RaptorSettings.Main.FloatingBoxOnError;
			this.checkBoxOC.Checked = RaptorSettings.Main.FloatingBoxOnCompleted;
			this.checkBoxOCA.Checked = RaptorSettings.Main.FloatingBoxOnCompletedAll;

			this.checkBoxUS.Checked = RaptorSettings.Sound.UseSounds;
			// Unchecked raises no CheckedChanged, so the sound list follows the box here too.
			this.panel1.Enabled = this.checkBoxUS.Checked;

			// A row's check box is that event's own on/off flag. It is kept apart from UseSounds,
			// which only enables or disables the whole list.
			this.listView1.Items[0].Checked = RaptorSettings.Sound.UseRaptorStartupSound;
			this.listView1.Items[1].Checked = RaptorSettings.Sound.UseRaptorExitSound;
			this.listView1.Items[2].Checked = RaptorSettings.Sound.UseRaptorAddSound;
			this.listView1.Items[3].Checked = RaptorSettings.Sound.UseRaptorErrorSound;
			this.listView1.Items[4].Checked = RaptorSettings.Sound.UseRaptorCompletedSound;
			this.listView1.Items[5].Checked = RaptorSettings.Sound.UseRaptorCompletedAllSound;

			// SubItems[1] is the SoundFile column. It is the path that buttonPlay_Click plays and
			// buttonChange_Click replaces.
			this.listView1.Items[0].SubItems[1].Text = RaptorSettings.Sound.RaptorStartupSoundFile;
			this.listView1.Items[1].SubItems[1].Text = RaptorSettings.Sound.RaptorExitSoundFile;
			this.listView1.Items[2].SubItems[1].Text = RaptorSettings.Sound.RaptorAddSoundFile;
			this.listView1.Items[3].SubItems[1].Text = RaptorSettings.Sound.RaptorErrorSoundFile;
			this.listView1.Items[4].SubItems[1].Text = RaptorSettings.Sound.RaptorCompletedSoundFile;
			this.listView1.Items[5].SubItems[1].Text = RaptorSettings.Sound.RaptorCompletedSoundAllFile;
		}

		/// <summary>
		/// Values come from three stores: Connection for the proxy, Dialer for the dial-up entry,
		/// and Main for the two redial flags.
		/// </summary>
		private void Connection_Load()
		{
			this.textBoxRCN.Text = RaptorSettings.Dialer.ConnectionName;

			this.checkBoxUP.Checked = RaptorSettings.Connection.UseProxy;
			this.checkBoxUA.Checked = RaptorSettings.Connection.UseAuthorization;

			this.checkBoxURASD.Checked = RaptorSettings.Dialer.UseDialer;

			this.checkBoxROCL.Checked = RaptorSettings.Main.RasRedialOnConnectionLost;
			this.checkBoxROC.Checked = RaptorSettings.Main.RasRedialOnDownloadCompleted;

			this.textBoxPH.Text = RaptorSettings.Connection.ProxyHost;
			// The port is written with the invariant culture, the same culture Connection_Save
			// uses to parse it back.
			this.textBoxPP.Text = Convert.ToString( RaptorSettings.Connection.ProxyPort, CultureInfo.InvariantCulture );
			this.textBoxUN.Text = RaptorSettings.Connection.UserName;
			this.textBoxPW.Text = RaptorSettings.Connection.Password;

			this.textBoxRUN.Text = RaptorSettings.Dialer.UserName;
			this.textBoxRPW.Text = RaptorSettings.Dialer.Password;

			// Each panel follows its check box, as the CheckedChanged handlers do. The auth panel
			// sits inside the proxy panel, so it is usable only when both boxes are checked.
			this.panelProxy.Enabled = this.checkBoxUP.Checked;
			this.panel2.Enabled = this.checkBoxUA.Checked;
			this.panel3.Enabled = this.checkBoxURASD.Checked;
		}

		#endregion

		#region Save functions

		/// <summary>
		/// This is the reverse of GeneralSettings_Load, field for field. Apply calls it only when
		/// loaded[0] is set, so the controls always hold loaded values when it runs.
		/// </summary>
		private void GeneralSettings_Save()
		{
			RaptorSettings.Main.MinimizeOnStartup = this.checkBoxMOS.Checked;
			RaptorSettings.Main.MinimizeOnFormClosing = this.checkBoxMOC.Checked;

			RaptorSettings.Main.ConfirmationOnDelete = this.checkBoxCOD.Checked;
			RaptorSettings.Main.ConfirmationOnDeleteAll = this.checkBoxCODA.Checked;
			RaptorSettings.Main.ConfirmationOnExit = this.checkBoxCOE.Checked;

			RaptorSettings.Main.UseUserLog = this.checkBoxUL.Checked;
			RaptorSettings.Main.DeleteEntries = this.checkBoxDE.Checked;
			// The path is stored as typed, without any check that the file exists. The Open and
			// Clear buttons use the text box, not this stored value.
			RaptorSettings.Main.UserLogFile = this.textBoxLF.Text;
			try
			{
				// Text that is not a number, or too large a number, leaves the stored age unchanged
				// instead of failing the save.
				RaptorSettings.Main.UserLogAge = Convert.ToInt32( this.textBoxD.Text, CultureInfo.InvariantCulture );
			}
			catch( FormatException ) { }
			catch( OverflowException ) { }
			RaptorSettings.Main.CheckForUpdate = this.checkBoxCFU.Checked;
		}

		/// <summary>
		/// Only one radio button in a group box can be checked at a time. The else branches catch
		/// both NoAction and the case where none is checked. For example, with Hibernate checked
		/// the first test fails, the second passes, and HibernateComputer is stored.
		/// </summary>
		private void AutoSettings_Save()
		{
			MainSettings.LaunchOnStartup = this.checkBoxLOS.Checked;

			RaptorSettings.Main.AutoDownloadOnStartup = this.checkBoxADOS.Checked;
			RaptorSettings.Main.ReloadErrors = this.checkBoxRE.Checked;

			if( this.radioButtonSDC.Checked )
				RaptorSettings.Main.ActionOnCompleteAll = ActionOnCompleteAll.ShutDownComputer;
			else if( this.radioButtonHC.Checked )
				RaptorSettings.Main.ActionOnCompleteAll = ActionOnCompleteAll.HibernateComputer;
			else if( this.radioButtonSBC.Checked )
				RaptorSettings.Main.ActionOnCompleteAll = ActionOnCompleteAll.StandByComputer;
			else
				RaptorSettings.Main.ActionOnCompleteAll = ActionOnCompleteAll.NoAction;

			// SaveToFolder is written only for the custom folder choice. For the other choices the
			// previously stored path is kept.
			if( this.radioButtonCF.Checked )
			{
				RaptorSettings.Main.FolderToSaveType = SaveFolderType.CustomFolder;
				RaptorSettings.Main.SaveToFolder = this.textBoxSTF.Text;
			}
			else if( this.radioButtonLS.Checked )
				RaptorSettings.Main.FolderToSaveType = SaveFolderType.LastSelected;
			else
				RaptorSettings.Main.FolderToSaveType = SaveFolderType.MyDocuments;
		}

		/// <summary>
		/// All six event flags and paths are written even when Use Sounds is cleared. Disabling
		/// panel1 only greys the list and leaves its values as they were.
		/// </summary>
		private void InterfaceSettings_Save()
		{
			RaptorSettings.Main.DisplayTrayIcon = this.checkBoxDI.Checked;
			RaptorSettings.Main.DisplaySplashScreenOnStartup = this.checkBoxDSS.Checked;

			RaptorSettings.Main.FloatingBoxOnError = this.checkBoxOE.Checked;
			RaptorSettings.Main.FloatingBoxOnCompleted = this.checkBoxOC.Checked;
			RaptorSettings.Main.FloatingBoxOnCompletedAll = this.checkBoxOCA.Checked;

			// Sounds off is stored on its own, so each event keeps its flag and file for the next
			// time sounds are turned on.
			RaptorSettings.Sound.UseSounds = this.checkBoxUS.Checked;

			RaptorSettings.Sound.UseRaptorStartupSound = this.listView1.Items[0].Checked;
			RaptorSettings.Sound.UseRaptorExitSound = this.listView1.Items[1].Checked;
			RaptorSettings.Sound.UseRaptorAddSound = this.listView1.Items[2].Checked;
			RaptorSettings.Sound.UseRaptorErrorSound = this.listView1.Items[3].Checked;
			RaptorSettings.Sound.UseRaptorCompletedSound = this.listView1.Items[4].Checked;
			RaptorSettings.Sound.UseRaptorCompletedAllSound = this.listView1.Items[5].Checked;

			RaptorSettings.Sound.RaptorStartupSoundFile = this.listView1.Items[0].SubItems[1].Text;
			RaptorSettings.Sound.RaptorExitSoundFile = this.listView1.Items[1].SubItems[1].Text;
			RaptorSettings.Sound.RaptorAddSoundFile = this.listView1.Items[2].SubItems[1].Text;
			RaptorSettings.Sound.RaptorErrorSoundFile = this.listView1.Items[3].SubItems[1].Text;
			RaptorSettings.Sound.RaptorCompletedSoundFile = this.listView1.Items[4].SubItems[1].Text;
			RaptorSettings.Sound.RaptorCompletedSoundAllFile = this.listView1.Items[5].SubItems[1].Text;
		}

		/// <summary>
		/// Proxy credentials and dialer fields are written even when their panels are disabled.
		/// Clearing Use Proxy or Use Authorization only changes the two flags.
		/// </summary>
		private void Connection_Save()
		{
			RaptorSettings.Main.RasRedialOnConnectionLost = this.checkBoxROCL.Checked;
			RaptorSettings.Main.RasRedialOnDownloadCompleted = this.checkBoxROC.Checked;

			RaptorSettings.Connection.UseProxy = this.checkBoxUP.Checked;
			RaptorSettings.Connection.UseAuthorization = this.checkBoxUA.Checked;

			RaptorSettings.Dialer.UseDialer = this.checkBoxURASD.Checked;

			// The host is stored as typed, and an empty box stores an empty host.
			RaptorSettings.Connection.ProxyHost = this.textBoxPH.Text;
			try
			{
				// As with the log age, a non-numeric port leaves the stored port unchanged.
				RaptorSettings.Connection.ProxyPort = Convert.ToInt32( this.textBoxPP.Text, CultureInfo.InvariantCulture );
			}
			catch( FormatException ) { }
			catch( OverflowException ) { }
			RaptorSettings.Connection.UserName = this.textBoxUN.Text;
			RaptorSettings.Connection.Password = this.textBoxPW.Text;

			RaptorSettings.Dialer.UserName = this.textBoxRUN.Text;
			RaptorSettings.Dialer.Password = this.textBoxRPW.Text;
			RaptorSettings.Dialer.ConnectionName = this.textBoxRCN.Text;
		}

		#endregion

		#region Events

		/// <summary>
		/// panel6 holds the log file box, its buttons, Delete Entries and the days box. Disabling
		/// the panel greys all of them, and textBoxD keeps its own Enabled value for when the panel
		/// is enabled again.
		/// </summary>
		private void checkBoxUL_CheckedChanged( object sender, System.EventArgs e )
		{
			this.panel6.Enabled = this.checkBoxUL.Checked;
		}

		/// <summary>
		/// Cancelling the dialog leaves the path unchanged. The dialog starts with the FileName of
		/// its last use, because buttonChange_Click uses the same dialog.
		/// </summary>
		private void buttonO_Click( object sender, System.EventArgs e )
		{
			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
				this.textBoxLF.Text = this.openFileDialog1.FileName;
		}

		private void buttonOLF_Click( object sender, System.EventArgs e )
		{
			try
			{
				// This opens the log file with the program associated with its type. Failures are
				// ignored.
				System.Diagnostics.Process.Start( this.textBoxLF.Text );
			}
			catch { }
		}

		/// <summary>
		/// This only acts on the file named in the text box, whether or not that path has been
		/// saved.
		/// </summary>
		private void buttonCLF_Click( object sender, System.EventArgs e )
		{
			try
			{
				// FileMode.Create truncates an existing log to zero bytes, or creates it if it
				// does not exist. Any failure, such as an empty path, is ignored silently.
				FileStream file = new FileStream( this.textBoxLF.Text, FileMode.Create, FileAccess.Write );
				// Nothing is written before the close, so the file is left at zero bytes and its
				// handle is released right away.
				file.Close();
			}
			catch { }
		}

		private void checkBoxDE_CheckedChanged( object sender, System.EventArgs e )
		{
			this.textBoxD.Enabled = this.checkBoxDE.Checked;
		}

		/// <summary>
		/// CheckedChanged fires both when this option is chosen and when another option takes over.
		/// Picking My Documents or Last Selected therefore disables the folder box again.
		/// </summary>
		private void radioButtonCF_CheckedChanged( object sender, System.EventArgs e )
		{
			this.textBoxSTF.Enabled = this.radioButtonCF.Checked;
			this.buttonOF.Enabled = this.radioButtonCF.Checked;
		}

		/// <summary>
		/// Cancelling leaves the folder text unchanged. The path is saved only by
		/// AutoSettings_Save, and only while the custom folder option is checked.
		/// </summary>
		private void buttonOF_Click( object sender, System.EventArgs e )
		{
			if( this.folderBrowserDialog1.ShowDialog() == DialogResult.OK )
				this.textBoxSTF.Text = this.folderBrowserDialog1.SelectedPath;
		}

		/// <summary>
		/// This is the same rule that InterfaceSettings_Load applies when the page first loads.
		/// </summary>
		private void checkBoxUS_CheckedChanged( object sender, System.EventArgs e )
		{
			this.panel1.Enabled = this.checkBoxUS.Checked;
		}

		private void buttonPlay_Click( object sender, System.EventArgs e )
		{
			try
			{
				// The previous Audio instance is disposed before a new one is created, so at most
				// one instance is held by the form.
				if( this.audio != null )
					this.audio.Dispose();

				// This plays the file of the selected event. With no selection, SelectedItems[0]
				// throws and the catch swallows it, so a click does nothing. A missing or
				// unplayable file is ignored the same way.
				this.audio = new Audio( this.listView1.SelectedItems[0].SubItems[1].Text, false );
				// The false argument makes the constructor load the file without playing it, and
				// Play then starts it. The instance stays in the field after this method returns.
				this.audio.Play();
			}
			catch { }
		}

		/// <summary>
		/// The file dialog is shown before the selected row is read. If no row is selected, the
		/// chosen file is dropped when SelectedItems[0] throws inside the try block.
		/// </summary>
		private void buttonChange_Click( object sender, System.EventArgs e )
		{
			try
			{
				// The chosen path replaces the sound file of the selected event only. It reaches
				// the settings when the Interface page is saved.
				if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
					this.listView1.SelectedItems[0].SubItems[1].Text = this.openFileDialog1.FileName;
			}
			catch { }
		}

		/// <summary>
		/// This fires when the selection is cleared as well as when a row is picked, so the two
		/// buttons follow the current state both ways.
		/// </summary>
		private void listView1_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			bool selected;
			// Play and Change are enabled only while an event row is selected.
			if( listView1.SelectedItems.Count == 0 )
				selected = false;
			else
				selected = true;
			
			buttonPlay.Enabled = selected;
			buttonChange.Enabled = selected;
		}

		/// <summary>
		/// buttonPlay_Click ignores its arguments, so an empty EventArgs is enough. The row it
		/// plays is whichever one is selected when the click arrives.
		/// </summary>
		private void listView1_MouseDoubleClick( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			// A double click on an event row plays its sound, just as the Play button does.
			this.buttonPlay_Click( sender, EventArgs.Empty );
		}

		/// <summary>
		/// panel2 sits inside panelProxy, so clearing this box also greys the authorization fields,
		/// whatever checkBoxUA is set to.
		/// </summary>
		private void checkBoxUP_CheckedChanged( object sender, System.EventArgs e )
		{
			this.panelProxy.Enabled = this.checkBoxUP.Checked;
		}

		/// <summary>
		/// This changes only the inner panel. Its controls are usable only while panelProxy is
		/// enabled as well.
		/// </summary>
		private void checkBoxUA_CheckedChanged( object sender, System.EventArgs e )
		{
			this.panel2.Enabled = this.checkBoxUA.Checked;
		}

		/// <summary>
		/// panel3 holds the redial options, connection name and dialer credentials. The Use RAS
		/// Dialer box itself stays outside it, so it can always be switched back on.
		/// </summary>
		private void checkBoxURASD_CheckedChanged( object sender, System.EventArgs e )
		{
			this.panel3.Enabled = this.checkBoxURASD.Checked;
		}

		#endregion

		#region DLPlugins

		/// <summary>
		/// Names, FileNames and Descriptions are read at the same index for each row, so the
		/// manager's lists must line up. Because loaded[4] lets this run only once per form, rows
		/// are never added twice.
		/// </summary>
		private void DLPlugins_Load()
		{
			for( int loop = 0; loop < RaptorCore.DLPluginManager.Count; loop++ )
			{
				// Rows are added in the manager's index order. listView2_SelectedIndexChanged
				// relies on this, since it uses the row index as an index into Descriptions.
				ListViewItem item = new ListViewItem( new string[] { RaptorCore.DLPluginManager.Names[loop], RaptorCore.DLPluginManager.FileNames[loop] } );
				this.listView2.Items.Add( item );
			}
		}

		private void listView2_SelectedIndexChanged( object sender, System.EventArgs e )
		{		
			// When the selection is cleared, the last shown name and description are left in
			// place.
			if( this.listView2.SelectedItems.Count > 0 )
			{
				// The group box caption holds the selected plugin's name. buttonP_Click reads it
				// back to find the plugin file.
				this.groupBoxAbout.Text = this.listView2.SelectedItems[0].Text;
				
				// MultiSelect is off, so SelectedIndices[0] is the only selected row. Its index is
				// also the plugin's index in the manager.
				this.textBoxAbout.Text = RaptorCore.DLPluginManager.Descriptions[ this.listView2.SelectedIndices[0] ];
			}
		}

		/// <summary>
		/// A plugin is loaded again from its file name on every click, and its ShowDialog is then
		/// called.
		/// </summary>
		private void buttonP_Click( object sender, System.EventArgs e )
		{
			// The plugin is looked up by the name in the group box caption, not by the list
			// selection.
			IDLPlugin plugin = RaptorCore.DLPluginManager.Load( RaptorCore.DLPluginManager.GetFileName( this.groupBoxAbout.Text ) );
			plugin.ShowDialog();
		}
	
		#endregion

		#region Buttons events

		/// <summary>
		/// The plugin page has no values to save, so only the first four pages are checked.
		/// </summary>
		private void buttonApply_Click( object sender, System.EventArgs e )
		{
			// Each page is saved only if SelectTab has loaded it. For example, a form opened on
			// page 2 and closed with Apply saves only the Interface values.
			if( loaded[0] )
				this.GeneralSettings_Save();
			if( loaded[1] )
				this.AutoSettings_Save();
			if( loaded[2] )
				this.InterfaceSettings_Save();
			if( loaded[3] )
				this.Connection_Save();
		}

		/// <summary>
		/// Apply runs first, so OK saves exactly the same pages.
		/// </summary>
		private void buttonOK_Click( object sender, System.EventArgs e )
		{
			// OK saves exactly what Apply would save, then closes with an OK result.
			this.buttonApply_Click( sender, e );
			// On a form shown with ShowDialog, setting DialogResult already ends the dialog. Close
			// also covers a form that is shown modelessly.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Edits made since the last Apply are lost. The page controls are discarded with the form.
		/// </summary>
		private void buttonCancel_Click( object sender, System.EventArgs e )
		{
			// Cancel saves nothing. Values already saved by an earlier Apply stay saved.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		#endregion
	}
}
