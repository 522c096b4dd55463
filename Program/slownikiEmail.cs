/*
 * Edits one user's outgoing mail settings stored in nex_wyp__sl_handlowcyEmail: sender name and
 * address, SMTP server and port, SSL, login, password, two further options, header and footer.
 * Load reads the row for idHandlowiec into the controls and keeps the designer defaults when there
 * is none. Zapisz checks that the sender address and the server are filled in, then replaces the
 * user's row with a delete followed by an insert. The controls are created in code by the pole and
 * opcja helpers, which place a caption and a field at given coordinates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia poczty e-mail użytkownika idHandlowiec (nex_wyp__sl_handlowcyEmail): nazwa,
    /// adres nadawcy, serwer SMTP, port, SSL, login i hasło, nagłówek i stopka wiadomości.
    /// Z nich wysyła pocztę wyslijEmail.
    /// </summary>
    public class slownikiEmail : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox textNazwa;
        public System.Windows.Forms.TextBox textNadawca;
        public System.Windows.Forms.TextBox textSerwer;
        public System.Windows.Forms.NumericUpDown nrPort;
        public System.Windows.Forms.TextBox textUser;
        public System.Windows.Forms.TextBox textHaslo;
        public System.Windows.Forms.CheckBox chSsl;
        public System.Windows.Forms.CheckBox chHasloWychodzace;
        public System.Windows.Forms.CheckBox chKopiaBcc;
        public System.Windows.Forms.TextBox textNaglowek;
        public System.Windows.Forms.TextBox textStopka;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// User key set by the caller before Load. It selects the row on read and is written as
        /// rezhe_idh on save.
        /// </summary>
        public string idHandlowiec = "0";
        string polacz = Properties.Settings.Default.connectString;

        public slownikiEmail()
        {
            InitializeComponent();
        }

        private void slownikiEmail_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Every column is fetched, and the values are then read by column name below.
                    SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp__sl_handlowcyEmail where rezhe_idh=@idh", conn);
                    da.SelectCommand.Parameters.AddWithValue("@idh", idHandlowiec);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // With no row the form keeps its defaults: empty fields, port 587 and every
                    // box cleared.
                    if (dt.Rows.Count == 0) return;
                    DataRow r = dt.Rows[0];
                    textNazwa.Text = r["rezhe_nazwa"].ToString();
                    textNadawca.Text = r["rezhe_nadawca"].ToString();
                    textSerwer.Text = r["rezhe_serwer"].ToString();
                    // A NULL port, or one outside 0 to 65535, throws when assigned to the control.
                    // The catch keeps 587.
                    try { nrPort.Value = Convert.ToDecimal(r["rezhe_port"]); } catch { }
                    textUser.Text = r["rezhe_user"].ToString();
                    textHaslo.Text = r["rezhe_haslo"].ToString();
                    // A bit column's text is "True" or "False", and a NULL gives an empty string,
                    // which leaves the box cleared.
                    chSsl.Checked = r["rezhe_ssl"].ToString() == "True";
                    chHasloWychodzace.Checked = r["rezhe_hasloWychodzace"].ToString() == "True";
                    chKopiaBcc.Checked = r["rezhe_kopiaBcc"].ToString() == "True";
                    textNaglowek.Text = r["rezhe_naglowek"].ToString();
                    textStopka.Text = r["rezhe_stopka"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu ustawień poczty\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Only these two fields are required. Every other field may be saved empty.
            if (textNadawca.Text.Trim() == "" || textSerwer.Text.Trim() == "") { MessageBox.Show("Wypełnij adres nadawcy i serwer"); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Both statements run as one batch in one command, so the user's earlier row
                    // is replaced rather than a second row being added.
                    SqlCommand cmd = new SqlCommand(@"delete from nex_wyp__sl_handlowcyEmail where rezhe_idh=@idh
 insert into nex_wyp__sl_handlowcyEmail (rezhe_idh,rezhe_nazwa,rezhe_nadawca,rezhe_serwer,rezhe_port,rezhe_user,rezhe_haslo,rezhe_ssl,rezhe_hasloWychodzace,rezhe_kopiaBcc,rezhe_naglowek,rezhe_stopka)
 values (@idh,@nazwa,@nadawca,@serwer,@port,@user,@haslo,@ssl,@hasloWychodzace,@kopiaBcc,@naglowek,@stopka)", conn);
                    cmd.Parameters.AddWithValue("@idh", idHandlowiec);
                    cmd.Parameters.AddWithValue("@nazwa", textNazwa.Text.Trim());
                    cmd.Parameters.AddWithValue("@nadawca", textNadawca.Text.Trim());
                    cmd.Parameters.AddWithValue("@serwer", textSerwer.Text.Trim());
                    // The control has no decimal places, so the cast to int loses nothing.
                    cmd.Parameters.AddWithValue("@port", (int)nrPort.Value);
                    cmd.Parameters.AddWithValue("@user", textUser.Text.Trim());
                    // Password, header and footer are saved untrimmed, so leading spaces and line
                    // breaks in them are kept. The other text fields are trimmed.
                    cmd.Parameters.AddWithValue("@haslo", textHaslo.Text);
                    cmd.Parameters.AddWithValue("@ssl", chSsl.Checked);
                    cmd.Parameters.AddWithValue("@hasloWychodzace", chHasloWychodzace.Checked);
                    cmd.Parameters.AddWithValue("@kopiaBcc", chKopiaBcc.Checked);
                    cmd.Parameters.AddWithValue("@naglowek", textNaglowek.Text);
                    cmd.Parameters.AddWithValue("@stopka", textStopka.Text);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu ustawień poczty\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // The form's CancelButton is this button, so Escape ends here too.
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
        /// Creates a caption and text box pair on the form at height y and returns the box so
        /// InitializeComponent can keep it in a field. The caption sits 3 pixels lower than the box
        /// so that their text lines up. Every box starts at x 130.
        /// </summary>
        private System.Windows.Forms.TextBox pole(string opis, int y, int szerokosc)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(130, y);
            t.Size = new System.Drawing.Size(szerokosc, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Creates a check box at the given point, adds it to the form and returns it.
        /// </summary>
        private System.Windows.Forms.CheckBox opcja(string opis, int x, int y)
        {
            System.Windows.Forms.CheckBox c = new System.Windows.Forms.CheckBox();
            c.AutoSize = true;
            c.ForeColor = System.Drawing.Color.Navy;
            c.Location = new System.Drawing.Point(x, y);
            c.Text = opis;
            this.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Rows are laid out top to bottom in 26-pixel steps. nrPort and its caption are built by
        /// hand because pole makes only text boxes, and header and footer become 40-pixel-high
        /// multiline boxes after pole creates them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textNazwa = pole("Nazwa nadawcy:", 12, 250);
            this.textNadawca = pole("Adres e-mail:", 38, 250);
            this.textSerwer = pole("Serwer SMTP:", 64, 250);
            this.nrPort = new System.Windows.Forms.NumericUpDown();
            this.nrPort.Location = new System.Drawing.Point(130, 90);
            this.nrPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nrPort.Size = new System.Drawing.Size(70, 20);
            this.nrPort.Value = new decimal(new int[] { 587, 0, 0, 0 });
            System.Windows.Forms.Label laPort = new System.Windows.Forms.Label();
            laPort.AutoSize = true;
            laPort.ForeColor = System.Drawing.Color.Navy;
            laPort.Location = new System.Drawing.Point(12, 93);
            laPort.Text = "Port:";
            this.Controls.Add(laPort);
            this.Controls.Add(this.nrPort);
            this.chSsl = opcja("SSL", 210, 91);
            this.textUser = pole("Użytkownik:", 116, 250);
            this.textHaslo = pole("Hasło:", 142, 250);
            this.textHaslo.PasswordChar = '*';
            this.chHasloWychodzace = opcja("Serwer wychodzący wymaga uwierzytelnienia", 130, 168);
            this.chKopiaBcc = opcja("Wysyłaj kopię do siebie (BCC)", 130, 190);
            this.textNaglowek = pole("Nagłówek:", 214, 250);
            this.textNaglowek.Multiline = true;
            this.textNaglowek.Size = new System.Drawing.Size(250, 40);
            this.textStopka = pole("Stopka:", 260, 250);
            this.textStopka.Multiline = true;
            this.textStopka.Size = new System.Drawing.Size(250, 40);
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapisz.Location = new System.Drawing.Point(204, 310);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btAnuluj.Location = new System.Drawing.Point(295, 310);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(394, 346);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "slownikiEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poczta e-mail";
            this.Load += new System.EventHandler(this.slownikiEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
