/*
 * Loads the notification panel's refresh interval and balloon flag from the application settings
 * into the dialog. Saving writes both back and persists them with Settings.Save, while cancelling
 * leaves the settings untouched, and the caller reads the outcome from DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia panelu powiadomień: co ile sekund odświeżać listę (0 - wyłączone) i czy
    /// pokazywać nowe powiadomienia w dymkach na pulpicie.
    /// </summary>
    public class UstawieniaAutomatycznePowiadomienia : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nrOdswiez;
        public System.Windows.Forms.CheckBox chDymki;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public UstawieniaAutomatycznePowiadomienia()
        {
            InitializeComponent();
        }

        private void UstawieniaAutomatycznePowiadomienia_Load(object sender, EventArgs e)
        {
            // The stored value is clamped to 0..86400 because NumericUpDown throws when Value is
            // set outside its range; for example 100000 is shown as 86400 and -5 as 0.
            nrOdswiez.Value = Math.Max(0, Math.Min(nrOdswiez.Maximum, Properties.Settings.Default.PanelPowiadomieniaOdswiez));
            chDymki.Checked = Properties.Settings.Default.PanelPowiadomieniaDymki > 0;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.PanelPowiadomieniaOdswiez = (int)nrOdswiez.Value;
            // The flag is kept as an int, so checked is stored as 1 and unchecked as 0, and on
            // load any positive value counts as checked.
            Properties.Settings.Default.PanelPowiadomieniaDymki = chDymki.Checked ? 1 : 0;
            Properties.Settings.Default.Save();
            // Enter triggers this handler too, because the designer makes btZapisz the
            // AcceptButton and btAnuluj the CancelButton for Esc.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nrOdswiez = new System.Windows.Forms.NumericUpDown();
            this.chDymki = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrOdswiez)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Odświeżaj co (sek.):";
            this.nrOdswiez.Location = new System.Drawing.Point(140, 12);
            this.nrOdswiez.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.nrOdswiez.Name = "nrOdswiez";
            this.nrOdswiez.Size = new System.Drawing.Size(80, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 15);
            this.label2.Text = "0 - wyłączone";
            this.chDymki.AutoSize = true;
            this.chDymki.ForeColor = System.Drawing.Color.Navy;
            this.chDymki.Location = new System.Drawing.Point(12, 42);
            this.chDymki.Name = "chDymki";
            this.chDymki.Text = "Pokazuj nowe powiadomienia w dymkach";
            this.btZapisz.Location = new System.Drawing.Point(134, 72);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(225, 72);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(324, 108);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.nrOdswiez, this.label2, this.chDymki, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaAutomatycznePowiadomienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Powiadomienia - ustawienia";
            this.Load += new System.EventHandler(this.UstawieniaAutomatycznePowiadomienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrOdswiez)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
