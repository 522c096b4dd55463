namespace posnet
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laWynik = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.nrSkracaj = new System.Windows.Forms.NumericUpDown();
            this.chSkracaj = new System.Windows.Forms.CheckBox();
            this.nrCzasOpoznienia = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbKodowanie = new System.Windows.Forms.ComboBox();
            this.chBezPolskichZnakow = new System.Windows.Forms.CheckBox();
            this.chInicjaly = new System.Windows.Forms.CheckBox();
            this.chNipNaParagon = new System.Windows.Forms.CheckBox();
            this.chSzuflada = new System.Windows.Forms.CheckBox();
            this.vatG = new System.Windows.Forms.ComboBox();
            this.vatF = new System.Windows.Forms.ComboBox();
            this.vatE = new System.Windows.Forms.ComboBox();
            this.vatD = new System.Windows.Forms.ComboBox();
            this.vatC = new System.Windows.Forms.ComboBox();
            this.vatB = new System.Windows.Forms.ComboBox();
            this.vatA = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.laPort = new System.Windows.Forms.Label();
            this.laCOM = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textPort = new System.Windows.Forms.TextBox();
            this.cbRodzaj = new System.Windows.Forms.ComboBox();
            this.textComIP = new System.Windows.Forms.TextBox();
            this.btTest = new System.Windows.Forms.Button();
            this.btDobowy = new System.Windows.Forms.Button();
            this.axPosnetLib1 = new AxPosnetLib.AxPosnetLib();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrSkracaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCzasOpoznienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPosnetLib1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(442, 367);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.laWynik);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(434, 341);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Fiskalizacja";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // laWynik
            // 
            this.laWynik.Location = new System.Drawing.Point(3, 3);
            this.laWynik.Multiline = true;
            this.laWynik.Name = "laWynik";
            this.laWynik.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.laWynik.Size = new System.Drawing.Size(425, 335);
            this.laWynik.TabIndex = 10;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPozycje);
            this.tabPage3.Controls.Add(this.dgvNaglowek);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(434, 341);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Pozycje";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.AllowUserToAddRows = false;
            this.dgvPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPozycje.Location = new System.Drawing.Point(6, 99);
            this.dgvPozycje.Name = "dgvPozycje";
            this.dgvPozycje.Size = new System.Drawing.Size(418, 221);
            this.dgvPozycje.TabIndex = 0;
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.AllowUserToAddRows = false;
            this.dgvNaglowek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNaglowek.Location = new System.Drawing.Point(6, 6);
            this.dgvNaglowek.Name = "dgvNaglowek";
            this.dgvNaglowek.Size = new System.Drawing.Size(416, 77);
            this.dgvNaglowek.TabIndex = 11;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.nrSkracaj);
            this.tabPage2.Controls.Add(this.chSkracaj);
            this.tabPage2.Controls.Add(this.nrCzasOpoznienia);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cbKodowanie);
            this.tabPage2.Controls.Add(this.chBezPolskichZnakow);
            this.tabPage2.Controls.Add(this.chInicjaly);
            this.tabPage2.Controls.Add(this.chNipNaParagon);
            this.tabPage2.Controls.Add(this.chSzuflada);
            this.tabPage2.Controls.Add(this.vatG);
            this.tabPage2.Controls.Add(this.vatF);
            this.tabPage2.Controls.Add(this.vatE);
            this.tabPage2.Controls.Add(this.vatD);
            this.tabPage2.Controls.Add(this.vatC);
            this.tabPage2.Controls.Add(this.vatB);
            this.tabPage2.Controls.Add(this.vatA);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.btZapisz);
            this.tabPage2.Controls.Add(this.laPort);
            this.tabPage2.Controls.Add(this.laCOM);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.textPort);
            this.tabPage2.Controls.Add(this.cbRodzaj);
            this.tabPage2.Controls.Add(this.textComIP);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(434, 341);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ustawienia";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // nrSkracaj
            // 
            this.nrSkracaj.Location = new System.Drawing.Point(338, 247);
            this.nrSkracaj.Maximum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.nrSkracaj.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nrSkracaj.Name = "nrSkracaj";
            this.nrSkracaj.Size = new System.Drawing.Size(41, 20);
            this.nrSkracaj.TabIndex = 129;
            this.nrSkracaj.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // chSkracaj
            // 
            this.chSkracaj.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chSkracaj.AutoSize = true;
            this.chSkracaj.ForeColor = System.Drawing.Color.Navy;
            this.chSkracaj.Location = new System.Drawing.Point(205, 248);
            this.chSkracaj.Name = "chSkracaj";
            this.chSkracaj.Size = new System.Drawing.Size(222, 17);
            this.chSkracaj.TabIndex = 128;
            this.chSkracaj.Text = "Skracaj nazwę powyżej                znaków";
            this.chSkracaj.UseVisualStyleBackColor = true;
            this.chSkracaj.CheckedChanged += new System.EventHandler(this.chSkracaj_CheckedChanged);
            // 
            // nrCzasOpoznienia
            // 
            this.nrCzasOpoznienia.Location = new System.Drawing.Point(385, 273);
            this.nrCzasOpoznienia.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nrCzasOpoznienia.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrCzasOpoznienia.Name = "nrCzasOpoznienia";
            this.nrCzasOpoznienia.Size = new System.Drawing.Size(41, 20);
            this.nrCzasOpoznienia.TabIndex = 127;
            this.nrCzasOpoznienia.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(8, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 126;
            this.label12.Text = "Kodowanie:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(202, 275);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(177, 13);
            this.label11.TabIndex = 125;
            this.label11.Text = "Oczekiwanie na potwierdzenie (sek)";
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKodowanie.ForeColor = System.Drawing.Color.Navy;
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Items.AddRange(new object[] {
            "Kodowanie - Mazovia",
            "Kodowanie - CP1250"});
            this.cbKodowanie.Location = new System.Drawing.Point(110, 85);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(164, 21);
            this.cbKodowanie.TabIndex = 124;
            // 
            // chBezPolskichZnakow
            // 
            this.chBezPolskichZnakow.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chBezPolskichZnakow.AutoSize = true;
            this.chBezPolskichZnakow.ForeColor = System.Drawing.Color.Navy;
            this.chBezPolskichZnakow.Location = new System.Drawing.Point(205, 225);
            this.chBezPolskichZnakow.Name = "chBezPolskichZnakow";
            this.chBezPolskichZnakow.Size = new System.Drawing.Size(126, 17);
            this.chBezPolskichZnakow.TabIndex = 123;
            this.chBezPolskichZnakow.Text = "Bez polskich znaków";
            this.chBezPolskichZnakow.UseVisualStyleBackColor = true;
            // 
            // chInicjaly
            // 
            this.chInicjaly.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chInicjaly.AutoSize = true;
            this.chInicjaly.Checked = true;
            this.chInicjaly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chInicjaly.Enabled = false;
            this.chInicjaly.ForeColor = System.Drawing.Color.Navy;
            this.chInicjaly.Location = new System.Drawing.Point(205, 199);
            this.chInicjaly.Name = "chInicjaly";
            this.chInicjaly.Size = new System.Drawing.Size(93, 17);
            this.chInicjaly.TabIndex = 122;
            this.chInicjaly.Text = "Drukuj inicjały";
            this.chInicjaly.UseVisualStyleBackColor = true;
            // 
            // chNipNaParagon
            // 
            this.chNipNaParagon.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chNipNaParagon.AutoSize = true;
            this.chNipNaParagon.ForeColor = System.Drawing.Color.Navy;
            this.chNipNaParagon.Location = new System.Drawing.Point(205, 173);
            this.chNipNaParagon.Name = "chNipNaParagon";
            this.chNipNaParagon.Size = new System.Drawing.Size(186, 17);
            this.chNipNaParagon.TabIndex = 120;
            this.chNipNaParagon.Text = "Drukuj NIP odbiorcy na paragonie";
            this.chNipNaParagon.UseVisualStyleBackColor = true;
            // 
            // chSzuflada
            // 
            this.chSzuflada.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chSzuflada.AutoSize = true;
            this.chSzuflada.ForeColor = System.Drawing.Color.Navy;
            this.chSzuflada.Location = new System.Drawing.Point(205, 146);
            this.chSzuflada.Name = "chSzuflada";
            this.chSzuflada.Size = new System.Drawing.Size(101, 17);
            this.chSzuflada.TabIndex = 121;
            this.chSzuflada.Text = "Otwórz szufladę";
            this.chSzuflada.UseVisualStyleBackColor = true;
            // 
            // vatG
            // 
            this.vatG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatG.ForeColor = System.Drawing.Color.Navy;
            this.vatG.FormattingEnabled = true;
            this.vatG.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatG.Location = new System.Drawing.Point(90, 303);
            this.vatG.Name = "vatG";
            this.vatG.Size = new System.Drawing.Size(44, 21);
            this.vatG.TabIndex = 43;
            // 
            // vatF
            // 
            this.vatF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatF.ForeColor = System.Drawing.Color.Navy;
            this.vatF.FormattingEnabled = true;
            this.vatF.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatF.Location = new System.Drawing.Point(90, 277);
            this.vatF.Name = "vatF";
            this.vatF.Size = new System.Drawing.Size(44, 21);
            this.vatF.TabIndex = 42;
            // 
            // vatE
            // 
            this.vatE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatE.ForeColor = System.Drawing.Color.Navy;
            this.vatE.FormattingEnabled = true;
            this.vatE.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatE.Location = new System.Drawing.Point(90, 250);
            this.vatE.Name = "vatE";
            this.vatE.Size = new System.Drawing.Size(44, 21);
            this.vatE.TabIndex = 41;
            // 
            // vatD
            // 
            this.vatD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatD.ForeColor = System.Drawing.Color.Navy;
            this.vatD.FormattingEnabled = true;
            this.vatD.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatD.Location = new System.Drawing.Point(90, 223);
            this.vatD.Name = "vatD";
            this.vatD.Size = new System.Drawing.Size(44, 21);
            this.vatD.TabIndex = 40;
            // 
            // vatC
            // 
            this.vatC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatC.ForeColor = System.Drawing.Color.Navy;
            this.vatC.FormattingEnabled = true;
            this.vatC.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatC.Location = new System.Drawing.Point(90, 197);
            this.vatC.Name = "vatC";
            this.vatC.Size = new System.Drawing.Size(44, 21);
            this.vatC.TabIndex = 39;
            // 
            // vatB
            // 
            this.vatB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatB.ForeColor = System.Drawing.Color.Navy;
            this.vatB.FormattingEnabled = true;
            this.vatB.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatB.Location = new System.Drawing.Point(90, 171);
            this.vatB.Name = "vatB";
            this.vatB.Size = new System.Drawing.Size(44, 21);
            this.vatB.TabIndex = 38;
            // 
            // vatA
            // 
            this.vatA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vatA.ForeColor = System.Drawing.Color.Navy;
            this.vatA.FormattingEnabled = true;
            this.vatA.Items.AddRange(new object[] {
            "N/U",
            "23%",
            "8%",
            "5%",
            "3%",
            "0%",
            "zw",
            "ue"});
            this.vatA.Location = new System.Drawing.Point(90, 144);
            this.vatA.Name = "vatA";
            this.vatA.Size = new System.Drawing.Size(44, 21);
            this.vatA.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(53, 306);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "G";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(54, 280);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "F";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(54, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "E";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(54, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "D";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(54, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "C";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(54, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "B";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(54, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "A";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(8, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Mapowanie stawek VAT:";
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(351, 312);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 6;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // laPort
            // 
            this.laPort.AutoSize = true;
            this.laPort.ForeColor = System.Drawing.Color.Navy;
            this.laPort.Location = new System.Drawing.Point(8, 62);
            this.laPort.Name = "laPort";
            this.laPort.Size = new System.Drawing.Size(29, 13);
            this.laPort.TabIndex = 5;
            this.laPort.Text = "Port:";
            // 
            // laCOM
            // 
            this.laCOM.AutoSize = true;
            this.laCOM.ForeColor = System.Drawing.Color.Navy;
            this.laCOM.Location = new System.Drawing.Point(8, 36);
            this.laCOM.Name = "laCOM";
            this.laCOM.Size = new System.Drawing.Size(75, 13);
            this.laCOM.TabIndex = 4;
            this.laCOM.Text = "Nr portu COM:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rodzaj połączenia:";
            // 
            // textPort
            // 
            this.textPort.Location = new System.Drawing.Point(110, 59);
            this.textPort.Name = "textPort";
            this.textPort.Size = new System.Drawing.Size(164, 20);
            this.textPort.TabIndex = 2;
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Items.AddRange(new object[] {
            "Połączenie przez COM/USB",
            "Połączenie przez IP (sieć)"});
            this.cbRodzaj.Location = new System.Drawing.Point(110, 6);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(164, 21);
            this.cbRodzaj.TabIndex = 1;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // textComIP
            // 
            this.textComIP.Location = new System.Drawing.Point(110, 33);
            this.textComIP.Name = "textComIP";
            this.textComIP.Size = new System.Drawing.Size(164, 20);
            this.textComIP.TabIndex = 0;
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(363, 373);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(75, 23);
            this.btTest.TabIndex = 7;
            this.btTest.Text = "Test";
            this.btTest.UseVisualStyleBackColor = true;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // btDobowy
            // 
            this.btDobowy.Location = new System.Drawing.Point(4, 373);
            this.btDobowy.Name = "btDobowy";
            this.btDobowy.Size = new System.Drawing.Size(102, 23);
            this.btDobowy.TabIndex = 8;
            this.btDobowy.Text = "Raport dobowy";
            this.btDobowy.UseVisualStyleBackColor = true;
            this.btDobowy.Click += new System.EventHandler(this.btDobowy_Click);
            // 
            // axPosnetLib1
            // 
            this.axPosnetLib1.Enabled = true;
            this.axPosnetLib1.Location = new System.Drawing.Point(192, 373);
            this.axPosnetLib1.Name = "axPosnetLib1";
            this.axPosnetLib1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPosnetLib1.OcxState")));
            this.axPosnetLib1.Size = new System.Drawing.Size(56, 23);
            this.axPosnetLib1.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 400);
            this.Controls.Add(this.axPosnetLib1);
            this.Controls.Add(this.btDobowy);
            this.Controls.Add(this.btTest);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Fiskalizacja Posnet v1.05";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrSkracaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCzasOpoznienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPosnetLib1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cbRodzaj;
        private System.Windows.Forms.TextBox textComIP;
        private System.Windows.Forms.TextBox textPort;
        private System.Windows.Forms.Label laPort;
        private System.Windows.Forms.Label laCOM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.DataGridView dgvPozycje;
        private System.Windows.Forms.Button btTest;
        private System.Windows.Forms.ComboBox vatG;
        private System.Windows.Forms.ComboBox vatF;
        private System.Windows.Forms.ComboBox vatE;
        private System.Windows.Forms.ComboBox vatD;
        private System.Windows.Forms.ComboBox vatC;
        private System.Windows.Forms.ComboBox vatB;
        private System.Windows.Forms.ComboBox vatA;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox laWynik;
        private System.Windows.Forms.DataGridView dgvNaglowek;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.CheckBox chNipNaParagon;
        public System.Windows.Forms.CheckBox chSzuflada;
        private System.Windows.Forms.NumericUpDown nrCzasOpoznienia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbKodowanie;
        public System.Windows.Forms.CheckBox chBezPolskichZnakow;
        public System.Windows.Forms.CheckBox chInicjaly;
        private System.Windows.Forms.Button btDobowy;
        public System.Windows.Forms.CheckBox chSkracaj;
        private AxPosnetLib.AxPosnetLib axPosnetLib1;
        private System.Windows.Forms.NumericUpDown nrSkracaj;


    }
}
