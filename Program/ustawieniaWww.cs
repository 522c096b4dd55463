/*
 * Edits three web-related company settings that live both in the shared settings table of the
 * program database and in the local application settings. Load fills the boxes from the local
 * settings. Zapisz first writes each value to the table over one connection. Only if all three
 * writes succeed does it copy the same values into the local settings and save them. A database
 * error keeps the dialog open and leaves the local settings unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia strony www firmy w nex_wyp_ustawienia: identyfikator panelu www (us_id 8915),
    /// identyfikator płatności DotPay (8920) i stopka publikowanych zleceń (20). Program czyta je
    /// przy starcie do ustawień wwwPanelId, dotPay i ProgramPodmiotNaglowekStopkaWww.
    /// </summary>
    public class ustawieniaWww : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox textPanelId;
        public System.Windows.Forms.TextBox textDotPay;
        public System.Windows.Forms.TextBox textStopka;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Read once, when the form is constructed, so a later change to the setting does not reach
        /// an already open dialog.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public ustawieniaWww()
        {
            InitializeComponent();
        }

        private void ustawieniaWww_Load(object sender, EventArgs e)
        {
            textPanelId.Text = Properties.Settings.Default.wwwPanelId;
            textDotPay.Text = Properties.Settings.Default.dotPay;
            textStopka.Text = Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww;
        }

        /// <summary>
        /// Upsert by key: the update runs first. When it touched no row, the same command is reused
        /// as an insert with its already bound parameters and us_del set to 0, so saving the same
        /// key again updates the row instead of adding a duplicate.
        /// </summary>
        private static void zapiszUstawienie(SqlConnection conn, int id, string wartosc)
        {
            SqlCommand cmd = new SqlCommand("update nex_wyp_ustawienia set us_wartosc1=@wartosc where us_id=@id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.Parameters.AddWithValue("@wartosc", wartosc);
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "insert into nex_wyp_ustawienia (us_id,us_wartosc1,us_del) values (@id,@wartosc,0)";
                cmd.ExecuteNonQuery();
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The two ids are trimmed, while the footer is stored as typed, keeping its
                    // line breaks. Each statement commits on its own, so a failure on a later key
                    // leaves the earlier keys already written.
                    zapiszUstawienie(conn, 8915, textPanelId.Text.Trim());
                    zapiszUstawienie(conn, 8920, textDotPay.Text.Trim());
                    zapiszUstawienie(conn, 20, textStopka.Text);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu ustawień\r\n" + ex.Message);
                return;
            }
            // Uses the same trimming as the database writes, so the local and stored values match.
            Properties.Settings.Default.wwwPanelId = textPanelId.Text.Trim();
            Properties.Settings.Default.dotPay = textDotPay.Text.Trim();
            Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww = textStopka.Text;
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

        /// <summary>
        /// Layout helper for InitializeComponent. It adds a label at the left and a 260-wide text
        /// box at x 130 on row y, places the label 3 pixels lower to line up its text, and returns
        /// the box for the caller to keep.
        /// </summary>
        private System.Windows.Forms.TextBox pole(string opis, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(130, y);
            t.Size = new System.Drawing.Size(260, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textPanelId = pole("Id panelu www:", 12);
            this.textDotPay = pole("Id DotPay:", 38);
            this.textStopka = pole("Stopka zleceń www:", 64);
            this.textStopka.Multiline = true;
            this.textStopka.Size = new System.Drawing.Size(260, 70);
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapisz.Location = new System.Drawing.Point(214, 146);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btAnuluj.Location = new System.Drawing.Point(305, 146);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(404, 182);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ustawieniaWww";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia strony www";
            this.Load += new System.EventHandler(this.ustawieniaWww_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
