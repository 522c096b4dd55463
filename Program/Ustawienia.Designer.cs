namespace Program
{
    partial class Ustawienia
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ustawienia));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textPomoc = new System.Windows.Forms.TextBox();
            this.rDodajPojazdy = new System.Windows.Forms.RichTextBox();
            this.btPopraw = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.liDataRejestr = new System.Windows.Forms.LinkLabel();
            this.liUsunTabele = new System.Windows.Forms.LinkLabel();
            this.liHigiena = new System.Windows.Forms.LinkLabel();
            this.liKopiujPojazdy = new System.Windows.Forms.LinkLabel();
            this.Powiazania = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvKH = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chRbgUslugi = new System.Windows.Forms.CheckBox();
            this.nrMarza = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nrRbg = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.nrKlienciMax = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nrPojazdyMax = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nrTowaryMax = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chAutoArchiwizacja = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbStatusWypPoPowielenie = new System.Windows.Forms.ComboBox();
            this.cbStatusWypPoSprzedaz = new System.Windows.Forms.ComboBox();
            this.cbStatusWypPoUmowa = new System.Windows.Forms.ComboBox();
            this.cbStatusWypPoDodaniu = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbDoliczanieWypozyczalnia = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbVatWypozyczalnia = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btZapiszInne = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.nrSmsTimeout = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nrSmsPause = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chPublikujNaWwwZlecenia = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbVat = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbMaterialyObsluga = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nrVipDni = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.nrVipWartosc = new System.Windows.Forms.NumericUpDown();
            this.nrVipZlecen = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonTextBox1 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox2 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox3 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.liMarginesyRejestr = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKH)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRbg)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrKlienciMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojazdyMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowaryMax)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrSmsTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSmsPause)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipWartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipZlecen)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 637);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textPomoc);
            this.panel1.Controls.Add(this.rDodajPojazdy);
            this.panel1.Controls.Add(this.btPopraw);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 187);
            this.panel1.TabIndex = 0;
            // 
            // textPomoc
            // 
            this.textPomoc.Location = new System.Drawing.Point(678, 9);
            this.textPomoc.Multiline = true;
            this.textPomoc.Name = "textPomoc";
            this.textPomoc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textPomoc.Size = new System.Drawing.Size(292, 109);
            this.textPomoc.TabIndex = 21;
            this.toolTip1.SetToolTip(this.textPomoc, "Okno pomocy (dostępne opcje)");
            this.textPomoc.Visible = false;
            // 
            // rDodajPojazdy
            // 
            this.rDodajPojazdy.Location = new System.Drawing.Point(373, 109);
            this.rDodajPojazdy.Name = "rDodajPojazdy";
            this.rDodajPojazdy.Size = new System.Drawing.Size(100, 96);
            this.rDodajPojazdy.TabIndex = 20;
            this.rDodajPojazdy.Text = resources.GetString("rDodajPojazdy.Text");
            this.rDodajPojazdy.Visible = false;
            // 
            // btPopraw
            // 
            this.btPopraw.BackgroundImage = global::Program.Properties.Resources.image014;
            this.btPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btPopraw.Enabled = false;
            this.btPopraw.Location = new System.Drawing.Point(677, 124);
            this.btPopraw.Name = "btPopraw";
            this.btPopraw.Size = new System.Drawing.Size(87, 42);
            this.btPopraw.TabIndex = 19;
            this.btPopraw.Text = "Popraw";
            this.btPopraw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPopraw.UseVisualStyleBackColor = true;
            this.btPopraw.Click += new System.EventHandler(this.btPopraw_Click);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(5, 8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(666, 158);
            this.textBox1.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(3, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "Zapisz ustawienia tabeli";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.liMarginesyRejestr);
            this.panel2.Controls.Add(this.liDataRejestr);
            this.panel2.Controls.Add(this.liUsunTabele);
            this.panel2.Controls.Add(this.liHigiena);
            this.panel2.Controls.Add(this.liKopiujPojazdy);
            this.panel2.Controls.Add(this.Powiazania);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 590);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 44);
            this.panel2.TabIndex = 1;
            // 
            // liDataRejestr
            // 
            this.liDataRejestr.AutoSize = true;
            this.liDataRejestr.Location = new System.Drawing.Point(552, 9);
            this.liDataRejestr.Name = "liDataRejestr";
            this.liDataRejestr.Size = new System.Drawing.Size(158, 13);
            this.liDataRejestr.TabIndex = 24;
            this.liDataRejestr.TabStop = true;
            this.liDataRejestr.Text = "Ustaw format daty na rrrr-MM-dd";
            this.liDataRejestr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liDataRejestr_LinkClicked);
            // 
            // liUsunTabele
            // 
            this.liUsunTabele.AutoSize = true;
            this.liUsunTabele.Location = new System.Drawing.Point(739, 25);
            this.liUsunTabele.Name = "liUsunTabele";
            this.liUsunTabele.Size = new System.Drawing.Size(229, 13);
            this.liUsunTabele.TabIndex = 23;
            this.liUsunTabele.TabStop = true;
            this.liUsunTabele.Text = "Usuń wszystkie dane - operacja nieodwracalna";
            this.liUsunTabele.Visible = false;
            this.liUsunTabele.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liUsunTabele_LinkClicked);
            // 
            // liHigiena
            // 
            this.liHigiena.AutoSize = true;
            this.liHigiena.Location = new System.Drawing.Point(9, 25);
            this.liHigiena.Name = "liHigiena";
            this.liHigiena.Size = new System.Drawing.Size(130, 13);
            this.liHigiena.TabIndex = 22;
            this.liHigiena.TabStop = true;
            this.liHigiena.Text = "Przeprowadź higienę bazy";
            this.liHigiena.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liHigiena_LinkClicked);
            // 
            // liKopiujPojazdy
            // 
            this.liKopiujPojazdy.AutoSize = true;
            this.liKopiujPojazdy.Location = new System.Drawing.Point(739, 9);
            this.liKopiujPojazdy.Name = "liKopiujPojazdy";
            this.liKopiujPojazdy.Size = new System.Drawing.Size(224, 13);
            this.liKopiujPojazdy.TabIndex = 21;
            this.liKopiujPojazdy.TabStop = true;
            this.liKopiujPojazdy.Text = "Kopiuj pojazdy z SerwisGT (nadpisz istniejące)";
            this.liKopiujPojazdy.Visible = false;
            this.liKopiujPojazdy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liKopiujPojazdy_LinkClicked);
            // 
            // Powiazania
            // 
            this.Powiazania.AutoSize = true;
            this.Powiazania.Location = new System.Drawing.Point(9, 9);
            this.Powiazania.Name = "Powiazania";
            this.Powiazania.Size = new System.Drawing.Size(166, 13);
            this.Powiazania.TabIndex = 20;
            this.Powiazania.TabStop = true;
            this.Powiazania.Text = "Aktualizuj powiązania zleceń z FV";
            this.Powiazania.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Powiazania_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 196);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(978, 388);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvKH);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(970, 362);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podstawowe";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvKH
            // 
            this.dgvKH.AllowUserToAddRows = false;
            this.dgvKH.AllowUserToDeleteRows = false;
            this.dgvKH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKH.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.dgvKH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKH.Location = new System.Drawing.Point(3, 3);
            this.dgvKH.Name = "dgvKH";
            this.dgvKH.ReadOnly = true;
            this.dgvKH.RowHeadersVisible = false;
            this.dgvKH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKH.Size = new System.Drawing.Size(964, 356);
            this.dgvKH.TabIndex = 2;
            this.dgvKH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKH_CellClick);
            this.dgvKH.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKH_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.btZapiszInne);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(970, 362);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Inne";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chRbgUslugi);
            this.groupBox9.Controls.Add(this.nrMarza);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.nrRbg);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Location = new System.Drawing.Point(356, 291);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(347, 65);
            this.groupBox9.TabIndex = 150;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Analiza zlecenia przed zapisem";
            // 
            // chRbgUslugi
            // 
            this.chRbgUslugi.AutoSize = true;
            this.chRbgUslugi.Location = new System.Drawing.Point(254, 18);
            this.chRbgUslugi.Name = "chRbgUslugi";
            this.chRbgUslugi.Size = new System.Drawing.Size(98, 17);
            this.chRbgUslugi.TabIndex = 144;
            this.chRbgUslugi.Text = "licz tylko usługi";
            this.chRbgUslugi.UseVisualStyleBackColor = true;
            // 
            // nrMarza
            // 
            this.nrMarza.BackColor = System.Drawing.Color.White;
            this.nrMarza.Location = new System.Drawing.Point(180, 42);
            this.nrMarza.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nrMarza.Name = "nrMarza";
            this.nrMarza.Size = new System.Drawing.Size(68, 20);
            this.nrMarza.TabIndex = 147;
            this.nrMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(146, 13);
            this.label12.TabIndex = 146;
            this.label12.Text = "Minimalna Marża na zleceniu:";
            // 
            // nrRbg
            // 
            this.nrRbg.BackColor = System.Drawing.Color.White;
            this.nrRbg.Location = new System.Drawing.Point(180, 16);
            this.nrRbg.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nrRbg.Name = "nrRbg";
            this.nrRbg.Size = new System.Drawing.Size(68, 20);
            this.nrRbg.TabIndex = 143;
            this.nrRbg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(161, 13);
            this.label11.TabIndex = 145;
            this.label11.Text = "Minimalny koszt roboczogodziny:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.nrKlienciMax);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.nrPojazdyMax);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.nrTowaryMax);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Location = new System.Drawing.Point(709, 184);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(256, 109);
            this.groupBox8.TabIndex = 149;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Limity w tabelach 0=brak limitu";
            // 
            // nrKlienciMax
            // 
            this.nrKlienciMax.BackColor = System.Drawing.Color.White;
            this.nrKlienciMax.Location = new System.Drawing.Point(193, 68);
            this.nrKlienciMax.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nrKlienciMax.Name = "nrKlienciMax";
            this.nrKlienciMax.Size = new System.Drawing.Size(57, 20);
            this.nrKlienciMax.TabIndex = 148;
            this.nrKlienciMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 149;
            this.label14.Text = "Wierszy w tabeli klienci:";
            // 
            // nrPojazdyMax
            // 
            this.nrPojazdyMax.BackColor = System.Drawing.Color.White;
            this.nrPojazdyMax.Location = new System.Drawing.Point(193, 42);
            this.nrPojazdyMax.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nrPojazdyMax.Name = "nrPojazdyMax";
            this.nrPojazdyMax.Size = new System.Drawing.Size(57, 20);
            this.nrPojazdyMax.TabIndex = 146;
            this.nrPojazdyMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 13);
            this.label13.TabIndex = 147;
            this.label13.Text = "Wierszy w tabeli pojazdy/urządzenia:";
            // 
            // nrTowaryMax
            // 
            this.nrTowaryMax.BackColor = System.Drawing.Color.White;
            this.nrTowaryMax.Location = new System.Drawing.Point(193, 16);
            this.nrTowaryMax.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nrTowaryMax.Name = "nrTowaryMax";
            this.nrTowaryMax.Size = new System.Drawing.Size(57, 20);
            this.nrTowaryMax.TabIndex = 143;
            this.nrTowaryMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(157, 13);
            this.label10.TabIndex = 145;
            this.label10.Text = "Wierszy w tabeli towary i usługi:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chAutoArchiwizacja);
            this.groupBox7.Location = new System.Drawing.Point(709, 56);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(256, 48);
            this.groupBox7.TabIndex = 148;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Archiwizacja";
            // 
            // chAutoArchiwizacja
            // 
            this.chAutoArchiwizacja.AutoSize = true;
            this.chAutoArchiwizacja.Location = new System.Drawing.Point(6, 19);
            this.chAutoArchiwizacja.Name = "chAutoArchiwizacja";
            this.chAutoArchiwizacja.Size = new System.Drawing.Size(187, 17);
            this.chAutoArchiwizacja.TabIndex = 143;
            this.chAutoArchiwizacja.Text = "Archiwizuj przy wyjściu z programu";
            this.chAutoArchiwizacja.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.cbStatusWypPoPowielenie);
            this.groupBox6.Controls.Add(this.cbStatusWypPoSprzedaz);
            this.groupBox6.Controls.Add(this.cbStatusWypPoUmowa);
            this.groupBox6.Controls.Add(this.cbStatusWypPoDodaniu);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.cbDoliczanieWypozyczalnia);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.cbVatWypozyczalnia);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Location = new System.Drawing.Point(5, 83);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(345, 184);
            this.groupBox6.TabIndex = 147;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Wypożyczalnia";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(158, 13);
            this.label18.TabIndex = 154;
            this.label18.Text = "Status rezerwacji po powieleniu:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(155, 13);
            this.label17.TabIndex = 153;
            this.label17.Text = "Status rezerwacji po sprzedaży:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(144, 13);
            this.label16.TabIndex = 152;
            this.label16.Text = "Status rezerwacji po umowie:";
            // 
            // cbStatusWypPoPowielenie
            // 
            this.cbStatusWypPoPowielenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusWypPoPowielenie.FormattingEnabled = true;
            this.cbStatusWypPoPowielenie.Location = new System.Drawing.Point(210, 151);
            this.cbStatusWypPoPowielenie.Name = "cbStatusWypPoPowielenie";
            this.cbStatusWypPoPowielenie.Size = new System.Drawing.Size(129, 21);
            this.cbStatusWypPoPowielenie.TabIndex = 151;
            // 
            // cbStatusWypPoSprzedaz
            // 
            this.cbStatusWypPoSprzedaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusWypPoSprzedaz.FormattingEnabled = true;
            this.cbStatusWypPoSprzedaz.Location = new System.Drawing.Point(210, 124);
            this.cbStatusWypPoSprzedaz.Name = "cbStatusWypPoSprzedaz";
            this.cbStatusWypPoSprzedaz.Size = new System.Drawing.Size(129, 21);
            this.cbStatusWypPoSprzedaz.TabIndex = 150;
            // 
            // cbStatusWypPoUmowa
            // 
            this.cbStatusWypPoUmowa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusWypPoUmowa.FormattingEnabled = true;
            this.cbStatusWypPoUmowa.Location = new System.Drawing.Point(210, 97);
            this.cbStatusWypPoUmowa.Name = "cbStatusWypPoUmowa";
            this.cbStatusWypPoUmowa.Size = new System.Drawing.Size(129, 21);
            this.cbStatusWypPoUmowa.TabIndex = 149;
            // 
            // cbStatusWypPoDodaniu
            // 
            this.cbStatusWypPoDodaniu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusWypPoDodaniu.FormattingEnabled = true;
            this.cbStatusWypPoDodaniu.Location = new System.Drawing.Point(210, 70);
            this.cbStatusWypPoDodaniu.Name = "cbStatusWypPoDodaniu";
            this.cbStatusWypPoDodaniu.Size = new System.Drawing.Size(129, 21);
            this.cbStatusWypPoDodaniu.TabIndex = 148;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(146, 13);
            this.label15.TabIndex = 147;
            this.label15.Text = "Status rezerwacji po dodaniu:";
            // 
            // cbDoliczanieWypozyczalnia
            // 
            this.cbDoliczanieWypozyczalnia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoliczanieWypozyczalnia.FormattingEnabled = true;
            this.cbDoliczanieWypozyczalnia.Items.AddRange(new object[] {
            "dolicz",
            "osobno",
            "gratis"});
            this.cbDoliczanieWypozyczalnia.Location = new System.Drawing.Point(210, 43);
            this.cbDoliczanieWypozyczalnia.Name = "cbDoliczanieWypozyczalnia";
            this.cbDoliczanieWypozyczalnia.Size = new System.Drawing.Size(129, 21);
            this.cbDoliczanieWypozyczalnia.TabIndex = 146;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(198, 13);
            this.label9.TabIndex = 145;
            this.label9.Text = "Tryb doliczania rezerwacji dodatkowych:";
            // 
            // cbVatWypozyczalnia
            // 
            this.cbVatWypozyczalnia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVatWypozyczalnia.FormattingEnabled = true;
            this.cbVatWypozyczalnia.Items.AddRange(new object[] {
            "(++) Zawsze",
            "(--) Nigdy",
            "(+-) Zawsze w dniu wystawienia, nigdy starsze",
            "(+?) Zawsze w dniu wystawienia, pytaj o starsze"});
            this.cbVatWypozyczalnia.Location = new System.Drawing.Point(210, 16);
            this.cbVatWypozyczalnia.Name = "cbVatWypozyczalnia";
            this.cbVatWypozyczalnia.Size = new System.Drawing.Size(129, 21);
            this.cbVatWypozyczalnia.TabIndex = 144;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 13);
            this.label8.TabIndex = 143;
            this.label8.Text = "Vat dla usługi wynajmu:";
            // 
            // btZapiszInne
            // 
            this.btZapiszInne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZapiszInne.Location = new System.Drawing.Point(878, 322);
            this.btZapiszInne.Name = "btZapiszInne";
            this.btZapiszInne.Size = new System.Drawing.Size(87, 34);
            this.btZapiszInne.TabIndex = 142;
            this.btZapiszInne.Text = "Zapisz";
            this.btZapiszInne.UseVisualStyleBackColor = true;
            this.btZapiszInne.Click += new System.EventHandler(this.btZapiszInne_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.nrSmsTimeout);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.nrSmsPause);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Location = new System.Drawing.Point(709, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(256, 73);
            this.groupBox5.TabIndex = 148;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Ustawienia centrum SMS";
            // 
            // nrSmsTimeout
            // 
            this.nrSmsTimeout.BackColor = System.Drawing.Color.White;
            this.nrSmsTimeout.Location = new System.Drawing.Point(193, 18);
            this.nrSmsTimeout.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.nrSmsTimeout.Name = "nrSmsTimeout";
            this.nrSmsTimeout.Size = new System.Drawing.Size(57, 20);
            this.nrSmsTimeout.TabIndex = 143;
            this.nrSmsTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrSmsTimeout.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 145;
            this.label5.Text = "Timeout (ms):";
            // 
            // nrSmsPause
            // 
            this.nrSmsPause.BackColor = System.Drawing.Color.White;
            this.nrSmsPause.Location = new System.Drawing.Point(193, 45);
            this.nrSmsPause.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.nrSmsPause.Name = "nrSmsPause";
            this.nrSmsPause.Size = new System.Drawing.Size(57, 20);
            this.nrSmsPause.TabIndex = 144;
            this.nrSmsPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrSmsPause.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 146;
            this.label7.Text = "Pause (ms):";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chPublikujNaWwwZlecenia);
            this.groupBox4.Location = new System.Drawing.Point(709, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 46);
            this.groupBox4.TabIndex = 147;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Publikacja zleceń na www";
            // 
            // chPublikujNaWwwZlecenia
            // 
            this.chPublikujNaWwwZlecenia.AutoSize = true;
            this.chPublikujNaWwwZlecenia.Location = new System.Drawing.Point(6, 19);
            this.chPublikujNaWwwZlecenia.Name = "chPublikujNaWwwZlecenia";
            this.chPublikujNaWwwZlecenia.Size = new System.Drawing.Size(192, 17);
            this.chPublikujNaWwwZlecenia.TabIndex = 143;
            this.chPublikujNaWwwZlecenia.Text = "Publikuj zlecenia na serwerze www";
            this.chPublikujNaWwwZlecenia.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbVat);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(356, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 100);
            this.groupBox3.TabIndex = 146;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vat dla usług z materiałów";
            // 
            // cbVat
            // 
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.FormattingEnabled = true;
            this.cbVat.Items.AddRange(new object[] {
            "(++) Zawsze",
            "(--) Nigdy",
            "(+-) Zawsze w dniu wystawienia, nigdy starsze",
            "(+?) Zawsze w dniu wystawienia, pytaj o starsze"});
            this.cbVat.Location = new System.Drawing.Point(9, 25);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(239, 21);
            this.cbVat.TabIndex = 144;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(199, 39);
            this.label3.TabIndex = 143;
            this.label3.Text = "Vat dla usług wykonanych z materiałów \r\n   zakładka: materiały\r\n      klawisz do towarów";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbMaterialyObsluga);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(356, 189);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 100);
            this.groupBox2.TabIndex = 145;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Obsługa materiałów przypisanych do usług";
            // 
            // cbMaterialyObsluga
            // 
            this.cbMaterialyObsluga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterialyObsluga.FormattingEnabled = true;
            this.cbMaterialyObsluga.Items.AddRange(new object[] {
            "(++) Zawsze",
            "(--) Nigdy",
            "(+-) Zawsze w dniu wystawienia, nigdy starsze",
            "(+?) Zawsze w dniu wystawienia, pytaj o starsze"});
            this.cbMaterialyObsluga.Location = new System.Drawing.Point(9, 25);
            this.cbMaterialyObsluga.Name = "cbMaterialyObsluga";
            this.cbMaterialyObsluga.Size = new System.Drawing.Size(239, 21);
            this.cbMaterialyObsluga.TabIndex = 144;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(226, 39);
            this.label4.TabIndex = 143;
            this.label4.Text = "Podczas poprawiania dokumentow sprzedaży \r\nmateriały mogą być aktualizowane na 4 różne \r\nsposoby wg potrzeb.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nrVipDni);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.nrVipWartosc);
            this.groupBox1.Controls.Add(this.nrVipZlecen);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Location = new System.Drawing.Point(5, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 73);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stały klient - VIP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(214, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "aby nie sprawdzać ustaw w polach \"0\" zero";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 39);
            this.label1.TabIndex = 143;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // nrVipDni
            // 
            this.nrVipDni.BackColor = System.Drawing.Color.White;
            this.nrVipDni.Location = new System.Drawing.Point(9, 32);
            this.nrVipDni.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nrVipDni.Name = "nrVipDni";
            this.nrVipDni.Size = new System.Drawing.Size(54, 20);
            this.nrVipDni.TabIndex = 135;
            this.nrVipDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrVipDni.Value = new decimal(new int[] { 90, 0, 0, 0 });
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(162, 16);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(47, 13);
            this.label55.TabIndex = 141;
            this.label55.Text = "Wartość";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 16);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(57, 13);
            this.label53.TabIndex = 139;
            this.label53.Text = "Zakres dni";
            // 
            // nrVipWartosc
            // 
            this.nrVipWartosc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nrVipWartosc.BackColor = System.Drawing.Color.White;
            this.nrVipWartosc.Location = new System.Drawing.Point(165, 32);
            this.nrVipWartosc.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nrVipWartosc.Name = "nrVipWartosc";
            this.nrVipWartosc.Size = new System.Drawing.Size(60, 20);
            this.nrVipWartosc.TabIndex = 137;
            this.nrVipWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrVipZlecen
            // 
            this.nrVipZlecen.BackColor = System.Drawing.Color.White;
            this.nrVipZlecen.Location = new System.Drawing.Point(72, 32);
            this.nrVipZlecen.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nrVipZlecen.Name = "nrVipZlecen";
            this.nrVipZlecen.Size = new System.Drawing.Size(67, 20);
            this.nrVipZlecen.TabIndex = 136;
            this.nrVipZlecen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrVipZlecen.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(69, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(70, 13);
            this.label54.TabIndex = 140;
            this.label54.Text = "Dokumentów";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.ribbonTextBox1);
            this.ribbonPanel1.Items.Add(this.ribbonTextBox2);
            this.ribbonPanel1.Items.Add(this.ribbonTextBox3);
            this.ribbonPanel1.Text = "ribbonPanel1";
            // 
            // ribbonTextBox1
            // 
            this.ribbonTextBox1.Text = "ribbonTextBox1";
            this.ribbonTextBox1.TextBoxText = "";
            this.ribbonTextBox1.TextBoxWidth = 200;
            // 
            // ribbonTextBox2
            // 
            this.ribbonTextBox2.Text = "ribbonTextBox2";
            this.ribbonTextBox2.TextBoxText = "";
            this.ribbonTextBox2.TextBoxWidth = 200;
            // 
            // ribbonTextBox3
            // 
            this.ribbonTextBox3.Text = "ribbonTextBox3";
            this.ribbonTextBox3.TextBoxText = "";
            this.ribbonTextBox3.TextBoxWidth = 200;
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Text = "ribbonTab1";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Text = "ribbonPanel2";
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Text = "ribbonPanel3";
            // 
            // liMarginesyRejestr
            // 
            this.liMarginesyRejestr.AutoSize = true;
            this.liMarginesyRejestr.Location = new System.Drawing.Point(552, 25);
            this.liMarginesyRejestr.Name = "liMarginesyRejestr";
            this.liMarginesyRejestr.Size = new System.Drawing.Size(102, 13);
            this.liMarginesyRejestr.TabIndex = 25;
            this.liMarginesyRejestr.TabStop = true;
            this.liMarginesyRejestr.Text = "Aktualizuj marginesy";
            this.liMarginesyRejestr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liMarginesyRejestr_LinkClicked);
            // 
            // Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ustawienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.Ustawienia_Load);
            this.ResizeEnd += new System.EventHandler(this.Ustawinia_ResizeEnd);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Ustawienia_KeyUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKH)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRbg)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrKlienciMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojazdyMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowaryMax)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrSmsTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSmsPause)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipWartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrVipZlecen)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgvKH;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox1;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox2;
        private System.Windows.Forms.RibbonTextBox ribbonTextBox3;
        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btPopraw;
        private System.Windows.Forms.LinkLabel Powiazania;
        private System.Windows.Forms.LinkLabel liKopiujPojazdy;
        private System.Windows.Forms.RichTextBox rDodajPojazdy;
        private System.Windows.Forms.LinkLabel liHigiena;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.LinkLabel liUsunTabele;
        private System.Windows.Forms.LinkLabel liDataRejestr;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btZapiszInne;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown nrVipWartosc;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown nrVipZlecen;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown nrVipDni;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbMaterialyObsluga;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbVat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chPublikujNaWwwZlecenia;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown nrSmsTimeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nrSmsPause;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textPomoc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbVatWypozyczalnia;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbDoliczanieWypozyczalnia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chAutoArchiwizacja;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown nrTowaryMax;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown nrMarza;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nrRbg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chRbgUslugi;
        private System.Windows.Forms.NumericUpDown nrKlienciMax;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nrPojazdyMax;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbStatusWypPoPowielenie;
        private System.Windows.Forms.ComboBox cbStatusWypPoSprzedaz;
        private System.Windows.Forms.ComboBox cbStatusWypPoUmowa;
        private System.Windows.Forms.ComboBox cbStatusWypPoDodaniu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.LinkLabel liMarginesyRejestr;
    }
}
