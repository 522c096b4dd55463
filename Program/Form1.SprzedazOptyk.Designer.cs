namespace Program {
    public partial class Form1 : System.Windows.Forms.Form {
        private void InitializeComponentPart12() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle sprzedazLewaColumnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sprzedazLewaCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sprzedazLewaRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sprzedazColumnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sprzedazCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sprzedazRowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle optykSzczegolyColumnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(0, 53);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 13);
            this.label26.TabIndex = 169;
            this.label26.Text = "Płatność:";
            // 
            // rSprzedazAcomnex
            // 
            this.rSprzedazAcomnex.Location = new System.Drawing.Point(828, 15);
            this.rSprzedazAcomnex.Name = "rSprzedazAcomnex";
            this.rSprzedazAcomnex.Size = new System.Drawing.Size(100, 46);
            this.rSprzedazAcomnex.TabIndex = 167;
            this.rSprzedazAcomnex.Text = resources.GetString("rSprzedazAcomnex.Text");
            this.rSprzedazAcomnex.Visible = false;
            // 
            // rSprzedazGT
            // 
            this.rSprzedazGT.Location = new System.Drawing.Point(802, 16);
            this.rSprzedazGT.Name = "rSprzedazGT";
            this.rSprzedazGT.Size = new System.Drawing.Size(100, 46);
            this.rSprzedazGT.TabIndex = 105;
            this.rSprzedazGT.Text = resources.GetString("rSprzedazGT.Text");
            this.rSprzedazGT.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(291, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 13);
            this.label27.TabIndex = 103;
            this.label27.Text = "Oddział:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(0, 29);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 13);
            this.label28.TabIndex = 40;
            this.label28.Text = "Typ:";
            // 
            // btSprzedazCzysc
            // 
            this.btSprzedazCzysc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSprzedazCzysc.ForeColor = System.Drawing.Color.Navy;
            this.btSprzedazCzysc.Image = global::Program.Properties.Resources.image020;
            this.btSprzedazCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSprzedazCzysc.Location = new System.Drawing.Point(832, 3);
            this.btSprzedazCzysc.Name = "btSprzedazCzysc";
            this.btSprzedazCzysc.Size = new System.Drawing.Size(63, 66);
            this.btSprzedazCzysc.TabIndex = 36;
            this.btSprzedazCzysc.Text = "Czyść";
            this.btSprzedazCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSprzedazCzysc.UseVisualStyleBackColor = true;
            this.btSprzedazCzysc.Click += new System.EventHandler(this.btSprzedazCzysc_Click);
            // 
            // btSprzedazSzukaj
            // 
            this.btSprzedazSzukaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSprzedazSzukaj.ForeColor = System.Drawing.Color.Navy;
            this.btSprzedazSzukaj.Image = global::Program.Properties.Resources.image020a;
            this.btSprzedazSzukaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSprzedazSzukaj.Location = new System.Drawing.Point(763, 3);
            this.btSprzedazSzukaj.Name = "btSprzedazSzukaj";
            this.btSprzedazSzukaj.Size = new System.Drawing.Size(63, 67);
            this.btSprzedazSzukaj.TabIndex = 35;
            this.btSprzedazSzukaj.Text = "Szukaj\r\nOdśwież";
            this.btSprzedazSzukaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSprzedazSzukaj.UseVisualStyleBackColor = true;
            this.btSprzedazSzukaj.Click += new System.EventHandler(this.btSprzedazSzukaj_Click);
            // 
            // laKlientSprzedaz
            // 
            this.laKlientSprzedaz.AutoSize = true;
            this.laKlientSprzedaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laKlientSprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laKlientSprzedaz.ForeColor = System.Drawing.Color.Navy;
            this.laKlientSprzedaz.Location = new System.Drawing.Point(291, 6);
            this.laKlientSprzedaz.Name = "laKlientSprzedaz";
            this.laKlientSprzedaz.Size = new System.Drawing.Size(36, 13);
            this.laKlientSprzedaz.TabIndex = 33;
            this.laKlientSprzedaz.Text = "Klient:";
            this.laKlientSprzedaz.Click += new System.EventHandler(this.laKlientSprzedaz_Click);
            // 
            // dtSprzedazDo
            // 
            this.dtSprzedazDo.CustomFormat = "yyyy-MM-dd";
            this.dtSprzedazDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSprzedazDo.Location = new System.Drawing.Point(185, 3);
            this.dtSprzedazDo.Name = "dtSprzedazDo";
            this.dtSprzedazDo.Size = new System.Drawing.Size(100, 20);
            this.dtSprzedazDo.TabIndex = 5;
            this.dtSprzedazDo.Validated += new System.EventHandler(this.dtSprzedazDo_Validated);
            // 
            // dtSprzedazOd
            // 
            this.dtSprzedazOd.CustomFormat = "yyyy-MM-dd";
            this.dtSprzedazOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSprzedazOd.Location = new System.Drawing.Point(79, 3);
            this.dtSprzedazOd.Name = "dtSprzedazOd";
            this.dtSprzedazOd.Size = new System.Drawing.Size(100, 20);
            this.dtSprzedazOd.TabIndex = 4;
            this.dtSprzedazOd.Validated += new System.EventHandler(this.dtSprzedazOd_Validated);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(398, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(21, 13);
            this.label34.TabIndex = 162;
            this.label34.Text = "Nr:";
            // 
            // rSprzedazNEXO
            // 
            this.rSprzedazNEXO.Location = new System.Drawing.Point(782, 16);
            this.rSprzedazNEXO.Name = "rSprzedazNEXO";
            this.rSprzedazNEXO.Size = new System.Drawing.Size(100, 46);
            this.rSprzedazNEXO.TabIndex = 163;
            this.rSprzedazNEXO.Text = resources.GetString("rSprzedazNEXO.Text");
            this.rSprzedazNEXO.Visible = false;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label84.ForeColor = System.Drawing.Color.Navy;
            this.label84.Location = new System.Drawing.Point(458, 52);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(50, 13);
            this.label84.TabIndex = 185;
            this.label84.Text = "Wartość:";
            // 
            // laTowarSprzedaz
            // 
            this.laTowarSprzedaz.AutoSize = true;
            this.laTowarSprzedaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laTowarSprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laTowarSprzedaz.ForeColor = System.Drawing.Color.Navy;
            this.laTowarSprzedaz.Location = new System.Drawing.Point(458, 6);
            this.laTowarSprzedaz.Name = "laTowarSprzedaz";
            this.laTowarSprzedaz.Size = new System.Drawing.Size(40, 13);
            this.laTowarSprzedaz.TabIndex = 182;
            this.laTowarSprzedaz.Text = "Towar:";
            this.laTowarSprzedaz.Click += new System.EventHandler(this.laTowarSprzedaz_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(458, 29);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(40, 13);
            this.label45.TabIndex = 180;
            this.label45.Text = "Uwagi:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tableLayoutPanel16);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 80);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(174, 116);
            this.panel12.TabIndex = 20;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel17, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.dgvSprzedazFV, 1, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(174, 116);
            this.tableLayoutPanel16.TabIndex = 21;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.panel13, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.panelLewaSprzedaz0, 0, 1);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(233, 116);
            this.tableLayoutPanel17.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.minSprzedazLewoDrukuj);
            this.panel13.Controls.Add(this.minLewoSprzedazOdswiez);
            this.panel13.Controls.Add(this.cbLewaSprzedaz);
            this.panel13.Controls.Add(this.minLewoSprzedaz);
            this.panel13.Controls.Add(this.minPrawoSprzedaz);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(227, 17);
            this.panel13.TabIndex = 0;
            // 
            // panelLewaSprzedaz0
            // 
            this.panelLewaSprzedaz0.Controls.Add(this.panelLewaSprzedaz2);
            this.panelLewaSprzedaz0.Controls.Add(this.panelLewaSprzedaz1);
            this.panelLewaSprzedaz0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLewaSprzedaz0.Location = new System.Drawing.Point(0, 23);
            this.panelLewaSprzedaz0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panelLewaSprzedaz0.Name = "panelLewaSprzedaz0";
            this.panelLewaSprzedaz0.Size = new System.Drawing.Size(233, 90);
            this.panelLewaSprzedaz0.TabIndex = 1;
            // 
            // panelLewaSprzedaz2
            // 
            this.panelLewaSprzedaz2.Controls.Add(this.dgvSprzedazLewa2);
            this.panelLewaSprzedaz2.Location = new System.Drawing.Point(176, 13);
            this.panelLewaSprzedaz2.Margin = new System.Windows.Forms.Padding(0);
            this.panelLewaSprzedaz2.Name = "panelLewaSprzedaz2";
            this.panelLewaSprzedaz2.Size = new System.Drawing.Size(157, 100);
            this.panelLewaSprzedaz2.TabIndex = 1;
            this.panelLewaSprzedaz2.Visible = false;
            // 
            // dgvSprzedazLewa2
            // 
            this.dgvSprzedazLewa2.AllowUserToAddRows = false;
            this.dgvSprzedazLewa2.AllowUserToDeleteRows = false;
            this.dgvSprzedazLewa2.BackgroundColor = System.Drawing.Color.White;
            sprzedazLewaColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazLewaColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            sprzedazLewaColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazLewaColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            sprzedazLewaColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sprzedazLewaColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sprzedazLewaColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSprzedazLewa2.ColumnHeadersDefaultCellStyle = sprzedazLewaColumnHeaderStyle;
            this.dgvSprzedazLewa2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            sprzedazLewaCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazLewaCellStyle.BackColor = System.Drawing.SystemColors.Window;
            sprzedazLewaCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazLewaCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            sprzedazLewaCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            sprzedazLewaCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            sprzedazLewaCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSprzedazLewa2.DefaultCellStyle = sprzedazLewaCellStyle;
            this.dgvSprzedazLewa2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSprzedazLewa2.Location = new System.Drawing.Point(0, 0);
            this.dgvSprzedazLewa2.Name = "dgvSprzedazLewa2";
            this.dgvSprzedazLewa2.ReadOnly = true;
            sprzedazLewaRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazLewaRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            sprzedazLewaRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazLewaRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            sprzedazLewaRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sprzedazLewaRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sprzedazLewaRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSprzedazLewa2.RowHeadersDefaultCellStyle = sprzedazLewaRowHeaderStyle;
            this.dgvSprzedazLewa2.RowHeadersWidth = 25;
            this.dgvSprzedazLewa2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSprzedazLewa2.Size = new System.Drawing.Size(157, 100);
            this.dgvSprzedazLewa2.TabIndex = 1;
            this.dgvSprzedazLewa2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSprzedazLewa2_CellClick);
            // 
            // panelLewaSprzedaz1
            // 
            this.panelLewaSprzedaz1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLewaSprzedaz1.Controls.Add(this.wbLewaSprzedaz);
            this.panelLewaSprzedaz1.Location = new System.Drawing.Point(7, 14);
            this.panelLewaSprzedaz1.Margin = new System.Windows.Forms.Padding(0);
            this.panelLewaSprzedaz1.Name = "panelLewaSprzedaz1";
            this.panelLewaSprzedaz1.Size = new System.Drawing.Size(157, 100);
            this.panelLewaSprzedaz1.TabIndex = 0;
            this.panelLewaSprzedaz1.Visible = false;
            // 
            // wbLewaSprzedaz
            // 
            this.wbLewaSprzedaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLewaSprzedaz.Location = new System.Drawing.Point(0, 0);
            this.wbLewaSprzedaz.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLewaSprzedaz.Name = "wbLewaSprzedaz";
            this.wbLewaSprzedaz.Size = new System.Drawing.Size(155, 98);
            this.wbLewaSprzedaz.TabIndex = 0;
            // 
            // dgvSprzedazFV
            // 
            this.dgvSprzedazFV.AllowUserToAddRows = false;
            this.dgvSprzedazFV.AllowUserToDeleteRows = false;
            this.dgvSprzedazFV.AllowUserToOrderColumns = true;
            this.dgvSprzedazFV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            sprzedazColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            sprzedazColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            sprzedazColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sprzedazColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sprzedazColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSprzedazFV.ColumnHeadersDefaultCellStyle = sprzedazColumnHeaderStyle;
            this.dgvSprzedazFV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            sprzedazCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazCellStyle.BackColor = System.Drawing.SystemColors.Window;
            sprzedazCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            sprzedazCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sprzedazCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sprzedazCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSprzedazFV.DefaultCellStyle = sprzedazCellStyle;
            this.dgvSprzedazFV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSprzedazFV.Location = new System.Drawing.Point(236, 3);
            this.dgvSprzedazFV.Name = "dgvSprzedazFV";
            this.dgvSprzedazFV.ReadOnly = true;
            sprzedazRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            sprzedazRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            sprzedazRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            sprzedazRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            sprzedazRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            sprzedazRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            sprzedazRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSprzedazFV.RowHeadersDefaultCellStyle = sprzedazRowHeaderStyle;
            this.dgvSprzedazFV.RowHeadersWidth = 25;
            this.dgvSprzedazFV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSprzedazFV.Size = new System.Drawing.Size(1, 110);
            this.dgvSprzedazFV.TabIndex = 0;
            this.dgvSprzedazFV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSprzedazFV_CellDoubleClick);
            this.dgvSprzedazFV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSprzedazFV_CellMouseClick);
            this.dgvSprzedazFV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvSprzedazFV_ColumnWidthChanged);
            this.dgvSprzedazFV.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSprzedazFV_RowPostPaint);
            this.dgvSprzedazFV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvSprzedazFV_Scroll);
            this.dgvSprzedazFV.Sorted += new System.EventHandler(this.dgvSprzedazFV_Sorted);
            this.dgvSprzedazFV.Click += new System.EventHandler(this.dgvSprzedazFV_Click);
            this.dgvSprzedazFV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSprzedazFV_KeyDown);
            this.dgvSprzedazFV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvSprzedazFV_KeyUp);
            this.dgvSprzedazFV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvSprzedazFV_MouseUp);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiujNrDoSchowkaToolStripMenuItem1,
            this.poprawToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.usuńToolStripMenuItem,
            this.wyślijSMSToolStripMenuItem,
            this.płatnośćOnlineDotpaySMSToolStripMenuItem,
            this.toolStripSeparator7,
            this.rozliczHistoriaRozliczeniaToolStripMenuItem,
            this.wywołajSkutekMagazynowyToolStripMenuItem,
            this.toolStripSeparator6,
            this.drukujListęToolStripMenuItem,
            this.ustawieniaTabeliToolStripMenuItem,
            this.czcionkaTabeliToolStripMenuItem,
            this.kolorowanieTabeliToolStripMenuItem,
            this.powielDokumentToolStripMenuItem,
            this.przeksztalcToolStripMenuItem,
            this.przekształćWFakturęDoParagonuToolStripMenuItem,
            this.korygujToolStripMenuItem,
            this.dodajZadatekDoZKToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(270, 390);
            // 
            // kopiujNrDoSchowkaToolStripMenuItem1
            // 
            this.kopiujNrDoSchowkaToolStripMenuItem1.Name = "kopiujNrDoSchowkaToolStripMenuItem1";
            this.kopiujNrDoSchowkaToolStripMenuItem1.Size = new System.Drawing.Size(269, 22);
            this.kopiujNrDoSchowkaToolStripMenuItem1.Text = "Kopiuj nr do schowka";
            this.kopiujNrDoSchowkaToolStripMenuItem1.Click += new System.EventHandler(this.kopiujNrDoSchowkaToolStripMenuItem1_Click);
            // 
            // poprawToolStripMenuItem
            // 
            this.poprawToolStripMenuItem.Name = "poprawToolStripMenuItem";
            this.poprawToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.poprawToolStripMenuItem.Text = "Popraw (Enter)";
            this.poprawToolStripMenuItem.Click += new System.EventHandler(this.poprawToolStripMenuItem_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj (F6)";
            this.drukujToolStripMenuItem.Click += new System.EventHandler(this.drukujToolStripMenuItem_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usuńToolStripMenuItem_Click);
            // 
            // wyślijSMSToolStripMenuItem
            // 
            this.wyślijSMSToolStripMenuItem.Name = "wyślijSMSToolStripMenuItem";
            this.wyślijSMSToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.wyślijSMSToolStripMenuItem.Text = "Wyślij SMS";
            this.wyślijSMSToolStripMenuItem.Click += new System.EventHandler(this.wyślijSMSToolStripMenuItem_Click);
            // 
            // płatnośćOnlineDotpaySMSToolStripMenuItem
            // 
            this.płatnośćOnlineDotpaySMSToolStripMenuItem.Name = "płatnośćOnlineDotpaySMSToolStripMenuItem";
            this.płatnośćOnlineDotpaySMSToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.płatnośćOnlineDotpaySMSToolStripMenuItem.Text = "Wyślij SMS - Płatność on-line Dotpay";
            this.płatnośćOnlineDotpaySMSToolStripMenuItem.Click += new System.EventHandler(this.płatnośćOnlineDotpaySMSToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(266, 6);
            // 
            // rozliczHistoriaRozliczeniaToolStripMenuItem
            // 
            this.rozliczHistoriaRozliczeniaToolStripMenuItem.Name = "rozliczHistoriaRozliczeniaToolStripMenuItem";
            this.rozliczHistoriaRozliczeniaToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.rozliczHistoriaRozliczeniaToolStripMenuItem.Text = "Rozlicz / Historia rozliczenia";
            this.rozliczHistoriaRozliczeniaToolStripMenuItem.Click += new System.EventHandler(this.rozliczHistoriaRozliczeniaToolStripMenuItem_Click);
            // 
            // wywołajSkutekMagazynowyToolStripMenuItem
            // 
            this.wywołajSkutekMagazynowyToolStripMenuItem.Name = "wywołajSkutekMagazynowyToolStripMenuItem";
            this.wywołajSkutekMagazynowyToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.wywołajSkutekMagazynowyToolStripMenuItem.Text = "Wywołaj skutek magazynowy";
            this.wywołajSkutekMagazynowyToolStripMenuItem.Click += new System.EventHandler(this.wywołajSkutekMagazynowyToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(266, 6);
            // 
            // drukujListęToolStripMenuItem
            // 
            this.drukujListęToolStripMenuItem.Name = "drukujListęToolStripMenuItem";
            this.drukujListęToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.drukujListęToolStripMenuItem.Text = "Drukuj listę";
            this.drukujListęToolStripMenuItem.Click += new System.EventHandler(this.drukujListęToolStripMenuItem_Click);
            // 
            // ustawieniaTabeliToolStripMenuItem
            // 
            this.ustawieniaTabeliToolStripMenuItem.Name = "ustawieniaTabeliToolStripMenuItem";
            this.ustawieniaTabeliToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.ustawieniaTabeliToolStripMenuItem.Text = "Ustawienia tabeli";
            this.ustawieniaTabeliToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaTabeliToolStripMenuItem_Click);
            // 
            // czcionkaTabeliToolStripMenuItem
            // 
            this.czcionkaTabeliToolStripMenuItem.Name = "czcionkaTabeliToolStripMenuItem";
            this.czcionkaTabeliToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.czcionkaTabeliToolStripMenuItem.Text = "Czcionka tabeli";
            this.czcionkaTabeliToolStripMenuItem.Click += new System.EventHandler(this.czcionkaTabeliToolStripMenuItem_Click);
            // 
            // kolorowanieTabeliToolStripMenuItem
            // 
            this.kolorowanieTabeliToolStripMenuItem.Name = "kolorowanieTabeliToolStripMenuItem";
            this.kolorowanieTabeliToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.kolorowanieTabeliToolStripMenuItem.Text = "Kolorowanie tabeli";
            this.kolorowanieTabeliToolStripMenuItem.Click += new System.EventHandler(this.kolorowanieTabeliToolStripMenuItem_Click);
            // 
            // powielDokumentToolStripMenuItem
            // 
            this.powielDokumentToolStripMenuItem.Name = "powielDokumentToolStripMenuItem";
            this.powielDokumentToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.powielDokumentToolStripMenuItem.Text = "Powiel dokument";
            this.powielDokumentToolStripMenuItem.Click += new System.EventHandler(this.powielDokumentToolStripMenuItem_Click);
            // 
            // przeksztalcToolStripMenuItem
            // 
            this.przeksztalcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fVFakturaVatToolStripMenuItem,
            this.pAParagonToolStripMenuItem,
            this.sISprzedazInnaToolStripMenuItem,
            this.fZFakturaVatZakupuToolStripMenuItem});
            this.przeksztalcToolStripMenuItem.Name = "przeksztalcToolStripMenuItem";
            this.przeksztalcToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.przeksztalcToolStripMenuItem.Text = "Powiel jako...";
            // 
            // fVFakturaVatToolStripMenuItem
            // 
            this.fVFakturaVatToolStripMenuItem.Name = "fVFakturaVatToolStripMenuItem";
            this.fVFakturaVatToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.fVFakturaVatToolStripMenuItem.Text = "FV - Faktura Vat";
            this.fVFakturaVatToolStripMenuItem.Click += new System.EventHandler(this.fVFakturaVatToolStripMenuItem_Click);
            // 
            // pAParagonToolStripMenuItem
            // 
            this.pAParagonToolStripMenuItem.Name = "pAParagonToolStripMenuItem";
            this.pAParagonToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.pAParagonToolStripMenuItem.Text = "PA - Paragon";
            this.pAParagonToolStripMenuItem.Click += new System.EventHandler(this.pAParagonToolStripMenuItem_Click);
            // 
            // sISprzedazInnaToolStripMenuItem
            // 
            this.sISprzedazInnaToolStripMenuItem.Name = "sISprzedazInnaToolStripMenuItem";
            this.sISprzedazInnaToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.sISprzedazInnaToolStripMenuItem.Text = "SI - Sprzedaż inna";
            this.sISprzedazInnaToolStripMenuItem.Click += new System.EventHandler(this.sISprzedazInnaToolStripMenuItem_Click);
            // 
            // fZFakturaVatZakupuToolStripMenuItem
            // 
            this.fZFakturaVatZakupuToolStripMenuItem.Name = "fZFakturaVatZakupuToolStripMenuItem";
            this.fZFakturaVatZakupuToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.fZFakturaVatZakupuToolStripMenuItem.Text = "FZ - Faktura Vat zakupu";
            this.fZFakturaVatZakupuToolStripMenuItem.Click += new System.EventHandler(this.fZFakturaVatZakupuToolStripMenuItem_Click);
            // 
            // przekształćWFakturęDoParagonuToolStripMenuItem
            // 
            this.przekształćWFakturęDoParagonuToolStripMenuItem.Name = "przekształćWFakturęDoParagonuToolStripMenuItem";
            this.przekształćWFakturęDoParagonuToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.przekształćWFakturęDoParagonuToolStripMenuItem.Text = "Przekształć w Fakturę do Paragonu";
            this.przekształćWFakturęDoParagonuToolStripMenuItem.Click += new System.EventHandler(this.przekształćWFakturęDoParagonuToolStripMenuItem_Click);
            // 
            // korygujToolStripMenuItem
            // 
            this.korygujToolStripMenuItem.Name = "korygujToolStripMenuItem";
            this.korygujToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.korygujToolStripMenuItem.Text = "Wypisz Korektę";
            this.korygujToolStripMenuItem.Click += new System.EventHandler(this.korygujToolStripMenuItem_Click);
            // 
            // dodajZadatekDoZKToolStripMenuItem
            // 
            this.dodajZadatekDoZKToolStripMenuItem.Name = "dodajZadatekDoZKToolStripMenuItem";
            this.dodajZadatekDoZKToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.dodajZadatekDoZKToolStripMenuItem.Text = "Zadatki do Zamówienia";
            this.dodajZadatekDoZKToolStripMenuItem.Click += new System.EventHandler(this.dodajZadatekDoZKToolStripMenuItem_Click);
            // 
            // panelOptyk
            // 
            this.panelOptyk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.panelOptyk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptyk.Controls.Add(this.tableLayoutPanel4);
            this.panelOptyk.Location = new System.Drawing.Point(809, 166);
            this.panelOptyk.Name = "panelOptyk";
            this.panelOptyk.Size = new System.Drawing.Size(93, 295);
            this.panelOptyk.TabIndex = 10;
            this.panelOptyk.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tabControl3, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(91, 293);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.nrOptykDo);
            this.panel4.Controls.Add(this.nrOptykOd);
            this.panel4.Controls.Add(this.pictureBox7);
            this.panel4.Controls.Add(this.tOptykTowar);
            this.panel4.Controls.Add(this.label85);
            this.panel4.Controls.Add(this.laOptykFiltrTowar);
            this.panel4.Controls.Add(this.tOptStatusWybrane);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.chOptKlientZaawansowany);
            this.panel4.Controls.Add(this.rOptNEXO);
            this.panel4.Controls.Add(this.rOptSubiektGT);
            this.panel4.Controls.Add(this.rOptAcomNEX);
            this.panel4.Controls.Add(this.tOptInstynkt);
            this.panel4.Controls.Add(this.chOptDataZamkniecia);
            this.panel4.Controls.Add(this.cbOptTypPod);
            this.panel4.Controls.Add(this.cbOptProwadzacy);
            this.panel4.Controls.Add(this.cbOptWystawil);
            this.panel4.Controls.Add(this.btOptKoloruj);
            this.panel4.Controls.Add(this.btOptCzcionka);
            this.panel4.Controls.Add(this.tOptNumer);
            this.panel4.Controls.Add(this.btOptOdswiez);
            this.panel4.Controls.Add(this.btOptUstawienia);
            this.panel4.Controls.Add(this.chOptBezDokumentu);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.tOptOddzial);
            this.panel4.Controls.Add(this.cbOptStatus);
            this.panel4.Controls.Add(this.cbOptTyp);
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.btOptCzysc);
            this.panel4.Controls.Add(this.btOptSzukaj);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.label40);
            this.panel4.Controls.Add(this.tOptKlient);
            this.panel4.Controls.Add(this.dtOptDo);
            this.panel4.Controls.Add(this.dtOptOd);
            this.panel4.Controls.Add(this.laIloscOptyk);
            this.panel4.Controls.Add(this.cbOptOddzial);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(85, 74);
            this.panel4.TabIndex = 19;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label85.ForeColor = System.Drawing.Color.Navy;
            this.label85.Location = new System.Drawing.Point(399, 55);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(50, 13);
            this.label85.TabIndex = 191;
            this.label85.Text = "Wartość:";
            // 
            // laOptykFiltrTowar
            // 
            this.laOptykFiltrTowar.AutoSize = true;
            this.laOptykFiltrTowar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laOptykFiltrTowar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptykFiltrTowar.ForeColor = System.Drawing.Color.Navy;
            this.laOptykFiltrTowar.Location = new System.Drawing.Point(399, 31);
            this.laOptykFiltrTowar.Name = "laOptykFiltrTowar";
            this.laOptykFiltrTowar.Size = new System.Drawing.Size(40, 13);
            this.laOptykFiltrTowar.TabIndex = 189;
            this.laOptykFiltrTowar.Text = "Towar:";
            this.laOptykFiltrTowar.Click += new System.EventHandler(this.laOptykFiltrTowar_Click);
            // 
            // tOptStatusWybrane
            // 
            this.tOptStatusWybrane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tOptStatusWybrane.ForeColor = System.Drawing.Color.Blue;
            this.tOptStatusWybrane.Location = new System.Drawing.Point(63, 27);
            this.tOptStatusWybrane.Name = "tOptStatusWybrane";
            this.tOptStatusWybrane.ReadOnly = true;
            this.tOptStatusWybrane.Size = new System.Drawing.Size(102, 20);
            this.tOptStatusWybrane.TabIndex = 181;
            this.tOptStatusWybrane.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(577, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 180;
            this.label16.Text = "Szukaj:";
            // 
            // rOptNEXO
            // 
            this.rOptNEXO.Location = new System.Drawing.Point(767, 14);
            this.rOptNEXO.Name = "rOptNEXO";
            this.rOptNEXO.Size = new System.Drawing.Size(100, 46);
            this.rOptNEXO.TabIndex = 163;
            this.rOptNEXO.Text = resources.GetString("rOptNEXO.Text");
            this.rOptNEXO.Visible = false;
            // 
            // rOptSubiektGT
            // 
            this.rOptSubiektGT.Location = new System.Drawing.Point(814, 16);
            this.rOptSubiektGT.Name = "rOptSubiektGT";
            this.rOptSubiektGT.Size = new System.Drawing.Size(100, 46);
            this.rOptSubiektGT.TabIndex = 105;
            this.rOptSubiektGT.Text = resources.GetString("rOptSubiektGT.Text");
            this.rOptSubiektGT.Visible = false;
            // 
            // rOptAcomNEX
            // 
            this.rOptAcomNEX.Location = new System.Drawing.Point(767, 1);
            this.rOptAcomNEX.Name = "rOptAcomNEX";
            this.rOptAcomNEX.Size = new System.Drawing.Size(100, 46);
            this.rOptAcomNEX.TabIndex = 167;
            this.rOptAcomNEX.Text = resources.GetString("rOptAcomNEX.Text");
            this.rOptAcomNEX.Visible = false;
            // 
            // btOptUstawienia
            // 
            this.btOptUstawienia.BackgroundImage = global::Program.Properties.Resources.image018;
            this.btOptUstawienia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOptUstawienia.Location = new System.Drawing.Point(901, 40);
            this.btOptUstawienia.Name = "btOptUstawienia";
            this.btOptUstawienia.Size = new System.Drawing.Size(30, 30);
            this.btOptUstawienia.TabIndex = 159;
            this.btOptUstawienia.UseVisualStyleBackColor = true;
            this.btOptUstawienia.Click += new System.EventHandler(this.btOptUstawienia_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(577, 54);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 103;
            this.label29.Text = "Oddział:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Location = new System.Drawing.Point(0, 31);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 13);
            this.label36.TabIndex = 40;
            this.label36.Text = "Zlec. status:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(0, 55);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(51, 13);
            this.label37.TabIndex = 38;
            this.label37.Text = "Zlec. typ:";
            // 
            // btOptCzysc
            // 
            this.btOptCzysc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptCzysc.ForeColor = System.Drawing.Color.Navy;
            this.btOptCzysc.Image = global::Program.Properties.Resources.image020;
            this.btOptCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptCzysc.Location = new System.Drawing.Point(840, 3);
            this.btOptCzysc.Name = "btOptCzysc";
            this.btOptCzysc.Size = new System.Drawing.Size(59, 67);
            this.btOptCzysc.TabIndex = 36;
            this.btOptCzysc.Text = "Czyść";
            this.btOptCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptCzysc.UseVisualStyleBackColor = true;
            this.btOptCzysc.Click += new System.EventHandler(this.btOptCzysc_Click);
            // 
            // btOptSzukaj
            // 
            this.btOptSzukaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptSzukaj.ForeColor = System.Drawing.Color.Navy;
            this.btOptSzukaj.Image = global::Program.Properties.Resources.image020a;
            this.btOptSzukaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptSzukaj.Location = new System.Drawing.Point(778, 3);
            this.btOptSzukaj.Name = "btOptSzukaj";
            this.btOptSzukaj.Size = new System.Drawing.Size(59, 67);
            this.btOptSzukaj.TabIndex = 35;
            this.btOptSzukaj.Text = "Szukaj\r\nOdśwież";
            this.btOptSzukaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptSzukaj.UseVisualStyleBackColor = true;
            this.btOptSzukaj.Click += new System.EventHandler(this.btOptSzukaj_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(0, 7);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(43, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "Zakres:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.Location = new System.Drawing.Point(577, 32);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 13);
            this.label40.TabIndex = 33;
            this.label40.Text = "Klient:";
            this.label40.Click += new System.EventHandler(this.label40_Click);
            // 
            // dtOptDo
            // 
            this.dtOptDo.CustomFormat = "yyyy-MM-dd";
            this.dtOptDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOptDo.Location = new System.Drawing.Point(164, 3);
            this.dtOptDo.Name = "dtOptDo";
            this.dtOptDo.Size = new System.Drawing.Size(92, 20);
            this.dtOptDo.TabIndex = 5;
            this.dtOptDo.Validated += new System.EventHandler(this.dtOptDo_Validated);
            // 
            // dtOptOd
            // 
            this.dtOptOd.CustomFormat = "yyyy-MM-dd";
            this.dtOptOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOptOd.Location = new System.Drawing.Point(63, 3);
            this.dtOptOd.Name = "dtOptOd";
            this.dtOptOd.Size = new System.Drawing.Size(92, 20);
            this.dtOptOd.TabIndex = 4;
            this.dtOptOd.Validated += new System.EventHandler(this.dtOptOd_Validated);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.ForeColor = System.Drawing.Color.Navy;
            this.label43.Location = new System.Drawing.Point(707, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(21, 13);
            this.label43.TabIndex = 162;
            this.label43.Text = "Nr:";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage12);
            this.tabControl3.Controls.Add(this.tabPage16);
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Controls.Add(this.tabPage29);
            this.tabControl3.Controls.Add(this.tabPage21);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 154);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(91, 139);
            this.tabControl3.TabIndex = 0;
            this.tabControl3.Resize += new System.EventHandler(this.tabControl3_Resize);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.laOptStatusSg);
            this.tabPage8.Controls.Add(this.laOptSzczegolyW5);
            this.tabPage8.Controls.Add(this.textOptSzczegolyW5);
            this.tabPage8.Controls.Add(this.laOptSzczegolyW4);
            this.tabPage8.Controls.Add(this.textOptSzczegolyW4);
            this.tabPage8.Controls.Add(this.laOptSzczegolyW3);
            this.tabPage8.Controls.Add(this.textOptSzczegolyW3);
            this.tabPage8.Controls.Add(this.laOptSzczegolyW1);
            this.tabPage8.Controls.Add(this.laOptSzczegolyW2);
            this.tabPage8.Controls.Add(this.textOptSzczegolyW2);
            this.tabPage8.Controls.Add(this.textOptSzczegolyW1);
            this.tabPage8.Controls.Add(this.label46);
            this.tabPage8.Controls.Add(this.textOptSzczegolyUwagi);
            this.tabPage8.Controls.Add(this.button10);
            this.tabPage8.Controls.Add(this.button11);
            this.tabPage8.Controls.Add(this.label47);
            this.tabPage8.Controls.Add(this.label48);
            this.tabPage8.Controls.Add(this.textOptSzczegolyOpis);
            this.tabPage8.Controls.Add(this.textOptSzczegolyZgloszenie);
            this.tabPage8.Controls.Add(this.label49);
            this.tabPage8.Controls.Add(this.label50);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(83, 113);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Szczegóły";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // laOptStatusSg
            // 
            this.laOptStatusSg.AutoSize = true;
            this.laOptStatusSg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptStatusSg.ForeColor = System.Drawing.Color.Red;
            this.laOptStatusSg.Location = new System.Drawing.Point(651, 95);
            this.laOptStatusSg.Name = "laOptStatusSg";
            this.laOptStatusSg.Size = new System.Drawing.Size(42, 12);
            this.laOptStatusSg.TabIndex = 218;
            this.laOptStatusSg.Text = "Status:";
            // 
            // laOptSzczegolyW5
            // 
            this.laOptSzczegolyW5.AutoSize = true;
            this.laOptSzczegolyW5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptSzczegolyW5.ForeColor = System.Drawing.Color.Navy;
            this.laOptSzczegolyW5.Location = new System.Drawing.Point(955, 65);
            this.laOptSzczegolyW5.Name = "laOptSzczegolyW5";
            this.laOptSzczegolyW5.Size = new System.Drawing.Size(45, 12);
            this.laOptSzczegolyW5.TabIndex = 217;
            this.laOptSzczegolyW5.Text = "Własny:";
            // 
            // textOptSzczegolyW5
            // 
            this.textOptSzczegolyW5.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyW5.Location = new System.Drawing.Point(957, 75);
            this.textOptSzczegolyW5.Name = "textOptSzczegolyW5";
            this.textOptSzczegolyW5.ReadOnly = true;
            this.textOptSzczegolyW5.Size = new System.Drawing.Size(200, 20);
            this.textOptSzczegolyW5.TabIndex = 216;
            // 
            // laOptSzczegolyW4
            // 
            this.laOptSzczegolyW4.AutoSize = true;
            this.laOptSzczegolyW4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptSzczegolyW4.ForeColor = System.Drawing.Color.Navy;
            this.laOptSzczegolyW4.Location = new System.Drawing.Point(955, 34);
            this.laOptSzczegolyW4.Name = "laOptSzczegolyW4";
            this.laOptSzczegolyW4.Size = new System.Drawing.Size(45, 12);
            this.laOptSzczegolyW4.TabIndex = 215;
            this.laOptSzczegolyW4.Text = "Własny:";
            // 
            // textOptSzczegolyW4
            // 
            this.textOptSzczegolyW4.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyW4.Location = new System.Drawing.Point(957, 44);
            this.textOptSzczegolyW4.Name = "textOptSzczegolyW4";
            this.textOptSzczegolyW4.ReadOnly = true;
            this.textOptSzczegolyW4.Size = new System.Drawing.Size(200, 20);
            this.textOptSzczegolyW4.TabIndex = 214;
            // 
            // laOptSzczegolyW3
            // 
            this.laOptSzczegolyW3.AutoSize = true;
            this.laOptSzczegolyW3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptSzczegolyW3.ForeColor = System.Drawing.Color.Navy;
            this.laOptSzczegolyW3.Location = new System.Drawing.Point(955, 3);
            this.laOptSzczegolyW3.Name = "laOptSzczegolyW3";
            this.laOptSzczegolyW3.Size = new System.Drawing.Size(45, 12);
            this.laOptSzczegolyW3.TabIndex = 213;
            this.laOptSzczegolyW3.Text = "Własny:";
            // 
            // textOptSzczegolyW3
            // 
            this.textOptSzczegolyW3.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyW3.Location = new System.Drawing.Point(957, 13);
            this.textOptSzczegolyW3.Name = "textOptSzczegolyW3";
            this.textOptSzczegolyW3.ReadOnly = true;
            this.textOptSzczegolyW3.Size = new System.Drawing.Size(200, 20);
            this.textOptSzczegolyW3.TabIndex = 212;
            // 
            // laOptSzczegolyW1
            // 
            this.laOptSzczegolyW1.AutoSize = true;
            this.laOptSzczegolyW1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptSzczegolyW1.ForeColor = System.Drawing.Color.Navy;
            this.laOptSzczegolyW1.Location = new System.Drawing.Point(651, 65);
            this.laOptSzczegolyW1.Name = "laOptSzczegolyW1";
            this.laOptSzczegolyW1.Size = new System.Drawing.Size(45, 12);
            this.laOptSzczegolyW1.TabIndex = 201;
            this.laOptSzczegolyW1.Text = "Własny:";
            // 
            // laOptSzczegolyW2
            // 
            this.laOptSzczegolyW2.AutoSize = true;
            this.laOptSzczegolyW2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laOptSzczegolyW2.ForeColor = System.Drawing.Color.Navy;
            this.laOptSzczegolyW2.Location = new System.Drawing.Point(804, 65);
            this.laOptSzczegolyW2.Name = "laOptSzczegolyW2";
            this.laOptSzczegolyW2.Size = new System.Drawing.Size(45, 12);
            this.laOptSzczegolyW2.TabIndex = 200;
            this.laOptSzczegolyW2.Text = "Własny:";
            // 
            // textOptSzczegolyW2
            // 
            this.textOptSzczegolyW2.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyW2.Location = new System.Drawing.Point(806, 75);
            this.textOptSzczegolyW2.Name = "textOptSzczegolyW2";
            this.textOptSzczegolyW2.ReadOnly = true;
            this.textOptSzczegolyW2.Size = new System.Drawing.Size(145, 20);
            this.textOptSzczegolyW2.TabIndex = 199;
            // 
            // textOptSzczegolyW1
            // 
            this.textOptSzczegolyW1.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyW1.Location = new System.Drawing.Point(653, 75);
            this.textOptSzczegolyW1.Name = "textOptSzczegolyW1";
            this.textOptSzczegolyW1.ReadOnly = true;
            this.textOptSzczegolyW1.Size = new System.Drawing.Size(145, 20);
            this.textOptSzczegolyW1.TabIndex = 198;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.ForeColor = System.Drawing.Color.Navy;
            this.label46.Location = new System.Drawing.Point(651, 3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(98, 12);
            this.label46.TabIndex = 197;
            this.label46.Text = "Uwagi do zlecenia:";
            // 
            // textOptSzczegolyUwagi
            // 
            this.textOptSzczegolyUwagi.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyUwagi.Location = new System.Drawing.Point(653, 13);
            this.textOptSzczegolyUwagi.Multiline = true;
            this.textOptSzczegolyUwagi.Name = "textOptSzczegolyUwagi";
            this.textOptSzczegolyUwagi.ReadOnly = true;
            this.textOptSzczegolyUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOptSzczegolyUwagi.Size = new System.Drawing.Size(299, 49);
            this.textOptSzczegolyUwagi.TabIndex = 196;
            // 
            // button10
            // 
            this.button10.BackgroundImage = global::Program.Properties.Resources.max001;
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button10.Location = new System.Drawing.Point(630, 13);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(21, 21);
            this.button10.TabIndex = 85;
            this.button10.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.BackgroundImage = global::Program.Properties.Resources.max001;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button11.Location = new System.Drawing.Point(305, 12);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(21, 21);
            this.button11.TabIndex = 84;
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.ForeColor = System.Drawing.Color.Navy;
            this.label47.Location = new System.Drawing.Point(329, 3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(63, 12);
            this.label47.TabIndex = 83;
            this.label47.Text = "Opis zlecenia:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.ForeColor = System.Drawing.Color.Navy;
            this.label48.Location = new System.Drawing.Point(7, 3);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(64, 12);
            this.label48.TabIndex = 81;
            this.label48.Text = "Uwagi klienta:";
            // 
            // textOptSzczegolyOpis
            // 
            this.textOptSzczegolyOpis.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyOpis.Location = new System.Drawing.Point(331, 13);
            this.textOptSzczegolyOpis.Multiline = true;
            this.textOptSzczegolyOpis.Name = "textOptSzczegolyOpis";
            this.textOptSzczegolyOpis.ReadOnly = true;
            this.textOptSzczegolyOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOptSzczegolyOpis.Size = new System.Drawing.Size(299, 82);
            this.textOptSzczegolyOpis.TabIndex = 203;
            // 
            // textOptSzczegolyZgloszenie
            // 
            this.textOptSzczegolyZgloszenie.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyZgloszenie.Location = new System.Drawing.Point(6, 13);
            this.textOptSzczegolyZgloszenie.Multiline = true;
            this.textOptSzczegolyZgloszenie.Name = "textOptSzczegolyZgloszenie";
            this.textOptSzczegolyZgloszenie.ReadOnly = true;
            this.textOptSzczegolyZgloszenie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOptSzczegolyZgloszenie.Size = new System.Drawing.Size(299, 82);
            this.textOptSzczegolyZgloszenie.TabIndex = 202;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(329, 95);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(68, 12);
            this.label49.TabIndex = 204;
            this.label49.Text = "Prowadzący:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(4, 95);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 205;
            this.label50.Text = "Wystawił:";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dgvOptykSzczegoly);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(83, 113);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Towary i usługi";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dgvOptykSzczegoly
            // 
            this.dgvOptykSzczegoly.AllowUserToAddRows = false;
            this.dgvOptykSzczegoly.AllowUserToDeleteRows = false;
            this.dgvOptykSzczegoly.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            optykSzczegolyColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            optykSzczegolyColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            optykSzczegolyColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            optykSzczegolyColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            optykSzczegolyColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            optykSzczegolyColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            optykSzczegolyColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykSzczegoly.ColumnHeadersDefaultCellStyle = optykSzczegolyColumnHeaderStyle;
            this.dgvOptykSzczegoly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
