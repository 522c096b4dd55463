/*
 * Shows a commission dialog whose values are worked out on Load and saved through
 * menadzerDodajAkord. The caller fills the public fields. Load then runs filtr, which binds the
 * worker list and resolves the commission percentage from the database. After that, Load derives
 * the rate from akCena and the total from akIlosc. laRodzaj carries the product or service code
 * into filtr and only afterwards shows display text, so that order must hold. Saving runs from the
 * Zapisz button, or straight from Load when tryb is "Auto".
 */
namespace Program
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that records a worker's commission on a document line. The caller sets the public
    /// fields, laRodzaj.Text ("T" for product, anything else for service) and tryb before the form
    /// loads.
    /// </summary>
    public class menadzerPoprawAkord : Form
    {
        /// <summary>
        /// Unit price and quantity from the caller. Load turns the price into a rate by the
        /// percentage and multiplies the rate by the quantity.
        /// </summary>
        public decimal akCena;
        public decimal akIlosc;
        public string akId = "0";
        private IContainer components;
        public Button btZapisz;
        private Button button8;
        public ComboBox cbMechanik;
        /// <summary>
        /// dokId, dokTyp, dokPozId and dokPozTyp are not read here except to pass them unchanged to
        /// dodajAkord.
        /// </summary>
        public string dokId = "0";
        public string dokPozId = "0";
        public string dokPozTyp = "0";
        public string dokTwId = "0";
        public string dokTyp = "0";
        public DateTimePicker dtZlecOtwarcie;
        private Label label1;
        private Label label14;
        private Label label2;
        private Label label31;
        private Label label32;
        private Label label38;
        private Label label56;
        private Label label6;
        public Label laRodzaj;
        /// <summary>
        /// Selects a worker only if it equals a combo display value, built as trimmed surname, a
        /// space and trimmed first name. The default is the placeholder text.
        /// </summary>
        public string mechanik = ".......... ..........";
        private NumericUpDown nrIlosc;
        public NumericUpDown nrProwizja;
        public NumericUpDown nrRazem;
        public NumericUpDown nrStawka;
        /// <summary>
        /// Read once when the form is constructed, and every query in filtr uses it.
        /// </summary>
        private string polacz = global::Program.Properties.Settings.Default.connectString;
        public TextBox textNazwa;
        public TextBox textOpis;
        /// <summary>
        /// Only the exact value "Auto" changes behaviour: Load then saves at once.
        /// </summary>
        public string tryb = "";

        public menadzerPoprawAkord()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Selects the worker and resolves the commission percentage. Later steps override earlier
        /// ones: worker default, then product exception, then product-group exception. A step that
        /// finds no row keeps the previous value.
        /// </summary>
        private void filtr()
        {
            // One connection is shared by every query below and closed at the end of the method.
            SqlConnection conn = new SqlConnection(this.polacz);
            conn.Open();
            // The placeholder worker row is returned whatever the branch, so the fallback text
            // below can still select something.
            SqlDataAdapter filtrcb = new SqlDataAdapter(@"select rezm_id id,LTRIM( rezm_nazwisko)+' '+LTRIM( rezm_imie) nazwa from nex_wyp__sl_mechnik where rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@oddzial  order by rezm_nazwisko+' '+rezm_imie ", conn);
            // A null setting is sent as an empty string, so the parameter always has a value.
            filtrcb.SelectCommand.Parameters.AddWithValue("@oddzial", global::Program.Properties.Settings.Default.ProgramSymbolZlec ?? "");
            DataTable dt = new DataTable();
            filtrcb.Fill(dt);
            // Members are set before DataSource so the first bind already exposes rezm_id as
            // SelectedValue.
            this.cbMechanik.ValueMember = "id";
            this.cbMechanik.DisplayMember = "nazwa";
            this.cbMechanik.DataSource = dt;


            try
            {
                // Setting Text selects the matching row. If no row matches, SelectedValue is null
                // and the placeholder row is selected below.
                this.cbMechanik.Text = this.mechanik;
            }
            catch
            {
                this.cbMechanik.Text = ".......... ..........";
            }
            if (this.cbMechanik.SelectedValue == null)
            {
                this.cbMechanik.Text = ".......... ..........";
            }
            // With nothing selected, DBNull is sent and rezm_id = NULL matches no row, so the
            // percentage falls to 0 in the catch below.
            object mechId = this.cbMechanik.SelectedValue ?? DBNull.Value;
            object twId = (object)this.dokTwId ?? DBNull.Value;
            // Column 0 (T) holds the product percentage and column 1 (U) the service one. The
            // branch below picks by index.
            SqlDataAdapter filtrcb2 = new SqlDataAdapter(@"select  rezm_prowizjaT T, rezm_prowizjaU U  from nex_wyp__sl_mechnik where rezm_id=@mechId", conn);
            filtrcb2.SelectCommand.Parameters.AddWithValue("@mechId", mechId);
            DataTable pr = new DataTable();
            filtrcb2.Fill(pr);
            try
            {
                // laRodzaj must still hold the raw "T" code here. Load replaces it with display
                // text only after filtr returns.
                if (laRodzaj.Text == "T")
                {
                    // ToString then Convert parses with the current culture. A NULL column gives
                    // an empty string, which throws and lands in the catch. nrProwizja keeps the
                    // default 0 to 100 range, so a larger percentage also throws.
                    nrProwizja.Value = Convert.ToDecimal(pr.Rows[0][0].ToString());
                }
                else
                {
                    nrProwizja.Value = Convert.ToDecimal(pr.Rows[0][1].ToString());
                }

            }
            catch
            {
                // A missing worker row or an empty column falls back to 0%.
                nrProwizja.Value = 0;
            }
           

            // Default query for the tw__Towar product table. The join only requires the product
            // row to exist there, and the query returns this worker's percentage for it.
            string sqlWyk = @"select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join tw__Towar on wyk_twId=tw_id where wyk_mechId=@mechId and wyk_twId=@twId";
            // The sqlProgram setting picks which product table the exception joins. Any other
            // value keeps the first query.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                sqlWyk = @"select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join ModelDanychContainer.Asortymenty tw on wyk_twId=tw.id where wyk_mechId=@mechId and wyk_twId=@twId";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                sqlWyk = @"select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join nex_wyp__towary on wyk_twId=tw_id where wyk_mechId=@mechId and wyk_twId=@twId";
            SqlDataAdapter filtrWyk = new SqlDataAdapter(sqlWyk, conn);
            filtrWyk.SelectCommand.Parameters.AddWithValue("@mechId", mechId);
            filtrWyk.SelectCommand.Parameters.AddWithValue("@twId", twId);
            DataTable prWyk = new DataTable();
            filtrWyk.Fill(prWyk);
            try
            {
                // Rows[0] throws when no product exception exists, and that sends control to the
                // group lookup.
                nrProwizja.Value = Convert.ToDecimal(prWyk.Rows[0][0].ToString());
            }
            catch
            {
                // Groups are matched by name, not id. Ordering by wyk_prowizja makes the lowest
                // group percentage win.
                sqlWyk = @"declare @grupa varchar (500) set @grupa = (select grt_Nazwa from sl_GrupaTw inner join tw__Towar on tw_IdGrupa=grt_id where tw_id=@twId ) 
select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join sl_GrupaTw on wyk_Grupa=grt_Nazwa where wyk_mechId=@mechId and wyk_Grupa=@grupa order by wyk_prowizja";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                    sqlWyk = @"declare @grupa varchar (500) set @grupa = (select grt.Nazwa from ModelDanychContainer.GrupyAsortymentu grt inner join ModelDanychContainer.Asortymenty tw on grt.id=tw.Grupa_Id where tw.id=@twId) 
select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join ModelDanychContainer.GrupyAsortymentu grt  on wyk_Grupa=grt.Nazwa where wyk_mechId=@mechId and wyk_Grupa=@grupa order by wyk_prowizja";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                    sqlWyk = @"declare @grupa varchar (500) set @grupa = (select tw_grupa from nex_wyp__towary where tw_id=@twId) 
select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary inner join nex_wyp__towary on wyk_Grupa=tw_grupa where wyk_mechId=@mechId and wyk_Grupa=@grupa order by wyk_prowizja";
                // If the product has no group, @grupa is NULL and the equality matches no row. The
                // empty catch below then keeps the percentage from the worker default.
                SqlDataAdapter filtrWykGrupa = new SqlDataAdapter(sqlWyk, conn);
                filtrWykGrupa.SelectCommand.Parameters.AddWithValue("@mechId", mechId);
                filtrWykGrupa.SelectCommand.Parameters.AddWithValue("@twId", twId);
                prWyk = new DataTable();
                filtrWykGrupa.Fill(prWyk);
                try
                {
                    nrProwizja.Value = Convert.ToDecimal(prWyk.Rows[0][0].ToString());
                }
                catch
                {
                }
            }



            conn.Close();
        }
        private void menadzerPoprawAkord_Load(object sender, EventArgs e)
        {
            this.filtr();
            if (laRodzaj.Text == "T")
            {
                laRodzaj.Text = "% za Towar";
            }
            else
            {
                laRodzaj.Text = "% za Usługę";
            }
            // The percentage becomes part of the saved name.
            this.textNazwa.Text = textNazwa.Text + " - Prow: " + nrProwizja.Value.ToString("n2") + "%";
            // nrIlosc accepts -999999.99 to 999999.99, so a quantity outside that throws here,
            // outside any try.
            nrIlosc.Value = akIlosc;
            try
            {
                // Rate is a percentage of the unit price, e.g. 200 / 100 * 15 = 30. A result
                // outside the control's Minimum/Maximum throws, and the rate then stays unchanged.
                nrStawka.Value = akCena / 100 * nrProwizja.Value;
            }
            catch
            {

            }
            // The total is filled only when price, quantity and percentage are all non-zero, e.g.
            // 3 * 30 = 90.
            if (akCena != 0 && akIlosc != 0 && nrProwizja.Value != 0)
            {
                // When price, quantity or percentage is zero this block is skipped, and nrRazem
                // keeps its initial 0.
                nrIlosc.Value = akIlosc;
                nrStawka.Value = akCena / 100 * nrProwizja.Value;
                nrRazem.Value = nrIlosc.Value * nrStawka.Value;
            }
            // Auto mode saves without user interaction. The handler ignores its arguments.
            if (tryb == "Auto")
            {
                btZapisz_Click(null, null);
            }
        }
        private void btZapisz_Click(object sender, EventArgs e)
        {
            // dodajAkord returns true on success. The date picker uses Format Short, so
            // CustomFormat is ignored and the date sent is the culture's short date text with
            // dashes removed. SelectedValue.ToString() needs a selected worker row.
            menadzerDodajAkord dodAkord = new menadzerDodajAkord();

            // Comma and non-breaking space are removed so the amounts do not depend on culture,
            // e.g. "1 234,50" becomes "1234.50".
            if (dodAkord.dodajAkord("", this.cbMechanik.SelectedValue.ToString(), this.dtZlecOtwarcie.Text.Replace("-", ""), textNazwa.Text.Trim(), textOpis.Text.Trim(), nrStawka.Value.ToString("n2").Replace(",", ".").Replace("\x00a0", ""), nrIlosc.Value.ToString("n3").Replace(",", ".").Replace("\x00a0", ""), dokId, dokTyp, dokPozId, dokPozTyp) == true)
            {
                // OK is returned only when the save succeeds. On failure the dialog closes without
                // a result.
                this.DialogResult = DialogResult.OK;
                Close();
                }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Closing without setting DialogResult leaves the caller with Cancel when the form is
        /// shown modally.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The worker combo and all four numeric fields are disabled, so only the
        /// date, name and description can be edited. nrProwizja has no Maximum set and keeps the 0
        /// to 100 default, while the other three allow -999999.99 to 999999.99 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(menadzerPoprawAkord));
            this.label14 = new Label();
            this.cbMechanik = new ComboBox();
            this.label2 = new Label();
            this.dtZlecOtwarcie = new DateTimePicker();
            this.label56 = new Label();
            this.nrStawka = new NumericUpDown();
            this.label32 = new Label();
            this.label31 = new Label();
            this.nrRazem = new NumericUpDown();
            this.nrIlosc = new NumericUpDown();
            this.label38 = new Label();
            this.textNazwa = new TextBox();
            this.label1 = new Label();
            this.textOpis = new TextBox();
            this.nrProwizja = new NumericUpDown();
            this.label6 = new Label();
            this.laRodzaj = new Label();
            this.btZapisz = new Button();
            this.button8 = new Button();
            this.nrStawka.BeginInit();
            this.nrRazem.BeginInit();
            this.nrIlosc.BeginInit();
            this.nrProwizja.BeginInit();
            base.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(106, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 12);
            this.label14.TabIndex = 194;
            this.label14.Text = "Pracownik:";
            // 
            // cbMechanik
            // 
            this.cbMechanik.Enabled = false;
            this.cbMechanik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cbMechanik.ForeColor = System.Drawing.Color.Black;
            this.cbMechanik.FormattingEnabled = true;
            this.cbMechanik.Location = new System.Drawing.Point(110, 15);
            this.cbMechanik.Name = "cbMechanik";
            this.cbMechanik.Size = new System.Drawing.Size(121, 21);
            this.cbMechanik.TabIndex = 193;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(9, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "Data wpisu:";
            // 
            // dtZlecOtwarcie
            // 
            this.dtZlecOtwarcie.CustomFormat = "yyyyMMdd";
            this.dtZlecOtwarcie.Format = DateTimePickerFormat.Short;
            this.dtZlecOtwarcie.Location = new System.Drawing.Point(12, 15);
            this.dtZlecOtwarcie.Name = "dtZlecOtwarcie";
            this.dtZlecOtwarcie.Size = new System.Drawing.Size(92, 20);
            this.dtZlecOtwarcie.TabIndex = 195;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(208, 113);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(43, 13);
            this.label56.TabIndex = 202;
            this.label56.Text = "Stawka";
            // 
            // nrStawka
            // 
            this.nrStawka.AllowDrop = true;
            this.nrStawka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nrStawka.DecimalPlaces = 2;
            this.nrStawka.Enabled = false;
            this.nrStawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nrStawka.Location = new System.Drawing.Point(211, 129);
            this.nrStawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrStawka.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147352576});
            this.nrStawka.Name = "nrStawka";
            this.nrStawka.RightToLeft = RightToLeft.No;
            this.nrStawka.Size = new System.Drawing.Size(78, 20);
            this.nrStawka.TabIndex = 201;
            this.nrStawka.TextAlign = HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(291, 113);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 200;
            this.label32.Text = "Razem";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(124, 113);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 199;
            this.label31.Text = "Ilość";
            // 
            // nrRazem
            // 
            this.nrRazem.AllowDrop = true;
            this.nrRazem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.nrRazem.DecimalPlaces = 2;
            this.nrRazem.Enabled = false;
            this.nrRazem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nrRazem.Location = new System.Drawing.Point(295, 129);
            this.nrRazem.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrRazem.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147352576});
            this.nrRazem.Name = "nrRazem";
            this.nrRazem.RightToLeft = RightToLeft.No;
            this.nrRazem.Size = new System.Drawing.Size(78, 20);
            this.nrRazem.TabIndex = 198;
            this.nrRazem.TextAlign = HorizontalAlignment.Right;
            // 
            // nrIlosc
            // 
            this.nrIlosc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nrIlosc.DecimalPlaces = 2;
            this.nrIlosc.Enabled = false;
            this.nrIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nrIlosc.Location = new System.Drawing.Point(127, 129);
            this.nrIlosc.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrIlosc.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147352576});
            this.nrIlosc.Name = "nrIlosc";
            this.nrIlosc.RightToLeft = RightToLeft.No;
            this.nrIlosc.Size = new System.Drawing.Size(78, 20);
            this.nrIlosc.TabIndex = 197;
            this.nrIlosc.TextAlign = HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(8, 41);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 204;
            this.label38.Text = "Nazwa:";
            // 
            // textNazwa
            // 
            this.textNazwa.BackColor = System.Drawing.SystemColors.Window;
            this.textNazwa.Location = new System.Drawing.Point(12, 54);
            this.textNazwa.Name = "textNazwa";
            this.textNazwa.Size = new System.Drawing.Size(361, 20);
            this.textNazwa.TabIndex = 203;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 206;
            this.label1.Text = "Opis:";
            // 
            // textOpis
            // 
            this.textOpis.BackColor = System.Drawing.SystemColors.Window;
            this.textOpis.Location = new System.Drawing.Point(12, 89);
            this.textOpis.Name = "textOpis";
            this.textOpis.Size = new System.Drawing.Size(361, 20);
            this.textOpis.TabIndex = 205;
            // 
            // nrProwizja
            // 
            this.nrProwizja.AllowDrop = true;
            this.nrProwizja.BackColor = System.Drawing.Color.White;
            this.nrProwizja.DecimalPlaces = 2;
            this.nrProwizja.Enabled = false;
            this.nrProwizja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 238);
            this.nrProwizja.Location = new System.Drawing.Point(239, 15);
            this.nrProwizja.Name = "nrProwizja";
            this.nrProwizja.RightToLeft = RightToLeft.No;
            this.nrProwizja.Size = new System.Drawing.Size(62, 20);
            this.nrProwizja.TabIndex = 210;
            this.nrProwizja.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(237, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 12);
            this.label6.TabIndex = 211;
            this.label6.Text = "Prowizja %:";
            // 
            // laRodzaj
            // 
            this.laRodzaj.AutoSize = true;
            this.laRodzaj.Location = new System.Drawing.Point(307, 18);
            this.laRodzaj.Name = "laRodzaj";
            this.laRodzaj.Size = new System.Drawing.Size(40, 13);
            this.laRodzaj.TabIndex = 212;
            this.laRodzaj.Text = "Rodzaj";
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(298, 167);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 214;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(237, 167);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 213;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // menadzerPoprawAkord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 193);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.laRodzaj);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nrProwizja);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textOpis);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.textNazwa);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.nrStawka);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.nrRazem);
            this.Controls.Add(this.nrIlosc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtZlecOtwarcie);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbMechanik);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "menadzerPoprawAkord";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Prowizja";
            this.Load += new EventHandler(this.menadzerPoprawAkord_Load);
            this.nrStawka.EndInit();
            this.nrRazem.EndInit();
            this.nrIlosc.EndInit();
            this.nrProwizja.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }
    }
}
