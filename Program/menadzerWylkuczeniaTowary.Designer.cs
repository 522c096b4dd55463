namespace Program
{
    partial class menadzerWylkuczeniaTowary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(menadzerWylkuczeniaTowary));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btKopiuj = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cbMechanik = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nrUslugi = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nrTowary = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btGrupaDodaj = new System.Windows.Forms.Button();
            this.btGrupaDrukuj = new System.Windows.Forms.Button();
            this.btTowaryDodaj = new System.Windows.Forms.Button();
            this.dgvGrupy = new System.Windows.Forms.DataGridView();
            this.btTowarDrukuj = new System.Windows.Forms.Button();
            this.cbgrupa = new System.Windows.Forms.ComboBox();
            this.dgvTowary = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btKopiuj);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbMechanik);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btZapisz);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nrUslugi);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nrTowary);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btGrupaDodaj);
            this.groupBox1.Controls.Add(this.btGrupaDrukuj);
            this.groupBox1.Controls.Add(this.btTowaryDodaj);
            this.groupBox1.Controls.Add(this.dgvGrupy);
            this.groupBox1.Controls.Add(this.btTowarDrukuj);
            this.groupBox1.Controls.Add(this.cbgrupa);
            this.groupBox1.Controls.Add(this.dgvTowary);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(791, 540);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Prowizje dla: ";
            // 
            // btKopiuj
            // 
            this.btKopiuj.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btKopiuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btKopiuj.Location = new System.Drawing.Point(735, 323);
            this.btKopiuj.Name = "btKopiuj";
            this.btKopiuj.Size = new System.Drawing.Size(50, 23);
            this.btKopiuj.TabIndex = 222;
            this.btKopiuj.Text = "Kopiuj";
            this.btKopiuj.UseVisualStyleBackColor = false;
            this.btKopiuj.Click += new System.EventHandler(this.btKopiuj_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(554, 308);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 221;
            this.label8.Text = "Kopiuj parametry na:";
            // 
            // cbMechanik
            // 
            this.cbMechanik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMechanik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMechanik.ForeColor = System.Drawing.Color.Navy;
            this.cbMechanik.FormattingEnabled = true;
            this.cbMechanik.Items.AddRange(new object[] {
            "WSZYSTKIE",
            "Sprzedaż - Faktura VAT",
            "Sprzedaż - Faktura VAT do paragonu",
            "Sprzedaż - Paragon",
            "Sprzedaż - Sprzedaż inna",
            "Sprzedaż - Korekta Faktura VAT",
            "Sprzedaż - Korekta Paragon",
            "Sprzedaż - Korekta Sprzedaż inna",
            "Zakup - Faktura VAT",
            "Zakup - Korekta Faktura VAT",
            "Zamówienia - Zamówienie od klienta",
            "Zamówienia - Zamówienie do dostawcy",
            "Magazyn - RW rozchód wewnętrzny",
            "Magazyn - PW przychód wewnętrzny",
            "Rezerwacja",
            "Umowa najmu",
            "Zlecenie serwisowe - klient",
            "Zlecenie serwisowe - serwis",
            "Zlecenie serwisowe - inspekcja",
            "Zlecenie serwisowe - specjalne 1",
            "Zlecenie serwisowe - specjalne 2",
            "Zlecenie serwisowe - publikacja www",
            "Zlecenie optyk - klient",
            "Zlecenie optyk - produkcja",
            "Zlecenie optyk - inspekcja",
            "Zlecenie optyk - specjalne 1",
            "Zlecenie optyk - specjalne 2",
            "Zlecenie optyk - publikacja www",
            "Zlecenie produkcja - klient",
            "Zlecenie produkcja - produkcja",
            "Zlecenie produkcja - inspekcja",
            "Zlecenie produkcja - specjalne 1",
            "Zlecenie produkcja - specjalne 2",
            "Zlecenie produkcja - publikacja www",
            "Rozliczenie"});
            this.cbMechanik.Location = new System.Drawing.Point(557, 324);
            this.cbMechanik.Name = "cbMechanik";
            this.cbMechanik.Size = new System.Drawing.Size(172, 21);
            this.cbMechanik.TabIndex = 220;
            this.cbMechanik.Tag = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(207, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 219;
            this.label7.Text = "zakres od 0% do 99%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(207, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 218;
            this.label6.Text = "zakres od 0% do 99%";
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(710, 511);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 217;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(649, 511);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 216;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(38, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 13);
            this.label5.TabIndex = 215;
            this.label5.Text = "Prowizja podstawowa:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(38, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 214;
            this.label4.Text = "Prowizja za usługi:";
            // 
            // nrUslugi
            // 
            this.nrUslugi.AllowDrop = true;
            this.nrUslugi.BackColor = System.Drawing.Color.White;
            this.nrUslugi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrUslugi.Location = new System.Drawing.Point(139, 69);
            this.nrUslugi.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrUslugi.Name = "nrUslugi";
            this.nrUslugi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrUslugi.Size = new System.Drawing.Size(62, 20);
            this.nrUslugi.TabIndex = 213;
            this.nrUslugi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(38, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 212;
            this.label3.Text = "Prowizja za towary:";
            // 
            // nrTowary
            // 
            this.nrTowary.AllowDrop = true;
            this.nrTowary.BackColor = System.Drawing.Color.White;
            this.nrTowary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrTowary.Location = new System.Drawing.Point(139, 43);
            this.nrTowary.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrTowary.Name = "nrTowary";
            this.nrTowary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrTowary.Size = new System.Drawing.Size(62, 20);
            this.nrTowary.TabIndex = 211;
            this.nrTowary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(38, 308);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 13);
            this.label1.TabIndex = 203;
            this.label1.Text = "Prowizja za wybrane grupy towarów";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(38, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 202;
            this.label2.Text = "Prowizja za wybrane towary";
            // 
            // btGrupaDodaj
            // 
            this.btGrupaDodaj.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btGrupaDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGrupaDodaj.Location = new System.Drawing.Point(5, 351);
            this.btGrupaDodaj.Name = "btGrupaDodaj";
            this.btGrupaDodaj.Size = new System.Drawing.Size(30, 30);
            this.btGrupaDodaj.TabIndex = 201;
            this.btGrupaDodaj.UseVisualStyleBackColor = true;
            this.btGrupaDodaj.Click += new System.EventHandler(this.btGrupaDodaj_Click);
            // 
            // btGrupaDrukuj
            // 
            this.btGrupaDrukuj.BackgroundImage = global::Program.Properties.Resources.image019;
            this.btGrupaDrukuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGrupaDrukuj.Location = new System.Drawing.Point(6, 387);
            this.btGrupaDrukuj.Name = "btGrupaDrukuj";
            this.btGrupaDrukuj.Size = new System.Drawing.Size(30, 30);
            this.btGrupaDrukuj.TabIndex = 199;
            this.btGrupaDrukuj.UseVisualStyleBackColor = true;
            this.btGrupaDrukuj.Click += new System.EventHandler(this.btGrupaDrukuj_Click);
            // 
            // btTowaryDodaj
            // 
            this.btTowaryDodaj.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btTowaryDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTowaryDodaj.Location = new System.Drawing.Point(5, 127);
            this.btTowaryDodaj.Name = "btTowaryDodaj";
            this.btTowaryDodaj.Size = new System.Drawing.Size(30, 30);
            this.btTowaryDodaj.TabIndex = 198;
            this.btTowaryDodaj.UseVisualStyleBackColor = true;
            this.btTowaryDodaj.Click += new System.EventHandler(this.btTowaryDodaj_Click);
            // 
            // dgvGrupy
            // 
            this.dgvGrupy.AllowUserToAddRows = false;
            this.dgvGrupy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGrupy.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.dgvGrupy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupy.Location = new System.Drawing.Point(41, 351);
            this.dgvGrupy.Name = "dgvGrupy";
            this.dgvGrupy.RowHeadersVisible = false;
            this.dgvGrupy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrupy.Size = new System.Drawing.Size(411, 180);
            this.dgvGrupy.TabIndex = 195;
            this.dgvGrupy.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvGrupy_CellBeginEdit);
            this.dgvGrupy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrupy_CellClick);
            this.dgvGrupy.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrupy_CellEndEdit);
            this.dgvGrupy.CurrentCellChanged += new System.EventHandler(this.dgvGrupy_CurrentCellChanged);
            this.dgvGrupy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGrupy_KeyDown);
            // 
            // btTowarDrukuj
            // 
            this.btTowarDrukuj.BackgroundImage = global::Program.Properties.Resources.image019;
            this.btTowarDrukuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTowarDrukuj.Location = new System.Drawing.Point(5, 163);
            this.btTowarDrukuj.Name = "btTowarDrukuj";
            this.btTowarDrukuj.Size = new System.Drawing.Size(30, 30);
            this.btTowarDrukuj.TabIndex = 193;
            this.btTowarDrukuj.UseVisualStyleBackColor = true;
            this.btTowarDrukuj.Click += new System.EventHandler(this.btTowarDrukuj_Click);
            // 
            // cbgrupa
            // 
            this.cbgrupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbgrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbgrupa.ForeColor = System.Drawing.Color.Black;
            this.cbgrupa.FormattingEnabled = true;
            this.cbgrupa.Location = new System.Drawing.Point(41, 324);
            this.cbgrupa.Name = "cbgrupa";
            this.cbgrupa.Size = new System.Drawing.Size(316, 21);
            this.cbgrupa.TabIndex = 192;
            // 
            // dgvTowary
            // 
            this.dgvTowary.AllowUserToAddRows = false;
            this.dgvTowary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTowary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.dgvTowary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTowary.Location = new System.Drawing.Point(41, 127);
            this.dgvTowary.Name = "dgvTowary";
            this.dgvTowary.RowHeadersVisible = false;
            this.dgvTowary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTowary.Size = new System.Drawing.Size(744, 178);
            this.dgvTowary.TabIndex = 3;
            this.dgvTowary.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTowary_CellBeginEdit);
            this.dgvTowary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellClick);
            this.dgvTowary.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellEndEdit);
            this.dgvTowary.CurrentCellChanged += new System.EventHandler(this.dgvTowary_CurrentCellChanged);
            this.dgvTowary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTowary_KeyDown);
            // 
            // menadzerWylkuczeniaTowary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(797, 547);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "menadzerWylkuczeniaTowary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prowizje ";
            this.Load += new System.EventHandler(this.menadzerWylkuczeniaTowary_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btTowarDrukuj;
        public System.Windows.Forms.ComboBox cbgrupa;
        public System.Windows.Forms.DataGridView dgvTowary;
        public System.Windows.Forms.DataGridView dgvGrupy;
        private System.Windows.Forms.Button btGrupaDodaj;
        private System.Windows.Forms.Button btGrupaDrukuj;
        private System.Windows.Forms.Button btTowaryDodaj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown nrUslugi;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown nrTowary;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button button8;
        public System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btKopiuj;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbMechanik;
    }
}
