namespace Program {
    partial class Zlecenie {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zlecenie));
            this.cbZlecRodzajKopia.Items.AddRange(new object[] {
            "Przyjęte",
            "W trakcie realizacji",
            "Produkcyjne własne",
            "Zrealizowane"});
            this.cbZlecRodzajKopia.Location = new System.Drawing.Point(658, 293);
            this.cbZlecRodzajKopia.Name = "cbZlecRodzajKopia";
            this.cbZlecRodzajKopia.Size = new System.Drawing.Size(160, 24);
            this.cbZlecRodzajKopia.TabIndex = 180;
            // 
            // cbStatusKopia
            // 
            this.cbStatusKopia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStatusKopia.ForeColor = System.Drawing.Color.Navy;
            this.cbStatusKopia.FormattingEnabled = true;
            this.cbStatusKopia.Items.AddRange(new object[] {
            "Przyjęte",
            "W trakcie realizacji",
            "Produkcyjne własne",
            "Zrealizowane"});
            this.cbStatusKopia.Location = new System.Drawing.Point(492, 293);
            this.cbStatusKopia.Name = "cbStatusKopia";
            this.cbStatusKopia.Size = new System.Drawing.Size(160, 24);
            this.cbStatusKopia.TabIndex = 179;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(5, 236);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(53, 16);
            this.label93.TabIndex = 177;
            this.label93.Text = "Notatki:";
            // 
            // textHistoriaZleceniaKopia
            // 
            this.textHistoriaZleceniaKopia.BackColor = System.Drawing.Color.White;
            this.textHistoriaZleceniaKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textHistoriaZleceniaKopia.Location = new System.Drawing.Point(6, 252);
            this.textHistoriaZleceniaKopia.Multiline = true;
            this.textHistoriaZleceniaKopia.Name = "textHistoriaZleceniaKopia";
            this.textHistoriaZleceniaKopia.ReadOnly = true;
            this.textHistoriaZleceniaKopia.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textHistoriaZleceniaKopia.Size = new System.Drawing.Size(480, 106);
            this.textHistoriaZleceniaKopia.TabIndex = 176;
            // 
            // textUwagiUkryteKopia
            // 
            this.textUwagiUkryteKopia.BackColor = System.Drawing.Color.White;
            this.textUwagiUkryteKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textUwagiUkryteKopia.Location = new System.Drawing.Point(492, 147);
            this.textUwagiUkryteKopia.MaxLength = 3333;
            this.textUwagiUkryteKopia.Multiline = true;
            this.textUwagiUkryteKopia.Name = "textUwagiUkryteKopia";
            this.textUwagiUkryteKopia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagiUkryteKopia.Size = new System.Drawing.Size(475, 74);
            this.textUwagiUkryteKopia.TabIndex = 174;
            this.textUwagiUkryteKopia.TextChanged += new System.EventHandler(this.textUwagiUkryteKopia_TextChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label101.ForeColor = System.Drawing.Color.Navy;
            this.label101.Location = new System.Drawing.Point(5, 131);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(121, 16);
            this.label101.TabIndex = 173;
            this.label101.Text = "Uwagi do zlecenia:";
            // 
            // textUwagiKopia
            // 
            this.textUwagiKopia.BackColor = System.Drawing.Color.White;
            this.textUwagiKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textUwagiKopia.Location = new System.Drawing.Point(6, 147);
            this.textUwagiKopia.MaxLength = 3333;
            this.textUwagiKopia.Multiline = true;
            this.textUwagiKopia.Name = "textUwagiKopia";
            this.textUwagiKopia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagiKopia.Size = new System.Drawing.Size(480, 74);
            this.textUwagiKopia.TabIndex = 172;
            this.textUwagiKopia.TextChanged += new System.EventHandler(this.textUwagiKopia_TextChanged);
            // 
            // laZlPW6Kopia
            // 
            this.laZlPW6Kopia.AutoSize = true;
            this.laZlPW6Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW6Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW6Kopia.Location = new System.Drawing.Point(491, 87);
            this.laZlPW6Kopia.Name = "laZlPW6Kopia";
            this.laZlPW6Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW6Kopia.TabIndex = 167;
            this.laZlPW6Kopia.Text = "Adres:";
            // 
            // textZlPw6Kopia
            // 
            this.textZlPw6Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw6Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw6Kopia.Location = new System.Drawing.Point(492, 103);
            this.textZlPw6Kopia.MaxLength = 3333;
            this.textZlPw6Kopia.Name = "textZlPw6Kopia";
            this.textZlPw6Kopia.Size = new System.Drawing.Size(475, 22);
            this.textZlPw6Kopia.TabIndex = 166;
            this.textZlPw6Kopia.TextChanged += new System.EventHandler(this.textZlPw6Kopia_TextChanged);
            // 
            // laZlPW5Kopia
            // 
            this.laZlPW5Kopia.AutoSize = true;
            this.laZlPW5Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW5Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW5Kopia.Location = new System.Drawing.Point(5, 87);
            this.laZlPW5Kopia.Name = "laZlPW5Kopia";
            this.laZlPW5Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW5Kopia.TabIndex = 165;
            this.laZlPW5Kopia.Text = "Adres:";
            // 
            // textZlPw5Kopia
            // 
            this.textZlPw5Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw5Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw5Kopia.Location = new System.Drawing.Point(6, 103);
            this.textZlPw5Kopia.MaxLength = 3333;
            this.textZlPw5Kopia.Name = "textZlPw5Kopia";
            this.textZlPw5Kopia.Size = new System.Drawing.Size(480, 22);
            this.textZlPw5Kopia.TabIndex = 164;
            this.textZlPw5Kopia.TextChanged += new System.EventHandler(this.textZlPw5Kopia_TextChanged);
            // 
            // laZlPW4Kopia
            // 
            this.laZlPW4Kopia.AutoSize = true;
            this.laZlPW4Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW4Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW4Kopia.Location = new System.Drawing.Point(491, 45);
            this.laZlPW4Kopia.Name = "laZlPW4Kopia";
            this.laZlPW4Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW4Kopia.TabIndex = 163;
            this.laZlPW4Kopia.Text = "Adres:";
            // 
            // textZlPw4Kopia
            // 
            this.textZlPw4Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw4Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw4Kopia.Location = new System.Drawing.Point(492, 61);
            this.textZlPw4Kopia.MaxLength = 3333;
            this.textZlPw4Kopia.Name = "textZlPw4Kopia";
            this.textZlPw4Kopia.Size = new System.Drawing.Size(475, 22);
            this.textZlPw4Kopia.TabIndex = 162;
            this.textZlPw4Kopia.TextChanged += new System.EventHandler(this.textZlPw4Kopia_TextChanged);
            // 
            // laZlPW3Kopia
            // 
            this.laZlPW3Kopia.AutoSize = true;
            this.laZlPW3Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW3Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW3Kopia.Location = new System.Drawing.Point(5, 45);
            this.laZlPW3Kopia.Name = "laZlPW3Kopia";
            this.laZlPW3Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW3Kopia.TabIndex = 161;
            this.laZlPW3Kopia.Text = "Adres:";
            // 
            // textZlPw3Kopia
            // 
            this.textZlPw3Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw3Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw3Kopia.Location = new System.Drawing.Point(6, 61);
            this.textZlPw3Kopia.MaxLength = 3333;
            this.textZlPw3Kopia.Name = "textZlPw3Kopia";
            this.textZlPw3Kopia.Size = new System.Drawing.Size(480, 22);
            this.textZlPw3Kopia.TabIndex = 160;
            this.textZlPw3Kopia.TextChanged += new System.EventHandler(this.textZlPw3Kopia_TextChanged);
            // 
            // laZlPW2Kopia
            // 
            this.laZlPW2Kopia.AutoSize = true;
            this.laZlPW2Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW2Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW2Kopia.Location = new System.Drawing.Point(491, 3);
            this.laZlPW2Kopia.Name = "laZlPW2Kopia";
            this.laZlPW2Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW2Kopia.TabIndex = 159;
            this.laZlPW2Kopia.Text = "Adres:";
            // 
            // textZlPw2Kopia
            // 
            this.textZlPw2Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw2Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw2Kopia.Location = new System.Drawing.Point(492, 19);
            this.textZlPw2Kopia.MaxLength = 3333;
            this.textZlPw2Kopia.Name = "textZlPw2Kopia";
            this.textZlPw2Kopia.Size = new System.Drawing.Size(475, 22);
            this.textZlPw2Kopia.TabIndex = 158;
            this.textZlPw2Kopia.TextChanged += new System.EventHandler(this.textZlPw2Kopia_TextChanged);
            // 
            // laZlPW1Kopia
            // 
            this.laZlPW1Kopia.AutoSize = true;
            this.laZlPW1Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW1Kopia.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW1Kopia.Location = new System.Drawing.Point(5, 3);
            this.laZlPW1Kopia.Name = "laZlPW1Kopia";
            this.laZlPW1Kopia.Size = new System.Drawing.Size(47, 16);
            this.laZlPW1Kopia.TabIndex = 157;
            this.laZlPW1Kopia.Text = "Adres:";
            // 
            // textZlPw1Kopia
            // 
            this.textZlPw1Kopia.BackColor = System.Drawing.Color.White;
            this.textZlPw1Kopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textZlPw1Kopia.Location = new System.Drawing.Point(6, 19);
            this.textZlPw1Kopia.MaxLength = 3333;
            this.textZlPw1Kopia.Name = "textZlPw1Kopia";
            this.textZlPw1Kopia.Size = new System.Drawing.Size(480, 22);
            this.textZlPw1Kopia.TabIndex = 156;
            this.textZlPw1Kopia.TextChanged += new System.EventHandler(this.textZlPw1Kopia_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label102.ForeColor = System.Drawing.Color.Navy;
            this.label102.Location = new System.Drawing.Point(491, 131);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(171, 16);
            this.label102.TabIndex = 175;
            this.label102.Text = "Uwagi do zlecenia (Ukryte):";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label99.ForeColor = System.Drawing.Color.Navy;
            this.label99.Location = new System.Drawing.Point(656, 236);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(49, 16);
            this.label99.TabIndex = 191;
            this.label99.Text = "E-mail:";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label98.ForeColor = System.Drawing.Color.Navy;
            this.label98.Location = new System.Drawing.Point(491, 236);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(57, 16);
            this.label98.TabIndex = 190;
            this.label98.Text = "Telefon:";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label95.ForeColor = System.Drawing.Color.Navy;
            this.label95.Location = new System.Drawing.Point(656, 276);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(68, 16);
            this.label95.TabIndex = 183;
            this.label95.Text = "Typ. zlec.:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label94.ForeColor = System.Drawing.Color.Navy;
            this.label94.Location = new System.Drawing.Point(491, 276);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(48, 16);
            this.label94.TabIndex = 182;
            this.label94.Text = "Status:";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label96.ForeColor = System.Drawing.Color.Navy;
            this.label96.Location = new System.Drawing.Point(656, 318);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(80, 16);
            this.label96.TabIndex = 185;
            this.label96.Text = "Stanowisko:";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label97.ForeColor = System.Drawing.Color.Navy;
            this.label97.Location = new System.Drawing.Point(491, 318);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(69, 16);
            this.label97.TabIndex = 184;
            this.label97.Text = "Podtyp zl.:";
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::Program.Properties.Resources.max001;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Location = new System.Drawing.Point(399, 224);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 25);
            this.button2.TabIndex = 194;
            this.toolTip2.SetToolTip(this.button2, "Podgląd powiększ");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btMaxNotatki_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::Program.Properties.Resources.image014;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Location = new System.Drawing.Point(461, 224);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 25);
            this.button4.TabIndex = 193;
            this.toolTip2.SetToolTip(this.button4, "Edytuj");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btHistoriaEdytuj_Click);
            // 
            // button6
            // 
            this.button6.BackgroundImage = global::Program.Properties.Resources.image013;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Location = new System.Drawing.Point(430, 224);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(25, 25);
            this.button6.TabIndex = 192;
            this.toolTip2.SetToolTip(this.button6, "Dodaj notatkę");
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btHistoriaDodaj_Click);
            // 
            // btZapiszKopia
            // 
            this.btZapiszKopia.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btZapiszKopia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapiszKopia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszKopia.Image = ((System.Drawing.Image)(resources.GetObject("btZapiszKopia.Image")));
            this.btZapiszKopia.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapiszKopia.Location = new System.Drawing.Point(824, 252);
            this.btZapiszKopia.Name = "btZapiszKopia";
            this.btZapiszKopia.Size = new System.Drawing.Size(75, 106);
            this.btZapiszKopia.TabIndex = 183;
            this.btZapiszKopia.Text = "Zapisz";
            this.toolTip2.SetToolTip(this.btZapiszKopia, "Ctrl + Enter (F12)");
            this.btZapiszKopia.UseVisualStyleBackColor = false;
            this.btZapiszKopia.Click += new System.EventHandler(this.btZapiszKopia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl5);
            this.panel1.Controls.Add(this.pcPowiadomienieNP);
            this.panel1.Controls.Add(this.dtDzisOc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtZlecZamkniecie);
            this.panel1.Controls.Add(this.lbMc);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lbRok);
            this.panel1.Controls.Add(this.dtZlecPanelZlecen);
            this.panel1.Controls.Add(this.textSymbolZlec);
            this.panel1.Controls.Add(this.lbZlecenie);
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.tabControl6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtZlecOtwarcie);
            this.panel1.Controls.Add(this.lbZlecNrPelny);
            this.panel1.Controls.Add(this.dgvNaglowek);
            this.panel1.Controls.Add(this.tabControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(998, 184);
            this.panel1.TabIndex = 1;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage16);
            this.tabControl5.Controls.Add(this.tabPage17);
            this.tabControl5.Location = new System.Drawing.Point(924, 1);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(195, 58);
            this.tabControl5.TabIndex = 69;
            this.tabControl5.Visible = false;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.bolsrednica);
            this.tabPage16.Controls.Add(this.bolkrzyw);
            this.tabPage16.Controls.Add(this.bolwm);
            this.tabPage16.Controls.Add(this.bolbaza);
            this.tabPage16.Controls.Add(this.bolpryzma);
            this.tabPage16.Controls.Add(this.bolpd);
            this.tabPage16.Controls.Add(this.boladd);
            this.tabPage16.Controls.Add(this.bolos);
            this.tabPage16.Controls.Add(this.bolcyl);
            this.tabPage16.Controls.Add(this.bolsfera);
            this.tabPage16.Controls.Add(this.bopsrednica);
            this.tabPage16.Controls.Add(this.bopkrzyw);
            this.tabPage16.Controls.Add(this.bopwm);
            this.tabPage16.Controls.Add(this.bopbaza);
            this.tabPage16.Controls.Add(this.boppryzma);
            this.tabPage16.Controls.Add(this.boppd);
            this.tabPage16.Controls.Add(this.bopadd);
            this.tabPage16.Controls.Add(this.bopos);
            this.tabPage16.Controls.Add(this.bopcyl);
            this.tabPage16.Controls.Add(this.bopsfera);
            this.tabPage16.Controls.Add(this.dolsrednica);
            this.tabPage16.Controls.Add(this.dolkrzyw);
            this.tabPage16.Controls.Add(this.dolwm);
            this.tabPage16.Controls.Add(this.dolbaza);
            this.tabPage16.Controls.Add(this.dolpryzma);
            this.tabPage16.Controls.Add(this.dolpd);
            this.tabPage16.Controls.Add(this.doladd);
            this.tabPage16.Controls.Add(this.dolos);
            this.tabPage16.Controls.Add(this.dolcyl);
            this.tabPage16.Controls.Add(this.dolsfera);
            this.tabPage16.Controls.Add(this.dopsrednica);
            this.tabPage16.Controls.Add(this.dopkrzyw);
            this.tabPage16.Controls.Add(this.dopwm);
            this.tabPage16.Controls.Add(this.dopbaza);
            this.tabPage16.Controls.Add(this.doppryzma);
            this.tabPage16.Controls.Add(this.doppd);
            this.tabPage16.Controls.Add(this.dopadd);
            this.tabPage16.Controls.Add(this.dopos);
            this.tabPage16.Controls.Add(this.dopcyl);
            this.tabPage16.Controls.Add(this.dopsfera);
            this.tabPage16.Controls.Add(this.label59);
            this.tabPage16.Controls.Add(this.label60);
            this.tabPage16.Controls.Add(this.label61);
            this.tabPage16.Controls.Add(this.label62);
            this.tabPage16.Controls.Add(this.label63);
            this.tabPage16.Controls.Add(this.label64);
            this.tabPage16.Controls.Add(this.label65);
            this.tabPage16.Controls.Add(this.label66);
            this.tabPage16.Controls.Add(this.label67);
            this.tabPage16.Controls.Add(this.label68);
            this.tabPage16.Controls.Add(this.panel6);
            this.tabPage16.Controls.Add(this.linkLabel4);
            this.tabPage16.Controls.Add(this.label69);
            this.tabPage16.Controls.Add(this.label70);
            this.tabPage16.Controls.Add(this.label71);
            this.tabPage16.Controls.Add(this.label53);
            this.tabPage16.Controls.Add(this.label57);
            this.tabPage16.Controls.Add(this.label58);
            this.tabPage16.Controls.Add(this.linkLabel3);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(187, 32);
            this.tabPage16.TabIndex = 0;
            this.tabPage16.Text = "Recepta";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // bolsrednica
            // 
            this.bolsrednica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolsrednica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolsrednica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolsrednica.Location = new System.Drawing.Point(510, 121);
            this.bolsrednica.MaxLength = 8;
            this.bolsrednica.Name = "bolsrednica";
            this.bolsrednica.Size = new System.Drawing.Size(28, 20);
            this.bolsrednica.TabIndex = 185;
            this.bolsrednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolsrednica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolkrzyw
            // 
            this.bolkrzyw.AcceptsTab = true;
            this.bolkrzyw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolkrzyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolkrzyw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolkrzyw.Location = new System.Drawing.Point(459, 121);
            this.bolkrzyw.MaxLength = 8;
            this.bolkrzyw.Name = "bolkrzyw";
            this.bolkrzyw.Size = new System.Drawing.Size(44, 20);
            this.bolkrzyw.TabIndex = 184;
            this.bolkrzyw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolkrzyw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolwm
            // 
            this.bolwm.AcceptsTab = true;
            this.bolwm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolwm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolwm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolwm.Location = new System.Drawing.Point(419, 121);
            this.bolwm.MaxLength = 8;
            this.bolwm.Name = "bolwm";
            this.bolwm.Size = new System.Drawing.Size(33, 20);
            this.bolwm.TabIndex = 183;
            this.bolwm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolwm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolbaza
            // 
            this.bolbaza.AcceptsTab = true;
            this.bolbaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolbaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolbaza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolbaza.Location = new System.Drawing.Point(376, 121);
            this.bolbaza.MaxLength = 8;
            this.bolbaza.Name = "bolbaza";
            this.bolbaza.Size = new System.Drawing.Size(36, 20);
            this.bolbaza.TabIndex = 182;
            this.bolbaza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolbaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolpryzma
            // 
            this.bolpryzma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolpryzma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolpryzma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolpryzma.Location = new System.Drawing.Point(325, 121);
            this.bolpryzma.MaxLength = 8;
            this.bolpryzma.Name = "bolpryzma";
            this.bolpryzma.Size = new System.Drawing.Size(44, 20);
            this.bolpryzma.TabIndex = 181;
            this.bolpryzma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolpryzma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolpd
            // 
            this.bolpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolpd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolpd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolpd.Location = new System.Drawing.Point(274, 121);
            this.bolpd.MaxLength = 8;
            this.bolpd.Name = "bolpd";
            this.bolpd.Size = new System.Drawing.Size(44, 20);
            this.bolpd.TabIndex = 180;
            this.bolpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // boladd
            // 
            this.boladd.AcceptsTab = true;
            this.boladd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.boladd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.boladd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.boladd.Location = new System.Drawing.Point(223, 121);
            this.boladd.MaxLength = 8;
            this.boladd.Name = "boladd";
            this.boladd.Size = new System.Drawing.Size(44, 20);
            this.boladd.TabIndex = 179;
            this.boladd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boladd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolos
            // 
            this.bolos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolos.Location = new System.Drawing.Point(180, 121);
            this.bolos.MaxLength = 8;
            this.bolos.Name = "bolos";
            this.bolos.Size = new System.Drawing.Size(36, 20);
            this.bolos.TabIndex = 178;
            this.bolos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolcyl
            // 
            this.bolcyl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolcyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolcyl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolcyl.Location = new System.Drawing.Point(129, 121);
            this.bolcyl.MaxLength = 8;
            this.bolcyl.Name = "bolcyl";
            this.bolcyl.Size = new System.Drawing.Size(44, 20);
            this.bolcyl.TabIndex = 177;
            this.bolcyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolcyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bolsfera
            // 
            this.bolsfera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolsfera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bolsfera.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bolsfera.Location = new System.Drawing.Point(78, 121);
            this.bolsfera.MaxLength = 8;
            this.bolsfera.Name = "bolsfera";
            this.bolsfera.Size = new System.Drawing.Size(44, 20);
            this.bolsfera.TabIndex = 176;
            this.bolsfera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bolsfera.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopsrednica
            // 
            this.bopsrednica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopsrednica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopsrednica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopsrednica.Location = new System.Drawing.Point(510, 93);
            this.bopsrednica.MaxLength = 8;
            this.bopsrednica.Name = "bopsrednica";
            this.bopsrednica.Size = new System.Drawing.Size(28, 20);
            this.bopsrednica.TabIndex = 175;
            this.bopsrednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopsrednica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopkrzyw
            // 
            this.bopkrzyw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopkrzyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopkrzyw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopkrzyw.Location = new System.Drawing.Point(459, 93);
            this.bopkrzyw.MaxLength = 8;
            this.bopkrzyw.Name = "bopkrzyw";
            this.bopkrzyw.Size = new System.Drawing.Size(44, 20);
            this.bopkrzyw.TabIndex = 174;
            this.bopkrzyw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopkrzyw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopwm
            // 
            this.bopwm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopwm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopwm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopwm.Location = new System.Drawing.Point(419, 93);
            this.bopwm.MaxLength = 8;
            this.bopwm.Name = "bopwm";
            this.bopwm.Size = new System.Drawing.Size(33, 20);
            this.bopwm.TabIndex = 173;
            this.bopwm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopwm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopbaza
            // 
            this.bopbaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopbaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopbaza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopbaza.Location = new System.Drawing.Point(376, 93);
            this.bopbaza.MaxLength = 8;
            this.bopbaza.Name = "bopbaza";
            this.bopbaza.Size = new System.Drawing.Size(36, 20);
            this.bopbaza.TabIndex = 172;
            this.bopbaza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopbaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // boppryzma
            // 
            this.boppryzma.AcceptsTab = true;
            this.boppryzma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.boppryzma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.boppryzma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.boppryzma.Location = new System.Drawing.Point(325, 93);
            this.boppryzma.MaxLength = 8;
            this.boppryzma.Name = "boppryzma";
            this.boppryzma.Size = new System.Drawing.Size(44, 20);
            this.boppryzma.TabIndex = 171;
            this.boppryzma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boppryzma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // boppd
            // 
            this.boppd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.boppd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.boppd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.boppd.Location = new System.Drawing.Point(274, 93);
            this.boppd.MaxLength = 8;
            this.boppd.Name = "boppd";
            this.boppd.Size = new System.Drawing.Size(44, 20);
            this.boppd.TabIndex = 170;
            this.boppd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.boppd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopadd
            // 
            this.bopadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopadd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopadd.Location = new System.Drawing.Point(223, 93);
            this.bopadd.MaxLength = 8;
            this.bopadd.Name = "bopadd";
            this.bopadd.Size = new System.Drawing.Size(44, 20);
            this.bopadd.TabIndex = 169;
            this.bopadd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopos
            // 
            this.bopos.AcceptsTab = true;
            this.bopos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopos.Location = new System.Drawing.Point(180, 93);
            this.bopos.MaxLength = 8;
            this.bopos.Name = "bopos";
            this.bopos.Size = new System.Drawing.Size(36, 20);
            this.bopos.TabIndex = 168;
            this.bopos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopcyl
            // 
            this.bopcyl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopcyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopcyl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopcyl.Location = new System.Drawing.Point(129, 93);
            this.bopcyl.MaxLength = 8;
            this.bopcyl.Name = "bopcyl";
            this.bopcyl.Size = new System.Drawing.Size(44, 20);
            this.bopcyl.TabIndex = 167;
            this.bopcyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopcyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // bopsfera
            // 
            this.bopsfera.AcceptsTab = true;
            this.bopsfera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bopsfera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bopsfera.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bopsfera.Location = new System.Drawing.Point(78, 93);
            this.bopsfera.MaxLength = 8;
            this.bopsfera.Name = "bopsfera";
            this.bopsfera.Size = new System.Drawing.Size(44, 20);
            this.bopsfera.TabIndex = 166;
            this.bopsfera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bopsfera.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolsrednica
            // 
            this.dolsrednica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolsrednica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolsrednica.ForeColor = System.Drawing.Color.Red;
            this.dolsrednica.Location = new System.Drawing.Point(510, 54);
            this.dolsrednica.MaxLength = 8;
            this.dolsrednica.Name = "dolsrednica";
            this.dolsrednica.Size = new System.Drawing.Size(28, 20);
            this.dolsrednica.TabIndex = 165;
            this.dolsrednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolsrednica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolkrzyw
            // 
            this.dolkrzyw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolkrzyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolkrzyw.ForeColor = System.Drawing.Color.Red;
            this.dolkrzyw.Location = new System.Drawing.Point(459, 54);
            this.dolkrzyw.MaxLength = 8;
            this.dolkrzyw.Name = "dolkrzyw";
            this.dolkrzyw.Size = new System.Drawing.Size(44, 20);
            this.dolkrzyw.TabIndex = 164;
            this.dolkrzyw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolkrzyw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolwm
            // 
            this.dolwm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolwm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolwm.ForeColor = System.Drawing.Color.Red;
            this.dolwm.Location = new System.Drawing.Point(419, 54);
            this.dolwm.MaxLength = 8;
            this.dolwm.Name = "dolwm";
            this.dolwm.Size = new System.Drawing.Size(33, 20);
            this.dolwm.TabIndex = 163;
            this.dolwm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolwm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolbaza
            // 
            this.dolbaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolbaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolbaza.ForeColor = System.Drawing.Color.Red;
            this.dolbaza.Location = new System.Drawing.Point(376, 54);
            this.dolbaza.MaxLength = 8;
            this.dolbaza.Name = "dolbaza";
            this.dolbaza.Size = new System.Drawing.Size(36, 20);
            this.dolbaza.TabIndex = 162;
            this.dolbaza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolbaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolpryzma
            // 
            this.dolpryzma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolpryzma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolpryzma.ForeColor = System.Drawing.Color.Red;
            this.dolpryzma.Location = new System.Drawing.Point(325, 54);
            this.dolpryzma.MaxLength = 8;
            this.dolpryzma.Name = "dolpryzma";
            this.dolpryzma.Size = new System.Drawing.Size(44, 20);
            this.dolpryzma.TabIndex = 161;
            this.dolpryzma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolpryzma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolpd
            // 
            this.dolpd.AcceptsReturn = true;
            this.dolpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolpd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolpd.ForeColor = System.Drawing.Color.Red;
            this.dolpd.Location = new System.Drawing.Point(274, 54);
            this.dolpd.MaxLength = 8;
            this.dolpd.Name = "dolpd";
            this.dolpd.Size = new System.Drawing.Size(44, 20);
            this.dolpd.TabIndex = 160;
            this.dolpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // doladd
            // 
            this.doladd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.doladd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.doladd.ForeColor = System.Drawing.Color.Red;
            this.doladd.Location = new System.Drawing.Point(223, 54);
            this.doladd.MaxLength = 8;
            this.doladd.Name = "doladd";
            this.doladd.Size = new System.Drawing.Size(44, 20);
            this.doladd.TabIndex = 159;
            this.doladd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doladd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolos
            // 
            this.dolos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolos.ForeColor = System.Drawing.Color.Red;
            this.dolos.Location = new System.Drawing.Point(180, 54);
            this.dolos.MaxLength = 8;
            this.dolos.Name = "dolos";
            this.dolos.Size = new System.Drawing.Size(36, 20);
            this.dolos.TabIndex = 158;
            this.dolos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolcyl
            // 
            this.dolcyl.AcceptsReturn = true;
            this.dolcyl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolcyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolcyl.ForeColor = System.Drawing.Color.Red;
            this.dolcyl.Location = new System.Drawing.Point(129, 54);
            this.dolcyl.MaxLength = 8;
            this.dolcyl.Name = "dolcyl";
            this.dolcyl.Size = new System.Drawing.Size(44, 20);
            this.dolcyl.TabIndex = 157;
            this.dolcyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolcyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dolsfera
            // 
            this.dolsfera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dolsfera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dolsfera.ForeColor = System.Drawing.Color.Red;
            this.dolsfera.Location = new System.Drawing.Point(78, 54);
            this.dolsfera.MaxLength = 8;
            this.dolsfera.Name = "dolsfera";
            this.dolsfera.Size = new System.Drawing.Size(44, 20);
            this.dolsfera.TabIndex = 156;
            this.dolsfera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dolsfera.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopsrednica
            // 
            this.dopsrednica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopsrednica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopsrednica.ForeColor = System.Drawing.Color.Red;
            this.dopsrednica.Location = new System.Drawing.Point(510, 27);
            this.dopsrednica.MaxLength = 8;
            this.dopsrednica.Name = "dopsrednica";
            this.dopsrednica.Size = new System.Drawing.Size(28, 20);
            this.dopsrednica.TabIndex = 155;
            this.dopsrednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopsrednica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopkrzyw
            // 
            this.dopkrzyw.AcceptsReturn = true;
            this.dopkrzyw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopkrzyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopkrzyw.ForeColor = System.Drawing.Color.Red;
            this.dopkrzyw.Location = new System.Drawing.Point(459, 27);
            this.dopkrzyw.MaxLength = 8;
            this.dopkrzyw.Name = "dopkrzyw";
            this.dopkrzyw.Size = new System.Drawing.Size(44, 20);
            this.dopkrzyw.TabIndex = 154;
            this.dopkrzyw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopkrzyw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopwm
            // 
            this.dopwm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopwm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopwm.ForeColor = System.Drawing.Color.Red;
            this.dopwm.Location = new System.Drawing.Point(419, 27);
            this.dopwm.MaxLength = 8;
            this.dopwm.Name = "dopwm";
            this.dopwm.Size = new System.Drawing.Size(33, 20);
            this.dopwm.TabIndex = 153;
            this.dopwm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopwm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopbaza
            // 
            this.dopbaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopbaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopbaza.ForeColor = System.Drawing.Color.Red;
            this.dopbaza.Location = new System.Drawing.Point(376, 27);
            this.dopbaza.MaxLength = 8;
            this.dopbaza.Name = "dopbaza";
            this.dopbaza.Size = new System.Drawing.Size(36, 20);
            this.dopbaza.TabIndex = 152;
            this.dopbaza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopbaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // doppryzma
            // 
            this.doppryzma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.doppryzma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.doppryzma.ForeColor = System.Drawing.Color.Red;
            this.doppryzma.Location = new System.Drawing.Point(325, 27);
            this.doppryzma.MaxLength = 8;
            this.doppryzma.Name = "doppryzma";
            this.doppryzma.Size = new System.Drawing.Size(44, 20);
            this.doppryzma.TabIndex = 151;
            this.doppryzma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doppryzma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // doppd
            // 
            this.doppd.AcceptsReturn = true;
            this.doppd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.doppd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.doppd.ForeColor = System.Drawing.Color.Red;
            this.doppd.Location = new System.Drawing.Point(274, 27);
            this.doppd.MaxLength = 8;
            this.doppd.Name = "doppd";
            this.doppd.Size = new System.Drawing.Size(44, 20);
            this.doppd.TabIndex = 150;
            this.doppd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doppd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopadd
            // 
            this.dopadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopadd.ForeColor = System.Drawing.Color.Red;
            this.dopadd.Location = new System.Drawing.Point(223, 27);
            this.dopadd.MaxLength = 8;
            this.dopadd.Name = "dopadd";
            this.dopadd.Size = new System.Drawing.Size(44, 20);
            this.dopadd.TabIndex = 149;
            this.dopadd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopos
            // 
            this.dopos.AcceptsTab = true;
            this.dopos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopos.ForeColor = System.Drawing.Color.Red;
            this.dopos.Location = new System.Drawing.Point(180, 27);
            this.dopos.MaxLength = 8;
            this.dopos.Name = "dopos";
            this.dopos.Size = new System.Drawing.Size(36, 20);
            this.dopos.TabIndex = 148;
            this.dopos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopcyl
            // 
            this.dopcyl.AcceptsTab = true;
            this.dopcyl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopcyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopcyl.ForeColor = System.Drawing.Color.Red;
            this.dopcyl.Location = new System.Drawing.Point(129, 27);
            this.dopcyl.MaxLength = 8;
            this.dopcyl.Name = "dopcyl";
            this.dopcyl.Size = new System.Drawing.Size(44, 20);
            this.dopcyl.TabIndex = 147;
            this.dopcyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopcyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // dopsfera
            // 
            this.dopsfera.AcceptsTab = true;
            this.dopsfera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dopsfera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dopsfera.ForeColor = System.Drawing.Color.Red;
            this.dopsfera.Location = new System.Drawing.Point(78, 27);
            this.dopsfera.MaxLength = 8;
            this.dopsfera.Name = "dopsfera";
            this.dopsfera.Size = new System.Drawing.Size(44, 20);
            this.dopsfera.TabIndex = 146;
            this.dopsfera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dopsfera.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dopsfera_KeyPress);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label59.Location = new System.Drawing.Point(322, 8);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(47, 13);
            this.label59.TabIndex = 145;
            this.label59.Text = "Pryzma";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label60.Location = new System.Drawing.Point(373, 8);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(35, 13);
            this.label60.TabIndex = 144;
            this.label60.Text = "Baza";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label61.Location = new System.Drawing.Point(416, 8);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(36, 13);
            this.label61.TabIndex = 143;
            this.label61.Text = "W.m.";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.Location = new System.Drawing.Point(456, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(44, 13);
            this.label62.TabIndex = 142;
            this.label62.Text = "Krzyw.";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new System.Drawing.Point(507, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(23, 13);
            this.label63.TabIndex = 141;
            this.label63.Text = "Śr.";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(220, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 13);
            this.label64.TabIndex = 140;
            this.label64.Text = "Add";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.Location = new System.Drawing.Point(271, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(24, 13);
            this.label65.TabIndex = 139;
            this.label65.Text = "PD";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label66.Location = new System.Drawing.Point(177, 9);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(22, 13);
            this.label66.TabIndex = 138;
            this.label66.Text = "Oś";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(126, 8);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(28, 13);
            this.label67.TabIndex = 137;
            this.label67.Text = "Cyl.";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(75, 8);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(37, 13);
            this.label68.TabIndex = 136;
            this.label68.Text = "Sfera";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Silver;
            this.panel6.Location = new System.Drawing.Point(6, 82);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(535, 2);
            this.panel6.TabIndex = 194;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel4.Location = new System.Drawing.Point(5, 126);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(51, 12);
            this.linkLabel4.TabIndex = 193;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Dodaj z OP";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label69.Location = new System.Drawing.Point(7, 96);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(39, 16);
            this.label69.TabIndex = 191;
            this.label69.Text = "BLIŻ";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label70.ForeColor = System.Drawing.Color.Fuchsia;
            this.label70.Location = new System.Drawing.Point(50, 96);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 16);
            this.label70.TabIndex = 190;
            this.label70.Text = "OP";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label71.ForeColor = System.Drawing.Color.Fuchsia;
            this.label71.Location = new System.Drawing.Point(52, 124);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(27, 16);
            this.label71.TabIndex = 189;
            this.label71.Text = "OL";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label53.ForeColor = System.Drawing.Color.Red;
            this.label53.Location = new System.Drawing.Point(7, 30);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(37, 16);
            this.label53.TabIndex = 188;
            this.label53.Text = "DAL";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
        }
    }
}
