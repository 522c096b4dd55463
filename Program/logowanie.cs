/*
 * Logs a user in against the non-deleted rows of nex_wyp__sl_handlowcy and stores the chosen user,
 * their rights and contact data, the module and the purpose in Properties.Settings. Load fills the
 * user list and preselects the last saved choices. Zaloguj checks the password against the loaded
 * row, saves the settings and closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Okno logowania: lista użytkowników z nex_wyp__sl_handlowcy, hasło, wybór modułu i
    /// przeznaczenia. Po OK zapisuje wybór w Properties.Settings, które Form1_Load czyta dalej.
    /// </summary>
    public class logowanie : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cbUzytkownik;
        public System.Windows.Forms.TextBox textHaslo;
        public System.Windows.Forms.ComboBox cbProgram;
        public System.Windows.Forms.ComboBox cbPrzeznaczenie;
        private System.Windows.Forms.Button btZaloguj;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Loaded once in Load and bound to cbUzytkownik; Zaloguj reads the selected row from it
        /// instead of querying again.
        /// </summary>
        DataTable uzytkownicy = new DataTable();

        public logowanie()
        {
            InitializeComponent();
        }

        private void logowanie_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                {
                    conn.Open();
                    // isnull turns a missing password, stock flag, email or phone into '' or 0, so
                    // later ToString calls and comparisons never see DBNull for them; a user with
                    // no password logs in with an empty field.
                    SqlDataAdapter da = new SqlDataAdapter("select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa,isnull(rezh_haslo,'') haslo,rezh_uprawnienia upr,isnull(rezh_stanPilnuj,0) pilnuj,isnull(rezh_email,'') email,isnull(rezh_telefon,'') telefon from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", conn);
                    da.Fill(uzytkownicy);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu listy użytkowników\r\n" + ex.Message);
            }
            // If the query failed, the table is empty but is bound anyway, and Zaloguj then stops
            // at 'Wybierz użytkownika'.
            cbUzytkownik.ValueMember = "id";
            cbUzytkownik.DisplayMember = "nazwa";
            cbUzytkownik.DataSource = uzytkownicy;
            // Clears the row that binding selects automatically, so a user is preselected only
            // when the saved id matches below.
            cbUzytkownik.SelectedIndex = -1;
            // ostatnio zalogowany użytkownik, moduł i przeznaczenie
            foreach (DataRow dr in uzytkownicy.Rows)
            {
                if (dr["id"].ToString() == Properties.Settings.Default.programUzytkownikId)
                {
                    cbUzytkownik.SelectedValue = dr["id"];
                }
            }
            // A saved module or purpose that is not in the fixed item lists falls back to the
            // first item.
            if (cbProgram.Items.Contains(Properties.Settings.Default.programWybrany)) cbProgram.Text = Properties.Settings.Default.programWybrany;
            else cbProgram.SelectedIndex = 0;
            if (cbPrzeznaczenie.Items.Contains(Properties.Settings.Default.programWybranyPrzeznaczenie)) cbPrzeznaczenie.Text = Properties.Settings.Default.programWybranyPrzeznaczenie;
            else cbPrzeznaczenie.SelectedIndex = 0;
            textHaslo.Select();
        }

        private void btZaloguj_Click(object sender, EventArgs e)
        {
            if (cbUzytkownik.SelectedIndex < 0 || cbUzytkownik.Text == "")
            {
                MessageBox.Show("Wybierz użytkownika");
                return;
            }
            DataRow uzytkownik = ((DataRowView)cbUzytkownik.SelectedItem).Row;
            if (uzytkownik["haslo"].ToString() != textHaslo.Text)
            {
                MessageBox.Show("Błędne hasło", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textHaslo.Text = "";
                textHaslo.Select();
                return;
            }
            Properties.Settings.Default.programUzytkownikId = uzytkownik["id"].ToString();
            Properties.Settings.Default.programUzytkownikNazwiskoImie = uzytkownik["nazwa"].ToString();
            Properties.Settings.Default.programUzytkownikHaslo = textHaslo.Text;
            // Rights that are null or not an integer become 0.
            try { Properties.Settings.Default.programUzytkownikUpr = Convert.ToInt32(uzytkownik["upr"]); } catch { Properties.Settings.Default.programUzytkownikUpr = 0; }
            // Accepts both ways the flag can print: '1' from a numeric column and 'True' from a
            // bit column read as Boolean.
            Properties.Settings.Default.programUzytkownikPilnujStan = uzytkownik["pilnuj"].ToString() == "1" || uzytkownik["pilnuj"].ToString() == "True";
            Properties.Settings.Default.programUzytkownikEmail = uzytkownik["email"].ToString();
            Properties.Settings.Default.programUzytkownikTelefon = uzytkownik["telefon"].ToString();
            Properties.Settings.Default.programWybrany = cbProgram.Text;
            Properties.Settings.Default.programWybranyPrzeznaczenie = cbPrzeznaczenie.Text;
            // Save persists the choices, so the next Load preselects this user, module and
            // purpose.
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
        /// The AcceptButton and CancelButton set at the end make Enter run Zaloguj and Esc run
        /// Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbUzytkownik = new System.Windows.Forms.ComboBox();
            this.textHaslo = new System.Windows.Forms.TextBox();
            this.cbProgram = new System.Windows.Forms.ComboBox();
            this.cbPrzeznaczenie = new System.Windows.Forms.ComboBox();
            this.btZaloguj = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Użytkownik:";
            // 
            // cbUzytkownik
            // 
            this.cbUzytkownik.BackColor = System.Drawing.Color.Azure;
            this.cbUzytkownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUzytkownik.Location = new System.Drawing.Point(110, 12);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(220, 21);
            this.cbUzytkownik.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Hasło:";
            // 
            // textHaslo
            // 
            this.textHaslo.BackColor = System.Drawing.Color.Azure;
            this.textHaslo.Location = new System.Drawing.Point(110, 39);
            this.textHaslo.Name = "textHaslo";
            this.textHaslo.PasswordChar = '*';
            this.textHaslo.Size = new System.Drawing.Size(220, 20);
            this.textHaslo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Moduł:";
            // 
            // cbProgram
            // 
            this.cbProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProgram.Items.AddRange(new object[] {
            "Wypożyczalnia",
            "SerwisGT",
            "Sprzedaż",
            "Optyk",
            "TimeNEX",
            "RestoNEX",
            "Produkcja",
            "Menadżer"});
            this.cbProgram.Location = new System.Drawing.Point(110, 66);
            this.cbProgram.Name = "cbProgram";
            this.cbProgram.Size = new System.Drawing.Size(220, 21);
            this.cbProgram.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Przeznaczenie:";
            // 
            // cbPrzeznaczenie
            // 
            this.cbPrzeznaczenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrzeznaczenie.Items.AddRange(new object[] {
            "Samochody",
            "Urządzenia"});
            this.cbPrzeznaczenie.Location = new System.Drawing.Point(110, 93);
            this.cbPrzeznaczenie.Name = "cbPrzeznaczenie";
            this.cbPrzeznaczenie.Size = new System.Drawing.Size(220, 21);
            this.cbPrzeznaczenie.TabIndex = 3;
            // 
            // btZaloguj
            // 
            this.btZaloguj.Location = new System.Drawing.Point(154, 128);
            this.btZaloguj.Name = "btZaloguj";
            this.btZaloguj.Size = new System.Drawing.Size(85, 25);
            this.btZaloguj.TabIndex = 4;
            this.btZaloguj.Text = "Zaloguj";
            this.btZaloguj.UseVisualStyleBackColor = true;
            this.btZaloguj.Click += new System.EventHandler(this.btZaloguj_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(245, 128);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // logowanie
            // 
            this.AcceptButton = this.btZaloguj;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(344, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbUzytkownik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textHaslo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbProgram);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbPrzeznaczenie);
            this.Controls.Add(this.btZaloguj);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "logowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            this.Load += new System.EventHandler(this.logowanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
