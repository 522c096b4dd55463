/*
 * Form that pulls products and contractors from an external program database into the local
 * nex_wyp__towary and nex_wyp__kontrahenci tables as soon as it is shown. synchronizuj reads both
 * lists first through the virtual query methods. For each row it then tries an update by the
 * negated external ID, inserts when no row changed, and advances the progress bar and counters.
 * The Shown handler reports the counts or the error, and closing returns OK only after a
 * successful run. Subclasses replace the connection, queries and program name, and must keep the
 * column aliases synchronizuj reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Synchronizacja kartotek z programem enova (baza enovaBaza na tym samym serwerze): towary
    /// i usługi magazynu enovaMagazynId oraz kontrahenci trafiają do nex_wyp__towary i
    /// nex_wyp__kontrahenci z identyfikatorem ujemnym (-ID w programie zewnętrznym), po którym
    /// dokumenty wysyłane do programu zewnętrznego znajdują pozycję i kontrahenta. Synchronizacja
    /// rusza po pokazaniu okna; optimaSynchronizacja i wfmagSynchronizacja podają tylko swoje
    /// zapytania.
    /// </summary>
    public class enovaSynchronizacja : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label laStan;
        protected System.Windows.Forms.ProgressBar pbPostep;
        private System.Windows.Forms.Button btZamknij;

        /// <summary>
        /// Local database; polaczenieHosta derives the external connection from it by changing only
        /// the catalog.
        /// </summary>
        protected string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Rows processed, whether updated or inserted, readable by the caller after the dialog
        /// closes; they are never reset, so a second run on the same form adds to them.
        /// </summary>
        public int towarow = 0;
        public int kontrahentow = 0;
        /// <summary>
        /// Decides the DialogResult on close; set only when synchronizuj finishes without an
        /// exception.
        /// </summary>
        bool zsynchronizowano = false;

        public enovaSynchronizacja()
        {
            InitializeComponent();
        }

        /// <summary>Połączenie z bazą programu zewnętrznego.</summary>
        protected virtual string polaczenieHosta()
        {
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(polacz);
            cs.InitialCatalog = Properties.Settings.Default.enovaBaza;
            return cs.ConnectionString;
        }

        /// <summary>Kolumny: id, symbol, nazwa, jm, rodzaj (1 towar, 2 usługa), opis.</summary>
        protected virtual string zapytanieTowary()
        {
            return "select ID id, Kod symbol, Nazwa nazwa, isnull(Jednostka,'szt.') jm, case when Typ=2 then 2 else 1 end rodzaj, isnull(Opis,'') opis from dbo.Towary where isnull(Blokada,0)=0";
        }

        /// <summary>Kolumny: id, symbol, nazwa, nazwapelna, nip, kod, miasto, ulica, nrdomu, nrlokalu, telefon, email.</summary>
        protected virtual string zapytanieKontrahenci()
        {
            return "select ID id, Kod symbol, Nazwa nazwa, Nazwa nazwapelna, isnull(NIP,'') nip, isnull(KodPocztowy,'') kod, isnull(Miejscowosc,'') miasto, isnull(Ulica,'') ulica, isnull(NrDomu,'') nrdomu, isnull(NrLokalu,'') nrlokalu, isnull(Telefon,'') telefon, isnull(EMAIL,'') email from dbo.Kontrahenci where isnull(Blokada,0)=0";
        }

        protected virtual string nazwaProgramu() { return "enova"; }

        private DataTable odczytHosta(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(polaczenieHosta()))
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                da.SelectCommand.CommandTimeout = 0;
                // wartości ustawień dostępne w zapytaniach programów zewnętrznych
                da.SelectCommand.Parameters.AddWithValue("@magazyn", Properties.Settings.Default.wfmagMagazyn ?? "");
                da.SelectCommand.Parameters.AddWithValue("@firma", Convert.ToInt32(Properties.Settings.Default.wfmagPodmiot));
                da.Fill(dt);
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Forces a negative key whatever the sign of the source ID, e.g. 15 and -15 both give -15,
        /// which keeps synchronised rows apart from local rows with positive ids; an ID of 0 stays
        /// 0.
        /// </summary>
        private static long ujemne(object id)
        {
            return -Math.Abs(Convert.ToInt64(id));
        }

        public void synchronizuj()
        {
            DataTable towary = odczytHosta(zapytanieTowary());
            DataTable kontrahenci = odczytHosta(zapytanieKontrahenci());
            // Both source reads finish before any local write, so a failed read changes nothing
            // locally.
            pbPostep.Maximum = towary.Rows.Count + kontrahenci.Rows.Count + 1;
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                // Products are written before contractors on one connection without a transaction,
                // so an error part-way keeps the rows already written and the counters hold how
                // far it got.
                foreach (DataRow r in towary.Rows)
                {
                    SqlCommand cmd = new SqlCommand("update nex_wyp__towary set tw_symbol=@symbol, tw_nazwa=@nazwa, tw_jm=@jm, tw_rodzaj=@rodzaj, tw_opis=@opis where tw_id=@id", conn);
                    cmd.Parameters.AddWithValue("@id", ujemne(r["id"]));
                    cmd.Parameters.AddWithValue("@symbol", r["symbol"].ToString());
                    cmd.Parameters.AddWithValue("@nazwa", r["nazwa"].ToString());
                    cmd.Parameters.AddWithValue("@jm", r["jm"].ToString());
                    cmd.Parameters.AddWithValue("@rodzaj", Convert.ToInt32(r["rodzaj"]));
                    cmd.Parameters.AddWithValue("@opis", r["opis"].ToString());
                    // Insert only when the update matched no row; a new product starts active and
                    // not deleted, with zero prices and the lowest vat_id whose rate is 23.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "insert into nex_wyp__towary (tw_id,tw_symbol,tw_nazwa,tw_jm,tw_rodzaj,tw_opis,tw_aktywny,tw_del,tw_cenaNetto,tw_cenaBrutto,tw_vatid) values (@id,@symbol,@nazwa,@jm,@rodzaj,@opis,1,0,0,0,(select min(vat_id) from nex_wyp__sl_vat where vat_Stawka=23))";
                        cmd.ExecuteNonQuery();
                    }
                    towarow++;
                    pbPostep.PerformStep();
                }
                foreach (DataRow r in kontrahenci.Rows)
                {
                    SqlCommand cmd = new SqlCommand(@"update nex_wyp__kontrahenci set kh_symbol=@symbol, kh_nazwa=@nazwa, kh_nazwapelna=@nazwapelna, kh_nip=@nip, kh_kod=@kod, kh_miasto=@miasto,
 kh_ulica=@ulica, kh_nrdomu=@nrdomu, kh_nrlokalu=@nrlokalu, kh_telefon=@telefon, kh_email=@email where kh_id=@id", conn);
                    cmd.Parameters.AddWithValue("@id", ujemne(r["id"]));
                    foreach (string k in new string[] { "symbol", "nazwa", "nazwapelna", "nip", "kod", "miasto", "ulica", "nrdomu", "nrlokalu", "telefon", "email" })
                        cmd.Parameters.AddWithValue("@" + k, r[k].ToString());
                    // Contractors follow the same update-then-insert rule and are inserted
                    // unblocked.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = @"insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_ulica,kh_nrdomu,kh_nrlokalu,kh_telefon,kh_email,kh_zablokowany)
 values (@id,@symbol,@nazwa,@nazwapelna,@nip,@kod,@miasto,@ulica,@nrdomu,@nrlokalu,@telefon,@email,0)";
                        cmd.ExecuteNonQuery();
                    }
                    kontrahentow++;
                    pbPostep.PerformStep();
                }
                conn.Close();
            }
        }

        private void enovaSynchronizacja_Shown(object sender, EventArgs e)
        {
            laStan.Text = "Synchronizacja z " + nazwaProgramu() + "...";
            // Refresh paints the status text before the synchronous work blocks the UI thread.
            Refresh();
            Cursor = Cursors.WaitCursor;
            try
            {
                synchronizuj();
                laStan.Text = "Zsynchronizowano z " + nazwaProgramu() + ":\r\ntowary i usługi: " + towarow.ToString() + ", kontrahenci: " + kontrahentow.ToString();
                zsynchronizowano = true;
            }
            catch (Exception ex)
            {
                laStan.Text = "Błąd synchronizacji z " + nazwaProgramu() + ":\r\n" + ex.Message;
            }
            // The bar ends full after both success and error.
            pbPostep.Value = pbPostep.Maximum;
            Cursor = Cursors.Default;
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            // Escape also lands here, because this button is the form's CancelButton.
            DialogResult = zsynchronizowano ? DialogResult.OK : DialogResult.Cancel;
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
            this.laStan = new System.Windows.Forms.Label();
            this.pbPostep = new System.Windows.Forms.ProgressBar();
            this.btZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.laStan.ForeColor = System.Drawing.Color.Navy;
            this.laStan.Location = new System.Drawing.Point(12, 9);
            this.laStan.Name = "laStan";
            this.laStan.Size = new System.Drawing.Size(380, 60);
            this.pbPostep.Location = new System.Drawing.Point(12, 74);
            this.pbPostep.Name = "pbPostep";
            this.pbPostep.Size = new System.Drawing.Size(380, 18);
            this.pbPostep.Step = 1;
            this.btZamknij.Location = new System.Drawing.Point(307, 102);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(85, 25);
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(404, 138);
            this.Controls.Add(this.laStan);
            this.Controls.Add(this.pbPostep);
            this.Controls.Add(this.btZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "enovaSynchronizacja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronizacja";
            this.Shown += new System.EventHandler(this.enovaSynchronizacja_Shown);
            this.ResumeLayout(false);
        }
    }
}
