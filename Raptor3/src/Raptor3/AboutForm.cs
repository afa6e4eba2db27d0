using System;
using System.Windows.Forms;

namespace Raptor3
{
    /// <summary>
    /// The program's name and version, as the main window's title gives them, and an OK button.
    /// </summary>
    public class AboutForm : Form
    {
        private Label NameLabel;
        private Button OKButton;

        public AboutForm()
        {
            InitializeComponent();

            // Raptor.frm must already be set, and it must be a MainForm, or the cast on the next
            // line throws.
            NameLabel.Text = Raptor.frm.Text;
            Text = new Ini(((MainForm)Raptor.frm).LanguageFile).Translate("AboutRaptor");
        }

        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(12, 16);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(216, 24);
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(82, 52);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.OKButton;
            this.ClientSize = new System.Drawing.Size(240, 88);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
