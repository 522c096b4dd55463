/*
 * Dialog that creates or edits a rental contract for a reservation. The caller fills the hidden id
 * boxes, labels and pickers and sets dodawanie, dataFakturowania and autoZapis before showing it.
 * Load selects the billing-date radio and, when editing, reloads the stored dates. Saving runs in
 * one transaction: a new contract gets its ids and number and is inserted, while an existing one
 * only has its dates updated, and then terminyFakturowania rebuilds the uninvoiced billing terms
 * from dtFakturowania. On success the form closes with DialogResult.OK, so the caller can read
 * textIdUmowa, lbUmowaNrPelny and dataFakturowania.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Umowa najmu do rezerwacji: nadaje numer (nr/oddział/miesiąc/rok), zapisuje nagłówek w
    /// nex_wyp_umowy i terminy fakturowania w nex_wyp_umowyFv (jeden termin albo co miesiąc, gdy
    /// rodzaj fakturowania rezerwacji to mówi). Poprawa zmienia daty i terminy jeszcze bez faktury.
    /// dataFakturowania ("start", "stop", "zwrot", "dzis") wybiera datę fakturowania i wraca do
    /// wołającego; autoZapis zapisuje bez pytania (kolejne umowy z listy).
    /// </summary>
    public class Umowa : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lbUmowaNrPelny;
        public System.Windows.Forms.Label lbZlecNrPelny;
        public System.Windows.Forms.Label lbRodzajUmowy;
        public System.Windows.Forms.Label lbRodzajFakturowania;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label lbSymbol;
        public System.Windows.Forms.Label lbNazwa;
        public System.Windows.Forms.Label lbUlica;
        public System.Windows.Forms.Label lbMiasto;
        public System.Windows.Forms.Label lbNip;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtUmowaOd;
        public System.Windows.Forms.DateTimePicker dtUmowaDo;
        public System.Windows.Forms.DateTimePicker dtUmowaZwrot;
        public System.Windows.Forms.DateTimePicker dtFakturowania;
        private System.Windows.Forms.RadioButton rbStart;
        private System.Windows.Forms.RadioButton rbStop;
        private System.Windows.Forms.RadioButton rbZwrot;
        private System.Windows.Forms.RadioButton rbDzis;
        public System.Windows.Forms.CheckBox chDrukujPo;
        public System.Windows.Forms.TextBox textIdRezerwacja;
        public System.Windows.Forms.TextBox textIdUmowa;
        public System.Windows.Forms.TextBox textKhId;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// When true, saving inserts a new contract. When false, it updates the contract whose id
        /// is already in textIdUmowa, which both Load and save read.
        /// </summary>
        public bool dodawanie = true;
        public bool autoZapis = false;
        /// <summary>
        /// Load selects the end-date option for any value other than "start", "zwrot" or "dzis";
        /// the radio handler keeps this field current so the caller can read it after closing.
        /// </summary>
        public string dataFakturowania = "stop";
        /// <summary>
        /// Connection string read from application settings when the form is created; Load and save
        /// each open their own connection from it.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public Umowa()
        {
            InitializeComponent();
        }

        private void Umowa_Load(object sender, EventArgs e)
        {
            // Checking a radio raises rbData_CheckedChanged, which copies the matching contract
            // date into dtFakturowania. In edit mode the earliest stored term read below then
            // overwrites it, so this order keeps the saved billing date.
            if (dataFakturowania == "start") rbStart.Checked = true;
            else if (dataFakturowania == "zwrot") rbZwrot.Checked = true;
            else if (dataFakturowania == "dzis") rbDzis.Checked = true;
            else rbStop.Checked = true;
            if (!dodawanie)
            {
                // daty zapisanej umowy
                try
                {
                    using (SqlConnection conn = new SqlConnection(polacz))
                    {
                        conn.Open();
                        // The subquery returns the earliest billing term of the contract, or null
                        // when it has none; in that case the picker keeps the value set by the
                        // radio above.
                        SqlDataAdapter da = new SqlDataAdapter("select umo_od,umo_do,umo_zwrot,(select min(umof_data) from nex_wyp_umowyFv where umof_idumo=umo_id) umof_data from nex_wyp_umowy where umo_id=@umo_id", conn);
                        da.SelectCommand.Parameters.AddWithValue("@umo_id", textIdUmowa.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        conn.Close();
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["umo_od"] != DBNull.Value) dtUmowaOd.Value = Convert.ToDateTime(dt.Rows[0]["umo_od"]);
                            if (dt.Rows[0]["umo_do"] != DBNull.Value) dtUmowaDo.Value = Convert.ToDateTime(dt.Rows[0]["umo_do"]);
                            if (dt.Rows[0]["umo_zwrot"] != DBNull.Value) dtUmowaZwrot.Value = Convert.ToDateTime(dt.Rows[0]["umo_zwrot"]);
                            if (dt.Rows[0]["umof_data"] != DBNull.Value) dtFakturowania.Value = Convert.ToDateTime(dt.Rows[0]["umof_data"]);
                        }
                    }
                }
                catch { }
                btZapisz.Text = "Popraw";
            }
        }

        private void Umowa_Shown(object sender, EventArgs e)
        {
            // Saves without user action. If validation fails, the message appears and the form
            // stays open; otherwise the form closes with OK.
            if (autoZapis) btZapisz_Click(null, null);
        }

        /// <summary>
        /// All four radios share this handler, and only the checked one matches, so the last choice
        /// sets both the field and the picker.
        /// </summary>
        private void rbData_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStart.Checked) { dataFakturowania = "start"; dtFakturowania.Value = dtUmowaOd.Value; }
            if (rbStop.Checked) { dataFakturowania = "stop"; dtFakturowania.Value = dtUmowaDo.Value; }
            if (rbZwrot.Checked) { dataFakturowania = "zwrot"; dtFakturowania.Value = dtUmowaZwrot.Value; }
            if (rbDzis.Checked) { dataFakturowania = "dzis"; dtFakturowania.Value = DateTime.Today; }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (textIdRezerwacja.Text == "") { MessageBox.Show("Brak rezerwacji"); return; }
            // Only an end date before the start date is rejected; equal dates pass.
            if (dtUmowaDo.Value.Date < dtUmowaOd.Value.Date) { MessageBox.Show("Data zakończenia jest wcześniejsza niż data rozpoczęcia"); return; }
            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();
            SqlTransaction tr = conn.BeginTransaction();
            try
            {
                if (dodawanie)
                {
                    string oddzial = Properties.Settings.Default.ProgramSymbolZlec;
                    // Both values come from one query. umo_id is the global maximum plus one, and
                    // umo_nr is the maximum plus one among contracts of this branch and the
                    // current year, so numbering restarts each year but not each month.
                    SqlCommand cmdNr = new SqlCommand("select isnull(max(umo_id),0)+1, (select isnull(max(umo_nr),0)+1 from nex_wyp_umowy where umo_nrroz=@oddzial and umo_rok=@rok) from nex_wyp_umowy", conn, tr);
                    cmdNr.Parameters.AddWithValue("@oddzial", oddzial);
                    cmdNr.Parameters.AddWithValue("@rok", DateTime.Today.Year);
                    DataTable dtNr = new DataTable();
                    new SqlDataAdapter(cmdNr).Fill(dtNr);
                    int umoId = Convert.ToInt32(dtNr.Rows[0][0]);
                    int umoNr = Convert.ToInt32(dtNr.Rows[0][1]);
                    // Built from today's date, not the contract start: number 7 of branch KR saved
                    // in March gives "7/KR/03/" followed by the year.
                    string nrPelny = umoNr.ToString() + "/" + oddzial + "/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year.ToString();
                    SqlCommand cmd = new SqlCommand("insert into nex_wyp_umowy (umo_id,umo_idRez,umo_idkh,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny,umo_dataUmowy,umo_od,umo_do,umo_zwrot,umo_rodzaj,umo_fakturowanie,umo_handlowiec) values (@umo_id,@idRez,@idkh,@nr,@oddzial,@mc,@rok,@nrpelny,getdate(),@od,@do,@zwrot,@rodzaj,@fakturowanie,@handlowiec)", conn, tr);
                    cmd.Parameters.AddWithValue("@umo_id", umoId);
                    cmd.Parameters.AddWithValue("@idRez", textIdRezerwacja.Text);
                    // An empty contractor id is saved as "0".
                    cmd.Parameters.AddWithValue("@idkh", textKhId.Text == "" ? "0" : textKhId.Text);
                    cmd.Parameters.AddWithValue("@nr", umoNr);
                    cmd.Parameters.AddWithValue("@oddzial", oddzial);
                    cmd.Parameters.AddWithValue("@mc", DateTime.Today.Month);
                    cmd.Parameters.AddWithValue("@rok", DateTime.Today.Year);
                    cmd.Parameters.AddWithValue("@nrpelny", nrPelny);
                    cmd.Parameters.AddWithValue("@od", dtUmowaOd.Value.Date);
                    cmd.Parameters.AddWithValue("@do", dtUmowaDo.Value.Date);
                    cmd.Parameters.AddWithValue("@zwrot", dtUmowaZwrot.Value.Date);
                    cmd.Parameters.AddWithValue("@rodzaj", lbRodzajUmowy.Text);
                    cmd.Parameters.AddWithValue("@fakturowanie", lbRodzajFakturowania.Text);
                    cmd.Parameters.AddWithValue("@handlowiec", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                    cmd.ExecuteNonQuery();
                    // Stored here before terminyFakturowania runs, because that method reads the
                    // new id from this box.
                    textIdUmowa.Text = umoId.ToString();
                    lbUmowaNrPelny.Text = "Umowa nr: " + nrPelny;
                }
                else
                {
                    // Editing changes only the three dates; the number, type and billing kind stay
                    // as first saved.
                    SqlCommand cmd = new SqlCommand("update nex_wyp_umowy set umo_od=@od, umo_do=@do, umo_zwrot=@zwrot where umo_id=@umo_id", conn, tr);
                    cmd.Parameters.AddWithValue("@umo_id", textIdUmowa.Text);
                    cmd.Parameters.AddWithValue("@od", dtUmowaOd.Value.Date);
                    cmd.Parameters.AddWithValue("@do", dtUmowaDo.Value.Date);
                    cmd.Parameters.AddWithValue("@zwrot", dtUmowaZwrot.Value.Date);
                    cmd.ExecuteNonQuery();
                }
                // Runs in the same transaction for both insert and edit, so the header and its
                // terms commit or roll back together.
                terminyFakturowania(conn, tr);
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback drops the header and all term changes together, and the form stays open
                // for another try.
                tr.Rollback();
                conn.Close();
                MessageBox.Show("Błąd zapisu umowy\r\n" + ex.Message);
                return;
            }
            conn.Close();
            // OK tells the caller that the contract and its terms were committed.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Terminy bez wystawionej faktury są układane od nowa: jeden na dtFakturowania, a przy
        /// fakturowaniu miesięcznym co miesiąc od dtFakturowania do końca umowy.
        /// </summary>
        private void terminyFakturowania(SqlConnection conn, SqlTransaction tr)
        {
            // Terms with an invoice id are kept; an id that is null, empty or "0" counts as not
            // invoiced and is removed.
            SqlCommand usun = new SqlCommand("delete from nex_wyp_umowyFv where umof_idumo=@umo_id and (umof_idfv is null or umof_idfv='' or umof_idfv='0')", conn, tr);
            usun.Parameters.AddWithValue("@umo_id", textIdUmowa.Text);
            usun.ExecuteNonQuery();
            SqlCommand ile = new SqlCommand("select count(*) from nex_wyp_umowyFv where umof_idumo=@umo_id", conn, tr);
            ile.Parameters.AddWithValue("@umo_id", textIdUmowa.Text);
            // The invoiced terms that remain are taken as the first slots of the schedule, so the
            // loop skips that many before it inserts.
            int wystawione = Convert.ToInt32(ile.ExecuteScalar());
            DateTime termin = dtFakturowania.Value.Date;
            // Monthly billing is recognized when the label text contains "miesi" in any letter
            // case.
            bool miesiecznie = lbRodzajFakturowania.Text.ToLower().Contains("miesi");
            int lp = 0;
            // Being a do-while, the loop always considers at least one term, even when
            // dtFakturowania is after the end date. For example, with monthly billing on the 15th,
            // an end on the 20th three months later and one invoiced term: lp 0 is skipped, lp 1
            // to 3 are inserted, and lp 4 passes the end and stops. Non-monthly billing with one
            // invoiced term inserts nothing.
            do
            {
                if (lp >= wystawione)
                {
                    // umof_id is the table maximum plus one, recomputed inside the same
                    // transaction for each inserted row.
                    SqlCommand cmd = new SqlCommand("insert into nex_wyp_umowyFv (umof_id,umof_idumo,umof_data,umof_idfv,umof_fvnumerpelny) values ((select isnull(max(umof_id),0)+1 from nex_wyp_umowyFv),@umo_id,@data,null,'')", conn, tr);
                    cmd.Parameters.AddWithValue("@umo_id", textIdUmowa.Text);
                    cmd.Parameters.AddWithValue("@data", termin);
                    cmd.ExecuteNonQuery();
                }
                lp++;
                // Each term is counted from the first date, not from the previous term. A start on
                // the 31st gives the last day of a shorter month and then the 31st again, instead
                // of drifting earlier.
                termin = dtFakturowania.Value.Date.AddMonths(lp);
            }
            while (miesiecznie && termin <= dtUmowaDo.Value.Date);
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
        /// Designer layout. All four radios share rbData_CheckedChanged, CancelButton makes Esc
        /// trigger btAnuluj, and Load and Shown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbUmowaNrPelny = new System.Windows.Forms.Label();
            this.lbZlecNrPelny = new System.Windows.Forms.Label();
            this.lbRodzajUmowy = new System.Windows.Forms.Label();
            this.lbRodzajFakturowania = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbUlica = new System.Windows.Forms.Label();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.lbNip = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtUmowaOd = new System.Windows.Forms.DateTimePicker();
            this.dtUmowaDo = new System.Windows.Forms.DateTimePicker();
            this.dtUmowaZwrot = new System.Windows.Forms.DateTimePicker();
            this.dtFakturowania = new System.Windows.Forms.DateTimePicker();
            this.rbStart = new System.Windows.Forms.RadioButton();
            this.rbStop = new System.Windows.Forms.RadioButton();
            this.rbZwrot = new System.Windows.Forms.RadioButton();
            this.rbDzis = new System.Windows.Forms.RadioButton();
            this.chDrukujPo = new System.Windows.Forms.CheckBox();
            this.textIdRezerwacja = new System.Windows.Forms.TextBox();
            this.textIdUmowa = new System.Windows.Forms.TextBox();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbUmowaNrPelny
            // 
            this.lbUmowaNrPelny.AutoSize = true;
            this.lbUmowaNrPelny.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbUmowaNrPelny.ForeColor = System.Drawing.Color.Navy;
            this.lbUmowaNrPelny.Location = new System.Drawing.Point(12, 9);
            this.lbUmowaNrPelny.Name = "lbUmowaNrPelny";
            this.lbUmowaNrPelny.Text = "Umowa nr: (AUTO)";
            // 
            // lbZlecNrPelny
            // 
            this.lbZlecNrPelny.AutoSize = true;
            this.lbZlecNrPelny.Location = new System.Drawing.Point(12, 30);
            this.lbZlecNrPelny.Name = "lbZlecNrPelny";
            this.lbZlecNrPelny.Text = "Rezerwacja nr:";
            // 
            // lbRodzajUmowy
            // 
            this.lbRodzajUmowy.AutoSize = true;
            this.lbRodzajUmowy.Location = new System.Drawing.Point(250, 12);
            this.lbRodzajUmowy.Name = "lbRodzajUmowy";
            // 
            // lbRodzajFakturowania
            // 
            this.lbRodzajFakturowania.AutoSize = true;
            this.lbRodzajFakturowania.Location = new System.Drawing.Point(250, 30);
            this.lbRodzajFakturowania.Name = "lbRodzajFakturowania";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbSymbol);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.lbUlica);
            this.groupBox1.Controls.Add(this.lbMiasto);
            this.groupBox1.Controls.Add(this.lbNip);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(12, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 110);
            this.groupBox1.Text = "Najemca";
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(8, 18);
            this.lbSymbol.Name = "lbSymbol";
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(8, 36);
            this.lbNazwa.Name = "lbNazwa";
            this.lbUlica.AutoSize = true;
            this.lbUlica.Location = new System.Drawing.Point(8, 54);
            this.lbUlica.Name = "lbUlica";
            this.lbMiasto.AutoSize = true;
            this.lbMiasto.Location = new System.Drawing.Point(8, 72);
            this.lbMiasto.Name = "lbMiasto";
            this.lbNip.AutoSize = true;
            this.lbNip.Location = new System.Drawing.Point(8, 90);
            this.lbNip.Name = "lbNip";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dtUmowaOd);
            this.groupBox2.Controls.Add(this.rbStart);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtUmowaDo);
            this.groupBox2.Controls.Add(this.rbStop);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtUmowaZwrot);
            this.groupBox2.Controls.Add(this.rbZwrot);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dtFakturowania);
            this.groupBox2.Controls.Add(this.rbDzis);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(12, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 130);
            this.groupBox2.Text = "Terminy (zaznacz datę fakturowania)";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Text = "Od:";
            this.dtUmowaOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtUmowaOd.Location = new System.Drawing.Point(130, 19);
            this.dtUmowaOd.Name = "dtUmowaOd";
            this.dtUmowaOd.Size = new System.Drawing.Size(100, 20);
            this.rbStart.AutoSize = true;
            this.rbStart.Location = new System.Drawing.Point(240, 21);
            this.rbStart.Name = "rbStart";
            this.rbStart.Text = "fakturuj w dniu rozpoczęcia";
            this.rbStart.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 48);
            this.label2.Text = "Do:";
            this.dtUmowaDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtUmowaDo.Location = new System.Drawing.Point(130, 45);
            this.dtUmowaDo.Name = "dtUmowaDo";
            this.dtUmowaDo.Size = new System.Drawing.Size(100, 20);
            this.rbStop.AutoSize = true;
            this.rbStop.Location = new System.Drawing.Point(240, 47);
            this.rbStop.Name = "rbStop";
            this.rbStop.Text = "fakturuj w dniu zakończenia";
            this.rbStop.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 74);
            this.label3.Text = "Zwrot:";
            this.dtUmowaZwrot.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtUmowaZwrot.Location = new System.Drawing.Point(130, 71);
            this.dtUmowaZwrot.Name = "dtUmowaZwrot";
            this.dtUmowaZwrot.Size = new System.Drawing.Size(100, 20);
            this.rbZwrot.AutoSize = true;
            this.rbZwrot.Location = new System.Drawing.Point(240, 73);
            this.rbZwrot.Name = "rbZwrot";
            this.rbZwrot.Text = "fakturuj w dniu zwrotu";
            this.rbZwrot.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 100);
            this.label4.Text = "Data fakturowania:";
            this.dtFakturowania.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFakturowania.Location = new System.Drawing.Point(130, 97);
            this.dtFakturowania.Name = "dtFakturowania";
            this.dtFakturowania.Size = new System.Drawing.Size(100, 20);
            this.rbDzis.AutoSize = true;
            this.rbDzis.Location = new System.Drawing.Point(240, 99);
            this.rbDzis.Name = "rbDzis";
            this.rbDzis.Text = "fakturuj dziś";
            this.rbDzis.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
            // 
            // chDrukujPo
            // 
            this.chDrukujPo.AutoSize = true;
            this.chDrukujPo.ForeColor = System.Drawing.Color.Navy;
            this.chDrukujPo.Location = new System.Drawing.Point(12, 310);
            this.chDrukujPo.Name = "chDrukujPo";
            this.chDrukujPo.Text = "Drukuj umowę po zapisaniu";
            // 
            // textIdRezerwacja, textIdUmowa, textKhId
            // 
            this.textIdRezerwacja.Name = "textIdRezerwacja";
            this.textIdRezerwacja.Visible = false;
            this.textIdUmowa.Name = "textIdUmowa";
            this.textIdUmowa.Visible = false;
            this.textKhId.Name = "textKhId";
            this.textKhId.Visible = false;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(276, 305);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(95, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(377, 305);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(95, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // Umowa
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(484, 340);
            this.Controls.Add(this.lbUmowaNrPelny);
            this.Controls.Add(this.lbZlecNrPelny);
            this.Controls.Add(this.lbRodzajUmowy);
            this.Controls.Add(this.lbRodzajFakturowania);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chDrukujPo);
            this.Controls.Add(this.textIdRezerwacja);
            this.Controls.Add(this.textIdUmowa);
            this.Controls.Add(this.textKhId);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Umowa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umowa najmu";
            this.Load += new System.EventHandler(this.Umowa_Load);
            this.Shown += new System.EventHandler(this.Umowa_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
