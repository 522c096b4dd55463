namespace Program
{
    partial class TowarWstaw
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TowarWstaw));
            this.laCenaZR = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.laCenaBR = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cenaBezRabatu = new System.Windows.Forms.NumericUpDown();
            this.rabat = new System.Windows.Forms.NumericUpDown();
            this.cenaPoRabacie = new System.Windows.Forms.NumericUpDown();
            this.ilosc = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbVat = new System.Windows.Forms.ComboBox();
            this.cbVat2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cenaBezRabatuNetto = new System.Windows.Forms.NumericUpDown();
            this.textTwSymbol = new System.Windows.Forms.TextBox();
            this.textTwNazwa = new System.Windows.Forms.TextBox();
            this.textTwOpis = new System.Windows.Forms.TextBox();
            this.liPoprzedni = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbmechanik = new System.Windows.Forms.ComboBox();
            this.textTwOpisNasz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textOpisUkryty = new System.Windows.Forms.TextBox();
            this.tabDodatkowe = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvCeny = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPolaWlasne = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.liPrzepiszKartotekowa = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbCenakartotekowa = new System.Windows.Forms.Label();
            this.marza = new System.Windows.Forms.Label();
            this.zyskWart = new System.Windows.Forms.Label();
            this.marzaWart = new System.Windows.Forms.Label();
            this.zysk = new System.Windows.Forms.Label();
            this.liWartosc = new System.Windows.Forms.LinkLabel();
            this.textTwId = new System.Windows.Forms.TextBox();
            this.vat = new System.Windows.Forms.NumericUpDown();
            this.Kalkulacyjna = new System.Windows.Forms.NumericUpDown();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapiszPlus = new System.Windows.Forms.Button();
            this.textRodzaj = new System.Windows.Forms.TextBox();
            this.KalulacyjnaRazem = new System.Windows.Forms.NumericUpDown();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.textTwVatId = new System.Windows.Forms.TextBox();
            this.laVatSymbol = new System.Windows.Forms.Label();
            this.liTowarEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBezRabatu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaPoRabacie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilosc)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBezRabatuNetto)).BeginInit();
            this.tabDodatkowe.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCeny)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolaWlasne)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kalkulacyjna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalulacyjnaRazem)).BeginInit();
            this.SuspendLayout();
            // 
            // laCenaZR
            // 
            this.laCenaZR.AutoSize = true;
            this.laCenaZR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laCenaZR.ForeColor = System.Drawing.Color.Blue;
            this.laCenaZR.Location = new System.Drawing.Point(6, 147);
            this.laCenaZR.Name = "laCenaZR";
            this.laCenaZR.Size = new System.Drawing.Size(87, 13);
            this.laCenaZR.TabIndex = 33;
            this.laCenaZR.Text = "Brutto z rabatem:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "Rabat %:";
            // 
            // laCenaBR
            // 
            this.laCenaBR.AutoSize = true;
            this.laCenaBR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laCenaBR.ForeColor = System.Drawing.Color.Blue;
            this.laCenaBR.Location = new System.Drawing.Point(6, 95);
            this.laCenaBR.Name = "laCenaBR";
            this.laCenaBR.Size = new System.Drawing.Size(66, 13);
            this.laCenaBR.TabIndex = 31;
            this.laCenaBR.Text = "Cena Brutto:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Ilość:";
            // 
            // cenaBezRabatu
            // 
            this.cenaBezRabatu.Cursor = System.Windows.Forms.Cursors.Default;
            this.cenaBezRabatu.DecimalPlaces = 2;
            this.cenaBezRabatu.Location = new System.Drawing.Point(96, 93);
            this.cenaBezRabatu.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.cenaBezRabatu.Name = "cenaBezRabatu";
            this.cenaBezRabatu.Size = new System.Drawing.Size(80, 20);
            this.cenaBezRabatu.TabIndex = 27;
            this.cenaBezRabatu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cenaBezRabatu.ValueChanged += new System.EventHandler(this.cenaBezRabatu_ValueChanged);
            this.cenaBezRabatu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cenaBezRabatu_MouseClick);
            // 
            // rabat
            // 
            this.rabat.Cursor = System.Windows.Forms.Cursors.Default;
            this.rabat.DecimalPlaces = 2;
            this.rabat.Location = new System.Drawing.Point(96, 119);
            this.rabat.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.rabat.Name = "rabat";
            this.rabat.Size = new System.Drawing.Size(60, 20);
            this.rabat.TabIndex = 28;
            this.rabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rabat.ValueChanged += new System.EventHandler(this.rabat_ValueChanged);
            this.rabat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rabat_MouseClick);
            // 
            // cenaPoRabacie
            // 
            this.cenaPoRabacie.BackColor = System.Drawing.SystemColors.Window;
            this.cenaPoRabacie.Cursor = System.Windows.Forms.Cursors.Default;
            this.cenaPoRabacie.DecimalPlaces = 2;
            this.cenaPoRabacie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cenaPoRabacie.Location = new System.Drawing.Point(96, 145);
            this.cenaPoRabacie.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.cenaPoRabacie.Name = "cenaPoRabacie";
            this.cenaPoRabacie.Size = new System.Drawing.Size(80, 20);
            this.cenaPoRabacie.TabIndex = 29;
            this.cenaPoRabacie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cenaPoRabacie.ValueChanged += new System.EventHandler(this.cenaPoRabacie_ValueChanged);
            this.cenaPoRabacie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cenaPoRabacie_MouseClick);
            // 
            // ilosc
            // 
            this.ilosc.Cursor = System.Windows.Forms.Cursors.Default;
            this.ilosc.DecimalPlaces = 3;
            this.ilosc.Location = new System.Drawing.Point(96, 14);
            this.ilosc.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.ilosc.Name = "ilosc";
            this.ilosc.Size = new System.Drawing.Size(80, 20);
            this.ilosc.TabIndex = 26;
            this.ilosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ilosc.Value = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
            this.ilosc.ValueChanged += new System.EventHandler(this.ilosc_ValueChanged);
            this.ilosc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ilosc_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbVat);
            this.groupBox1.Controls.Add(this.cbVat2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.ilosc);
            this.groupBox1.Controls.Add(this.laCenaZR);
            this.groupBox1.Controls.Add(this.cenaBezRabatuNetto);
            this.groupBox1.Controls.Add(this.cenaPoRabacie);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.rabat);
            this.groupBox1.Controls.Add(this.laCenaBR);
            this.groupBox1.Controls.Add(this.cenaBezRabatu);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(413, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 171);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ilość i cena";
            // 
            // cbVat
            // 
            this.cbVat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.FormattingEnabled = true;
            this.cbVat.ItemHeight = 13;
            this.cbVat.Location = new System.Drawing.Point(96, 67);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(80, 21);
            this.cbVat.TabIndex = 63;
            this.cbVat.SelectedIndexChanged += new System.EventHandler(this.cbVat_SelectedIndexChanged);
            // 
            // cbVat2
            // 
            this.cbVat2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat2.AllowDrop = true;
            this.cbVat2.Enabled = false;
            this.cbVat2.FormattingEnabled = true;
            this.cbVat2.Location = new System.Drawing.Point(100, 67);
            this.cbVat2.Name = "cbVat2";
            this.cbVat2.Size = new System.Drawing.Size(49, 21);
            this.cbVat2.TabIndex = 64;
            this.cbVat2.SelectedIndexChanged += new System.EventHandler(this.cbVat2_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Stawka VAT:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(6, 43);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(81, 17);
            this.checkBox1.TabIndex = 60;
            this.checkBox1.Text = "Cena netto:";
            this.toolTip2.SetToolTip(this.checkBox1, "Aktuwuj cenę netto");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // cenaBezRabatuNetto
            // 
            this.cenaBezRabatuNetto.BackColor = System.Drawing.SystemColors.Window;
            this.cenaBezRabatuNetto.Cursor = System.Windows.Forms.Cursors.Default;
            this.cenaBezRabatuNetto.DecimalPlaces = 2;
            this.cenaBezRabatuNetto.Enabled = false;
            this.cenaBezRabatuNetto.Location = new System.Drawing.Point(96, 40);
            this.cenaBezRabatuNetto.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.cenaBezRabatuNetto.Name = "cenaBezRabatuNetto";
            this.cenaBezRabatuNetto.Size = new System.Drawing.Size(80, 20);
            this.cenaBezRabatuNetto.TabIndex = 27;
            this.cenaBezRabatuNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cenaBezRabatuNetto.ValueChanged += new System.EventHandler(this.cenaBezRabatuNetto_ValueChanged);
            this.cenaBezRabatuNetto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cenaBezRabatuNetto_MouseClick);
            // 
            // textTwSymbol
            // 
            this.textTwSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwSymbol.Location = new System.Drawing.Point(3, 12);
            this.textTwSymbol.Name = "textTwSymbol";
            this.textTwSymbol.ReadOnly = true;
            this.textTwSymbol.Size = new System.Drawing.Size(305, 26);
            this.textTwSymbol.TabIndex = 35;
            // 
            // textTwNazwa
            // 
            this.textTwNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwNazwa.Location = new System.Drawing.Point(3, 44);
            this.textTwNazwa.Name = "textTwNazwa";
            this.textTwNazwa.ReadOnly = true;
            this.textTwNazwa.Size = new System.Drawing.Size(404, 26);
            this.textTwNazwa.TabIndex = 36;
            // 
            // textTwOpis
            // 
            this.textTwOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwOpis.Location = new System.Drawing.Point(3, 76);
            this.textTwOpis.Multiline = true;
            this.textTwOpis.Name = "textTwOpis";
            this.textTwOpis.ReadOnly = true;
            this.textTwOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTwOpis.Size = new System.Drawing.Size(404, 81);
            this.textTwOpis.TabIndex = 37;
            // 
            // liPoprzedni
            // 
            this.liPoprzedni.AutoSize = true;
            this.liPoprzedni.Location = new System.Drawing.Point(325, 294);
            this.liPoprzedni.Name = "liPoprzedni";
            this.liPoprzedni.Size = new System.Drawing.Size(85, 13);
            this.liPoprzedni.TabIndex = 44;
            this.liPoprzedni.TabStop = true;
            this.liPoprzedni.Text = "Poprzedni wybór";
            this.liPoprzedni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.liPoprzedni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liPoprzedni_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "Opis nasz do pozycji";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Mechanik ";
            // 
            // cbmechanik
            // 
            this.cbmechanik.FormattingEnabled = true;
            this.cbmechanik.Location = new System.Drawing.Point(76, 291);
            this.cbmechanik.Name = "cbmechanik";
            this.cbmechanik.Size = new System.Drawing.Size(243, 21);
            this.cbmechanik.TabIndex = 41;
            // 
            // textTwOpisNasz
            // 
            this.textTwOpisNasz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwOpisNasz.Location = new System.Drawing.Point(3, 175);
            this.textTwOpisNasz.MaxLength = 500;
            this.textTwOpisNasz.Multiline = true;
            this.textTwOpisNasz.Name = "textTwOpisNasz";
            this.textTwOpisNasz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTwOpisNasz.Size = new System.Drawing.Size(404, 66);
            this.textTwOpisNasz.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 26);
            this.label10.TabIndex = 45;
            this.label10.Text = "Opis Serwisu\r\nniedrukowany";
            // 
            // textOpisUkryty
            // 
            this.textOpisUkryty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textOpisUkryty.Location = new System.Drawing.Point(76, 247);
            this.textOpisUkryty.MaxLength = 500;
            this.textOpisUkryty.Multiline = true;
            this.textOpisUkryty.Name = "textOpisUkryty";
            this.textOpisUkryty.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOpisUkryty.Size = new System.Drawing.Size(331, 38);
            this.textOpisUkryty.TabIndex = 46;
            // 
            // tabDodatkowe
            // 
            this.tabDodatkowe.Controls.Add(this.tabPage1);
            this.tabDodatkowe.Controls.Add(this.tabPage3);
            this.tabDodatkowe.Controls.Add(this.tabPage2);
            this.tabDodatkowe.Location = new System.Drawing.Point(3, 318);
            this.tabDodatkowe.Name = "tabDodatkowe";
            this.tabDodatkowe.SelectedIndex = 0;
            this.tabDodatkowe.Size = new System.Drawing.Size(596, 153);
            this.tabDodatkowe.TabIndex = 47;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvCeny);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(588, 127);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ceny";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvCeny
            // 
            this.dgvCeny.AllowUserToAddRows = false;
            this.dgvCeny.AllowUserToDeleteRows = false;
            this.dgvCeny.BackgroundColor = System.Drawing.Color.White;
            this.dgvCeny.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCeny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCeny.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCeny.Location = new System.Drawing.Point(3, 3);
            this.dgvCeny.Name = "dgvCeny";
            this.dgvCeny.ReadOnly = true;
            this.dgvCeny.RowHeadersVisible = false;
            this.dgvCeny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCeny.Size = new System.Drawing.Size(582, 121);
            this.dgvCeny.TabIndex = 29;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPolaWlasne);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(588, 127);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Pola własne";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPolaWlasne
            // 
            this.dgvPolaWlasne.AllowUserToAddRows = false;
            this.dgvPolaWlasne.AllowUserToDeleteRows = false;
            this.dgvPolaWlasne.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPolaWlasne.BackgroundColor = System.Drawing.Color.White;
            this.dgvPolaWlasne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPolaWlasne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPolaWlasne.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPolaWlasne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPolaWlasne.Location = new System.Drawing.Point(3, 3);
            this.dgvPolaWlasne.Name = "dgvPolaWlasne";
            this.dgvPolaWlasne.ReadOnly = true;
            this.dgvPolaWlasne.RowHeadersVisible = false;
            this.dgvPolaWlasne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPolaWlasne.Size = new System.Drawing.Size(582, 121);
            this.dgvPolaWlasne.TabIndex = 30;
            this.dgvPolaWlasne.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPolaWlasne_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.liPrzepiszKartotekowa);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.lbCenakartotekowa);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(588, 127);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kartoteka";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // liPrzepiszKartotekowa
            // 
            this.liPrzepiszKartotekowa.AutoSize = true;
            this.liPrzepiszKartotekowa.Location = new System.Drawing.Point(6, 28);
            this.liPrzepiszKartotekowa.Name = "liPrzepiszKartotekowa";
            this.liPrzepiszKartotekowa.Size = new System.Drawing.Size(137, 13);
            this.liPrzepiszKartotekowa.TabIndex = 40;
            this.liPrzepiszKartotekowa.TabStop = true;
            this.liPrzepiszKartotekowa.Text = "Przepisz do ceny sprzedaży";
            this.liPrzepiszKartotekowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.liPrzepiszKartotekowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liPrzepiszKartotekowa_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Cena kartotekowa: ";
            // 
            // lbCenakartotekowa
            // 
            this.lbCenakartotekowa.AutoSize = true;
            this.lbCenakartotekowa.Location = new System.Drawing.Point(112, 15);
            this.lbCenakartotekowa.Name = "lbCenakartotekowa";
            this.lbCenakartotekowa.Size = new System.Drawing.Size(28, 13);
            this.lbCenakartotekowa.TabIndex = 0;
            this.lbCenakartotekowa.Text = "0,00";
            // 
            // marza
            // 
            this.marza.AutoSize = true;
            this.marza.Location = new System.Drawing.Point(413, 234);
            this.marza.Name = "marza";
            this.marza.Size = new System.Drawing.Size(50, 13);
            this.marza.TabIndex = 52;
            this.marza.Text = "Marża %:";
            // 
            // zyskWart
            // 
            this.zyskWart.AutoSize = true;
            this.zyskWart.Location = new System.Drawing.Point(469, 218);
            this.zyskWart.Name = "zyskWart";
            this.zyskWart.Size = new System.Drawing.Size(10, 13);
            this.zyskWart.TabIndex = 51;
            this.zyskWart.Text = "-";
            // 
            // marzaWart
            // 
            this.marzaWart.AutoSize = true;
            this.marzaWart.Location = new System.Drawing.Point(469, 234);
            this.marzaWart.Name = "marzaWart";
            this.marzaWart.Size = new System.Drawing.Size(10, 13);
            this.marzaWart.TabIndex = 50;
            this.marzaWart.Text = "-";
            // 
            // zysk
            // 
            this.zysk.AutoSize = true;
            this.zysk.Location = new System.Drawing.Point(413, 218);
            this.zysk.Name = "zysk";
            this.zysk.Size = new System.Drawing.Size(45, 13);
            this.zysk.TabIndex = 49;
            this.zysk.Text = "Zysk zł:";
            // 
            // liWartosc
            // 
            this.liWartosc.AutoSize = true;
            this.liWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.liWartosc.ForeColor = System.Drawing.Color.Red;
            this.liWartosc.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.liWartosc.LinkColor = System.Drawing.Color.Red;
            this.liWartosc.Location = new System.Drawing.Point(413, 255);
            this.liWartosc.Name = "liWartosc";
            this.liWartosc.Size = new System.Drawing.Size(105, 25);
            this.liWartosc.TabIndex = 48;
            this.liWartosc.TabStop = true;
            this.liWartosc.Text = "Wartość:";
            // 
            // textTwId
            // 
            this.textTwId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwId.Location = new System.Drawing.Point(314, 12);
            this.textTwId.Name = "textTwId";
            this.textTwId.ReadOnly = true;
            this.textTwId.Size = new System.Drawing.Size(63, 26);
            this.textTwId.TabIndex = 53;
            this.textTwId.Visible = false;
            // 
            // vat
            // 
            this.vat.Cursor = System.Windows.Forms.Cursors.Default;
            this.vat.DecimalPlaces = 2;
            this.vat.Location = new System.Drawing.Point(191, 90);
            this.vat.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.vat.Name = "vat";
            this.vat.Size = new System.Drawing.Size(80, 20);
            this.vat.TabIndex = 34;
            this.vat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vat.Visible = false;
            // 
            // Kalkulacyjna
            // 
            this.Kalkulacyjna.Cursor = System.Windows.Forms.Cursors.Default;
            this.Kalkulacyjna.DecimalPlaces = 2;
            this.Kalkulacyjna.Location = new System.Drawing.Point(509, 18);
            this.Kalkulacyjna.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Kalkulacyjna.Name = "Kalkulacyjna";
            this.Kalkulacyjna.Size = new System.Drawing.Size(80, 20);
            this.Kalkulacyjna.TabIndex = 54;
            this.Kalkulacyjna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Kalkulacyjna.ValueChanged += new System.EventHandler(this.Kalkulacyjna_ValueChanged);
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(440, 311);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 56;
            this.btZapisz.Text = "Zapisz";
            this.toolTip2.SetToolTip(this.btZapisz, "Zapisz (Crtl+Enter)");
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btZapiszPlus
            // 
            this.btZapiszPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btZapiszPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapiszPlus.Location = new System.Drawing.Point(521, 311);
            this.btZapiszPlus.Name = "btZapiszPlus";
            this.btZapiszPlus.Size = new System.Drawing.Size(75, 23);
            this.btZapiszPlus.TabIndex = 55;
            this.btZapiszPlus.Text = "Zapisz + 1";
            this.toolTip2.SetToolTip(this.btZapiszPlus, "Zapisz + 1 (Crtl+Shift +Enter)");
            this.btZapiszPlus.UseVisualStyleBackColor = false;
            this.btZapiszPlus.Click += new System.EventHandler(this.btZapiszPlus_Click);
            // 
            // textRodzaj
            // 
            this.textRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textRodzaj.Location = new System.Drawing.Point(383, 12);
            this.textRodzaj.Name = "textRodzaj";
            this.textRodzaj.ReadOnly = true;
            this.textRodzaj.Size = new System.Drawing.Size(71, 26);
            this.textRodzaj.TabIndex = 57;
            this.textRodzaj.Visible = false;
            // 
            // KalulacyjnaRazem
            // 
            this.KalulacyjnaRazem.Cursor = System.Windows.Forms.Cursors.Default;
            this.KalulacyjnaRazem.DecimalPlaces = 2;
            this.KalulacyjnaRazem.Location = new System.Drawing.Point(191, 116);
            this.KalulacyjnaRazem.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.KalulacyjnaRazem.Name = "KalulacyjnaRazem";
            this.KalulacyjnaRazem.Size = new System.Drawing.Size(80, 20);
            this.KalulacyjnaRazem.TabIndex = 58;
            this.KalulacyjnaRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.KalulacyjnaRazem.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(414, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Cena ewidencyjna:";
            // 
            // textTwVatId
            // 
            this.textTwVatId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwVatId.Location = new System.Drawing.Point(277, 90);
            this.textTwVatId.Name = "textTwVatId";
            this.textTwVatId.ReadOnly = true;
            this.textTwVatId.Size = new System.Drawing.Size(63, 26);
            this.textTwVatId.TabIndex = 62;
            this.textTwVatId.Visible = false;
            // 
            // laVatSymbol
            // 
            this.laVatSymbol.AutoSize = true;
            this.laVatSymbol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laVatSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laVatSymbol.ForeColor = System.Drawing.Color.Blue;
            this.laVatSymbol.Location = new System.Drawing.Point(564, 6);
            this.laVatSymbol.Name = "laVatSymbol";
            this.laVatSymbol.Size = new System.Drawing.Size(26, 12);
            this.laVatSymbol.TabIndex = 61;
            this.laVatSymbol.Text = "netto";
            // 
            // liTowarEdit
            // 
            this.liTowarEdit.AutoSize = true;
            this.liTowarEdit.Location = new System.Drawing.Point(314, 18);
            this.liTowarEdit.Name = "liTowarEdit";
            this.liTowarEdit.Size = new System.Drawing.Size(36, 13);
            this.liTowarEdit.TabIndex = 203;
            this.liTowarEdit.TabStop = true;
            this.liTowarEdit.Text = "Edytuj";
            this.liTowarEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liTowarEdit_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(293, 159);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(114, 13);
            this.linkLabel1.TabIndex = 204;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Kopiuj do opisu pozycji";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // TowarWstaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(602, 477);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.liTowarEdit);
            this.Controls.Add(this.textTwVatId);
            this.Controls.Add(this.KalulacyjnaRazem);
            this.Controls.Add(this.Kalkulacyjna);
            this.Controls.Add(this.vat);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btZapiszPlus);
            this.Controls.Add(this.textTwId);
            this.Controls.Add(this.marza);
            this.Controls.Add(this.zyskWart);
            this.Controls.Add(this.marzaWart);
            this.Controls.Add(this.zysk);
            this.Controls.Add(this.liWartosc);
            this.Controls.Add(this.tabDodatkowe);
            this.Controls.Add(this.liPoprzedni);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbmechanik);
            this.Controls.Add(this.textTwOpisNasz);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textOpisUkryty);
            this.Controls.Add(this.textTwOpis);
            this.Controls.Add(this.textTwNazwa);
            this.Controls.Add(this.textTwSymbol);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textRodzaj);
            this.Controls.Add(this.laVatSymbol);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TowarWstaw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj towar lub usługę";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TowarWstaw_FormClosed);
            this.Load += new System.EventHandler(this.TowarWstaw_Load);
            this.Shown += new System.EventHandler(this.TowarWstaw_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TowarWstaw_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cenaBezRabatu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaPoRabacie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilosc)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBezRabatuNetto)).EndInit();
            this.tabDodatkowe.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCeny)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPolaWlasne)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kalkulacyjna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalulacyjnaRazem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label laCenaZR;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label laCenaBR;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown cenaBezRabatu;
        public System.Windows.Forms.NumericUpDown rabat;
        public System.Windows.Forms.NumericUpDown cenaPoRabacie;
        public System.Windows.Forms.NumericUpDown ilosc;
        public System.Windows.Forms.TextBox textTwSymbol;
        public System.Windows.Forms.TextBox textTwNazwa;
        public System.Windows.Forms.TextBox textTwOpis;
        private System.Windows.Forms.LinkLabel liPoprzedni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbmechanik;
        public System.Windows.Forms.TextBox textTwOpisNasz;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox textOpisUkryty;
        private System.Windows.Forms.TabControl tabDodatkowe;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvCeny;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.LinkLabel liPrzepiszKartotekowa;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbCenakartotekowa;
        private System.Windows.Forms.Label marza;
        private System.Windows.Forms.Label zyskWart;
        private System.Windows.Forms.Label marzaWart;
        private System.Windows.Forms.Label zysk;
        private System.Windows.Forms.LinkLabel liWartosc;
        public System.Windows.Forms.TextBox textTwId;
        public System.Windows.Forms.NumericUpDown vat;
        public System.Windows.Forms.NumericUpDown Kalkulacyjna;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btZapiszPlus;
        public System.Windows.Forms.TextBox textRodzaj;
        public System.Windows.Forms.NumericUpDown KalulacyjnaRazem;
        public System.Windows.Forms.NumericUpDown cenaBezRabatuNetto;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolTip toolTip2;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textTwVatId;
        public System.Windows.Forms.Label laVatSymbol;
        private System.Windows.Forms.LinkLabel liTowarEdit;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cbVat;
        private System.Windows.Forms.ComboBox cbVat2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvPolaWlasne;
        public System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
