namespace Program
{
    partial class slownik1add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(slownik1add));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.laPole1 = new System.Windows.Forms.Label();
            this.textPole3 = new System.Windows.Forms.TextBox();
            this.laPole2 = new System.Windows.Forms.Label();
            this.laPole4 = new System.Windows.Forms.Label();
            this.textPole1 = new System.Windows.Forms.TextBox();
            this.textPole2 = new System.Windows.Forms.TextBox();
            this.laPole3 = new System.Windows.Forms.Label();
            this.textPole4 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbListaPolaWlasne = new System.Windows.Forms.ComboBox();
            this.nr1 = new System.Windows.Forms.NumericUpDown();
            this.ch1 = new System.Windows.Forms.CheckBox();
            this.laNr1Opis = new System.Windows.Forms.Label();
            this.textPole5 = new System.Windows.Forms.TextBox();
            this.textPole6 = new System.Windows.Forms.TextBox();
            this.laPole5 = new System.Windows.Forms.Label();
            this.laPole6 = new System.Windows.Forms.Label();
            this.textPole7 = new System.Windows.Forms.TextBox();
            this.laPole7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btZapisz = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.ch2 = new System.Windows.Forms.CheckBox();
            this.ch3 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nr1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(699, 529);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 473);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.20168F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.79832F));
            this.tableLayoutPanel2.Controls.Add(this.laPole1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textPole3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.laPole2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.laPole4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.textPole1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textPole2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.laPole3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.textPole4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.textPole5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.textPole6, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.laPole5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.laPole6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.textPole7, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.laPole7, 0, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(693, 473);
            this.tableLayoutPanel2.TabIndex = 79;
            // 
            // laPole1
            // 
            this.laPole1.AutoSize = true;
            this.laPole1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole1.ForeColor = System.Drawing.Color.Navy;
            this.laPole1.Location = new System.Drawing.Point(3, 35);
            this.laPole1.Name = "laPole1";
            this.laPole1.Size = new System.Drawing.Size(46, 13);
            this.laPole1.TabIndex = 68;
            this.laPole1.Text = "Telefon:";
            this.laPole1.Visible = false;
            // 
            // textPole3
            // 
            this.textPole3.BackColor = System.Drawing.Color.White;
            this.textPole3.Cursor = System.Windows.Forms.Cursors.Default;
            this.textPole3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole3.Location = new System.Drawing.Point(170, 104);
            this.textPole3.Name = "textPole3";
            this.textPole3.Size = new System.Drawing.Size(520, 20);
            this.textPole3.TabIndex = 76;
            this.textPole3.Visible = false;
            // 
            // laPole2
            // 
            this.laPole2.AutoSize = true;
            this.laPole2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole2.ForeColor = System.Drawing.Color.Navy;
            this.laPole2.Location = new System.Drawing.Point(3, 68);
            this.laPole2.Name = "laPole2";
            this.laPole2.Size = new System.Drawing.Size(46, 13);
            this.laPole2.TabIndex = 70;
            this.laPole2.Text = "Telefon:";
            this.laPole2.Visible = false;
            // 
            // laPole4
            // 
            this.laPole4.AutoSize = true;
            this.laPole4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole4.ForeColor = System.Drawing.Color.Navy;
            this.laPole4.Location = new System.Drawing.Point(3, 134);
            this.laPole4.Name = "laPole4";
            this.laPole4.Size = new System.Drawing.Size(46, 13);
            this.laPole4.TabIndex = 77;
            this.laPole4.Text = "Telefon:";
            this.laPole4.Visible = false;
            // 
            // textPole1
            // 
            this.textPole1.BackColor = System.Drawing.Color.White;
            this.textPole1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textPole1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole1.Location = new System.Drawing.Point(170, 38);
            this.textPole1.Multiline = true;
            this.textPole1.Name = "textPole1";
            this.textPole1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textPole1.Size = new System.Drawing.Size(520, 27);
            this.textPole1.TabIndex = 69;
            this.textPole1.Visible = false;
            // 
            // textPole2
            // 
            this.textPole2.BackColor = System.Drawing.Color.White;
            this.textPole2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textPole2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole2.Location = new System.Drawing.Point(170, 71);
            this.textPole2.Multiline = true;
            this.textPole2.Name = "textPole2";
            this.textPole2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textPole2.Size = new System.Drawing.Size(520, 27);
            this.textPole2.TabIndex = 71;
            this.textPole2.Visible = false;
            // 
            // laPole3
            // 
            this.laPole3.AutoSize = true;
            this.laPole3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole3.ForeColor = System.Drawing.Color.Navy;
            this.laPole3.Location = new System.Drawing.Point(3, 101);
            this.laPole3.Name = "laPole3";
            this.laPole3.Size = new System.Drawing.Size(46, 13);
            this.laPole3.TabIndex = 75;
            this.laPole3.Text = "Telefon:";
            this.laPole3.Visible = false;
            // 
            // textPole4
            // 
            this.textPole4.BackColor = System.Drawing.Color.White;
            this.textPole4.Cursor = System.Windows.Forms.Cursors.Default;
            this.textPole4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole4.Location = new System.Drawing.Point(170, 137);
            this.textPole4.Name = "textPole4";
            this.textPole4.Size = new System.Drawing.Size(520, 20);
            this.textPole4.TabIndex = 78;
            this.textPole4.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ch3);
            this.panel3.Controls.Add(this.ch2);
            this.panel3.Controls.Add(this.cbListaPolaWlasne);
            this.panel3.Controls.Add(this.nr1);
            this.panel3.Controls.Add(this.ch1);
            this.panel3.Controls.Add(this.laNr1Opis);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(170, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(520, 29);
            this.panel3.TabIndex = 79;
            // 
            // cbListaPolaWlasne
            // 
            this.cbListaPolaWlasne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListaPolaWlasne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbListaPolaWlasne.ForeColor = System.Drawing.Color.Navy;
            this.cbListaPolaWlasne.FormattingEnabled = true;
            this.cbListaPolaWlasne.Items.AddRange(new object[] {
            "Pojazd",
            "Urządzenie",
            "Towar",
            "Kontrahent",
            "Zlecenie",
            "Rezerwacja"});
            this.cbListaPolaWlasne.Location = new System.Drawing.Point(334, 3);
            this.cbListaPolaWlasne.Name = "cbListaPolaWlasne";
            this.cbListaPolaWlasne.Size = new System.Drawing.Size(186, 21);
            this.cbListaPolaWlasne.TabIndex = 75;
            this.cbListaPolaWlasne.Tag = "";
            this.cbListaPolaWlasne.Visible = false;
            // 
            // nr1
            // 
            this.nr1.Location = new System.Drawing.Point(391, 3);
            this.nr1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nr1.Name = "nr1";
            this.nr1.Size = new System.Drawing.Size(51, 20);
            this.nr1.TabIndex = 73;
            this.nr1.Visible = false;
            // 
            // ch1
            // 
            this.ch1.AutoSize = true;
            this.ch1.Location = new System.Drawing.Point(3, 6);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(80, 17);
            this.ch1.TabIndex = 72;
            this.ch1.Text = "checkBox1";
            this.ch1.UseVisualStyleBackColor = true;
            this.ch1.Visible = false;
            // 
            // laNr1Opis
            // 
            this.laNr1Opis.AutoSize = true;
            this.laNr1Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laNr1Opis.ForeColor = System.Drawing.Color.Navy;
            this.laNr1Opis.Location = new System.Drawing.Point(282, 7);
            this.laNr1Opis.Name = "laNr1Opis";
            this.laNr1Opis.Size = new System.Drawing.Size(46, 13);
            this.laNr1Opis.TabIndex = 74;
            this.laNr1Opis.Text = "Telefon:";
            this.laNr1Opis.Visible = false;
            // 
            // textPole5
            // 
            this.textPole5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole5.Location = new System.Drawing.Point(170, 170);
            this.textPole5.Name = "textPole5";
            this.textPole5.Size = new System.Drawing.Size(520, 20);
            this.textPole5.TabIndex = 80;
            this.textPole5.Visible = false;
            // 
            // textPole6
            // 
            this.textPole6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPole6.Location = new System.Drawing.Point(170, 203);
            this.textPole6.Name = "textPole6";
            this.textPole6.Size = new System.Drawing.Size(520, 20);
            this.textPole6.TabIndex = 81;
            this.textPole6.Visible = false;
            // 
            // laPole5
            // 
            this.laPole5.AutoSize = true;
            this.laPole5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole5.ForeColor = System.Drawing.Color.Navy;
            this.laPole5.Location = new System.Drawing.Point(3, 167);
            this.laPole5.Name = "laPole5";
            this.laPole5.Size = new System.Drawing.Size(46, 13);
            this.laPole5.TabIndex = 82;
            this.laPole5.Text = "Telefon:";
            this.laPole5.Visible = false;
            // 
            // laPole6
            // 
            this.laPole6.AutoSize = true;
            this.laPole6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole6.ForeColor = System.Drawing.Color.Navy;
            this.laPole6.Location = new System.Drawing.Point(3, 200);
            this.laPole6.Name = "laPole6";
            this.laPole6.Size = new System.Drawing.Size(46, 13);
            this.laPole6.TabIndex = 83;
            this.laPole6.Text = "Telefon:";
            this.laPole6.Visible = false;
            // 
            // textPole7
            // 
            this.textPole7.Location = new System.Drawing.Point(170, 236);
            this.textPole7.Name = "textPole7";
            this.textPole7.Size = new System.Drawing.Size(520, 20);
            this.textPole7.TabIndex = 84;
            this.textPole7.Visible = false;
            // 
            // laPole7
            // 
            this.laPole7.AutoSize = true;
            this.laPole7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPole7.ForeColor = System.Drawing.Color.Navy;
            this.laPole7.Location = new System.Drawing.Point(3, 233);
            this.laPole7.Name = "laPole7";
            this.laPole7.Size = new System.Drawing.Size(46, 13);
            this.laPole7.TabIndex = 85;
            this.laPole7.Text = "Telefon:";
            this.laPole7.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btZapisz);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 482);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(693, 44);
            this.panel2.TabIndex = 1;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(535, 11);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 13;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(616, 11);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 12;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // ch2
            // 
            this.ch2.AutoSize = true;
            this.ch2.Location = new System.Drawing.Point(89, 6);
            this.ch2.Name = "ch2";
            this.ch2.Size = new System.Drawing.Size(80, 17);
            this.ch2.TabIndex = 76;
            this.ch2.Text = "checkBox1";
            this.ch2.UseVisualStyleBackColor = true;
            this.ch2.Visible = false;
            // 
            // ch3
            // 
            this.ch3.AutoSize = true;
            this.ch3.Location = new System.Drawing.Point(175, 6);
            this.ch3.Name = "ch3";
            this.ch3.Size = new System.Drawing.Size(80, 17);
            this.ch3.TabIndex = 77;
            this.ch3.Text = "checkBox1";
            this.ch3.UseVisualStyleBackColor = true;
            this.ch3.Visible = false;
            // 
            // slownik1add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 529);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "slownik1add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "slownik1add";
            this.Load += new System.EventHandler(this.slownik1add_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nr1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox textPole2;
        public System.Windows.Forms.TextBox textPole1;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button button8;
        public System.Windows.Forms.Label laPole2;
        public System.Windows.Forms.Label laPole1;
        public System.Windows.Forms.Label laNr1Opis;
        public System.Windows.Forms.NumericUpDown nr1;
        public System.Windows.Forms.CheckBox ch1;
        public System.Windows.Forms.TextBox textPole3;
        public System.Windows.Forms.Label laPole3;
        public System.Windows.Forms.TextBox textPole4;
        public System.Windows.Forms.Label laPole4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label laPole5;
        public System.Windows.Forms.Label laPole6;
        public System.Windows.Forms.TextBox textPole5;
        public System.Windows.Forms.TextBox textPole6;
        public System.Windows.Forms.TextBox textPole7;
        public System.Windows.Forms.Label laPole7;
        public System.Windows.Forms.ComboBox cbListaPolaWlasne;
        public System.Windows.Forms.CheckBox ch2;
        public System.Windows.Forms.CheckBox ch3;
    }
}
