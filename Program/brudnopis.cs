/*
 * Keeps a scratch pad: Load fills the text box from brudnopis.txt in the user's application data
 * folder when that file exists, and FormClosing writes the whole text back, overwriting the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Brudnopis (F11): notatki użytkownika zapisywane przy zamknięciu w pliku brudnopis.txt w
    /// katalogu danych aplikacji i odczytywane przy kolejnym otwarciu.
    /// </summary>
    public class brudnopis : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox textNotatki;

        /// <summary>
        /// Application.UserAppDataPath is a per-user folder that includes the product and its
        /// version, so each user has a separate notes file for each program version.
        /// </summary>
        string plik = Path.Combine(Application.UserAppDataPath, "brudnopis.txt");

        public brudnopis()
        {
            InitializeComponent();
        }

        private void brudnopis_Load(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(plik)) textNotatki.Text = File.ReadAllText(plik);
            }
            catch { }
            // Places the caret after the last character rather than leaving the loaded text
            // selected.
            textNotatki.Select(textNotatki.Text.Length, 0);
        }

        private void brudnopis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                File.WriteAllText(plik, textNotatki.Text);
            }
            catch (Exception ex)
            {
                // The form still closes when saving fails; the message only reports the failure.
                MessageBox.Show("Nie zapisano brudnopisu\r\n" + ex.Message);
            }
        }

        private void brudnopis_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set, these keys reach the form even while the text box has
            // focus.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F11) Close();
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
            this.textNotatki = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.textNotatki.BackColor = System.Drawing.Color.LightYellow;
            this.textNotatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textNotatki.Multiline = true;
            this.textNotatki.Name = "textNotatki";
            this.textNotatki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.textNotatki);
            this.KeyPreview = true;
            this.Name = "brudnopis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brudnopis";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.brudnopis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.brudnopis_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.brudnopis_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
