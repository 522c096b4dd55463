/*
 * Shows one web-booked visit in read-only fields and can set its status back to new. The caller
 * fills the public text boxes and id before showing the form. btNowa uses id in one parameterized
 * MySQL update and sets DialogResult to OK only when that update succeeds, so the caller can tell
 * a reset from a plain close. pole builds the layout in code on a fixed grid.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Program
{
    /// <summary>
    /// Podgląd odczytanej wizyty zamówionej przez stronę www (zl_wizyty): termin, klient, pojazd
    /// i usterka. "Przywróć jako nową" zmienia jej status z powrotem na nową (wi_wstatus=0), żeby
    /// można ją było dodać do kalendarza.
    /// </summary>
    public class KalendarzSerwisAddwww : Form
    {
        private System.ComponentModel.IContainer components = null;
        public string id = "";
        public System.Windows.Forms.TextBox textData;
        public System.Windows.Forms.TextBox textGodz;
        public System.Windows.Forms.TextBox textTel;
        public System.Windows.Forms.TextBox textEmail;
        public System.Windows.Forms.TextBox textNrrej;
        public System.Windows.Forms.TextBox textMarka;
        public System.Windows.Forms.TextBox textModel;
        public System.Windows.Forms.TextBox textUsterka;
        public System.Windows.Forms.TextBox textNazwa;
        public System.Windows.Forms.TextBox textNip;
        public System.Windows.Forms.TextBox textUlica;
        public System.Windows.Forms.TextBox textKod;
        public System.Windows.Forms.TextBox textMiasto;
        private System.Windows.Forms.Button btNowa;
        private System.Windows.Forms.Button btZamknij;

        public KalendarzSerwisAddwww()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The using block closes the connection even when the query throws. Any exception,
        /// including a failed connect after the five-second timeout, shows the message and returns
        /// with the form still open and no DialogResult. ExecuteNonQuery's row count is not
        /// checked, so an id that matches no row still closes with OK.
        /// </summary>
        private void btNowa_Click(object sender, EventArgs e)
        {
            try
            {
                using (MySqlConnection mySQLConn = new MySqlConnection(@"server=wizyty-db.example;database=serwis_zlecenia;uid=<db_user>;password=<db_password>; connectiontimeout = 5"))
                {
                    mySQLConn.Open();
                    MySqlCommand mySQLCommand = new MySqlCommand("update zl_wizyty set wi_wstatus=0 where wi_wId=@wi_wId", mySQLConn);
                    mySQLCommand.Parameters.AddWithValue("@wi_wId", id);
                    mySQLCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Brak połączenia z serwerem wizyt www\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller that used ShowDialog gets Cancel and
        /// can tell this apart from a successful reset.
        /// </summary>
        private void btZamknij_Click(object sender, EventArgs e)
        {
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
        /// Creates one navy label and a read-only text box 78 px to its right, on a grid of 230 px
        /// columns and 26 px rows. For example, row 2, column 1 puts the label at (242, 67) and the
        /// box at (320, 64). Returns the box so the caller can keep it in a field.
        /// </summary>
        private System.Windows.Forms.TextBox pole(string opis, int wiersz, int kolumna, int szerokosc)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12 + kolumna * 230, 15 + wiersz * 26);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(90 + kolumna * 230, 12 + wiersz * 26);
            t.ReadOnly = true;
            t.Size = new System.Drawing.Size(szerokosc, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// textUsterka is made multiline and 60 px tall after pole creates it. Its top at row 7 is
        /// 194, so it ends at 254, just above the buttons at 264.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textData = pole("Data:", 0, 0, 130);
            this.textGodz = pole("Godzina:", 0, 1, 130);
            this.textNazwa = pole("Klient:", 1, 0, 360);
            this.textNip = pole("NIP:", 2, 0, 130);
            this.textTel = pole("Telefon:", 2, 1, 130);
            this.textUlica = pole("Ulica:", 3, 0, 130);
            this.textEmail = pole("E-mail:", 3, 1, 130);
            this.textKod = pole("Kod:", 4, 0, 130);
            this.textMiasto = pole("Miasto:", 4, 1, 130);
            this.textNrrej = pole("Nr rej.:", 5, 0, 130);
            this.textMarka = pole("Marka:", 5, 1, 130);
            this.textModel = pole("Model:", 6, 0, 130);
            this.textUsterka = pole("Usterka:", 7, 0, 360);
            this.textUsterka.Multiline = true;
            this.textUsterka.Size = new System.Drawing.Size(360, 60);
            this.btNowa = new System.Windows.Forms.Button();
            this.btNowa.Location = new System.Drawing.Point(90, 264);
            this.btNowa.Size = new System.Drawing.Size(160, 25);
            this.btNowa.Text = "Przywróć jako nową";
            this.btNowa.Click += new System.EventHandler(this.btNowa_Click);
            this.btZamknij = new System.Windows.Forms.Button();
            this.btZamknij.Location = new System.Drawing.Point(365, 264);
            this.btZamknij.Size = new System.Drawing.Size(85, 25);
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            this.Controls.Add(this.btNowa);
            this.Controls.Add(this.btZamknij);
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(464, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KalendarzSerwisAddwww";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wizyta z www";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
