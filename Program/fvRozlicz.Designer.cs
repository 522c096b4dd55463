using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Program
{
    public class fvRozlicz : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fvRozlicz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.rNaglowekFvWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.lbDokument = new System.Windows.Forms.Label();
            this.lbWartosc = new System.Windows.Forms.Label();
            this.lbZaplacono = new System.Windows.Forms.Label();
            this.nrPlatnoscZaplaconoGotowkaPo = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoKarta = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoPrzelew = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscPozostaje = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplacono = new System.Windows.Forms.NumericUpDown();
            this.lbPozostaje = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btWstawGotowka = new System.Windows.Forms.Button();
            this.btWstawPrzelew = new System.Windows.Forms.Button();
            this.btWstawKarta = new System.Windows.Forms.Button();
            this.dtDataRozliczenia = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.rZapiszRozliczenia = new System.Windows.Forms.RichTextBox();
            this.lbTermin = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.chVat = new System.Windows.Forms.CheckBox();
            this.nrPlatnoscZaplaconoPrzelewVat = new System.Windows.Forms.NumericUpDown();
            this.rRozliczeniaAktualizuj = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.btDopelnijKarta = new System.Windows.Forms.Button();
            this.btDopelnijPrzelew = new System.Windows.Forms.Button();
            this.btDopelnijGotowka = new System.Windows.Forms.Button();
            this.cbKategoria = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.liPopraw = new System.Windows.Forms.LinkLabel();
            this.liDrukujTabele = new System.Windows.Forms.LinkLabel();
            this.liDrukuj = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvHistoria = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.liUsunRozliczenie = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoGotowkaPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoKarta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoPrzelew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscPozostaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplacono)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoPrzelewVat)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoria)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNaglowek.Location = new System.Drawing.Point(442, 97);
            this.dgvNaglowek.Name = "dgvNaglowek";
            this.dgvNaglowek.Size = new System.Drawing.Size(153, 67);
            this.dgvNaglowek.TabIndex = 0;
            this.dgvNaglowek.Visible = false;
            // 
            // rNaglowekFvWczytajVeldaniaNEX
            // 
            this.rNaglowekFvWczytajVeldaniaNEX.Location = new System.Drawing.Point(478, 17);
            this.rNaglowekFvWczytajVeldaniaNEX.Name = "rNaglowekFvWczytajVeldaniaNEX";
            this.rNaglowekFvWczytajVeldaniaNEX.Size = new System.Drawing.Size(117, 74);
            this.rNaglowekFvWczytajVeldaniaNEX.TabIndex = 22;
            this.rNaglowekFvWczytajVeldaniaNEX.Text = resources.GetString("rNaglowekFvWczytajVeldaniaNEX.Text");
            this.rNaglowekFvWczytajVeldaniaNEX.Visible = false;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(556, 266);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(104, 23);
            this.btZapisz.TabIndex = 24;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(666, 266);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 23;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // lbDokument
            // 
            this.lbDokument.AutoSize = true;
            this.lbDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDokument.ForeColor = System.Drawing.Color.Navy;
            this.lbDokument.Location = new System.Drawing.Point(4, 5);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Size = new System.Drawing.Size(87, 20);
            this.lbDokument.TabIndex = 25;
            this.lbDokument.Text = "Dokument:";
            // 
            // lbWartosc
            // 
            this.lbWartosc.AutoSize = true;
            this.lbWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWartosc.ForeColor = System.Drawing.Color.Navy;
            this.lbWartosc.Location = new System.Drawing.Point(4, 32);
            this.lbWartosc.Name = "lbWartosc";
            this.lbWartosc.Size = new System.Drawing.Size(76, 20);
            this.lbWartosc.TabIndex = 26;
            this.lbWartosc.Text = "Wartość: ";
            // 
            // lbZaplacono
            // 
            this.lbZaplacono.AutoSize = true;
            this.lbZaplacono.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZaplacono.ForeColor = System.Drawing.Color.Navy;
            this.lbZaplacono.Location = new System.Drawing.Point(4, 53);
            this.lbZaplacono.Name = "lbZaplacono";
            this.lbZaplacono.Size = new System.Drawing.Size(93, 20);
            this.lbZaplacono.TabIndex = 27;
            this.lbZaplacono.Text = "Zapłacono: ";
            // 
            // nrPlatnoscZaplaconoGotowkaPo
            // 
            this.nrPlatnoscZaplaconoGotowkaPo.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoGotowkaPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscZaplaconoGotowkaPo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.nrPlatnoscZaplaconoGotowkaPo.Location = new System.Drawing.Point(252, 181);
            this.nrPlatnoscZaplaconoGotowkaPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscZaplaconoGotowkaPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscZaplaconoGotowkaPo.Name = "nrPlatnoscZaplaconoGotowkaPo";
            this.nrPlatnoscZaplaconoGotowkaPo.Size = new System.Drawing.Size(92, 20);
            this.nrPlatnoscZaplaconoGotowkaPo.TabIndex = 84;
            this.nrPlatnoscZaplaconoGotowkaPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscZaplaconoGotowkaPo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrPlatnoscZaplaconoGotowkaPo_MouseClick);
            this.nrPlatnoscZaplaconoGotowkaPo.Validated += new System.EventHandler(this.nrPlatnoscZaplaconoGotowkaPo_Validated);
            // 
            // nrPlatnoscZaplaconoKarta
            // 
            this.nrPlatnoscZaplaconoKarta.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoKarta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscZaplaconoKarta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.nrPlatnoscZaplaconoKarta.Location = new System.Drawing.Point(252, 233);
            this.nrPlatnoscZaplaconoKarta.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscZaplaconoKarta.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscZaplaconoKarta.Name = "nrPlatnoscZaplaconoKarta";
            this.nrPlatnoscZaplaconoKarta.Size = new System.Drawing.Size(92, 20);
            this.nrPlatnoscZaplaconoKarta.TabIndex = 87;
            this.nrPlatnoscZaplaconoKarta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscZaplaconoKarta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrPlatnoscZaplaconoKarta_MouseClick);
            this.nrPlatnoscZaplaconoKarta.Validated += new System.EventHandler(this.nrPlatnoscZaplaconoKarta_Validated);
            // 
            // nrPlatnoscZaplaconoPrzelew
            // 
            this.nrPlatnoscZaplaconoPrzelew.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoPrzelew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscZaplaconoPrzelew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.nrPlatnoscZaplaconoPrzelew.Location = new System.Drawing.Point(252, 207);
            this.nrPlatnoscZaplaconoPrzelew.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscZaplaconoPrzelew.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscZaplaconoPrzelew.Name = "nrPlatnoscZaplaconoPrzelew";
            this.nrPlatnoscZaplaconoPrzelew.Size = new System.Drawing.Size(92, 20);
            this.nrPlatnoscZaplaconoPrzelew.TabIndex = 85;
            this.nrPlatnoscZaplaconoPrzelew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscZaplaconoPrzelew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrPlatnoscZaplaconoPrzelew_MouseClick);
            this.nrPlatnoscZaplaconoPrzelew.Validated += new System.EventHandler(this.nrPlatnoscZaplaconoPrzelew_Validated);
            // 
            // nrPlatnoscPozostaje
            // 
            this.nrPlatnoscPozostaje.DecimalPlaces = 2;
            this.nrPlatnoscPozostaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscPozostaje.ForeColor = System.Drawing.Color.Red;
            this.nrPlatnoscPozostaje.Location = new System.Drawing.Point(122, 32);
            this.nrPlatnoscPozostaje.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscPozostaje.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscPozostaje.Name = "nrPlatnoscPozostaje";
            this.nrPlatnoscPozostaje.ReadOnly = true;
            this.nrPlatnoscPozostaje.Size = new System.Drawing.Size(68, 20);
            this.nrPlatnoscPozostaje.TabIndex = 81;
            this.nrPlatnoscPozostaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscPozostaje.Visible = false;
            // 
            // nrPlatnoscZaplacono
            // 
            this.nrPlatnoscZaplacono.DecimalPlaces = 2;
            this.nrPlatnoscZaplacono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscZaplacono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.nrPlatnoscZaplacono.Location = new System.Drawing.Point(122, 8);
            this.nrPlatnoscZaplacono.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscZaplacono.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscZaplacono.Name = "nrPlatnoscZaplacono";
            this.nrPlatnoscZaplacono.ReadOnly = true;
            this.nrPlatnoscZaplacono.Size = new System.Drawing.Size(68, 20);
            this.nrPlatnoscZaplacono.TabIndex = 80;
            this.nrPlatnoscZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscZaplacono.Visible = false;
            // 
            // lbPozostaje
            // 
            this.lbPozostaje.AutoSize = true;
            this.lbPozostaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPozostaje.ForeColor = System.Drawing.Color.Navy;
            this.lbPozostaje.Location = new System.Drawing.Point(4, 76);
            this.lbPozostaje.Name = "lbPozostaje";
            this.lbPozostaje.Size = new System.Drawing.Size(98, 20);
            this.lbPozostaje.TabIndex = 85;
            this.lbPozostaje.Text = "Pozostaje: ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(169, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.TabIndex = 89;
            this.label4.Text = "Gotówka:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(350, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 90;
            this.label5.Text = "w tym VAT:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(127, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 20);
            this.label6.TabIndex = 91;
            this.label6.Text = "Karta płatnicza:";
            // 
            // btWstawGotowka
            // 
            this.btWstawGotowka.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btWstawGotowka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWstawGotowka.Location = new System.Drawing.Point(556, 178);
            this.btWstawGotowka.Name = "btWstawGotowka";
            this.btWstawGotowka.Size = new System.Drawing.Size(104, 23);
            this.btWstawGotowka.TabIndex = 92;
            this.btWstawGotowka.Text = "Wstaw całość";
            this.btWstawGotowka.UseVisualStyleBackColor = false;
            this.btWstawGotowka.Click += new System.EventHandler(this.btWstawGotowka_Click);
            // 
            // btWstawPrzelew
            // 
            this.btWstawPrzelew.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btWstawPrzelew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWstawPrzelew.Location = new System.Drawing.Point(556, 204);
            this.btWstawPrzelew.Name = "btWstawPrzelew";
            this.btWstawPrzelew.Size = new System.Drawing.Size(104, 23);
            this.btWstawPrzelew.TabIndex = 93;
            this.btWstawPrzelew.Text = "Wstaw całość";
            this.btWstawPrzelew.UseVisualStyleBackColor = false;
            this.btWstawPrzelew.Click += new System.EventHandler(this.btWstawPrzelew_Click);
            // 
            // btWstawKarta
            // 
            this.btWstawKarta.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btWstawKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWstawKarta.Location = new System.Drawing.Point(556, 230);
            this.btWstawKarta.Name = "btWstawKarta";
            this.btWstawKarta.Size = new System.Drawing.Size(104, 23);
            this.btWstawKarta.TabIndex = 94;
            this.btWstawKarta.Text = "Wstaw całość";
            this.btWstawKarta.UseVisualStyleBackColor = false;
            this.btWstawKarta.Click += new System.EventHandler(this.btWstawKarta_Click);
            // 
            // dtDataRozliczenia
            // 
            this.dtDataRozliczenia.CustomFormat = "yyyyMMdd";
            this.dtDataRozliczenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRozliczenia.Location = new System.Drawing.Point(252, 155);
            this.dtDataRozliczenia.Name = "dtDataRozliczenia";
            this.dtDataRozliczenia.Size = new System.Drawing.Size(92, 20);
            this.dtDataRozliczenia.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(198, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 20);
            this.label7.TabIndex = 96;
            this.label7.Text = "Data:";
            // 
            // rZapiszRozliczenia
            // 
            this.rZapiszRozliczenia.Location = new System.Drawing.Point(556, 43);
            this.rZapiszRozliczenia.Name = "rZapiszRozliczenia";
            this.rZapiszRozliczenia.Size = new System.Drawing.Size(117, 74);
            this.rZapiszRozliczenia.TabIndex = 97;
            this.rZapiszRozliczenia.Text = resources.GetString("rZapiszRozliczenia.Text");
            this.rZapiszRozliczenia.Visible = false;
            // 
            // lbTermin
            // 
            this.lbTermin.AutoSize = true;
            this.lbTermin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTermin.ForeColor = System.Drawing.Color.Navy;
            this.lbTermin.Location = new System.Drawing.Point(4, 97);
            this.lbTermin.Name = "lbTermin";
            this.lbTermin.Size = new System.Drawing.Size(65, 20);
            this.lbTermin.TabIndex = 98;
            this.lbTermin.Text = "Termin: ";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(752, 598);
            this.tableLayoutPanel1.TabIndex = 99;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.chVat);
            this.panel1.Controls.Add(this.nrPlatnoscZaplaconoPrzelewVat);
            this.panel1.Controls.Add(this.rZapiszRozliczenia);
            this.panel1.Controls.Add(this.dgvNaglowek);
            this.panel1.Controls.Add(this.rRozliczeniaAktualizuj);
            this.panel1.Controls.Add(this.rNaglowekFvWczytajVeldaniaNEX);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.textUwagi);
            this.panel1.Controls.Add(this.btDopelnijKarta);
            this.panel1.Controls.Add(this.btDopelnijPrzelew);
            this.panel1.Controls.Add(this.btDopelnijGotowka);
            this.panel1.Controls.Add(this.cbKategoria);
            this.panel1.Controls.Add(this.label82);
            this.panel1.Controls.Add(this.nrPlatnoscZaplacono);
            this.panel1.Controls.Add(this.nrPlatnoscPozostaje);
            this.panel1.Controls.Add(this.liPopraw);
            this.panel1.Controls.Add(this.liDrukujTabele);
            this.panel1.Controls.Add(this.liDrukuj);
            this.panel1.Controls.Add(this.lbDokument);
            this.panel1.Controls.Add(this.lbTermin);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.dtDataRozliczenia);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Controls.Add(this.btWstawKarta);
            this.panel1.Controls.Add(this.lbWartosc);
            this.panel1.Controls.Add(this.btWstawPrzelew);
            this.panel1.Controls.Add(this.lbZaplacono);
            this.panel1.Controls.Add(this.btWstawGotowka);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.nrPlatnoscZaplaconoPrzelew);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.nrPlatnoscZaplaconoKarta);
            this.panel1.Controls.Add(this.nrPlatnoscZaplaconoGotowkaPo);
            this.panel1.Controls.Add(this.lbPozostaje);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 294);
            this.panel1.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(178, 207);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 20);
            this.label10.TabIndex = 221;
            this.label10.Text = "Przelew:";
            // 
            // chVat
            // 
            this.chVat.AutoSize = true;
            this.chVat.Location = new System.Drawing.Point(439, 211);
            this.chVat.Name = "chVat";
            this.chVat.Size = new System.Drawing.Size(15, 14);
            this.chVat.TabIndex = 220;
            this.chVat.UseVisualStyleBackColor = true;
            this.chVat.CheckedChanged += new System.EventHandler(this.chVat_CheckedChanged);
            // 
            // nrPlatnoscZaplaconoPrzelewVat
            // 
            this.nrPlatnoscZaplaconoPrzelewVat.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoPrzelewVat.Enabled = false;
            this.nrPlatnoscZaplaconoPrzelewVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrPlatnoscZaplaconoPrzelewVat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.nrPlatnoscZaplaconoPrzelewVat.Location = new System.Drawing.Point(458, 207);
            this.nrPlatnoscZaplaconoPrzelewVat.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPlatnoscZaplaconoPrzelewVat.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrPlatnoscZaplaconoPrzelewVat.Name = "nrPlatnoscZaplaconoPrzelewVat";
            this.nrPlatnoscZaplaconoPrzelewVat.Size = new System.Drawing.Size(92, 20);
            this.nrPlatnoscZaplaconoPrzelewVat.TabIndex = 86;
            this.nrPlatnoscZaplaconoPrzelewVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPlatnoscZaplaconoPrzelewVat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nrPlatnoscZaplaconoPrzelewVat_MouseClick);
            this.nrPlatnoscZaplaconoPrzelewVat.Validated += new System.EventHandler(this.nrPlatnoscZaplaconoPrzelewVat_Validated);
            // 
            // rRozliczeniaAktualizuj
            // 
            this.rRozliczeniaAktualizuj.Location = new System.Drawing.Point(501, 8);
            this.rRozliczeniaAktualizuj.Name = "rRozliczeniaAktualizuj";
            this.rRozliczeniaAktualizuj.Size = new System.Drawing.Size(117, 97);
            this.rRozliczeniaAktualizuj.TabIndex = 99;
            this.rRozliczeniaAktualizuj.Text = resources.GetString("rRozliczeniaAktualizuj.Text");
            this.rRozliczeniaAktualizuj.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(355, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 20);
            this.label9.TabIndex = 219;
            this.label9.Text = "Uwagi:";
            // 
            // textUwagi
            // 
            this.textUwagi.Location = new System.Drawing.Point(442, 34);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagi.Size = new System.Drawing.Size(299, 83);
            this.textUwagi.TabIndex = 218;
            // 
            // btDopelnijKarta
            // 
            this.btDopelnijKarta.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btDopelnijKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDopelnijKarta.Location = new System.Drawing.Point(666, 230);
            this.btDopelnijKarta.Name = "btDopelnijKarta";
            this.btDopelnijKarta.Size = new System.Drawing.Size(75, 23);
            this.btDopelnijKarta.TabIndex = 217;
            this.btDopelnijKarta.Text = "Dopełnij";
            this.btDopelnijKarta.UseVisualStyleBackColor = false;
            this.btDopelnijKarta.Click += new System.EventHandler(this.btDopelnijKarta_Click);
            // 
            // btDopelnijPrzelew
            // 
            this.btDopelnijPrzelew.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btDopelnijPrzelew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDopelnijPrzelew.Location = new System.Drawing.Point(666, 204);
            this.btDopelnijPrzelew.Name = "btDopelnijPrzelew";
            this.btDopelnijPrzelew.Size = new System.Drawing.Size(75, 23);
            this.btDopelnijPrzelew.TabIndex = 216;
            this.btDopelnijPrzelew.Text = "Dopełnij";
            this.btDopelnijPrzelew.UseVisualStyleBackColor = false;
            this.btDopelnijPrzelew.Click += new System.EventHandler(this.btDopelnijPrzelew_Click);
            // 
            // btDopelnijGotowka
            // 
            this.btDopelnijGotowka.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btDopelnijGotowka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDopelnijGotowka.Location = new System.Drawing.Point(666, 178);
            this.btDopelnijGotowka.Name = "btDopelnijGotowka";
            this.btDopelnijGotowka.Size = new System.Drawing.Size(75, 23);
            this.btDopelnijGotowka.TabIndex = 215;
            this.btDopelnijGotowka.Text = "Dopełnij";
            this.btDopelnijGotowka.UseVisualStyleBackColor = false;
            this.btDopelnijGotowka.Click += new System.EventHandler(this.btDopelnijGotowka_Click);
            // 
            // cbKategoria
            // 
            this.cbKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKategoria.ForeColor = System.Drawing.Color.Navy;
            this.cbKategoria.FormattingEnabled = true;
            this.cbKategoria.Location = new System.Drawing.Point(442, 3);
            this.cbKategoria.Name = "cbKategoria";
            this.cbKategoria.Size = new System.Drawing.Size(299, 24);
            this.cbKategoria.TabIndex = 214;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(355, 5);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(81, 20);
            this.label82.TabIndex = 213;
            this.label82.Text = "Kategoria:";
            this.label82.Click += new System.EventHandler(this.label82_Click);
            // 
            // liPopraw
            // 
            this.liPopraw.AutoSize = true;
            this.liPopraw.Location = new System.Drawing.Point(4, 271);
            this.liPopraw.Name = "liPopraw";
            this.liPopraw.Size = new System.Drawing.Size(43, 13);
            this.liPopraw.TabIndex = 103;
            this.liPopraw.TabStop = true;
            this.liPopraw.Text = "Popraw";
            this.liPopraw.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liPopraw_LinkClicked);
            // 
            // liDrukujTabele
            // 
            this.liDrukujTabele.AutoSize = true;
            this.liDrukujTabele.Location = new System.Drawing.Point(97, 271);
            this.liDrukujTabele.Name = "liDrukujTabele";
            this.liDrukujTabele.Size = new System.Drawing.Size(70, 13);
            this.liDrukujTabele.TabIndex = 101;
            this.liDrukujTabele.TabStop = true;
            this.liDrukujTabele.Text = "Drukuj tabelę";
            this.liDrukujTabele.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liDrukujTabele_LinkClicked);
            // 
            // liDrukuj
            // 
            this.liDrukuj.AutoSize = true;
            this.liDrukuj.Location = new System.Drawing.Point(53, 271);
            this.liDrukuj.Name = "liDrukuj";
            this.liDrukuj.Size = new System.Drawing.Size(38, 13);
            this.liDrukuj.TabIndex = 100;
            this.liDrukuj.TabStop = true;
            this.liDrukuj.Text = "Drukuj";
            this.liDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liDrukuj_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dgvHistoria);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 303);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(746, 262);
            this.panel2.TabIndex = 1;
            // 
            // dgvHistoria
            // 
            this.dgvHistoria.AllowUserToAddRows = false;
            this.dgvHistoria.AllowUserToDeleteRows = false;
            this.dgvHistoria.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistoria.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistoria.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistoria.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistoria.Location = new System.Drawing.Point(0, 0);
            this.dgvHistoria.Name = "dgvHistoria";
            this.dgvHistoria.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistoria.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHistoria.RowHeadersWidth = 25;
            this.dgvHistoria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistoria.Size = new System.Drawing.Size(744, 260);
            this.dgvHistoria.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.liUsunRozliczenie);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 571);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(746, 24);
            this.panel3.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(641, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 12);
            this.label8.TabIndex = 113;
            this.label8.Text = "Zapisz ustawienia tabeli";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(95, 5);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(88, 13);
            this.linkLabel1.TabIndex = 103;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Usuń powiązanie";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // liUsunRozliczenie
            // 
            this.liUsunRozliczenie.AutoSize = true;
            this.liUsunRozliczenie.Location = new System.Drawing.Point(5, 5);
            this.liUsunRozliczenie.Name = "liUsunRozliczenie";
            this.liUsunRozliczenie.Size = new System.Drawing.Size(82, 13);
            this.liUsunRozliczenie.TabIndex = 102;
            this.liUsunRozliczenie.TabStop = true;
            this.liUsunRozliczenie.Text = "Usuń dokument";
            this.liUsunRozliczenie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liUsunRozliczenie_LinkClicked);
            // 
            // fvRozlicz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(752, 598);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(768, 500);
            this.Name = "fvRozlicz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczanie dokumentu";
            this.Load += new System.EventHandler(this.fvRozlicz_Load);
            this.ResizeEnd += new System.EventHandler(this.fvRozlicz_ResizeEnd);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fvRozlicz_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoGotowkaPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoKarta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoPrzelew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscPozostaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplacono)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoPrzelewVat)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoria)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        public fvRozlicz()
        {
            InitializeComponent();
        }
        private string polacz = global::Program.Properties.Settings.Default.connectString;
        public string dok_id = "0";
        public string dok_nrpelny = "brak";
        public string kh_id = "0";
        public string dokument = "0";
        public string wartoscPierwotna = "0";
        public string terminPlatnosci="0";
        public string ro_kierunek = "1";
        public bool wczytuje;
        public bool wieleForm;
        private decimal doZaplaty;
        private void fvRozlicz_Load(object sender, EventArgs e)
        {
            wczytuje = true;
            SqlConnection cn = new SqlConnection(polacz);
            cn.Open();
            SqlDataAdapter dak = new SqlDataAdapter("select kat_id, kat_nazwa from nex_wyp__sl_kategorie where [kat_rozliczenia] =1 order by kat_nazwa ", cn);
            DataTable tbk = new DataTable();
            cn.Close();
            dak.Fill(tbk);
            cbKategoria.ValueMember = "kat_id";
            cbKategoria.DisplayMember = "kat_nazwa";
            cbKategoria.DataSource = tbk; cbKategoria.SelectedValue = 1;

            String zapytanie = rNaglowekFvWczytajVeldaniaNEX.Text.Replace("{dokId}", "@dokId") + " where dok_id=@dokId";
            String zapytanieHistoria = "select ro_zadatek Zadatek, ro_typ2, ro_id, ro_typnazwa Nazwa,ro_data Data,case when ro_typ+ro_kierunek=101 then 'KP ' when ro_typ+ro_kierunek=401 then 'KP ' when ro_typ+ro_kierunek=201 then 'BP ' when ro_typ+ro_kierunek=301 then 'KA+ ' when ro_typ+ro_kierunek=99 then 'KW ' when ro_typ+ro_kierunek=399 then 'KW ' when ro_typ+ro_kierunek=199 then 'BW ' when ro_typ+ro_kierunek=299 then 'KA- ' when ro_typ+ro_kierunek=-199 then 'BP '  when ro_typ+ro_kierunek=-201 then 'BW ' else 'bład' end+ro_nrpelny [Numer],ro_tytulem Tytulem,ro_uwagi Uwagi,ro_splata*ro_kierunek Wartość, isnull(kat_nazwa,'BRAK') Kategoria from nex_wyp_rozliczenia left join [nex_wyp__sl_kategorie] on kat_id=ro_katid and kat_rozliczenia = 1 where ro_dokid=@dokId"
                + " order by data,ro_id, ro_tytulem,ro_nr, ro_typ desc";
            if (Properties.Settings.Default.programWspolpraca== "Tryb samodzielny VeldaniaNEX")
            {
                zapytanie = rNaglowekFvWczytajVeldaniaNEX.Text.Replace("{dokId}", "@dokId") + " where dok_id=@dokId";
            }

            SqlDataAdapter da = new SqlDataAdapter(zapytanie, cn);
            da.SelectCommand.Parameters.AddWithValue("@dokId", dok_id);
            DataTable tb = new DataTable();
             da.Fill(tb);

            SqlDataAdapter da2 = new SqlDataAdapter(zapytanieHistoria, cn);
            da2.SelectCommand.Parameters.AddWithValue("@dokId", dok_id);
            DataTable tb2 = new DataTable();
            da2.Fill(tb2);

            dgvNaglowek.DataSource = tb;
            dgvHistoria.DataSource = tb2;

            foreach (DataGridViewColumn c in dgvNaglowek.Columns)
            {
                if (c.Name == "Razem" || c.Name == "Zaplacono" || c.Name == "Pozostaje" || c.Name=="VatZostalo")
                {
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
            }
            foreach (DataGridViewColumn c in dgvHistoria.Columns)
            {
                 c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                if (c.Name == "ro_id" || c.Name == "ro_typ2") {
                    c.Visible = false;  
                    }

                if (c.Name == "Opis nasz" || c.Name == "Opis ukryty" || c.Name == "Opis towaruNIE"||c.Name=="Mechanik")
                {
                    c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                if (c.Name == "Wartość")
                {
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }

        }
                string[] lista_szer;
                lista_szer = Properties.Settings.Default.TabelaFvRozliczWplaty.Split(';');
                foreach (DataGridViewColumn dataGridViewColumn in dgvHistoria.Columns)
                {
                    try
                    {
                        dataGridViewColumn.Width = Convert.ToInt16(lista_szer[dataGridViewColumn.Index]);

                    }
                    catch
                    {
                        break;
                    }
                }

            string dokumentNazwa = "Błąd ";
            if (dgvNaglowek.Rows[0].Cells["dok_typ"].Value.ToString() == "10")
            {
                dokumentNazwa = "FV ";
            }
            else if (dgvNaglowek.Rows[0].Cells["dok_typ"].Value.ToString() == "14")
            {
                dokumentNazwa = "FVM ";
            }
            else if (dgvNaglowek.Rows[0].Cells["dok_typ"].Value.ToString() == "15")
            {
                dokumentNazwa = "PA ";
            }
            else if (dgvNaglowek.Rows[0].Cells["dok_typ"].Value.ToString() == "19")
            {
                dokumentNazwa = "SI: ";
            }
            else if (dgvNaglowek.Rows[0].Cells["dok_typ"].Value.ToString() == "1010")
            {
                dokumentNazwa = "FZ ";
                ro_kierunek = "-1";
            }
            lbDokument.Text = "Dokument: " + dokumentNazwa + " " + dgvNaglowek.Rows[0].Cells["numer"].Value.ToString();
            dok_nrpelny = dokumentNazwa + dgvNaglowek.Rows[0].Cells["numer"].Value.ToString();
            kh_id = dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString();
            dokument = dokumentNazwa + dgvNaglowek.Rows[0].Cells["numer"].Value.ToString();
            try
            {
                cbKategoria.SelectedValue = dgvNaglowek.Rows[0].Cells["dok_katid"].FormattedValue.ToString();
                if (cbKategoria.SelectedValue==null) { cbKategoria.SelectedValue = 1; }
            }
            catch { cbKategoria.SelectedValue = 1; }
            lbWartosc.Text = "Wartość: " + dgvNaglowek.Rows[0].Cells["Razem"].FormattedValue.ToString();
            wartoscPierwotna = dgvNaglowek.Rows[0].Cells["Razem"].FormattedValue.ToString();
            terminPlatnosci = dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelewTermin"].FormattedValue.ToString();
            lbZaplacono.Text = "Zapłacono: " + dgvNaglowek.Rows[0].Cells["Zaplacono"].FormattedValue.ToString();
            lbPozostaje.Text = "Pozostaje: " + dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString();
            if (dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString() !="0,00") { lbPozostaje.Text = lbPozostaje.Text + " w tym VAT: " + dgvNaglowek.Rows[0].Cells["VatZostalo"].FormattedValue.ToString(); }
            lbTermin.Text = "Termin: " + terminPlatnosci;

            doZaplaty = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString());
            if((dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString() != "0,00")&& wieleForm ==false)
            {
                btWstawPrzelew_Click(null, null);
                if (dgvNaglowek.Rows[0].Cells["dok_MPP"].Value.ToString()=="True")
                {
                    chVat.Checked = true;
                }
            }
            if (doZaplaty < 0)
            {
                nrPlatnoscZaplaconoGotowkaPo.Enabled = false;
                nrPlatnoscZaplaconoKarta.Enabled = false;
                nrPlatnoscZaplaconoPrzelew.Enabled = false;
                nrPlatnoscZaplaconoPrzelewVat.Enabled = false;
            }
            else
            {
                nrPlatnoscZaplaconoGotowkaPo.Enabled =true;
                nrPlatnoscZaplaconoKarta.Enabled =true;
                nrPlatnoscZaplaconoPrzelew.Enabled =true;
                nrPlatnoscZaplaconoPrzelewVat.Enabled = true;
            }
            if (wieleForm == false) { this.MinimumSize = new System.Drawing.Size(768, 500); }
            else
            {
                this.MinimumSize = new System.Drawing.Size(370, 310);
                this.Size = new System.Drawing.Size(370, 310);
                this.MaximumSize = new System.Drawing.Size(370, 310);
                this.MaximizeBox = false; this.MinimizeBox = false;
                label7.Location = new System.Drawing.Point(4, 130);
                dtDataRozliczenia.Location = new System.Drawing.Point(135, 129);
                dtDataRozliczenia.Enabled = true;
                label4.Location = new System.Drawing.Point(4, 155);
                nrPlatnoscZaplaconoGotowkaPo.Location = new System.Drawing.Point(135, 155);
                btDopelnijGotowka.Location = new System.Drawing.Point(235, 155);
                label10.Visible = false;
                nrPlatnoscZaplaconoPrzelew.Visible = false;
                btDopelnijPrzelew.Visible = false;
                label6.Location = new System.Drawing.Point(4, 181);
                nrPlatnoscZaplaconoKarta.Location = new System.Drawing.Point(135, 181);
                btDopelnijKarta.Location = new System.Drawing.Point(235, 181);
                btZapisz.Location = new System.Drawing.Point(235, 233);

                chVat.Checked = false;
                nrPlatnoscZaplaconoPrzelewVat.Text = "0";
                chVat.Enabled = false;
                nrPlatnoscZaplaconoPrzelewVat.Enabled = false;
                btWstawGotowka.Enabled = false;
                btWstawPrzelew.Enabled = false; btWstawKarta.Enabled = false;
                liPopraw.Enabled = false; liUsunRozliczenie.Enabled = false;
                liDrukujTabele.Enabled = false; liDrukuj.Enabled = false;
                button8.Enabled = false;
                nrPlatnoscZaplaconoGotowkaPo.Select();
                nrPlatnoscZaplaconoGotowkaPo_MouseClick(null, null);
            }
        }


        private void btWstawGotowka_Click(object sender, EventArgs e)
        {
            nrPlatnoscZaplaconoGotowkaPo.Value = 0;
            nrPlatnoscZaplaconoPrzelew.Value = 0; nrPlatnoscZaplaconoKarta.Value = 0;
            nrPlatnoscZaplaconoGotowkaPo.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString());
            chVat.Checked = false;

        }

        private void btWstawPrzelew_Click(object sender, EventArgs e)
        {
            nrPlatnoscZaplaconoGotowkaPo.Value = 0;
            nrPlatnoscZaplaconoPrzelew.Value = 0; nrPlatnoscZaplaconoKarta.Value = 0;
            nrPlatnoscZaplaconoPrzelew.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString());
            if (chVat.Checked == true)
            {
                nrPlatnoscZaplaconoPrzelewVat.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["VatZostalo"].FormattedValue.ToString());
            }
            else { nrPlatnoscZaplaconoPrzelewVat.Value = 0; }
        }

        private void btWstawKarta_Click(object sender, EventArgs e)
        {
            nrPlatnoscZaplaconoGotowkaPo.Value = 0;
            nrPlatnoscZaplaconoPrzelew.Value = 0; nrPlatnoscZaplaconoKarta.Value = 0;
            nrPlatnoscZaplaconoKarta.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["Pozostaje"].FormattedValue.ToString());
            chVat.Checked = false;

        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            String zapytanie="";
            String zapytanieWykonywane = "";
          
            if ((nrPlatnoscZaplaconoGotowkaPo.Value
               + nrPlatnoscZaplaconoPrzelew.Value
               + nrPlatnoscZaplaconoKarta.Value) >doZaplaty)
            {
                MessageBox.Show("Suma spłat jest wyższa od wartości do rozliczenia");
                return;
            }
            if (wieleForm == true)
            {
                if ((nrPlatnoscZaplaconoGotowkaPo.Value
                   + nrPlatnoscZaplaconoPrzelew.Value
                   + nrPlatnoscZaplaconoKarta.Value) != doZaplaty)
                {
                    MessageBox.Show("Suma spłat jest inna od wartości dokumentu, rozlicz całość");
                    return;
                }
            }

            
            SqlTransaction tr = null;
            try
            {
                SqlConnection cn = new SqlConnection(polacz);
                cn.Open();
                tr = cn.BeginTransaction();
                zapytanie = " update nex_wyp_dokumenty set "
                    + "dok_zaplaconoGotowkaPo=dok_zaplaconoGotowkaPo+" + nrPlatnoscZaplaconoGotowkaPo.Value.ToString().Replace(",", ".").Replace("\u00A0", "") + ", "
                    + "dok_zaplaconoKartaPo=dok_zaplaconoKartaPo+" + nrPlatnoscZaplaconoKarta.Value.ToString().Replace(",", ".").Replace("\u00A0", "") + ", "
                    + "dok_zaplaconoPrzelew=dok_zaplaconoPrzelew+" + nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", "")
                    + " where dok_id=@dokId ";
                
                if (nrPlatnoscZaplaconoPrzelew.Value != 0)
                {
                    zapytanie = zapytanie + rZapiszRozliczenia.Text.Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                        .Replace("<ro_nr>", " (select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz) ")
                        .Replace("<ro_nrRoz>", "@nrRoz")
                        .Replace("<ro_mc>", "'" + dtDataRozliczenia.Value.ToString("MM") + "'")
                        .Replace("<ro_rok>", "'" + dtDataRozliczenia.Value.ToString("yyyy") + "'")
                        .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where  ro_typ+(ro_kierunek)=200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz))+'/'+@nrRoz+'/" + dtDataRozliczenia.Value.ToString("MM") + "/" + dtDataRozliczenia.Value.ToString("yyyy") + "' )")
                        .Replace("<ro_khid>", "@khId")
                        .Replace("<ro_dokid>", "@dokId")
                        .Replace("<ro_uwagi>", "@uwagi")
                        .Replace("<ro_data>", "'" + dtDataRozliczenia.Value.ToString("yyyyMMdd") + "'")
                        .Replace("<ro_terminPlatnosci>", "@terminPlatnosci")
                        .Replace("<ro_typ>", "200")
                        .Replace("<ro_typNazwa>", "'Przelew'")
                        .Replace("<ro_wartoscPierwotna>", wartoscPierwotna.ToString().Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<ro_splata>", nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<ro_kierunek>", "@roKierunek")
                        .Replace("<ro_tytulem>", "'" + dok_nrpelny.Replace("'", "''") + " (" + nrPlatnoscZaplaconoPrzelew.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "") + ")'")
                        .Replace("<ro_typ2>", "2")
                        .Replace("<ro_typ2Nazwa>", "''")
                        .Replace("<ro_wystawil>", "@wystawil")
                        .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                        .Replace("<ro_idOjca>", "0")
                    .Replace("koniec", "");
                    if (chVat.Checked == true && nrPlatnoscZaplaconoPrzelewVat.Value !=0)
                    {
                        zapytanie = zapytanie + rZapiszRozliczenia.Text.Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                        .Replace("<ro_nr>", " (select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz) ")
                        .Replace("<ro_nrRoz>", "@nrRoz")
                        .Replace("<ro_mc>", "'" + dtDataRozliczenia.Value.ToString("MM") + "'")
                        .Replace("<ro_rok>", "'" + dtDataRozliczenia.Value.ToString("yyyy") + "'")
                        .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where  ro_typ+(ro_kierunek)=200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz))+'/'+@nrRoz+'/" + dtDataRozliczenia.Value.ToString("MM") + "/" + dtDataRozliczenia.Value.ToString("yyyy") + "' )")
                        .Replace("<ro_khid>", "@khId")
                        .Replace("<ro_dokid>", "@dokId")
                        .Replace("<ro_uwagi>", "@uwagi")
                        .Replace("<ro_data>", "'" + dtDataRozliczenia.Value.ToString("yyyyMMdd") + "'")
                        .Replace("<ro_terminPlatnosci>", "@terminPlatnosci")
                        .Replace("<ro_typ>", "200")
                        .Replace("<ro_typNazwa>", "'-MPP'")
                        .Replace("<ro_wartoscPierwotna>", nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<ro_splata>", (nrPlatnoscZaplaconoPrzelewVat.Value * -1).ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<ro_kierunek>", "@roKierunek")
                        .Replace("<ro_tytulem>", "'" + dok_nrpelny.Replace("'", "''") + " (-" + nrPlatnoscZaplaconoPrzelewVat.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "") + ") -MPP'")
                        .Replace("<ro_typ2>", "1")
                        .Replace("<ro_typ2Nazwa>", "''")
                        .Replace("<ro_wystawil>", "@wystawil")
                        .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                        .Replace("<ro_idOjca>", " (select ISNULL( MAX(ro_id),0) from nex_wyp_rozliczenia) ")
                        .Replace("koniec", "");
                        zapytanie = zapytanie + rZapiszRozliczenia.Text.Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                        .Replace("<ro_nr>", " (select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=-200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz) ")
                        .Replace("<ro_nrRoz>", "@nrRoz")
                        .Replace("<ro_mc>", "'" + dtDataRozliczenia.Value.ToString("MM") + "'")
                        .Replace("<ro_rok>", "'" + dtDataRozliczenia.Value.ToString("yyyy") + "'")
                        .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where  ro_typ+(ro_kierunek)=-200+(@roKierunek) and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz))+'/'+@nrRoz+'/" + dtDataRozliczenia.Value.ToString("MM") + "/" + dtDataRozliczenia.Value.ToString("yyyy") + "' )")
                        .Replace("<ro_khid>", "@khId")
                        .Replace("<ro_dokid>", "@dokId")
                        .Replace("<ro_uwagi>", "@uwagi")
                        .Replace("<ro_data>", "'" + dtDataRozliczenia.Value.ToString("yyyyMMdd") + "'")
                        .Replace("<ro_terminPlatnosci>", "@terminPlatnosci")
                        .Replace("<ro_typ>", "-200")
                        .Replace("<ro_typNazwa>", "'+MPP'")
                        .Replace("<ro_wartoscPierwotna>", nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<ro_splata>", nrPlatnoscZaplaconoPrzelewVat.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<ro_kierunek>", "@roKierunek")
                        .Replace("<ro_tytulem>", "'" + dok_nrpelny.Replace("'", "''") + " (" + nrPlatnoscZaplaconoPrzelewVat.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "") + ") +MPP'")
                        .Replace("<ro_typ2>", "1")
                        .Replace("<ro_typ2Nazwa>", "''")
                        .Replace("<ro_wystawil>", "@wystawil")
                        .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                        .Replace("<ro_idOjca>", " (select ISNULL( MAX(ro_id),0)-1 from nex_wyp_rozliczenia) ")
                    .Replace("koniec", "");
                }
                }
                if (nrPlatnoscZaplaconoKarta.Value != 0)
                {
                        zapytanie = zapytanie + rZapiszRozliczenia.Text.Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                        .Replace("<ro_nr>", " (select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=300+(@roKierunek)  and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz) ")
                        .Replace("<ro_nrRoz>", "@nrRoz")
                        .Replace("<ro_mc>", "'" + dtDataRozliczenia.Value.ToString("MM") + "'")
                        .Replace("<ro_rok>", "'" + dtDataRozliczenia.Value.ToString("yyyy") + "'")
                        .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=300+(@roKierunek)  and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz))+'/'+@nrRoz+'/" + dtDataRozliczenia.Value.ToString("MM") + "/" + dtDataRozliczenia.Value.ToString("yyyy") + "' )")
                        .Replace("<ro_khid>", "@khId")
                        .Replace("<ro_dokid>", "@dokId")
                        .Replace("<ro_uwagi>", "@uwagi")
                        .Replace("<ro_data>", "'" + dtDataRozliczenia.Value.ToString("yyyyMMdd") + "'")
                        .Replace("<ro_terminPlatnosci>", "@terminPlatnosci")
                        .Replace("<ro_typ>", "300")
                        .Replace("<ro_typNazwa>", "'Karta'")
                        .Replace("<ro_wartoscPierwotna>", wartoscPierwotna.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<ro_splata>", nrPlatnoscZaplaconoKarta.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<ro_kierunek>", "@roKierunek")
                        .Replace("<ro_tytulem>", "'" + dok_nrpelny.Replace("'", "''") + " (" + nrPlatnoscZaplaconoKarta.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "") + ")'")
                        .Replace("<ro_typ2>", "2")
                        .Replace("<ro_typ2Nazwa>", "''")
                        .Replace("<ro_wystawil>", "@wystawil")
                        .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                        .Replace("<ro_idOjca>", "0")
                    .Replace("koniec", "");
                }
                if (nrPlatnoscZaplaconoGotowkaPo.Value != 0)
                {
                        zapytanie = zapytanie + rZapiszRozliczenia.Text.Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                        .Replace("<ro_nr>", " (select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=100+(@roKierunek)  and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz) ")
                        .Replace("<ro_nrRoz>", "@nrRoz")
                        .Replace("<ro_mc>", "'" + dtDataRozliczenia.Value.ToString("MM") + "'")
                        .Replace("<ro_rok>", "'" + dtDataRozliczenia.Value.ToString("yyyy") + "'")
                        .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia where ro_typ+(ro_kierunek)=100+(@roKierunek)  and ro_rok=" + dtDataRozliczenia.Value.ToString("yyyy") + " and ro_nrRoz=@nrRoz))+'/'+@nrRoz+'/" + dtDataRozliczenia.Value.ToString("MM") + "/" + dtDataRozliczenia.Value.ToString("yyyy") + "' )")
                        .Replace("<ro_khid>", "@khId")
                        .Replace("<ro_dokid>", "@dokId")
                        .Replace("<ro_uwagi>", "@uwagi")
                        .Replace("<ro_data>", "'" + dtDataRozliczenia.Value.ToString("yyyyMMdd") + "'")
                        .Replace("<ro_terminPlatnosci>", "@terminPlatnosci")
                        .Replace("<ro_typ>", "100")
                        .Replace("<ro_typNazwa>", "'Gotówka'")
                        .Replace("<ro_wartoscPierwotna>", wartoscPierwotna.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<ro_splata>", nrPlatnoscZaplaconoGotowkaPo.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<ro_kierunek>", "@roKierunek")
                        .Replace("<ro_tytulem>", "'" + dok_nrpelny.Replace("'", "''") + " (" + nrPlatnoscZaplaconoGotowkaPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "") + ")'")
                        .Replace("<ro_typ2>", "2")
                        .Replace("<ro_typ2Nazwa>", "''")
                        .Replace("<ro_wystawil>", "@wystawil")
                        .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                        .Replace("<ro_idOjca>", "0")
                    .Replace("koniec", "");
                }

                zapytanieWykonywane = zapytanie;
                SqlCommand cm = new SqlCommand(zapytanie, cn, tr);
                cm.Parameters.AddWithValue("@dokId", dok_id);
                cm.Parameters.AddWithValue("@khId", kh_id);
                cm.Parameters.AddWithValue("@roKierunek", ro_kierunek);
                cm.Parameters.AddWithValue("@nrRoz", Properties.Settings.Default.ProgramSymbolZlec);
                cm.Parameters.AddWithValue("@uwagi", textUwagi.Text);
                cm.Parameters.AddWithValue("@terminPlatnosci", terminPlatnosci.Replace("-", "").Replace("/", ""));
                cm.Parameters.AddWithValue("@wystawil", Properties.Settings.Default.programUzytkownikNazwiskoImie);
                cm.CommandTimeout = 0;
                cm.ExecuteNonQuery();
                tr.Commit();
                cn.Close();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception b)
            {
                if (tr != null && tr.Connection != null) { tr.Rollback(); tr.Connection.Close(); }
                System.Windows.Forms.MessageBox.Show("blad rozliczenia: " + b.Message+"\r\n"+zapytanieWykonywane);
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void liDrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Convert.ToInt64(dgvHistoria.CurrentRow.Cells["ro_id"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Zaznacz dokument");
                return;
            }
            Drukuj frm = new Drukuj();
            try
            {
                frm.rodzajWydruku = "Rozliczenie";
                frm.id = dgvHistoria.CurrentRow.Cells["ro_id"].Value.ToString(); frm.ShowDialog();
            }
            catch
            {
                return;
            }
        }
        private void liDrukujTabele_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Drukuj frm = new Drukuj();
            frm.rodzajWydruku = "Tabela";
            frm.dgvNaglowek.DataSource = dgvHistoria.DataSource;
            foreach (DataGridViewColumn c in dgvHistoria.Columns)
            {
                frm.dgvNaglowek.Columns[c.Index].Visible = c.Visible;
                frm.dgvNaglowek.Columns[c.Index].DefaultCellStyle.Format = c.DefaultCellStyle.Format;
                frm.dgvNaglowek.Columns[c.Index].DefaultCellStyle.Alignment = c.DefaultCellStyle.Alignment;
                frm.dgvNaglowek.Columns[c.Index].DefaultCellStyle.WrapMode = c.DefaultCellStyle.WrapMode;
                frm.dgvNaglowek.Columns[c.Index].Width = c.Width;
                if (c.Width<10)
                {
                    frm.dgvNaglowek.Columns[c.Index].Visible = false;
                }
            }
            frm.ShowDialog();
        }
        private void liUsunRozliczenie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (dgvHistoria.CurrentRow.Cells["ro_typ2"].Value.ToString() != "2")
                {
                    MessageBox.Show("Nie można usunąć rozrachunku automatycznie utworzonego przez dokument ");
                }
                else if(MessageBox.Show("Usunąć rozliczenie?", "Usuń", MessageBoxButtons.YesNo,
          MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    SqlConnection cn = new SqlConnection(polacz);
                    cn.Open(); SqlCommand cm = new SqlCommand(""
                        + " delete from nex_wyp_rozliczenia where ro_typ2=2 and ro_id=@roId"
                        + "\r\n delete from nex_wyp_rozliczenia where ro_idOjca=@roId"
                        + " "
                        + rRozliczeniaAktualizuj.Text.Replace("<dok_id>", "@dokId") , cn);
                    cm.Parameters.AddWithValue("@roId", dgvHistoria.CurrentRow.Cells["ro_id"].Value);
                    cm.Parameters.AddWithValue("@dokId", dok_id);
                    cm.CommandTimeout = 0; 
                    cm.ExecuteNonQuery(); cn.Close(); fvRozlicz_Load(null, null);
                }
            }
            catch
            {

            }

        }

        private void liPopraw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                 Convert.ToInt64(dgvHistoria.CurrentRow.Cells["ro_id"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Zaznacz dokument");
                return;
            }
            fvRozliczKp frm = new fvRozliczKp();
            frm.Text = "Edycja";
            frm.roId = dgvHistoria.CurrentRow.Cells["ro_id"].Value.ToString();
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                fvRozlicz_Load(null, null);
            }
        }

        private void fvRozlicz_KeyUp(object sender, KeyEventArgs e)
        {
            if (wieleForm==false)
            {
                if (e.KeyData.ToString() == "Escape")
                {
                    Close();
                }
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                SqlConnection cn = new SqlConnection(polacz);
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter("select *from nex_wyp_rozliczenia where ro_idojca=@roId", cn);
                da.SelectCommand.Parameters.AddWithValue("@roId", dgvHistoria.CurrentRow.Cells["ro_id"].Value);
                DataTable tb = new DataTable();
                cn.Close(); da.Fill(tb);
                if(tb.Rows.Count >0)
                {
                    MessageBox.Show("Nie można usunąć powiązania (MPP) usuń dokument rozliczający (spłatę). ");
                }
                else if (dgvHistoria.CurrentRow.Cells["ro_typ2"].Value.ToString() != "2")
                {
                    MessageBox.Show("Nie można usunąć rozrachunku automatycznie utworzonego przez dokument ");
                }
                else if (MessageBox.Show("Usunąć powiązanie?", "Usuń", MessageBoxButtons.YesNo,
          MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    cn.Open(); SqlCommand cm = new SqlCommand("" 
                        + " update nex_wyp_rozliczenia set ro_dokid=-1 where ro_id= @roId"
                        + " "
                        + rRozliczeniaAktualizuj.Text.Replace("<dok_id>", "@dokId"), cn);
                    cm.Parameters.AddWithValue("@roId", dgvHistoria.CurrentRow.Cells["ro_id"].Value);
                    cm.Parameters.AddWithValue("@dokId", dok_id);
                    cm.CommandTimeout = 0; 
                    cm.ExecuteNonQuery(); cn.Close(); fvRozlicz_Load(null, null);
                }
            }
            catch
            {
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {
            if(dgvHistoria.Columns.Count >= 2)
            {
                try
                {
                    String szerokosci = "";
                    foreach (DataGridViewColumn c in dgvHistoria.Columns)
                    {
                        szerokosci = szerokosci + c.Width.ToString() + ";";
                    }

                    szerokosci = szerokosci.TrimEnd(';');
                    Properties.Settings.Default.TabelaFvRozliczWplaty = szerokosci;
                    Properties.Settings.Default.Save(); 
                }
                catch { }
            }
           
        }

        private void fvRozlicz_ResizeEnd(object sender, EventArgs e)
        {
            if (wieleForm==false)
            {
                Properties.Settings.Default.OknoFvRozlicz = Size;
                Properties.Settings.Default.Save();
            }
        }

        private void label82_Click(object sender, EventArgs e)
        {

        }
        private void btDopelnijGotowka_Click(object sender, EventArgs e)
        {
            try
            {
                nrPlatnoscZaplaconoGotowkaPo.Value = doZaplaty - nrPlatnoscZaplaconoPrzelew.Value - nrPlatnoscZaplaconoKarta.Value;
            }
            catch { }
        }

        private void btDopelnijPrzelew_Click(object sender, EventArgs e)
        {
            try
            {
                nrPlatnoscZaplaconoPrzelew.Value = doZaplaty - nrPlatnoscZaplaconoGotowkaPo.Value - nrPlatnoscZaplaconoKarta.Value;
            }
            catch { }
        }

        private void btDopelnijKarta_Click(object sender, EventArgs e)
        {
            try
            {
                nrPlatnoscZaplaconoKarta.Value = doZaplaty - nrPlatnoscZaplaconoGotowkaPo.Value - nrPlatnoscZaplaconoPrzelew.Value;
            }
            catch { }
        }

        private void chVat_CheckedChanged(object sender, EventArgs e)
        {
            if (chVat.Checked==true)
            {
                nrPlatnoscZaplaconoPrzelewVat.Enabled = true;
                nrPlatnoscZaplaconoPrzelewVat.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["VatZostalo"].FormattedValue.ToString());
                if (doZaplaty < 0)
                {
                    nrPlatnoscZaplaconoPrzelewVat.Enabled = false;
                }
            }
            else
            {
                nrPlatnoscZaplaconoPrzelewVat.Enabled = false;
                nrPlatnoscZaplaconoPrzelewVat.Value = 0;
            }

        }

        private void nrPlatnoscZaplaconoGotowkaPo_Validated(object sender, EventArgs e)
        {
            if (nrPlatnoscZaplaconoGotowkaPo.Text == "")
            {
                nrPlatnoscZaplaconoGotowkaPo.Text = "0";
            }
        }

        private void nrPlatnoscZaplaconoPrzelew_Validated(object sender, EventArgs e)
        {
            if (nrPlatnoscZaplaconoPrzelew.Text == "")
            {
                nrPlatnoscZaplaconoPrzelew.Text = "0";
            }
        }

        private void nrPlatnoscZaplaconoKarta_Validated(object sender, EventArgs e)
        {
            if (nrPlatnoscZaplaconoKarta.Text == "")
            {
                nrPlatnoscZaplaconoKarta.Text = "0";
            }
        }

        private void nrPlatnoscZaplaconoPrzelewVat_Validated(object sender, EventArgs e)
        {
            if (nrPlatnoscZaplaconoPrzelewVat.Text == "")
            {
                nrPlatnoscZaplaconoPrzelewVat.Text = "0";
            }
        }

        private void nrPlatnoscZaplaconoGotowkaPo_MouseClick(object sender, MouseEventArgs e)
        {
            nrPlatnoscZaplaconoGotowkaPo.Select(0, 10);
        }

        private void nrPlatnoscZaplaconoPrzelew_MouseClick(object sender, MouseEventArgs e)
        {
            nrPlatnoscZaplaconoPrzelew.Select(0, 10);
        }

        private void nrPlatnoscZaplaconoKarta_MouseClick(object sender, MouseEventArgs e)
        {
            nrPlatnoscZaplaconoKarta.Select(0, 10);
        }

        private void nrPlatnoscZaplaconoPrzelewVat_MouseClick(object sender, MouseEventArgs e)
        {
            nrPlatnoscZaplaconoPrzelewVat.Select(0, 10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.DataGridView dgvNaglowek;
        private System.Windows.Forms.RichTextBox rNaglowekFvWczytajVeldaniaNEX;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label lbDokument;
        private System.Windows.Forms.Label lbWartosc;
        private System.Windows.Forms.Label lbZaplacono;
        private System.Windows.Forms.NumericUpDown nrPlatnoscZaplaconoGotowkaPo;
        private System.Windows.Forms.NumericUpDown nrPlatnoscZaplaconoKarta;
        private System.Windows.Forms.NumericUpDown nrPlatnoscZaplaconoPrzelew;
        private System.Windows.Forms.NumericUpDown nrPlatnoscPozostaje;
        private System.Windows.Forms.NumericUpDown nrPlatnoscZaplacono;
        private System.Windows.Forms.Label lbPozostaje;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Button btWstawGotowka;
        public System.Windows.Forms.Button btWstawPrzelew;
        public System.Windows.Forms.Button btWstawKarta;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox rZapiszRozliczenia;
        private System.Windows.Forms.Label lbTermin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvHistoria;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox rRozliczeniaAktualizuj;
        private System.Windows.Forms.LinkLabel liDrukujTabele;
        private System.Windows.Forms.LinkLabel liDrukuj;
        private System.Windows.Forms.LinkLabel liUsunRozliczenie;
        private System.Windows.Forms.LinkLabel liPopraw;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbKategoria;
        private System.Windows.Forms.Label label82;
        public System.Windows.Forms.Button btDopelnijKarta;
        public System.Windows.Forms.Button btDopelnijPrzelew;
        public System.Windows.Forms.Button btDopelnijGotowka;
        public DateTimePicker dtDataRozliczenia;
        private Label label9;
        private TextBox textUwagi;
        private CheckBox chVat;
        private NumericUpDown nrPlatnoscZaplaconoPrzelewVat;
        private Label label10;

        #endregion
    }
}
