/*
 * Edits one row of nex_wyp_rozliczenia as a modal dialog. The caller sets the public fields before
 * ShowDialog. On Load, a non-empty roId pulls type, direction, amount and texts from the database;
 * otherwise the caller's values stay in force. On save the row is either updated, or given a new
 * id and running number and inserted. After that, the paid totals of the linked document in
 * nex_wyp_dokumenty are recalculated from all its settlement rows. DialogResult becomes OK only
 * after both statements succeed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Dokument kasowy / bankowy / kartowy (wiersz nex_wyp_rozliczenia): roId pusty dodaje nowy
    /// (KP/KW, BP/BW, KA+/KA- według ro_typ i ro_kierunek, numer nr/oddział/MM/rrrr), roId podany
    /// - poprawa daty, kwoty, tytułu i uwag. Zadatki i kaucje dodają go z zadatek i zlId.
    /// </summary>
    public class fvRozliczKp : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laDokument;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtData;
        public System.Windows.Forms.NumericUpDown nrKwota;
        public System.Windows.Forms.TextBox textTytulem;
        public System.Windows.Forms.TextBox textUwagi;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Empty means a new document. btZapisz_Click fills it with the generated id, so after OK
        /// the caller can read the id of the inserted row.
        /// </summary>
        public string roId = "";
        /// <summary>
        /// ro_typ and ro_kierunek are numeric strings that are added together in symbolDokumentu
        /// and in the numbering query; the defaults 100 and 1 give KP.
        /// </summary>
        public string ro_typ = "100";
        public string ro_typNazwa = "Gotówka";
        public string ro_kierunek = "1";
        public string khId = "0";
        public string zlId = "0";
        public string dokId = "0";
        /// <summary>
        /// Written to ro_zadatek as 1 or 0 only when a row is inserted; an update leaves that
        /// column unchanged.
        /// </summary>
        public bool zadatek = false;
        public string tytulem = "";
        /// <summary>Największa kwota do wpisania (0 - bez ograniczenia).</summary>
        public decimal maxKwota = 0;
        string polacz = Properties.Settings.Default.connectString;

        public fvRozliczKp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the sum of type and direction to a symbol. For example, typ "200" with kierunek
        /// "-1" gives 199 and so BW, and typ "300" with "1" gives 301 and so KA+. Any other sum
        /// returns an empty string, and a non-numeric argument makes Convert.ToInt32 throw.
        /// </summary>
        public static string symbolDokumentu(string typ, string kierunek)
        {
            int suma = Convert.ToInt32(typ) + Convert.ToInt32(kierunek);
            switch (suma)
            {
                case 101: return "KP";
                case 99: return "KW";
                case 201: return "BP";
                case 199: return "BW";
                case 301: return "KA+";
                case 299: return "KA-";
            }
            return "";
        }

        private void fvRozliczKp_Load(object sender, EventArgs e)
        {
            // Set first so that a loaded row can overwrite the caller's title.
            textTytulem.Text = tytulem;
            // Only an existing document is read back; type, direction and name from the row
            // replace whatever the caller set.
            if (roId != "")
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(polacz))
                    {
                        conn.Open();
                        SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp_rozliczenia where ro_id=@id", conn);
                        da.SelectCommand.Parameters.AddWithValue("@id", roId);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        conn.Close();
                        if (dt.Rows.Count > 0)
                        {
                            DataRow r = dt.Rows[0];
                            ro_typ = r["ro_typ"].ToString();
                            ro_kierunek = r["ro_kierunek"].ToString();
                            ro_typNazwa = r["ro_typNazwa"].ToString();
                            // A null or unparsable ro_data leaves the picker at its current value
                            // instead of aborting the load.
                            try { dtData.Value = Convert.ToDateTime(r["ro_data"]); } catch { }
                            // Shown as an absolute value. The picker's Minimum is left at its
                            // default of 0, so a stored negative amount is written back as
                            // positive on the next save.
                            nrKwota.Value = Math.Abs(Convert.ToDecimal(r["ro_splata"]));
                            textTytulem.Text = r["ro_tytulem"].ToString();
                            textUwagi.Text = r["ro_uwagi"].ToString();
                            laDokument.Text = symbolDokumentu(ro_typ, ro_kierunek) + " " + r["ro_nrpelny"].ToString();
                            // Returning here skips the (AUTO) label and the maxKwota prefill. A
                            // missing row or a read error falls through to them instead.
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd odczytu\r\n" + ex.Message);
                }
            }
            // (AUTO) stands in the label because the number is only computed when the row is
            // inserted.
            laDokument.Text = symbolDokumentu(ro_typ, ro_kierunek) + " (AUTO) " + ro_typNazwa;
            // Prefills the limit only while the picker is still zero, so the user starts from the
            // largest allowed amount.
            if (maxKwota > 0 && nrKwota.Value == 0) nrKwota.Value = maxKwota;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Zero is rejected, and a positive maxKwota is an upper bound: with maxKwota 600, an
            // amount of 600.01 is refused and focus returns to the amount.
            if (nrKwota.Value <= 0) { MessageBox.Show("Podaj kwotę"); nrKwota.Select(); return; }
            if (maxKwota > 0 && nrKwota.Value > maxKwota) { MessageBox.Show("Kwota większa niż " + maxKwota.ToString("n2")); nrKwota.Select(); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd;
                    // On edit, only date, amount, title and remarks change; numbering, type, links
                    // and ro_zadatek stay as they were inserted.
                    if (roId != "")
                    {
                        cmd = new SqlCommand("update nex_wyp_rozliczenia set ro_data=@data, ro_splata=@splata, ro_tytulem=@tytulem, ro_uwagi=@uwagi where ro_id=@id", conn);
                        cmd.Parameters.AddWithValue("@id", roId);
                    }
                    else
                    {
                        // The branch symbol from settings takes part both in the numbering scope
                        // and in the full number.
                        string oddzial = Properties.Settings.Default.ProgramSymbolZlec ?? "";
                        // One query returns two values: the next ro_id over the whole table, and
                        // the next ro_nr within the same type plus direction, year and branch.
                        // Each symbol is therefore counted separately per year and branch, and an
                        // empty table yields 1 for both.
                        SqlCommand nr = new SqlCommand("select isnull(max(ro_id),0)+1, (select isnull(max(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+ro_kierunek=@typKierunek and ro_rok=@rok and ro_nrRoz=@oddzial) from nex_wyp_rozliczenia", conn);
                        nr.Parameters.AddWithValue("@typKierunek", Convert.ToInt32(ro_typ) + Convert.ToInt32(ro_kierunek));
                        nr.Parameters.AddWithValue("@rok", dtData.Value.ToString("yyyy"));
                        nr.Parameters.AddWithValue("@oddzial", oddzial);
                        DataTable dtNr = new DataTable();
                        new SqlDataAdapter(nr).Fill(dtNr);
                        // Assigned before the insert so that the recalculation below can find the
                        // new row by @id.
                        roId = dtNr.Rows[0][0].ToString();
                        string numer = dtNr.Rows[0][1].ToString();
                        cmd = new SqlCommand(@"insert into nex_wyp_rozliczenia (ro_id,ro_idOjca,ro_nr,ro_nrRoz,ro_mc,ro_rok,ro_nrpelny,ro_khid,ro_dokid,ro_zlid,ro_uwagi,ro_data,ro_terminPlatnosci,ro_typ,ro_typNazwa,ro_wartoscPierwotna,ro_splata,ro_kierunek,ro_tytulem,ro_typ2,ro_typ2Nazwa,ro_wystawil,ro_odebral,ro_katid,ro_zadatek)
 values (@id,0,@nr,@oddzial,@mc,@rok,@nrpelny,@khid,@dokid,@zlid,@uwagi,@data,@data,@typ,@typNazwa,@splata,@splata,@kierunek,@tytulem,2,'',@wystawil,'',0,@zadatek)", conn);
                        cmd.Parameters.AddWithValue("@id", roId);
                        cmd.Parameters.AddWithValue("@nr", numer);
                        cmd.Parameters.AddWithValue("@oddzial", oddzial);
                        cmd.Parameters.AddWithValue("@mc", dtData.Value.ToString("MM"));
                        cmd.Parameters.AddWithValue("@rok", dtData.Value.ToString("yyyy"));
                        // The full number is number/branch/month/year. For example, number 7 and
                        // branch W in March give 7/W/03/ followed by the four-digit year.
                        cmd.Parameters.AddWithValue("@nrpelny", numer + "/" + oddzial + "/" + dtData.Value.ToString("MM") + "/" + dtData.Value.ToString("yyyy"));
                        // Empty link ids are stored as 0, which the recalculation below never
                        // matches because of dok_id<>0.
                        cmd.Parameters.AddWithValue("@khid", khId == "" ? "0" : khId);
                        cmd.Parameters.AddWithValue("@dokid", dokId == "" ? "0" : dokId);
                        cmd.Parameters.AddWithValue("@zlid", zlId == "" ? "0" : zlId);
                        cmd.Parameters.AddWithValue("@typ", ro_typ);
                        cmd.Parameters.AddWithValue("@typNazwa", ro_typNazwa);
                        cmd.Parameters.AddWithValue("@kierunek", ro_kierunek);
                        cmd.Parameters.AddWithValue("@wystawil", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                        cmd.Parameters.AddWithValue("@zadatek", zadatek ? 1 : 0);
                    }
                    // These four parameters are shared by both branches and added after the
                    // command is chosen. Only the date part is stored, and the insert reuses @data
                    // for ro_terminPlatnosci and @splata for ro_wartoscPierwotna.
                    cmd.Parameters.AddWithValue("@data", dtData.Value.Date);
                    cmd.Parameters.AddWithValue("@splata", nrKwota.Value);
                    cmd.Parameters.AddWithValue("@tytulem", textTytulem.Text);
                    cmd.Parameters.AddWithValue("@uwagi", textUwagi.Text);
                    cmd.ExecuteNonQuery();
                    // spłaty dokumentu (ro_typ2=2) liczone na nowo, jak po usunięciu rozliczenia w fvRozlicz
                    SqlCommand aktualizuj = new SqlCommand(@"update nex_wyp_dokumenty set
 dok_zaplaconoGotowkaPo=isnull((select sum(ro_splata) from nex_wyp_rozliczenia where ro_dokid=dok_id and ro_typ2=2 and ro_typ=100),0)
,dok_zaplaconoKartaPo=isnull((select sum(ro_splata) from nex_wyp_rozliczenia where ro_dokid=dok_id and ro_typ2=2 and ro_typ=300),0)
,dok_zaplaconoPrzelew=isnull((select sum(ro_splata) from nex_wyp_rozliczenia where ro_dokid=dok_id and ro_typ2=2 and ro_typ=200),0)
 where dok_id=(select ro_dokid from nex_wyp_rozliczenia where ro_id=@id) and dok_id<>0", conn);
                    // Runs after updates and inserts alike. Each total sums ro_splata of rows with
                    // ro_typ2 2: type 100 into dok_zaplaconoGotowkaPo, 300 into
                    // dok_zaplaconoKartaPo and 200 into dok_zaplaconoPrzelew. A type with no rows
                    // gives 0 through isnull.
                    aktualizuj.Parameters.AddWithValue("@id", roId);
                    aktualizuj.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Returning here keeps the dialog open with the entered values, so the user can
                // retry or cancel.
                MessageBox.Show("Błąd zapisu\r\n" + ex.Message);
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

        /// <summary>
        /// The amount picker has two decimals and a maximum of 100000000. Escape triggers btAnuluj
        /// through CancelButton; there is no AcceptButton, so Enter does not save.
        /// </summary>
        private void InitializeComponent()
        {
            this.laDokument = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.nrKwota = new System.Windows.Forms.NumericUpDown();
            this.textTytulem = new System.Windows.Forms.TextBox();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrKwota)).BeginInit();
            this.SuspendLayout();
            this.laDokument.AutoSize = true;
            this.laDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.laDokument.ForeColor = System.Drawing.Color.Navy;
            this.laDokument.Location = new System.Drawing.Point(12, 9);
            this.laDokument.Name = "laDokument";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Text = "Data:";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(90, 37);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Text = "Kwota:";
            this.nrKwota.DecimalPlaces = 2;
            this.nrKwota.Location = new System.Drawing.Point(90, 63);
            this.nrKwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrKwota.Name = "nrKwota";
            this.nrKwota.Size = new System.Drawing.Size(100, 20);
            this.nrKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 92);
            this.label3.Text = "Tytułem:";
            this.textTytulem.Location = new System.Drawing.Point(90, 89);
            this.textTytulem.MaxLength = 255;
            this.textTytulem.Name = "textTytulem";
            this.textTytulem.Size = new System.Drawing.Size(300, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Text = "Uwagi:";
            this.textUwagi.Location = new System.Drawing.Point(90, 115);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.Size = new System.Drawing.Size(300, 50);
            this.btZapisz.Location = new System.Drawing.Point(204, 175);
            this.btZapisz.Size = new System.Drawing.Size(90, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(300, 175);
            this.btAnuluj.Size = new System.Drawing.Size(90, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(404, 212);
            this.Controls.Add(this.laDokument);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtData);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nrKwota);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textTytulem);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textUwagi);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fvRozliczKp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokument kasowy";
            this.Load += new System.EventHandler(this.fvRozliczKp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrKwota)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
