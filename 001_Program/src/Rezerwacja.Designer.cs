namespace Program
{
    partial class Rezerwacja
    {
        private void InitializeComponentPart2()
        {
            //
            // panelZapisz
            //
            this.panelZapisz.Location = new System.Drawing.Point(731, 235);
            this.panelZapisz.Margin = new System.Windows.Forms.Padding(0);
            this.panelZapisz.Name = "panelZapisz";
            this.panelZapisz.Size = new System.Drawing.Size(234, 63);
            this.panelZapisz.TabIndex = 0;
            //
            // btUmowaGeneruj
            //
            this.btUmowaGeneruj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btUmowaGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUmowaGeneruj.Location = new System.Drawing.Point(2, 3);
            this.btUmowaGeneruj.Name = "btUmowaGeneruj";
            this.btUmowaGeneruj.Size = new System.Drawing.Size(161, 23);
            this.btUmowaGeneruj.TabIndex = 135;
            this.btUmowaGeneruj.Text = "Generuj umowę";
            this.btUmowaGeneruj.UseVisualStyleBackColor = false;
            this.btUmowaGeneruj.Click += new System.EventHandler(this.btUmowaGeneruj_Click);
            //
            // btAnuluj
            //
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnuluj.Location = new System.Drawing.Point(168, 35);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(62, 23);
            this.btAnuluj.TabIndex = 134;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = false;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            //
            // btZapisz
            //
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(2, 35);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(161, 23);
            this.btZapisz.TabIndex = 37;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            //
            // btDrukujUmowa
            //
            this.btDrukujUmowa.BackgroundImage = global::Program.Properties.Resources.drukujA;
            this.btDrukujUmowa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDrukujUmowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDrukujUmowa.Location = new System.Drawing.Point(168, 3);
            this.btDrukujUmowa.Name = "btDrukujUmowa";
            this.btDrukujUmowa.Size = new System.Drawing.Size(23, 23);
            this.btDrukujUmowa.TabIndex = 186;
            this.toolTip001.SetToolTip(this.btDrukujUmowa, "Drukuj umowę");
            this.btDrukujUmowa.UseVisualStyleBackColor = true;
            this.btDrukujUmowa.Click += new System.EventHandler(this.btDrukujUmowa_Click);
            //
            // textUmowaId
            //
            this.textUmowaId.Enabled = false;
            this.textUmowaId.Location = new System.Drawing.Point(60, 13);
            this.textUmowaId.MaxLength = 55;
            this.textUmowaId.Name = "textUmowaId";
            this.textUmowaId.Size = new System.Drawing.Size(76, 20);
            this.textUmowaId.TabIndex = 66;
            this.textUmowaId.Visible = false;
            //
            // btUmowaUsun
            //
            this.btUmowaUsun.BackgroundImage = global::Program.Properties.Resources.del002;
            this.btUmowaUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUmowaUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUmowaUsun.Location = new System.Drawing.Point(207, 3);
            this.btUmowaUsun.Name = "btUmowaUsun";
            this.btUmowaUsun.Size = new System.Drawing.Size(23, 23);
            this.btUmowaUsun.TabIndex = 139;
            this.toolTip001.SetToolTip(this.btUmowaUsun, "Usuń umowę");
            this.btUmowaUsun.UseVisualStyleBackColor = true;
            this.btUmowaUsun.Click += new System.EventHandler(this.btUmowaUsun_Click);
            //
            // btWczytajCeny
            //
            this.btWczytajCeny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btWczytajCeny.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btWczytajCeny.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWczytajCeny.Location = new System.Drawing.Point(269, 139);
            this.btWczytajCeny.Name = "btWczytajCeny";
            this.btWczytajCeny.Size = new System.Drawing.Size(199, 23);
            this.btWczytajCeny.TabIndex = 172;
            this.btWczytajCeny.Text = "Wczytaj ceny";
            this.btWczytajCeny.UseVisualStyleBackColor = false;
            this.btWczytajCeny.Click += new System.EventHandler(this.btWczytajCeny_Click);
            //
            // pcPowiadomieniaWyd
            //
            this.pcPowiadomieniaWyd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaWyd.Image = global::Program.Properties.Resources.powiadom01out;
            this.pcPowiadomieniaWyd.Location = new System.Drawing.Point(237, 133);
            this.pcPowiadomieniaWyd.Name = "pcPowiadomieniaWyd";
            this.pcPowiadomieniaWyd.Size = new System.Drawing.Size(23, 21);
            this.pcPowiadomieniaWyd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaWyd.TabIndex = 208;
            this.pcPowiadomieniaWyd.TabStop = false;
            this.toolTip001.SetToolTip(this.pcPowiadomieniaWyd, "Dodaj przypomnienie o wydaniu");
            this.pcPowiadomieniaWyd.Click += new System.EventHandler(this.pcPowiadomieniaWyd_Click);
            //
            // gbCeny
            //
            this.gbCeny.Controls.Add(this.tableLayoutPanel6);
            this.gbCeny.Location = new System.Drawing.Point(266, 3);
            this.gbCeny.Margin = new System.Windows.Forms.Padding(0);
            this.gbCeny.Name = "gbCeny";
            this.gbCeny.Padding = new System.Windows.Forms.Padding(0);
            this.gbCeny.Size = new System.Drawing.Size(462, 132);
            this.gbCeny.TabIndex = 93;
            this.gbCeny.TabStop = false;
            this.gbCeny.Text = "Ceny za dobę";
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.39827F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.09957F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.30736F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.09957F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.99567F));
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBruttoPoRazem, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.label15, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.nrDoZaplaty, 5, 5);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNettoPoRazem, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.label29, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label82, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBruttoPo, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaNetto, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaBruttoPo, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.label33, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label37, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNetto, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.cbVat, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label38, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.label42, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.nrRabat, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNettoPo, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.label12, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBrutto, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaNettoPo, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.label41, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaBrutto, 0, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 6;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(462, 119);
            this.tableLayoutPanel6.TabIndex = 0;
            //
            // nrWartoscBruttoPoRazem
            //
            this.nrWartoscBruttoPoRazem.DecimalPlaces = 2;
            this.nrWartoscBruttoPoRazem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBruttoPoRazem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrWartoscBruttoPoRazem.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBruttoPoRazem.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nrWartoscBruttoPoRazem.Location = new System.Drawing.Point(366, 56);
            this.nrWartoscBruttoPoRazem.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBruttoPoRazem.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscBruttoPoRazem.Name = "nrWartoscBruttoPoRazem";
            this.nrWartoscBruttoPoRazem.ReadOnly = true;
            this.nrWartoscBruttoPoRazem.Size = new System.Drawing.Size(93, 20);
            this.nrWartoscBruttoPoRazem.TabIndex = 180;
            this.nrWartoscBruttoPoRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(363, 79);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 13);
            this.label15.TabIndex = 53;
            this.label15.Text = "Do zapłaty (-Zad.)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label15.MouseLeave += new System.EventHandler(this.label15_MouseLeave);
            this.label15.MouseHover += new System.EventHandler(this.label15_MouseHover);
            //
            // nrDoZaplaty
            //
            this.nrDoZaplaty.DecimalPlaces = 2;
            this.nrDoZaplaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrDoZaplaty.Enabled = false;
            this.nrDoZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDoZaplaty.ForeColor = System.Drawing.Color.Black;
            this.nrDoZaplaty.Location = new System.Drawing.Point(366, 95);
            this.nrDoZaplaty.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrDoZaplaty.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrDoZaplaty.Name = "nrDoZaplaty";
            this.nrDoZaplaty.Size = new System.Drawing.Size(93, 20);
            this.nrDoZaplaty.TabIndex = 52;
            this.nrDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrDoZaplaty.ValueChanged += new System.EventHandler(this.nrDoZaplaty_ValueChanged);
            //
            // nrWartoscNettoPoRazem
            //
            this.nrWartoscNettoPoRazem.DecimalPlaces = 2;
            this.nrWartoscNettoPoRazem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNettoPoRazem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrWartoscNettoPoRazem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nrWartoscNettoPoRazem.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nrWartoscNettoPoRazem.Location = new System.Drawing.Point(366, 16);
            this.nrWartoscNettoPoRazem.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNettoPoRazem.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscNettoPoRazem.Name = "nrWartoscNettoPoRazem";
            this.nrWartoscNettoPoRazem.ReadOnly = true;
            this.nrWartoscNettoPoRazem.Size = new System.Drawing.Size(93, 20);
            this.nrWartoscNettoPoRazem.TabIndex = 182;
            this.nrWartoscNettoPoRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(363, 40);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(99, 13);
            this.label29.TabIndex = 179;
            this.label29.Text = "Razem Brutto";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 13);
            this.label34.TabIndex = 62;
            this.label34.Text = "Cena netto";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label34.Click += new System.EventHandler(this.label34_Click);
            //
            // label82
            //
            this.label82.AutoSize = true;
            this.label82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(363, 0);
            this.label82.Margin = new System.Windows.Forms.Padding(0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(99, 13);
            this.label82.TabIndex = 181;
            this.label82.Text = "Razem Netto";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscBruttoPo
            //
            this.nrWartoscBruttoPo.DecimalPlaces = 2;
            this.nrWartoscBruttoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBruttoPo.Enabled = false;
            this.nrWartoscBruttoPo.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBruttoPo.Location = new System.Drawing.Point(289, 56);
            this.nrWartoscBruttoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBruttoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscBruttoPo.Name = "nrWartoscBruttoPo";
            this.nrWartoscBruttoPo.Size = new System.Drawing.Size(71, 20);
            this.nrWartoscBruttoPo.TabIndex = 81;
            this.nrWartoscBruttoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrWartoscBruttoPo.ValueChanged += new System.EventHandler(this.nrWartoscBruttoPo_ValueChanged);
            //
            // nrCenaNetto
            //
            this.nrCenaNetto.DecimalPlaces = 2;
            this.nrCenaNetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaNetto.Location = new System.Drawing.Point(3, 16);
            this.nrCenaNetto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaNetto.Name = "nrCenaNetto";
            this.nrCenaNetto.Size = new System.Drawing.Size(79, 20);
            this.nrCenaNetto.TabIndex = 60;
            this.nrCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaNetto.ValueChanged += new System.EventHandler(this.nrCenaNetto_ValueChanged);
            //
            // nrCenaBruttoPo
            //
            this.nrCenaBruttoPo.DecimalPlaces = 2;
            this.nrCenaBruttoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaBruttoPo.Enabled = false;
            this.nrCenaBruttoPo.ForeColor = System.Drawing.Color.Black;
            this.nrCenaBruttoPo.Location = new System.Drawing.Point(210, 56);
            this.nrCenaBruttoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaBruttoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrCenaBruttoPo.Name = "nrCenaBruttoPo";
            this.nrCenaBruttoPo.Size = new System.Drawing.Size(73, 20);
            this.nrCenaBruttoPo.TabIndex = 80;
            this.nrCenaBruttoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaBruttoPo.ValueChanged += new System.EventHandler(this.nrCenaBruttoPo_ValueChanged);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(85, 0);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 13);
            this.label33.TabIndex = 63;
            this.label33.Text = "Wartość netto";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(286, 40);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 13);
            this.label37.TabIndex = 77;
            this.label37.Text = "W.B. po R.";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscNetto
            //
            this.nrWartoscNetto.DecimalPlaces = 2;
            this.nrWartoscNetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNetto.Enabled = false;
            this.nrWartoscNetto.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscNetto.Location = new System.Drawing.Point(88, 16);
            this.nrWartoscNetto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNetto.Name = "nrWartoscNetto";
            this.nrWartoscNetto.Size = new System.Drawing.Size(73, 20);
            this.nrWartoscNetto.TabIndex = 61;
            this.nrWartoscNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cbVat
            //
            this.cbVat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.Enabled = false;
            this.cbVat.FormattingEnabled = true;
            this.cbVat.ItemHeight = 13;
            this.cbVat.Location = new System.Drawing.Point(167, 16);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(37, 21);
            this.cbVat.TabIndex = 173;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(164, 0);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 175;
            this.label26.Text = "VAT";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(207, 40);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 13);
            this.label38.TabIndex = 76;
            this.label38.Text = "C.B. po R.";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(207, 0);
            this.label42.Margin = new System.Windows.Forms.Padding(0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(79, 13);
            this.label42.TabIndex = 74;
            this.label42.Text = "C.N. po R.";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrRabat
            //
            this.nrRabat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrRabat.Location = new System.Drawing.Point(167, 56);
            this.nrRabat.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrRabat.Name = "nrRabat";
            this.nrRabat.Size = new System.Drawing.Size(37, 20);
            this.nrRabat.TabIndex = 41;
            this.nrRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrRabat.ValueChanged += new System.EventHandler(this.nrRabat_ValueChanged);
            //
            // nrWartoscNettoPo
            //
            this.nrWartoscNettoPo.DecimalPlaces = 2;
            this.nrWartoscNettoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNettoPo.Enabled = false;
            this.nrWartoscNettoPo.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscNettoPo.Location = new System.Drawing.Point(289, 16);
            this.nrWartoscNettoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNettoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscNettoPo.Name = "nrWartoscNettoPo";
            this.nrWartoscNettoPo.Size = new System.Drawing.Size(71, 20);
            this.nrWartoscNettoPo.TabIndex = 79;
            this.nrWartoscNettoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrWartoscNettoPo.ValueChanged += new System.EventHandler(this.nrWartoscNettoPo_ValueChanged);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(164, 40);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Rabat";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(85, 40);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 47;
            this.label12.Text = "Wartość brutto";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscBrutto
            //
            this.nrWartoscBrutto.DecimalPlaces = 2;
            this.nrWartoscBrutto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBrutto.Enabled = false;
            this.nrWartoscBrutto.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBrutto.Location = new System.Drawing.Point(88, 56);
            this.nrWartoscBrutto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBrutto.Name = "nrWartoscBrutto";
            this.nrWartoscBrutto.Size = new System.Drawing.Size(73, 20);
            this.nrWartoscBrutto.TabIndex = 43;
            this.nrWartoscBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nrCenaNettoPo
            //
            this.nrCenaNettoPo.DecimalPlaces = 2;
            this.nrCenaNettoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaNettoPo.Enabled = false;
            this.nrCenaNettoPo.ForeColor = System.Drawing.Color.Black;
            this.nrCenaNettoPo.Location = new System.Drawing.Point(210, 16);
            this.nrCenaNettoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaNettoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrCenaNettoPo.Name = "nrCenaNettoPo";
            this.nrCenaNettoPo.Size = new System.Drawing.Size(73, 20);
            this.nrCenaNettoPo.TabIndex = 78;
            this.nrCenaNettoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.Location = new System.Drawing.Point(286, 0);
            this.label41.Margin = new System.Windows.Forms.Padding(0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 75;
            this.label41.Text = "W.N. po R.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(0, 40);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "Cena brutto";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            //
            // nrCenaBrutto
            //
            this.nrCenaBrutto.DecimalPlaces = 2;
            this.nrCenaBrutto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaBrutto.Location = new System.Drawing.Point(3, 56);
            this.nrCenaBrutto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaBrutto.Name = "nrCenaBrutto";
            this.nrCenaBrutto.Size = new System.Drawing.Size(79, 20);
            this.nrCenaBrutto.TabIndex = 42;
            this.nrCenaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaBrutto.ValueChanged += new System.EventHandler(this.nrCenaBrutto_ValueChanged);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(263, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 55;
            this.label16.Text = "Uwagi:";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            //
            // gbPodsumowanie
            //
            this.gbPodsumowanie.Controls.Add(this.pcKaucja);
            this.gbPodsumowanie.Controls.Add(this.label89);
            this.gbPodsumowanie.Controls.Add(this.pcZadatek);
            this.gbPodsumowanie.Controls.Add(this.label88);
            this.gbPodsumowanie.Controls.Add(this.laSumaFv);
            this.gbPodsumowanie.Controls.Add(this.nrKaucja);
            this.gbPodsumowanie.Controls.Add(this.label14);
            this.gbPodsumowanie.Controls.Add(this.laSuma);
            this.gbPodsumowanie.Controls.Add(this.nrZadatek);
            this.gbPodsumowanie.Controls.Add(this.label92);
            this.gbPodsumowanie.Controls.Add(this.label87);
            this.gbPodsumowanie.Controls.Add(this.laZadatek);
            this.gbPodsumowanie.Location = new System.Drawing.Point(496, 137);
            this.gbPodsumowanie.Name = "gbPodsumowanie";
            this.gbPodsumowanie.Size = new System.Drawing.Size(232, 97);
            this.gbPodsumowanie.TabIndex = 190;
            this.gbPodsumowanie.TabStop = false;
            this.gbPodsumowanie.Text = "Podsumowanie";
            //
            // pcKaucja
            //
            this.pcKaucja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcKaucja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcKaucja.Image = global::Program.Properties.Resources.z_zaplata;
            this.pcKaucja.Location = new System.Drawing.Point(114, 56);
            this.pcKaucja.Name = "pcKaucja";
            this.pcKaucja.Size = new System.Drawing.Size(21, 20);
            this.pcKaucja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcKaucja.TabIndex = 202;
            this.pcKaucja.TabStop = false;
            this.pcKaucja.Tag = "Dodaj";
            this.toolTip001.SetToolTip(this.pcKaucja, "Dodaj kaucję");
            this.pcKaucja.Visible = false;
            this.pcKaucja.Click += new System.EventHandler(this.pcKaucja_Click);
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(3, 79);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(89, 16);
            this.label89.TabIndex = 191;
            this.label89.Text = "Do zapłaty:";
            //
            // pcZadatek
            //
            this.pcZadatek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcZadatek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcZadatek.Image = global::Program.Properties.Resources.z_zaplata;
            this.pcZadatek.Location = new System.Drawing.Point(113, 30);
            this.pcZadatek.Name = "pcZadatek";
            this.pcZadatek.Size = new System.Drawing.Size(21, 20);
            this.pcZadatek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcZadatek.TabIndex = 201;
            this.pcZadatek.TabStop = false;
            this.toolTip001.SetToolTip(this.pcZadatek, "Lista zadatków");
            this.pcZadatek.Visible = false;
            this.pcZadatek.Click += new System.EventHandler(this.pcZadatek_Click);
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label88.ForeColor = System.Drawing.Color.Blue;
            this.label88.Location = new System.Drawing.Point(3, 11);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(72, 16);
            this.label88.TabIndex = 190;
            this.label88.Text = "Dokument:";
            //
            // laSumaFv
            //
            this.laSumaFv.AutoSize = true;
            this.laSumaFv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laSumaFv.ForeColor = System.Drawing.Color.Blue;
            this.laSumaFv.Location = new System.Drawing.Point(68, 13);
            this.laSumaFv.MaximumSize = new System.Drawing.Size(160, 10);
            this.laSumaFv.MinimumSize = new System.Drawing.Size(160, 13);
            this.laSumaFv.Name = "laSumaFv";
            this.laSumaFv.Size = new System.Drawing.Size(160, 13);
            this.laSumaFv.TabIndex = 187;
            this.laSumaFv.Text = "0,00";
            this.laSumaFv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip001.SetToolTip(this.laSumaFv, "Suma dok.\r\n(wynajem+limity+paliwo)");
            this.laSumaFv.MouseLeave += new System.EventHandler(this.laSumaFv_MouseLeave);
            this.laSumaFv.MouseHover += new System.EventHandler(this.laSumaFv_MouseHover);
            //
            // nrKaucja
            //
            this.nrKaucja.DecimalPlaces = 2;
            this.nrKaucja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrKaucja.ForeColor = System.Drawing.Color.Green;
            this.nrKaucja.Location = new System.Drawing.Point(137, 56);
            this.nrKaucja.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrKaucja.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrKaucja.Name = "nrKaucja";
            this.nrKaucja.Size = new System.Drawing.Size(91, 20);
            this.nrKaucja.TabIndex = 48;
            this.nrKaucja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip001.SetToolTip(this.nrKaucja, "Pobrana kaucja");
            this.nrKaucja.ValueChanged += new System.EventHandler(this.nrKaucja_ValueChanged);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 16);
            this.label14.TabIndex = 51;
            this.label14.Text = "Zadatek (-):";
            //
            // laSuma
            //
            this.laSuma.AutoSize = true;
            this.laSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laSuma.ForeColor = System.Drawing.Color.Navy;
            this.laSuma.Location = new System.Drawing.Point(68, 79);
            this.laSuma.MaximumSize = new System.Drawing.Size(160, 13);
            this.laSuma.MinimumSize = new System.Drawing.Size(160, 13);
            this.laSuma.Name = "laSuma";
            this.laSuma.Size = new System.Drawing.Size(160, 13);
            this.laSuma.TabIndex = 176;
            this.laSuma.Text = "0,00";
            this.laSuma.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip001.SetToolTip(this.laSuma, "Należność (wynajem+limity+paliwo) -zadatek");
            this.laSuma.MouseLeave += new System.EventHandler(this.laSuma_MouseLeave);
            this.laSuma.MouseHover += new System.EventHandler(this.laSuma_MouseHover);
            //
            // nrZadatek
            //
            this.nrZadatek.DecimalPlaces = 2;
            this.nrZadatek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrZadatek.ForeColor = System.Drawing.Color.Red;
            this.nrZadatek.Location = new System.Drawing.Point(137, 30);
            this.nrZadatek.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrZadatek.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrZadatek.Name = "nrZadatek";
            this.nrZadatek.Size = new System.Drawing.Size(91, 20);
            this.nrZadatek.TabIndex = 50;
            this.nrZadatek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrZadatek.ValueChanged += new System.EventHandler(this.nrZadatek_ValueChanged);
            //
            // label92
            //
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label92.ForeColor = System.Drawing.Color.Navy;
            this.label92.Location = new System.Drawing.Point(3, 56);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(52, 16);
            this.label92.TabIndex = 191;
            this.label92.Text = "Kaucja:";
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label87.ForeColor = System.Drawing.Color.Red;
            this.label87.Location = new System.Drawing.Point(3, 30);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(50, 13);
            this.label87.TabIndex = 180;
            this.label87.Text = "Zadatek:";
            this.label87.Visible = false;
            //
            // laZadatek
            //
            this.laZadatek.AutoSize = true;
            this.laZadatek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZadatek.ForeColor = System.Drawing.Color.Red;
            this.laZadatek.Location = new System.Drawing.Point(17, 31);
            this.laZadatek.MaximumSize = new System.Drawing.Size(160, 10);
            this.laZadatek.MinimumSize = new System.Drawing.Size(160, 13);
            this.laZadatek.Name = "laZadatek";
            this.laZadatek.Size = new System.Drawing.Size(160, 13);
            this.laZadatek.TabIndex = 189;
            this.laZadatek.Text = "Zadatek: -0,00";
            this.laZadatek.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.laZadatek.Visible = false;
            //
            // gbPaliwo
            //
            this.gbPaliwo.Controls.Add(this.tpZbiornikPrzed);
            this.gbPaliwo.Controls.Add(this.label31);
            this.gbPaliwo.Controls.Add(this.nrPaliwoDoZaplaty);
            this.gbPaliwo.Controls.Add(this.label32);
            this.gbPaliwo.Controls.Add(this.label35);
            this.gbPaliwo.Controls.Add(this.nrPaliwoCena);
            this.gbPaliwo.Controls.Add(this.nrPaliwoZuzyte);
            this.gbPaliwo.Controls.Add(this.tpZbiornikPo);
            this.gbPaliwo.Location = new System.Drawing.Point(733, 137);
            this.gbPaliwo.Name = "gbPaliwo";
            this.gbPaliwo.Size = new System.Drawing.Size(232, 98);
            this.gbPaliwo.TabIndex = 185;
            this.gbPaliwo.TabStop = false;
            this.gbPaliwo.Text = "Stan paliwa przed i po";
            //
            // tpZbiornikPrzed
            //
            this.tpZbiornikPrzed.AutoSize = false;
            this.tpZbiornikPrzed.BackColor = System.Drawing.Color.White;
            this.tpZbiornikPrzed.LargeChange = 1;
            this.tpZbiornikPrzed.Location = new System.Drawing.Point(6, 14);
            this.tpZbiornikPrzed.MaximumSize = new System.Drawing.Size(220, 25);
            this.tpZbiornikPrzed.Name = "tpZbiornikPrzed";
            this.tpZbiornikPrzed.Size = new System.Drawing.Size(220, 20);
            this.tpZbiornikPrzed.TabIndex = 0;
            this.tpZbiornikPrzed.Value = 10;
            this.tpZbiornikPrzed.Scroll += new System.EventHandler(this.tpZbiornikPrzed_Scroll);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(147, 33);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 179;
            this.label31.Text = "Do zapłaty:";
            //
            // nrPaliwoDoZaplaty
            //
            this.nrPaliwoDoZaplaty.DecimalPlaces = 2;
            this.nrPaliwoDoZaplaty.Enabled = false;
            this.nrPaliwoDoZaplaty.Location = new System.Drawing.Point(148, 47);
            this.nrPaliwoDoZaplaty.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoDoZaplaty.Name = "nrPaliwoDoZaplaty";
            this.nrPaliwoDoZaplaty.Size = new System.Drawing.Size(74, 20);
            this.nrPaliwoDoZaplaty.TabIndex = 178;
            this.nrPaliwoDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoDoZaplaty.ValueChanged += new System.EventHandler(this.nrPaliwoDoZaplaty_ValueChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(10, 33);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 13);
            this.label32.TabIndex = 175;
            this.label32.Text = "Cena za L.:";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(79, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 13);
            this.label35.TabIndex = 177;
            this.label35.Text = "Zużyto:";
            //
            // nrPaliwoCena
            //
            this.nrPaliwoCena.DecimalPlaces = 2;
            this.nrPaliwoCena.Location = new System.Drawing.Point(11, 47);
            this.nrPaliwoCena.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoCena.Name = "nrPaliwoCena";
            this.nrPaliwoCena.Size = new System.Drawing.Size(61, 20);
            this.nrPaliwoCena.TabIndex = 174;
            this.nrPaliwoCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoCena.ValueChanged += new System.EventHandler(this.nrPaliwoCena_ValueChanged);
            //
            // nrPaliwoZuzyte
            //
            this.nrPaliwoZuzyte.DecimalPlaces = 2;
            this.nrPaliwoZuzyte.Enabled = false;
            this.nrPaliwoZuzyte.Location = new System.Drawing.Point(80, 47);
            this.nrPaliwoZuzyte.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoZuzyte.Name = "nrPaliwoZuzyte";
            this.nrPaliwoZuzyte.Size = new System.Drawing.Size(61, 20);
            this.nrPaliwoZuzyte.TabIndex = 176;
            this.nrPaliwoZuzyte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoZuzyte.ValueChanged += new System.EventHandler(this.nrPaliwoZuzyte_ValueChanged);
            //
            // tpZbiornikPo
            //
            this.tpZbiornikPo.AutoSize = false;
            this.tpZbiornikPo.BackColor = System.Drawing.Color.White;
            this.tpZbiornikPo.Location = new System.Drawing.Point(6, 73);
            this.tpZbiornikPo.MaximumSize = new System.Drawing.Size(220, 25);
            this.tpZbiornikPo.Name = "tpZbiornikPo";
            this.tpZbiornikPo.Size = new System.Drawing.Size(220, 20);
            this.tpZbiornikPo.TabIndex = 1;
            this.tpZbiornikPo.Value = 10;
            this.tpZbiornikPo.Scroll += new System.EventHandler(this.tpZbiornikPo_Scroll);
            //
            // dtRezOdbior
            //
            this.dtRezOdbior.CustomFormat = "yyyy-MM-dd";
            this.dtRezOdbior.Enabled = false;
            this.dtRezOdbior.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezOdbior.Location = new System.Drawing.Point(106, 203);
            this.dtRezOdbior.Name = "dtRezOdbior";
            this.dtRezOdbior.Size = new System.Drawing.Size(100, 20);
            this.dtRezOdbior.TabIndex = 183;
            this.dtRezOdbior.ValueChanged += new System.EventHandler(this.dtRezOdbior_ValueChanged);
            //
            // chInnaDataOdbioru
            //
            this.chInnaDataOdbioru.AutoSize = true;
            this.chInnaDataOdbioru.ForeColor = System.Drawing.Color.Navy;
            this.chInnaDataOdbioru.Location = new System.Drawing.Point(0, 202);
            this.chInnaDataOdbioru.Name = "chInnaDataOdbioru";
            this.chInnaDataOdbioru.Size = new System.Drawing.Size(112, 17);
            this.chInnaDataOdbioru.TabIndex = 181;
            this.chInnaDataOdbioru.Text = "Inna data odbioru:";
            this.toolTip001.SetToolTip(this.chInnaDataOdbioru, "Wynajem: doba / godzina");
            this.chInnaDataOdbioru.UseVisualStyleBackColor = true;
            this.chInnaDataOdbioru.CheckedChanged += new System.EventHandler(this.chInnaDataOdbioru_CheckedChanged);
            //
            // dtKalDoGOdbior
            //
            this.dtKalDoGOdbior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalDoGOdbior.Enabled = false;
            this.dtKalDoGOdbior.FormattingEnabled = true;
            this.dtKalDoGOdbior.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
            "06.00",
            "07.00",
            "08.00",
            "09.00",
            "10.00",
            "11.00",
            "12.00",
            "13.00",
            "14.00",
            "15.00",
            "16.00",
            "17.00",
            "18.00",
            "19.00",
            "20.00",
            "21.00",
            "22.00",
            "23.00"});
            this.dtKalDoGOdbior.Location = new System.Drawing.Point(209, 202);
            this.dtKalDoGOdbior.Name = "dtKalDoGOdbior";
            this.dtKalDoGOdbior.Size = new System.Drawing.Size(51, 21);
            this.dtKalDoGOdbior.TabIndex = 184;
            this.dtKalDoGOdbior.SelectedIndexChanged += new System.EventHandler(this.dtKalDoGOdbior_SelectedIndexChanged);
            //
            // pcModbioruAdd
            //
            this.pcModbioruAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcModbioruAdd.Image = global::Program.Properties.Resources.btPlus;
            this.pcModbioruAdd.Location = new System.Drawing.Point(213, 229);
            this.pcModbioruAdd.Name = "pcModbioruAdd";
            this.pcModbioruAdd.Size = new System.Drawing.Size(21, 20);
            this.pcModbioruAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcModbioruAdd.TabIndex = 182;
            this.pcModbioruAdd.TabStop = false;
            //
            // pcMwydaniaAdd
            //
            this.pcMwydaniaAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcMwydaniaAdd.Image = global::Program.Properties.Resources.btPlus;
            this.pcMwydaniaAdd.Location = new System.Drawing.Point(213, 134);
            this.pcMwydaniaAdd.Name = "pcMwydaniaAdd";
            this.pcMwydaniaAdd.Size = new System.Drawing.Size(21, 20);
            this.pcMwydaniaAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcMwydaniaAdd.TabIndex = 181;
            this.pcMwydaniaAdd.TabStop = false;
            this.pcMwydaniaAdd.Click += new System.EventHandler(this.pcMwydaniaAdd_Click);
            //
            // cbModbioru
            //
            this.cbModbioru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModbioru.DropDownWidth = 222;
            this.cbModbioru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbModbioru.ForeColor = System.Drawing.Color.Navy;
            this.cbModbioru.FormattingEnabled = true;
            this.cbModbioru.Location = new System.Drawing.Point(86, 229);
            this.cbModbioru.Name = "cbModbioru";
            this.cbModbioru.Size = new System.Drawing.Size(123, 21);
            this.cbModbioru.TabIndex = 141;
            this.cbModbioru.SelectedIndexChanged += new System.EventHandler(this.cbModbioru_SelectedIndexChanged);
            //
            // textUwagi
            //
            this.textUwagi.Location = new System.Drawing.Point(266, 236);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textUwagi.Size = new System.Drawing.Size(462, 60);
            this.textUwagi.TabIndex = 54;
            this.toolTip001.SetToolTip(this.textUwagi, "Uwagi do rezerwacji");
            //
            // cbMwydania
            //
            this.cbMwydania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMwydania.DropDownWidth = 222;
            this.cbMwydania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMwydania.ForeColor = System.Drawing.Color.Navy;
            this.cbMwydania.FormattingEnabled = true;
            this.cbMwydania.Location = new System.Drawing.Point(86, 133);
            this.cbMwydania.Name = "cbMwydania";
            this.cbMwydania.Size = new System.Drawing.Size(123, 21);
            this.cbMwydania.TabIndex = 140;
            this.cbMwydania.SelectedIndexChanged += new System.EventHandler(this.cbMwydania_SelectedIndexChanged);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(-1, 234);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.TabIndex = 57;
            this.label18.Text = "Miejsce odbioru:";
            //
            // textMOdbioru
            //
            this.textMOdbioru.Location = new System.Drawing.Point(2, 251);
            this.textMOdbioru.Multiline = true;
            this.textMOdbioru.Name = "textMOdbioru";
            this.textMOdbioru.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textMOdbioru.Size = new System.Drawing.Size(257, 45);
            this.textMOdbioru.TabIndex = 59;
            //
            // textMWydania
            //
            this.textMWydania.Location = new System.Drawing.Point(3, 155);
            this.textMWydania.Multiline = true;
            this.textMWydania.Name = "textMWydania";
            this.textMWydania.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textMWydania.Size = new System.Drawing.Size(257, 45);
            this.textMWydania.TabIndex = 58;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(0, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 56;
            this.label17.Text = "Miejsce wydania:";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.cbGodziny);
            this.groupBox3.Controls.Add(this.dtRezOd);
            this.groupBox3.Controls.Add(this.dtRezDo);
            this.groupBox3.Controls.Add(this.pcDoPlus);
            this.groupBox3.Controls.Add(this.pcDoMinus);
            this.groupBox3.Controls.Add(this.pcOdPlus);
            this.groupBox3.Controls.Add(this.pcOdMinus);
            this.groupBox3.Controls.Add(this.dtKalDoG);
            this.groupBox3.Controls.Add(this.dtKalOdG);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nrDni);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(257, 129);
            this.groupBox3.TabIndex = 94;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Terminy umowy";
            //
            // cbGodziny
            //
            this.cbGodziny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGodziny.FormattingEnabled = true;
            this.cbGodziny.Items.AddRange(new object[] {
            "godz.",
            "doba",
            "m-c"});
            this.cbGodziny.Location = new System.Drawing.Point(203, 93);
            this.cbGodziny.Name = "cbGodziny";
            this.cbGodziny.Size = new System.Drawing.Size(51, 21);
            this.cbGodziny.TabIndex = 181;
            this.cbGodziny.SelectedIndexChanged += new System.EventHandler(this.cbGodziny_SelectedIndexChanged);
            this.cbGodziny.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbGodziny_MouseClick);
            //
            // dtRezOd
            //
            this.dtRezOd.CustomFormat = "yyyy-MM-dd";
            this.dtRezOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezOd.Location = new System.Drawing.Point(28, 69);
            this.dtRezOd.Name = "dtRezOd";
            this.dtRezOd.Size = new System.Drawing.Size(92, 20);
            this.dtRezOd.TabIndex = 10;
            this.dtRezOd.ValueChanged += new System.EventHandler(this.dtRezOd_ValueChanged);
            //
            // dtRezDo
            //
            this.dtRezDo.CustomFormat = "yyyy-MM-dd";
            this.dtRezDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezDo.Location = new System.Drawing.Point(28, 93);
            this.dtRezDo.Name = "dtRezDo";
            this.dtRezDo.Size = new System.Drawing.Size(92, 20);
            this.dtRezDo.TabIndex = 11;
            this.dtRezDo.ValueChanged += new System.EventHandler(this.dtRezDo_ValueChanged);
            //
            // pcDoPlus
            //
            this.pcDoPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcDoPlus.Image = global::Program.Properties.Resources.btPlus;
            this.pcDoPlus.Location = new System.Drawing.Point(119, 93);
            this.pcDoPlus.Name = "pcDoPlus";
            this.pcDoPlus.Size = new System.Drawing.Size(21, 20);
            this.pcDoPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcDoPlus.TabIndex = 180;
            this.pcDoPlus.TabStop = false;
            this.pcDoPlus.Click += new System.EventHandler(this.pcDoPlus_Click);
            //
            // pcDoMinus
            //
            this.pcDoMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcDoMinus.Image = global::Program.Properties.Resources.btMinus;
            this.pcDoMinus.Location = new System.Drawing.Point(7, 93);
            this.pcDoMinus.Name = "pcDoMinus";
            this.pcDoMinus.Size = new System.Drawing.Size(21, 20);
            this.pcDoMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcDoMinus.TabIndex = 179;
            this.pcDoMinus.TabStop = false;
            this.pcDoMinus.Click += new System.EventHandler(this.pcDoMinus_Click);
            //
            // pcOdPlus
            //
            this.pcOdPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcOdPlus.Image = global::Program.Properties.Resources.btPlus;
            this.pcOdPlus.Location = new System.Drawing.Point(119, 68);
            this.pcOdPlus.Name = "pcOdPlus";
            this.pcOdPlus.Size = new System.Drawing.Size(21, 20);
            this.pcOdPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcOdPlus.TabIndex = 178;
            this.pcOdPlus.TabStop = false;
            this.pcOdPlus.Click += new System.EventHandler(this.pcOdPlus_Click);
            //
            // pcOdMinus
            //
            this.pcOdMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcOdMinus.Image = global::Program.Properties.Resources.btMinus;
            this.pcOdMinus.Location = new System.Drawing.Point(7, 68);
            this.pcOdMinus.Name = "pcOdMinus";
            this.pcOdMinus.Size = new System.Drawing.Size(21, 20);
            this.pcOdMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcOdMinus.TabIndex = 177;
            this.pcOdMinus.TabStop = false;
            this.pcOdMinus.Click += new System.EventHandler(this.pcOdMinus_Click);
            //
            // dtKalDoG
            //
            this.dtKalDoG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalDoG.FormattingEnabled = true;
            this.dtKalDoG.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
            "06.00",
            "07.00",
            "08.00",
            "09.00",
            "10.00",
            "11.00",
            "12.00",
            "13.00",
            "14.00",
            "15.00",
            "16.00",
            "17.00",
            "18.00",
            "19.00",
            "20.00",
            "21.00",
            "22.00",
            "23.00"});
            this.dtKalDoG.Location = new System.Drawing.Point(146, 93);
            this.dtKalDoG.Name = "dtKalDoG";
            this.dtKalDoG.Size = new System.Drawing.Size(51, 21);
            this.dtKalDoG.TabIndex = 141;
            this.dtKalDoG.SelectedIndexChanged += new System.EventHandler(this.dtKalDoG_SelectedIndexChanged);
            //
            // dtKalOdG
            //
            this.dtKalOdG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalOdG.FormattingEnabled = true;
            this.dtKalOdG.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
            "06.00",
            "07.00",
            "08.00",
            "09.00",
            "10.00",
            "11.00",
            "12.00",
            "13.00",
            "14.00",
            "15.00",
            "16.00",
            "17.00",
            "18.00",
            "19.00",
            "20.00",
            "21.00",
            "22.00",
            "23.00"});
            this.dtKalOdG.Location = new System.Drawing.Point(146, 68);
            this.dtKalOdG.Name = "dtKalOdG";
            this.dtKalOdG.Size = new System.Drawing.Size(51, 21);
            this.dtKalOdG.TabIndex = 140;
            this.dtKalOdG.SelectedIndexChanged += new System.EventHandler(this.dtKalOdG_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Data wydania i zwrotu:";
            //
            // nrDni
            //
            this.nrDni.Location = new System.Drawing.Point(203, 69);
            this.nrDni.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrDni.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrDni.Name = "nrDni";
            this.nrDni.Size = new System.Drawing.Size(51, 20);
            this.nrDni.TabIndex = 40;
            this.nrDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrDni.ValueChanged += new System.EventHandler(this.nrDni_ValueChanged);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(204, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Dni";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(4, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 16);
            this.label21.TabIndex = 84;
            this.label21.Text = "Termin wolny";
            //
            // gbLimity
            //
            this.gbLimity.Controls.Add(this.label30);
            this.gbLimity.Controls.Add(this.nrLimitPonad);
            this.gbLimity.Controls.Add(this.label28);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegRoznica);
            this.gbLimity.Controls.Add(this.nrLimitDoZaplaty);
            this.gbLimity.Controls.Add(this.label27);
            this.gbLimity.Controls.Add(this.label40);
            this.gbLimity.Controls.Add(this.tpStop);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegStart);
            this.gbLimity.Controls.Add(this.tpStart);
            this.gbLimity.Controls.Add(this.label45);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegStop);
            this.gbLimity.Controls.Add(this.nrLimitDzienny);
            this.gbLimity.Controls.Add(this.nrLimitSuma);
            this.gbLimity.Controls.Add(this.nrLimitCenaNetto);
            this.gbLimity.Controls.Add(this.label43);
            this.gbLimity.Controls.Add(this.label44);
            this.gbLimity.Controls.Add(this.nrLimitCenaBrutto);
            this.gbLimity.Location = new System.Drawing.Point(733, 3);
            this.gbLimity.Name = "gbLimity";
            this.gbLimity.Size = new System.Drawing.Size(232, 132);
            this.gbLimity.TabIndex = 92;
            this.gbLimity.TabStop = false;
            this.gbLimity.Text = "Limity i stan licznika";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(142, 56);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 13);
            this.label30.TabIndex = 173;
            this.label30.Text = "Ponad limit:";
            //
            // nrLimitPonad
            //
            this.nrLimitPonad.DecimalPlaces = 1;
            this.nrLimitPonad.Enabled = false;
            this.nrLimitPonad.Location = new System.Drawing.Point(143, 70);
            this.nrLimitPonad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrLimitPonad.Name = "nrLimitPonad";
            this.nrLimitPonad.Size = new System.Drawing.Size(74, 20);
            this.nrLimitPonad.TabIndex = 172;
        }
    }
}
