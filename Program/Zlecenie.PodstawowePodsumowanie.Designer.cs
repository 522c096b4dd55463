namespace Program
{
    /// <summary>
    /// Klasa zawierająca okno do wyświetlania i edytowania zlecenia serwisowego.
    /// </summary>
    public partial class Zlecenie : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip2.SetToolTip(this.textTelefon, "Edytuj kontrahenta");
            this.textTelefon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textTelefon_MouseClick);
            this.textTelefon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textTelefon_MouseDoubleClick);
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(295, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 10);
            this.label11.TabIndex = 188;
            this.label11.Text = "<Przypisz do klienta>";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // lbUlica
            // 
            this.lbUlica.AutoSize = true;
            this.lbUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUlica.ForeColor = System.Drawing.Color.Navy;
            this.lbUlica.Location = new System.Drawing.Point(55, 69);
            this.lbUlica.Name = "lbUlica";
            this.lbUlica.Size = new System.Drawing.Size(16, 13);
            this.lbUlica.TabIndex = 20;
            this.lbUlica.Text = "   ";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.ForeColor = System.Drawing.Color.Navy;
            this.label50.Location = new System.Drawing.Point(6, 86);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(32, 13);
            this.label50.TabIndex = 64;
            this.label50.Text = "NIP:";
            // 
            // lbMiasto
            // 
            this.lbMiasto.AutoSize = true;
            this.lbMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMiasto.ForeColor = System.Drawing.Color.Navy;
            this.lbMiasto.Location = new System.Drawing.Point(55, 56);
            this.lbMiasto.Name = "lbMiasto";
            this.lbMiasto.Size = new System.Drawing.Size(16, 13);
            this.lbMiasto.TabIndex = 19;
            this.lbMiasto.Text = "   ";
            // 
            // textKhId
            // 
            this.textKhId.Enabled = false;
            this.textKhId.Location = new System.Drawing.Point(112, 40);
            this.textKhId.MaxLength = 55;
            this.textKhId.Name = "textKhId";
            this.textKhId.Size = new System.Drawing.Size(76, 20);
            this.textKhId.TabIndex = 13;
            this.textKhId.Visible = false;
            this.textKhId.TextChanged += new System.EventHandler(this.textKhId_TextChanged);
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNazwa.ForeColor = System.Drawing.Color.Navy;
            this.lbNazwa.Location = new System.Drawing.Point(55, 29);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(19, 13);
            this.lbNazwa.TabIndex = 18;
            this.lbNazwa.Text = "   ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(229, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 13);
            this.label19.TabIndex = 66;
            this.label19.Text = "Telefon:";
            // 
            // lbSymbol
            // 
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSymbol.ForeColor = System.Drawing.Color.Navy;
            this.lbSymbol.Location = new System.Drawing.Point(137, 8);
            this.lbSymbol.Name = "lbSymbol";
            this.lbSymbol.Size = new System.Drawing.Size(19, 13);
            this.lbSymbol.TabIndex = 17;
            this.lbSymbol.Text = "   ";
            this.toolTip2.SetToolTip(this.lbSymbol, "Edytuj kontrahenta");
            this.lbSymbol.TextChanged += new System.EventHandler(this.lbSymbol_TextChanged);
            this.lbSymbol.Click += new System.EventHandler(this.lbSymbol_Click);
            // 
            // lbNip
            // 
            this.lbNip.AutoSize = true;
            this.lbNip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNip.ForeColor = System.Drawing.Color.Navy;
            this.lbNip.Location = new System.Drawing.Point(55, 86);
            this.lbNip.Name = "lbNip";
            this.lbNip.Size = new System.Drawing.Size(19, 13);
            this.lbNip.TabIndex = 65;
            this.lbNip.Text = "   ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(6, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Adres:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(6, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Nazwa:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(87, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Symbol:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.nrUslugi);
            this.tabPage9.Controls.Add(this.label76);
            this.tabPage9.Controls.Add(this.btRabatKlient);
            this.tabPage9.Controls.Add(this.dgvFifo);
            this.tabPage9.Controls.Add(this.label77);
            this.tabPage9.Controls.Add(this.nrTowary);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(392, 101);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Rabat";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // nrUslugi
            // 
            this.nrUslugi.DecimalPlaces = 2;
            this.nrUslugi.Enabled = false;
            this.nrUslugi.Location = new System.Drawing.Point(222, 6);
            this.nrUslugi.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.nrUslugi.Name = "nrUslugi";
            this.nrUslugi.Size = new System.Drawing.Size(60, 20);
            this.nrUslugi.TabIndex = 16;
            this.nrUslugi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(159, 10);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 13);
            this.label76.TabIndex = 15;
            this.label76.Text = ", na usługi:";
            // 
            // btRabatKlient
            // 
            this.btRabatKlient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btRabatKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRabatKlient.Location = new System.Drawing.Point(303, 6);
            this.btRabatKlient.Name = "btRabatKlient";
            this.btRabatKlient.Size = new System.Drawing.Size(83, 37);
            this.btRabatKlient.TabIndex = 17;
            this.btRabatKlient.Text = "Rabaty i ceny indywidualne";
            this.btRabatKlient.UseVisualStyleBackColor = false;
            this.btRabatKlient.Click += new System.EventHandler(this.btRabatKlient_Click);
            // 
            // dgvFifo
            // 
            this.dgvFifo.AllowUserToAddRows = false;
            this.dgvFifo.AllowUserToDeleteRows = false;
            this.dgvFifo.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFifo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFifo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFifo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFifo.Location = new System.Drawing.Point(3, 30);
            this.dgvFifo.Name = "dgvFifo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFifo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFifo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFifo.Size = new System.Drawing.Size(383, 42);
            this.dgvFifo.TabIndex = 23;
            this.dgvFifo.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label77.ForeColor = System.Drawing.Color.Navy;
            this.label77.Location = new System.Drawing.Point(3, 10);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(88, 13);
            this.label77.TabIndex = 14;
            this.label77.Text = "Rabat na towary:";
            // 
            // nrTowary
            // 
            this.nrTowary.DecimalPlaces = 2;
            this.nrTowary.Enabled = false;
            this.nrTowary.Location = new System.Drawing.Point(93, 6);
            this.nrTowary.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.nrTowary.Name = "nrTowary";
            this.nrTowary.Size = new System.Drawing.Size(60, 20);
            this.nrTowary.TabIndex = 13;
            this.nrTowary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.dgvCenyKh);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(392, 101);
            this.tabPage21.TabIndex = 2;
            this.tabPage21.Text = "Ceny";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // dgvCenyKh
            // 
            this.dgvCenyKh.AllowUserToAddRows = false;
            this.dgvCenyKh.AllowUserToDeleteRows = false;
            this.dgvCenyKh.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCenyKh.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCenyKh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCenyKh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCenyKh.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCenyKh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCenyKh.Location = new System.Drawing.Point(3, 3);
            this.dgvCenyKh.Name = "dgvCenyKh";
            this.dgvCenyKh.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCenyKh.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCenyKh.RowHeadersVisible = false;
            this.dgvCenyKh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCenyKh.Size = new System.Drawing.Size(386, 95);
            this.dgvCenyKh.TabIndex = 24;
            this.dgvCenyKh.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCenyKh_CellDoubleClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pcPowiadomienia);
            this.panel2.Controls.Add(this.pcAddKalendarz);
            this.panel2.Controls.Add(this.cbZlecPodTyp);
            this.panel2.Controls.Add(this.cbStanowiska);
            this.panel2.Controls.Add(this.cbZlecRodzaj);
            this.panel2.Controls.Add(this.cbStatus);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.btZapisz);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.pcSMSzlec);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 538);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(998, 150);
            this.panel2.TabIndex = 2;
            // 
            // pcPowiadomienia
            // 
            this.pcPowiadomienia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomienia.Image = global::Program.Properties.Resources.powiadom01;
            this.pcPowiadomienia.Location = new System.Drawing.Point(967, 79);
            this.pcPowiadomienia.Name = "pcPowiadomienia";
            this.pcPowiadomienia.Size = new System.Drawing.Size(23, 21);
            this.pcPowiadomienia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomienia.TabIndex = 207;
            this.pcPowiadomienia.TabStop = false;
            this.toolTip2.SetToolTip(this.pcPowiadomienia, "Powiadomienia dodaj (powiązane)");
            this.pcPowiadomienia.Click += new System.EventHandler(this.pcPowiadomienia_Click);
            // 
            // pcAddKalendarz
            // 
            this.pcAddKalendarz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcAddKalendarz.Image = global::Program.Properties.Resources.kalen31;
            this.pcAddKalendarz.Location = new System.Drawing.Point(941, 79);
            this.pcAddKalendarz.Name = "pcAddKalendarz";
            this.pcAddKalendarz.Size = new System.Drawing.Size(23, 21);
            this.pcAddKalendarz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcAddKalendarz.TabIndex = 206;
            this.pcAddKalendarz.TabStop = false;
            this.toolTip2.SetToolTip(this.pcAddKalendarz, "Terminarz dodaj");
            this.pcAddKalendarz.Click += new System.EventHandler(this.pcAddKalendarz_Click);
            // 
            // cbZlecPodTyp
            // 
            this.cbZlecPodTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZlecPodTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZlecPodTyp.ForeColor = System.Drawing.Color.Navy;
            this.cbZlecPodTyp.FormattingEnabled = true;
            this.cbZlecPodTyp.Location = new System.Drawing.Point(842, 53);
            this.cbZlecPodTyp.Name = "cbZlecPodTyp";
            this.cbZlecPodTyp.Size = new System.Drawing.Size(146, 21);
            this.cbZlecPodTyp.TabIndex = 19;
            this.cbZlecPodTyp.SelectedIndexChanged += new System.EventHandler(this.cbZlecPodTyp_SelectedIndexChanged);
            // 
            // cbStanowiska
            // 
            this.cbStanowiska.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStanowiska.DropDownWidth = 137;
            this.cbStanowiska.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStanowiska.ForeColor = System.Drawing.Color.Navy;
            this.cbStanowiska.FormattingEnabled = true;
            this.cbStanowiska.Location = new System.Drawing.Point(842, 79);
            this.cbStanowiska.Name = "cbStanowiska";
            this.cbStanowiska.Size = new System.Drawing.Size(94, 21);
            this.cbStanowiska.TabIndex = 17;
            // 
            // cbZlecRodzaj
            // 
            this.cbZlecRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZlecRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZlecRodzaj.ForeColor = System.Drawing.Color.Navy;
            this.cbZlecRodzaj.FormattingEnabled = true;
            this.cbZlecRodzaj.Location = new System.Drawing.Point(842, 28);
            this.cbZlecRodzaj.Name = "cbZlecRodzaj";
            this.cbZlecRodzaj.Size = new System.Drawing.Size(146, 21);
            this.cbZlecRodzaj.TabIndex = 15;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStatus.ForeColor = System.Drawing.Color.Navy;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "Przyjęte",
            "W trakcie realizacji",
            "Produkcyjne własne",
            "Zrealizowane"});
            this.cbStatus.Location = new System.Drawing.Point(842, 4);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(121, 21);
            this.cbStatus.TabIndex = 11;
            this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage22);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Location = new System.Drawing.Point(-1, -1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(777, 151);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.btOdebralAdd);
            this.tabPage1.Controls.Add(this.label84);
            this.tabPage1.Controls.Add(this.chPrzenosZlPw1);
            this.tabPage1.Controls.Add(this.cbOdebral);
            this.tabPage1.Controls.Add(this.chPrzenosZlPw2);
            this.tabPage1.Controls.Add(this.chPrzenosUwagiUkryte);
            this.tabPage1.Controls.Add(this.chPrzenosUwagi);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.pcEmail);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.pcPrzeniesMechanika);
            this.tabPage1.Controls.Add(this.textZlTelefon);
            this.tabPage1.Controls.Add(this.pcTelPoprzedniaWizyta);
            this.tabPage1.Controls.Add(this.pcTelKartoteka);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cbMechanik);
            this.tabPage1.Controls.Add(this.textUwagiUkryte);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.textUwagi);
            this.tabPage1.Controls.Add(this.textEmail);
            this.tabPage1.Controls.Add(this.pcSMSszybki);
            this.tabPage1.Controls.Add(this.pcEmailPoprzedniaWizyta);
            this.tabPage1.Controls.Add(this.laZlPW1);
            this.tabPage1.Controls.Add(this.laZlPW2);
            this.tabPage1.Controls.Add(this.textZlPw2);
            this.tabPage1.Controls.Add(this.textZlPw1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(769, 125);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podstawowe";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Program.Properties.Resources.Mapa1;
            this.pictureBox1.Location = new System.Drawing.Point(750, 101);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 210;
            this.pictureBox1.TabStop = false;
            this.toolTip2.SetToolTip(this.pictureBox1, "Dodaj do trasy");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(614, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 12);
            this.label14.TabIndex = 209;
            this.label14.Text = "Prowadzący:";
            // 
            // btOdebralAdd
            // 
            this.btOdebralAdd.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btOdebralAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOdebralAdd.Location = new System.Drawing.Point(746, 69);
            this.btOdebralAdd.Name = "btOdebralAdd";
            this.btOdebralAdd.Size = new System.Drawing.Size(23, 23);
            this.btOdebralAdd.TabIndex = 208;
            this.toolTip2.SetToolTip(this.btOdebralAdd, "Dodaj pracowników kontrahenta");
            this.btOdebralAdd.UseVisualStyleBackColor = true;
            this.btOdebralAdd.Click += new System.EventHandler(this.btOdebralAdd_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label84.ForeColor = System.Drawing.Color.Navy;
            this.label84.Location = new System.Drawing.Point(614, 61);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(49, 12);
            this.label84.TabIndex = 207;
            this.label84.Text = "Odebrał:";
            // 
            // chPrzenosZlPw1
            // 
            this.chPrzenosZlPw1.AutoSize = true;
            this.chPrzenosZlPw1.Location = new System.Drawing.Point(435, 105);
            this.chPrzenosZlPw1.Name = "chPrzenosZlPw1";
            this.chPrzenosZlPw1.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw1.TabIndex = 204;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw1, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw1.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw1.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw1_CheckedChanged);
            // 
            // cbOdebral
            // 
            this.cbOdebral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOdebral.ForeColor = System.Drawing.Color.Black;
            this.cbOdebral.FormattingEnabled = true;
            this.cbOdebral.Location = new System.Drawing.Point(618, 70);
            this.cbOdebral.Name = "cbOdebral";
            this.cbOdebral.Size = new System.Drawing.Size(128, 21);
            this.cbOdebral.TabIndex = 206;
            this.cbOdebral.SelectedIndexChanged += new System.EventHandler(this.cbOdebral_SelectedIndexChanged);
            // 
            // chPrzenosZlPw2
            // 
            this.chPrzenosZlPw2.AutoSize = true;
            this.chPrzenosZlPw2.Location = new System.Drawing.Point(597, 105);
            this.chPrzenosZlPw2.Name = "chPrzenosZlPw2";
            this.chPrzenosZlPw2.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw2.TabIndex = 205;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw2, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw2.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw2.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw2_CheckedChanged);
            // 
            // chPrzenosUwagiUkryte
            // 
            this.chPrzenosUwagiUkryte.AutoSize = true;
            this.chPrzenosUwagiUkryte.Location = new System.Drawing.Point(262, 90);
            this.chPrzenosUwagiUkryte.Name = "chPrzenosUwagiUkryte";
            this.chPrzenosUwagiUkryte.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosUwagiUkryte.TabIndex = 203;
            this.toolTip2.SetToolTip(this.chPrzenosUwagiUkryte, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosUwagiUkryte.UseVisualStyleBackColor = true;
            this.chPrzenosUwagiUkryte.CheckedChanged += new System.EventHandler(this.chPrzenosUwagiUkryte_CheckedChanged);
            // 
            // chPrzenosUwagi
            // 
            this.chPrzenosUwagi.AutoSize = true;
            this.chPrzenosUwagi.Location = new System.Drawing.Point(262, 30);
            this.chPrzenosUwagi.Name = "chPrzenosUwagi";
            this.chPrzenosUwagi.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosUwagi.TabIndex = 202;
            this.toolTip2.SetToolTip(this.chPrzenosUwagi, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosUwagi.UseVisualStyleBackColor = true;
            this.chPrzenosUwagi.CheckedChanged += new System.EventHandler(this.chPrzenosUwagi_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(614, 32);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(42, 12);
            this.label38.TabIndex = 200;
            this.label38.Text = "E-mail:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(614, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 12);
            this.label12.TabIndex = 189;
            this.label12.Text = "Telefon:";
            // 
            // pcEmail
            // 
            this.pcEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcEmail.Image = global::Program.Properties.Resources.mail1;
            this.pcEmail.Location = new System.Drawing.Point(744, 40);
            this.pcEmail.Name = "pcEmail";
            this.pcEmail.Size = new System.Drawing.Size(23, 21);
            this.pcEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcEmail.TabIndex = 199;
            this.pcEmail.TabStop = false;
            this.toolTip2.SetToolTip(this.pcEmail, "Wysyła e-mail z informacją o zleceniu");
            this.pcEmail.Click += new System.EventHandler(this.pcEmail_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chLiczOdNetto);
            this.groupBox2.Controls.Add(this.lRazemNetto);
            this.groupBox2.Controls.Add(this.lRazemBrutto);
            this.groupBox2.Controls.Add(this.lUslugiNetto);
            this.groupBox2.Controls.Add(this.lUslugiBrutto);
            this.groupBox2.Controls.Add(this.lTowaryNetto);
            this.groupBox2.Controls.Add(this.lTowaryBrutto);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.cbRabatNanies);
            this.groupBox2.Location = new System.Drawing.Point(284, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(191, 88);
            this.groupBox2.TabIndex = 197;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Podsumowanie";
            // 
            // chLiczOdNetto
            // 
            this.chLiczOdNetto.AutoSize = true;
            this.chLiczOdNetto.BackColor = System.Drawing.Color.White;
            this.chLiczOdNetto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chLiczOdNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chLiczOdNetto.ForeColor = System.Drawing.Color.Red;
            this.chLiczOdNetto.Location = new System.Drawing.Point(123, 0);
            this.chLiczOdNetto.Name = "chLiczOdNetto";
            this.chLiczOdNetto.Size = new System.Drawing.Size(66, 16);
            this.chLiczOdNetto.TabIndex = 173;
            this.chLiczOdNetto.Text = "od NETTO";
            this.chLiczOdNetto.UseVisualStyleBackColor = false;
            this.chLiczOdNetto.CheckedChanged += new System.EventHandler(this.chLiczOdNetto_CheckedChanged);
            // 
            // lRazemNetto
            // 
            this.lRazemNetto.AutoSize = true;
            this.lRazemNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemNetto.ForeColor = System.Drawing.Color.Navy;
            this.lRazemNetto.Location = new System.Drawing.Point(48, 48);
            this.lRazemNetto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemNetto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemNetto.Name = "lRazemNetto";
            this.lRazemNetto.Size = new System.Drawing.Size(74, 13);
            this.lRazemNetto.TabIndex = 27;
            this.lRazemNetto.Text = "9999999,99";
            this.lRazemNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lRazemBrutto
            // 
            this.lRazemBrutto.AutoSize = true;
            this.lRazemBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemBrutto.ForeColor = System.Drawing.Color.Red;
            this.lRazemBrutto.Location = new System.Drawing.Point(118, 48);
            this.lRazemBrutto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemBrutto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemBrutto.Name = "lRazemBrutto";
            this.lRazemBrutto.Size = new System.Drawing.Size(74, 13);
            this.lRazemBrutto.TabIndex = 26;
            this.lRazemBrutto.Text = "9999999,99";
            this.lRazemBrutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiNetto
            // 
            this.lUslugiNetto.AutoSize = true;
            this.lUslugiNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiNetto.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiNetto.Location = new System.Drawing.Point(48, 32);
            this.lUslugiNetto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNetto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNetto.Name = "lUslugiNetto";
            this.lUslugiNetto.Size = new System.Drawing.Size(74, 13);
            this.lUslugiNetto.TabIndex = 25;
            this.lUslugiNetto.Text = "9999999,99";
            this.lUslugiNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiBrutto
            // 
            this.lUslugiBrutto.AutoSize = true;
            this.lUslugiBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiBrutto.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiBrutto.Location = new System.Drawing.Point(118, 32);
            this.lUslugiBrutto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBrutto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBrutto.Name = "lUslugiBrutto";
            this.lUslugiBrutto.Size = new System.Drawing.Size(74, 13);
            this.lUslugiBrutto.TabIndex = 24;
            this.lUslugiBrutto.Text = "9999999,99";
            this.lUslugiBrutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lTowaryNetto
            // 
            this.lTowaryNetto.AutoSize = true;
            this.lTowaryNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryNetto.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryNetto.Location = new System.Drawing.Point(48, 16);
            this.lTowaryNetto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNetto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNetto.Name = "lTowaryNetto";
            this.lTowaryNetto.Size = new System.Drawing.Size(74, 13);
            this.lTowaryNetto.TabIndex = 23;
            this.lTowaryNetto.Text = "9999999,99";
            this.lTowaryNetto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lTowaryBrutto
            // 
            this.lTowaryBrutto.AutoSize = true;
            this.lTowaryBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryBrutto.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryBrutto.Location = new System.Drawing.Point(118, 16);
            this.lTowaryBrutto.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBrutto.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBrutto.Name = "lTowaryBrutto";
            this.lTowaryBrutto.Size = new System.Drawing.Size(74, 13);
            this.lTowaryBrutto.TabIndex = 22;
            this.lTowaryBrutto.Text = "9999999,99";
            this.lTowaryBrutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(-1, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 16);
            this.label23.TabIndex = 20;
            this.label23.Text = "Razem:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(-1, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 16);
            this.label22.TabIndex = 19;
            this.label22.Text = "Usługi:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(-1, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 16);
            this.label21.TabIndex = 18;
            this.label21.Text = "Towary:";
            // 
            // cbRabatNanies
            // 
            this.cbRabatNanies.DisplayMember = "0";
            this.cbRabatNanies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRabatNanies.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRabatNanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRabatNanies.ForeColor = System.Drawing.Color.Black;
            this.cbRabatNanies.FormattingEnabled = true;
            this.cbRabatNanies.Items.AddRange(new object[] {
            "Udziel rabatu",
            "Rabat na wszystko",
            "Rabat na usługi",
            "Rabat na towary"});
            this.cbRabatNanies.Location = new System.Drawing.Point(2, 64);
            this.cbRabatNanies.Name = "cbRabatNanies";
            this.cbRabatNanies.Size = new System.Drawing.Size(184, 20);
            this.cbRabatNanies.TabIndex = 18;
            this.cbRabatNanies.SelectedIndexChanged += new System.EventHandler(this.cbRabatNanies_SelectedIndexChanged);
            // 
            // pcPrzeniesMechanika
            // 
            this.pcPrzeniesMechanika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPrzeniesMechanika.Image = global::Program.Properties.Resources.przenies;
            this.pcPrzeniesMechanika.Location = new System.Drawing.Point(732, 101);
            this.pcPrzeniesMechanika.Name = "pcPrzeniesMechanika";
            this.pcPrzeniesMechanika.Size = new System.Drawing.Size(17, 18);
            this.pcPrzeniesMechanika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPrzeniesMechanika.TabIndex = 198;
            this.pcPrzeniesMechanika.TabStop = false;
            this.toolTip2.SetToolTip(this.pcPrzeniesMechanika, "Przenieś mechanika na wszystkie pozycje zlecenia");
            this.pcPrzeniesMechanika.Click += new System.EventHandler(this.pcPrzeniesMechanika_Click);
            // 
            // textZlTelefon
            // 
            this.textZlTelefon.Location = new System.Drawing.Point(618, 11);
            this.textZlTelefon.Name = "textZlTelefon";
            this.textZlTelefon.Size = new System.Drawing.Size(80, 20);
            this.textZlTelefon.TabIndex = 68;
            this.toolTip2.SetToolTip(this.textZlTelefon, "Telefon");
            this.textZlTelefon.TextChanged += new System.EventHandler(this.textZlTelefon_TextChanged);
            // 
            // pcTelPoprzedniaWizyta
            // 
            this.pcTelPoprzedniaWizyta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelPoprzedniaWizyta.Image = global::Program.Properties.Resources.tel11;
            this.pcTelPoprzedniaWizyta.Location = new System.Drawing.Point(700, 11);
            this.pcTelPoprzedniaWizyta.Name = "pcTelPoprzedniaWizyta";
            this.pcTelPoprzedniaWizyta.Size = new System.Drawing.Size(21, 21);
            this.pcTelPoprzedniaWizyta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelPoprzedniaWizyta.TabIndex = 196;
            this.pcTelPoprzedniaWizyta.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTelPoprzedniaWizyta, "Przepisz z poprzedniej wizyty");
            this.pcTelPoprzedniaWizyta.Click += new System.EventHandler(this.pcTelPoprzedniaWizyta_Click);
            // 
            // pcTelKartoteka
            // 
            this.pcTelKartoteka.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelKartoteka.Image = global::Program.Properties.Resources.tel12;
            this.pcTelKartoteka.Location = new System.Drawing.Point(722, 11);
            this.pcTelKartoteka.Name = "pcTelKartoteka";
            this.pcTelKartoteka.Size = new System.Drawing.Size(21, 21);
            this.pcTelKartoteka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelKartoteka.TabIndex = 18;
            this.pcTelKartoteka.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTelKartoteka, "Przepisz z kartoteki klienta");
            this.pcTelKartoteka.Click += new System.EventHandler(this.pcTelKartoteka_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(1, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(143, 12);
            this.label18.TabIndex = 195;
            this.label18.Text = "Uwagi do zlecenia (Ukryte):";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // cbMechanik
            // 
            this.cbMechanik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMechanik.ForeColor = System.Drawing.Color.Black;
            this.cbMechanik.FormattingEnabled = true;
            this.cbMechanik.Location = new System.Drawing.Point(618, 100);
            this.cbMechanik.Name = "cbMechanik";
            this.cbMechanik.Size = new System.Drawing.Size(112, 21);
            this.cbMechanik.TabIndex = 191;
            // 
            // textUwagiUkryte
            // 
            this.textUwagiUkryte.Location = new System.Drawing.Point(3, 72);
            this.textUwagiUkryte.Multiline = true;
            this.textUwagiUkryte.Name = "textUwagiUkryte";
            this.textUwagiUkryte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagiUkryte.Size = new System.Drawing.Size(275, 49);
            this.textUwagiUkryte.TabIndex = 194;
            this.textUwagiUkryte.TextChanged += new System.EventHandler(this.textUwagiUkryte_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(1, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 12);
            this.label17.TabIndex = 193;
            this.label17.Text = "Uwagi do zlecenia:";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // textUwagi
            // 
            this.textUwagi.Location = new System.Drawing.Point(3, 11);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagi.Size = new System.Drawing.Size(275, 49);
            this.textUwagi.TabIndex = 0;
            this.textUwagi.TextChanged += new System.EventHandler(this.textUwagi_TextChanged);
            // 
            // textEmail
            // 
            this.textEmail.BackColor = System.Drawing.SystemColors.Window;
            this.textEmail.Location = new System.Drawing.Point(618, 41);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(103, 20);
            this.textEmail.TabIndex = 69;
            this.textEmail.TextChanged += new System.EventHandler(this.textEmail_TextChanged);
            // 
            // pcSMSszybki
            // 
            this.pcSMSszybki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSMSszybki.Image = global::Program.Properties.Resources.sms1;
            this.pcSMSszybki.Location = new System.Drawing.Point(744, 11);
            this.pcSMSszybki.Name = "pcSMSszybki";
            this.pcSMSszybki.Size = new System.Drawing.Size(23, 21);
            this.pcSMSszybki.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSMSszybki.TabIndex = 18;
            this.pcSMSszybki.TabStop = false;
            this.toolTip2.SetToolTip(this.pcSMSszybki, "Wysyła SMS z informacją o zleceniu");
            this.pcSMSszybki.Click += new System.EventHandler(this.pcSMSszybki_Click);
            // 
            // pcEmailPoprzedniaWizyta
            // 
            this.pcEmailPoprzedniaWizyta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcEmailPoprzedniaWizyta.Image = global::Program.Properties.Resources.mail4;
            this.pcEmailPoprzedniaWizyta.Location = new System.Drawing.Point(720, 39);
            this.pcEmailPoprzedniaWizyta.Name = "pcEmailPoprzedniaWizyta";
            this.pcEmailPoprzedniaWizyta.Size = new System.Drawing.Size(23, 21);
            this.pcEmailPoprzedniaWizyta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcEmailPoprzedniaWizyta.TabIndex = 201;
            this.pcEmailPoprzedniaWizyta.TabStop = false;
            this.toolTip2.SetToolTip(this.pcEmailPoprzedniaWizyta, "Przepisz z poprzedniej wizyty");
            this.pcEmailPoprzedniaWizyta.Click += new System.EventHandler(this.pcEmailPoprzedniaWizyta_Click);
            // 
            // laZlPW1
            // 
            this.laZlPW1.AutoSize = true;
            this.laZlPW1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW1.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW1.Location = new System.Drawing.Point(280, 92);
            this.laZlPW1.Name = "laZlPW1";
            this.laZlPW1.Size = new System.Drawing.Size(45, 12);
            this.laZlPW1.TabIndex = 154;
            this.laZlPW1.Text = "Własny:";
            // 
            // laZlPW2
            // 
            this.laZlPW2.AutoSize = true;
            this.laZlPW2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW2.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW2.Location = new System.Drawing.Point(451, 92);
            this.laZlPW2.Name = "laZlPW2";
            this.laZlPW2.Size = new System.Drawing.Size(45, 12);
            this.laZlPW2.TabIndex = 152;
            this.laZlPW2.Text = "Własny:";
            // 
            // textZlPw2
            // 
            this.textZlPw2.BackColor = System.Drawing.Color.White;
            this.textZlPw2.Location = new System.Drawing.Point(453, 101);
            this.textZlPw2.MaxLength = 3333;
            this.textZlPw2.Name = "textZlPw2";
            this.textZlPw2.Size = new System.Drawing.Size(159, 20);
            this.textZlPw2.TabIndex = 149;
            this.textZlPw2.TextChanged += new System.EventHandler(this.textZlPw2_TextChanged);
            // 
            // textZlPw1
            // 
            this.textZlPw1.BackColor = System.Drawing.Color.White;
            this.textZlPw1.Location = new System.Drawing.Point(282, 101);
            this.textZlPw1.MaxLength = 3333;
            this.textZlPw1.Name = "textZlPw1";
            this.textZlPw1.Size = new System.Drawing.Size(167, 20);
            this.textZlPw1.TabIndex = 148;
            this.textZlPw1.TextChanged += new System.EventHandler(this.textZlPw1_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textZlPw6);
            this.tabPage2.Controls.Add(this.textZlPw5);
            this.tabPage2.Controls.Add(this.textZlPw3);
            this.tabPage2.Controls.Add(this.textZlPw4);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.cbKategoria);
            this.tabPage2.Controls.Add(this.cbUzytkownik);
            this.tabPage2.Controls.Add(this.label82);
            this.tabPage2.Controls.Add(this.chPrzenosZlPw4);
            this.tabPage2.Controls.Add(this.chPrzenosZlPw5);
            this.tabPage2.Controls.Add(this.chPrzenosZlPw6);
            this.tabPage2.Controls.Add(this.chPrzenosZlPw3);
            this.tabPage2.Controls.Add(this.laZlPW6);
            this.tabPage2.Controls.Add(this.laZlPW5);
            this.tabPage2.Controls.Add(this.laZlPW3);
            this.tabPage2.Controls.Add(this.laZlPW4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(769, 125);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pola własne";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textZlPw6
            // 
            this.textZlPw6.BackColor = System.Drawing.Color.White;
            this.textZlPw6.Location = new System.Drawing.Point(113, 87);
            this.textZlPw6.MaxLength = 3333;
            this.textZlPw6.Name = "textZlPw6";
            this.textZlPw6.Size = new System.Drawing.Size(302, 20);
            this.textZlPw6.TabIndex = 158;
            this.textZlPw6.TextChanged += new System.EventHandler(this.textZlPw6_TextChanged);
            // 
            // textZlPw5
            // 
            this.textZlPw5.BackColor = System.Drawing.Color.White;
            this.textZlPw5.Location = new System.Drawing.Point(113, 61);
            this.textZlPw5.MaxLength = 3333;
            this.textZlPw5.Name = "textZlPw5";
            this.textZlPw5.Size = new System.Drawing.Size(302, 20);
            this.textZlPw5.TabIndex = 156;
            this.textZlPw5.TextChanged += new System.EventHandler(this.textZlPw5_TextChanged);
            // 
            // textZlPw3
            // 
            this.textZlPw3.BackColor = System.Drawing.Color.White;
            this.textZlPw3.Location = new System.Drawing.Point(113, 9);
            this.textZlPw3.MaxLength = 3333;
            this.textZlPw3.Name = "textZlPw3";
            this.textZlPw3.Size = new System.Drawing.Size(302, 20);
            this.textZlPw3.TabIndex = 150;
            this.textZlPw3.TextChanged += new System.EventHandler(this.textZlPw3_TextChanged);
            // 
            // textZlPw4
            // 
            this.textZlPw4.BackColor = System.Drawing.Color.White;
            this.textZlPw4.Location = new System.Drawing.Point(113, 35);
            this.textZlPw4.MaxLength = 3333;
            this.textZlPw4.Name = "textZlPw4";
            this.textZlPw4.Size = new System.Drawing.Size(302, 20);
            this.textZlPw4.TabIndex = 151;
            this.textZlPw4.TextChanged += new System.EventHandler(this.textZlPw4_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(542, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 211;
            this.label13.Text = "Wystawił:";
            // 
            // cbKategoria
            // 
            this.cbKategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKategoria.ForeColor = System.Drawing.Color.Navy;
            this.cbKategoria.FormattingEnabled = true;
            this.cbKategoria.Location = new System.Drawing.Point(608, 59);
            this.cbKategoria.Name = "cbKategoria";
            this.cbKategoria.Size = new System.Drawing.Size(155, 21);
            this.cbKategoria.TabIndex = 210;
            // 
            // cbUzytkownik
            // 
            this.cbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbUzytkownik.ForeColor = System.Drawing.Color.Black;
            this.cbUzytkownik.FormattingEnabled = true;
            this.cbUzytkownik.Location = new System.Drawing.Point(608, 86);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(155, 21);
            this.cbUzytkownik.TabIndex = 15;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(542, 63);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(55, 13);
            this.label82.TabIndex = 209;
            this.label82.Text = "Kategoria:";
            // 
            // chPrzenosZlPw4
            // 
            this.chPrzenosZlPw4.AutoSize = true;
            this.chPrzenosZlPw4.Location = new System.Drawing.Point(417, 38);
            this.chPrzenosZlPw4.Name = "chPrzenosZlPw4";
            this.chPrzenosZlPw4.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw4.TabIndex = 208;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw4, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw4.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw4.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw4_CheckedChanged);
            // 
            // chPrzenosZlPw5
            // 
            this.chPrzenosZlPw5.AutoSize = true;
            this.chPrzenosZlPw5.Location = new System.Drawing.Point(417, 64);
            this.chPrzenosZlPw5.Name = "chPrzenosZlPw5";
            this.chPrzenosZlPw5.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw5.TabIndex = 207;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw5, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw5.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw5.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw5_CheckedChanged);
            // 
            // chPrzenosZlPw6
            // 
            this.chPrzenosZlPw6.AutoSize = true;
            this.chPrzenosZlPw6.Location = new System.Drawing.Point(417, 90);
            this.chPrzenosZlPw6.Name = "chPrzenosZlPw6";
            this.chPrzenosZlPw6.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw6.TabIndex = 206;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw6, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw6.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw6.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw6_CheckedChanged);
            // 
            // chPrzenosZlPw3
            // 
            this.chPrzenosZlPw3.AutoSize = true;
            this.chPrzenosZlPw3.Location = new System.Drawing.Point(417, 13);
            this.chPrzenosZlPw3.Name = "chPrzenosZlPw3";
            this.chPrzenosZlPw3.Size = new System.Drawing.Size(15, 14);
            this.chPrzenosZlPw3.TabIndex = 205;
            this.toolTip2.SetToolTip(this.chPrzenosZlPw3, "Przenoś do uwag na FV/PA i inne");
            this.chPrzenosZlPw3.UseVisualStyleBackColor = true;
            this.chPrzenosZlPw3.CheckedChanged += new System.EventHandler(this.chPrzenosZlPw3_CheckedChanged);
            // 
            // laZlPW6
            // 
            this.laZlPW6.AutoSize = true;
            this.laZlPW6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW6.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW6.Location = new System.Drawing.Point(4, 90);
            this.laZlPW6.Name = "laZlPW6";
            this.laZlPW6.Size = new System.Drawing.Size(53, 13);
            this.laZlPW6.TabIndex = 159;
            this.laZlPW6.Text = "Własny:";
            // 
            // laZlPW5
            // 
            this.laZlPW5.AutoSize = true;
            this.laZlPW5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW5.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW5.Location = new System.Drawing.Point(4, 64);
            this.laZlPW5.Name = "laZlPW5";
            this.laZlPW5.Size = new System.Drawing.Size(53, 13);
            this.laZlPW5.TabIndex = 157;
            this.laZlPW5.Text = "Własny:";
            // 
            // laZlPW3
            // 
            this.laZlPW3.AutoSize = true;
            this.laZlPW3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW3.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW3.Location = new System.Drawing.Point(4, 12);
            this.laZlPW3.Name = "laZlPW3";
            this.laZlPW3.Size = new System.Drawing.Size(53, 13);
            this.laZlPW3.TabIndex = 155;
            this.laZlPW3.Text = "Własny:";
            // 
            // laZlPW4
            // 
            this.laZlPW4.AutoSize = true;
            this.laZlPW4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW4.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW4.Location = new System.Drawing.Point(4, 38);
            this.laZlPW4.Name = "laZlPW4";
            this.laZlPW4.Size = new System.Drawing.Size(53, 13);
            this.laZlPW4.TabIndex = 153;
            this.laZlPW4.Text = "Własny:";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.btPowiadomienie2);
            this.tabPage13.Controls.Add(this.btPowiadomienie1);
            this.tabPage13.Controls.Add(this.btKolejna2Wizyta);
            this.tabPage13.Controls.Add(this.btKolejna2Term);
            this.tabPage13.Controls.Add(this.btKolejna1Wizyta);
            this.tabPage13.Controls.Add(this.btKolejna1Term);
            this.tabPage13.Controls.Add(this.label37);
            this.tabPage13.Controls.Add(this.label36);
            this.tabPage13.Controls.Add(this.kolejnaText2);
            this.tabPage13.Controls.Add(this.kolejnaText1);
            this.tabPage13.Controls.Add(this.kolejnaDt2);
            this.tabPage13.Controls.Add(this.kolejnaDt1);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(769, 125);
            this.tabPage13.TabIndex = 4;
            this.tabPage13.Text = "Kolejna wizyta";
            this.tabPage13.UseVisualStyleBackColor = true;
        }
    }
}
