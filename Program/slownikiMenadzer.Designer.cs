namespace Program {
    partial class slownikiMenadzer {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(slownikiMenadzer));
            this.gbCzas = new System.Windows.Forms.GroupBox();
            this.chAkord = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.nrPremia = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nrNalInne3 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nrNalInne2 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nrNalInne1 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nrMinimum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nrStala = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nrGodziny200 = new System.Windows.Forms.NumericUpDown();
            this.nrGodziny100 = new System.Windows.Forms.NumericUpDown();
            this.nrGodziny = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rInsert = new System.Windows.Forms.RichTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.nrPotInne3 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nrPotInne2 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nrPotInne1 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nrUbezpieczenie1 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nrRata2 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nrRata1 = new System.Windows.Forms.NumericUpDown();
            this.nrKomornik2 = new System.Windows.Forms.NumericUpDown();
            this.nrKomornik1 = new System.Windows.Forms.NumericUpDown();
            this.button8 = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.gbCzas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPremia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrStala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUbezpieczenie1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRata2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRata1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKomornik2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKomornik1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCzas
            // 
            this.gbCzas.Controls.Add(this.chAkord);
            this.gbCzas.Controls.Add(this.label17);
            this.gbCzas.Controls.Add(this.nrPremia);
            this.gbCzas.Controls.Add(this.label14);
            this.gbCzas.Controls.Add(this.nrNalInne3);
            this.gbCzas.Controls.Add(this.label13);
            this.gbCzas.Controls.Add(this.nrNalInne2);
            this.gbCzas.Controls.Add(this.label11);
            this.gbCzas.Controls.Add(this.nrNalInne1);
            this.gbCzas.Controls.Add(this.label10);
            this.gbCzas.Controls.Add(this.nrMinimum);
            this.gbCzas.Controls.Add(this.label3);
            this.gbCzas.Controls.Add(this.nrStala);
            this.gbCzas.Controls.Add(this.label4);
            this.gbCzas.Controls.Add(this.label2);
            this.gbCzas.Controls.Add(this.label1);
            this.gbCzas.Controls.Add(this.nrGodziny200);
            this.gbCzas.Controls.Add(this.nrGodziny100);
            this.gbCzas.Controls.Add(this.nrGodziny);
            this.gbCzas.ForeColor = System.Drawing.Color.Green;
            this.gbCzas.Location = new System.Drawing.Point(5, 2);
            this.gbCzas.Name = "gbCzas";
            this.gbCzas.Size = new System.Drawing.Size(254, 293);
            this.gbCzas.TabIndex = 1;
            this.gbCzas.TabStop = false;
            this.gbCzas.Text = "Naliczenia";
            // 
            // chAkord
            // 
            this.chAkord.AutoSize = true;
            this.chAkord.Location = new System.Drawing.Point(11, 159);
            this.chAkord.Name = "chAkord";
            this.chAkord.Size = new System.Drawing.Size(82, 17);
            this.chAkord.TabIndex = 25;
            this.chAkord.Text = "Tylko akord";
            this.chAkord.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 186);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "Premia stała:";
            // 
            // nrPremia
            // 
            this.nrPremia.DecimalPlaces = 2;
            this.nrPremia.Location = new System.Drawing.Point(170, 184);
            this.nrPremia.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrPremia.Name = "nrPremia";
            this.nrPremia.Size = new System.Drawing.Size(67, 20);
            this.nrPremia.TabIndex = 23;
            this.nrPremia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 264);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Inne 3:";
            // 
            // nrNalInne3
            // 
            this.nrNalInne3.DecimalPlaces = 2;
            this.nrNalInne3.Location = new System.Drawing.Point(170, 262);
            this.nrNalInne3.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrNalInne3.Name = "nrNalInne3";
            this.nrNalInne3.Size = new System.Drawing.Size(67, 20);
            this.nrNalInne3.TabIndex = 21;
            this.nrNalInne3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 238);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Inne 2:";
            // 
            // nrNalInne2
            // 
            this.nrNalInne2.DecimalPlaces = 2;
            this.nrNalInne2.Location = new System.Drawing.Point(170, 236);
            this.nrNalInne2.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrNalInne2.Name = "nrNalInne2";
            this.nrNalInne2.Size = new System.Drawing.Size(67, 20);
            this.nrNalInne2.TabIndex = 19;
            this.nrNalInne2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 212);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Inne 1:";
            // 
            // nrNalInne1
            // 
            this.nrNalInne1.DecimalPlaces = 2;
            this.nrNalInne1.Location = new System.Drawing.Point(170, 210);
            this.nrNalInne1.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrNalInne1.Name = "nrNalInne1";
            this.nrNalInne1.Size = new System.Drawing.Size(67, 20);
            this.nrNalInne1.TabIndex = 17;
            this.nrNalInne1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label10.Location = new System.Drawing.Point(8, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(149, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Godzin pracy w etacie (dzień):";
            // 
            // nrMinimum
            // 
            this.nrMinimum.DecimalPlaces = 2;
            this.nrMinimum.Location = new System.Drawing.Point(170, 19);
            this.nrMinimum.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nrMinimum.Name = "nrMinimum";
            this.nrMinimum.Size = new System.Drawing.Size(67, 20);
            this.nrMinimum.TabIndex = 15;
            this.nrMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Pensja stała:";
            // 
            // nrStala
            // 
            this.nrStala.DecimalPlaces = 2;
            this.nrStala.Location = new System.Drawing.Point(170, 132);
            this.nrStala.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrStala.Name = "nrStala";
            this.nrStala.Size = new System.Drawing.Size(67, 20);
            this.nrStala.TabIndex = 13;
            this.nrStala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(159, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Stawka nadgodziny świąteczne:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Stawka nadgodziny:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Stawka godzinowa:";
            // 
            // nrGodziny200
            // 
            this.nrGodziny200.DecimalPlaces = 2;
            this.nrGodziny200.Location = new System.Drawing.Point(170, 106);
            this.nrGodziny200.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrGodziny200.Name = "nrGodziny200";
            this.nrGodziny200.Size = new System.Drawing.Size(67, 20);
            this.nrGodziny200.TabIndex = 2;
            this.nrGodziny200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrGodziny100
            // 
            this.nrGodziny100.DecimalPlaces = 2;
            this.nrGodziny100.Location = new System.Drawing.Point(170, 80);
            this.nrGodziny100.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrGodziny100.Name = "nrGodziny100";
            this.nrGodziny100.Size = new System.Drawing.Size(67, 20);
            this.nrGodziny100.TabIndex = 1;
            this.nrGodziny100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrGodziny
            // 
            this.nrGodziny.DecimalPlaces = 2;
            this.nrGodziny.Location = new System.Drawing.Point(170, 54);
            this.nrGodziny.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrGodziny.Name = "nrGodziny";
            this.nrGodziny.Size = new System.Drawing.Size(67, 20);
            this.nrGodziny.TabIndex = 0;
            this.nrGodziny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rInsert);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.nrPotInne3);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.nrPotInne2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.nrPotInne1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.nrUbezpieczenie1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nrRata2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.nrRata1);
            this.groupBox1.Controls.Add(this.nrKomornik2);
            this.groupBox1.Controls.Add(this.nrKomornik1);
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(265, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 275);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Potrącenia";
            // 
            // rInsert
            // 
            this.rInsert.Location = new System.Drawing.Point(40, 124);
            this.rInsert.Name = "rInsert";
            this.rInsert.Size = new System.Drawing.Size(100, 96);
            this.rInsert.TabIndex = 23;
            this.rInsert.Text = resources.GetString("rInsert.Text");
            this.rInsert.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 238);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "Inne 3:";
            // 
            // nrPotInne3
            // 
            this.nrPotInne3.DecimalPlaces = 2;
            this.nrPotInne3.Location = new System.Drawing.Point(172, 236);
            this.nrPotInne3.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrPotInne3.Name = "nrPotInne3";
            this.nrPotInne3.Size = new System.Drawing.Size(67, 20);
            this.nrPotInne3.TabIndex = 21;
            this.nrPotInne3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 212);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Inne 2:";
            // 
            // nrPotInne2
            // 
            this.nrPotInne2.DecimalPlaces = 2;
            this.nrPotInne2.Location = new System.Drawing.Point(172, 210);
            this.nrPotInne2.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrPotInne2.Name = "nrPotInne2";
            this.nrPotInne2.Size = new System.Drawing.Size(67, 20);
            this.nrPotInne2.TabIndex = 19;
            this.nrPotInne2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Inne 1:";
            // 
            // nrPotInne1
            // 
            this.nrPotInne1.DecimalPlaces = 2;
            this.nrPotInne1.Location = new System.Drawing.Point(172, 184);
            this.nrPotInne1.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrPotInne1.Name = "nrPotInne1";
            this.nrPotInne1.Size = new System.Drawing.Size(67, 20);
            this.nrPotInne1.TabIndex = 17;
            this.nrPotInne1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Ubezpieczenie:";
            // 
            // nrUbezpieczenie1
            // 
            this.nrUbezpieczenie1.DecimalPlaces = 2;
            this.nrUbezpieczenie1.Location = new System.Drawing.Point(172, 158);
            this.nrUbezpieczenie1.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrUbezpieczenie1.Name = "nrUbezpieczenie1";
            this.nrUbezpieczenie1.Size = new System.Drawing.Size(67, 20);
            this.nrUbezpieczenie1.TabIndex = 15;
            this.nrUbezpieczenie1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Rata 2:";
            // 
            // nrRata2
            // 
            this.nrRata2.DecimalPlaces = 2;
            this.nrRata2.Location = new System.Drawing.Point(172, 132);
            this.nrRata2.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrRata2.Name = "nrRata2";
            this.nrRata2.Size = new System.Drawing.Size(67, 20);
            this.nrRata2.TabIndex = 13;
            this.nrRata2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Rata 1:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Komornik 2:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Komornik 1:";
            // 
            // nrRata1
            // 
            this.nrRata1.DecimalPlaces = 2;
            this.nrRata1.Location = new System.Drawing.Point(172, 106);
            this.nrRata1.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrRata1.Name = "nrRata1";
            this.nrRata1.Size = new System.Drawing.Size(67, 20);
            this.nrRata1.TabIndex = 2;
            this.nrRata1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrKomornik2
            // 
            this.nrKomornik2.DecimalPlaces = 2;
            this.nrKomornik2.Location = new System.Drawing.Point(172, 80);
            this.nrKomornik2.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrKomornik2.Name = "nrKomornik2";
            this.nrKomornik2.Size = new System.Drawing.Size(67, 20);
            this.nrKomornik2.TabIndex = 1;
            this.nrKomornik2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrKomornik1
            // 
            this.nrKomornik1.DecimalPlaces = 2;
            this.nrKomornik1.Location = new System.Drawing.Point(172, 54);
            this.nrKomornik1.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.nrKomornik1.Name = "nrKomornik1";
            this.nrKomornik1.Size = new System.Drawing.Size(67, 20);
            this.nrKomornik1.TabIndex = 0;
            this.nrKomornik1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(455, 283);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 24;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(374, 283);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 25;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // slownikiMenadzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 318);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbCzas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "slownikiMenadzer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menadzer Pracownik";
            this.Load += new System.EventHandler(this.slownikiMenadzer_Load);
            this.gbCzas.ResumeLayout(false);
            this.gbCzas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPremia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNalInne1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrStala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodziny)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPotInne1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUbezpieczenie1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRata2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRata1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKomornik2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKomornik1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbCzas;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nrMinimum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nrStala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nrGodziny200;
        private System.Windows.Forms.NumericUpDown nrGodziny100;
        private System.Windows.Forms.NumericUpDown nrGodziny;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nrUbezpieczenie1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nrRata2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nrRata1;
        private System.Windows.Forms.NumericUpDown nrKomornik2;
        private System.Windows.Forms.NumericUpDown nrKomornik1;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nrNalInne3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nrNalInne2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nrNalInne1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nrPotInne3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nrPotInne2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nrPotInne1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nrPremia;
        private System.Windows.Forms.RichTextBox rInsert;
        private System.Windows.Forms.CheckBox chAkord;
    }
}
