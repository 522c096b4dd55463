namespace Program
{
    public partial class Form1
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(262, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 13);
            this.label22.TabIndex = 38;
            this.label22.Text = "Rez. rodzaj:";
            // 
            // btCzysc
            // 
            this.btCzysc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCzysc.ForeColor = System.Drawing.Color.Navy;
            this.btCzysc.Image = global::Program.Properties.Resources.image020;
            this.btCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCzysc.Location = new System.Drawing.Point(875, 3);
            this.btCzysc.Name = "btCzysc";
            this.btCzysc.Size = new System.Drawing.Size(63, 68);
            this.btCzysc.TabIndex = 36;
            this.btCzysc.Text = "Czyść\r\nReset";
            this.btCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCzysc.UseVisualStyleBackColor = true;
            this.btCzysc.Click += new System.EventHandler(this.btCzysc_Click);
            // 
            // btSzukaj
            // 
            this.btSzukaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSzukaj.ForeColor = System.Drawing.Color.Navy;
            this.btSzukaj.Image = global::Program.Properties.Resources.image020a;
            this.btSzukaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSzukaj.Location = new System.Drawing.Point(806, 3);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(63, 68);
            this.btSzukaj.TabIndex = 35;
            this.btSzukaj.Text = "Szukaj\r\nOdśwież";
            this.btSzukaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(0, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 34;
            this.label20.Text = "Data:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(262, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "Klient:";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // textSymbolKH
            // 
            this.textSymbolKH.Location = new System.Drawing.Point(325, 3);
            this.textSymbolKH.Name = "textSymbolKH";
            this.textSymbolKH.Size = new System.Drawing.Size(134, 20);
            this.textSymbolKH.TabIndex = 32;
            this.textSymbolKH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textSymbolKH_MouseClick);
            this.textSymbolKH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymbolKH_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(463, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Rodzaj:";
            // 
            // cbPaliwo
            // 
            this.cbPaliwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaliwo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPaliwo.FormattingEnabled = true;
            this.cbPaliwo.Location = new System.Drawing.Point(526, 51);
            this.cbPaliwo.Name = "cbPaliwo";
            this.cbPaliwo.Size = new System.Drawing.Size(121, 21);
            this.cbPaliwo.TabIndex = 28;
            this.cbPaliwo.SelectedIndexChanged += new System.EventHandler(this.cbPaliwo_SelectedIndexChanged);
            // 
            // dtRezDo
            // 
            this.dtRezDo.CustomFormat = "yyyy-MM-dd";
            this.dtRezDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezDo.Location = new System.Drawing.Point(164, 3);
            this.dtRezDo.Name = "dtRezDo";
            this.dtRezDo.Size = new System.Drawing.Size(90, 20);
            this.dtRezDo.TabIndex = 5;
            this.dtRezDo.Visible = false;
            this.dtRezDo.ValueChanged += new System.EventHandler(this.dtRezDo_ValueChanged);
            this.dtRezDo.Validated += new System.EventHandler(this.dtRezDo_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(463, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Nadwozie:";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(526, 3);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(121, 21);
            this.cbRodzaj.TabIndex = 30;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // cbNadwozie
            // 
            this.cbNadwozie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNadwozie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNadwozie.FormattingEnabled = true;
            this.cbNadwozie.Location = new System.Drawing.Point(526, 27);
            this.cbNadwozie.Name = "cbNadwozie";
            this.cbNadwozie.Size = new System.Drawing.Size(121, 21);
            this.cbNadwozie.TabIndex = 25;
            this.cbNadwozie.SelectedIndexChanged += new System.EventHandler(this.cbNadwozie_SelectedIndexChanged);
            // 
            // dtRezOd
            // 
            this.dtRezOd.CustomFormat = "yyyy-MM-dd";
            this.dtRezOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezOd.Location = new System.Drawing.Point(63, 3);
            this.dtRezOd.Name = "dtRezOd";
            this.dtRezOd.Size = new System.Drawing.Size(92, 20);
            this.dtRezOd.TabIndex = 4;
            this.dtRezOd.ValueChanged += new System.EventHandler(this.dtRezOd_ValueChanged);
            this.dtRezOd.Validated += new System.EventHandler(this.dtRezOd_Validated);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(262, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Pojazd:";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // textSymbolPoj
            // 
            this.textSymbolPoj.Location = new System.Drawing.Point(325, 27);
            this.textSymbolPoj.Name = "textSymbolPoj";
            this.textSymbolPoj.Size = new System.Drawing.Size(134, 20);
            this.textSymbolPoj.TabIndex = 24;
            this.textSymbolPoj.TextChanged += new System.EventHandler(this.textSymbolPoj_TextChanged);
            this.textSymbolPoj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymbolPoj_KeyPress);
            // 
            // chWypWyposazenie
            // 
            this.chWypWyposazenie.AutoSize = true;
            this.chWypWyposazenie.ForeColor = System.Drawing.Color.Navy;
            this.chWypWyposazenie.Location = new System.Drawing.Point(655, 53);
            this.chWypWyposazenie.Name = "chWypWyposazenie";
            this.chWypWyposazenie.Size = new System.Drawing.Size(90, 17);
            this.chWypWyposazenie.TabIndex = 184;
            this.chWypWyposazenie.Text = "Wyposażenie";
            this.toolTip1.SetToolTip(this.chWypWyposazenie, "pokaż wyposażenie");
            this.chWypWyposazenie.UseVisualStyleBackColor = true;
            this.chWypWyposazenie.CheckedChanged += new System.EventHandler(this.chWypWyposazenie_CheckedChanged);
            // 
            // chWypDostepne
            // 
            this.chWypDostepne.AutoSize = true;
            this.chWypDostepne.ForeColor = System.Drawing.Color.Navy;
            this.chWypDostepne.Location = new System.Drawing.Point(0, 27);
            this.chWypDostepne.Name = "chWypDostepne";
            this.chWypDostepne.Size = new System.Drawing.Size(63, 17);
            this.chWypDostepne.TabIndex = 186;
            this.chWypDostepne.Text = "Dostęp.";
            this.toolTip1.SetToolTip(this.chWypDostepne, "pokaż tylko dostępne w okresie");
            this.chWypDostepne.UseVisualStyleBackColor = true;
            this.chWypDostepne.CheckedChanged += new System.EventHandler(this.chWypDostepne_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(463, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Paliwo:";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.tableDgvZlecenia);
            this.panel18.Controls.Add(this.dgvZleceniaLista);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 80);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(937, 157);
            this.panel18.TabIndex = 20;
            // 
            // tableDgvZlecenia
            // 
            this.tableDgvZlecenia.ColumnCount = 2;
            this.tableDgvZlecenia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableDgvZlecenia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDgvZlecenia.Controls.Add(this.panel24, 0, 0);
            this.tableDgvZlecenia.Controls.Add(this.panel25, 1, 0);
            this.tableDgvZlecenia.Location = new System.Drawing.Point(3, 3);
            this.tableDgvZlecenia.Margin = new System.Windows.Forms.Padding(0);
            this.tableDgvZlecenia.Name = "tableDgvZlecenia";
            this.tableDgvZlecenia.RowCount = 1;
            this.tableDgvZlecenia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableDgvZlecenia.Size = new System.Drawing.Size(564, 219);
            this.tableDgvZlecenia.TabIndex = 2;
            this.tableDgvZlecenia.Visible = false;
            // 
            // panel24
            // 
            this.panel24.AutoScroll = true;
            this.panel24.Controls.Add(this.chWypSkokMiesiaca);
            this.panel24.Controls.Add(this.chWypGodzRobocze);
            this.panel24.Controls.Add(this.btWypKalTabela);
            this.panel24.Controls.Add(this.btWypKalMiesiac);
            this.panel24.Controls.Add(this.btWypKalTydzien);
            this.panel24.Controls.Add(this.btWypKalDzien);
            this.panel24.Controls.Add(this.btWypKalRok);
            this.panel24.Controls.Add(this.btWypKalLiniaCzasu);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Margin = new System.Windows.Forms.Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(76, 219);
            this.panel24.TabIndex = 1;
            // 
            // chWypSkokMiesiaca
            // 
            this.chWypSkokMiesiaca.AutoSize = true;
            this.chWypSkokMiesiaca.ForeColor = System.Drawing.Color.Navy;
            this.chWypSkokMiesiaca.Location = new System.Drawing.Point(3, 57);
            this.chWypSkokMiesiaca.Name = "chWypSkokMiesiaca";
            this.chWypSkokMiesiaca.Size = new System.Drawing.Size(43, 17);
            this.chWypSkokMiesiaca.TabIndex = 194;
            this.chWypSkokMiesiaca.Text = "m-c";
            this.toolTip1.SetToolTip(this.chWypSkokMiesiaca, "skok czasu co miesiąc");
            this.chWypSkokMiesiaca.UseVisualStyleBackColor = true;
            this.chWypSkokMiesiaca.CheckedChanged += new System.EventHandler(this.chWypSkokMiesiaca_CheckedChanged);
            this.chWypSkokMiesiaca.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chWypSkokMiesiaca_MouseClick);
            // 
            // chWypGodzRobocze
            // 
            this.chWypGodzRobocze.AutoSize = true;
            this.chWypGodzRobocze.Checked = true;
            this.chWypGodzRobocze.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWypGodzRobocze.ForeColor = System.Drawing.Color.Navy;
            this.chWypGodzRobocze.Location = new System.Drawing.Point(3, 302);
            this.chWypGodzRobocze.Name = "chWypGodzRobocze";
            this.chWypGodzRobocze.Size = new System.Drawing.Size(54, 17);
            this.chWypGodzRobocze.TabIndex = 193;
            this.chWypGodzRobocze.Text = "Praca";
            this.toolTip1.SetToolTip(this.chWypGodzRobocze, "pokaż godziny robocze");
            this.chWypGodzRobocze.UseVisualStyleBackColor = true;
            this.chWypGodzRobocze.CheckedChanged += new System.EventHandler(this.chWypGodzRobocze_CheckedChanged);
            // 
            // btWypKalTabela
            // 
            this.btWypKalTabela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalTabela.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalTabela.Image = global::Program.Properties.Resources.kalLista;
            this.btWypKalTabela.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalTabela.Location = new System.Drawing.Point(3, 320);
            this.btWypKalTabela.Name = "btWypKalTabela";
            this.btWypKalTabela.Size = new System.Drawing.Size(53, 52);
            this.btWypKalTabela.TabIndex = 41;
            this.btWypKalTabela.Text = "Tabela";
            this.btWypKalTabela.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalTabela, "Widok tabela");
            this.btWypKalTabela.UseVisualStyleBackColor = true;
            this.btWypKalTabela.Click += new System.EventHandler(this.btWypKalTabela_Click);
            // 
            // btWypKalMiesiac
            // 
            this.btWypKalMiesiac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalMiesiac.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalMiesiac.Image = global::Program.Properties.Resources.kalKal;
            this.btWypKalMiesiac.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalMiesiac.Location = new System.Drawing.Point(3, 191);
            this.btWypKalMiesiac.Name = "btWypKalMiesiac";
            this.btWypKalMiesiac.Size = new System.Drawing.Size(53, 52);
            this.btWypKalMiesiac.TabIndex = 40;
            this.btWypKalMiesiac.Text = "Miesiąc";
            this.btWypKalMiesiac.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalMiesiac, "Widok miesiąca");
            this.btWypKalMiesiac.UseVisualStyleBackColor = true;
            this.btWypKalMiesiac.Click += new System.EventHandler(this.btWypKalMiesiac_Click);
            // 
            // btWypKalTydzien
            // 
            this.btWypKalTydzien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalTydzien.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalTydzien.Image = global::Program.Properties.Resources.kalKalTydzien;
            this.btWypKalTydzien.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalTydzien.Location = new System.Drawing.Point(3, 135);
            this.btWypKalTydzien.Name = "btWypKalTydzien";
            this.btWypKalTydzien.Size = new System.Drawing.Size(53, 52);
            this.btWypKalTydzien.TabIndex = 39;
            this.btWypKalTydzien.Text = "Tydzień";
            this.btWypKalTydzien.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalTydzien, "Widok tygodnia");
            this.btWypKalTydzien.UseVisualStyleBackColor = true;
            this.btWypKalTydzien.Click += new System.EventHandler(this.btWypKalTydzien_Click);
            // 
            // btWypKalDzien
            // 
            this.btWypKalDzien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalDzien.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalDzien.Image = global::Program.Properties.Resources.kalen31;
            this.btWypKalDzien.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalDzien.Location = new System.Drawing.Point(3, 77);
            this.btWypKalDzien.Name = "btWypKalDzien";
            this.btWypKalDzien.Size = new System.Drawing.Size(53, 52);
            this.btWypKalDzien.TabIndex = 38;
            this.btWypKalDzien.Text = "Dzień";
            this.btWypKalDzien.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalDzien, "Widok dnia");
            this.btWypKalDzien.UseVisualStyleBackColor = true;
            this.btWypKalDzien.Click += new System.EventHandler(this.btWypKalDzien_Click);
            // 
            // btWypKalRok
            // 
            this.btWypKalRok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalRok.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalRok.Image = global::Program.Properties.Resources.kalKalRok;
            this.btWypKalRok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalRok.Location = new System.Drawing.Point(3, 247);
            this.btWypKalRok.Name = "btWypKalRok";
            this.btWypKalRok.Size = new System.Drawing.Size(53, 52);
            this.btWypKalRok.TabIndex = 37;
            this.btWypKalRok.Text = "Rok";
            this.btWypKalRok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalRok, "Widok roku");
            this.btWypKalRok.UseVisualStyleBackColor = true;
            this.btWypKalRok.Click += new System.EventHandler(this.btWypKalRok_Click);
            // 
            // btWypKalLiniaCzasu
            // 
            this.btWypKalLiniaCzasu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypKalLiniaCzasu.ForeColor = System.Drawing.Color.Navy;
            this.btWypKalLiniaCzasu.Image = global::Program.Properties.Resources.kalListaUmowy;
            this.btWypKalLiniaCzasu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypKalLiniaCzasu.Location = new System.Drawing.Point(3, 3);
            this.btWypKalLiniaCzasu.Name = "btWypKalLiniaCzasu";
            this.btWypKalLiniaCzasu.Size = new System.Drawing.Size(53, 52);
            this.btWypKalLiniaCzasu.TabIndex = 36;
            this.btWypKalLiniaCzasu.Text = "Czas";
            this.btWypKalLiniaCzasu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypKalLiniaCzasu, "Linia czasu");
            this.btWypKalLiniaCzasu.UseVisualStyleBackColor = true;
            this.btWypKalLiniaCzasu.Click += new System.EventHandler(this.btWypKalLiniaCzasu_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.calendarView1);
            this.panel25.Controls.Add(this.dgvZlecenia);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(76, 0);
            this.panel25.Margin = new System.Windows.Forms.Padding(0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(488, 219);
            this.panel25.TabIndex = 2;
            // 
            // calendarView1
            // 
            this.calendarView1.AutoScrollMinSize = new System.Drawing.Size(26880, 102);
            this.calendarView1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.calendarView1.ContainerControlProcessDialogKey = true;
            this.calendarView1.Is24HourFormat = true;
            this.calendarView1.LabelTimeSlots = true;
            this.calendarView1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.calendarView1.Location = new System.Drawing.Point(99, 6);
            this.calendarView1.MultiUserTabHeight = 19;
            this.calendarView1.Name = "calendarView1";
            this.calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.TimeLine;
            this.calendarView1.Size = new System.Drawing.Size(376, 285);
            this.calendarView1.TabIndex = 1;
            this.calendarView1.Text = "calendarView1";
            this.calendarView1.TimeIndicator.BorderColor = System.Drawing.Color.Empty;
            this.calendarView1.TimeIndicator.Tag = null;
            this.calendarView1.TimeRulerFont = new System.Drawing.Font("Segoe UI", 11.7F);
            this.calendarView1.TimeRulerFontSm = new System.Drawing.Font("Segoe UI", 7.2F);
            this.calendarView1.TimeSlotDuration = 30;
            this.calendarView1.Visible = false;
            this.calendarView1.YearViewLinkView = DevComponents.DotNetBar.Schedule.eCalendarView.TimeLine;
            this.calendarView1.SelectedOwnerChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.SelectedOwnerChangedEventArgs>(this.calendarView1_SelectedOwnerChanged);
            this.calendarView1.TimeLineViewStartDateChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.DateChangeEventArgs>(this.calendarView1_TimeLineViewStartDateChanged);
            this.calendarView1.TimeLineViewEndDateChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.DateChangeEventArgs>(this.calendarView1_TimeLineViewEndDateChanged);
            this.calendarView1.TimeLineViewScrollDateChanged += new System.EventHandler<DevComponents.DotNetBar.Schedule.DateChangeEventArgs>(this.calendarView1_TimeLineViewScrollDateChanged);
            this.calendarView1.ItemClick += new System.EventHandler(this.calendarView1_ItemClick);
            this.calendarView1.ItemDoubleClick += new System.Windows.Forms.MouseEventHandler(this.calendarView1_ItemDoubleClick);
            this.calendarView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calendarView1_MouseUp);
            this.calendarView1.ToolTipShowing += new System.EventHandler(this.calendarView1_ToolTipShowing);
            this.calendarView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.calendarView1_MouseClick);
            // 
            // dgvZlecenia
            // 
            this.dgvZlecenia.AllowUserToAddRows = false;
            this.dgvZlecenia.AllowUserToDeleteRows = false;
            this.dgvZlecenia.BackgroundColor = System.Drawing.Color.FromArgb(217, 231, 247);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZlecenia.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvZlecenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZlecenia.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvZlecenia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvZlecenia.EnableHeadersVisualStyles = false;
            this.dgvZlecenia.Location = new System.Drawing.Point(9, 32);
            this.dgvZlecenia.Margin = new System.Windows.Forms.Padding(0);
            this.dgvZlecenia.MultiSelect = false;
            this.dgvZlecenia.Name = "dgvZlecenia";
            this.dgvZlecenia.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZlecenia.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvZlecenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZlecenia.Size = new System.Drawing.Size(155, 96);
            this.dgvZlecenia.TabIndex = 0;
            this.dgvZlecenia.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZlecenia_CellClick);
            this.dgvZlecenia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZlecenia_CellDoubleClick);
            this.dgvZlecenia.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZlecenia_CellMouseClick);
            this.dgvZlecenia.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvZlecenia_CellPainting);
            this.dgvZlecenia.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvZlecenia_Scroll);
            this.dgvZlecenia.SelectionChanged += new System.EventHandler(this.dgvZlecenia_SelectionChanged);
            // 
            // dgvZleceniaLista
            // 
            this.dgvZleceniaLista.AllowUserToAddRows = false;
            this.dgvZleceniaLista.AllowUserToDeleteRows = false;
            this.dgvZleceniaLista.AllowUserToOrderColumns = true;
            this.dgvZleceniaLista.BackgroundColor = System.Drawing.Color.FromArgb(217, 231, 247);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvZleceniaLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZleceniaLista.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvZleceniaLista.Location = new System.Drawing.Point(633, 18);
            this.dgvZleceniaLista.MultiSelect = false;
            this.dgvZleceniaLista.Name = "dgvZleceniaLista";
            this.dgvZleceniaLista.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaLista.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvZleceniaLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZleceniaLista.Size = new System.Drawing.Size(274, 115);
            this.dgvZleceniaLista.TabIndex = 1;
            this.dgvZleceniaLista.Visible = false;
            this.dgvZleceniaLista.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZleceniaLista_CellClick);
            this.dgvZleceniaLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZleceniaLista_CellDoubleClick);
            this.dgvZleceniaLista.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZleceniaLista_CellMouseClick);
            this.dgvZleceniaLista.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvZleceniaLista_ColumnWidthChanged);
            this.dgvZleceniaLista.SelectionChanged += new System.EventHandler(this.dgvZleceniaLista_SelectionChanged);
            this.dgvZleceniaLista.Sorted += new System.EventHandler(this.dgvZleceniaLista_Sorted);
            this.dgvZleceniaLista.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvZleceniaLista_MouseUp);
            // 
            // panelUstawienia
            // 
            this.panelUstawienia.BackColor = System.Drawing.Color.FromArgb(217, 231, 247);
            this.panelUstawienia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUstawienia.Controls.Add(this.liCzyChmura);
            this.panelUstawienia.Controls.Add(this.linkLabel1);
            this.panelUstawienia.Controls.Add(this.pcUstawieniaCloce);
            this.panelUstawienia.Controls.Add(this.label5);
            this.panelUstawienia.Controls.Add(this.textbaza);
            this.panelUstawienia.Controls.Add(this.label1);
            this.panelUstawienia.Controls.Add(this.groupBox8);
            this.panelUstawienia.Controls.Add(this.label32);
            this.panelUstawienia.Controls.Add(this.dlaSystemu);
            this.panelUstawienia.Controls.Add(this.liWyszukajSerwer);
            this.panelUstawienia.Controls.Add(this.btTest);
            this.panelUstawienia.Controls.Add(this.btZapisz);
            this.panelUstawienia.Controls.Add(this.label4);
            this.panelUstawienia.Controls.Add(this.label3);
            this.panelUstawienia.Controls.Add(this.chkwindows);
            this.panelUstawienia.Controls.Add(this.textpass);
            this.panelUstawienia.Controls.Add(this.textuser);
            this.panelUstawienia.Controls.Add(this.LbNIP);
            this.panelUstawienia.Controls.Add(this.label25);
            this.panelUstawienia.Controls.Add(this.textserver);
            this.panelUstawienia.Controls.Add(this.iloscstanowisk_label);
            this.panelUstawienia.Controls.Add(this.label12);
            this.panelUstawienia.Location = new System.Drawing.Point(24, 165);
            this.panelUstawienia.Name = "panelUstawienia";
            this.panelUstawienia.Size = new System.Drawing.Size(51, 77);
            this.panelUstawienia.TabIndex = 2;
            this.panelUstawienia.Visible = false;
            // 
            // liCzyChmura
            // 
            this.liCzyChmura.AutoSize = true;
            this.liCzyChmura.Location = new System.Drawing.Point(98, 9);
            this.liCzyChmura.Name = "liCzyChmura";
            this.liCzyChmura.Size = new System.Drawing.Size(202, 13);
            this.liCzyChmura.TabIndex = 103;
            this.liCzyChmura.TabStop = true;
            this.liCzyChmura.Text = "Online (chmura) czy Offline (baza lokalna)";
            this.liCzyChmura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liCzyChmura_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(302, 123);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(90, 13);
            this.linkLabel1.TabIndex = 102;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Załóż nową bazę";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pcUstawieniaCloce
            // 
            this.pcUstawieniaCloce.BackColor = System.Drawing.Color.White;
            this.pcUstawieniaCloce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcUstawieniaCloce.Image = global::Program.Properties.Resources.x002;
            this.pcUstawieniaCloce.Location = new System.Drawing.Point(433, 7);
            this.pcUstawieniaCloce.Name = "pcUstawieniaCloce";
            this.pcUstawieniaCloce.Size = new System.Drawing.Size(15, 15);
            this.pcUstawieniaCloce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcUstawieniaCloce.TabIndex = 101;
            this.pcUstawieniaCloce.TabStop = false;
            this.toolTip1.SetToolTip(this.pcUstawieniaCloce, "Zamknij ustawienia");
            this.pcUstawieniaCloce.Click += new System.EventHandler(this.pcUstawieniaCloce_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Baza:";
            // 
            // textbaza
            // 
            this.textbaza.Location = new System.Drawing.Point(100, 119);
            this.textbaza.Name = "textbaza";
            this.textbaza.Size = new System.Drawing.Size(196, 20);
            this.textbaza.TabIndex = 93;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Serwer:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chNavireo);
            this.groupBox8.Controls.Add(this.liSynchronizacjaID);
            this.groupBox8.Controls.Add(this.cbOdzial);
            this.groupBox8.Controls.Add(this.textMiejsceWystDok);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.chSubiektUruchamianie);
            this.groupBox8.Controls.Add(this.textSymbolZlec);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.cbCeny);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.cbMagazyn);
            this.groupBox8.Controls.Add(this.cbWspolpraca);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Location = new System.Drawing.Point(3, 177);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(445, 178);
            this.groupBox8.TabIndex = 89;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Współpraca z programem?:";
            // 
            // chNavireo
            // 
            this.chNavireo.AutoSize = true;
            this.chNavireo.Enabled = false;
            this.chNavireo.Location = new System.Drawing.Point(6, 39);
            this.chNavireo.Name = "chNavireo";
            this.chNavireo.Size = new System.Drawing.Size(194, 17);
            this.chNavireo.TabIndex = 109;
            this.chNavireo.Text = "NAVIREO (po wybraniu SubiektGT)";
            this.chNavireo.UseVisualStyleBackColor = true;
            this.chNavireo.CheckedChanged += new System.EventHandler(this.chNavireo_CheckedChanged);
            // 
            // liSynchronizacjaID
            // 
            this.liSynchronizacjaID.AutoSize = true;
            this.liSynchronizacjaID.Location = new System.Drawing.Point(345, 20);
            this.liSynchronizacjaID.Name = "liSynchronizacjaID";
            this.liSynchronizacjaID.Size = new System.Drawing.Size(18, 13);
            this.liSynchronizacjaID.TabIndex = 104;
            this.liSynchronizacjaID.TabStop = true;
            this.liSynchronizacjaID.Text = "ID";
            this.liSynchronizacjaID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liSynchronizacjaID_LinkClicked);
            // 
            // cbOdzial
            // 
            this.cbOdzial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOdzial.FormattingEnabled = true;
            this.cbOdzial.Location = new System.Drawing.Point(6, 74);
            this.cbOdzial.Name = "cbOdzial";
            this.cbOdzial.Size = new System.Drawing.Size(192, 21);
            this.cbOdzial.TabIndex = 108;
            // 
            // textMiejsceWystDok
            // 
            this.textMiejsceWystDok.Location = new System.Drawing.Point(250, 74);
            this.textMiejsceWystDok.MaxLength = 55;
            this.textMiejsceWystDok.Name = "textMiejsceWystDok";
            this.textMiejsceWystDok.Size = new System.Drawing.Size(158, 20);
            this.textMiejsceWystDok.TabIndex = 106;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "Miejsce wystawiania dokumentów:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 13);
            this.label24.TabIndex = 107;
            this.label24.Text = "Oddział:";
            // 
            // chSubiektUruchamianie
            // 
            this.chSubiektUruchamianie.AutoSize = true;
            this.chSubiektUruchamianie.Checked = true;
            this.chSubiektUruchamianie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSubiektUruchamianie.Location = new System.Drawing.Point(215, 39);
            this.chSubiektUruchamianie.Name = "chSubiektUruchamianie";
            this.chSubiektUruchamianie.Size = new System.Drawing.Size(200, 17);
            this.chSubiektUruchamianie.TabIndex = 100;
            this.chSubiektUruchamianie.Text = "Uruchamiaj Subiekta w nowym oknie";
            this.chSubiektUruchamianie.UseVisualStyleBackColor = true;
            // 
            // textSymbolZlec
            // 
            this.textSymbolZlec.Location = new System.Drawing.Point(292, 17);
            this.textSymbolZlec.MaxLength = 5;
            this.textSymbolZlec.Name = "textSymbolZlec";
            this.textSymbolZlec.Size = new System.Drawing.Size(47, 20);
            this.textSymbolZlec.TabIndex = 104;
            this.textSymbolZlec.Text = "MAG";
            this.textSymbolZlec.TextChanged += new System.EventHandler(this.textSymbolZlec_TextChanged);
            this.textSymbolZlec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymbolZlec_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(212, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 104;
            this.label7.Text = "Symbol zleceń:";
            // 
            // cbCeny
            // 
            this.cbCeny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCeny.FormattingEnabled = true;
            this.cbCeny.Location = new System.Drawing.Point(6, 154);
            this.cbCeny.Name = "cbCeny";
            this.cbCeny.Size = new System.Drawing.Size(192, 21);
            this.cbCeny.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 99;
            this.label6.Text = "Poziom cen:";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(6, 114);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(192, 21);
            this.cbMagazyn.TabIndex = 98;
            // 
            // cbWspolpraca
            // 
            this.cbWspolpraca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWspolpraca.FormattingEnabled = true;
            this.cbWspolpraca.Items.AddRange(new object[] {
            "Tryb samodzielny VeldaniaNEX",
            "Subiekt GT lub Rewizor GT",
            "Subiekt NEXO lub Rewizor NEXO"});
            this.cbWspolpraca.Location = new System.Drawing.Point(6, 17);
            this.cbWspolpraca.Name = "cbWspolpraca";
            this.cbWspolpraca.Size = new System.Drawing.Size(192, 21);
            this.cbWspolpraca.TabIndex = 96;
            this.cbWspolpraca.SelectedIndexChanged += new System.EventHandler(this.cbWspolpraca_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 95;
            this.label8.Text = "Magazyn:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.ForeColor = System.Drawing.Color.Maroon;
            this.label32.Location = new System.Drawing.Point(6, 358);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(74, 16);
            this.label32.TabIndex = 88;
            this.label32.Text = "Wybrano:";
            // 
            // dlaSystemu
            // 
            this.dlaSystemu.AutoSize = true;
            this.dlaSystemu.BackColor = System.Drawing.Color.Transparent;
            this.dlaSystemu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dlaSystemu.ForeColor = System.Drawing.Color.Maroon;
            this.dlaSystemu.Location = new System.Drawing.Point(86, 358);
            this.dlaSystemu.Name = "dlaSystemu";
            this.dlaSystemu.Size = new System.Drawing.Size(241, 16);
            this.dlaSystemu.TabIndex = 87;
            this.dlaSystemu.Text = "Wybierz Program który posiadasz";
            // 
            // liWyszukajSerwer
            // 
            this.liWyszukajSerwer.AutoSize = true;
            this.liWyszukajSerwer.Location = new System.Drawing.Point(302, 27);
            this.liWyszukajSerwer.Name = "liWyszukajSerwer";
            this.liWyszukajSerwer.Size = new System.Drawing.Size(131, 13);
            this.liWyszukajSerwer.TabIndex = 86;
            this.liWyszukajSerwer.TabStop = true;
            this.liWyszukajSerwer.Text = "Wyszukaj Serwer (lokalny)";
            this.liWyszukajSerwer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liWyszukajSerwer_LinkClicked);
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(101, 145);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(196, 23);
            this.btTest.TabIndex = 77;
            this.btTest.Text = "Sprawdz połączenie z serwerem";
            this.btTest.UseVisualStyleBackColor = true;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapisz.Location = new System.Drawing.Point(3, 377);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(445, 48);
            this.btZapisz.TabIndex = 76;
            this.btZapisz.Text = "Zapisz ustawienia";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Hasło:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Login:";
            // 
            // chkwindows
            // 
            this.chkwindows.AutoSize = true;
            this.chkwindows.Location = new System.Drawing.Point(101, 50);
            this.chkwindows.Name = "chkwindows";
            this.chkwindows.Size = new System.Drawing.Size(125, 17);
            this.chkwindows.TabIndex = 75;
            this.chkwindows.Text = "Logowanie Windows";
            this.chkwindows.UseVisualStyleBackColor = true;
            this.chkwindows.CheckedChanged += new System.EventHandler(this.chkwindows_CheckedChanged);
            // 
            // textpass
            // 
            this.textpass.Location = new System.Drawing.Point(100, 93);
            this.textpass.Name = "textpass";
            this.textpass.PasswordChar = '*';
            this.textpass.Size = new System.Drawing.Size(196, 20);
            this.textpass.TabIndex = 74;
            // 
            // textuser
            // 
            this.textuser.Location = new System.Drawing.Point(100, 67);
            this.textuser.Name = "textuser";
            this.textuser.Size = new System.Drawing.Size(196, 20);
            this.textuser.TabIndex = 73;
            this.textuser.TextChanged += new System.EventHandler(this.textuser_TextChanged);
            // 
            // LbNIP
            // 
            this.LbNIP.AutoSize = true;
            this.LbNIP.Location = new System.Drawing.Point(349, 66);
            this.LbNIP.Name = "LbNIP";
            this.LbNIP.Size = new System.Drawing.Size(50, 13);
            this.LbNIP.TabIndex = 85;
            this.LbNIP.Text = "NIP-Brak";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(324, 51);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 13);
            this.label25.TabIndex = 84;
            this.label25.Text = "NIP Podmiotu:";
            // 
            // textserver
            // 
            this.textserver.Location = new System.Drawing.Point(101, 24);
            this.textserver.Name = "textserver";
            this.textserver.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textserver.Size = new System.Drawing.Size(196, 20);
            this.textserver.TabIndex = 72;
            this.textserver.TextChanged += new System.EventHandler(this.textserver_TextChanged);
            // 
            // iloscstanowisk_label
            // 
            this.iloscstanowisk_label.AutoSize = true;
            this.iloscstanowisk_label.Location = new System.Drawing.Point(424, 79);
            this.iloscstanowisk_label.Name = "iloscstanowisk_label";
            this.iloscstanowisk_label.Size = new System.Drawing.Size(13, 13);
            this.iloscstanowisk_label.TabIndex = 83;
            this.iloscstanowisk_label.Text = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(324, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 82;
            this.label12.Text = "Liczba stanowisk: ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.podmiotToolStripMenuItem,
            this.zmieńProgramToolStripMenuItem,
            this.operacjeRezerwacjeToolStripMenuItem,
            this.operacjeZleceniaToolStripMenuItem,
            this.ustawieniaToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // podmiotToolStripMenuItem
            // 
            this.podmiotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uruchomPonownieProgramToolStripMenuItem,
            this.zmienUzytkownikaToolStripMenuItem,
            this.danePodmiotuToolStripMenuItem,
            this.zarzadzajWersjamiProgramowToolStripMenuItem,
            this.stronaWwwEdycjaStronyToolStripMenuItem,
            this.ukryjWybraneProgramyToolStripMenuItem,
            this.archiwizacjaToolStripMenuItem,
            this.komunikatorWiadomościToolStripMenuItem,
            this.zmieńHasłoToolStripMenuItem});
            this.podmiotToolStripMenuItem.Name = "podmiotToolStripMenuItem";
            this.podmiotToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.podmiotToolStripMenuItem.Text = "Podmiot";
            // 
            // uruchomPonownieProgramToolStripMenuItem
            // 
            this.uruchomPonownieProgramToolStripMenuItem.Name = "uruchomPonownieProgramToolStripMenuItem";
            this.uruchomPonownieProgramToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.uruchomPonownieProgramToolStripMenuItem.Text = "Uruchom ponownie program";
            this.uruchomPonownieProgramToolStripMenuItem.Visible = false;
            this.uruchomPonownieProgramToolStripMenuItem.Click += new System.EventHandler(this.uruchomPonownieProgramToolStripMenuItem_Click);
            // 
            // zmienUzytkownikaToolStripMenuItem
            // 
            this.zmienUzytkownikaToolStripMenuItem.Name = "zmienUzytkownikaToolStripMenuItem";
            this.zmienUzytkownikaToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.zmienUzytkownikaToolStripMenuItem.Text = "Zmień użytkownika";
            this.zmienUzytkownikaToolStripMenuItem.Click += new System.EventHandler(this.zmienUzytkownikaToolStripMenuItem_Click);
            // 
            // danePodmiotuToolStripMenuItem
            // 
            this.danePodmiotuToolStripMenuItem.Name = "danePodmiotuToolStripMenuItem";
            this.danePodmiotuToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.danePodmiotuToolStripMenuItem.Text = "Dane podmiotu";
            this.danePodmiotuToolStripMenuItem.Click += new System.EventHandler(this.danePodmiotuToolStripMenuItem_Click);
            // 
            // zarzadzajWersjamiProgramowToolStripMenuItem
            // 
            this.zarzadzajWersjamiProgramowToolStripMenuItem.Name = "zarzadzajWersjamiProgramowToolStripMenuItem";
            this.zarzadzajWersjamiProgramowToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.zarzadzajWersjamiProgramowToolStripMenuItem.Text = "Zarządzaj wersjami programów";
            this.zarzadzajWersjamiProgramowToolStripMenuItem.Click += new System.EventHandler(this.zarzadzajWersjamiProgramowToolStripMenuItem_Click);
            // 
            // stronaWwwEdycjaStronyToolStripMenuItem
            // 
            this.stronaWwwEdycjaStronyToolStripMenuItem.Name = "stronaWwwEdycjaStronyToolStripMenuItem";
            this.stronaWwwEdycjaStronyToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.stronaWwwEdycjaStronyToolStripMenuItem.Text = "Strona www - edycja własnej strony";
            this.stronaWwwEdycjaStronyToolStripMenuItem.Click += new System.EventHandler(this.stronaWwwEdycjaStronyToolStripMenuItem_Click);
            // 
            // ukryjWybraneProgramyToolStripMenuItem
            // 
            this.ukryjWybraneProgramyToolStripMenuItem.Name = "ukryjWybraneProgramyToolStripMenuItem";
            this.ukryjWybraneProgramyToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.ukryjWybraneProgramyToolStripMenuItem.Text = "Ukryj wybrane programy";
            this.ukryjWybraneProgramyToolStripMenuItem.Click += new System.EventHandler(this.ukryjWybraneProgramyToolStripMenuItem_Click);
            // 
            // archiwizacjaToolStripMenuItem
            // 
            this.archiwizacjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archiwizujPodmiotToolStripMenuItem,
            this.dearchiwizacjaToolStripMenuItem});
            this.archiwizacjaToolStripMenuItem.Name = "archiwizacjaToolStripMenuItem";
            this.archiwizacjaToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.archiwizacjaToolStripMenuItem.Text = "Archiwizacja";
            // 
            // archiwizujPodmiotToolStripMenuItem
            // 
            this.archiwizujPodmiotToolStripMenuItem.Name = "archiwizujPodmiotToolStripMenuItem";
            this.archiwizujPodmiotToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.archiwizujPodmiotToolStripMenuItem.Text = "Archiwizuj podmiot";
            this.archiwizujPodmiotToolStripMenuItem.Click += new System.EventHandler(this.archiwizujPodmiotToolStripMenuItem_Click);
            // 
            // dearchiwizacjaToolStripMenuItem
            // 
            this.dearchiwizacjaToolStripMenuItem.Name = "dearchiwizacjaToolStripMenuItem";
            this.dearchiwizacjaToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.dearchiwizacjaToolStripMenuItem.Text = "Dearchiwizacja";
            this.dearchiwizacjaToolStripMenuItem.Click += new System.EventHandler(this.dearchiwizacjaToolStripMenuItem_Click);
            // 
            // komunikatorWiadomościToolStripMenuItem
            // 
            this.komunikatorWiadomościToolStripMenuItem.Name = "komunikatorWiadomościToolStripMenuItem";
            this.komunikatorWiadomościToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.komunikatorWiadomościToolStripMenuItem.Text = "Komunikator - wiadomości";
            this.komunikatorWiadomościToolStripMenuItem.Click += new System.EventHandler(this.komunikatorWiadomościToolStripMenuItem_Click);
            // 
            // zmieńHasłoToolStripMenuItem
            // 
            this.zmieńHasłoToolStripMenuItem.Name = "zmieńHasłoToolStripMenuItem";
            this.zmieńHasłoToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.zmieńHasłoToolStripMenuItem.Text = "Zmień hasło";
            this.zmieńHasłoToolStripMenuItem.Click += new System.EventHandler(this.zmieńHasłoToolStripMenuItem_Click);
            // 
            // zmieńProgramToolStripMenuItem
            // 
            this.zmieńProgramToolStripMenuItem.Name = "zmieńProgramToolStripMenuItem";
            this.zmieńProgramToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.zmieńProgramToolStripMenuItem.Text = "Zmień program";
            this.zmieńProgramToolStripMenuItem.Click += new System.EventHandler(this.zmieńProgramToolStripMenuItem_Click);
            // 
            // operacjeRezerwacjeToolStripMenuItem
            // 
            this.operacjeRezerwacjeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.synchronizyjRezerwacjeZWwwToolStripMenuItem,
            this.ustawieniaStronyWwwToolStripMenuItem,
            this.paragonyUstawieniaToolStripMenuItem1});
            this.operacjeRezerwacjeToolStripMenuItem.Name = "operacjeRezerwacjeToolStripMenuItem";
            this.operacjeRezerwacjeToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.operacjeRezerwacjeToolStripMenuItem.Text = "Operacje";
            this.operacjeRezerwacjeToolStripMenuItem.Visible = false;
            // 
            // synchronizyjRezerwacjeZWwwToolStripMenuItem
            // 
            this.synchronizyjRezerwacjeZWwwToolStripMenuItem.Name = "synchronizyjRezerwacjeZWwwToolStripMenuItem";
            this.synchronizyjRezerwacjeZWwwToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.synchronizyjRezerwacjeZWwwToolStripMenuItem.Text = "Synchronizyj rezerwacje z www";
            this.synchronizyjRezerwacjeZWwwToolStripMenuItem.Click += new System.EventHandler(this.synchronizyjRezerwacjeZWwwToolStripMenuItem_Click);
            // 
            // ustawieniaStronyWwwToolStripMenuItem
            // 
            this.ustawieniaStronyWwwToolStripMenuItem.Name = "ustawieniaStronyWwwToolStripMenuItem";
            this.ustawieniaStronyWwwToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.ustawieniaStronyWwwToolStripMenuItem.Text = "Ustawienia strony www";
            this.ustawieniaStronyWwwToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaStronyWwwToolStripMenuItem_Click);
            // 
            // paragonyUstawieniaToolStripMenuItem1
            // 
            this.paragonyUstawieniaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wypisujParagonyImienneToolStripMenuItem,
            this.wypisujParagonyZwykleToolStripMenuItem});
            this.paragonyUstawieniaToolStripMenuItem1.Name = "paragonyUstawieniaToolStripMenuItem1";
            this.paragonyUstawieniaToolStripMenuItem1.Size = new System.Drawing.Size(237, 22);
            this.paragonyUstawieniaToolStripMenuItem1.Text = "Paragony ustawienia";
            // 
            // wypisujParagonyImienneToolStripMenuItem
            // 
            this.wypisujParagonyImienneToolStripMenuItem.Name = "wypisujParagonyImienneToolStripMenuItem";
            this.wypisujParagonyImienneToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.wypisujParagonyImienneToolStripMenuItem.Text = "Wypisuj paragony imienne";
            this.wypisujParagonyImienneToolStripMenuItem.Click += new System.EventHandler(this.wypisujParagonyImienneToolStripMenuItem_Click);
            // 
            // wypisujParagonyZwykleToolStripMenuItem
            // 
            this.wypisujParagonyZwykleToolStripMenuItem.Name = "wypisujParagonyZwykleToolStripMenuItem";
            this.wypisujParagonyZwykleToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.wypisujParagonyZwykleToolStripMenuItem.Text = "Wypisuj paragony zwykle";
            this.wypisujParagonyZwykleToolStripMenuItem.Click += new System.EventHandler(this.wypisujParagonyZwykleToolStripMenuItem_Click);
            // 
            // operacjeZleceniaToolStripMenuItem
            // 
            this.operacjeZleceniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wypiszWZvZeZleceniaToolStripMenuItem,
            this.wypiszRWZeZleceniaToolStripMenuItem,
            this.wypiszRWNiepowiazaneToolStripMenuItem,
            this.wypiszZKZeZleceniaToolStripMenuItem1,
            this.wypiszZDZeZleceniaToolStripMenuItem,
            this.wypiszMMZeZleceniaToolStripMenuItem,
            this.wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem,
            this.paragonyUstawieniaToolStripMenuItem,
            this.kartaCzasuPracyToolStripMenuItem,
            this.kartaProduktowToolStripMenuItem,
            this.edytujPublikacjęZleceniaToolStripMenuItem,
            this.eksportDoKsięgowościToolStripMenuItem,
            this.generujPlikJPKToolStripMenuItem,
            this.dodajFakturaVATMarżaToolStripMenuItem,
            this.brudnopisF11ToolStripMenuItem,
            this.raportDobowyFiskalnyToolStripMenuItem});
            this.operacjeZleceniaToolStripMenuItem.Name = "operacjeZleceniaToolStripMenuItem";
            this.operacjeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.operacjeZleceniaToolStripMenuItem.Text = "Operacje";
            this.operacjeZleceniaToolStripMenuItem.Visible = false;
            // 
            // wypiszWZvZeZleceniaToolStripMenuItem
            // 
            this.wypiszWZvZeZleceniaToolStripMenuItem.Name = "wypiszWZvZeZleceniaToolStripMenuItem";
            this.wypiszWZvZeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.wypiszWZvZeZleceniaToolStripMenuItem.Text = "Wypisz WZv ze zlecenia";
            this.wypiszWZvZeZleceniaToolStripMenuItem.Click += new System.EventHandler(this.wypiszWZvZeZleceniaToolStripMenuItem_Click);
            // 
            // wypiszRWZeZleceniaToolStripMenuItem
            // 
            this.wypiszRWZeZleceniaToolStripMenuItem.Name = "wypiszRWZeZleceniaToolStripMenuItem";
            this.wypiszRWZeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.wypiszRWZeZleceniaToolStripMenuItem.Text = "Wypisz RW ze zlecenia";
            this.wypiszRWZeZleceniaToolStripMenuItem.Click += new System.EventHandler(this.wypiszRWZeZleceniaToolStripMenuItem_Click);
            // 
            // wypiszRWNiepowiazaneToolStripMenuItem
            // 
            this.wypiszRWNiepowiazaneToolStripMenuItem.Name = "wypiszRWNiepowiazaneToolStripMenuItem";
            this.wypiszRWNiepowiazaneToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.wypiszRWNiepowiazaneToolStripMenuItem.Text = "Wypisz RW niepowiązane ze zlecenia";
            this.wypiszRWNiepowiazaneToolStripMenuItem.Click += new System.EventHandler(this.wypiszRWNiepowiazaneToolStripMenuItem_Click);
            // 
            // wypiszZKZeZleceniaToolStripMenuItem1
            // 
            this.wypiszZKZeZleceniaToolStripMenuItem1.Name = "wypiszZKZeZleceniaToolStripMenuItem1";
            this.wypiszZKZeZleceniaToolStripMenuItem1.Size = new System.Drawing.Size(270, 22);
            this.wypiszZKZeZleceniaToolStripMenuItem1.Text = "Wypisz ZK ze zlecenia";
            this.wypiszZKZeZleceniaToolStripMenuItem1.Click += new System.EventHandler(this.wypiszZKZeZleceniaToolStripMenuItem1_Click);
            // 
            // wypiszZDZeZleceniaToolStripMenuItem
            // 
            this.wypiszZDZeZleceniaToolStripMenuItem.Name = "wypiszZDZeZleceniaToolStripMenuItem";
            this.wypiszZDZeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.wypiszZDZeZleceniaToolStripMenuItem.Text = "Wypisz ZD ze zlecenia";
            this.wypiszZDZeZleceniaToolStripMenuItem.Click += new System.EventHandler(this.wypiszZDZeZleceniaToolStripMenuItem_Click);
        }
    }
}
