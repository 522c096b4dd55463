/*
 * Edits one stock item or service in a WinForms dialog and writes it to one of three SQL Server
 * schemas, chosen by Settings.Default.programWspolpraca: the mikro tables (tw__ewid, tw_ceny), the
 * external-program tables (tw__towar, sl_StawkaVAT) or the standalone nex_wyp__ tables. The caller
 * sets edycja, powiel and twid before the form loads. TowarAdd_Load then configures controls for
 * the mode, fills the VAT, group, department and GTU lists and, in edit mode, reads the record
 * through a hidden grid. The four price boxes and the profit, margin and markup boxes recompute
 * one another through ValueChanged and Leave handlers that share VatWybrany and the licz guard.
 * The three buttons check that symbol and barcode are unique, then call an insert or update
 * routine that fills an SQL template and closes the form.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Program.Properties;

namespace Program
{
    /// <summary>
    /// Several controls (symbol, nazwa, opis, cbGrupa, cbVat, the three buttons) are public, so the
    /// code that opens the dialog can prefill or restyle them before showing it.
    /// </summary>
    public class TowarAdd : Form
    {
        /// <summary>
        /// When true at load, the record twid is read into the controls, the options that depend on
        /// saved parameter rows are enabled, and only button3 (save changes) stays visible. The
        /// copy branch clears it again.
        /// </summary>
        public bool edycja;
        /// <summary>
        /// Only has an effect together with edycja. The loaded record becomes the starting point
        /// for a new one, and materialy() refuses to list the source record's materials.
        /// </summary>
        public bool powiel;
        /// <summary>
        /// Version number of the external database, filled only in the external-program mode.
        /// subiektdodaj picks its SQL template by comparing it with 12700, 12800 and 13000.
        /// </summary>
        private decimal wersjaGT;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rTowar;
        private System.Windows.Forms.RadioButton rUsluga;
        private System.Windows.Forms.NumericUpDown nrCena;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nrCenaZakup;
        /// <summary>
        /// Hidden RichTextBoxes like this one only carry SQL text loaded from the form's resources.
        /// The insert and update routines read their Text and replace placeholders, so editing a
        /// resource changes the statements that actually run.
        /// </summary>
        private System.Windows.Forms.RichTextBox wer12800n13000;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox pkwiu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbVat2;
        private System.Windows.Forms.NumericUpDown nrCenaNetto;
        private System.Windows.Forms.NumericUpDown nrCenaZakupBrutto;
        private System.Windows.Forms.RichTextBox wer13100n;
        private System.Windows.Forms.RichTextBox wer00000n12700;
        public System.Windows.Forms.TextBox symbol;
        public System.Windows.Forms.ComboBox cbGrupa;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Insert template with &lt;tw_...&gt; placeholders. veldaniaNexDodaj fills it and runs it
        /// as a single command.
        /// </summary>
        private System.Windows.Forms.RichTextBox rVeldaniaNEXDodaj;
        public System.Windows.Forms.TextBox textJm;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Hidden grid used only as a reader for the edited record. TowarAdd_Load binds the query
        /// result to it and reads the cells of Rows[0] by column name.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.RichTextBox rVeldaniaNEXPopraw;
        private System.Windows.Forms.Label lbLicznik;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbDodatkowe;
        private System.Windows.Forms.Label laKlient;
        private System.Windows.Forms.NumericUpDown nrHandlowiec;
        private System.Windows.Forms.Label laMechanik;
        private System.Windows.Forms.NumericUpDown nrMechanik;
        private System.Windows.Forms.Label laHandlowiec;
        private System.Windows.Forms.NumericUpDown nrKlient;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox kodKreskowy1;
        public System.Windows.Forms.TextBox nazwa;
        public System.Windows.Forms.ComboBox cbVat;
        public System.Windows.Forms.TextBox opis;
        private System.Windows.Forms.Label laKolor;
        private System.Windows.Forms.Panel towarKolor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nrExpress;
        private System.Windows.Forms.CheckBox chExpress;
        private System.Windows.Forms.GroupBox gbMaterialy;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btMaterialUsun;
        private System.Windows.Forms.Button btMaterialTowarDodaj;
        private System.Windows.Forms.DataGridView dgvMaterialy;
        private System.Windows.Forms.Button btMaterialPopraw;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox cbDzial;
        private System.Windows.Forms.CheckBox chWymuszajOpisUkryty;
        private System.Windows.Forms.CheckBox chWymuszajOpis;
        private System.Windows.Forms.CheckBox chHaldlowiecProwizja;
        private System.Windows.Forms.CheckBox chMechanikProwizja;
        private System.Windows.Forms.GroupBox gbOpcje;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nrMarza;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nrZysk;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nrNarzut;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label laTwPole2;
        private System.Windows.Forms.TextBox textTwPole2;
        private System.Windows.Forms.Label laTwPole1;
        private System.Windows.Forms.TextBox textTwPole1;
        private System.Windows.Forms.Label laTwPole6;
        private System.Windows.Forms.TextBox textTwPole6;
        private System.Windows.Forms.Label laTwPole5;
        private System.Windows.Forms.TextBox textTwPole5;
        private System.Windows.Forms.Label laTwPole4;
        private System.Windows.Forms.TextBox textTwPole4;
        private System.Windows.Forms.Label laTwPole3;
        private System.Windows.Forms.TextBox textTwPole3;
        private System.Windows.Forms.GroupBox gbPolaWlasne;
        private System.Windows.Forms.Button btGoogle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chMarza;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nrMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nrMin;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbInne;
        public System.Windows.Forms.TextBox textUwagi;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox textKodyInne;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label laNarzutPoprzedni;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pcPrzeniesMechanika;
        private System.Windows.Forms.ComboBox cbBazar;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox textKomunikat;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chKomunikatOkno;
        private System.Windows.Forms.CheckBox chLiczCzasRezerwacji;
        private System.Windows.Forms.CheckBox chMpp;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox cbGTU;

        /// <summary>
        /// Read once when the form is constructed. Every handler opens and closes its own
        /// SqlConnection with it.
        /// </summary>
        public string polacz = Properties.Settings.Default.connectString;

        public string twid = "-1";

        /// <summary>
        /// Item kind code. The mikro radio buttons set it to "0" for goods or "1". In edit mode it
        /// takes tw_rodzaj from the record, and there the copy branch and btMaterialTowarDodaj
        /// treat "2" as a service.
        /// </summary>
        private string czyTowar = "0";

        /// <summary>
        /// Gross-to-net factor, e.g. 1.23 for a 23% rate; gross prices are divided by it. The
        /// literal is parsed with the current culture, so the comma reads as a decimal separator
        /// only under cultures that use one. TowarAdd_Load and cbVat2_SelectedIndexChanged
        /// overwrite it from the VAT list.
        /// </summary>
        private decimal VatWybrany = Convert.ToDecimal("1,23");

        /// <summary>
        /// Guard between paired price boxes. A handler that derives a net price sets it false while
        /// writing, so the partner handler does not turn the rounded net value back into a new
        /// gross value and loop.
        /// </summary>
        private bool licz = true;
        /// <summary>
        /// Only builds the controls. All data loading waits for the Load event, so fields the
        /// caller sets after construction still take effect.
        /// </summary>
        public TowarAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false when the given upr_id appears in Settings.Default.programUprawnieniaTabela
        /// and true when it is absent. Any exception, such as a null table or a missing upr_id
        /// column, also gives false. TowarAdd_Load disables controls whenever the result is false.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow dataRow in Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (dataRow["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Setup runs in a fixed order: VAT list, filter lists and defaults; then the record in
        /// edit mode; then edition and permission restrictions. Later steps can therefore switch
        /// off controls that earlier steps switched on.
        /// </summary>
        private void TowarAdd_Load(object sender, EventArgs e)
        {
            // The mikro mode keeps only symbol, name, description and gross price. It shows the
            // goods/service radio buttons that set czyTowar for mikrododaj.
            if (Settings.Default.programWspolpraca == "mikro")
            {
                this.label5.Visible = false;
                this.nrCenaZakup.Visible = false;
                this.button1.Text = "Dodaj";
                this.button2.Visible = false;
                this.rTowar.Visible = true;
                this.rUsluga.Visible = true;
                this.label6.Visible = false;
                this.cbVat.Visible = false;
                this.cbVat2.Visible = false;
                this.nrCenaZakupBrutto.Visible = false;
                this.label7.Visible = false;
                this.pkwiu.Visible = false;
            }

            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                // The standalone tables accept symbols longer than the designer limit of 20. Names
                // grow from 50 to 200 characters only when enovaBaza is set and enovaMagazynId is
                // positive.
                symbol.MaxLength = 100;
                if (Settings.Default.enovaBaza != "" && Settings.Default.enovaMagazynId > 0)
                {
                    nazwa.MaxLength = 200;
                }

                kodKreskowy1.Visible = true;
                label12.Visible = true;

                // "Nie" is the first entry of the cbBazar drop-down list and is the default for
                // new items.
                cbBazar.Text = "Nie";


                SqlConnection sqlConnection = new SqlConnection(polacz);
                // The stawka column turns a percentage into a comma-separated factor, e.g. a rate
                // of 23 gives (100+23)/100 = 1.23. vat_PozDomyslna order puts the default rate
                // first, so it is the one selected after binding.
                string selectCommandText = "select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from nex_wyp__sl_vat where vat_CzyWidoczna=1 order by vat_PozDomyslna";
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet);
                sqlConnection.Close();

                // Both combos are bound to the same DataTable, so through the form's
                // BindingContext they share one current position. Choosing a symbol in cbVat moves
                // cbVat2 and raises cbVat2's SelectedIndexChanged, which is why cbVat's own
                // handler can stay empty.
                cbVat.DataSource = dataSet.Tables[0];
                cbVat2.DataSource = dataSet.Tables[0];

                cbVat.DisplayMember = dataSet.Tables[0].Columns["vat_Symbol"].ToString();
                cbVat.ValueMember = dataSet.Tables[0].Columns["vat_id"].ToString();

                cbVat2.DisplayMember = dataSet.Tables[0].Columns["stawka"].ToString();
                cbVat2.ValueMember = dataSet.Tables[0].Columns["vat_id"].ToString();
                // Sets the starting factor from the first listed rate. Trailing ".00" or ",00" is
                // stripped before parsing, e.g. "1,00" becomes "1".
                this.VatWybrany = Convert.ToDecimal(cbVat2.Text.ToString().Replace(".00", "").Replace(",00", ""));

                // filtry binds the group, department and GTU lists. It must run before the
                // defaults below so that those texts and values are applied to the bound lists.
                filtry();
                this.cbGrupa.Text = "Podstawowa";
                cbDzial.Text = "Brak";
                cbGTU.SelectedValue = 0;

                // All three action buttons are moved to one spot. The visibility rules that follow
                // leave only the relevant one on screen.
                button1.Location = button2.Location;
                button3.Location = button2.Location;

                if (edycja)
                {
                    try
                    {
                        // Controls that the designer keeps disabled (captioned "dostępne po
                        // zapisie") are enabled here. Their values live in parameter tables keyed
                        // by an existing tw_id, so they only make sense for a saved record.
                        chWymuszajOpis.Enabled = true;
                        chWymuszajOpisUkryty.Enabled = true;
                        chMechanikProwizja.Enabled = true;
                        chHaldlowiecProwizja.Enabled = true;
                        gbPolaWlasne.Text = "Pola własne";
                        gbOpcje.Text = "Pola własne i opcje";
                        gbInne.Text = "Inne opcje";
                        textTwPole1.Enabled = true;
                        textTwPole2.Enabled = true;
                        textTwPole3.Enabled = true;
                        textTwPole4.Enabled = true;
                        textTwPole5.Enabled = true;
                        textTwPole6.Enabled = true;
                        textKodyInne.Enabled = true;
                        textKomunikat.Enabled = true;
                        chKomunikatOkno.Enabled = true;
                        textUwagi.Enabled = true;
                        nrMin.Enabled = true;
                        nrMax.Enabled = true;
                        button1.Visible = false;
                        button2.Visible = false;
                        button3.Visible = true;
                        cbBazar.Enabled = true;

                        sqlConnection.Open();
                        // The left joins keep the item even when it has no parameter row. The
                        // per-warehouse row is matched on ProgramSymbolZlec with null treated as
                        // an empty string, the same key veldaniaNexPopraw deletes and reinserts.
                        SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select * from [nex_wyp__towary] left join [nex_wyp__towaryParametry] on tw_id=twp_twid left join nex_wyp__towaryParametryMag on twpm_twid=tw_id and isnull(twpm_magSymb,'')=@magSymb where tw_id=@twid", sqlConnection);
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@magSymb", Settings.Default.ProgramSymbolZlec ?? "");
                        sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@twid", twid);
                        DataTable dataTable2 = new DataTable();
                        sqlDataAdapter2.Fill(dataTable2);
                        sqlConnection.Close();

                        // Reading through FormattedValue turns DBNull into an empty string. A
                        // missing record makes Rows[0] throw, and the outer catch reports it as
                        // "Odczyt towaru".
                        dataGridView1.DataSource = dataTable2;
                        symbol.Text = dataGridView1.Rows[0].Cells["tw_symbol"].FormattedValue.ToString();
                        nazwa.Text = dataGridView1.Rows[0].Cells["tw_nazwa"].FormattedValue.ToString();
                        opis.Text = dataGridView1.Rows[0].Cells["tw_opis"].FormattedValue.ToString();
                        textJm.Text = dataGridView1.Rows[0].Cells["tw_jm"].FormattedValue.ToString();
                        cbGrupa.Text = dataGridView1.Rows[0].Cells["tw_grupa"].FormattedValue.ToString();
                        try
                        {
                            // A GTU id that is not in the bound list leaves SelectedValue null,
                            // and text that does not parse throws. Both cases fall back to 0, the
                            // default set for new items.
                            cbGTU.SelectedValue = Convert.ToInt32(dataGridView1.Rows[0].Cells["tw_gtu"].FormattedValue.ToString());
                            if (cbGTU.SelectedValue == null) cbGTU.SelectedValue = 0;
                        }
                        catch
                        {
                            cbGTU.SelectedValue = 0;
                        }
                        try
                        {
                            cbDzial.Text = dataGridView1.Rows[0].Cells["tw_dzial"].FormattedValue.ToString();
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Bit columns come back as the Boolean texts "True" or "False", so
                            // flags stored as bits are compared with "True".
                            if (dataGridView1.Rows[0].Cells["tw_marza"].Value.ToString() == "True") chMarza.Checked = true;
                        }
                        catch
                        {
                        }
                        pkwiu.Text = dataGridView1.Rows[0].Cells["tw_pkwiu"].FormattedValue.ToString();
                        // Stored kind ("1" goods, "2" service). The copy branch and the material
                        // buttons rely on it.
                        czyTowar = dataGridView1.Rows[0].Cells["tw_rodzaj"].FormattedValue.ToString();
                        // The VAT id is set before any price. Through the shared binding, cbVat2's
                        // handler has updated VatWybrany by the time the prices below derive their
                        // partners.
                        cbVat.SelectedValue = Convert.ToInt32(dataGridView1.Rows[0].Cells["tw_vatid"].FormattedValue.ToString());
                        // Setting the net purchase price first fires nrCenaZakup_ValueChanged,
                        // which fills the gross purchase price. The gross sale price set after it
                        // then yields net price, profit, margin and markup against that cost.
                        nrCenaZakup.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_cenanettoewidencyjna"].FormattedValue.ToString());
                        nrKlient.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_pktKlient"].FormattedValue.ToString());
                        nrMechanik.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_pktMechanik"].FormattedValue.ToString());
                        nrHandlowiec.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_pktHandlowiec"].FormattedValue.ToString());
                        kodKreskowy1.Text = dataGridView1.Rows[0].Cells["tw_kodKreskowy1"].FormattedValue.ToString();
                        nrCena.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_cenabrutto"].FormattedValue.ToString());

                        try
                        {
                            // The stored markup is shown as text so pcPrzeniesMechanika can copy
                            // it back into nrNarzut. A missing or unparsable value shows "0,00".
                            this.laNarzutPoprzedni.Text = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_narzut"].FormattedValue.ToString()).ToString("n2");
                        }
                        catch
                        {
                            this.laNarzutPoprzedni.Text = "0,00";
                        }

                        try
                        {
                            // Color.FromArgb throws for components outside 0–255, and the
                            // conversion throws on empty text. Records without a colour therefore
                            // get the designer's default (255, 192, 192).
                            towarKolor.BackColor = Color.FromArgb(Convert.ToInt16(dataGridView1.Rows[0].Cells["tw_kR"].Value.ToString()), Convert.ToInt16(dataGridView1.Rows[0].Cells["tw_kG"].Value.ToString()), Convert.ToInt16(dataGridView1.Rows[0].Cells["tw_kB"].Value.ToString()));
                        }
                        catch
                        {
                            towarKolor.BackColor = Color.FromArgb(255, 192, 192);
                        }
                        try
                        {
                            // The express flag is stored as 1/0, so it is compared with "1". A
                            // null value also gives an unchecked box.
                            if (dataGridView1.Rows[0].Cells["tw_express"].Value.ToString() == "1") chExpress.Checked = true; else chExpress.Checked = false;
                        }
                        catch
                        {
                            chExpress.Checked = false;
                        }
                        // Not wrapped in its own try block: a null MPP value becomes an empty
                        // string and leaves the box unchecked.
                        if (dataGridView1.Rows[0].Cells["tw_MPP"].Value.ToString() == "True") chMpp.Checked = true; else chMpp.Checked = false;
                        try
                        {
                            nrExpress.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["tw_expressPriorytet"].Value.ToString());
                        }
                        catch
                        {
                            this.nrExpress.Value = 0M;
                        }
                        try
                        {
                            // Parameter flags are stored as 1/0, the form veldaniaNexPopraw writes
                            // them in. A missing parameter row gives DBNull, whose text is empty,
                            // so each box ends up unchecked.
                            if (dataGridView1.Rows[0].Cells["twp_opis"].Value.ToString() == "1") chWymuszajOpis.Checked = true; else chWymuszajOpis.Checked = false;
                        }
                        catch
                        {
                            chWymuszajOpis.Checked = false;
                        }
                        try
                        {
                            if (dataGridView1.Rows[0].Cells["twp_opisukryty"].Value.ToString() == "1") chWymuszajOpisUkryty.Checked = true; else chWymuszajOpisUkryty.Checked = false;
                        }
                        catch
                        {
                            chWymuszajOpisUkryty.Checked = false;
                        }
                        try
                        {
                            if (dataGridView1.Rows[0].Cells["twp_prowMechanik"].Value.ToString() == "1") chMechanikProwizja.Checked = true; else chMechanikProwizja.Checked = false;
                        }
                        catch
                        {
                            chMechanikProwizja.Checked = false;
                        }
                        try
                        {
                            if (dataGridView1.Rows[0].Cells["twp_prowHandlowiec"].Value.ToString() == "1") chHaldlowiecProwizja.Checked = true; else chHaldlowiecProwizja.Checked = false;
                        }
                        catch
                        {
                            chHaldlowiecProwizja.Checked = false;
                        }

                        // DBNull.ToString() is an empty string, so these fields stay blank when
                        // the item has no parameter row.
                        textTwPole1.Text = dataGridView1.Rows[0].Cells["twp_pole1"].Value.ToString();
                        textTwPole2.Text = dataGridView1.Rows[0].Cells["twp_pole2"].Value.ToString();
                        textTwPole3.Text = dataGridView1.Rows[0].Cells["twp_pole3"].Value.ToString();
                        textTwPole4.Text = dataGridView1.Rows[0].Cells["twp_pole4"].Value.ToString();
                        textTwPole5.Text = dataGridView1.Rows[0].Cells["twp_pole5"].Value.ToString();
                        textTwPole6.Text = dataGridView1.Rows[0].Cells["twp_pole6"].Value.ToString();
                        textKodyInne.Text = dataGridView1.Rows[0].Cells["twp_kodyInne"].Value.ToString();
                        textUwagi.Text = dataGridView1.Rows[0].Cells["twp_uwagi"].Value.ToString();

                        try
                        {
                            this.cbBazar.Text = dataGridView1.Rows[0].Cells["twp_bazar"].Value.ToString();
                            // An empty stored value falls back to "Nie", the first entry of the
                            // drop-down list.
                            if (cbBazar.Text == "") cbBazar.Text = "Nie";
                        }
                        catch
                        {
                            cbBazar.Text = "Nie";
                        }
                        try
                        {
                            textKomunikat.Text = dataGridView1.Rows[0].Cells["twp_komunikat"].Value.ToString();
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (dataGridView1.Rows[0].Cells["twp_komunikatOkno"].Value.ToString() == "True") { chKomunikatOkno.Checked = true; } else { chKomunikatOkno.Checked = false; }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (this.dataGridView1.Rows[0].Cells["twp_liczCzas"].Value.ToString() == "True") { chLiczCzasRezerwacji.Checked = true; } else { chLiczCzasRezerwacji.Checked = false; }

                        }
                        catch
                        {

                        }
                        try
                        {
                            // Minimum and maximum stock belong to the warehouse symbol in
                            // ProgramSymbolZlec. A missing row or value resets them to zero.
                            nrMin.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["twpm_min"].FormattedValue.ToString());
                        }
                        catch
                        {
                            nrMin.Value = 0M;
                        }
                        try
                        {
                            nrMax.Value = Convert.ToDecimal(dataGridView1.Rows[0].Cells["twpm_max"].FormattedValue.ToString());
                        }
                        catch
                        {
                            nrMax.Value = 0M;
                        }
                        // When an external warehouse id is configured, the record can only be
                        // viewed here: the save button is disabled and relabelled.
                        if ((Settings.Default.enovaMagazynId > 0 || Settings.Default.optimaMagazynId > 0))
                        {
                            button3.Enabled = false;
                            button3.Text = "Podgląd pozycji\r\nEdycja z programu magazynowego";
                            button3.Image = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Odczyt towaru: " + ex.Message);
                    }
                    // Copy mode: the record just loaded becomes a new entry. edycja is cleared,
                    // and the option groups are disabled because only veldaniaNexPopraw writes
                    // parameter rows, and that runs for saved records.
                    if (powiel)
                    {
                        gbPolaWlasne.Enabled = false;
                        gbOpcje.Enabled = false;
                        // The suffix keeps the new symbol from clashing with the source, e.g.
                        // "ABC" becomes "ABC_k". The barcode is cleared because the add handlers
                        // reject a barcode that already exists.
                        this.symbol.Text = (this.symbol.Text = this.symbol.Text + "_k");
                        kodKreskowy1.Text = "";
                        edycja = false;
                        button1.Visible = false;
                        button2.Visible = false;
                        button3.Visible = false;
                        if (czyTowar == "1") button1.Visible = false;
                        // The goods button is always offered. The service button appears only when
                        // the source record's kind was "2".
                        button1.Visible = true;
                        button1.Enabled = true;
                        if (czyTowar == "2")
                        {
                            button2.Visible = true;
                            button2.Enabled = true;
                        }

                    }
                }

                // Runs after the edit block, so in the standard edition it disables the options
                // that edit mode has just enabled and marks them as PRO-only.
                if (Settings.Default.programStandard)
                {
                    nrKlient.Enabled = false;
                    nrMechanik.Enabled = false;
                    nrHandlowiec.Enabled = false;
                    chWymuszajOpis.Enabled = false;
                    chWymuszajOpisUkryty.Enabled = false;
                    chMechanikProwizja.Enabled = false;
                    chHaldlowiecProwizja.Enabled = false;
                    textTwPole1.Enabled = false;
                    textTwPole2.Enabled = false;
                    textTwPole3.Enabled = false;
                    textTwPole4.Enabled = false;
                    textTwPole5.Enabled = false;
                    textTwPole6.Enabled = false;
                    textKodyInne.Enabled = false;
                    textKomunikat.Enabled = false;
                    chKomunikatOkno.Enabled = false;
                    textUwagi.Enabled = false;
                    nrMin.Enabled = false;
                    nrMax.Enabled = false;
                    gbPolaWlasne.Text = "Pola własne - dostępne w wersji PRO";
                    gbInne.Text = "Inne opcje - dostępne w wersji PRO";
                    label15.Visible = true;
                }
                else
                {
                    // Each custom-field caption comes from settings. An empty setting disables its
                    // text box and relabels it as unused.
                    this.laTwPole1.Text = Settings.Default.twPole1;
                    if (this.laTwPole1.Text == "")
                    {
                        this.textTwPole1.Enabled = false;
                        this.laTwPole1.Text = "Pole 1 nieużywane";
                    }
                    this.laTwPole2.Text = Settings.Default.twPole2;
                    if (this.laTwPole2.Text == "")
                    {
                        this.textTwPole2.Enabled = false;
                        this.laTwPole2.Text = "Pole 2 nieużywane";
                    }
                    this.laTwPole3.Text = Settings.Default.twPole3;
                    if (this.laTwPole3.Text == "")
                    {
                        this.textTwPole3.Enabled = false;
                        this.laTwPole3.Text = "Pole 3 nieużywane";
                    }
                    this.laTwPole4.Text = Settings.Default.twPole4;
                    if (this.laTwPole4.Text == "")
                    {
                        this.textTwPole4.Enabled = false;
                        this.laTwPole4.Text = "Pole 4 nieużywane";
                    }
                    this.laTwPole5.Text = Settings.Default.twPole5;
                    if (this.laTwPole5.Text == "")
                    {
                        this.textTwPole5.Enabled = false;
                        this.laTwPole5.Text = "Pole 5 nieużywane";
                    }
                    this.laTwPole6.Text = Settings.Default.twPole6;
                    if (this.laTwPole6.Text == "")
                    {
                        this.textTwPole6.Enabled = false;
                        this.laTwPole6.Text = "Pole 6 nieużywane";
                    }
                }

                // The point labels are phrased per unit. The "szt." in the designer text is
                // replaced with the current JM, e.g. "kg". This runs after the record load, so the
                // stored unit is the one used.
                this.laKlient.Text = this.laKlient.Text.Replace("szt.", this.textJm.Text);
                this.laMechanik.Text = this.laMechanik.Text.Replace("szt.", this.textJm.Text);
                this.laHandlowiec.Text = this.laHandlowiec.Text.Replace("szt.", this.textJm.Text);
                // Only the wording changes: the mechanic role is renamed for the device-oriented
                // configurations. The stored fields stay the same.
                if (Settings.Default.programWybrany == "SerwisGT" && Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    this.laMechanik.Text = this.laMechanik.Text.Replace("mechanika", "serwisanta");
                    this.chMechanikProwizja.Text = this.chMechanikProwizja.Text.Replace("mechanikowi", "serwisantowi");
                }
                else
                {
                    if (Settings.Default.programWybrany != "SerwisGT" && Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    {
                        this.laMechanik.Text = this.laMechanik.Text.Replace("mechanika", "prowadzącego");
                        this.chMechanikProwizja.Text = this.chMechanikProwizja.Text.Replace("mechanikowi", "prowadzącemu");
                    }
                }

                materialy();

                // Permission 10200003 gates saving edits. Permission 10200005 gates the sale
                // prices and every derived field; purchase prices stay editable.
                if (!uprawnieniaOdczt("10200003")) button3.Enabled = false;
                if (!uprawnieniaOdczt("10200005"))
                {
                    nrCenaNetto.Enabled = false;
                    nrCena.Enabled = false;
                    nrMarza.Enabled = false;
                    nrNarzut.Enabled = false;
                    nrZysk.Enabled = false;
                }
            }

            if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {
                // In the external-program mode, points, departments and materials exist only in
                // the nex_wyp__ tables, so those groups are disabled. VAT rates come from
                // sl_StawkaVAT with the same factor formatting as above.
                this.gbDodatkowe.Enabled = false;
                this.gbMaterialy.Enabled = false;
                SqlConnection sqlConnection2 = new SqlConnection(this.polacz);
                string selectCommandText2 = "select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from sl_StawkaVAT where vat_CzyWidoczna=1 order by vat_PozDomyslna";
                sqlConnection2.Open();
                SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(selectCommandText2, sqlConnection2);
                DataSet dataSet2 = new DataSet();
                sqlDataAdapter3.Fill(dataSet2);
                sqlConnection2.Close();
                this.cbVat.DataSource = dataSet2.Tables[0];
                this.cbVat2.DataSource = dataSet2.Tables[0];
                this.cbVat.DisplayMember = dataSet2.Tables[0].Columns["vat_Symbol"].ToString();
                this.cbVat.ValueMember = dataSet2.Tables[0].Columns["vat_id"].ToString();
                this.cbVat2.DisplayMember = dataSet2.Tables[0].Columns["stawka"].ToString();
                this.cbVat2.ValueMember = dataSet2.Tables[0].Columns["vat_id"].ToString();
                this.VatWybrany = Convert.ToDecimal(this.cbVat2.Text.ToString().Replace(".00", "").Replace(",00", ""));
                string selectCommandText3 = "SELECT CAST( left(REPLACE( cast (value as varchar(88)),'.',''),5) as numeric) wersja, value FROM fn_listextendedproperty(default, default, default, default, default, default, default) where name='wer'";
                sqlConnection2.Open();
                SqlDataAdapter sqlDataAdapter4 = new SqlDataAdapter(selectCommandText3, sqlConnection2);
                DataTable dataTable3 = new DataTable();
                sqlDataAdapter4.Fill(dataTable3);
                sqlConnection2.Close();
                this.wersjaGT = Convert.ToDecimal(dataTable3.Rows[0][0].ToString());
                this.Text = this.Text + " - wersja Subiekta: " + this.wersjaGT;
            }
            // Selecting the first ten characters makes the first keystroke replace the amount
            // shown instead of adding to it. The MouseClick handlers repeat this on every click.
            this.nrCena.Select(0, 10);
            this.nrCenaNetto.Select(0, 10);
            this.nrCenaZakup.Select(0, 10);
            this.nrCenaZakupBrutto.Select(0, 10);
            this.nrZysk.Select(0, 10);
            this.nrNarzut.Select(0, 10);
            this.nrMarza.Select(0, 10);
            this.symbol.Select();
        }
        /// <summary>
        /// Reloads the bill of materials for twid into dgvMaterialy. It is called at load, on every
        /// tab change and after each add, edit or delete. Materials are joined through mat_idMat,
        /// and their symbols get the prefix "(U) " for services (tw_rodzaj 2) or "(T) " otherwise.
        /// Errors are swallowed and leave the previous grid.
        /// </summary>
        private void materialy()
        {
            // In copy mode twid still points at the source record, so the source's materials are
            // not shown for the new entry.
            if (powiel) return;

            try
            {
                SqlConnection sqlConnection = new SqlConnection(this.polacz);
                string selectCommandText = "select [mat_id], tw_id,'('+ case when tw_rodzaj =2 then 'U' else 'T' end + ') ' +tw_symbol Symbol, tw_nazwa Nazwa,mat_ilosc Ilość,tw_jm JM, tw_cenaNetto Netto,tw_cenaBrutto Brutto from nex_wyp__towaryMaterialy  inner join nex_wyp__towary on tw_id=mat_idMat where mat_idTw=@twid order by tw_symbol";
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@twid", twid);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlConnection.Close();
                dgvMaterialy.DataSource = dataTable;
                // mat_id and tw_id stay in the grid only as hidden keys. btMaterialUsun and
                // btMaterialPopraw read mat_id from the current row.
                foreach (DataGridViewColumn dataGridViewColumn in dgvMaterialy.Columns)
                {
                    if (dataGridViewColumn.Name == "mat_id" || dataGridViewColumn.Name == "tw_id")
                        dataGridViewColumn.Visible = false;

                    if (dataGridViewColumn.Name == "Netto" || dataGridViewColumn.Name == "Brutto")
                    {
                        dataGridViewColumn.DefaultCellStyle.Format = "n2";
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    if (dataGridViewColumn.Name == "Ilość")
                    {
                        // Quantities show three decimals, matching the rounding applied when they
                        // are saved.
                        dataGridViewColumn.DefaultCellStyle.Format = "n3";
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                    if (dataGridViewColumn.Name == "Symbol") dataGridViewColumn.Width = 100;
                    if (dataGridViewColumn.Name == "Nazwa") dataGridViewColumn.Width = 200;
                    if (dataGridViewColumn.Name == "Ilość") dataGridViewColumn.Width = 70;
                    if (dataGridViewColumn.Name == "JM") dataGridViewColumn.Width = 30;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the group, GTU and department lists. Groups and departments are the distinct
        /// values already used on items, with empty or null shown as "Brak". The constant id 1 only
        /// satisfies ValueMember, so these combos are read through Text. Each list has its own try
        /// block, so a failing query reports "filtry:" and the remaining lists still load over the
        /// one open connection.
        /// </summary>
        private void filtry()
        {
            SqlConnection mySCon = new SqlConnection(this.polacz);
            mySCon.Open();

            //grupy
            try
            {
                string mySCmd1 = "";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    mySCmd1 = "SELECT  distinct 1 id , case when tw_grupa='' then 'Brak' else isnull(tw_grupa,'Brak') end  nazwa FROM nex_wyp__towary group by tw_grupa order by nazwa  ";
                }
                SqlDataAdapter daGrupy = new SqlDataAdapter(mySCmd1, mySCon);
                DataTable dtGrupy = new DataTable();
                daGrupy.Fill(dtGrupy);
                this.cbGrupa.ValueMember = "id";
                this.cbGrupa.DisplayMember = "nazwa";
                this.cbGrupa.DataSource = dtGrupy;
            }
            catch (Exception ex)
            {
                MessageBox.Show("filtry: " + ex.Message);
            }
            //gtu
            try
            {
                string mySCmd1 = "";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // GTU entries keep the order of gtu_lp. The save routines read gtu_id through
                    // SelectedValue.
                    mySCmd1 = "select gtu_id, gtu_nazwa from nex_wyp__sl_GTU order by gtu_lp";
                }
                SqlDataAdapter daGtu = new SqlDataAdapter(mySCmd1, mySCon);
                DataTable dtGtu = new DataTable();
                daGtu.Fill(dtGtu);
                this.cbGTU.ValueMember = "gtu_id";
                this.cbGTU.DisplayMember = "gtu_nazwa";
                this.cbGTU.DataSource = dtGtu;
            }
            catch (Exception ex)
            {
                MessageBox.Show("filtry: " + ex.Message);
            }

            //działy
            try
            {
                string mySCmd1 = "";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    mySCmd1 = "SELECT distinct 1 id , case when tw_dzial='' then 'Brak' else isnull(tw_dzial,'Brak') end nazwa FROM nex_wyp__towary group by tw_dzial order by nazwa  ";
                }
                SqlDataAdapter daDzialy = new SqlDataAdapter(mySCmd1, mySCon);
                DataTable dtDzialy = new DataTable();
                daDzialy.Fill(dtDzialy);
                this.cbDzial.ValueMember = "id";
                this.cbDzial.DisplayMember = "nazwa";
                this.cbDzial.DataSource = dtDzialy;
            }
            catch (Exception ex)
            {
                MessageBox.Show("filtry: " + ex.Message);
            }
            mySCon.Close();
        }
        /// <summary>
        /// Adds a record to the mikro tables: one tw__ewid row plus three tw_ceny price levels, in
        /// one batch. Unit, VAT id and group come from the defaults row pd__ewid with pd_id 1. From
        /// the form it takes symbol, name, description, kind (czyTowar) and gross price. New ids
        /// are max+1, and the identyfikator counters are then moved past them.
        /// </summary>
        private void mikrododaj()
        {
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            // Reads the default VAT rate plus 100, e.g. 23 gives 123.
            string selectCommandText = " declare @twvat int  set @twvat = (select pd_tu_idstawkivat from pd__ewid where pd_id=1) SELECT [vat_Stawka]+100 FROM [sl_StawkiVAT] where [vat_Id]=@twvat";
            sqlConnection.Open();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet);
            sqlConnection.Close();
            // The rate text is made an integer by deleting every "0" and ",", e.g. "123,00"
            // becomes 123. It is then used as a percentage divisor.
            int tw_vatid = Convert.ToInt32(dataSet.Tables[0].Rows[0][0].ToString().Replace("0", "").Replace(",", ""));
            // Net price = gross / rate × 100, e.g. 123.00 / 123 × 100 = 100.00, written with a dot
            // as decimal separator. Price level 1 carries the prices; levels 2 and 3 get zero
            // rows. Symbol, name and description are passed as parameters.
            string cmdText = " declare @twjm varchar(10)  set @twjm = (select pd_tu_JednMiary from pd__ewid where pd_id=1)  declare @twvat int  set @twvat = (select pd_tu_idstawkivat from pd__ewid where pd_id=1)  declare @twgr int  set @twgr = (select pd_tu_IdGrupy from pd__ewid where pd_id=1)  declare @twid int  set @twid= (select max(tw_id)+1 from tw__ewid)  declare @tcid int  set @tcid = (select max (tc_id)+1 from tw_ceny)  insert into tw__ewid (tw_id,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis, tw_idstawkivat,tw_jednmiary,tw_idgrupy,tw_cenazakupu,tw_usuniety)  values(@twid," + this.czyTowar + ",@symbol,@nazwa,@opis,@twvat,@twjm,@twgr,0,0)  insert into tw_ceny (tc_id,tc_idtowaru,tc_idpoziomu,tc_cenanetto,tc_cenabrutto,tc_narzut,tc_marza,tc_zysk)  values (@tcid,@twid,1," + (Convert.ToDecimal(this.nrCena.Value) / tw_vatid * 100M).ToString("0.00").Replace(",", ".").Replace(" ", "") + "," + this.nrCena.Value.ToString("0.00").Replace(",", ".").Replace(" ", "") + ",0,100,100)  insert into tw_ceny (tc_id,tc_idtowaru,tc_idpoziomu,tc_cenanetto,tc_cenabrutto,tc_narzut,tc_marza,tc_zysk)  values (@tcid+1,@twid,2,0,0,0,0,0)  insert into tw_ceny (tc_id,tc_idtowaru,tc_idpoziomu,tc_cenanetto,tc_cenabrutto,tc_narzut,tc_marza,tc_zysk)  values (@tcid+2,@twid,3,0,0,0,0,0)  update identyfikator set [tw__ewid]=@twid+1 where idid=1  update identyfikator set [tw_ceny]=@tcid+3 where idid=1 ";
            try
            {
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                sqlCommand.Parameters.AddWithValue("@symbol", this.symbol.Text);
                sqlCommand.Parameters.AddWithValue("@nazwa", this.nazwa.Text);
                sqlCommand.Parameters.AddWithValue("@opis", this.opis.Text);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                // Closes the form without setting DialogResult, so a modal caller sees Cancel.
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Saves an edited standalone record as one T-SQL batch inside a transaction. Parameter and
        /// per-warehouse rows are deleted and reinserted, the item row is updated from the
        /// rVeldaniaNEXPopraw template, and the new symbol, name and description are copied into
        /// every set, set position, order position and document position that points at the item.
        /// Any SQL error rolls back and is raised again with RAISERROR. The client then gets a
        /// SqlException, shows it and keeps the form open.
        /// </summary>
        private void veldaniaNexPopraw()
        {
            string tw_mpp = "0";
            if (this.chMpp.Checked) tw_mpp = "1";
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            string cmdText = " begin transaction begin try  ";
            cmdText = cmdText + " delete from nex_wyp__towaryParametry where twp_twid =@p_twid";
            // Deleting and then inserting replaces the rows whether or not they existed. The
            // warehouse delete is limited to ProgramSymbolZlec, so the minimum and maximum for
            // other warehouses stay.
            cmdText = cmdText + " delete from nex_wyp__towaryParametryMag where twpm_magSymb=@p_magSymb and twpm_twid =@p_twid";
            // Checkbox states go into the SQL text as 1 or 0 by replacing the Boolean strings.
            cmdText = cmdText + " insert into nex_wyp__towaryParametry (twp_twid,twp_opis,twp_opisukryty,twp_prowMechanik,twp_prowHandlowiec, twp_pole1, twp_pole2, twp_pole3, twp_pole4, twp_pole5,twp_pole6,twp_kodyInne,twp_uwagi,twp_bazar,twp_komunikat,twp_komunikatOkno,twp_liczCzas) \r\nvalues (@p_twid," + this.chWymuszajOpis.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + this.chWymuszajOpisUkryty.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + this.chMechanikProwizja.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + this.chHaldlowiecProwizja.Checked.ToString().Replace("True", "1").Replace("False", "0") + ",@p_pole1,@p_pole2,@p_pole3,@p_pole4,@p_pole5,@p_pole6,@p_kodyInne,@p_uwagi,@p_bazar,@p_komunikat," + this.chKomunikatOkno.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + this.chLiczCzasRezerwacji.Checked.ToString().Replace("True", "1").Replace("False", "0") + ")   ";
            // Amounts are formatted "0.00" and commas turned into dots, so the SQL literal is the
            // same under any culture. For example, 1234.5 under a comma culture gives "1234,50"
            // and then "1234.50".
            cmdText = cmdText + " insert into nex_wyp__towaryParametryMag (twpm_twid,twpm_magSymb,twpm_min,twpm_max) values (@p_twid,@p_magSymb," + this.nrMin.Value.ToString("0.00").Replace(",", ".").Replace(" ", "") + "," + this.nrMax.Value.ToString("0.00").Replace(",", ".").Replace(" ", "") + ")";
            // Fills the UPDATE template. Text fields are trimmed and single quotes doubled, e.g.
            // O'Brien becomes O''Brien. Colour components are quoted strings, express priority
            // uses "n0", <tw_rodzaj> is emptied, and <tw_tw_id> gets a max+1 subquery. cbVat and
            // cbGTU must have a selected value, because SelectedValue.ToString() is called on
            // both.
            cmdText += this.rVeldaniaNEXPopraw.Text.Replace("<tw_id>", "(select MAX(isnull(tw_id,0))+1 from [nex_wyp__towary])").Replace("<tw_rodzaj>", "").Replace("<tw_symbol>", this.symbol.Text.Trim().Replace("'", "''")).Replace("<tw_nazwa>", this.nazwa.Text.Trim().Replace("'", "''")).Replace("<tw_opis>", this.opis.Text.Trim().Replace("'", "''")).Replace("<tw_grupa>", this.cbGrupa.Text.Trim().Replace("'", "''")).Replace("<tw_vatid>", this.cbVat.SelectedValue.ToString()).Replace("<tw_jm>", this.textJm.Text.Trim().Replace("'", "''")).Replace("<tw_pkwiu>", this.pkwiu.Text.Trim().Replace("'", "''")).Replace("<tw_cenaNetto>", this.nrCenaNetto.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_cenaBrutto>", this.nrCena.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_cenaNettoEwidencyjna>", this.nrCenaZakup.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_aktywny>", "1").Replace("<tw_del>", "0").Replace("<tw_pktKlient>", this.nrKlient.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_pktMechanik>", this.nrMechanik.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_pktHandlowiec>", this.nrHandlowiec.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_kodKreskowy1>", this.kodKreskowy1.Text.Trim().Replace("'", "''")).Replace("<tw_kR>", "'" + this.towarKolor.BackColor.R.ToString() + "'").Replace("<tw_kG>", "'" + this.towarKolor.BackColor.G.ToString() + "'").Replace("<tw_kB>", "'" + this.towarKolor.BackColor.B.ToString() + "'").Replace("<tw_express>", this.chExpress.Checked.ToString().Replace("True", "1").Replace("False", "0")).Replace("<tw_expressPriorytet>", this.nrExpress.Value.ToString("n0")).Replace("<tw_dzial>", "'" + this.cbDzial.Text.Trim().Replace("'", "''") + "'").Replace("<tw_marza>", Convert.ToInt16(this.chMarza.Checked).ToString()).Replace("<tw_narzut>", this.nrNarzut.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_MPP>", tw_mpp).Replace("<tw_GTU>", this.cbGTU.SelectedValue.ToString());
            // The WHERE clause is appended straight after the template text, so this update
            // touches only the edited item.
            cmdText = cmdText + " where tw_id=@p_twid";
            cmdText = cmdText + " update [nex_wyp__towaryZestawy] set [twz_symbol]=@p_symbol, [twz_nazwa] =@p_nazwa, [twz_opis]=@p_opis where [twz_id]=@p_twid";
            cmdText = cmdText + " update [nex_wyp__towaryZestawyPozycje] set [twzp_symbol]=@p_symbol, [twzp_nazwa] =@p_nazwa, [twzp_opis]=@p_opis where [twzp_twid]=@p_twid";
            cmdText = cmdText + " update [nex_wyp_SerZleceniaPozycje] set [zlp_symbol]=@p_symbol, [zlp_nazwa] =@p_nazwa, [zlp_opis]=@p_opis where [zlp_twid]=@p_twid";
            cmdText = cmdText + " update [nex_wyp_SerZleceniaPozycjeMaterial] set [zlp_symbol]=@p_symbol, [zlp_nazwa] =@p_nazwa, [zlp_opis]=@p_opis where [zlp_twid]=@p_twid";
            // Document positions keep their stored symbol; only name and description follow the
            // item.
            cmdText = cmdText + " update [nex_wyp_dokumentyPozycje] set [dokp_nazwa] =@p_nazwa, [dokp_opis]=@p_opis where [dokp_twid]=@p_twid";
            // The CATCH block rolls back before raising, so on error none of the deletes, inserts
            // or updates above remain.
            cmdText += " end try     begin catch     rollback transaction    declare @blad nvarchar(2048)    set @blad = ERROR_MESSAGE()    raiserror(@blad, 16, 1)    return     end catch  commit transaction ";
            try
            {
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                sqlCommand.Parameters.AddWithValue("@p_twid", twid);
                sqlCommand.Parameters.AddWithValue("@p_magSymb", Settings.Default.ProgramSymbolZlec ?? "");
                sqlCommand.Parameters.AddWithValue("@p_pole1", this.textTwPole1.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_pole2", this.textTwPole2.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_pole3", this.textTwPole3.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_pole4", this.textTwPole4.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_pole5", this.textTwPole5.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_pole6", this.textTwPole6.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_kodyInne", this.textKodyInne.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_uwagi", this.textUwagi.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_bazar", this.cbBazar.Text);
                sqlCommand.Parameters.AddWithValue("@p_komunikat", this.textKomunikat.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_symbol", this.symbol.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_nazwa", this.nazwa.Text.Trim());
                sqlCommand.Parameters.AddWithValue("@p_opis", this.opis.Text.Trim());
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                // DialogResult.OK is set only after the batch has committed.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Inserts a new standalone item by filling the rVeldaniaNEXDodaj template. towarTO1
        /// becomes tw_rodzaj ("1" goods, "2" service), and tw_id is computed in SQL as max+1, or 1
        /// when the table is empty. When enova linkage is configured, the item is then passed to
        /// enovaLaczenie and enovaSynchronizacja. The local copy is removed only if a matching
        /// negative-id row appears afterwards.
        /// </summary>
        private void veldaniaNexDodaj(string towarTO1)
        {
            string tw_mpp = "0";
            if (this.chMpp.Checked) tw_mpp = "1";
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            string cmdText = "";
            cmdText = this.rVeldaniaNEXDodaj.Text.Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])").Replace("<tw_rodzaj>", towarTO1).Replace("<tw_symbol>", this.symbol.Text.Trim().Replace("'", "''")).Replace("<tw_nazwa>", this.nazwa.Text.Trim().Replace("'", "''")).Replace("<tw_opis>", this.opis.Text.Trim().Replace("'", "''")).Replace("<tw_grupa>", this.cbGrupa.Text.Trim().Replace("'", "''")).Replace("<tw_vatid>", this.cbVat.SelectedValue.ToString()).Replace("<tw_jm>", this.textJm.Text.Trim().Replace("'", "''")).Replace("<tw_pkwiu>", this.pkwiu.Text.Trim().Replace("'", "''")).Replace("<tw_cenaNetto>", this.nrCenaNetto.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_cenaBrutto>", this.nrCena.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_cenaNettoEwidencyjna>", this.nrCenaZakup.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_aktywny>", "1").Replace("<tw_del>", "0").Replace("<tw_pktKlient>", this.nrKlient.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_pktMechanik>", this.nrMechanik.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_pktHandlowiec>", this.nrHandlowiec.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_kodKreskowy1>", this.kodKreskowy1.Text.Trim().Replace("'", "''")).Replace("<tw_kR>", "'" + this.towarKolor.BackColor.R.ToString() + "'").Replace("<tw_kG>", "'" + this.towarKolor.BackColor.G.ToString() + "'").Replace("<tw_kB>", "'" + this.towarKolor.BackColor.B.ToString() + "'").Replace("<tw_express>", this.chExpress.Checked.ToString().Replace("True", "1").Replace("False", "0")).Replace("<tw_expressPriorytet>", this.nrExpress.Value.ToString("n0")).Replace("<tw_dzial>", "'" + this.cbDzial.Text.Trim().Replace("'", "''") + "'").Replace("<tw_marza>", Convert.ToInt16(this.chMarza.Checked).ToString()).Replace("<tw_narzut>", this.nrNarzut.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("<tw_MPP>", tw_mpp).Replace("<tw_GTU>", this.cbGTU.SelectedValue.ToString());
            try
            {
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                // twid is "-1" for new items, so this branch runs whenever enovaBaza is non-empty
                // and enovaMagazynId is positive.
                if (Settings.Default.enovaBaza != "" && Settings.Default.enovaMagazynId > 0 && this.twid != "0")
                {
                    if (Settings.Default.enovaOperator == "")
                    {
                        // Without an operator the method returns after the local insert, leaving
                        // the form open.
                        MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                        return;
                    }
                    try
                    {
                        string tip = "TW";
                        string tsc = "TW";

                        enovaLaczenie laczenie = new enovaLaczenie();
                        laczenie.wypisz(this.symbol.Text.Trim().Replace("'", "''"), tip, tsc, "1");

                        enovaSynchronizacja synchronizacja = new enovaSynchronizacja();
                        synchronizacja.ShowDialog();

                        SqlConnection sqlConnection2 = new SqlConnection(this.polacz);
                        sqlConnection2.Open();
                        // After synchronisation, the code looks for a row with the same symbol and
                        // a negative tw_id.
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select * from [nex_wyp__towary] where tw_symbol=@symbol and tw_id<0 ", sqlConnection2);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@symbol", this.symbol.Text.Trim());
                        DataTable dataTable = new DataTable();
                        sqlDataAdapter.Fill(dataTable);
                        sqlConnection2.Close();
                        if (dataTable.Rows.Count == 1)
                        {
                            // When exactly one such row exists, the positive-id row inserted above
                            // is deleted, leaving only the negative-id one. With no match or
                            // several matches the error is shown and the form stays open with the
                            // local row kept.
                            string cmdText2 = "delete from nex_wyp__towary where tw_symbol=@symbol and tw_id>0 ";
                            sqlConnection.Open();
                            SqlCommand sqlCommand2 = new SqlCommand(cmdText2, sqlConnection);
                            sqlCommand2.Parameters.AddWithValue("@symbol", this.symbol.Text.Trim());
                            sqlCommand2.ExecuteNonQuery();
                            sqlConnection.Close();
                        }
                        else
                        {
                            MessageBox.Show("Błąd dodania towaru do enova");
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception in the linkage step shows an installation prompt.
                        // Execution then continues to close with OK, because the local insert has
                        // already succeeded.
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                    }
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts into the external-program tables by running one of three version-specific
        /// templates with "#name@" placeholders. towarTO1 becomes the kind. The unit is always
        /// "szt.", and the prices written are the net purchase price and the gross sale price. Text
        /// values are trimmed and their single quotes doubled.
        /// </summary>
        private void subiektdodaj(string towarTO1)
        {
            // The warning does not return, so versions below 12700 still run the oldest template.
            if (this.wersjaGT < 12700M)
            {
                MessageBox.Show("Dodawanie kontrahentów od wersji SubiektGT: 1.27 \r\nZaktualizuj Subiekta");
            }
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            string cmdText = "";
            // Template ranges: below 12800 uses wer00000n12700, 12800–12999 uses wer12800n13000,
            // and 13000 and above uses wer13100n. For example, 12950 takes the middle one.
            if (this.wersjaGT < 12800M)
            {
                cmdText = this.wer00000n12700.Text;
            }
            else if (this.wersjaGT >= 12800M && this.wersjaGT < 13000M)
            {
                cmdText = this.wer12800n13000.Text;
            }
            else if (this.wersjaGT >= 13000M)
            {
                cmdText = this.wer13100n.Text;
            }
            cmdText = cmdText.Replace("#rodzaj@", towarTO1).Replace("#symbol@", this.symbol.Text.Trim().Replace("'", "''")).Replace("#nazwa@", this.nazwa.Text.Trim().Replace("'", "''")).Replace("#opis@", this.opis.Text.Trim().Replace("'", "''")).Replace("#vat@", this.cbVat.SelectedValue.ToString()).Replace("#jm@", "szt.").Replace("#pkwiu@", this.pkwiu.Text.Trim().Replace("'", "''")).Replace("#zakup@", this.nrCenaZakup.Value.ToString("0.00").Replace(",", ".").Replace(" ", "")).Replace("#brutto@", this.nrCena.Value.ToString("0.00").Replace(",", ".").Replace(" ", ""));
            try
            {
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.symbol.Text.Trim() == "" || this.nazwa.Text.Trim() == "")
            {
                MessageBox.Show("Wypełnij poprawnie pola: Symbol i Nazwa");
                return;
            }
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            string selectCommandText = "";
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                selectCommandText = "select tw_symbol from [nex_wyp__towary] where tw_symbol=@symbol and tw_id<> @twid";
            }
            sqlConnection.Open();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@symbol", this.symbol.Text.Trim());
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@twid", twid);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet);
            sqlConnection.Close();
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && this.kodKreskowy1.Text.Trim() != "")
            {
                // The set table is checked without excluding twid, because twz_id identifies sets
                // rather than items.
                selectCommandText = "select tw_kodKreskowy1 from [nex_wyp__towary] where tw_kodKreskowy1=@kod and tw_id<> @twid union all select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = @kod";
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText, sqlConnection);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@kod", this.kodKreskowy1.Text.Trim());
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@twid", twid);
                DataSet dataSet2 = new DataSet();
                sqlDataAdapter2.Fill(dataSet2);
                sqlConnection.Close();
                if (dataSet2.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Istnieje towar z takim kodem kreskowym");
                    this.kodKreskowy1.Select();
                    return;
                }
            }
            // With no clash, the standalone mode updates the record in place. Otherwise mikrododaj
            // runs, which inserts a new row.
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    veldaniaNexPopraw();
                    return;
                }
                mikrododaj();
                return;
            }
            MessageBox.Show("Istnieje towar z takim symbolem");
        }
        /// <summary>
        /// Adds the form's data as goods (kind "1") in whichever mode is configured. Checks run in
        /// this order: blank fields, symbol, barcode, and in the external mode an existing goods
        /// record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (symbol.Text.Trim() == "" || nazwa.Text.Trim() == "")
            {
                MessageBox.Show("Wypełnij poprawnie pola: Symbol i Nazwa");
                return;
            }
            // Runs the synchronisation dialog first whenever enova linkage is configured; its
            // result is not checked.
            if (Settings.Default.enovaBaza != "" && Settings.Default.enovaMagazynId > 0)
            {
                enovaSynchronizacja synchronizacja = new enovaSynchronizacja();
                synchronizacja.ShowDialog();
            }
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            // Symbol lookup for each mode. The mikro table ignores deleted items (tw_usuniety=0);
            // the external and standalone tables check all rows.
            string selectCommandText = "select tw_symbol from tw__ewid where tw_symbol=@symbol  and tw_usuniety=0 ";
            if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {
                selectCommandText = "select tw_symbol from tw__towar where tw_symbol=@symbol  ";
            }
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                selectCommandText = "select tw_symbol from [nex_wyp__towary] where tw_symbol=@symbol";
            }
            sqlConnection.Open();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@symbol", this.symbol.Text.Trim());
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet);
            sqlConnection.Close();
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && this.kodKreskowy1.Text.Trim() != "")
            {
                selectCommandText = "select tw_kodKreskowy1 from [nex_wyp__towary] where tw_kodKreskowy1=@kod union all select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = @kod";
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText, sqlConnection);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@kod", this.kodKreskowy1.Text.Trim());
                DataSet dataSet2 = new DataSet();
                sqlDataAdapter2.Fill(dataSet2);
                sqlConnection.Close();
                if (dataSet2.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Istnieje towar z takim kodem kreskowym");
                    this.kodKreskowy1.Select();
                    return;
                }
            }
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // The external mode refuses to add goods unless at least one goods record
                    // (tw_rodzaj 1) already exists there.
                    selectCommandText = "select tw_symbol from tw__towar where tw_rodzaj =1 ";
                    sqlConnection.Open();
                    sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
                    dataSet = new DataSet();
                    sqlDataAdapter.Fill(dataSet);
                    sqlConnection.Close();
                    if (dataSet.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Pierwszy towar należy dodać z poziomu programu Subiekt");
                        return;
                    }
                    subiektdodaj("1");
                    return;
                }
                if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    veldaniaNexDodaj("1");
                    return;
                }
                // The mikro path uses czyTowar from the radio buttons instead of the fixed "1".
                mikrododaj();
                return;
            }
            MessageBox.Show("Istnieje towar z takim symbolem");
        }
        /// <summary>
        /// Both radio buttons end up here. czyTowar becomes "0" when goods is checked and "1"
        /// otherwise; these are the codes mikrododaj writes as tw_rodzaj.
        /// </summary>
        private void rTowar_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rTowar.Checked)
            {
                this.czyTowar = "0";
                return;
            }
            this.czyTowar = "1";
        }
        private void rUsluga_CheckedChanged(object sender, EventArgs e)
        {
            // Passing null arguments is harmless, because the shared handler reads only rTowar.
            this.rTowar_CheckedChanged(null, null);
        }
        private void nrCena_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrCena.Select(0, 10);
        }
        /// <summary>
        /// Adds the form's data as a service (kind "2"). The checks follow button1_Click, including
        /// the barcode check in the standalone mode.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.symbol.Text.Trim() == "" || this.nazwa.Text.Trim() == "")
            {
                MessageBox.Show("Wypełnij poprawnie pola: Symbol i Nazwa");
                return;
            }
            if (Settings.Default.enovaBaza != "" && Settings.Default.enovaMagazynId > 0)
            {
                enovaSynchronizacja synchronizacja = new enovaSynchronizacja();
                synchronizacja.ShowDialog();
            }
            // Outside the standalone mode a service is saved with no purchase price. Zeroing both
            // boxes also fires the price handlers, so profit and margins are recomputed.
            if (Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
            {
                this.nrCenaZakup.Value = 0M;
                this.nrCenaZakupBrutto.Value = 0M;
            }
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            string selectCommandText = "select tw_symbol from tw__towar where tw_symbol=@symbol  ";
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                selectCommandText = "select tw_symbol from [nex_wyp__towary] where tw_symbol=@symbol ";
            }
            sqlConnection.Open();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@symbol", this.symbol.Text.Trim());
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet);
            sqlConnection.Close();
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && this.kodKreskowy1.Text.Trim() != "")
            {
                selectCommandText = "select tw_kodKreskowy1 from [nex_wyp__towary] where tw_kodKreskowy1=@kod union all select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = @kod";
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText, sqlConnection);
                sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@kod", this.kodKreskowy1.Text.Trim());
                DataSet dataSet2 = new DataSet();
                sqlDataAdapter2.Fill(dataSet2);
                sqlConnection.Close();
                if (dataSet2.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Istnieje towar z takim kodem kreskowym");
                    this.kodKreskowy1.Select();
                    return;
                }
            }
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // The external mode refuses to add a service unless at least one service
                    // record (tw_rodzaj 2) already exists there.
                    selectCommandText = "select tw_symbol from tw__towar where tw_rodzaj =2 ";
                    sqlConnection.Open();
                    sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
                    dataSet = new DataSet();
                    sqlDataAdapter.Fill(dataSet);
                    sqlConnection.Close();
                    if (dataSet.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Pierwszą usługę należy dodać z poziomu programu Subiekt");
                        return;
                    }
                    subiektdodaj("2");
                    return;
                }
                else
                {
                    if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        veldaniaNexDodaj("2");
                        return;
                    }
                }
                // In the mikro mode nothing is saved here; TowarAdd_Load hides button2 in that
                // mode.
                return;
            }
            MessageBox.Show("Istnieje towar z takim symbolem");
            this.symbol.Select();
        }
        private void cbVat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recomputes VatWybrany from the displayed factor text, falling back to 1 (no VAT) when
        /// the text does not parse. It then derives both net prices from the gross ones without
        /// rounding, e.g. gross 123 at 1.23 gives net 100.
        /// </summary>
        private void cbVat2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.VatWybrany = Convert.ToDecimal(this.cbVat2.Text.ToString().Replace(".00", "").Replace(",00", ""));
            }
            catch
            {
                this.VatWybrany = 1M;
            }
            this.nrCenaNetto.Value = this.nrCena.Value / this.VatWybrany;
            this.nrCenaZakup.Value = this.nrCenaZakupBrutto.Value / this.VatWybrany;
        }
        /// <summary>
        /// The gross sale price drives the net price: net = gross / VatWybrany rounded to two
        /// places, e.g. 100.00 / 1.23 = 81.30. licz is false while writing, so
        /// nrCenaNetto_ValueChanged only refreshes profit, margin and markup and does not write a
        /// new gross price back.
        /// </summary>
        private void nrCena_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.licz = false;
                this.nrCenaNetto.Value = Convert.ToDecimal((this.nrCena.Value / this.VatWybrany).ToString("n2"));
                this.licz = true;
            }
            catch
            {
                this.nrCenaNetto.Value = 0M;
            }
            this.nrCena.Select(0, 10);
            this.nrCenaNetto.Select(0, 10);
            this.nrCenaZakup.Select(0, 10);
            this.nrCenaZakupBrutto.Select(0, 10);
        }
        /// <summary>
        /// When the user edits the net price (licz true), the gross price follows: gross = net ×
        /// VatWybrany rounded, e.g. 100 × 1.23 = 123.00. That write enters nrCena_ValueChanged,
        /// which recomputes the net price from the rounded gross. Profit, margin and markup are
        /// refreshed on every call.
        /// </summary>
        private void nrCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.licz)
                {
                    this.nrCena.Value = Convert.ToDecimal((this.nrCenaNetto.Value * this.VatWybrany).ToString("n2"));
                }
            }
            catch
            {
                this.nrCena.Value = 0M;
            }
            this.nrCena.Select(0, 10);
            this.nrCenaNetto.Select(0, 10);
            this.nrCenaZakup.Select(0, 10);
            this.nrCenaZakupBrutto.Select(0, 10);
            // Profit is net sale price minus net purchase price, e.g. 100.00 − 50.00 = 50.00. It
            // must stay within nrZysk's range.
            this.nrZysk.Value = this.nrCenaNetto.Value - this.nrCenaZakup.Value;
            try
            {
                // Margin is profit as a share of the gross sale price: (123 − 61.50) / 123 × 100 =
                // 50. A zero sale price divides by zero, and the catch shows −100. Values outside
                // the box limits also end up in the catch.
                this.nrMarza.Value = (this.nrCena.Value - this.nrCenaZakupBrutto.Value) / this.nrCena.Value * 100M;
            }
            catch
            {
                this.nrMarza.Value = -100M;
            }
            try
            {
                // Markup is measured over the gross purchase price: 123 / 61.50 × 100 − 100 = 100.
                // A zero purchase price divides by zero, and the catch shows 100.
                this.nrNarzut.Value = this.nrCena.Value / this.nrCenaZakupBrutto.Value * 100M - 100M;
            }
            catch
            {
                this.nrNarzut.Value = 100M;
            }
        }
        /// <summary>
        /// The net purchase price drives the gross purchase price when licz is true, e.g. 50.00 ×
        /// 1.23 = 61.50. It then refreshes profit and margins through nrCenaNetto_ValueChanged.
        /// </summary>
        private void nrCenaZakup_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.licz)
                {
                    this.nrCenaZakupBrutto.Value = Convert.ToDecimal((this.nrCenaZakup.Value * this.VatWybrany).ToString("n2"));
                }
            }
            catch
            {
                this.nrCenaZakupBrutto.Value = 0M;
            }
            this.nrCena.Select(0, 10);
            this.nrCenaNetto.Select(0, 10);
            this.nrCenaZakup.Select(0, 10);
            this.nrCenaZakupBrutto.Select(0, 10);
            // The lowest allowed profit is minus the net purchase price, e.g. −50.00 for a cost of
            // 50.00. It is set before the profit is recomputed below.
            this.nrZysk.Minimum = this.nrCenaZakup.Value * -1M;
            this.nrCenaNetto_ValueChanged(null, null);
        }
        /// <summary>
        /// Wired to nrCenaZakupBrutto's ValueChanged. It derives net purchase = gross / VatWybrany
        /// rounded, e.g. 61.50 / 1.23 = 50.00. licz is false during the write, so
        /// nrCenaZakup_ValueChanged does not write the gross value back but still refreshes profit
        /// and margins.
        /// </summary>
        private void nrCenaZakupNetto_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.licz = false;
                this.nrCenaZakup.Value = Convert.ToDecimal((this.nrCenaZakupBrutto.Value / this.VatWybrany).ToString("n2"));
                this.licz = true;
            }
            catch
            {
                this.nrCenaZakup.Value = 0M;
            }
            this.nrCena.Select(0, 10);
            this.nrCenaNetto.Select(0, 10);
            this.nrCenaZakup.Select(0, 10);
            this.nrCenaZakupBrutto.Select(0, 10);
        }
        private void symbol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed characters are uppercased; text set in code or pasted from the context
            // menu keeps its case.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        private void nrCenaNetto_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrCenaNetto.Select(0, 10);
        }
        private void nrCenaZakup_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrCenaZakup.Select(0, 10);
        }
        private void nrCenaZakupBrutto_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrCenaZakupBrutto.Select(0, 10);
        }
        private void nazwa_TextChanged(object sender, EventArgs e)
        {
            // Shows the name length next to the field; the designer caps the name at 50
            // characters, or 200 in the standalone enova setup.
            this.lbLicznik.Text = this.nazwa.Text.Length.ToString();
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {
            this.nazwa.Select();
        }
        private void TowarAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused control. It closes
            // without saving.
            if (e.KeyData.ToString() == "Escape")
            {
                base.Close();
            }
        }
        /// <summary>
        /// The chosen colour is only kept on the panel; it reaches the database through
        /// &lt;tw_kR&gt;, &lt;tw_kG&gt; and &lt;tw_kB&gt; when the record is saved.
        /// </summary>
        private void towarKolor_MouseClick(object sender, MouseEventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen = true;
            colorDialog.Color = towarKolor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                towarKolor.BackColor = colorDialog.Color;
            }
        }
        /// <summary>
        /// Materials can be attached only to saved services: edycja must be true, so twid is a real
        /// id, and czyTowar must be "2". Otherwise a warning tooltip appears and nothing is
        /// written.
        /// </summary>
        private void btMaterialTowarDodaj_Click(object sender, EventArgs e)
        {
            if (!this.edycja)
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Uwaga";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                toolTip.Show("Najpierw zapisz kartotekę, a następnie dodaj materiały.\r\nMateriały można podłączać do kartoteki USŁUG.", btMaterialTowarDodaj, btMaterialTowarDodaj.Width, 0, 4000);
                return;
            }
            if (this.czyTowar != "2")
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Uwaga";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                toolTip.Show("Materiały można podłączać do kartoteki USŁUG.", btMaterialTowarDodaj, btMaterialTowarDodaj.Width, 0, 3000);
                return;
            }
            Towary towary = new Towary();
            towary.Size = Settings.Default.OknoTowary;
            towary.ShowDialog();
            if (towary.DialogResult == DialogResult.OK)
            {
                // A record cannot list itself as its own material.
                if (towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString() == this.twid)
                {
                    MessageBox.Show(this.nazwa.Text + " nie może składać się z: " + towary.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString());
                    return;
                }
                fvIlosc fvIlosc = new fvIlosc();
                fvIlosc.ShowDialog();
                try
                {
                    SqlConnection sqlConnection = new SqlConnection(this.polacz);
                    // mat_id is computed inside the INSERT as max+1, or 1 when the table is empty.
                    SqlCommand sqlCommand = new SqlCommand("INSERT INTO [nex_wyp__towaryMaterialy] ([mat_id],[mat_idTw],[mat_idMat],[mat_ilosc])VALUES ( (select isnull(max(mat_id)+1,1) from [nex_wyp__towaryMaterialy]),@twid,@idMat,@ilosc) ", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@twid", this.twid);
                    sqlCommand.Parameters.AddWithValue("@idMat", towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                    // The quantity is rounded to three places with halves away from zero, e.g.
                    // 1.2345 becomes 1.235.
                    sqlCommand.Parameters.AddWithValue("@ilosc", Math.Round(fvIlosc.nrIlosc.Value, 3, MidpointRounding.AwayFromZero));
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    ToolTip toolTip2 = new ToolTip();
                    toolTip2.ToolTipTitle = "Materiały";
                    toolTip2.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip2.Show("Zapisano zmiany w materiałach", this.btMaterialTowarDodaj, this.btMaterialTowarDodaj.Width, 0, 2000);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("błąd dodaj materiał: " + ex.Message);
                }
            }
            // The grid is reloaded even when the picker was cancelled.
            this.materialy();
        }
        private void btMaterialUsun_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with No as the default button. Failures, including a grid with
            // no current row, are swallowed, and the grid is reloaded afterwards.
            if (MessageBox.Show("Usuń składnik", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    SqlConnection sqlConnection = new SqlConnection(this.polacz);
                    SqlCommand sqlCommand = new SqlCommand("delete from  [nex_wyp__towaryMaterialy] where mat_id =@matId", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@matId", this.dgvMaterialy.CurrentRow.Cells["mat_id"].Value.ToString());
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    ToolTip toolTip = new ToolTip();
                    toolTip.ToolTipTitle = "Materiały";
                    toolTip.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip.Show("Zapisano zmiany w materiałach", this.btMaterialUsun, this.btMaterialUsun.Width, 0, 2000);
                }
                catch (Exception)
                {
                }
                this.materialy();
            }
        }
        /// <summary>
        /// Any tab switch reloads the materials, so the list matches the database after edits made
        /// elsewhere.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.materialy();
        }
        /// <summary>
        /// Prefills the quantity dialog with the current row's amount and updates only when the
        /// dialog returns OK. A missing current row or an unparsable amount is swallowed.
        /// </summary>
        private void btMaterialPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                fvIlosc fvIlosc = new fvIlosc();
                fvIlosc.nrIlosc.Value = Convert.ToDecimal(this.dgvMaterialy.CurrentRow.Cells["Ilość"].Value.ToString());
                fvIlosc.ShowDialog();
                if (fvIlosc.DialogResult == DialogResult.OK)
                {
                    SqlConnection sqlConnection = new SqlConnection(this.polacz);
                    SqlCommand sqlCommand = new SqlCommand("update [nex_wyp__towaryMaterialy] set mat_ilosc =@ilosc where mat_id=@matId", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@ilosc", Math.Round(fvIlosc.nrIlosc.Value, 3, MidpointRounding.AwayFromZero));
                    sqlCommand.Parameters.AddWithValue("@matId", this.dgvMaterialy.CurrentRow.Cells["mat_id"].Value.ToString());
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    ToolTip toolTip = new ToolTip();
                    toolTip.ToolTipTitle = "Materiały";
                    toolTip.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip.Show("Zapisano zmiany w materiałach", this.btMaterialUsun, this.btMaterialUsun.Width, 0, 2000);
                }
            }
            catch (Exception)
            {
            }
            this.materialy();
        }
        /// <summary>
        /// A typed profit sets net sale price = net purchase price + profit, e.g. 50 + 50 = 100.00.
        /// The change then flows through nrCenaNetto_ValueChanged to the gross price.
        /// </summary>
        private void nrZysk_Leave(object sender, EventArgs e)
        {
            this.nrCenaNetto.Value = Convert.ToDecimal((this.nrCenaZakup.Value + this.nrZysk.Value).ToString("n2"));
        }
        /// <summary>
        /// A typed markup sets the gross sale price from the gross purchase price: gross = purchase
        /// × (markup + 100) / 100, e.g. 61.50 × 2 = 123.00. It is skipped when the net purchase
        /// price is zero.
        /// </summary>
        private void nrNarzut_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.nrCenaZakup.Value > 0M)
                {
                    this.nrCena.Value = Convert.ToDecimal((this.nrCenaZakupBrutto.Value * ((this.nrNarzut.Value + 100M) / 100M)).ToString("n2"));
                }
            }
            catch
            {
                this.nrCenaNetto.Value = 0M;
            }
        }
        /// <summary>
        /// Key code 13 is Enter. Focus moves to the tab page and back, so the Leave handler fires
        /// and applies the typed value at once.
        /// </summary>
        private void nrNarzut_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString() == "13")
            {
                this.nrNarzut.Select(0, 10);
                this.tabPage1.Select();
                this.nrNarzut.Select();
            }
        }
        private void nrZysk_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString() == "13")
            {
                this.nrZysk.Select(0, 10);
                this.tabPage1.Select();
                this.nrZysk.Select();
            }
        }
        private void nrNarzut_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrNarzut.Select(0, 10);
        }
        private void nrZysk_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrZysk.Select(0, 10);
        }
        /// <summary>
        /// Reverses the margin formula using the gross purchase price: gross = margin × cost / (100
        /// − margin) + cost, e.g. 50 × 61.50 / 50 + 61.50 = 123.00. A margin of 100 divides by
        /// zero, and the price stays unchanged.
        /// </summary>
        private void nrMarza_Leave(object sender, EventArgs e)
        {
            try
            {
                this.nrCena.Value = Convert.ToDecimal((this.nrMarza.Value * this.nrCenaZakupBrutto.Value / (100M - this.nrMarza.Value) + this.nrCenaZakupBrutto.Value).ToString("n2"));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Red marks a profit of zero or less; green marks a positive profit.
        /// </summary>
        private void nrZysk_ValueChanged(object sender, EventArgs e)
        {
            if (this.nrZysk.Value <= 0M)
            {
                this.nrZysk.ForeColor = Color.Red;
                return;
            }
            this.nrZysk.ForeColor = Color.Green;
        }
        private void nrMarza_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue.ToString() == "13")
            {
                this.nrMarza.Select(0, 10);
                this.tabPage1.Select();
                this.nrMarza.Select();
            }
        }
        private void nrMarza_MouseClick(object sender, MouseEventArgs e)
        {
            this.nrMarza.Select(0, 10);
        }
        /// <summary>
        /// Opens a web search for the symbol and name in the default handler, with spaces replaced
        /// by "+".
        /// </summary>
        private void btGoogle_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.google.pl/?gws_rd=ssl#q=" + symbol.Text.ToString().Replace(" ", "+") + "+" + nazwa.Text.ToString().Replace(" ", "+"));
        }
        private void nrNarzut_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies the stored markup shown in laNarzutPoprzedni back into nrNarzut (0 if the text
        /// does not parse). It then applies it through nrNarzut_Leave, which sets the gross price
        /// when a purchase price exists.
        /// </summary>
        private void pcPrzeniesMechanika_Click(object sender, EventArgs e)
        {
            try
            {
                this.nrNarzut.Value = Convert.ToDecimal(this.laNarzutPoprzedni.Text);
            }
            catch
            {
                this.nrNarzut.Value = 0M;
            }
            this.nrNarzut_Leave(null, null);
        }

        /// <summary>
        /// Disposes the designer's component container, which holds toolTip1, before the base form
        /// cleans up its controls.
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
        /// Designer-built layout. Beyond placing controls, it connects the handlers used above:
        /// nrCenaZakupBrutto's ValueChanged goes to nrCenaZakupNetto_ValueChanged. It also loads
        /// the hidden SQL templates from resources and turns on KeyPreview for Escape. Option
        /// controls start disabled with "dostępne po zapisie" captions until TowarAdd_Load enables
        /// them in edit mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TowarAdd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rTowar = new System.Windows.Forms.RadioButton();
            this.rUsluga = new System.Windows.Forms.RadioButton();
            this.symbol = new System.Windows.Forms.TextBox();
            this.nazwa = new System.Windows.Forms.TextBox();
            this.opis = new System.Windows.Forms.TextBox();
            this.nrCena = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nrCenaZakup = new System.Windows.Forms.NumericUpDown();
            this.wer12800n13000 = new System.Windows.Forms.RichTextBox();
            this.cbVat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pkwiu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbVat2 = new System.Windows.Forms.ComboBox();
            this.nrCenaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrCenaZakupBrutto = new System.Windows.Forms.NumericUpDown();
            this.wer13100n = new System.Windows.Forms.RichTextBox();
            this.wer00000n12700 = new System.Windows.Forms.RichTextBox();
            this.cbGrupa = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rVeldaniaNEXDodaj = new System.Windows.Forms.RichTextBox();
            this.textJm = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.rVeldaniaNEXPopraw = new System.Windows.Forms.RichTextBox();
            this.lbLicznik = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chMpp = new System.Windows.Forms.CheckBox();
            this.pcPrzeniesMechanika = new System.Windows.Forms.PictureBox();
            this.laNarzutPoprzedni = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btGoogle = new System.Windows.Forms.Button();
            this.gbPolaWlasne = new System.Windows.Forms.GroupBox();
            this.laTwPole1 = new System.Windows.Forms.Label();
            this.laTwPole2 = new System.Windows.Forms.Label();
            this.textTwPole1 = new System.Windows.Forms.TextBox();
            this.textTwPole2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.nrNarzut = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nrMarza = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nrZysk = new System.Windows.Forms.NumericUpDown();
            this.nrExpress = new System.Windows.Forms.NumericUpDown();
            this.chExpress = new System.Windows.Forms.CheckBox();
            this.laKolor = new System.Windows.Forms.Label();
            this.towarKolor = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.kodKreskowy1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.gbOpcje = new System.Windows.Forms.GroupBox();
            this.chLiczCzasRezerwacji = new System.Windows.Forms.CheckBox();
            this.cbBazar = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.nrMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.nrMin = new System.Windows.Forms.NumericUpDown();
            this.laTwPole6 = new System.Windows.Forms.Label();
            this.textTwPole6 = new System.Windows.Forms.TextBox();
            this.laTwPole5 = new System.Windows.Forms.Label();
            this.chWymuszajOpis = new System.Windows.Forms.CheckBox();
            this.textTwPole5 = new System.Windows.Forms.TextBox();
            this.chMechanikProwizja = new System.Windows.Forms.CheckBox();
            this.laTwPole4 = new System.Windows.Forms.Label();
            this.chHaldlowiecProwizja = new System.Windows.Forms.CheckBox();
            this.chWymuszajOpisUkryty = new System.Windows.Forms.CheckBox();
            this.textTwPole4 = new System.Windows.Forms.TextBox();
            this.laTwPole3 = new System.Windows.Forms.Label();
            this.textTwPole3 = new System.Windows.Forms.TextBox();
            this.gbDodatkowe = new System.Windows.Forms.GroupBox();
            this.chMarza = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.laKlient = new System.Windows.Forms.Label();
            this.cbDzial = new System.Windows.Forms.ComboBox();
            this.nrHandlowiec = new System.Windows.Forms.NumericUpDown();
            this.laMechanik = new System.Windows.Forms.Label();
            this.nrMechanik = new System.Windows.Forms.NumericUpDown();
            this.laHandlowiec = new System.Windows.Forms.Label();
            this.nrKlient = new System.Windows.Forms.NumericUpDown();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbInne = new System.Windows.Forms.GroupBox();
            this.textKomunikat = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textKodyInne = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chKomunikatOkno = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbMaterialy = new System.Windows.Forms.GroupBox();
            this.dgvMaterialy = new System.Windows.Forms.DataGridView();
            this.btMaterialUsun = new System.Windows.Forms.Button();
            this.btMaterialTowarDodaj = new System.Windows.Forms.Button();
            this.btMaterialPopraw = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.cbGTU = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nrCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaZakup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaZakupBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPrzeniesMechanika)).BeginInit();
            this.gbPolaWlasne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrNarzut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrZysk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrExpress)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMin)).BeginInit();
            this.gbDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrHandlowiec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechanik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKlient)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.gbInne.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbMaterialy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).BeginInit();
            this.SuspendLayout();
            // 
            // rTowar
            // 
            this.rTowar.AutoSize = true;
            this.rTowar.Checked = true;
            this.rTowar.Location = new System.Drawing.Point(271, 549);
            this.rTowar.Name = "rTowar";
            this.rTowar.Size = new System.Drawing.Size(55, 17);
            this.rTowar.TabIndex = 0;
            this.rTowar.TabStop = true;
            this.rTowar.Text = "Towar";
            this.rTowar.UseVisualStyleBackColor = true;
            this.rTowar.Visible = false;
            this.rTowar.CheckedChanged += new System.EventHandler(this.rTowar_CheckedChanged);
            // 
            // rUsluga
            // 
            this.rUsluga.AutoSize = true;
            this.rUsluga.Location = new System.Drawing.Point(347, 549);
            this.rUsluga.Name = "rUsluga";
            this.rUsluga.Size = new System.Drawing.Size(60, 17);
            this.rUsluga.TabIndex = 1;
            this.rUsluga.Text = "Usługa";
            this.rUsluga.UseVisualStyleBackColor = true;
            this.rUsluga.Visible = false;
            this.rUsluga.CheckedChanged += new System.EventHandler(this.rUsluga_CheckedChanged);
            // 
            // symbol
            // 
            this.symbol.BackColor = System.Drawing.Color.Azure;
            this.symbol.Location = new System.Drawing.Point(91, 6);
            this.symbol.MaxLength = 20;
            this.symbol.Name = "symbol";
            this.symbol.Size = new System.Drawing.Size(223, 20);
            this.symbol.TabIndex = 1;
            this.symbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.symbol_KeyPress);
            // 
            // nazwa
            // 
            this.nazwa.BackColor = System.Drawing.Color.Azure;
            this.nazwa.Location = new System.Drawing.Point(91, 32);
            this.nazwa.MaxLength = 50;
            this.nazwa.Name = "nazwa";
            this.nazwa.Size = new System.Drawing.Size(367, 20);
            this.nazwa.TabIndex = 2;
            this.nazwa.TextChanged += new System.EventHandler(this.nazwa_TextChanged);
            // 
            // opis
            // 
            this.opis.BackColor = System.Drawing.Color.Azure;
            this.opis.Location = new System.Drawing.Point(91, 58);
            this.opis.MaxLength = 255;
            this.opis.Multiline = true;
            this.opis.Name = "opis";
            this.opis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.opis.Size = new System.Drawing.Size(460, 88);
            this.opis.TabIndex = 3;
            // 
            // nrCena
            // 
            this.nrCena.BackColor = System.Drawing.Color.Azure;
            this.nrCena.DecimalPlaces = 2;
            this.nrCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrCena.Location = new System.Drawing.Point(200, 256);
            this.nrCena.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            this.nrCena.Name = "nrCena";
            this.nrCena.Size = new System.Drawing.Size(80, 20);
            this.nrCena.TabIndex = 5;
            this.nrCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCena.ValueChanged += new System.EventHandler(this.nrCena_ValueChanged);
            this.nrCena.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrCena_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Symbol:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Nazwa:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(8, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Opis:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(8, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Cena sprzedaży:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(8, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Cena ewidencyjna:";
            // 
            // nrCenaZakup
            // 
            this.nrCenaZakup.BackColor = System.Drawing.Color.Azure;
            this.nrCenaZakup.DecimalPlaces = 2;
            this.nrCenaZakup.Location = new System.Drawing.Point(114, 230);
            this.nrCenaZakup.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrCenaZakup.Name = "nrCenaZakup";
            this.nrCenaZakup.Size = new System.Drawing.Size(80, 20);
            this.nrCenaZakup.TabIndex = 6;
            this.nrCenaZakup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaZakup.ValueChanged += new System.EventHandler(this.nrCenaZakup_ValueChanged);
            this.nrCenaZakup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrCenaZakup_MouseClick);
            // 
            // wer12800n13000
            // 
            this.wer12800n13000.Location = new System.Drawing.Point(12, 570);
            this.wer12800n13000.Name = "wer12800n13000";
            this.wer12800n13000.Size = new System.Drawing.Size(130, 44);
            this.wer12800n13000.TabIndex = 14;
            this.wer12800n13000.Text = resources.GetString("wer12800n13000.Text");
            this.wer12800n13000.Visible = false;
            // 
            // cbVat
            // 
            this.cbVat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.FormattingEnabled = true;
            this.cbVat.ItemHeight = 13;
            this.cbVat.Location = new System.Drawing.Point(91, 179);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(46, 21);
            this.cbVat.TabIndex = 15;
            this.cbVat.SelectedIndexChanged += new System.EventHandler(this.cbVat_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(8, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Stawka Vat:";
            // 
            // pkwiu
            // 
            this.pkwiu.BackColor = System.Drawing.Color.Azure;
            this.pkwiu.Location = new System.Drawing.Point(234, 153);
            this.pkwiu.MaxLength = 20;
            this.pkwiu.Name = "pkwiu";
            this.pkwiu.Size = new System.Drawing.Size(86, 20);
            this.pkwiu.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(189, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "PKWiU:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(245, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Brutto";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(161, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Netto";
            // 
            // cbVat2
            // 
            this.cbVat2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat2.AllowDrop = true;
            this.cbVat2.FormattingEnabled = true;
            this.cbVat2.Location = new System.Drawing.Point(415, 397);
            this.cbVat2.Name = "cbVat2";
            this.cbVat2.Size = new System.Drawing.Size(49, 21);
            this.cbVat2.TabIndex = 21;
            this.cbVat2.SelectedIndexChanged += new System.EventHandler(this.cbVat2_SelectedIndexChanged);
            // 
            // nrCenaNetto
            // 
            this.nrCenaNetto.BackColor = System.Drawing.Color.Azure;
            this.nrCenaNetto.DecimalPlaces = 2;
            this.nrCenaNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrCenaNetto.Location = new System.Drawing.Point(114, 256);
            this.nrCenaNetto.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrCenaNetto.Name = "nrCenaNetto";
            this.nrCenaNetto.Size = new System.Drawing.Size(80, 20);
            this.nrCenaNetto.TabIndex = 4;
            this.nrCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaNetto.ValueChanged += new System.EventHandler(this.nrCenaNetto_ValueChanged);
            this.nrCenaNetto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrCenaNetto_MouseClick);
            // 
            // nrCenaZakupBrutto
            // 
            this.nrCenaZakupBrutto.BackColor = System.Drawing.Color.Azure;
            this.nrCenaZakupBrutto.DecimalPlaces = 2;
            this.nrCenaZakupBrutto.Location = new System.Drawing.Point(200, 230);
            this.nrCenaZakupBrutto.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            this.nrCenaZakupBrutto.Name = "nrCenaZakupBrutto";
            this.nrCenaZakupBrutto.Size = new System.Drawing.Size(80, 20);
            this.nrCenaZakupBrutto.TabIndex = 7;
            this.nrCenaZakupBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaZakupBrutto.ValueChanged += new System.EventHandler(this.nrCenaZakupNetto_ValueChanged);
            this.nrCenaZakupBrutto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrCenaZakupBrutto_MouseClick);
            // 
            // wer13100n
            // 
            this.wer13100n.Location = new System.Drawing.Point(12, 618);
            this.wer13100n.Name = "wer13100n";
            this.wer13100n.Size = new System.Drawing.Size(130, 44);
            this.wer13100n.TabIndex = 22;
            this.wer13100n.Text = resources.GetString("wer13100n.Text");
            this.wer13100n.Visible = false;
            // 
            // wer00000n12700
            // 
            this.wer00000n12700.Location = new System.Drawing.Point(12, 517);
            this.wer00000n12700.Name = "wer00000n12700";
            this.wer00000n12700.Size = new System.Drawing.Size(130, 49);
            this.wer00000n12700.TabIndex = 23;
            this.wer00000n12700.Text = resources.GetString("wer00000n12700.Text");
            this.wer00000n12700.Visible = false;
            // 
            // cbGrupa
            // 
            this.cbGrupa.BackColor = System.Drawing.Color.Azure;
            this.cbGrupa.FormattingEnabled = true;
            this.cbGrupa.Location = new System.Drawing.Point(365, 6);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(186, 21);
            this.cbGrupa.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(320, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Grupa:";
            // 
            // rVeldaniaNEXDodaj
            // 
            this.rVeldaniaNEXDodaj.Location = new System.Drawing.Point(148, 527);
            this.rVeldaniaNEXDodaj.Name = "rVeldaniaNEXDodaj";
            this.rVeldaniaNEXDodaj.Size = new System.Drawing.Size(130, 49);
            this.rVeldaniaNEXDodaj.TabIndex = 26;
            this.rVeldaniaNEXDodaj.Text = resources.GetString("rVeldaniaNEXDodaj.Text");
            this.rVeldaniaNEXDodaj.Visible = false;
            // 
            // textJm
            // 
            this.textJm.BackColor = System.Drawing.Color.Azure;
            this.textJm.Location = new System.Drawing.Point(509, 32);
            this.textJm.MaxLength = 4;
            this.textJm.Name = "textJm";
            this.textJm.Size = new System.Drawing.Size(42, 20);
            this.textJm.TabIndex = 27;
            this.textJm.Text = "Szt.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(479, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "JM:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 433);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(472, 85);
            this.dataGridView1.TabIndex = 31;
            this.dataGridView1.Visible = false;
            // 
            // rVeldaniaNEXPopraw
            // 
            this.rVeldaniaNEXPopraw.Location = new System.Drawing.Point(148, 582);
            this.rVeldaniaNEXPopraw.Name = "rVeldaniaNEXPopraw";
            this.rVeldaniaNEXPopraw.Size = new System.Drawing.Size(130, 49);
            this.rVeldaniaNEXPopraw.TabIndex = 33;
            this.rVeldaniaNEXPopraw.Text = resources.GetString("rVeldaniaNEXPopraw.Text");
            this.rVeldaniaNEXPopraw.Visible = false;
            // 
            // lbLicznik
            // 
            this.lbLicznik.AutoSize = true;
            this.lbLicznik.ForeColor = System.Drawing.Color.Navy;
            this.lbLicznik.Location = new System.Drawing.Point(460, 35);
            this.lbLicznik.Name = "lbLicznik";
            this.lbLicznik.Size = new System.Drawing.Size(13, 13);
            this.lbLicznik.TabIndex = 34;
            this.lbLicznik.Text = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(571, 381);
            this.tabControl1.TabIndex = 35;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.cbGTU);
            this.tabPage1.Controls.Add(this.chMpp);
            this.tabPage1.Controls.Add(this.pcPrzeniesMechanika);
            this.tabPage1.Controls.Add(this.laNarzutPoprzedni);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.btGoogle);
            this.tabPage1.Controls.Add(this.gbPolaWlasne);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.nrNarzut);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.nrMarza);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.nrZysk);
            this.tabPage1.Controls.Add(this.nrExpress);
            this.tabPage1.Controls.Add(this.chExpress);
            this.tabPage1.Controls.Add(this.laKolor);
            this.tabPage1.Controls.Add(this.towarKolor);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.kodKreskowy1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lbLicznik);
            this.tabPage1.Controls.Add(this.symbol);
            this.tabPage1.Controls.Add(this.nazwa);
            this.tabPage1.Controls.Add(this.opis);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.nrCena);
            this.tabPage1.Controls.Add(this.textJm);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.cbGrupa);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.nrCenaZakup);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.nrCenaZakupBrutto);
            this.tabPage1.Controls.Add(this.nrCenaNetto);
            this.tabPage1.Controls.Add(this.cbVat);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.pkwiu);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(563, 355);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podstawowe";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // chMpp
            // 
            this.chMpp.AutoSize = true;
            this.chMpp.ForeColor = System.Drawing.Color.Navy;
            this.chMpp.Location = new System.Drawing.Point(143, 181);
            this.chMpp.Name = "chMpp";
            this.chMpp.Size = new System.Drawing.Size(49, 17);
            this.chMpp.TabIndex = 217;
            this.chMpp.Text = "MPP";
            this.chMpp.UseVisualStyleBackColor = true;
            // 
            // pcPrzeniesMechanika
            // 
            this.pcPrzeniesMechanika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPrzeniesMechanika.Image = global::Program.Properties.Resources.load;
            this.pcPrzeniesMechanika.Location = new System.Drawing.Point(286, 235);
            this.pcPrzeniesMechanika.Name = "pcPrzeniesMechanika";
            this.pcPrzeniesMechanika.Size = new System.Drawing.Size(17, 18);
            this.pcPrzeniesMechanika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPrzeniesMechanika.TabIndex = 216;
            this.pcPrzeniesMechanika.TabStop = false;
            this.toolTip1.SetToolTip(this.pcPrzeniesMechanika, "Przenieś poprzedni narzut");
            this.pcPrzeniesMechanika.Click += new System.EventHandler(this.pcPrzeniesMechanika_Click);
            // 
            // laNarzutPoprzedni
            // 
            this.laNarzutPoprzedni.AutoSize = true;
            this.laNarzutPoprzedni.ForeColor = System.Drawing.Color.Navy;
            this.laNarzutPoprzedni.Location = new System.Drawing.Point(306, 227);
            this.laNarzutPoprzedni.MinimumSize = new System.Drawing.Size(60, 13);
            this.laNarzutPoprzedni.Name = "laNarzutPoprzedni";
            this.laNarzutPoprzedni.Size = new System.Drawing.Size(60, 13);
            this.laNarzutPoprzedni.TabIndex = 215;
            this.laNarzutPoprzedni.Text = "0,00";
            this.laNarzutPoprzedni.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(294, 214);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 13);
            this.label23.TabIndex = 214;
            this.label23.Text = "Ostatni narzut";
            // 
            // btGoogle
            // 
            this.btGoogle.BackColor = System.Drawing.Color.White;
            this.btGoogle.BackgroundImage = global::Program.Properties.Resources.google1;
            this.btGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btGoogle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGoogle.Location = new System.Drawing.Point(11, 80);
            this.btGoogle.Margin = new System.Windows.Forms.Padding(0);
            this.btGoogle.Name = "btGoogle";
            this.btGoogle.Size = new System.Drawing.Size(28, 28);
            this.btGoogle.TabIndex = 213;
            this.toolTip1.SetToolTip(this.btGoogle, "Szukaj w Google");
            this.btGoogle.UseVisualStyleBackColor = false;
            this.btGoogle.Click += new System.EventHandler(this.btGoogle_Click);
            // 
            // gbPolaWlasne
            // 
            this.gbPolaWlasne.Controls.Add(this.laTwPole1);
            this.gbPolaWlasne.Controls.Add(this.laTwPole2);
            this.gbPolaWlasne.Controls.Add(this.textTwPole1);
            this.gbPolaWlasne.Controls.Add(this.textTwPole2);
            this.gbPolaWlasne.Location = new System.Drawing.Point(6, 292);
            this.gbPolaWlasne.Name = "gbPolaWlasne";
            this.gbPolaWlasne.Size = new System.Drawing.Size(551, 59);
            this.gbPolaWlasne.TabIndex = 212;
            this.gbPolaWlasne.TabStop = false;
            this.gbPolaWlasne.Text = "Pola własne - dostępne po zapisie";
            // 
            // laTwPole1
            // 
            this.laTwPole1.AutoSize = true;
            this.laTwPole1.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole1.Location = new System.Drawing.Point(6, 16);
            this.laTwPole1.Name = "laTwPole1";
            this.laTwPole1.Size = new System.Drawing.Size(77, 13);
            this.laTwPole1.TabIndex = 209;
            this.laTwPole1.Text = "Kod kreskowy:";
            // 
            // laTwPole2
            // 
            this.laTwPole2.AutoSize = true;
            this.laTwPole2.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole2.Location = new System.Drawing.Point(277, 16);
            this.laTwPole2.Name = "laTwPole2";
            this.laTwPole2.Size = new System.Drawing.Size(77, 13);
            this.laTwPole2.TabIndex = 211;
            this.laTwPole2.Text = "Kod kreskowy:";
            // 
            // textTwPole1
            // 
            this.textTwPole1.BackColor = System.Drawing.Color.Azure;
            this.textTwPole1.Enabled = false;
            this.textTwPole1.Location = new System.Drawing.Point(6, 32);
            this.textTwPole1.MaxLength = 100;
            this.textTwPole1.Name = "textTwPole1";
            this.textTwPole1.Size = new System.Drawing.Size(265, 20);
            this.textTwPole1.TabIndex = 208;
            // 
            // textTwPole2
            // 
            this.textTwPole2.BackColor = System.Drawing.Color.Azure;
            this.textTwPole2.Enabled = false;
            this.textTwPole2.Location = new System.Drawing.Point(280, 32);
            this.textTwPole2.MaxLength = 100;
            this.textTwPole2.Name = "textTwPole2";
            this.textTwPole2.Size = new System.Drawing.Size(265, 20);
            this.textTwPole2.TabIndex = 210;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(317, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 207;
            this.label18.Text = "Narzut %";
            // 
            // nrNarzut
            // 
            this.nrNarzut.BackColor = System.Drawing.Color.Azure;
            this.nrNarzut.DecimalPlaces = 2;
            this.nrNarzut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrNarzut.Location = new System.Drawing.Point(286, 256);
            this.nrNarzut.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            this.nrNarzut.Minimum = new decimal(new int[] { -727379969, 232, 0, -2147352576 });
            this.nrNarzut.Name = "nrNarzut";
            this.nrNarzut.Size = new System.Drawing.Size(80, 20);
            this.nrNarzut.TabIndex = 206;
            this.nrNarzut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrNarzut.ValueChanged += new System.EventHandler(this.nrNarzut_ValueChanged);
            this.nrNarzut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nrNarzut_KeyUp);
            this.nrNarzut.Leave += new System.EventHandler(this.nrNarzut_Leave);
            this.nrNarzut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrNarzut_MouseClick);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(405, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 205;
            this.label17.Text = "Marża %";
            // 
            // nrMarza
            // 
            this.nrMarza.BackColor = System.Drawing.Color.Azure;
            this.nrMarza.DecimalPlaces = 2;
            this.nrMarza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMarza.Location = new System.Drawing.Point(372, 256);
            this.nrMarza.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            this.nrMarza.Minimum = new decimal(new int[] { -727379969, 232, 0, -2147352576 });
            this.nrMarza.Name = "nrMarza";
            this.nrMarza.Size = new System.Drawing.Size(80, 20);
            this.nrMarza.TabIndex = 204;
            this.nrMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMarza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nrMarza_KeyUp);
            this.nrMarza.Leave += new System.EventHandler(this.nrMarza_Leave);
            this.nrMarza.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrMarza_MouseClick);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(497, 240);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 203;
            this.label16.Text = "Zysk PLN";
            // 
            // nrZysk
            // 
            this.nrZysk.BackColor = System.Drawing.Color.Azure;
            this.nrZysk.DecimalPlaces = 2;
            this.nrZysk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrZysk.Location = new System.Drawing.Point(458, 256);
            this.nrZysk.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            this.nrZysk.Minimum = new decimal(new int[] { -727379969, 232, 0, -2147352576 });
            this.nrZysk.Name = "nrZysk";
            this.nrZysk.Size = new System.Drawing.Size(93, 20);
            this.nrZysk.TabIndex = 202;
            this.nrZysk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrZysk.ValueChanged += new System.EventHandler(this.nrZysk_ValueChanged);
            this.nrZysk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nrZysk_KeyUp);
            this.nrZysk.Leave += new System.EventHandler(this.nrZysk_Leave);
            this.nrZysk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrZysk_MouseClick);
            // 
            // nrExpress
            // 
            this.nrExpress.BackColor = System.Drawing.Color.Azure;
            this.nrExpress.Location = new System.Drawing.Point(509, 153);
            this.nrExpress.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nrExpress.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nrExpress.Name = "nrExpress";
            this.nrExpress.Size = new System.Drawing.Size(42, 20);
            this.nrExpress.TabIndex = 199;
            this.nrExpress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chExpress
            // 
            this.chExpress.AutoSize = true;
            this.chExpress.ForeColor = System.Drawing.Color.Navy;
            this.chExpress.Location = new System.Drawing.Point(385, 155);
            this.chExpress.Name = "chExpress";
            this.chExpress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chExpress.Size = new System.Drawing.Size(63, 17);
            this.chExpress.TabIndex = 198;
            this.chExpress.Text = "Express";
            this.chExpress.UseVisualStyleBackColor = true;
            // 
            // laKolor
            // 
            this.laKolor.AutoSize = true;
            this.laKolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laKolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laKolor.ForeColor = System.Drawing.Color.Navy;
            this.laKolor.Location = new System.Drawing.Point(323, 157);
            this.laKolor.Name = "laKolor";
            this.laKolor.Size = new System.Drawing.Size(34, 13);
            this.laKolor.TabIndex = 17;
            this.laKolor.Text = "Kolor:";
            // 
            // towarKolor
            // 
            this.towarKolor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.towarKolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.towarKolor.Location = new System.Drawing.Point(360, 153);
            this.towarKolor.Name = "towarKolor";
            this.towarKolor.Size = new System.Drawing.Size(19, 21);
            this.towarKolor.TabIndex = 197;
            this.towarKolor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.towarKolor_MouseClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(8, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "Kod kreskowy:";
            this.label12.Visible = false;
            // 
            // kodKreskowy1
            // 
            this.kodKreskowy1.BackColor = System.Drawing.Color.Azure;
            this.kodKreskowy1.Location = new System.Drawing.Point(91, 153);
            this.kodKreskowy1.MaxLength = 50;
            this.kodKreskowy1.Name = "kodKreskowy1";
            this.kodKreskowy1.Size = new System.Drawing.Size(93, 20);
            this.kodKreskowy1.TabIndex = 35;
            this.kodKreskowy1.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(454, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 200;
            this.label13.Text = "Kolejność:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.gbOpcje);
            this.tabPage2.Controls.Add(this.gbDodatkowe);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(563, 355);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dodatkowe";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(6, 327);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(148, 13);
            this.label15.TabIndex = 203;
            this.label15.Text = "Opcja dostępna w wersji PRO";
            this.label15.Visible = false;
            // 
            // gbOpcje
            // 
            this.gbOpcje.Controls.Add(this.chLiczCzasRezerwacji);
            this.gbOpcje.Controls.Add(this.cbBazar);
            this.gbOpcje.Controls.Add(this.label24);
            this.gbOpcje.Controls.Add(this.label20);
            this.gbOpcje.Controls.Add(this.nrMax);
            this.gbOpcje.Controls.Add(this.label19);
            this.gbOpcje.Controls.Add(this.nrMin);
            this.gbOpcje.Controls.Add(this.laTwPole6);
            this.gbOpcje.Controls.Add(this.textTwPole6);
            this.gbOpcje.Controls.Add(this.laTwPole5);
            this.gbOpcje.Controls.Add(this.chWymuszajOpis);
            this.gbOpcje.Controls.Add(this.textTwPole5);
            this.gbOpcje.Controls.Add(this.chMechanikProwizja);
            this.gbOpcje.Controls.Add(this.laTwPole4);
            this.gbOpcje.Controls.Add(this.chHaldlowiecProwizja);
            this.gbOpcje.Controls.Add(this.chWymuszajOpisUkryty);
            this.gbOpcje.Controls.Add(this.textTwPole4);
            this.gbOpcje.Controls.Add(this.laTwPole3);
            this.gbOpcje.Controls.Add(this.textTwPole3);
            this.gbOpcje.Location = new System.Drawing.Point(276, 6);
            this.gbOpcje.Name = "gbOpcje";
            this.gbOpcje.Size = new System.Drawing.Size(281, 346);
            this.gbOpcje.TabIndex = 15;
            this.gbOpcje.TabStop = false;
            this.gbOpcje.Text = "Pola własne i opcje - dostępne po zapisie";
            // 
            // chLiczCzasRezerwacji
            // 
            this.chLiczCzasRezerwacji.AutoSize = true;
            this.chLiczCzasRezerwacji.ForeColor = System.Drawing.Color.Navy;
            this.chLiczCzasRezerwacji.Location = new System.Drawing.Point(9, 326);
            this.chLiczCzasRezerwacji.Name = "chLiczCzasRezerwacji";
            this.chLiczCzasRezerwacji.Size = new System.Drawing.Size(147, 17);
            this.chLiczCzasRezerwacji.TabIndex = 231;
            this.chLiczCzasRezerwacji.Text = "Licz czas w rezerwacjach";
            this.chLiczCzasRezerwacji.UseVisualStyleBackColor = true;
            // 
            // cbBazar
            // 
            this.cbBazar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBazar.Enabled = false;
            this.cbBazar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbBazar.ForeColor = System.Drawing.Color.Navy;
            this.cbBazar.FormattingEnabled = true;
            this.cbBazar.Items.AddRange(new object[] {
            "Nie",
            "Grupa",
            "Wszyscy"});
            this.cbBazar.Location = new System.Drawing.Point(193, 217);
            this.cbBazar.Name = "cbBazar";
            this.cbBazar.Size = new System.Drawing.Size(82, 21);
            this.cbBazar.TabIndex = 230;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(6, 220);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 229;
            this.label24.Text = "BazarNEX:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(6, 195);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(160, 13);
            this.label20.TabIndex = 213;
            this.label20.Text = "Stan maksymalny dla magazynu:";
            // 
            // nrMax
            // 
            this.nrMax.DecimalPlaces = 3;
            this.nrMax.Enabled = false;
            this.nrMax.ForeColor = System.Drawing.Color.Green;
            this.nrMax.Location = new System.Drawing.Point(193, 193);
            this.nrMax.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrMax.Name = "nrMax";
            this.nrMax.Size = new System.Drawing.Size(82, 20);
            this.nrMax.TabIndex = 214;
            this.nrMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(6, 171);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(148, 13);
            this.label19.TabIndex = 211;
            this.label19.Text = "Stan minimalny dla magazynu:";
            // 
            // nrMin
            // 
            this.nrMin.DecimalPlaces = 3;
            this.nrMin.Enabled = false;
            this.nrMin.ForeColor = System.Drawing.Color.Red;
            this.nrMin.Location = new System.Drawing.Point(193, 169);
            this.nrMin.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrMin.Name = "nrMin";
            this.nrMin.Size = new System.Drawing.Size(82, 20);
            this.nrMin.TabIndex = 212;
            this.nrMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laTwPole6
            // 
            this.laTwPole6.AutoSize = true;
            this.laTwPole6.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole6.Location = new System.Drawing.Point(6, 129);
            this.laTwPole6.Name = "laTwPole6";
            this.laTwPole6.Size = new System.Drawing.Size(77, 13);
            this.laTwPole6.TabIndex = 210;
            this.laTwPole6.Text = "Kod kreskowy:";
            // 
            // textTwPole6
            // 
            this.textTwPole6.BackColor = System.Drawing.Color.Azure;
            this.textTwPole6.Enabled = false;
            this.textTwPole6.Location = new System.Drawing.Point(28, 144);
            this.textTwPole6.MaxLength = 100;
            this.textTwPole6.Name = "textTwPole6";
            this.textTwPole6.Size = new System.Drawing.Size(247, 20);
            this.textTwPole6.TabIndex = 209;
            // 
            // laTwPole5
            // 
            this.laTwPole5.AutoSize = true;
            this.laTwPole5.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole5.Location = new System.Drawing.Point(6, 91);
            this.laTwPole5.Name = "laTwPole5";
            this.laTwPole5.Size = new System.Drawing.Size(77, 13);
            this.laTwPole5.TabIndex = 208;
            this.laTwPole5.Text = "Kod kreskowy:";
            // 
            // chWymuszajOpis
            // 
            this.chWymuszajOpis.AutoSize = true;
            this.chWymuszajOpis.Enabled = false;
            this.chWymuszajOpis.ForeColor = System.Drawing.Color.Navy;
            this.chWymuszajOpis.Location = new System.Drawing.Point(9, 244);
            this.chWymuszajOpis.Name = "chWymuszajOpis";
            this.chWymuszajOpis.Size = new System.Drawing.Size(183, 17);
            this.chWymuszajOpis.TabIndex = 199;
            this.chWymuszajOpis.Text = "Wymuszaj \"Opis nasz\" do pozycji";
            this.chWymuszajOpis.UseVisualStyleBackColor = true;
            // 
            // textTwPole5
            // 
            this.textTwPole5.BackColor = System.Drawing.Color.Azure;
            this.textTwPole5.Enabled = false;
            this.textTwPole5.Location = new System.Drawing.Point(28, 107);
            this.textTwPole5.MaxLength = 100;
            this.textTwPole5.Name = "textTwPole5";
            this.textTwPole5.Size = new System.Drawing.Size(247, 20);
            this.textTwPole5.TabIndex = 207;
            // 
            // chMechanikProwizja
            // 
            this.chMechanikProwizja.AutoSize = true;
            this.chMechanikProwizja.Enabled = false;
            this.chMechanikProwizja.ForeColor = System.Drawing.Color.Navy;
            this.chMechanikProwizja.Location = new System.Drawing.Point(9, 286);
            this.chMechanikProwizja.Name = "chMechanikProwizja";
            this.chMechanikProwizja.Size = new System.Drawing.Size(182, 17);
            this.chMechanikProwizja.TabIndex = 201;
            this.chMechanikProwizja.Text = "Nie naliczaj prowizji mechanikowi";
            this.chMechanikProwizja.UseVisualStyleBackColor = true;
            // 
            // laTwPole4
            // 
            this.laTwPole4.AutoSize = true;
            this.laTwPole4.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole4.Location = new System.Drawing.Point(6, 53);
            this.laTwPole4.Name = "laTwPole4";
            this.laTwPole4.Size = new System.Drawing.Size(77, 13);
            this.laTwPole4.TabIndex = 206;
            this.laTwPole4.Text = "Kod kreskowy:";
            // 
            // chHaldlowiecProwizja
            // 
            this.chHaldlowiecProwizja.AutoSize = true;
            this.chHaldlowiecProwizja.Enabled = false;
            this.chHaldlowiecProwizja.ForeColor = System.Drawing.Color.Navy;
            this.chHaldlowiecProwizja.Location = new System.Drawing.Point(9, 307);
            this.chHaldlowiecProwizja.Name = "chHaldlowiecProwizja";
            this.chHaldlowiecProwizja.Size = new System.Drawing.Size(182, 17);
            this.chHaldlowiecProwizja.TabIndex = 202;
            this.chHaldlowiecProwizja.Text = "Nie naliczaj prowizji handlowcowi";
            this.chHaldlowiecProwizja.UseVisualStyleBackColor = true;
            // 
            // chWymuszajOpisUkryty
            // 
            this.chWymuszajOpisUkryty.AutoSize = true;
            this.chWymuszajOpisUkryty.Enabled = false;
            this.chWymuszajOpisUkryty.ForeColor = System.Drawing.Color.Navy;
            this.chWymuszajOpisUkryty.Location = new System.Drawing.Point(9, 265);
            this.chWymuszajOpisUkryty.Name = "chWymuszajOpisUkryty";
            this.chWymuszajOpisUkryty.Size = new System.Drawing.Size(189, 17);
            this.chWymuszajOpisUkryty.TabIndex = 200;
            this.chWymuszajOpisUkryty.Text = "Wymuszaj \"Opis ukryty\" do pozycji";
            this.chWymuszajOpisUkryty.UseVisualStyleBackColor = true;
            // 
            // textTwPole4
            // 
            this.textTwPole4.BackColor = System.Drawing.Color.Azure;
            this.textTwPole4.Enabled = false;
            this.textTwPole4.Location = new System.Drawing.Point(28, 68);
            this.textTwPole4.MaxLength = 100;
            this.textTwPole4.Name = "textTwPole4";
            this.textTwPole4.Size = new System.Drawing.Size(247, 20);
            this.textTwPole4.TabIndex = 205;
            // 
            // laTwPole3
            // 
            this.laTwPole3.AutoSize = true;
            this.laTwPole3.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole3.Location = new System.Drawing.Point(6, 16);
            this.laTwPole3.Name = "laTwPole3";
            this.laTwPole3.Size = new System.Drawing.Size(77, 13);
            this.laTwPole3.TabIndex = 204;
            this.laTwPole3.Text = "Kod kreskowy:";
            // 
            // textTwPole3
            // 
            this.textTwPole3.BackColor = System.Drawing.Color.Azure;
            this.textTwPole3.Enabled = false;
            this.textTwPole3.Location = new System.Drawing.Point(28, 31);
            this.textTwPole3.MaxLength = 100;
            this.textTwPole3.Name = "textTwPole3";
            this.textTwPole3.Size = new System.Drawing.Size(247, 20);
            this.textTwPole3.TabIndex = 203;
            // 
            // gbDodatkowe
            // 
            this.gbDodatkowe.Controls.Add(this.chMarza);
            this.gbDodatkowe.Controls.Add(this.label14);
            this.gbDodatkowe.Controls.Add(this.laKlient);
            this.gbDodatkowe.Controls.Add(this.cbDzial);
            this.gbDodatkowe.Controls.Add(this.nrHandlowiec);
            this.gbDodatkowe.Controls.Add(this.laMechanik);
            this.gbDodatkowe.Controls.Add(this.nrMechanik);
            this.gbDodatkowe.Controls.Add(this.laHandlowiec);
            this.gbDodatkowe.Controls.Add(this.nrKlient);
            this.gbDodatkowe.Location = new System.Drawing.Point(6, 6);
            this.gbDodatkowe.Name = "gbDodatkowe";
            this.gbDodatkowe.Size = new System.Drawing.Size(264, 146);
            this.gbDodatkowe.TabIndex = 14;
            this.gbDodatkowe.TabStop = false;
            this.gbDodatkowe.Text = "Dodatkowe";
            // 
            // chMarza
            // 
            this.chMarza.AutoSize = true;
            this.chMarza.ForeColor = System.Drawing.Color.Navy;
            this.chMarza.Location = new System.Drawing.Point(9, 119);
            this.chMarza.Name = "chMarza";
            this.chMarza.Size = new System.Drawing.Size(161, 17);
            this.chMarza.TabIndex = 211;
            this.chMarza.Text = "Obrót w systemie VAT marża";
            this.chMarza.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 86;
            this.label14.Text = "Dział:";
            // 
            // laKlient
            // 
            this.laKlient.AutoSize = true;
            this.laKlient.ForeColor = System.Drawing.Color.Navy;
            this.laKlient.Location = new System.Drawing.Point(6, 42);
            this.laKlient.Name = "laKlient";
            this.laKlient.Size = new System.Drawing.Size(136, 13);
            this.laKlient.TabIndex = 8;
            this.laKlient.Text = "Punkty dla klienta za 1 szt.:";
            // 
            // cbDzial
            // 
            this.cbDzial.BackColor = System.Drawing.Color.Azure;
            this.cbDzial.FormattingEnabled = true;
            this.cbDzial.Location = new System.Drawing.Point(120, 13);
            this.cbDzial.Name = "cbDzial";
            this.cbDzial.Size = new System.Drawing.Size(134, 21);
            this.cbDzial.TabIndex = 85;
            // 
            // nrHandlowiec
            // 
            this.nrHandlowiec.DecimalPlaces = 2;
            this.nrHandlowiec.Location = new System.Drawing.Point(188, 92);
            this.nrHandlowiec.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrHandlowiec.Name = "nrHandlowiec";
            this.nrHandlowiec.Size = new System.Drawing.Size(66, 20);
            this.nrHandlowiec.TabIndex = 13;
            this.nrHandlowiec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laMechanik
            // 
            this.laMechanik.AutoSize = true;
            this.laMechanik.ForeColor = System.Drawing.Color.Navy;
            this.laMechanik.Location = new System.Drawing.Point(6, 68);
            this.laMechanik.Name = "laMechanik";
            this.laMechanik.Size = new System.Drawing.Size(157, 13);
            this.laMechanik.TabIndex = 9;
            this.laMechanik.Text = "Punkty dla mechanika za 1 szt.:";
            // 
            // nrMechanik
            // 
            this.nrMechanik.DecimalPlaces = 2;
            this.nrMechanik.Location = new System.Drawing.Point(188, 66);
            this.nrMechanik.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrMechanik.Name = "nrMechanik";
            this.nrMechanik.Size = new System.Drawing.Size(66, 20);
            this.nrMechanik.TabIndex = 12;
            this.nrMechanik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laHandlowiec
            // 
            this.laHandlowiec.AutoSize = true;
            this.laHandlowiec.ForeColor = System.Drawing.Color.Navy;
            this.laHandlowiec.Location = new System.Drawing.Point(6, 94);
            this.laHandlowiec.Name = "laHandlowiec";
            this.laHandlowiec.Size = new System.Drawing.Size(157, 13);
            this.laHandlowiec.TabIndex = 10;
            this.laHandlowiec.Text = "Punkty dla handlowca za 1 szt.:";
            // 
            // nrKlient
            // 
            this.nrKlient.DecimalPlaces = 2;
            this.nrKlient.Location = new System.Drawing.Point(188, 40);
            this.nrKlient.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.nrKlient.Name = "nrKlient";
            this.nrKlient.Size = new System.Drawing.Size(66, 20);
            this.nrKlient.TabIndex = 11;
            this.nrKlient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbInne);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(563, 355);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Inne";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbInne
            // 
            this.gbInne.Controls.Add(this.textKomunikat);
            this.gbInne.Controls.Add(this.label25);
            this.gbInne.Controls.Add(this.textUwagi);
            this.gbInne.Controls.Add(this.label22);
            this.gbInne.Controls.Add(this.textKodyInne);
            this.gbInne.Controls.Add(this.label21);
            this.gbInne.Controls.Add(this.chKomunikatOkno);
            this.gbInne.Location = new System.Drawing.Point(6, 6);
            this.gbInne.Name = "gbInne";
            this.gbInne.Size = new System.Drawing.Size(551, 343);
            this.gbInne.TabIndex = 0;
            this.gbInne.TabStop = false;
            this.gbInne.Text = "Inne opcje - dostępne po zapisie";
            // 
            // textKomunikat
            // 
            this.textKomunikat.BackColor = System.Drawing.Color.Azure;
            this.textKomunikat.Enabled = false;
            this.textKomunikat.Location = new System.Drawing.Point(91, 224);
            this.textKomunikat.MaxLength = 1110;
            this.textKomunikat.Multiline = true;
            this.textKomunikat.Name = "textKomunikat";
            this.textKomunikat.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textKomunikat.Size = new System.Drawing.Size(454, 72);
            this.textKomunikat.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(8, 224);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 26);
            this.label25.TabIndex = 14;
            this.label25.Text = "Komunikat \r\npo wyborze:";
            // 
            // textUwagi
            // 
            this.textUwagi.BackColor = System.Drawing.Color.Azure;
            this.textUwagi.Enabled = false;
            this.textUwagi.Location = new System.Drawing.Point(91, 113);
            this.textUwagi.MaxLength = 1110;
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textUwagi.Size = new System.Drawing.Size(454, 88);
            this.textUwagi.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(8, 116);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "Uwagi:";
            // 
            // textKodyInne
            // 
            this.textKodyInne.BackColor = System.Drawing.Color.Azure;
            this.textKodyInne.Enabled = false;
            this.textKodyInne.Location = new System.Drawing.Point(91, 19);
            this.textKodyInne.MaxLength = 1110;
            this.textKodyInne.Multiline = true;
            this.textKodyInne.Name = "textKodyInne";
            this.textKodyInne.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textKodyInne.Size = new System.Drawing.Size(454, 88);
            this.textKodyInne.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(8, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 26);
            this.label21.TabIndex = 10;
            this.label21.Text = "Kody \r\npowiązane:";
            // 
            // chKomunikatOkno
            // 
            this.chKomunikatOkno.AutoSize = true;
            this.chKomunikatOkno.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chKomunikatOkno.Enabled = false;
            this.chKomunikatOkno.ForeColor = System.Drawing.Color.Navy;
            this.chKomunikatOkno.Location = new System.Drawing.Point(287, 209);
            this.chKomunikatOkno.Name = "chKomunikatOkno";
            this.chKomunikatOkno.Size = new System.Drawing.Size(258, 17);
            this.chKomunikatOkno.TabIndex = 212;
            this.chKomunikatOkno.Text = "Wyświetl okno z komunikatem (domyślnie dymek)\r\n";
            this.chKomunikatOkno.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gbMaterialy);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(563, 355);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Materiały";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbMaterialy
            // 
            this.gbMaterialy.Controls.Add(this.dgvMaterialy);
            this.gbMaterialy.Controls.Add(this.btMaterialUsun);
            this.gbMaterialy.Controls.Add(this.btMaterialTowarDodaj);
            this.gbMaterialy.Controls.Add(this.btMaterialPopraw);
            this.gbMaterialy.Location = new System.Drawing.Point(6, 6);
            this.gbMaterialy.Name = "gbMaterialy";
            this.gbMaterialy.Size = new System.Drawing.Size(551, 343);
            this.gbMaterialy.TabIndex = 15;
            this.gbMaterialy.TabStop = false;
            this.gbMaterialy.Text = "Materiały";
            // 
            // dgvMaterialy
            // 
            this.dgvMaterialy.AllowUserToAddRows = false;
            this.dgvMaterialy.AllowUserToDeleteRows = false;
            this.dgvMaterialy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaterialy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaterialy.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaterialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaterialy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaterialy.Location = new System.Drawing.Point(6, 48);
            this.dgvMaterialy.Name = "dgvMaterialy";
            this.dgvMaterialy.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMaterialy.RowHeadersVisible = false;
            this.dgvMaterialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterialy.Size = new System.Drawing.Size(539, 289);
            this.dgvMaterialy.TabIndex = 82;
            // 
            // btMaterialUsun
            // 
            this.btMaterialUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btMaterialUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialUsun.Location = new System.Drawing.Point(145, 19);
            this.btMaterialUsun.Name = "btMaterialUsun";
            this.btMaterialUsun.Size = new System.Drawing.Size(62, 23);
            this.btMaterialUsun.TabIndex = 81;
            this.btMaterialUsun.Text = "Usuń";
            this.btMaterialUsun.UseVisualStyleBackColor = false;
            this.btMaterialUsun.Click += new System.EventHandler(this.btMaterialUsun_Click);
            // 
            // btMaterialTowarDodaj
            // 
            this.btMaterialTowarDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btMaterialTowarDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialTowarDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialTowarDodaj.Location = new System.Drawing.Point(9, 19);
            this.btMaterialTowarDodaj.Name = "btMaterialTowarDodaj";
            this.btMaterialTowarDodaj.Size = new System.Drawing.Size(62, 23);
            this.btMaterialTowarDodaj.TabIndex = 79;
            this.btMaterialTowarDodaj.Text = "Magazyn";
            this.btMaterialTowarDodaj.UseVisualStyleBackColor = false;
            this.btMaterialTowarDodaj.Click += new System.EventHandler(this.btMaterialTowarDodaj_Click);
            // 
            // btMaterialPopraw
            // 
            this.btMaterialPopraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btMaterialPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialPopraw.Location = new System.Drawing.Point(77, 19);
            this.btMaterialPopraw.Name = "btMaterialPopraw";
            this.btMaterialPopraw.Size = new System.Drawing.Size(62, 23);
            this.btMaterialPopraw.TabIndex = 80;
            this.btMaterialPopraw.Text = "Popraw";
            this.btMaterialPopraw.UseVisualStyleBackColor = false;
            this.btMaterialPopraw.Click += new System.EventHandler(this.btMaterialPopraw_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.Location = new System.Drawing.Point(173, 385);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(181, 42);
            this.button3.TabIndex = 32;
            this.button3.Text = "Zapisz zmiany";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(388, 385);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(181, 42);
            this.button2.TabIndex = 9;
            this.button2.Text = "Dodaj jako\r\nUSŁUGĘ";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(2, 385);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(181, 42);
            this.button1.TabIndex = 8;
            this.button1.Text = "Dodaj jako\r\nTOWAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(198, 183);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(33, 13);
            this.label26.TabIndex = 219;
            this.label26.Text = "GTU:";
            // 
            // cbGTU
            // 
            this.cbGTU.BackColor = System.Drawing.Color.Azure;
            this.cbGTU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGTU.DropDownWidth = 400;
            this.cbGTU.FormattingEnabled = true;
            this.cbGTU.Location = new System.Drawing.Point(234, 180);
            this.cbGTU.Name = "cbGTU";
            this.cbGTU.Size = new System.Drawing.Size(317, 21);
            this.cbGTU.TabIndex = 218;
            // 
            // TowarAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(575, 431);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.rVeldaniaNEXPopraw);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.rVeldaniaNEXDodaj);
            this.Controls.Add(this.wer00000n12700);
            this.Controls.Add(this.wer13100n);
            this.Controls.Add(this.wer12800n13000);
            this.Controls.Add(this.rUsluga);
            this.Controls.Add(this.rTowar);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbVat2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TowarAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj Towar / Usługę";
            this.Load += new System.EventHandler(this.TowarAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TowarAdd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nrCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaZakup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaZakupBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPrzeniesMechanika)).EndInit();
            this.gbPolaWlasne.ResumeLayout(false);
            this.gbPolaWlasne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrNarzut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrZysk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrExpress)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbOpcje.ResumeLayout(false);
            this.gbOpcje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMin)).EndInit();
            this.gbDodatkowe.ResumeLayout(false);
            this.gbDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrHandlowiec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechanik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKlient)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.gbInne.ResumeLayout(false);
            this.gbInne.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbMaterialy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
