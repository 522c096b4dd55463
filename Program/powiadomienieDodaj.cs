/*
 * Adds or edits one notification row. The constructor presets the term to now. Load fills the
 * recipient list and, in "popraw" mode, overwrites the fields from the stored row; Zapisz then
 * hands everything to classZlecenieEdytuj. The caller must set tryb, idPow and the document fields
 * before showing the form, because Load reads them. Selecting the recipient has to wait until the
 * list is bound, so the stored recipient id is parked in cbUzytkownik.Tag until then.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Powiadomienie (nex_wyp_powiadomienia, termin pow_data jako liczba yyyyMMddHHmm) o terminie dtSend dla wybranego użytkownika lub
    /// wszystkich (-1), powiązane z dokumentem typDokumentu / idDokumentu. tryb "popraw" wczytuje
    /// i poprawia powiadomienie idPow; "Odczytane" oznacza je jako przeczytane.
    /// </summary>
    public class powiadomienieDodaj : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtSend;
        public System.Windows.Forms.ComboBox cbUzytkownik;
        public System.Windows.Forms.TextBox textWiadomosc;
        public System.Windows.Forms.TextBox textWiadomoscMoja;
        public System.Windows.Forms.CheckBox chOdczytane;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// In edit mode, idPow selects the row that is read and updated; adding does not use it.
        /// </summary>
        public string idPow = "0";
        /// <summary>
        /// Only the exact value "popraw" selects edit behaviour; any other value acts as adding.
        /// </summary>
        public string tryb = "dodaj";
        public string typDokumentu = "";
        public string idDokumentu = "0";
        public string link = "";
        /// <summary>
        /// These three fields default to the current program settings for a new notification, and
        /// edit mode replaces them with the stored row's values.
        /// </summary>
        string oddzial = Properties.Settings.Default.ProgramSymbolZlec ?? "";
        string dodalId = Properties.Settings.Default.programUzytkownikId;
        string dodalNazwisko = Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "";

        public powiadomienieDodaj()
        {
            InitializeComponent();
            dtSend.Value = DateTime.Now;
        }

        private void powiadomienieDodaj_Load(object sender, EventArgs e)
        {
            DataTable uzytkownicy = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                {
                    conn.Open();
                    // The first row, id -1, stands for all users. The other rows are entries with
                    // rezh_del=0, each shown as surname followed by first name.
                    SqlDataAdapter da = new SqlDataAdapter("select -1 id, ' Wszyscy' nazwa union all select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", conn);
                    da.Fill(uzytkownicy);
                    if (tryb == "popraw")
                    {
                        SqlDataAdapter dp = new SqlDataAdapter("select * from nex_wyp_powiadomienia where pow_id=@id", conn);
                        dp.SelectCommand.Parameters.AddWithValue("@id", idPow);
                        DataTable dt = new DataTable();
                        dp.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            DataRow r = dt.Rows[0];
                            // The term is stored as yyyyMMddHHmm text. If it fails to parse, the
                            // picker keeps the value set in the constructor.
                            try { dtSend.Value = DateTime.ParseExact(r["pow_data"].ToString(), "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture); } catch { }
                            oddzial = r["pow_oddzial"].ToString();
                            typDokumentu = r["pow_doktyp"].ToString();
                            idDokumentu = r["pow_dokId"].ToString();
                            textWiadomosc.Text = r["pow_wiadomosc"].ToString();
                            textWiadomoscMoja.Text = r["pow_wiadomoscMoja"].ToString();
                            link = r["pow_link"].ToString();
                            dodalId = r["pow_dodalId"].ToString();
                            dodalNazwisko = r["pow_dodalNazwisko"].ToString();
                            cbUzytkownik.Tag = r["pow_uzytkownikId"].ToString();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu powiadomienia\r\n" + ex.Message);
            }
            // Binding happens after the try, so it runs even after a read error, with whatever the
            // table holds.
            cbUzytkownik.ValueMember = "id";
            cbUzytkownik.DisplayMember = "nazwa";
            cbUzytkownik.DataSource = uzytkownicy;
            // Edit mode preselects the stored recipient and otherwise the current user. If no row
            // matches, the combo keeps the item chosen by binding.
            string wybrany = cbUzytkownik.Tag != null ? cbUzytkownik.Tag.ToString() : Properties.Settings.Default.programUzytkownikId;
            foreach (DataRow r in uzytkownicy.Rows) if (r["id"].ToString() == wybrany) cbUzytkownik.SelectedValue = r["id"];
            // The read-state checkbox is offered only when editing.
            chOdczytane.Visible = tryb == "popraw";
            this.Text = tryb == "popraw" ? "Powiadomienie - poprawa" : "Powiadomienie - dodaj";
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (textWiadomosc.Text.Trim() == "") { MessageBox.Show("Wpisz treść powiadomienia"); textWiadomosc.Select(); return; }
            // With no selection, the notification goes to everyone (-1).
            string uzytkownikId = cbUzytkownik.SelectedValue == null ? "-1" : cbUzytkownik.SelectedValue.ToString();
            classZlecenieEdytuj zapis = new classZlecenieEdytuj();
            bool zapisano;
            // Both paths format the term as yyyyMMddHHmm, dropping seconds. Editing passes the
            // current user's id as the author id and the read flag as "1" or "0"; adding passes
            // dodalId.
            if (tryb == "popraw")
                zapisano = zapis.powiadomieniePopraw(idPow, dtSend.Value.ToString("yyyyMMddHHmm"), oddzial, uzytkownikId, typDokumentu, idDokumentu, Properties.Settings.Default.programWybranyPrzeznaczenie, textWiadomosc.Text, Properties.Settings.Default.programUzytkownikId, dodalNazwisko, chOdczytane.Checked ? "1" : "0", link, textWiadomoscMoja.Text);
            else
                zapisano = zapis.powiadomienieDodaj(dtSend.Value.ToString("yyyyMMddHHmm"), oddzial, uzytkownikId, typDokumentu, idDokumentu, Properties.Settings.Default.programWybranyPrzeznaczenie, textWiadomosc.Text, dodalId, dodalNazwisko, link, textWiadomoscMoja.Text);
            // If saving reports failure, the dialog stays open with the entered data.
            if (!zapisano) return;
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtSend = new System.Windows.Forms.DateTimePicker();
            this.cbUzytkownik = new System.Windows.Forms.ComboBox();
            this.textWiadomosc = new System.Windows.Forms.TextBox();
            this.textWiadomoscMoja = new System.Windows.Forms.TextBox();
            this.chOdczytane = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Termin:";
            this.dtSend.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtSend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSend.Location = new System.Drawing.Point(110, 12);
            this.dtSend.Name = "dtSend";
            this.dtSend.Size = new System.Drawing.Size(130, 20);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "Dla:";
            this.cbUzytkownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUzytkownik.Location = new System.Drawing.Point(110, 38);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(220, 21);
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Text = "Wiadomość:";
            this.textWiadomosc.Location = new System.Drawing.Point(110, 64);
            this.textWiadomosc.Multiline = true;
            this.textWiadomosc.Name = "textWiadomosc";
            this.textWiadomosc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textWiadomosc.Size = new System.Drawing.Size(320, 90);
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 163);
            this.label4.Text = "Moja notatka:";
            this.textWiadomoscMoja.Location = new System.Drawing.Point(110, 160);
            this.textWiadomoscMoja.Multiline = true;
            this.textWiadomoscMoja.Name = "textWiadomoscMoja";
            this.textWiadomoscMoja.Size = new System.Drawing.Size(320, 45);
            this.chOdczytane.AutoSize = true;
            this.chOdczytane.Location = new System.Drawing.Point(110, 215);
            this.chOdczytane.Name = "chOdczytane";
            this.chOdczytane.Text = "Odczytane";
            this.btZapisz.Location = new System.Drawing.Point(254, 238);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(345, 238);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(444, 274);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.dtSend, this.label2, this.cbUzytkownik, this.label3, this.textWiadomosc, this.label4, this.textWiadomoscMoja, this.chOdczytane, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "powiadomienieDodaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Powiadomienie";
            this.Load += new System.EventHandler(this.powiadomienieDodaj_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
