/*
 * Contractor card that loads a row of nex_wyp__kontrahenci in edit mode and writes it back on
 * save. The caller sets edycja and khid, shows the dialog, and reads the public text boxes and
 * khid after OK. Save checks required fields and symbol uniqueness, then updates the row or
 * inserts one with a new max-plus-one id. In edit mode, an update that touches no row becomes an
 * insert with the same values. btGus_Click only fills the boxes from the GUS dialog and saves
 * nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Karta kontrahenta trybu samodzielnego (nex_wyp__kontrahenci). edycja=false dodaje nowego i
    /// oddaje jego id w khid, edycja=true poprawia kontrahenta khid ("0" - dane podmiotu, czyli
    /// własnej firmy). Pola wołający czyta po OK.
    /// </summary>
    public class klientAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox symbol;
        public System.Windows.Forms.TextBox textNazwa1;
        public System.Windows.Forms.TextBox nazwapelna;
        public System.Windows.Forms.TextBox nip;
        public System.Windows.Forms.TextBox regon;
        public System.Windows.Forms.TextBox kod;
        public System.Windows.Forms.TextBox miejscowosc;
        public System.Windows.Forms.TextBox ulica;
        public System.Windows.Forms.TextBox nrdom;
        public System.Windows.Forms.TextBox nrlok;
        public System.Windows.Forms.TextBox textTelefon;
        public System.Windows.Forms.TextBox email;
        public System.Windows.Forms.TextBox uwagi;
        public System.Windows.Forms.CheckBox chOsFiz;
        public System.Windows.Forms.CheckBox chZablokowany;
        private System.Windows.Forms.Button btGus;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// False adds a new row and overwrites khid with the generated id; true edits the row with
        /// id khid.
        /// </summary>
        public bool edycja = false;
        public string khid = "";
        string polacz = Properties.Settings.Default.connectString;

        public klientAdd()
        {
            InitializeComponent();
        }

        private void klientAdd_Load(object sender, EventArgs e)
        {
            // In add mode the boxes keep whatever the caller put in them.
            if (!edycja) return;
            // Only the default title is changed, so a title set by the caller survives.
            this.Text = this.Text == "Kontrahent" ? "Kontrahent - poprawa" : this.Text;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp__kontrahenci where kh_id=@khid", conn);
                    da.SelectCommand.Parameters.AddWithValue("@khid", khid ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // A missing row leaves the boxes empty; saving then reaches the insert
                    // fallback.
                    if (dt.Rows.Count == 0) return;
                    DataRow r = dt.Rows[0];
                    symbol.Text = r["kh_symbol"].ToString();
                    textNazwa1.Text = r["kh_nazwa"].ToString();
                    nazwapelna.Text = r["kh_nazwapelna"].ToString();
                    nip.Text = r["kh_nip"].ToString();
                    regon.Text = r["kh_regon"].ToString();
                    kod.Text = r["kh_kod"].ToString();
                    miejscowosc.Text = r["kh_miasto"].ToString();
                    ulica.Text = r["kh_ulica"].ToString();
                    nrdom.Text = r["kh_nrdomu"].ToString();
                    nrlok.Text = r["kh_nrlokalu"].ToString();
                    textTelefon.Text = r["kh_telefon"].ToString();
                    email.Text = r["kh_email"].ToString();
                    uwagi.Text = r["kh_uwagi"].ToString();
                    // Accepts both the text True and a numeric 1, so a bit or an integer column
                    // both load.
                    chOsFiz.Checked = r["kh_osfiz"].ToString() == "True" || r["kh_osfiz"].ToString() == "1";
                    chZablokowany.Checked = r["kh_zablokowany"].ToString() == "True" || r["kh_zablokowany"].ToString() == "1";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu kontrahenta\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (symbol.Text.Trim() == "") { MessageBox.Show("Wypełnij pole: Symbol"); symbol.Select(); return; }
            if (nazwapelna.Text.Trim() == "") { MessageBox.Show("Wypełnij pole: Nazwa pełna"); nazwapelna.Select(); return; }
            // An empty short name takes the trimmed full name, cut to 50 characters to match the
            // MaxLength of textNazwa1. A 60-character full name keeps its first 50.
            if (textNazwa1.Text.Trim() == "") textNazwa1.Text = nazwapelna.Text.Trim().Length > 50 ? nazwapelna.Text.Trim().Substring(0, 50) : nazwapelna.Text.Trim();
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Counts other rows with the same symbol. When editing, the own row is
                    // excluded by khid; when adding, -1 is passed in its place.
                    SqlCommand spr = new SqlCommand("select count(*) from nex_wyp__kontrahenci where kh_symbol=@symbol and kh_id<>@khid", conn);
                    spr.Parameters.AddWithValue("@symbol", symbol.Text.Trim());
                    spr.Parameters.AddWithValue("@khid", edycja ? khid : "-1");
                    if (Convert.ToInt32(spr.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("Kontrahent o symbolu " + symbol.Text.Trim() + " już istnieje");
                        symbol.Select();
                        return;
                    }
                    // Kept as a string because the edit path may reuse it as a fallback insert
                    // with the same parameters.
                    string wstaw = @"insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_regon,kh_kod,kh_miasto,kh_ulica,kh_nrdomu,kh_nrlokalu,kh_telefon,kh_email,kh_uwagi,kh_osfiz,kh_zablokowany,kh_czas)
 values (@khid,@symbol,@nazwa,@nazwapelna,@nip,@regon,@kod,@miasto,@ulica,@nrdomu,@nrlokalu,@telefon,@email,@uwagi,@osfiz,@zablokowany,getdate())";
                    SqlCommand cmd;
                    if (edycja)
                    {
                        cmd = new SqlCommand(@"update nex_wyp__kontrahenci set kh_symbol=@symbol, kh_nazwa=@nazwa, kh_nazwapelna=@nazwapelna, kh_nip=@nip, kh_regon=@regon, kh_kod=@kod, kh_miasto=@miasto,
 kh_ulica=@ulica, kh_nrdomu=@nrdomu, kh_nrlokalu=@nrlokalu, kh_telefon=@telefon, kh_email=@email, kh_uwagi=@uwagi, kh_osfiz=@osfiz, kh_zablokowany=@zablokowany where kh_id=@khid", conn);
                        cmd.Parameters.AddWithValue("@khid", khid);
                    }
                    else
                    {
                        // The new id is one above the largest existing id, or 1 for an empty
                        // table.
                        SqlCommand nowe = new SqlCommand("select isnull(max(kh_id),0)+1 from nex_wyp__kontrahenci", conn);
                        khid = Convert.ToString(nowe.ExecuteScalar());
                        cmd = new SqlCommand(wstaw, conn);
                        cmd.Parameters.AddWithValue("@khid", khid);
                    }
                    cmd.Parameters.AddWithValue("@symbol", symbol.Text.Trim());
                    cmd.Parameters.AddWithValue("@nazwa", textNazwa1.Text.Trim());
                    cmd.Parameters.AddWithValue("@nazwapelna", nazwapelna.Text.Trim());
                    cmd.Parameters.AddWithValue("@nip", nip.Text.Trim());
                    cmd.Parameters.AddWithValue("@regon", regon.Text.Trim());
                    cmd.Parameters.AddWithValue("@kod", kod.Text.Trim());
                    cmd.Parameters.AddWithValue("@miasto", miejscowosc.Text.Trim());
                    cmd.Parameters.AddWithValue("@ulica", ulica.Text.Trim());
                    cmd.Parameters.AddWithValue("@nrdomu", nrdom.Text.Trim());
                    cmd.Parameters.AddWithValue("@nrlokalu", nrlok.Text.Trim());
                    cmd.Parameters.AddWithValue("@telefon", textTelefon.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", email.Text.Trim());
                    // Remarks are the only value stored untrimmed, so their line breaks and
                    // spacing survive.
                    cmd.Parameters.AddWithValue("@uwagi", uwagi.Text);
                    cmd.Parameters.AddWithValue("@osfiz", chOsFiz.Checked);
                    cmd.Parameters.AddWithValue("@zablokowany", chZablokowany.Checked ? 1 : 0);
                    // dane podmiotu (kh_id 0) zapisane pierwszy raz
                    if (cmd.ExecuteNonQuery() == 0 && edycja)
                    {
                        // The parameters bound for the update, including @khid, are reused
                        // unchanged; kh_czas is set by getdate() only on this insert.
                        cmd.CommandText = wstaw;
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu kontrahenta\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Dane z rejestru REGON (okno GUS) po numerze NIP.</summary>
        private void btGus_Click(object sender, EventArgs e)
        {
            try
            {
                // textBox2 receives the trimmed NIP before the dialog opens; results are read from
                // its d_ fields only after OK.
                GUS gus = new GUS();
                gus.textBox2.Text = nip.Text.Trim();
                gus.ShowDialog();
                if (gus.DialogResult == DialogResult.OK)
                {
                    nazwapelna.Text = gus.d_nazwa;
                    // The short name falls back to the full name when the short one is empty. NIP,
                    // phone and email are overwritten only when non-empty, whereas the address
                    // boxes are always replaced, even by empty values.
                    textNazwa1.Text = gus.d_nazwaSkrocona != "" ? gus.d_nazwaSkrocona : gus.d_nazwa;
                    if (gus.d_NIP != "") nip.Text = gus.d_NIP;
                    // REGON podmiotu, którego raport pobrano (kolumna 0 wyszukiwania)
                    for (int i = 0; i < gus.klient.GetLength(0); i++) if (gus.klient[i, 1] == gus.d_nazwa) regon.Text = gus.klient[i, 0];
                    kod.Text = gus.d_adSiedzKodPocztowy;
                    miejscowosc.Text = gus.d_adSiedzMiejscowosc_Nazwa;
                    ulica.Text = gus.d_adSiedzUlica_Nazwa;
                    nrdom.Text = gus.d_adSiedzNumerNieruchomosci;
                    nrlok.Text = gus.d_adSiedzNumerLokalu;
                    if (gus.d_numerTelefonu != "") textTelefon.Text = gus.d_numerTelefonu;
                    if (gus.d_adresEmail != "") email.Text = gus.d_adresEmail;
                    // With the kontrahentGusNipDoSymbolu setting on, the symbol becomes the NIP,
                    // and saving still checks it for uniqueness.
                    if (Properties.Settings.Default.kontrahentGusNipDoSymbolu) symbol.Text = nip.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating, showing or reading the dialog lands here, leaving
                // the boxes filled only as far as the copying got.
                MessageBox.Show("Brak połączenia z usługą GUS\r\n" + ex.Message);
            }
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
        /// Places a caption and its box on one row: the caption at (x, y+3) so the texts line up,
        /// and the box 90 pixels to the right. For example, pole(label4, "NIP:", nip, 12, 90, 130,
        /// 20) puts the caption at 12,93 and a 130-wide box with MaxLength 20 at 102,90. Both
        /// controls are added to the form here, so callers must not add them again.
        /// </summary>
        private void pole(Label label, string tekst, TextBox box, int x, int y, int szerokosc, int maks)
        {
            label.AutoSize = true;
            label.ForeColor = System.Drawing.Color.Navy;
            label.Location = new System.Drawing.Point(x, y + 3);
            label.Text = tekst;
            box.BackColor = System.Drawing.Color.Azure;
            box.Location = new System.Drawing.Point(x + 90, y);
            box.MaxLength = maks;
            box.Size = new System.Drawing.Size(szerokosc, 20);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        /// <summary>
        /// The field layout is built through pole, which adds each caption and box to Controls.
        /// nrlok shares label9 and is placed by hand, and uwagi is made multiline and resized after
        /// pole gave it a single-line size.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.symbol = new System.Windows.Forms.TextBox();
            this.textNazwa1 = new System.Windows.Forms.TextBox();
            this.nazwapelna = new System.Windows.Forms.TextBox();
            this.nip = new System.Windows.Forms.TextBox();
            this.regon = new System.Windows.Forms.TextBox();
            this.kod = new System.Windows.Forms.TextBox();
            this.miejscowosc = new System.Windows.Forms.TextBox();
            this.ulica = new System.Windows.Forms.TextBox();
            this.nrdom = new System.Windows.Forms.TextBox();
            this.nrlok = new System.Windows.Forms.TextBox();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.email = new System.Windows.Forms.TextBox();
            this.uwagi = new System.Windows.Forms.TextBox();
            this.chOsFiz = new System.Windows.Forms.CheckBox();
            this.chZablokowany = new System.Windows.Forms.CheckBox();
            this.btGus = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pola
            // 
            this.symbol.Name = "symbol";
            this.textNazwa1.Name = "textNazwa1";
            this.nazwapelna.Name = "nazwapelna";
            this.nip.Name = "nip";
            this.regon.Name = "regon";
            this.kod.Name = "kod";
            this.miejscowosc.Name = "miejscowosc";
            this.ulica.Name = "ulica";
            this.nrdom.Name = "nrdom";
            this.nrlok.Name = "nrlok";
            this.textTelefon.Name = "textTelefon";
            this.email.Name = "email";
            this.uwagi.Name = "uwagi";
            pole(this.label1, "Symbol:", this.symbol, 12, 12, 190, 20);
            pole(this.label2, "Nazwa:", this.textNazwa1, 12, 38, 360, 50);
            pole(this.label3, "Nazwa pełna:", this.nazwapelna, 12, 64, 360, 255);
            pole(this.label4, "NIP:", this.nip, 12, 90, 130, 20);
            pole(this.label5, "REGON:", this.regon, 240, 90, 130, 20);
            pole(this.label6, "Kod:", this.kod, 12, 116, 70, 10);
            pole(this.label7, "Miejscowość:", this.miejscowosc, 180, 116, 190, 50);
            pole(this.label8, "Ulica:", this.ulica, 12, 142, 190, 60);
            pole(this.label9, "Nr domu/lok.:", this.nrdom, 292, 142, 40, 10);
            this.nrlok.Location = new System.Drawing.Point(428, 142);
            this.nrlok.BackColor = System.Drawing.Color.Azure;
            this.nrlok.Size = new System.Drawing.Size(40, 20);
            this.nrlok.MaxLength = 10;
            this.Controls.Add(this.nrlok);
            pole(this.label10, "Telefon:", this.textTelefon, 12, 168, 130, 35);
            pole(this.label11, "E-mail:", this.email, 240, 168, 130, 255);
            pole(this.label12, "Uwagi:", this.uwagi, 12, 194, 360, 1000);
            this.uwagi.Multiline = true;
            this.uwagi.Size = new System.Drawing.Size(360, 60);
            // 
            // chOsFiz
            // 
            this.chOsFiz.AutoSize = true;
            this.chOsFiz.ForeColor = System.Drawing.Color.Navy;
            this.chOsFiz.Location = new System.Drawing.Point(300, 14);
            this.chOsFiz.Name = "chOsFiz";
            this.chOsFiz.Text = "Osoba fizyczna";
            // 
            // chZablokowany
            // 
            this.chZablokowany.AutoSize = true;
            this.chZablokowany.ForeColor = System.Drawing.Color.Navy;
            this.chZablokowany.Location = new System.Drawing.Point(102, 264);
            this.chZablokowany.Name = "chZablokowany";
            this.chZablokowany.Text = "Zablokowany";
            // 
            // btGus
            // 
            this.btGus.Location = new System.Drawing.Point(400, 10);
            this.btGus.Name = "btGus";
            this.btGus.Size = new System.Drawing.Size(70, 23);
            this.btGus.Text = "GUS";
            this.btGus.UseVisualStyleBackColor = true;
            this.btGus.Click += new System.EventHandler(this.btGus_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(274, 290);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(95, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(375, 290);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(95, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // klientAdd
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(484, 326);
            this.Controls.Add(this.chOsFiz);
            this.Controls.Add(this.chZablokowany);
            this.Controls.Add(this.btGus);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "klientAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrahent";
            this.Load += new System.EventHandler(this.klientAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
