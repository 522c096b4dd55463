/*
 * Chooses which module this workstation runs and what it is used for, both stored as application
 * settings. Load preselects the saved values, Zapisz writes the current choices and saves them,
 * and Anuluj closes without touching the settings.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wybór programu (modułu) i przeznaczenia tego stanowiska. Po OK wołający uruchamia
    /// ponownie ładowanie okna głównego, a logowanie proponuje wybrany moduł.
    /// </summary>
    public class ustawieniaWersje : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ListBox lbProgram;
        public System.Windows.Forms.ComboBox cbPrzeznaczenie;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public ustawieniaWersje()
        {
            InitializeComponent();
        }

        private void ustawieniaWersje_Load(object sender, EventArgs e)
        {
            // Assigning a string selects the equal list item. A saved name that is not in the list
            // leaves SelectedIndex at -1, so the next line falls back to the first entry.
            lbProgram.SelectedItem = Properties.Settings.Default.programWybrany;
            if (lbProgram.SelectedIndex < 0) lbProgram.SelectedIndex = 0;
            // With the DropDownList style, Text only selects an existing item, so an unknown or
            // empty saved value ends up as the first item.
            cbPrzeznaczenie.Text = Properties.Settings.Default.programWybranyPrzeznaczenie;
            if (cbPrzeznaczenie.SelectedIndex < 0) cbPrzeznaczenie.SelectedIndex = 0;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // The stored value is the visible item text, which is the same string Load matches
            // against.
            Properties.Settings.Default.programWybrany = lbProgram.SelectedItem.ToString();
            Properties.Settings.Default.programWybranyPrzeznaczenie = cbPrzeznaczenie.Text;
            Properties.Settings.Default.Save();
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
            this.lbProgram = new System.Windows.Forms.ListBox();
            this.cbPrzeznaczenie = new System.Windows.Forms.ComboBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Text = "Program:";
            this.lbProgram.Items.AddRange(new object[] { "Wypożyczalnia", "SerwisGT", "Sprzedaż", "Optyk", "TimeNEX", "RestoNEX", "Produkcja", "Menadżer" });
            this.lbProgram.Location = new System.Drawing.Point(12, 28);
            this.lbProgram.Name = "lbProgram";
            this.lbProgram.Size = new System.Drawing.Size(200, 108);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 147);
            this.label2.Text = "Przeznaczenie:";
            this.cbPrzeznaczenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrzeznaczenie.Items.AddRange(new object[] { "Samochody", "Urządzenia" });
            this.cbPrzeznaczenie.Location = new System.Drawing.Point(100, 144);
            this.cbPrzeznaczenie.Name = "cbPrzeznaczenie";
            this.cbPrzeznaczenie.Size = new System.Drawing.Size(112, 21);
            this.btZapisz.Location = new System.Drawing.Point(36, 176);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(127, 176);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(226, 212);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.lbProgram, this.label2, this.cbPrzeznaczenie, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ustawieniaWersje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór programów";
            this.Load += new System.EventHandler(this.ustawieniaWersje_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
