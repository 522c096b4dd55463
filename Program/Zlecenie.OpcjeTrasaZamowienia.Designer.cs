namespace Program
{
    public partial class Zlecenie : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out these tab pages; the three cell styles are dgvVat's header, cell and row-header
        /// defaults.
        /// </summary>
        void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            btPowiadomienie2.BackgroundImage = global::Program.Properties.Resources.powiadom01;
            btPowiadomienie2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btPowiadomienie2.Location = new System.Drawing.Point(496, 63);
            btPowiadomienie2.Name = "btPowiadomienie2";
            btPowiadomienie2.Size = new System.Drawing.Size(38, 49);
            btPowiadomienie2.TabIndex = 164;
            toolTip2.SetToolTip(btPowiadomienie2, "Dodaj powiadomienie K2");
            btPowiadomienie2.UseVisualStyleBackColor = true;
            btPowiadomienie2.Click += new System.EventHandler(btPowiadomienie2_Click);
            // 
            // btPowiadomienie1
            // 
            this.btPowiadomienie1.BackgroundImage = global::Program.Properties.Resources.powiadom01;
            this.btPowiadomienie1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btPowiadomienie1.Location = new System.Drawing.Point(496, 7);
            this.btPowiadomienie1.Name = "btPowiadomienie1";
            this.btPowiadomienie1.Size = new System.Drawing.Size(38, 49);
            this.btPowiadomienie1.TabIndex = 163;
            toolTip2.SetToolTip(this.btPowiadomienie1, "Dodaj powiadomienie K1");
            this.btPowiadomienie1.UseVisualStyleBackColor = true;
            this.btPowiadomienie1.Click += new System.EventHandler(this.btPowiadomienie1_Click);
            // 
            // btKolejna2Wizyta
            // 
            this.btKolejna2Wizyta.BackgroundImage = global::Program.Properties.Resources.mKal3;
            this.btKolejna2Wizyta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btKolejna2Wizyta.Location = new System.Drawing.Point(452, 63);
            this.btKolejna2Wizyta.Name = "btKolejna2Wizyta";
            this.btKolejna2Wizyta.Size = new System.Drawing.Size(38, 49);
            this.btKolejna2Wizyta.TabIndex = 162;
            toolTip2.SetToolTip(this.btKolejna2Wizyta, "Dodaj wizytę");
            this.btKolejna2Wizyta.UseVisualStyleBackColor = true;
            this.btKolejna2Wizyta.Click += new System.EventHandler(this.btKolejna2Wizyta_Click);
            // 
            // btKolejna2Term
            // 
            this.btKolejna2Term.BackgroundImage = global::Program.Properties.Resources.kalen31;
            this.btKolejna2Term.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btKolejna2Term.Location = new System.Drawing.Point(410, 63);
            this.btKolejna2Term.Name = "btKolejna2Term";
            this.btKolejna2Term.Size = new System.Drawing.Size(38, 49);
            this.btKolejna2Term.TabIndex = 161;
            toolTip2.SetToolTip(this.btKolejna2Term, "Wywołaj terminarz");
            this.btKolejna2Term.UseVisualStyleBackColor = true;
            this.btKolejna2Term.Click += new System.EventHandler(this.btKolejna2Term_Click);
            // 
            // btKolejna1Wizyta
            // 
            this.btKolejna1Wizyta.BackgroundImage = global::Program.Properties.Resources.mKal3;
            this.btKolejna1Wizyta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btKolejna1Wizyta.Location = new System.Drawing.Point(452, 7);
            this.btKolejna1Wizyta.Name = "btKolejna1Wizyta";
            this.btKolejna1Wizyta.Size = new System.Drawing.Size(38, 49);
            this.btKolejna1Wizyta.TabIndex = 160;
            toolTip2.SetToolTip(this.btKolejna1Wizyta, "Dodaj wizytę");
            this.btKolejna1Wizyta.UseVisualStyleBackColor = true;
            this.btKolejna1Wizyta.Click += new System.EventHandler(this.btKolejna1Wizyta_Click);
            // 
            // btKolejna1Term
            // 
            this.btKolejna1Term.BackgroundImage = global::Program.Properties.Resources.kalen31;
            this.btKolejna1Term.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btKolejna1Term.Location = new System.Drawing.Point(410, 7);
            this.btKolejna1Term.Name = "btKolejna1Term";
            this.btKolejna1Term.Size = new System.Drawing.Size(38, 49);
            this.btKolejna1Term.TabIndex = 80;
            this.btKolejna1Term.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            toolTip2.SetToolTip(this.btKolejna1Term, "Wywołaj terminarz");
            this.btKolejna1Term.UseVisualStyleBackColor = true;
            this.btKolejna1Term.Click += new System.EventHandler(this.btKolejna1Term_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(6, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(62, 13);
            this.label37.TabIndex = 157;
            this.label37.Text = "Termin 2:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Location = new System.Drawing.Point(6, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 156;
            this.label36.Text = "Termin 1:";
            // 
            // kolejnaText2
            // 
            this.kolejnaText2.BackColor = System.Drawing.Color.White;
            this.kolejnaText2.Location = new System.Drawing.Point(104, 63);
            this.kolejnaText2.Multiline = true;
            this.kolejnaText2.Name = "kolejnaText2";
            this.kolejnaText2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.kolejnaText2.Size = new System.Drawing.Size(302, 49);
            this.kolejnaText2.TabIndex = 152;
            // 
            // kolejnaText1
            // 
            this.kolejnaText1.BackColor = System.Drawing.Color.White;
            this.kolejnaText1.Location = new System.Drawing.Point(104, 7);
            this.kolejnaText1.Multiline = true;
            this.kolejnaText1.Name = "kolejnaText1";
            this.kolejnaText1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.kolejnaText1.Size = new System.Drawing.Size(302, 49);
            this.kolejnaText1.TabIndex = 151;
            // 
            // kolejnaDt2
            // 
            this.kolejnaDt2.CustomFormat = "yyyy-MM-dd";
            this.kolejnaDt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kolejnaDt2.Location = new System.Drawing.Point(6, 79);
            this.kolejnaDt2.Name = "kolejnaDt2";
            this.kolejnaDt2.Size = new System.Drawing.Size(92, 20);
            this.kolejnaDt2.TabIndex = 8;
            // 
            // kolejnaDt1
            // 
            this.kolejnaDt1.CustomFormat = "yyyy-MM-dd";
            this.kolejnaDt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kolejnaDt1.Location = new System.Drawing.Point(6, 23);
            this.kolejnaDt1.Name = "kolejnaDt1";
            this.kolejnaDt1.Size = new System.Drawing.Size(92, 20);
            this.kolejnaDt1.TabIndex = 7;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label39);
            this.tabPage7.Controls.Add(this.label5);
            this.tabPage7.Controls.Add(this.lKosztNettoTowar);
            this.tabPage7.Controls.Add(this.lKosztNettoUslugi);
            this.tabPage7.Controls.Add(this.label52);
            this.tabPage7.Controls.Add(this.textZamowienieUwagi);
            this.tabPage7.Controls.Add(this.label42);
            this.tabPage7.Controls.Add(this.dtZamowienia);
            this.tabPage7.Controls.Add(this.label46);
            this.tabPage7.Controls.Add(this.chTwPrzyjety);
            this.tabPage7.Controls.Add(this.chTwZamowiony);
            this.tabPage7.Controls.Add(this.lKosztNetto);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.lZyskNetto);
            this.tabPage7.Controls.Add(this.label43);
            this.tabPage7.Controls.Add(this.dtPrzyjeciaFZ);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(769, 125);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Zamówienia";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(3, 91);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 13);
            this.label39.TabIndex = 199;
            this.label39.Text = "Usługi koszt:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 198;
            this.label5.Text = "Towary koszt:";
            // 
            // lKosztNettoTowar
            // 
            this.lKosztNettoTowar.AutoSize = true;
            this.lKosztNettoTowar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKosztNettoTowar.ForeColor = System.Drawing.Color.Navy;
            this.lKosztNettoTowar.Location = new System.Drawing.Point(104, 78);
            this.lKosztNettoTowar.MaximumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoTowar.MinimumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoTowar.Name = "lKosztNettoTowar";
            this.lKosztNettoTowar.Size = new System.Drawing.Size(64, 13);
            this.lKosztNettoTowar.TabIndex = 197;
            this.lKosztNettoTowar.Text = "9999999,99";
            this.lKosztNettoTowar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lKosztNettoUslugi
            // 
            this.lKosztNettoUslugi.AutoSize = true;
            this.lKosztNettoUslugi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKosztNettoUslugi.ForeColor = System.Drawing.Color.Navy;
            this.lKosztNettoUslugi.Location = new System.Drawing.Point(104, 91);
            this.lKosztNettoUslugi.MaximumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoUslugi.MinimumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoUslugi.Name = "lKosztNettoUslugi";
            this.lKosztNettoUslugi.Size = new System.Drawing.Size(64, 13);
            this.lKosztNettoUslugi.TabIndex = 196;
            this.lKosztNettoUslugi.Text = "9999999,99";
            this.lKosztNettoUslugi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(233, 5);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(114, 12);
            this.label52.TabIndex = 195;
            this.label52.Text = "Uwagi do zamówienia:";
            // 
            // textZamowienieUwagi
            // 
            this.textZamowienieUwagi.Location = new System.Drawing.Point(235, 15);
            this.textZamowienieUwagi.Multiline = true;
            this.textZamowienieUwagi.Name = "textZamowienieUwagi";
            this.textZamowienieUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textZamowienieUwagi.Size = new System.Drawing.Size(415, 106);
            this.textZamowienieUwagi.TabIndex = 194;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(131, 5);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(77, 12);
            this.label42.TabIndex = 153;
            this.label42.Text = "Data dostawy:";
            // 
            // dtZamowienia
            // 
            this.dtZamowienia.CustomFormat = "yyyyMMdd";
            this.dtZamowienia.Enabled = false;
            this.dtZamowienia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtZamowienia.Location = new System.Drawing.Point(133, 15);
            this.dtZamowienia.Name = "dtZamowienia";
            this.dtZamowienia.Size = new System.Drawing.Size(92, 20);
            this.dtZamowienia.TabIndex = 116;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new System.Drawing.Point(3, 2);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(60, 13);
            this.label46.TabIndex = 115;
            this.label46.Text = "Dostawa:";
            // 
            // chTwPrzyjety
            // 
            this.chTwPrzyjety.AutoSize = true;
            this.chTwPrzyjety.Location = new System.Drawing.Point(6, 46);
            this.chTwPrzyjety.Name = "chTwPrzyjety";
            this.chTwPrzyjety.Size = new System.Drawing.Size(94, 17);
            this.chTwPrzyjety.TabIndex = 114;
            this.chTwPrzyjety.Text = "Towar przyjęty";
            this.chTwPrzyjety.UseVisualStyleBackColor = true;
            this.chTwPrzyjety.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chTwPrzyjety_MouseClick);
            // 
            // chTwZamowiony
            // 
            this.chTwZamowiony.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chTwZamowiony.AutoSize = true;
            this.chTwZamowiony.Location = new System.Drawing.Point(6, 16);
            this.chTwZamowiony.Name = "chTwZamowiony";
            this.chTwZamowiony.Size = new System.Drawing.Size(111, 17);
            this.chTwZamowiony.TabIndex = 113;
            this.chTwZamowiony.Text = "Towar zamówiony";
            this.chTwZamowiony.UseVisualStyleBackColor = true;
            this.chTwZamowiony.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chTwZamowiony_MouseClick);
            // 
            // lKosztNetto
            // 
            this.lKosztNetto.AutoSize = true;
            this.lKosztNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKosztNetto.ForeColor = System.Drawing.Color.Navy;
            this.lKosztNetto.Location = new System.Drawing.Point(104, 107);
            this.lKosztNetto.MaximumSize = new System.Drawing.Size(64, 13);
            this.lKosztNetto.MinimumSize = new System.Drawing.Size(64, 13);
            this.lKosztNetto.Name = "lKosztNetto";
            this.lKosztNetto.Size = new System.Drawing.Size(64, 13);
            this.lKosztNetto.TabIndex = 30;
            this.lKosztNetto.Text = "9999999,99";
            this.lKosztNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(3, 107);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "Koszt / Zysk:";
            // 
            // lZyskNetto
            // 
            this.lZyskNetto.AutoSize = true;
            this.lZyskNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lZyskNetto.ForeColor = System.Drawing.Color.Navy;
            this.lZyskNetto.Location = new System.Drawing.Point(168, 107);
            this.lZyskNetto.MaximumSize = new System.Drawing.Size(64, 13);
            this.lZyskNetto.MinimumSize = new System.Drawing.Size(64, 13);
            this.lZyskNetto.Name = "lZyskNetto";
            this.lZyskNetto.Size = new System.Drawing.Size(64, 13);
            this.lZyskNetto.TabIndex = 29;
            this.lZyskNetto.Text = "9999999,99";
            this.lZyskNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.ForeColor = System.Drawing.Color.Navy;
            this.label43.Location = new System.Drawing.Point(131, 35);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(81, 12);
            this.label43.TabIndex = 155;
            this.label43.Text = "Data przyjęcia:";
            // 
            // dtPrzyjeciaFZ
            // 
            this.dtPrzyjeciaFZ.CustomFormat = "yyyyMMdd";
            this.dtPrzyjeciaFZ.Enabled = false;
            this.dtPrzyjeciaFZ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrzyjeciaFZ.Location = new System.Drawing.Point(133, 45);
            this.dtPrzyjeciaFZ.Name = "dtPrzyjeciaFZ";
            this.dtPrzyjeciaFZ.Size = new System.Drawing.Size(92, 20);
            this.dtPrzyjeciaFZ.TabIndex = 154;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.btMaxNotatki);
            this.tabPage14.Controls.Add(this.btHistoriaEdytuj);
            this.tabPage14.Controls.Add(this.btHistoriaDodaj);
            this.tabPage14.Controls.Add(this.textHistoriaZlecenia);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(769, 125);
            this.tabPage14.TabIndex = 5;
            this.tabPage14.Text = "Notatki";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // btMaxNotatki
            // 
            this.btMaxNotatki.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btMaxNotatki.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaxNotatki.Location = new System.Drawing.Point(718, 6);
            this.btMaxNotatki.Name = "btMaxNotatki";
            this.btMaxNotatki.Size = new System.Drawing.Size(35, 35);
            this.btMaxNotatki.TabIndex = 157;
            toolTip2.SetToolTip(this.btMaxNotatki, "Podgląd powiększ");
            this.btMaxNotatki.UseVisualStyleBackColor = true;
            this.btMaxNotatki.Click += new System.EventHandler(this.btMaxNotatki_Click);
            // 
            // btHistoriaEdytuj
            // 
            this.btHistoriaEdytuj.BackgroundImage = global::Program.Properties.Resources.image014;
            this.btHistoriaEdytuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriaEdytuj.Location = new System.Drawing.Point(718, 81);
            this.btHistoriaEdytuj.Name = "btHistoriaEdytuj";
            this.btHistoriaEdytuj.Size = new System.Drawing.Size(35, 35);
            this.btHistoriaEdytuj.TabIndex = 153;
            toolTip2.SetToolTip(this.btHistoriaEdytuj, "Edytuj");
            this.btHistoriaEdytuj.UseVisualStyleBackColor = true;
            this.btHistoriaEdytuj.Click += new System.EventHandler(this.btHistoriaEdytuj_Click);
            // 
            // btHistoriaDodaj
            // 
            this.btHistoriaDodaj.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btHistoriaDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriaDodaj.Location = new System.Drawing.Point(718, 44);
            this.btHistoriaDodaj.Name = "btHistoriaDodaj";
            this.btHistoriaDodaj.Size = new System.Drawing.Size(35, 35);
            this.btHistoriaDodaj.TabIndex = 78;
            toolTip2.SetToolTip(this.btHistoriaDodaj, "Dodaj notatkę");
            this.btHistoriaDodaj.UseVisualStyleBackColor = true;
            this.btHistoriaDodaj.Click += new System.EventHandler(this.btHistoriaDodaj_Click);
            // 
            // textHistoriaZlecenia
            // 
            this.textHistoriaZlecenia.BackColor = System.Drawing.Color.White;
            this.textHistoriaZlecenia.Location = new System.Drawing.Point(6, 6);
            this.textHistoriaZlecenia.Multiline = true;
            this.textHistoriaZlecenia.Name = "textHistoriaZlecenia";
            this.textHistoriaZlecenia.ReadOnly = true;
            this.textHistoriaZlecenia.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textHistoriaZlecenia.Size = new System.Drawing.Size(706, 109);
            this.textHistoriaZlecenia.TabIndex = 152;
            this.textHistoriaZlecenia.TextChanged += new System.EventHandler(this.textHistoriaZlecenia_TextChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Controls.Add(this.chDniPlusPytaj);
            this.tabPage10.Controls.Add(this.chInstynktIloscInnaSzt);
            this.tabPage10.Controls.Add(this.chInstynktIlosc);
            this.tabPage10.Controls.Add(this.chLiczOdNettoZawsze);
            this.tabPage10.Controls.Add(this.laCzcionkaTabeli);
            this.tabPage10.Controls.Add(this.chPrzenosKosztZeZlecenia);
            this.tabPage10.Controls.Add(this.chZlecenieWwwPanel);
            this.tabPage10.Controls.Add(this.label78);
            this.tabPage10.Controls.Add(this.chZadatekAutomat);
            this.tabPage10.Controls.Add(this.chKolorujBraki);
            this.tabPage10.Controls.Add(this.chZlecenieKomunikaty);
            this.tabPage10.Controls.Add(this.label45);
            this.tabPage10.Controls.Add(this.textZlecWwwDoStopka);
            this.tabPage10.Controls.Add(this.chZlecenieWww);
            this.tabPage10.Controls.Add(this.label51);
            this.tabPage10.Controls.Add(this.nrDniPlus);
            this.tabPage10.Controls.Add(this.chPrzepiszEmailZostatniejSerwis);
            this.tabPage10.Controls.Add(this.chPrzepiszNrZostatniejSerwis);
            this.tabPage10.Controls.Add(this.chAutomatOdbiorca);
            this.tabPage10.Controls.Add(this.chDrukujSerwis);
            this.tabPage10.Controls.Add(this.chDrukujKlient);
            this.tabPage10.Controls.Add(this.chAutomatPojazd);
            this.tabPage10.Controls.Add(this.btSerwisZlecenieTowaryCzcionka);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(769, 125);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "Opcje i ustawienia";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chDniPlusPytaj
            // 
            this.chDniPlusPytaj.AutoSize = true;
            this.chDniPlusPytaj.BackColor = System.Drawing.Color.Transparent;
            this.chDniPlusPytaj.Location = new System.Drawing.Point(228, 42);
            this.chDniPlusPytaj.Name = "chDniPlusPytaj";
            this.chDniPlusPytaj.Size = new System.Drawing.Size(210, 17);
            this.chDniPlusPytaj.TabIndex = 200;
            this.chDniPlusPytaj.Text = "Pytaj o ilość dni na wykonanie zlecenia";
            this.chDniPlusPytaj.UseVisualStyleBackColor = false;
            this.chDniPlusPytaj.CheckedChanged += new System.EventHandler(this.chPytajIloscDniNaWykonanie_CheckedChanged);
            // 
            // chInstynktIloscInnaSzt
            // 
            this.chInstynktIloscInnaSzt.AutoSize = true;
            this.chInstynktIloscInnaSzt.BackColor = System.Drawing.Color.Transparent;
            this.chInstynktIloscInnaSzt.Location = new System.Drawing.Point(496, 29);
            this.chInstynktIloscInnaSzt.Name = "chInstynktIloscInnaSzt";
            this.chInstynktIloscInnaSzt.Size = new System.Drawing.Size(267, 17);
            this.chInstynktIloscInnaSzt.TabIndex = 199;
            this.chInstynktIloscInnaSzt.Text = "FindNEX - Zawsze pytaj o ilość gdy JM inna niż szt.";
            this.chInstynktIloscInnaSzt.UseVisualStyleBackColor = false;
            this.chInstynktIloscInnaSzt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chInstynktIloscInnaSzt_MouseClick);
            // 
            // chInstynktIlosc
            // 
            this.chInstynktIlosc.AutoSize = true;
            this.chInstynktIlosc.BackColor = System.Drawing.Color.Transparent;
            this.chInstynktIlosc.Location = new System.Drawing.Point(496, 6);
            this.chInstynktIlosc.Name = "chInstynktIlosc";
            this.chInstynktIlosc.Size = new System.Drawing.Size(172, 17);
            this.chInstynktIlosc.TabIndex = 198;
            this.chInstynktIlosc.Text = "FindNEX - Zawsze pytaj o ilość";
            this.chInstynktIlosc.UseVisualStyleBackColor = false;
            this.chInstynktIlosc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chInstynktIlosc_MouseClick);
            // 
            // chLiczOdNettoZawsze
            // 
            this.chLiczOdNettoZawsze.AutoSize = true;
            this.chLiczOdNettoZawsze.BackColor = System.Drawing.Color.Transparent;
            this.chLiczOdNettoZawsze.ForeColor = System.Drawing.Color.Red;
            this.chLiczOdNettoZawsze.Location = new System.Drawing.Point(496, 46);
            this.chLiczOdNettoZawsze.Name = "chLiczOdNettoZawsze";
            this.chLiczOdNettoZawsze.Size = new System.Drawing.Size(203, 17);
            this.chLiczOdNettoZawsze.TabIndex = 197;
            this.chLiczOdNettoZawsze.Text = "Dokument zawsze liczony od NETTO";
            this.chLiczOdNettoZawsze.UseVisualStyleBackColor = false;
            this.chLiczOdNettoZawsze.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chLiczOdNettoZawsze_MouseClick);
            // 
            // laCzcionkaTabeli
            // 
            this.laCzcionkaTabeli.AutoSize = true;
            this.laCzcionkaTabeli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laCzcionkaTabeli.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laCzcionkaTabeli.ForeColor = System.Drawing.Color.Navy;
            this.laCzcionkaTabeli.Location = new System.Drawing.Point(558, 106);
            this.laCzcionkaTabeli.Name = "laCzcionkaTabeli";
            this.laCzcionkaTabeli.Size = new System.Drawing.Size(68, 12);
            this.laCzcionkaTabeli.TabIndex = 196;
            this.laCzcionkaTabeli.Text = "Czcionka tabeli";
            this.laCzcionkaTabeli.Click += new System.EventHandler(this.laCzcionkaTabeli_Click);
            // 
            // chPrzenosKosztZeZlecenia
            // 
            this.chPrzenosKosztZeZlecenia.AutoSize = true;
            this.chPrzenosKosztZeZlecenia.BackColor = System.Drawing.Color.Transparent;
            this.chPrzenosKosztZeZlecenia.Location = new System.Drawing.Point(228, 101);
            this.chPrzenosKosztZeZlecenia.Name = "chPrzenosKosztZeZlecenia";
            this.chPrzenosKosztZeZlecenia.Size = new System.Drawing.Size(213, 17);
            this.chPrzenosKosztZeZlecenia.TabIndex = 195;
            this.chPrzenosKosztZeZlecenia.Text = "Przenoś koszt ze zlecenia (pomija FIFO)";
            this.chPrzenosKosztZeZlecenia.UseVisualStyleBackColor = false;
            this.chPrzenosKosztZeZlecenia.CheckedChanged += new System.EventHandler(this.chPrzenosKosztZeZlecenia_CheckedChanged);
            // 
            // chZlecenieWwwPanel
            // 
            this.chZlecenieWwwPanel.AutoSize = true;
            this.chZlecenieWwwPanel.BackColor = System.Drawing.Color.Transparent;
            this.chZlecenieWwwPanel.Location = new System.Drawing.Point(496, 92);
            this.chZlecenieWwwPanel.Name = "chZlecenieWwwPanel";
            this.chZlecenieWwwPanel.Size = new System.Drawing.Size(185, 17);
            this.chZlecenieWwwPanel.TabIndex = 194;
            this.chZlecenieWwwPanel.Text = "Publikuj zlecenie w panelu zleceń";
            this.chZlecenieWwwPanel.UseVisualStyleBackColor = false;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label78.ForeColor = System.Drawing.Color.Navy;
            this.label78.Location = new System.Drawing.Point(632, 106);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(110, 12);
            this.label78.TabIndex = 80;
            this.label78.Text = "Przywróć ukryte kolumny";
            this.label78.Click += new System.EventHandler(this.label78_Click);
            // 
            // chZadatekAutomat
            // 
            this.chZadatekAutomat.AutoSize = true;
            this.chZadatekAutomat.Location = new System.Drawing.Point(6, 82);
            this.chZadatekAutomat.Name = "chZadatekAutomat";
            this.chZadatekAutomat.Size = new System.Drawing.Size(145, 17);
            this.chZadatekAutomat.TabIndex = 193;
            this.chZadatekAutomat.Text = "Dodaj zadatek po zapisie";
            this.chZadatekAutomat.UseVisualStyleBackColor = true;
            this.chZadatekAutomat.CheckedChanged += new System.EventHandler(this.chZadatekAutomat_CheckedChanged);
            // 
            // chKolorujBraki
            // 
            this.chKolorujBraki.AutoSize = true;
            this.chKolorujBraki.BackColor = System.Drawing.Color.Transparent;
            this.chKolorujBraki.Location = new System.Drawing.Point(228, 82);
            this.chKolorujBraki.Name = "chKolorujBraki";
            this.chKolorujBraki.Size = new System.Drawing.Size(220, 17);
            this.chKolorujBraki.TabIndex = 192;
            this.chKolorujBraki.Text = "Koloruj gdy brak na stanie magazynowym";
            this.chKolorujBraki.UseVisualStyleBackColor = false;
            this.chKolorujBraki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chKolorujBraki_MouseClick);
            // 
            // chZlecenieKomunikaty
            // 
            this.chZlecenieKomunikaty.AutoSize = true;
            this.chZlecenieKomunikaty.BackColor = System.Drawing.Color.Transparent;
            this.chZlecenieKomunikaty.Location = new System.Drawing.Point(6, 101);
            this.chZlecenieKomunikaty.Name = "chZlecenieKomunikaty";
            this.chZlecenieKomunikaty.Size = new System.Drawing.Size(181, 17);
            this.chZlecenieKomunikaty.TabIndex = 191;
            this.chZlecenieKomunikaty.Text = "Wyświetlaj dymek z ustawieniami";
            this.chZlecenieKomunikaty.UseVisualStyleBackColor = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(494, 20);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(229, 12);
            this.label45.TabIndex = 190;
            this.label45.Text = "Dopisek do stopki publikacji zlecenia na www";
            this.label45.Visible = false;
            // 
            // textZlecWwwDoStopka
            // 
            this.textZlecWwwDoStopka.Location = new System.Drawing.Point(496, 30);
            this.textZlecWwwDoStopka.MaxLength = 55;
            this.textZlecWwwDoStopka.Multiline = true;
            this.textZlecWwwDoStopka.Name = "textZlecWwwDoStopka";
            this.textZlecWwwDoStopka.Size = new System.Drawing.Size(246, 56);
            this.textZlecWwwDoStopka.TabIndex = 170;
            this.textZlecWwwDoStopka.Visible = false;
            // 
            // chZlecenieWww
            // 
            this.chZlecenieWww.AutoSize = true;
            this.chZlecenieWww.BackColor = System.Drawing.Color.Transparent;
            this.chZlecenieWww.Location = new System.Drawing.Point(496, 6);
            this.chZlecenieWww.Name = "chZlecenieWww";
            this.chZlecenieWww.Size = new System.Drawing.Size(187, 17);
            this.chZlecenieWww.TabIndex = 169;
            this.chZlecenieWww.Text = "Publikuj zlecenie na serwisie www";
            this.chZlecenieWww.UseVisualStyleBackColor = false;
            this.chZlecenieWww.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(225, 63);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(182, 13);
            this.label51.TabIndex = 168;
            this.label51.Text = "Zamknięcia zlecenia = otwarcie + dni";
            // 
            // nrDniPlus
            // 
            this.nrDniPlus.Location = new System.Drawing.Point(420, 59);
            this.nrDniPlus.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrDniPlus.Name = "nrDniPlus";
            this.nrDniPlus.Size = new System.Drawing.Size(36, 20);
            this.nrDniPlus.TabIndex = 166;
            this.nrDniPlus.ValueChanged += new System.EventHandler(this.nrDniPlus_ValueChanged);
            // 
            // chPrzepiszEmailZostatniejSerwis
            // 
            this.chPrzepiszEmailZostatniejSerwis.AutoSize = true;
            this.chPrzepiszEmailZostatniejSerwis.Location = new System.Drawing.Point(6, 62);
            this.chPrzepiszEmailZostatniejSerwis.Name = "chPrzepiszEmailZostatniejSerwis";
            this.chPrzepiszEmailZostatniejSerwis.Size = new System.Drawing.Size(176, 17);
            this.chPrzepiszEmailZostatniejSerwis.TabIndex = 3;
            this.chPrzepiszEmailZostatniejSerwis.Text = "Przepisz e-mail z ostatniej wizyty";
            this.chPrzepiszEmailZostatniejSerwis.UseVisualStyleBackColor = true;
            // 
            // chPrzepiszNrZostatniejSerwis
            // 
            this.chPrzepiszNrZostatniejSerwis.AutoSize = true;
            this.chPrzepiszNrZostatniejSerwis.Location = new System.Drawing.Point(6, 42);
            this.chPrzepiszNrZostatniejSerwis.Name = "chPrzepiszNrZostatniejSerwis";
            this.chPrzepiszNrZostatniejSerwis.Size = new System.Drawing.Size(199, 17);
            this.chPrzepiszNrZostatniejSerwis.TabIndex = 2;
            this.chPrzepiszNrZostatniejSerwis.Text = "Przepisz nr telefonu z ostatniej wizyty";
            this.chPrzepiszNrZostatniejSerwis.UseVisualStyleBackColor = true;
            // 
            // chAutomatOdbiorca
            // 
            this.chAutomatOdbiorca.AutoSize = true;
            this.chAutomatOdbiorca.BackColor = System.Drawing.Color.Transparent;
            this.chAutomatOdbiorca.Location = new System.Drawing.Point(228, 6);
            this.chAutomatOdbiorca.Name = "chAutomatOdbiorca";
            this.chAutomatOdbiorca.Size = new System.Drawing.Size(239, 17);
            this.chAutomatOdbiorca.TabIndex = 0;
            this.chAutomatOdbiorca.Text = "Wywołaj odbiorców przy dodawaniu zlecenia";
            this.chAutomatOdbiorca.UseVisualStyleBackColor = false;
            // 
            // chDrukujSerwis
            // 
            this.chDrukujSerwis.AutoSize = true;
            this.chDrukujSerwis.Location = new System.Drawing.Point(6, 24);
            this.chDrukujSerwis.Name = "chDrukujSerwis";
            this.chDrukujSerwis.Size = new System.Drawing.Size(162, 17);
            this.chDrukujSerwis.TabIndex = 1;
            this.chDrukujSerwis.Text = "Drukuj po zapisie dla serwisu";
            this.chDrukujSerwis.UseVisualStyleBackColor = true;
            this.chDrukujSerwis.CheckedChanged += new System.EventHandler(this.chDrukujSerwis_CheckedChanged);
            // 
            // chDrukujKlient
            // 
            this.chDrukujKlient.AutoSize = true;
            this.chDrukujKlient.Location = new System.Drawing.Point(6, 6);
            this.chDrukujKlient.Name = "chDrukujKlient";
            this.chDrukujKlient.Size = new System.Drawing.Size(158, 17);
            this.chDrukujKlient.TabIndex = 0;
            this.chDrukujKlient.Text = "Drukuj po zapisie dla klienta";
            this.chDrukujKlient.UseVisualStyleBackColor = true;
            this.chDrukujKlient.CheckedChanged += new System.EventHandler(this.chDrukujKlient_CheckedChanged);
            // 
            // chAutomatPojazd
            // 
            this.chAutomatPojazd.AutoSize = true;
            this.chAutomatPojazd.BackColor = System.Drawing.Color.Transparent;
            this.chAutomatPojazd.Location = new System.Drawing.Point(228, 24);
            this.chAutomatPojazd.Name = "chAutomatPojazd";
            this.chAutomatPojazd.Size = new System.Drawing.Size(226, 17);
            this.chAutomatPojazd.TabIndex = 70;
            this.chAutomatPojazd.Text = "Wywołaj pojazdy przy dodawaniu zlecenia";
            this.chAutomatPojazd.UseVisualStyleBackColor = false;
            // 
            // btSerwisZlecenieTowaryCzcionka
          
            this.btSerwisZlecenieTowaryCzcionka.BackgroundImage = global::Program.Properties.Resources.font2;
            this.btSerwisZlecenieTowaryCzcionka.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSerwisZlecenieTowaryCzcionka.Location = new System.Drawing.Point(515, 46);
            this.btSerwisZlecenieTowaryCzcionka.Name = "btSerwisZlecenieTowaryCzcionka";
            this.btSerwisZlecenieTowaryCzcionka.Size = new System.Drawing.Size(30, 30);
            this.btSerwisZlecenieTowaryCzcionka.TabIndex = 165;
            toolTip2.SetToolTip(this.btSerwisZlecenieTowaryCzcionka, "Zmień czcionkę tabeli pozycji");
            this.btSerwisZlecenieTowaryCzcionka.UseVisualStyleBackColor = true;
            this.btSerwisZlecenieTowaryCzcionka.Visible = false;
            this.btSerwisZlecenieTowaryCzcionka.Click += new System.EventHandler(this.btSerwisZlecenieTowaryCzcionka_Click);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.dgvVat);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(769, 125);
            this.tabPage22.TabIndex = 6;
            this.tabPage22.Text = "VAT";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // dgvVat
            // 
            this.dgvVat.AllowUserToAddRows = false;
            this.dgvVat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVat.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvVat.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvVat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVat.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVat.Location = new System.Drawing.Point(3, 3);
            this.dgvVat.Name = "dgvVat";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVat.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvVat.RowHeadersVisible = false;
            this.dgvVat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVat.Size = new System.Drawing.Size(763, 119);
            this.dgvVat.TabIndex = 3;
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.pcTrasaZnajdzWspolrzedne);
            this.tabPage25.Controls.Add(this.label92);
            this.tabPage25.Controls.Add(this.textTrasaWspolrzedne);
            this.tabPage25.Controls.Add(this.label91);
            this.tabPage25.Controls.Add(this.nrTrasa);
            this.tabPage25.Controls.Add(this.label90);
            this.tabPage25.Controls.Add(this.textTrasaKlient);
            this.tabPage25.Controls.Add(this.label89);
            this.tabPage25.Controls.Add(this.textTrasaUwagi);
            this.tabPage25.Controls.Add(this.label88);
            this.tabPage25.Controls.Add(this.textTrasaUlica);
            this.tabPage25.Controls.Add(this.label87);
            this.tabPage25.Controls.Add(this.textTrasaMiasto);
            this.tabPage25.Controls.Add(this.chTrasa);
            this.tabPage25.Controls.Add(this.label86);
            this.tabPage25.Controls.Add(this.dtTrasa);
            this.tabPage25.Controls.Add(this.label85);
            this.tabPage25.Controls.Add(this.cbTrasaPracownik);
            this.tabPage25.Controls.Add(this.pcTrasaPrzepiszProwadzacy);
            this.tabPage25.Controls.Add(this.pcTrasaPrzepiszOdbiorce);
            this.tabPage25.Location = new System.Drawing.Point(4, 22);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage25.Size = new System.Drawing.Size(769, 125);
            this.tabPage25.TabIndex = 7;
            this.tabPage25.Text = "Trasa";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // pcTrasaZnajdzWspolrzedne
            // 
            this.pcTrasaZnajdzWspolrzedne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTrasaZnajdzWspolrzedne.Image = global::Program.Properties.Resources.pinazka1;
            this.pcTrasaZnajdzWspolrzedne.Location = new System.Drawing.Point(570, 98);
            this.pcTrasaZnajdzWspolrzedne.Name = "pcTrasaZnajdzWspolrzedne";
            this.pcTrasaZnajdzWspolrzedne.Size = new System.Drawing.Size(17, 18);
            this.pcTrasaZnajdzWspolrzedne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTrasaZnajdzWspolrzedne.TabIndex = 233;
            this.pcTrasaZnajdzWspolrzedne.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTrasaZnajdzWspolrzedne, "Znajdź współrzędne");
            this.pcTrasaZnajdzWspolrzedne.Click += new System.EventHandler(this.pcTrasaZnajdzWspolrzedne_Click);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label92.ForeColor = System.Drawing.Color.Navy;
            this.label92.Location = new System.Drawing.Point(310, 87);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(259, 12);
            this.label92.TabIndex = 232;
            this.label92.Text = "Współrzędne geograficzne: np.: 53.4288, 14.5586";
            // 
            // textTrasaWspolrzedne
            // 
            this.textTrasaWspolrzedne.BackColor = System.Drawing.Color.White;
            this.textTrasaWspolrzedne.Location = new System.Drawing.Point(312, 98);
            this.textTrasaWspolrzedne.Name = "textTrasaWspolrzedne";
            this.textTrasaWspolrzedne.Size = new System.Drawing.Size(257, 20);
            this.textTrasaWspolrzedne.TabIndex = 231;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label91.ForeColor = System.Drawing.Color.Navy;
            this.label91.Location = new System.Drawing.Point(105, 18);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(58, 12);
            this.label91.TabIndex = 228;
            this.label91.Text = "Kolejność:";
            // 
            // nrTrasa
            // 
            this.nrTrasa.Location = new System.Drawing.Point(106, 29);
            this.nrTrasa.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.nrTrasa.Name = "nrTrasa";
            this.nrTrasa.Size = new System.Drawing.Size(50, 20);
            this.nrTrasa.TabIndex = 227;
            this.nrTrasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrTrasa.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label90.ForeColor = System.Drawing.Color.Navy;
            this.label90.Location = new System.Drawing.Point(2, 52);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(78, 12);
            this.label90.TabIndex = 226;
            this.label90.Text = "Nazwa klienta:";
            // 
            // textTrasaKlient
            // 
            this.textTrasaKlient.BackColor = System.Drawing.Color.White;
            this.textTrasaKlient.Location = new System.Drawing.Point(4, 63);
            this.textTrasaKlient.Name = "textTrasaKlient";
            this.textTrasaKlient.Size = new System.Drawing.Size(284, 20);
            this.textTrasaKlient.TabIndex = 225;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(312, 4);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(83, 12);
            this.label89.TabIndex = 224;
            this.label89.Text = "Uwagi do trasy:";
            // 
            // textTrasaUwagi
            // 
            this.textTrasaUwagi.Location = new System.Drawing.Point(312, 15);
            this.textTrasaUwagi.Multiline = true;
            this.textTrasaUwagi.Name = "textTrasaUwagi";
            this.textTrasaUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTrasaUwagi.Size = new System.Drawing.Size(451, 68);
            this.textTrasaUwagi.TabIndex = 223;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label88.ForeColor = System.Drawing.Color.Navy;
            this.label88.Location = new System.Drawing.Point(160, 87);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(78, 12);
            this.label88.TabIndex = 222;
            this.label88.Text = "Ulica nr domu:";
            // 
            // textTrasaUlica
            // 
            this.textTrasaUlica.BackColor = System.Drawing.Color.White;
            this.textTrasaUlica.Location = new System.Drawing.Point(162, 98);
            this.textTrasaUlica.Name = "textTrasaUlica";
            this.textTrasaUlica.Size = new System.Drawing.Size(144, 20);
            this.textTrasaUlica.TabIndex = 221;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label87.ForeColor = System.Drawing.Color.Navy;
            this.label87.Location = new System.Drawing.Point(2, 87);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(71, 12);
            this.label87.TabIndex = 220;
            this.label87.Text = "Kod i miasto:";
            // 
            // textTrasaMiasto
            // 
            this.textTrasaMiasto.BackColor = System.Drawing.Color.White;
            this.textTrasaMiasto.Location = new System.Drawing.Point(4, 98);
            this.textTrasaMiasto.Name = "textTrasaMiasto";
            this.textTrasaMiasto.Size = new System.Drawing.Size(152, 20);
            this.textTrasaMiasto.TabIndex = 219;
            // 
            // chTrasa
            // 
            this.chTrasa.AutoSize = true;
            this.chTrasa.Location = new System.Drawing.Point(4, 4);
            this.chTrasa.Name = "chTrasa";
            this.chTrasa.Size = new System.Drawing.Size(136, 17);
            this.chTrasa.TabIndex = 218;
            this.chTrasa.Text = "Dodaj zlecenie do trasy";
            this.toolTip2.SetToolTip(this.chTrasa, "Automatyczne naliczanie przy zapisie\r\nprzy statusie: Wykonane");
            this.chTrasa.UseVisualStyleBackColor = true;
            this.chTrasa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chTrasa_MouseClick);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label86.ForeColor = System.Drawing.Color.Navy;
            this.label86.Location = new System.Drawing.Point(1, 18);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(75, 12);
            this.label86.TabIndex = 213;
            this.label86.Text = "Data wyjazdu:";
            // 
            // dtTrasa
            // 
            this.dtTrasa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTrasa.Location = new System.Drawing.Point(4, 29);
            this.dtTrasa.Name = "dtTrasa";
            this.dtTrasa.Size = new System.Drawing.Size(92, 20);
            this.dtTrasa.TabIndex = 212;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label85.ForeColor = System.Drawing.Color.Navy;
            this.label85.Location = new System.Drawing.Point(167, 17);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(60, 12);
            this.label85.TabIndex = 211;
            this.label85.Text = "Pracownik:";
            // 
            // cbTrasaPracownik
            // 
            this.cbTrasaPracownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTrasaPracownik.ForeColor = System.Drawing.Color.Black;
            this.cbTrasaPracownik.FormattingEnabled = true;
            this.cbTrasaPracownik.Location = new System.Drawing.Point(167, 28);
            this.cbTrasaPracownik.Name = "cbTrasaPracownik";
            this.cbTrasaPracownik.Size = new System.Drawing.Size(121, 21);
            this.cbTrasaPracownik.TabIndex = 210;
            // 
            // pcTrasaPrzepiszProwadzacy
            // 
            this.pcTrasaPrzepiszProwadzacy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTrasaPrzepiszProwadzacy.Image = global::Program.Properties.Resources.przenies;
            this.pcTrasaPrzepiszProwadzacy.Location = new System.Drawing.Point(289, 29);
            this.pcTrasaPrzepiszProwadzacy.Name = "pcTrasaPrzepiszProwadzacy";
            this.pcTrasaPrzepiszProwadzacy.Size = new System.Drawing.Size(17, 18);
            this.pcTrasaPrzepiszProwadzacy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTrasaPrzepiszProwadzacy.TabIndex = 230;
            this.pcTrasaPrzepiszProwadzacy.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTrasaPrzepiszProwadzacy, "Przepisz z prowadzący");
            this.pcTrasaPrzepiszProwadzacy.Click += new System.EventHandler(this.pcTrasaPrzepiszProwadzacy_Click);
            // 
            // pcTrasaPrzepiszOdbiorce
            // 
            this.pcTrasaPrzepiszOdbiorce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTrasaPrzepiszOdbiorce.Image = global::Program.Properties.Resources.przenies;
            this.pcTrasaPrzepiszOdbiorce.Location = new System.Drawing.Point(289, 64);
            this.pcTrasaPrzepiszOdbiorce.Name = "pcTrasaPrzepiszOdbiorce";
            this.pcTrasaPrzepiszOdbiorce.Size = new System.Drawing.Size(17, 18);
            this.pcTrasaPrzepiszOdbiorce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTrasaPrzepiszOdbiorce.TabIndex = 229;
            this.pcTrasaPrzepiszOdbiorce.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTrasaPrzepiszOdbiorce, "Przepisz z odbiorcy");
            this.pcTrasaPrzepiszOdbiorce.Click += new System.EventHandler(this.pcTrasaPrzepiszOdbiorce_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btZapisz.Location = new System.Drawing.Point(842, 106);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(87, 37);
            this.btZapisz.TabIndex = 11;
            this.btZapisz.Text = "Zapisz";
            this.toolTip2.SetToolTip(this.btZapisz, "Ctrl + Enter (F12)");
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(935, 106);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 37);
            this.button8.TabIndex = 10;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
        }
    }
}
