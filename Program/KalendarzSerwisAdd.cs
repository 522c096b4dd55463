/*
 * A WinForms dialog that adds, edits or deletes one service-calendar visit row in
 * nex_wyp_SerKalendarz. The constructor fills both hour combos and loads the station list, so the
 * caller can set the public fields before showing the form. Load then either preselects
 * rez_stanowiskoId (add mode) or reads row rez_nr with its vehicle joined. Client and vehicle are
 * copied from the current grid row of the kontrahenci and pojazdy dialogs. Saving turns date plus
 * hour text into yyyyMMddHHmm numbers, warns about overlaps on the same station, then inserts or
 * updates, and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wizyta w kalendarzu serwisu (nex_wyp_SerKalendarz): stanowisko, termin od-do (zlk_start i
    /// zlk_stop jako yyyyMMddHHmm), klient, pojazd, zgłoszenie, telefon i e-mail, w kolorze
    /// kolozWizyt. dodawanie=false wczytuje i poprawia wizytę rez_nr (można ją też usunąć).
    /// </summary>
    public class KalendarzSerwisAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox cbStanowiska;
        public System.Windows.Forms.DateTimePicker dtKalOd;
        public System.Windows.Forms.ComboBox dtKalOdG;
        public System.Windows.Forms.DateTimePicker dtKalDo;
        public System.Windows.Forms.ComboBox dtKalDoG;
        public System.Windows.Forms.TextBox textKhId;
        public System.Windows.Forms.Label lbSymbol;
        public System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.Button btKlient;
        public System.Windows.Forms.TextBox textPojID;
        public System.Windows.Forms.TextBox textPojNrRej;
        public System.Windows.Forms.TextBox textPojMarka;
        public System.Windows.Forms.TextBox textPojModel;
        private System.Windows.Forms.Button btPojazd;
        public System.Windows.Forms.RichTextBox rZgloszenieKlienta;
        public System.Windows.Forms.TextBox textZlTelefon;
        public System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.Panel panelKolor;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Read in Load, so it must be set before the form is shown. When false, rez_nr must hold
        /// an existing zlk_id, and the delete button is visible.
        /// </summary>
        public bool dodawanie = true;
        /// <summary>
        /// In add mode, btZapisz_Click overwrites this with the newly computed zlk_id, so after OK
        /// the caller can read the new visit's id here.
        /// </summary>
        public string rez_nr = "0";
        /// <summary>
        /// "0" means no preselection in add mode; in edit mode Load replaces it with the stored
        /// zlk_stanowisko.
        /// </summary>
        public string rez_stanowiskoId = "0";
        /// <summary>
        /// Written to zlk_zlid on every save; an empty value is sent as "0".
        /// </summary>
        public string zlecenieId = "0";
        /// <summary>
        /// Shown in panelKolor and written to zlk_kR/kG/kB only on insert; the update statement
        /// never changes the stored colour.
        /// </summary>
        public Color kolozWizyt = Color.Red;
        protected string polacz = Properties.Settings.Default.connectString;

        public KalendarzSerwisAdd()
        {
            InitializeComponent();
            // 24 hours times 4 quarters gives 96 items, "00.00" through "23.45". The combos keep
            // the default editable style, so other times can be typed and termin parses them.
            for (int g = 0; g < 24; g++)
            {
                for (int m = 0; m < 60; m += 15)
                {
                    dtKalOdG.Items.Add(g.ToString("00") + "." + m.ToString("00"));
                    dtKalDoG.Items.Add(g.ToString("00") + "." + m.ToString("00"));
                }
            }
            dtKalOdG.Text = "08.00";
            dtKalDoG.Text = "09.00";
            stanowiska();
        }

        /// <summary>Stanowiska oddziału, przeznaczenia i modułu (przed Load, bo wołający ustawia SelectedValue).</summary>
        protected void stanowiska()
        {
            // Any failure is swallowed and leaves the combo without items; btZapisz_Click then
            // stops at the null SelectedValue check.
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select zls_id id, zls_nazwa nazwa from nex_wyp_SerStanowiska where zls_przeznaczenie = @przeznaczenie and zls_oddzial = @oddzial and zls_program = @program and zls_del=0 order by zls_nazwa", conn);
                    // The ?? "" keeps every parameter non-null, so a missing setting matches no
                    // rows instead of failing the query.
                    da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // ValueMember and DisplayMember are set before DataSource so the binding uses
                    // the right columns from the start.
                    cbStanowiska.ValueMember = "id";
                    cbStanowiska.DisplayMember = "nazwa";
                    cbStanowiska.DataSource = dt;
                }
            }
            catch { }
        }

        /// <summary>Data z pola daty i godzina z tekstu "HH.mm", "HH:mm" albo "HHmm" jako yyyyMMddHHmm.</summary>
        private static long termin(DateTimePicker data, ComboBox godzina)
        {
            // Only the digits of the hour text are kept. With three or more digits, the last two
            // are minutes and the rest are hours. For example, "8:30" gives "830", so h=8 and
            // m=30. "9" gives h=9, m=0, and empty text gives 00:00.
            string cyfry = "";
            foreach (char c in godzina.Text) if (char.IsDigit(c)) cyfry += c;
            int h = 0, m = 0;
            if (cyfry.Length >= 3) { h = Convert.ToInt32(cyfry.Substring(0, cyfry.Length - 2)); m = Convert.ToInt32(cyfry.Substring(cyfry.Length - 2)); }
            else if (cyfry.Length > 0) h = Convert.ToInt32(cyfry);
            // Out-of-range values are clamped, not rejected. For example, "1275" gives h=12 and
            // m=75, which becomes 59, so the time is 12:59.
            if (h > 23) h = 23;
            if (m > 59) m = 59;
            // Every field has a fixed width and the most significant field comes first, so
            // comparing two results as numbers orders them chronologically.
            return Convert.ToInt64(data.Value.ToString("yyyyMMdd") + h.ToString("00") + m.ToString("00"));
        }

        /// <summary>
        /// The reverse of termin. A value shorter than 12 characters, such as DBNull converted to
        /// "", leaves both controls unchanged. The hour is written with a dot so it matches the
        /// combo items.
        /// </summary>
        private static void ustawTermin(object wartosc, DateTimePicker data, ComboBox godzina)
        {
            string t = Convert.ToString(wartosc);
            if (t.Length < 12) return;
            // ParseExact throws on a non-date prefix. Load's catch then shows the error, and the
            // fields after this point stay unfilled.
            data.Value = DateTime.ParseExact(t.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
            godzina.Text = t.Substring(8, 2) + "." + t.Substring(10, 2);
        }

        private void KalendarzSerwisAdd_Load(object sender, EventArgs e)
        {
            // Set before the mode branch so add mode shows the caller's colour; in edit mode a
            // stored colour may replace it further down.
            panelKolor.BackColor = kolozWizyt;
            btUsun.Visible = !dodawanie;
            if (dodawanie)
            {
                // Converted to Int64 because a string would never equal the numeric id values
                // bound from the query.
                if (rez_stanowiskoId != "0") cbStanowiska.SelectedValue = Convert.ToInt64(rez_stanowiskoId);
                return;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The left join lets a visit with no matching vehicle still load; the poj_
                    // columns are then DBNull and ToString yields "".
                    SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp_SerKalendarz left join nex_wyp_pojazdy on zlk_pojazd=poj_id where zlk_id=@id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@id", rez_nr);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // If no row is found, the form stays empty but remains in edit mode. Saving
                    // then updates zero rows without an error and still closes with OK.
                    if (dt.Rows.Count == 0) return;
                    DataRow r = dt.Rows[0];
                    ustawTermin(r["zlk_start"], dtKalOd, dtKalOdG);
                    ustawTermin(r["zlk_stop"], dtKalDo, dtKalDoG);
                    rez_stanowiskoId = r["zlk_stanowisko"].ToString();
                    // The inner try keeps a failed conversion, such as an empty stanowisko value,
                    // from stopping the rest of the fields loading.
                    try { cbStanowiska.SelectedValue = Convert.ToInt64(rez_stanowiskoId); } catch { }
                    zlecenieId = r["zlk_zlid"].ToString();
                    textKhId.Text = r["zlk_platnikid"].ToString();
                    lbSymbol.Text = r["zlk_kontrahentSymbol"].ToString();
                    lbNazwa.Text = r["zlk_kontrahentNazwa"].ToString();
                    textPojID.Text = r["zlk_pojazd"].ToString();
                    textPojNrRej.Text = r["poj_nrrej"].ToString();
                    textPojMarka.Text = r["poj_marka"].ToString();
                    textPojModel.Text = r["poj_model"].ToString();
                    rZgloszenieKlienta.Text = r["zlk_zgloszenieKlienta"].ToString();
                    textZlTelefon.Text = r["zlk_tel"].ToString();
                    textEmail.Text = r["zlk_email"].ToString();
                    // Only zlk_kR is tested for null, but zlk_kG and zlk_kB are converted as well.
                    // kolozWizyt itself is not changed here.
                    if (r["zlk_kR"] != DBNull.Value) panelKolor.BackColor = Color.FromArgb(Convert.ToInt32(r["zlk_kR"]), Convert.ToInt32(r["zlk_kG"]), Convert.ToInt32(r["zlk_kB"]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu wizyty\r\n" + ex.Message);
            }
        }

        private void btKlient_Click(object sender, EventArgs e)
        {
            // The id and symbol are read outside a try, so a missing column throws out of the
            // handler. Phone and e-mail are copied only into empty boxes, so values already typed
            // are kept.
            kontrahenci k = new kontrahenci();
            k.ShowDialog();
            if (k.DialogResult != DialogResult.OK) return;
            textKhId.Text = k.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
            lbSymbol.Text = k.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            try { lbNazwa.Text = k.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString(); } catch { }
            try { if (textZlTelefon.Text == "") textZlTelefon.Text = k.dgvKH.CurrentRow.Cells["telefon"].Value.ToString(); } catch { }
            try { if (textEmail.Text == "") textEmail.Text = k.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString(); } catch { }
        }

        private void btPojazd_Click(object sender, EventArgs e)
        {
            pojazdy p = new pojazdy();
            p.Size = Properties.Settings.Default.OknoPojazdy;
            // Passes the current client id and vehicle id to the pojazdy dialog before showing it;
            // nothing changes unless it returns OK.
            p.kh_id = textKhId.Text;
            p.textPojId.Text = textPojID.Text;
            p.ShowDialog();
            if (p.DialogResult != DialogResult.OK) return;
            textPojID.Text = p.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
            textPojNrRej.Text = p.dgvPojazdy.CurrentRow.Cells["Nr rej."].Value.ToString();
            textPojMarka.Text = p.dgvPojazdy.CurrentRow.Cells["Marka"].Value.ToString();
            textPojModel.Text = p.dgvPojazdy.CurrentRow.Cells["Model"].Value.ToString();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (cbStanowiska.SelectedValue == null) { MessageBox.Show("Wybierz stanowisko"); return; }
            long start = termin(dtKalOd, dtKalOdG);
            long stop = termin(dtKalDo, dtKalDoG);
            // Equal start and stop pass, so a zero-length visit can be saved.
            if (stop < start) { MessageBox.Show("Koniec wizyty jest przed jej początkiem"); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Two intervals overlap when the existing start is before the new stop and the
                    // existing stop is after the new start. Adjacent visits, such as 0900–1000 and
                    // 1000–1100, do not count as overlapping. The zlk_id<>@id test excludes the
                    // visit being edited; in add mode "0" is passed.
                    SqlCommand zajete = new SqlCommand("select count(*) from nex_wyp_SerKalendarz where zlk_stanowisko=@stanowisko and zlk_id<>@id and zlk_start<@stop and zlk_stop>@start", conn);
                    zajete.Parameters.AddWithValue("@stanowisko", cbStanowiska.SelectedValue);
                    zajete.Parameters.AddWithValue("@id", dodawanie ? "0" : rez_nr);
                    zajete.Parameters.AddWithValue("@start", start);
                    zajete.Parameters.AddWithValue("@stop", stop);
                    // The default button is No, so pressing Enter cancels the save. When there is
                    // no conflict, saving proceeds without a prompt.
                    if (Convert.ToInt32(zajete.ExecuteScalar()) > 0 && MessageBox.Show("Termin na tym stanowisku jest zajęty. Zapisać mimo to?", "Termin zajęty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    SqlCommand cmd;
                    if (dodawanie)
                    {
                        // The next id is max(zlk_id)+1, or 1 for an empty table. It is stored in
                        // rez_nr before the insert.
                        SqlCommand nowe = new SqlCommand("select isnull(max(zlk_id),0)+1 from nex_wyp_SerKalendarz", conn);
                        rez_nr = Convert.ToString(nowe.ExecuteScalar());
                        cmd = new SqlCommand(@"insert into nex_wyp_SerKalendarz (zlk_id,zlk_zlid,zlk_start,zlk_stop,zlk_stanowisko,zlk_platnikid,zlk_kontrahentSymbol,zlk_kontrahentNazwa,zlk_pojazd,zlk_zgloszenieKlienta,zlk_tel,zlk_email,zlk_kR,zlk_kG,zlk_kB,zlk_przeznaczenie,zlk_mechanik)
 values (@id,@zlid,@start,@stop,@stanowisko,@khid,@symbol,@nazwa,@pojid,@zgloszenie,@tel,@email,@kR,@kG,@kB,@przeznaczenie,@mechanik)", conn);
                        cmd.Parameters.AddWithValue("@kR", (int)kolozWizyt.R);
                        cmd.Parameters.AddWithValue("@kG", (int)kolozWizyt.G);
                        cmd.Parameters.AddWithValue("@kB", (int)kolozWizyt.B);
                        // Purpose and mechanic are recorded only when the visit is created.
                        cmd.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                        cmd.Parameters.AddWithValue("@mechanik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                    }
                    else
                    {
                        // The update leaves the colour, zlk_przeznaczenie and zlk_mechanik as they
                        // were stored.
                        cmd = new SqlCommand(@"update nex_wyp_SerKalendarz set zlk_zlid=@zlid, zlk_start=@start, zlk_stop=@stop, zlk_stanowisko=@stanowisko, zlk_platnikid=@khid, zlk_kontrahentSymbol=@symbol,
 zlk_kontrahentNazwa=@nazwa, zlk_pojazd=@pojid, zlk_zgloszenieKlienta=@zgloszenie, zlk_tel=@tel, zlk_email=@email where zlk_id=@id", conn);
                    }
                    // These parameters are added after the branch because both statements use the
                    // same names.
                    cmd.Parameters.AddWithValue("@id", rez_nr);
                    cmd.Parameters.AddWithValue("@zlid", zlecenieId == "" ? "0" : zlecenieId);
                    cmd.Parameters.AddWithValue("@start", start);
                    cmd.Parameters.AddWithValue("@stop", stop);
                    cmd.Parameters.AddWithValue("@stanowisko", cbStanowiska.SelectedValue);
                    // The hidden id boxes hold "" when nothing was picked, so "0" is sent instead.
                    cmd.Parameters.AddWithValue("@khid", textKhId.Text == "" ? "0" : textKhId.Text);
                    cmd.Parameters.AddWithValue("@symbol", lbSymbol.Text);
                    cmd.Parameters.AddWithValue("@nazwa", lbNazwa.Text);
                    cmd.Parameters.AddWithValue("@pojid", textPojID.Text == "" ? "0" : textPojID.Text);
                    cmd.Parameters.AddWithValue("@zgloszenie", rZgloszenieKlienta.Text);
                    cmd.Parameters.AddWithValue("@tel", textZlTelefon.Text);
                    cmd.Parameters.AddWithValue("@email", textEmail.Text);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu wizyty\r\n" + ex.Message);
                // On failure the form stays open with all its inputs, so the user can retry. In
                // add mode the next attempt computes a fresh id.
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            // Confirmation defaults to No. The button is visible only in edit mode, so rez_nr
            // refers to a loaded visit.
            if (MessageBox.Show("Usunąć wizytę?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("delete from nex_wyp_SerKalendarz where zlk_id=@id", conn);
                    cmd.Parameters.AddWithValue("@id", rez_nr);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd usuwania wizyty\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // CancelButton points here, so Esc also closes with DialogResult.Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Releases the designer container, if any, before the base Form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies one caption style (auto size, navy) to the left-hand labels, placed at the given
        /// position.
        /// </summary>
        private static void etykieta(Label l, string tekst, int x, int y)
        {
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(x, y);
            l.Text = tekst;
        }

        /// <summary>
        /// Builds the layout in code. textKhId and textPojID are hidden and only carry the chosen
        /// ids between the pickers and the save.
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
            this.cbStanowiska = new System.Windows.Forms.ComboBox();
            this.dtKalOd = new System.Windows.Forms.DateTimePicker();
            this.dtKalOdG = new System.Windows.Forms.ComboBox();
            this.dtKalDo = new System.Windows.Forms.DateTimePicker();
            this.dtKalDoG = new System.Windows.Forms.ComboBox();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.btKlient = new System.Windows.Forms.Button();
            this.textPojID = new System.Windows.Forms.TextBox();
            this.textPojNrRej = new System.Windows.Forms.TextBox();
            this.textPojMarka = new System.Windows.Forms.TextBox();
            this.textPojModel = new System.Windows.Forms.TextBox();
            this.btPojazd = new System.Windows.Forms.Button();
            this.rZgloszenieKlienta = new System.Windows.Forms.RichTextBox();
            this.textZlTelefon = new System.Windows.Forms.TextBox();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.panelKolor = new System.Windows.Forms.Panel();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            etykieta(this.label1, "Stanowisko:", 12, 15);
            this.cbStanowiska.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStanowiska.Location = new System.Drawing.Point(100, 12);
            this.cbStanowiska.Name = "cbStanowiska";
            this.cbStanowiska.Size = new System.Drawing.Size(220, 21);
            this.panelKolor.Location = new System.Drawing.Point(330, 12);
            this.panelKolor.Name = "panelKolor";
            this.panelKolor.Size = new System.Drawing.Size(20, 20);
            etykieta(this.label2, "Od:", 12, 42);
            this.dtKalOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtKalOd.Location = new System.Drawing.Point(100, 39);
            this.dtKalOd.Name = "dtKalOd";
            this.dtKalOd.Size = new System.Drawing.Size(100, 20);
            this.dtKalOdG.Location = new System.Drawing.Point(206, 39);
            this.dtKalOdG.Name = "dtKalOdG";
            this.dtKalOdG.Size = new System.Drawing.Size(70, 21);
            etykieta(this.label3, "Do:", 12, 68);
            this.dtKalDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtKalDo.Location = new System.Drawing.Point(100, 65);
            this.dtKalDo.Name = "dtKalDo";
            this.dtKalDo.Size = new System.Drawing.Size(100, 20);
            this.dtKalDoG.Location = new System.Drawing.Point(206, 65);
            this.dtKalDoG.Name = "dtKalDoG";
            this.dtKalDoG.Size = new System.Drawing.Size(70, 21);
            etykieta(this.label4, "Klient:", 12, 96);
            this.btKlient.Location = new System.Drawing.Point(100, 92);
            this.btKlient.Name = "btKlient";
            this.btKlient.Size = new System.Drawing.Size(30, 22);
            this.btKlient.Text = "...";
            this.btKlient.Click += new System.EventHandler(this.btKlient_Click);
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(136, 96);
            this.lbSymbol.Name = "lbSymbol";
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(136, 114);
            this.lbNazwa.Name = "lbNazwa";
            this.textKhId.Name = "textKhId";
            this.textKhId.Visible = false;
            etykieta(this.label5, "Pojazd:", 12, 140);
            this.btPojazd.Location = new System.Drawing.Point(100, 136);
            this.btPojazd.Name = "btPojazd";
            this.btPojazd.Size = new System.Drawing.Size(30, 22);
            this.btPojazd.Text = "...";
            this.btPojazd.Click += new System.EventHandler(this.btPojazd_Click);
            this.textPojNrRej.Location = new System.Drawing.Point(136, 137);
            this.textPojNrRej.Name = "textPojNrRej";
            this.textPojNrRej.Size = new System.Drawing.Size(80, 20);
            this.textPojMarka.Location = new System.Drawing.Point(222, 137);
            this.textPojMarka.Name = "textPojMarka";
            this.textPojMarka.Size = new System.Drawing.Size(80, 20);
            this.textPojModel.Location = new System.Drawing.Point(308, 137);
            this.textPojModel.Name = "textPojModel";
            this.textPojModel.Size = new System.Drawing.Size(80, 20);
            this.textPojID.Name = "textPojID";
            this.textPojID.Visible = false;
            etykieta(this.label6, "Zgłoszenie:", 12, 166);
            this.rZgloszenieKlienta.Location = new System.Drawing.Point(100, 163);
            this.rZgloszenieKlienta.Name = "rZgloszenieKlienta";
            this.rZgloszenieKlienta.Size = new System.Drawing.Size(288, 70);
            etykieta(this.label7, "Telefon / e-mail:", 12, 243);
            this.textZlTelefon.Location = new System.Drawing.Point(100, 240);
            this.textZlTelefon.Name = "textZlTelefon";
            this.textZlTelefon.Size = new System.Drawing.Size(110, 20);
            this.textEmail.Location = new System.Drawing.Point(216, 240);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(172, 20);
            this.btUsun.Location = new System.Drawing.Point(12, 272);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(85, 25);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            this.btZapisz.Location = new System.Drawing.Point(212, 272);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(303, 272);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(400, 308);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbStanowiska, this.panelKolor, this.label2, this.dtKalOd, this.dtKalOdG, this.label3, this.dtKalDo, this.dtKalDoG,
                this.label4, this.btKlient, this.lbSymbol, this.lbNazwa, this.textKhId, this.label5, this.btPojazd, this.textPojNrRej, this.textPojMarka, this.textPojModel, this.textPojID,
                this.label6, this.rZgloszenieKlienta, this.label7, this.textZlTelefon, this.textEmail, this.btUsun, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KalendarzSerwisAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wizyta";
            this.Load += new System.EventHandler(this.KalendarzSerwisAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
