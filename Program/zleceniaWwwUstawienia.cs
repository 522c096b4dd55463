/*
 * Edits four user settings for publishing orders on the web: three check boxes and a footer note.
 * Load copies the stored values into the controls, Zapisz writes them back and calls Save so they
 * persist, and Anuluj closes without touching the settings. The controls are public, so a caller
 * can read the chosen values after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Domyślne ustawienia publikowania zleceń na stronie www: strona zlecenia, panel klienta,
    /// automatyczne wysyłanie po zapisie zlecenia i dopisek do stopki. Okno zlecenia bierze je
    /// jako wartości początkowe.
    /// </summary>
    public class zleceniaWwwUstawienia : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox chZlecenieWww;
        public System.Windows.Forms.CheckBox chZlecenieWwwPanel;
        public System.Windows.Forms.CheckBox chZlecenieWwwFtp;
        public System.Windows.Forms.TextBox textDopisek;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public zleceniaWwwUstawienia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs each time the form loads, so reopening the dialog drops any unsaved changes.
        /// </summary>
        private void zleceniaWwwUstawienia_Load(object sender, EventArgs e)
        {
            chZlecenieWww.Checked = Properties.Settings.Default.oknoZlecenieSerwisZlecenieWww;
            chZlecenieWwwPanel.Checked = Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwPanel;
            chZlecenieWwwFtp.Checked = Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp;
            textDopisek.Text = Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWwwDopisek;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieWww = chZlecenieWww.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwPanel = chZlecenieWwwPanel.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = chZlecenieWwwFtp.Checked;
            Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWwwDopisek = textDopisek.Text;
            // Without Save the new values would last only for the running session.
            Properties.Settings.Default.Save();
            // Setting DialogResult lets a caller of ShowDialog tell saving apart from cancelling.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because btAnuluj is the form's CancelButton.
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
            this.chZlecenieWww = new System.Windows.Forms.CheckBox();
            this.chZlecenieWwwPanel = new System.Windows.Forms.CheckBox();
            this.chZlecenieWwwFtp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textDopisek = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chZlecenieWww.AutoSize = true;
            this.chZlecenieWww.Location = new System.Drawing.Point(12, 12);
            this.chZlecenieWww.Name = "chZlecenieWww";
            this.chZlecenieWww.Text = "Publikuj stronę zlecenia www";
            this.chZlecenieWwwPanel.AutoSize = true;
            this.chZlecenieWwwPanel.Location = new System.Drawing.Point(12, 35);
            this.chZlecenieWwwPanel.Name = "chZlecenieWwwPanel";
            this.chZlecenieWwwPanel.Text = "Pokazuj zlecenie w panelu klienta";
            this.chZlecenieWwwFtp.AutoSize = true;
            this.chZlecenieWwwFtp.Location = new System.Drawing.Point(12, 58);
            this.chZlecenieWwwFtp.Name = "chZlecenieWwwFtp";
            this.chZlecenieWwwFtp.Text = "Wysyłaj na stronę automatycznie po zapisie zlecenia";
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 86);
            this.label1.Text = "Dopisek do stopki:";
            this.textDopisek.Location = new System.Drawing.Point(12, 104);
            this.textDopisek.Multiline = true;
            this.textDopisek.Name = "textDopisek";
            this.textDopisek.Size = new System.Drawing.Size(340, 60);
            this.btZapisz.Location = new System.Drawing.Point(176, 174);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(267, 174);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(364, 210);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chZlecenieWww, this.chZlecenieWwwPanel, this.chZlecenieWwwFtp, this.label1, this.textDopisek, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "zleceniaWwwUstawienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zlecenia www - ustawienia";
            this.Load += new System.EventHandler(this.zleceniaWwwUstawienia_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
