namespace Program
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btSzukajZlec.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSzukajZlec.UseVisualStyleBackColor = true;
            this.btSzukajZlec.Click += new System.EventHandler(this.btSzukajZlec_Click);

            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(13, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Data:";

            this.zlKlientZl.AutoSize = true;
            this.zlKlientZl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zlKlientZl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zlKlientZl.ForeColor = System.Drawing.Color.Navy;
            this.zlKlientZl.Location = new System.Drawing.Point(577, 32);
            this.zlKlientZl.Name = "zlKlientZl";
            this.zlKlientZl.Size = new System.Drawing.Size(36, 13);
            this.zlKlientZl.TabIndex = 33;
            this.zlKlientZl.Text = "Klient:";
            this.zlKlientZl.Click += new System.EventHandler(this.zlKlientZl_Click);

            this.dtZlecDo.CustomFormat = "yyyy-MM-dd";
            this.dtZlecDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtZlecDo.Location = new System.Drawing.Point(156, 3);
            this.dtZlecDo.Name = "dtZlecDo";
            this.dtZlecDo.Size = new System.Drawing.Size(92, 20);
            this.dtZlecDo.TabIndex = 5;
            this.dtZlecDo.Validated += new System.EventHandler(this.dtZlecDo_Validated);

            this.dtZlecOd.CustomFormat = "yyyy-MM-dd";
            this.dtZlecOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtZlecOd.Location = new System.Drawing.Point(61, 3);
            this.dtZlecOd.Name = "dtZlecOd";
            this.dtZlecOd.Size = new System.Drawing.Size(92, 20);
            this.dtZlecOd.TabIndex = 4;
            this.dtZlecOd.Validated += new System.EventHandler(this.dtZlecOd_Validated);

            this.laPojZl.AutoSize = true;
            this.laPojZl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laPojZl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPojZl.ForeColor = System.Drawing.Color.Navy;
            this.laPojZl.Location = new System.Drawing.Point(577, 8);
            this.laPojZl.Name = "laPojZl";
            this.laPojZl.Size = new System.Drawing.Size(42, 13);
            this.laPojZl.TabIndex = 26;
            this.laPojZl.Text = "Pojazd:";
            this.laPojZl.Click += new System.EventHandler(this.laPojZl_Click);

            this.tZlecPojazd.Location = new System.Drawing.Point(634, 4);
            this.tZlecPojazd.Name = "tZlecPojazd";
            this.tZlecPojazd.Size = new System.Drawing.Size(129, 20);
            this.tZlecPojazd.TabIndex = 24;
            this.tZlecPojazd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tZlecPojazd_MouseClick);
            this.tZlecPojazd.TextChanged += new System.EventHandler(this.tZlecPojazd_TextChanged);
            this.tZlecPojazd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZlecPojazd_KeyDown);

            this.label23.AutoSize = true;
            this.label23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(711, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 162;
            this.label23.Text = "Nr:";

            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Controls.Add(this.tabPage28);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 186);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(85, 133);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Resize += new System.EventHandler(this.tabControl1_Resize);

            this.tabPage3.Controls.Add(this.laZlPW5sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZlPw5sg);
            this.tabPage3.Controls.Add(this.laZlPW4sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZlPw4sg);
            this.tabPage3.Controls.Add(this.laZlPW3sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZlPw3sg);
            this.tabPage3.Controls.Add(this.laZlPW1sg);
            this.tabPage3.Controls.Add(this.laZlPW2sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZlPw2sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZlPw1sg);
            this.tabPage3.Controls.Add(this.label35sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieUwagi);
            this.tabPage3.Controls.Add(this.btMaxOpisSerwis);
            this.tabPage3.Controls.Add(this.btMaxZgloszenieKlient);
            this.tabPage3.Controls.Add(this.label29sg);
            this.tabPage3.Controls.Add(this.label31sg);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieOpisSerwisu);
            this.tabPage3.Controls.Add(this.textSzczegulyZlecenieZgloszenieKlienta);
            this.tabPage3.Controls.Add(this.laProwadzacySg);
            this.tabPage3.Controls.Add(this.laWystawilSg);
            this.tabPage3.Controls.Add(this.laStatusSg);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(77, 107);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Szczegóły";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.laZlPW5sg.AutoSize = true;
            this.laZlPW5sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW5sg.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW5sg.Location = new System.Drawing.Point(958, 65);
            this.laZlPW5sg.Name = "laZlPW5sg";
            this.laZlPW5sg.Size = new System.Drawing.Size(45, 12);
            this.laZlPW5sg.TabIndex = 211;
            this.laZlPW5sg.Text = "Własny:";

            this.textSzczegulyZlecenieZlPw5sg.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZlPw5sg.Location = new System.Drawing.Point(960, 75);
            this.textSzczegulyZlecenieZlPw5sg.Name = "textSzczegulyZlecenieZlPw5sg";
            this.textSzczegulyZlecenieZlPw5sg.ReadOnly = true;
            this.textSzczegulyZlecenieZlPw5sg.Size = new System.Drawing.Size(200, 20);
            this.textSzczegulyZlecenieZlPw5sg.TabIndex = 210;

            this.laZlPW4sg.AutoSize = true;
            this.laZlPW4sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW4sg.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW4sg.Location = new System.Drawing.Point(958, 34);
            this.laZlPW4sg.Name = "laZlPW4sg";
            this.laZlPW4sg.Size = new System.Drawing.Size(45, 12);
            this.laZlPW4sg.TabIndex = 209;
            this.laZlPW4sg.Text = "Własny:";

            this.textSzczegulyZlecenieZlPw4sg.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZlPw4sg.Location = new System.Drawing.Point(960, 44);
            this.textSzczegulyZlecenieZlPw4sg.Name = "textSzczegulyZlecenieZlPw4sg";
            this.textSzczegulyZlecenieZlPw4sg.ReadOnly = true;
            this.textSzczegulyZlecenieZlPw4sg.Size = new System.Drawing.Size(200, 20);
            this.textSzczegulyZlecenieZlPw4sg.TabIndex = 208;

            this.laZlPW3sg.AutoSize = true;
            this.laZlPW3sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW3sg.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW3sg.Location = new System.Drawing.Point(958, 3);
            this.laZlPW3sg.Name = "laZlPW3sg";
            this.laZlPW3sg.Size = new System.Drawing.Size(45, 12);
            this.laZlPW3sg.TabIndex = 207;
            this.laZlPW3sg.Text = "Własny:";

            this.textSzczegulyZlecenieZlPw3sg.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZlPw3sg.Location = new System.Drawing.Point(960, 13);
            this.textSzczegulyZlecenieZlPw3sg.Name = "textSzczegulyZlecenieZlPw3sg";
            this.textSzczegulyZlecenieZlPw3sg.ReadOnly = true;
            this.textSzczegulyZlecenieZlPw3sg.Size = new System.Drawing.Size(200, 20);
            this.textSzczegulyZlecenieZlPw3sg.TabIndex = 206;

            this.laZlPW1sg.AutoSize = true;
            this.laZlPW1sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW1sg.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW1sg.Location = new System.Drawing.Point(651, 65);
            this.laZlPW1sg.Name = "laZlPW1sg";
            this.laZlPW1sg.Size = new System.Drawing.Size(45, 12);
            this.laZlPW1sg.TabIndex = 201;
            this.laZlPW1sg.Text = "Własny:";

            this.laZlPW2sg.AutoSize = true;
            this.laZlPW2sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW2sg.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW2sg.Location = new System.Drawing.Point(804, 65);
            this.laZlPW2sg.Name = "laZlPW2sg";
            this.laZlPW2sg.Size = new System.Drawing.Size(45, 12);
            this.laZlPW2sg.TabIndex = 200;
            this.laZlPW2sg.Text = "Własny:";

            this.textSzczegulyZlecenieZlPw2sg.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZlPw2sg.Location = new System.Drawing.Point(806, 75);
            this.textSzczegulyZlecenieZlPw2sg.Name = "textSzczegulyZlecenieZlPw2sg";
            this.textSzczegulyZlecenieZlPw2sg.ReadOnly = true;
            this.textSzczegulyZlecenieZlPw2sg.Size = new System.Drawing.Size(145, 20);
            this.textSzczegulyZlecenieZlPw2sg.TabIndex = 199;

            this.textSzczegulyZlecenieZlPw1sg.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZlPw1sg.Location = new System.Drawing.Point(653, 75);
            this.textSzczegulyZlecenieZlPw1sg.Name = "textSzczegulyZlecenieZlPw1sg";
            this.textSzczegulyZlecenieZlPw1sg.ReadOnly = true;
            this.textSzczegulyZlecenieZlPw1sg.Size = new System.Drawing.Size(145, 20);
            this.textSzczegulyZlecenieZlPw1sg.TabIndex = 198;

            this.label35sg.AutoSize = true;
            this.label35sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35sg.ForeColor = System.Drawing.Color.Navy;
            this.label35sg.Location = new System.Drawing.Point(651, 3);
            this.label35sg.Name = "label35sg";
            this.label35sg.Size = new System.Drawing.Size(98, 12);
            this.label35sg.TabIndex = 197;
            this.label35sg.Text = "Uwagi do zlecenia:";

            this.textSzczegulyZlecenieUwagi.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieUwagi.Location = new System.Drawing.Point(653, 13);
            this.textSzczegulyZlecenieUwagi.Multiline = true;
            this.textSzczegulyZlecenieUwagi.Name = "textSzczegulyZlecenieUwagi";
            this.textSzczegulyZlecenieUwagi.ReadOnly = true;
            this.textSzczegulyZlecenieUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSzczegulyZlecenieUwagi.Size = new System.Drawing.Size(299, 49);
            this.textSzczegulyZlecenieUwagi.TabIndex = 196;

            this.btMaxOpisSerwis.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btMaxOpisSerwis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaxOpisSerwis.Location = new System.Drawing.Point(630, 13);
            this.btMaxOpisSerwis.Name = "btMaxOpisSerwis";
            this.btMaxOpisSerwis.Size = new System.Drawing.Size(21, 21);
            this.btMaxOpisSerwis.TabIndex = 85;
            this.btMaxOpisSerwis.UseVisualStyleBackColor = true;
            this.btMaxOpisSerwis.Click += new System.EventHandler(this.btMaxOpisSerwis_Click);

            this.btMaxZgloszenieKlient.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btMaxZgloszenieKlient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaxZgloszenieKlient.Location = new System.Drawing.Point(305, 12);
            this.btMaxZgloszenieKlient.Name = "btMaxZgloszenieKlient";
            this.btMaxZgloszenieKlient.Size = new System.Drawing.Size(21, 21);
            this.btMaxZgloszenieKlient.TabIndex = 84;
            this.btMaxZgloszenieKlient.UseVisualStyleBackColor = true;
            this.btMaxZgloszenieKlient.Click += new System.EventHandler(this.btMaxZgloszenieKlient_Click);

            this.label29sg.AutoSize = true;
            this.label29sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29sg.ForeColor = System.Drawing.Color.Navy;
            this.label29sg.Location = new System.Drawing.Point(329, 3);
            this.label29sg.Name = "label29sg";
            this.label29sg.Size = new System.Drawing.Size(62, 12);
            this.label29sg.TabIndex = 83;
            this.label29sg.Text = "Opis serwisu:";

            this.label31sg.AutoSize = true;
            this.label31sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31sg.ForeColor = System.Drawing.Color.Navy;
            this.label31sg.Location = new System.Drawing.Point(7, 3);
            this.label31sg.Name = "label31sg";
            this.label31sg.Size = new System.Drawing.Size(82, 12);
            this.label31sg.TabIndex = 81;
            this.label31sg.Text = "Zgłoszenie klienta:";

            this.textSzczegulyZlecenieOpisSerwisu.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieOpisSerwisu.Location = new System.Drawing.Point(331, 13);
            this.textSzczegulyZlecenieOpisSerwisu.Multiline = true;
            this.textSzczegulyZlecenieOpisSerwisu.Name = "textSzczegulyZlecenieOpisSerwisu";
            this.textSzczegulyZlecenieOpisSerwisu.ReadOnly = true;
            this.textSzczegulyZlecenieOpisSerwisu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSzczegulyZlecenieOpisSerwisu.Size = new System.Drawing.Size(299, 82);
            this.textSzczegulyZlecenieOpisSerwisu.TabIndex = 203;
            this.textSzczegulyZlecenieOpisSerwisu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textSzczegulyZlecenieOpisSerwisu_MouseClick);

            this.textSzczegulyZlecenieZgloszenieKlienta.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZgloszenieKlienta.Location = new System.Drawing.Point(6, 13);
            this.textSzczegulyZlecenieZgloszenieKlienta.Multiline = true;
            this.textSzczegulyZlecenieZgloszenieKlienta.Name = "textSzczegulyZlecenieZgloszenieKlienta";
            this.textSzczegulyZlecenieZgloszenieKlienta.ReadOnly = true;
            this.textSzczegulyZlecenieZgloszenieKlienta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSzczegulyZlecenieZgloszenieKlienta.Size = new System.Drawing.Size(299, 82);
            this.textSzczegulyZlecenieZgloszenieKlienta.TabIndex = 202;
            this.textSzczegulyZlecenieZgloszenieKlienta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textSzczegulyZlecenieZgloszenieKlienta_MouseClick);

            this.laProwadzacySg.AutoSize = true;
            this.laProwadzacySg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laProwadzacySg.ForeColor = System.Drawing.Color.Blue;
            this.laProwadzacySg.Location = new System.Drawing.Point(329, 95);
            this.laProwadzacySg.Name = "laProwadzacySg";
            this.laProwadzacySg.Size = new System.Drawing.Size(68, 12);
            this.laProwadzacySg.TabIndex = 204;
            this.laProwadzacySg.Text = "Prowadzący:";

            this.laWystawilSg.AutoSize = true;
            this.laWystawilSg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWystawilSg.ForeColor = System.Drawing.Color.Green;
            this.laWystawilSg.Location = new System.Drawing.Point(4, 95);
            this.laWystawilSg.Name = "laWystawilSg";
            this.laWystawilSg.Size = new System.Drawing.Size(53, 12);
            this.laWystawilSg.TabIndex = 205;
            this.laWystawilSg.Text = "Wystawił:";

            this.laStatusSg.AutoSize = true;
            this.laStatusSg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laStatusSg.ForeColor = System.Drawing.Color.Red;
            this.laStatusSg.Location = new System.Drawing.Point(651, 95);
            this.laStatusSg.Name = "laStatusSg";
            this.laStatusSg.Size = new System.Drawing.Size(42, 12);
            this.laStatusSg.TabIndex = 212;
            this.laStatusSg.Text = "Status:";

            this.tabPage4.Controls.Add(this.dgvSzczegolyZlecenie);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(77, 107);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Towary i usługi";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.dgvSzczegolyZlecenie.AllowUserToAddRows = false;
            this.dgvSzczegolyZlecenie.AllowUserToDeleteRows = false;
            this.dgvSzczegolyZlecenie.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSzczegolyZlecenie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.dgvSzczegolyZlecenie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSzczegolyZlecenie.DefaultCellStyle = dataGridViewCellStyle50;
            this.dgvSzczegolyZlecenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSzczegolyZlecenie.Location = new System.Drawing.Point(3, 3);
            this.dgvSzczegolyZlecenie.Name = "dgvSzczegolyZlecenie";
            this.dgvSzczegolyZlecenie.ReadOnly = true;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSzczegolyZlecenie.RowHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.dgvSzczegolyZlecenie.RowHeadersWidth = 10;
            this.dgvSzczegolyZlecenie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSzczegolyZlecenie.Size = new System.Drawing.Size(71, 101);
            this.dgvSzczegolyZlecenie.TabIndex = 1;

            this.tabPage15.Controls.Add(this.dgvSzczegolyZlecenieMaterialy);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(77, 107);
            this.tabPage15.TabIndex = 4;
            this.tabPage15.Text = "Materiały";
            this.tabPage15.UseVisualStyleBackColor = true;

            this.dgvSzczegolyZlecenieMaterialy.AllowUserToAddRows = false;
            this.dgvSzczegolyZlecenieMaterialy.AllowUserToDeleteRows = false;
            this.dgvSzczegolyZlecenieMaterialy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSzczegolyZlecenieMaterialy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.dgvSzczegolyZlecenieMaterialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSzczegolyZlecenieMaterialy.DefaultCellStyle = dataGridViewCellStyle53;
            this.dgvSzczegolyZlecenieMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSzczegolyZlecenieMaterialy.Location = new System.Drawing.Point(3, 3);
            this.dgvSzczegolyZlecenieMaterialy.Name = "dgvSzczegolyZlecenieMaterialy";
            this.dgvSzczegolyZlecenieMaterialy.ReadOnly = true;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSzczegolyZlecenieMaterialy.RowHeadersDefaultCellStyle = dataGridViewCellStyle57;
            this.dgvSzczegolyZlecenieMaterialy.RowHeadersWidth = 10;
            this.dgvSzczegolyZlecenieMaterialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSzczegolyZlecenieMaterialy.Size = new System.Drawing.Size(71, 101);
            this.dgvSzczegolyZlecenieMaterialy.TabIndex = 2;

            this.tabPage9.Controls.Add(this.tpW4sg);
            this.tabPage9.Controls.Add(this.tpW3sg);
            this.tabPage9.Controls.Add(this.textPojW3sg);
            this.tabPage9.Controls.Add(this.textPojW4sg);
            this.tabPage9.Controls.Add(this.tpW2sg);
            this.tabPage9.Controls.Add(this.textPojW2sg);
            this.tabPage9.Controls.Add(this.btHistoriaSzczegolygs);
            this.tabPage9.Controls.Add(this.tpW1sg);
            this.tabPage9.Controls.Add(this.tpRodzajPaliwasg);
            this.tabPage9.Controls.Add(this.tpRokProdsg);
            this.tabPage9.Controls.Add(this.textPojW1sg);
            this.tabPage9.Controls.Add(this.textPojRokprodsg);
            this.tabPage9.Controls.Add(this.textPojPaliwosg);
            this.tabPage9.Controls.Add(this.tpMocsg);
            this.tabPage9.Controls.Add(this.textPojMocsg);
            this.tabPage9.Controls.Add(this.tpVinsg);
            this.tabPage9.Controls.Add(this.tpPojemnoscsg);
            this.tabPage9.Controls.Add(this.textPojIDsg);
            this.tabPage9.Controls.Add(this.textPojVinsg);
            this.tabPage9.Controls.Add(this.btPojazdKartasg);
            this.tabPage9.Controls.Add(this.textPojPojemnoscsg);
            this.tabPage9.Controls.Add(this.tpModelsg);
            this.tabPage9.Controls.Add(this.tpMarkasg);
            this.tabPage9.Controls.Add(this.textPojMarkasg);
            this.tabPage9.Controls.Add(this.textPojNrRejsg);
            this.tabPage9.Controls.Add(this.textPojModelsg);
            this.tabPage9.Controls.Add(this.btHistoriasg);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(77, 107);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "Pojazd";
            this.tabPage9.UseVisualStyleBackColor = true;

            this.tpW4sg.AutoSize = true;
            this.tpW4sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW4sg.ForeColor = System.Drawing.Color.Navy;
            this.tpW4sg.Location = new System.Drawing.Point(701, 58);
            this.tpW4sg.Name = "tpW4sg";
            this.tpW4sg.Size = new System.Drawing.Size(19, 12);
            this.tpW4sg.TabIndex = 228;
            this.tpW4sg.Text = "w4";

            this.tpW3sg.AutoSize = true;
            this.tpW3sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW3sg.ForeColor = System.Drawing.Color.Navy;
            this.tpW3sg.Location = new System.Drawing.Point(701, 26);
            this.tpW3sg.Name = "tpW3sg";
            this.tpW3sg.Size = new System.Drawing.Size(19, 12);
            this.tpW3sg.TabIndex = 225;
            this.tpW3sg.Text = "w3";

            this.textPojW3sg.BackColor = System.Drawing.Color.Azure;
            this.textPojW3sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW3sg.Location = new System.Drawing.Point(703, 36);
            this.textPojW3sg.Name = "textPojW3sg";
            this.textPojW3sg.ReadOnly = true;
            this.textPojW3sg.Size = new System.Drawing.Size(212, 20);
            this.textPojW3sg.TabIndex = 226;

            this.textPojW4sg.BackColor = System.Drawing.Color.Azure;
            this.textPojW4sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW4sg.Location = new System.Drawing.Point(703, 68);
            this.textPojW4sg.Name = "textPojW4sg";
            this.textPojW4sg.ReadOnly = true;
            this.textPojW4sg.Size = new System.Drawing.Size(212, 20);
            this.textPojW4sg.TabIndex = 227;

            this.tpW2sg.AutoSize = true;
            this.tpW2sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW2sg.ForeColor = System.Drawing.Color.Navy;
            this.tpW2sg.Location = new System.Drawing.Point(483, 56);
            this.tpW2sg.Name = "tpW2sg";
            this.tpW2sg.Size = new System.Drawing.Size(19, 12);
            this.tpW2sg.TabIndex = 214;
            this.tpW2sg.Text = "w2";

            this.textPojW2sg.BackColor = System.Drawing.Color.Azure;
            this.textPojW2sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW2sg.Location = new System.Drawing.Point(485, 66);
            this.textPojW2sg.Name = "textPojW2sg";
            this.textPojW2sg.ReadOnly = true;
            this.textPojW2sg.Size = new System.Drawing.Size(212, 20);
            this.textPojW2sg.TabIndex = 213;

            this.btHistoriaSzczegolygs.BackgroundImage = global::Program.Properties.Resources.history3;
            this.btHistoriaSzczegolygs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriaSzczegolygs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoriaSzczegolygs.Location = new System.Drawing.Point(463, 4);
            this.btHistoriaSzczegolygs.Name = "btHistoriaSzczegolygs";
            this.btHistoriaSzczegolygs.Size = new System.Drawing.Size(23, 23);
            this.btHistoriaSzczegolygs.TabIndex = 229;
            this.btHistoriaSzczegolygs.UseVisualStyleBackColor = true;
            this.btHistoriaSzczegolygs.Click += new System.EventHandler(this.btHistoriaSzczegoly_Click);

            this.tpW1sg.AutoSize = true;
            this.tpW1sg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW1sg.ForeColor = System.Drawing.Color.Navy;
            this.tpW1sg.Location = new System.Drawing.Point(483, 26);
            this.tpW1sg.Name = "tpW1sg";
            this.tpW1sg.Size = new System.Drawing.Size(19, 12);
            this.tpW1sg.TabIndex = 224;
            this.tpW1sg.Text = "w1";

            this.tpRodzajPaliwasg.AutoSize = true;
            this.tpRodzajPaliwasg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRodzajPaliwasg.ForeColor = System.Drawing.Color.Navy;
            this.tpRodzajPaliwasg.Location = new System.Drawing.Point(373, 56);
            this.tpRodzajPaliwasg.Name = "tpRodzajPaliwasg";
            this.tpRodzajPaliwasg.Size = new System.Drawing.Size(41, 12);
            this.tpRodzajPaliwasg.TabIndex = 221;
            this.tpRodzajPaliwasg.Text = "Paliwo:";

            this.tpRokProdsg.AutoSize = true;
            this.tpRokProdsg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRokProdsg.ForeColor = System.Drawing.Color.Navy;
            this.tpRokProdsg.Location = new System.Drawing.Point(245, 56);
            this.tpRokProdsg.Name = "tpRokProdsg";
            this.tpRokProdsg.Size = new System.Drawing.Size(56, 12);
            this.tpRokProdsg.TabIndex = 220;
            this.tpRokProdsg.Text = "Rok prod.:";

            this.textPojW1sg.BackColor = System.Drawing.Color.Azure;
            this.textPojW1sg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW1sg.Location = new System.Drawing.Point(485, 36);
            this.textPojW1sg.Name = "textPojW1sg";
            this.textPojW1sg.ReadOnly = true;
            this.textPojW1sg.Size = new System.Drawing.Size(212, 20);
            this.textPojW1sg.TabIndex = 223;

            this.textPojRokprodsg.BackColor = System.Drawing.Color.Azure;
            this.textPojRokprodsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojRokprodsg.Location = new System.Drawing.Point(247, 66);
            this.textPojRokprodsg.Name = "textPojRokprodsg";
            this.textPojRokprodsg.ReadOnly = true;
            this.textPojRokprodsg.Size = new System.Drawing.Size(122, 20);
            this.textPojRokprodsg.TabIndex = 219;

            this.textPojPaliwosg.BackColor = System.Drawing.Color.Azure;
            this.textPojPaliwosg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPaliwosg.Location = new System.Drawing.Point(375, 66);
            this.textPojPaliwosg.Name = "textPojPaliwosg";
            this.textPojPaliwosg.ReadOnly = true;
            this.textPojPaliwosg.Size = new System.Drawing.Size(102, 20);
            this.textPojPaliwosg.TabIndex = 222;

            this.tpMocsg.AutoSize = true;
            this.tpMocsg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMocsg.ForeColor = System.Drawing.Color.Navy;
            this.tpMocsg.Location = new System.Drawing.Point(135, 56);
            this.tpMocsg.Name = "tpMocsg";
            this.tpMocsg.Size = new System.Drawing.Size(66, 12);
            this.tpMocsg.TabIndex = 218;
            this.tpMocsg.Text = "Moc silnika:";

            this.textPojMocsg.BackColor = System.Drawing.Color.Azure;
            this.textPojMocsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojMocsg.Location = new System.Drawing.Point(137, 66);
            this.textPojMocsg.Name = "textPojMocsg";
            this.textPojMocsg.ReadOnly = true;
            this.textPojMocsg.Size = new System.Drawing.Size(104, 20);
            this.textPojMocsg.TabIndex = 217;

            this.tpVinsg.AutoSize = true;
            this.tpVinsg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpVinsg.ForeColor = System.Drawing.Color.Navy;
            this.tpVinsg.Location = new System.Drawing.Point(245, 27);
            this.tpVinsg.Name = "tpVinsg";
            this.tpVinsg.Size = new System.Drawing.Size(45, 12);
            this.tpVinsg.TabIndex = 215;
            this.tpVinsg.Text = "Nr VIN:";

            this.tpPojemnoscsg.AutoSize = true;
            this.tpPojemnoscsg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpPojemnoscsg.ForeColor = System.Drawing.Color.Navy;
            this.tpPojemnoscsg.Location = new System.Drawing.Point(7, 56);
            this.tpPojemnoscsg.Name = "tpPojemnoscsg";
            this.tpPojemnoscsg.Size = new System.Drawing.Size(64, 12);
            this.tpPojemnoscsg.TabIndex = 210;
            this.tpPojemnoscsg.Text = "Pojemność:";

            this.textPojIDsg.BackColor = System.Drawing.Color.Azure;
            this.textPojIDsg.Location = new System.Drawing.Point(349, 5);
            this.textPojIDsg.Name = "textPojIDsg";
            this.textPojIDsg.Size = new System.Drawing.Size(20, 20);
            this.textPojIDsg.TabIndex = 203;
            this.textPojIDsg.Visible = false;

            this.textPojVinsg.BackColor = System.Drawing.Color.Azure;
            this.textPojVinsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojVinsg.Location = new System.Drawing.Point(247, 36);
            this.textPojVinsg.Name = "textPojVinsg";
            this.textPojVinsg.ReadOnly = true;
            this.textPojVinsg.Size = new System.Drawing.Size(230, 20);
            this.textPojVinsg.TabIndex = 212;

            this.btPojazdKartasg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btPojazdKartasg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPojazdKartasg.Location = new System.Drawing.Point(348, 4);
            this.btPojazdKartasg.Name = "btPojazdKartasg";
            this.btPojazdKartasg.Size = new System.Drawing.Size(83, 23);
            this.btPojazdKartasg.TabIndex = 211;
            this.btPojazdKartasg.Text = "Szczegóły";
            this.btPojazdKartasg.UseVisualStyleBackColor = false;
            this.btPojazdKartasg.Click += new System.EventHandler(this.btPojazdKartasg_Click);

            this.textPojPojemnoscsg.BackColor = System.Drawing.Color.Azure;
            this.textPojPojemnoscsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPojemnoscsg.Location = new System.Drawing.Point(9, 66);
            this.textPojPojemnoscsg.Name = "textPojPojemnoscsg";
            this.textPojPojemnoscsg.ReadOnly = true;
            this.textPojPojemnoscsg.Size = new System.Drawing.Size(122, 20);
            this.textPojPojemnoscsg.TabIndex = 209;

            this.tpModelsg.AutoSize = true;
            this.tpModelsg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpModelsg.ForeColor = System.Drawing.Color.Navy;
            this.tpModelsg.Location = new System.Drawing.Point(135, 27);
            this.tpModelsg.Name = "tpModelsg";
            this.tpModelsg.Size = new System.Drawing.Size(39, 12);
            this.tpModelsg.TabIndex = 208;
            this.tpModelsg.Text = "Model:";

            this.tpMarkasg.AutoSize = true;
            this.tpMarkasg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMarkasg.ForeColor = System.Drawing.Color.Navy;
            this.tpMarkasg.Location = new System.Drawing.Point(7, 27);
            this.tpMarkasg.Name = "tpMarkasg";
            this.tpMarkasg.Size = new System.Drawing.Size(40, 12);
            this.tpMarkasg.TabIndex = 207;
            this.tpMarkasg.Text = "Marka:";

            this.textPojMarkasg.BackColor = System.Drawing.Color.Azure;
            this.textPojMarkasg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojMarkasg.Location = new System.Drawing.Point(9, 36);
            this.textPojMarkasg.Name = "textPojMarkasg";
            this.textPojMarkasg.ReadOnly = true;
            this.textPojMarkasg.Size = new System.Drawing.Size(122, 20);
            this.textPojMarkasg.TabIndex = 205;

            this.textPojNrRejsg.BackColor = System.Drawing.Color.Azure;
            this.textPojNrRejsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojNrRejsg.Location = new System.Drawing.Point(9, 6);
            this.textPojNrRejsg.Name = "textPojNrRejsg";
            this.textPojNrRejsg.ReadOnly = true;
            this.textPojNrRejsg.Size = new System.Drawing.Size(333, 20);
            this.textPojNrRejsg.TabIndex = 204;

            this.textPojModelsg.BackColor = System.Drawing.Color.Azure;
            this.textPojModelsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojModelsg.Location = new System.Drawing.Point(137, 36);
            this.textPojModelsg.Name = "textPojModelsg";
            this.textPojModelsg.ReadOnly = true;
            this.textPojModelsg.Size = new System.Drawing.Size(104, 20);
            this.textPojModelsg.TabIndex = 206;

            this.btHistoriasg.BackgroundImage = global::Program.Properties.Resources.history;
            this.btHistoriasg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriasg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoriasg.Location = new System.Drawing.Point(434, 4);
            this.btHistoriasg.Name = "btHistoriasg";
            this.btHistoriasg.Size = new System.Drawing.Size(23, 23);
            this.btHistoriasg.TabIndex = 216;
            this.btHistoriasg.UseVisualStyleBackColor = true;
            this.btHistoriasg.Click += new System.EventHandler(this.btHistoriasg_Click);

            this.tabPage10.Controls.Add(this.btHistoriaDodajSg);
            this.tabPage10.Controls.Add(this.btSzpiegMaxSg);
            this.tabPage10.Controls.Add(this.textSzpiegSzczegolySg);
            this.tabPage10.Controls.Add(this.textHistoriaZleceniasg);
            this.tabPage10.Controls.Add(this.btMaxNotatkisg);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(77, 107);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "Notatki";
            this.tabPage10.UseVisualStyleBackColor = true;

            this.btHistoriaDodajSg.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btHistoriaDodajSg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriaDodajSg.Location = new System.Drawing.Point(921, 44);
            this.btHistoriaDodajSg.Name = "btHistoriaDodajSg";
            this.btHistoriaDodajSg.Size = new System.Drawing.Size(35, 35);
            this.btHistoriaDodajSg.TabIndex = 159;
            this.btHistoriaDodajSg.UseVisualStyleBackColor = true;
            this.btHistoriaDodajSg.Click += new System.EventHandler(this.btHistoriaDodajSg_Click);

            this.btSzpiegMaxSg.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btSzpiegMaxSg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSzpiegMaxSg.Location = new System.Drawing.Point(404, 27);
            this.btSzpiegMaxSg.Name = "btSzpiegMaxSg";
            this.btSzpiegMaxSg.Size = new System.Drawing.Size(22, 22);
            this.btSzpiegMaxSg.TabIndex = 158;
            this.btSzpiegMaxSg.UseVisualStyleBackColor = true;
            this.btSzpiegMaxSg.Visible = false;
            this.btSzpiegMaxSg.Click += new System.EventHandler(this.btSzpiegMaxSg_Click);

            this.textSzpiegSzczegolySg.BackColor = System.Drawing.Color.White;
            this.textSzpiegSzczegolySg.Location = new System.Drawing.Point(317, 9);
            this.textSzpiegSzczegolySg.Multiline = true;
            this.textSzpiegSzczegolySg.Name = "textSzpiegSzczegolySg";
            this.textSzpiegSzczegolySg.ReadOnly = true;
            this.textSzpiegSzczegolySg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textSzpiegSzczegolySg.Size = new System.Drawing.Size(75, 77);
            this.textSzpiegSzczegolySg.TabIndex = 157;
            this.textSzpiegSzczegolySg.Visible = false;

            this.textHistoriaZleceniasg.BackColor = System.Drawing.Color.White;
            this.textHistoriaZleceniasg.Location = new System.Drawing.Point(2, 3);
            this.textHistoriaZleceniasg.Multiline = true;
            this.textHistoriaZleceniasg.Name = "textHistoriaZleceniasg";
            this.textHistoriaZleceniasg.ReadOnly = true;
            this.textHistoriaZleceniasg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textHistoriaZleceniasg.Size = new System.Drawing.Size(915, 98);
            this.textHistoriaZleceniasg.TabIndex = 155;
            this.textHistoriaZleceniasg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textHistoriaZleceniasg_MouseClick);

            this.btMaxNotatkisg.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btMaxNotatkisg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaxNotatkisg.Location = new System.Drawing.Point(921, 3);
            this.btMaxNotatkisg.Name = "btMaxNotatkisg";
            this.btMaxNotatkisg.Size = new System.Drawing.Size(35, 35);
            this.btMaxNotatkisg.TabIndex = 156;
            this.btMaxNotatkisg.UseVisualStyleBackColor = true;
            this.btMaxNotatkisg.Click += new System.EventHandler(this.btMaxNotatkisg_Click);

            this.tabPage18.Controls.Add(this.label52);
            this.tabPage18.Controls.Add(this.textSzczegulyZlecenieZamowienieUwagi);
            this.tabPage18.Controls.Add(this.label42);
            this.tabPage18.Controls.Add(this.dtSzczegulyZlecenieZamowienia);
            this.tabPage18.Controls.Add(this.label41);
            this.tabPage18.Controls.Add(this.chSzczegulyZlecenieTwPrzyjety);
            this.tabPage18.Controls.Add(this.chSzczegulyZlecenieTwZamowiony);
            this.tabPage18.Controls.Add(this.label44);
            this.tabPage18.Controls.Add(this.dtSzczegulyZleceniePrzyjeciaFZ);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(77, 107);
            this.tabPage18.TabIndex = 5;
            this.tabPage18.Text = "Zamówienia";
            this.tabPage18.UseVisualStyleBackColor = true;

            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(234, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(114, 12);
            this.label52.TabIndex = 204;
            this.label52.Text = "Uwagi do zamówienia:";

            this.textSzczegulyZlecenieZamowienieUwagi.BackColor = System.Drawing.Color.White;
            this.textSzczegulyZlecenieZamowienieUwagi.Location = new System.Drawing.Point(236, 17);
            this.textSzczegulyZlecenieZamowienieUwagi.Multiline = true;
            this.textSzczegulyZlecenieZamowienieUwagi.Name = "textSzczegulyZlecenieZamowienieUwagi";
            this.textSzczegulyZlecenieZamowienieUwagi.ReadOnly = true;
            this.textSzczegulyZlecenieZamowienieUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSzczegulyZlecenieZamowienieUwagi.Size = new System.Drawing.Size(415, 87);
            this.textSzczegulyZlecenieZamowienieUwagi.TabIndex = 203;

            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(132, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(77, 12);
            this.label42.TabIndex = 200;
            this.label42.Text = "Data dostawy:";

            this.dtSzczegulyZlecenieZamowienia.CustomFormat = "yyyyMMdd";
            this.dtSzczegulyZlecenieZamowienia.Enabled = false;
            this.dtSzczegulyZlecenieZamowienia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSzczegulyZlecenieZamowienia.Location = new System.Drawing.Point(134, 17);
            this.dtSzczegulyZlecenieZamowienia.Name = "dtSzczegulyZlecenieZamowienia";
            this.dtSzczegulyZlecenieZamowienia.Size = new System.Drawing.Size(92, 20);
            this.dtSzczegulyZlecenieZamowienia.TabIndex = 199;

            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.Location = new System.Drawing.Point(4, 4);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 198;
            this.label41.Text = "Dostawa:";

            this.chSzczegulyZlecenieTwPrzyjety.AutoSize = true;
            this.chSzczegulyZlecenieTwPrzyjety.Enabled = false;
            this.chSzczegulyZlecenieTwPrzyjety.Location = new System.Drawing.Point(7, 48);
            this.chSzczegulyZlecenieTwPrzyjety.Name = "chSzczegulyZlecenieTwPrzyjety";
            this.chSzczegulyZlecenieTwPrzyjety.Size = new System.Drawing.Size(94, 17);
            this.chSzczegulyZlecenieTwPrzyjety.TabIndex = 197;
            this.chSzczegulyZlecenieTwPrzyjety.Text = "Towar przyjęty";
            this.chSzczegulyZlecenieTwPrzyjety.UseVisualStyleBackColor = true;

            this.chSzczegulyZlecenieTwZamowiony.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chSzczegulyZlecenieTwZamowiony.AutoSize = true;
            this.chSzczegulyZlecenieTwZamowiony.Enabled = false;
            this.chSzczegulyZlecenieTwZamowiony.Location = new System.Drawing.Point(7, 18);
            this.chSzczegulyZlecenieTwZamowiony.Name = "chSzczegulyZlecenieTwZamowiony";
            this.chSzczegulyZlecenieTwZamowiony.Size = new System.Drawing.Size(111, 17);
            this.chSzczegulyZlecenieTwZamowiony.TabIndex = 196;
            this.chSzczegulyZlecenieTwZamowiony.Text = "Towar zamówiony";
            this.chSzczegulyZlecenieTwZamowiony.UseVisualStyleBackColor = true;

            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(132, 37);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(81, 12);
            this.label44.TabIndex = 202;
            this.label44.Text = "Data przyjęcia:";

            this.dtSzczegulyZleceniePrzyjeciaFZ.CustomFormat = "yyyyMMdd";
            this.dtSzczegulyZleceniePrzyjeciaFZ.Enabled = false;
            this.dtSzczegulyZleceniePrzyjeciaFZ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSzczegulyZleceniePrzyjeciaFZ.Location = new System.Drawing.Point(134, 47);
            this.dtSzczegulyZleceniePrzyjeciaFZ.Name = "dtSzczegulyZleceniePrzyjeciaFZ";
            this.dtSzczegulyZleceniePrzyjeciaFZ.Size = new System.Drawing.Size(92, 20);
            this.dtSzczegulyZleceniePrzyjeciaFZ.TabIndex = 201;

            this.tabPage25.Controls.Add(this.tableLayoutPanel19);
            this.tabPage25.Location = new System.Drawing.Point(4, 22);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Size = new System.Drawing.Size(77, 107);
            this.tabPage25.TabIndex = 7;
            this.tabPage25.Text = "Zlecenia on-line";
            this.tabPage25.UseVisualStyleBackColor = true;

            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel19.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.dgvZgloszeniaWww, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.panel17, 2, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(77, 107);
            this.tableLayoutPanel19.TabIndex = 1;

            this.panel16.Controls.Add(this.laZglKlient);
            this.panel16.Controls.Add(this.laZglZlecenieNr);
            this.panel16.Controls.Add(this.laZglZlecenieId);
            this.panel16.Controls.Add(this.pcZglStronaWwwUstawienia);
            this.panel16.Controls.Add(this.laZglZlecenia);
            this.panel16.Controls.Add(this.chZglWszystkie);
            this.panel16.Controls.Add(this.btZglStronaWww);
            this.panel16.Controls.Add(this.btZglEmailNewsnex);
            this.panel16.Controls.Add(this.btZglEmail);
            this.panel16.Controls.Add(this.btZglSMS);
            this.panel16.Controls.Add(this.btZglPrzeczytane);
            this.panel16.Controls.Add(this.btZglDodajZlecenie);
            this.panel16.Controls.Add(this.btZglDodajKontrahenta);
            this.panel16.Controls.Add(this.btZglWczytaj);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(158, 107);
            this.panel16.TabIndex = 2;

            this.laZglKlient.AutoSize = true;
            this.laZglKlient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZglKlient.ForeColor = System.Drawing.Color.Navy;
            this.laZglKlient.Location = new System.Drawing.Point(72, 91);
            this.laZglKlient.Name = "laZglKlient";
            this.laZglKlient.Size = new System.Drawing.Size(59, 13);
            this.laZglKlient.TabIndex = 246;
            this.laZglKlient.Text = "Klientów: 0";

            this.laZglZlecenieNr.AutoSize = true;
            this.laZglZlecenieNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZglZlecenieNr.ForeColor = System.Drawing.Color.Navy;
            this.laZglZlecenieNr.Location = new System.Drawing.Point(3, 78);
            this.laZglZlecenieNr.Name = "laZglZlecenieNr";
            this.laZglZlecenieNr.Size = new System.Drawing.Size(76, 13);
            this.laZglZlecenieNr.TabIndex = 245;
            this.laZglZlecenieNr.Text = "Zlecenie: Brak";

            this.laZglZlecenieId.AutoSize = true;
            this.laZglZlecenieId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZglZlecenieId.ForeColor = System.Drawing.Color.Navy;
            this.laZglZlecenieId.Location = new System.Drawing.Point(139, 78);
            this.laZglZlecenieId.Name = "laZglZlecenieId";
            this.laZglZlecenieId.Size = new System.Drawing.Size(13, 13);
            this.laZglZlecenieId.TabIndex = 244;
            this.laZglZlecenieId.Text = "0";
            this.laZglZlecenieId.Visible = false;

            this.laZglZlecenia.AutoSize = true;
            this.laZglZlecenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZglZlecenia.ForeColor = System.Drawing.Color.Navy;
            this.laZglZlecenia.Location = new System.Drawing.Point(3, 91);
            this.laZglZlecenia.Name = "laZglZlecenia";
            this.laZglZlecenia.Size = new System.Drawing.Size(52, 13);
            this.laZglZlecenia.TabIndex = 242;
            this.laZglZlecenia.Text = "Zleceń: 0";

            this.dgvZgloszeniaWww.AllowUserToAddRows = false;
            this.dgvZgloszeniaWww.AllowUserToDeleteRows = false;
            this.dgvZgloszeniaWww.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZgloszeniaWww.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.dgvZgloszeniaWww.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle59.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZgloszeniaWww.DefaultCellStyle = dataGridViewCellStyle59;
            this.dgvZgloszeniaWww.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZgloszeniaWww.Location = new System.Drawing.Point(158, 0);
            this.dgvZgloszeniaWww.Margin = new System.Windows.Forms.Padding(0);
            this.dgvZgloszeniaWww.Name = "dgvZgloszeniaWww";
            this.dgvZgloszeniaWww.ReadOnly = true;
        }
    }
}
