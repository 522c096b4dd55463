/*
 * Edits page margins in inches, plus header and footer text, stored under the PageSetup key of the
 * current user's registry. Load reads each margin as an invariant-culture decimal string and falls
 * back to 0.75 when the value is missing or cannot be parsed. Zapisz writes all six values back as
 * strings in the same format and closes with OK. The numeric and text controls are built in code
 * by liczba and tekst, each of which puts a label at x 12 and its control at x 160 on the same
 * row.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Program
{
    /// <summary>
    /// Ustawienia strony wydruków HTML: marginesy (w calach), nagłówek i stopka zapisywane w
    /// kluczu PageSetup rejestru użytkownika, z którego drukuje przeglądarka wydruków (Drukuj).
    /// </summary>
    public class drukujUstawieniaStrony : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.NumericUpDown nrLewy;
        public System.Windows.Forms.NumericUpDown nrPrawy;
        public System.Windows.Forms.NumericUpDown nrGora;
        public System.Windows.Forms.NumericUpDown nrDol;
        public System.Windows.Forms.TextBox textNaglowek;
        public System.Windows.Forms.TextBox textStopka;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// The path is relative to Registry.CurrentUser, and CreateSubKey opens the key or creates
        /// it when it does not exist.
        /// </summary>
        const string klucz = "Software\\Microsoft\\Internet Explorer\\PageSetup";

        public drukujUstawieniaStrony()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parses with the invariant culture, so a stored "0.75" reads as 0.75 even where the comma
        /// is the decimal separator. A missing value makes GetValue return null, so ToString
        /// throws, the catch runs and domyslny is returned; for example, an absent margin_left
        /// gives 0.75m.
        /// </summary>
        private static decimal margines(RegistryKey rk, string nazwa, decimal domyslny)
        {
            try { return Convert.ToDecimal(rk.GetValue(nazwa).ToString(), CultureInfo.InvariantCulture); }
            catch { return domyslny; }
        }

        private void drukujUstawieniaStrony_Load(object sender, EventArgs e)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(klucz);
                // Assigning a Value outside 0 to 5 throws, so a stored margin of 6 skips the
                // remaining reads and shows the error message instead.
                nrLewy.Value = margines(rk, "margin_left", 0.75m);
                nrPrawy.Value = margines(rk, "margin_right", 0.75m);
                nrGora.Value = margines(rk, "margin_top", 0.75m);
                nrDol.Value = margines(rk, "margin_bottom", 0.75m);
                // A missing header or footer value shows as an empty box.
                textNaglowek.Text = Convert.ToString(rk.GetValue("header", ""));
                textStopka.Text = Convert.ToString(rk.GetValue("footer", ""));
                rk.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu ustawień strony\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(klucz);
                // Stored as a string with a dot separator, so 0.75m becomes "0.75", the same form
                // that margines reads back.
                rk.SetValue("margin_left", nrLewy.Value.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
                rk.SetValue("margin_right", nrPrawy.Value.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
                rk.SetValue("margin_top", nrGora.Value.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
                rk.SetValue("margin_bottom", nrDol.Value.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
                rk.SetValue("header", textNaglowek.Text, RegistryValueKind.String);
                rk.SetValue("footer", textStopka.Text, RegistryValueKind.String);
                rk.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu ustawień strony\r\n" + ex.Message);
                // When the write fails, the dialog stays open and DialogResult is not set.
                return;
            }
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

        private System.Windows.Forms.NumericUpDown liczba(string opis, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.NumericUpDown n = new System.Windows.Forms.NumericUpDown();
            // Two decimal places and steps of 0.05, over a range from the default Minimum of 0 up
            // to 5.
            n.DecimalPlaces = 2;
            n.Increment = 0.05m;
            n.Maximum = 5;
            n.Location = new System.Drawing.Point(160, y);
            n.Size = new System.Drawing.Size(70, 20);
            this.Controls.Add(l);
            this.Controls.Add(n);
            return n;
        }

        private System.Windows.Forms.TextBox tekst(string opis, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            // The label sits 3 pixels lower than its control so the text lines up with the box.
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(160, y);
            t.Size = new System.Drawing.Size(200, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.nrLewy = liczba("Margines lewy (cale):", 12);
            this.nrPrawy = liczba("Margines prawy (cale):", 38);
            this.nrGora = liczba("Margines górny (cale):", 64);
            this.nrDol = liczba("Margines dolny (cale):", 90);
            this.textNaglowek = tekst("Nagłówek:", 116);
            this.textStopka = tekst("Stopka:", 142);
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapisz.Location = new System.Drawing.Point(184, 176);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btAnuluj.Location = new System.Drawing.Point(275, 176);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(374, 212);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "drukujUstawieniaStrony";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia strony wydruku";
            this.Load += new System.EventHandler(this.drukujUstawieniaStrony_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
