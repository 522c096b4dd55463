using Program.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Template texts load from Form1's resource file; each key must match an entry there.
        /// </summary>
        private void InitializeComponentPart10()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            DataGridViewCellStyle zgloszeniaRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fotoColumnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fotoCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fotoRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle serwisColumnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle serwisCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle serwisRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lewaColumnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lewaCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lewaRowHeaderStyle = new DataGridViewCellStyle();

            // dgvZgloszeniaWww
            zgloszeniaRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            zgloszeniaRowHeaderStyle.BackColor = SystemColors.Control;
            zgloszeniaRowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            zgloszeniaRowHeaderStyle.ForeColor = SystemColors.WindowText;
            zgloszeniaRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            zgloszeniaRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            zgloszeniaRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvZgloszeniaWww.RowHeadersDefaultCellStyle = zgloszeniaRowHeaderStyle;
            dgvZgloszeniaWww.RowHeadersWidth = 25;
            dgvZgloszeniaWww.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZgloszeniaWww.Size = new Size(1, 107);
            dgvZgloszeniaWww.TabIndex = 1;
            dgvZgloszeniaWww.CellClick += new DataGridViewCellEventHandler(dgvZgloszeniaWww_CellClick);
            dgvZgloszeniaWww.CellDoubleClick += new DataGridViewCellEventHandler(dgvZgloszeniaWww_CellDoubleClick);
            dgvZgloszeniaWww.SelectionChanged += new EventHandler(dgvZgloszeniaWww_SelectionChanged);

            // panel17
            panel17.Controls.Add(laZglPojazdId);
            panel17.Controls.Add(laZglPojazd);
            panel17.Controls.Add(btZglPojazdEdit);
            panel17.Dock = DockStyle.Fill;
            panel17.Location = new Point(102, 0);
            panel17.Margin = new Padding(0);
            panel17.Name = "panel17";
            panel17.Size = new Size(1, 107);
            panel17.TabIndex = 3;

            // laZglPojazdId
            laZglPojazdId.AutoSize = true;
            laZglPojazdId.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            laZglPojazdId.ForeColor = Color.Navy;
            laZglPojazdId.Location = new Point(3, 68);
            laZglPojazdId.Name = "laZglPojazdId";
            laZglPojazdId.Size = new Size(16, 16);
            laZglPojazdId.TabIndex = 232;
            laZglPojazdId.Text = "0";
            laZglPojazdId.UseWaitCursor = true;
            laZglPojazdId.Visible = false;

            // laZglPojazd
            laZglPojazd.AutoSize = true;
            laZglPojazd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            laZglPojazd.ForeColor = Color.Navy;
            laZglPojazd.Location = new Point(1, 26);
            laZglPojazd.Name = "laZglPojazd";
            laZglPojazd.Size = new Size(60, 16);
            laZglPojazd.TabIndex = 231;
            laZglPojazd.Text = "Pojazd:";

            // btZglPojazdEdit
            btZglPojazdEdit.BackColor = Color.FromArgb(194, 217, 240);
            btZglPojazdEdit.FlatStyle = FlatStyle.Popup;
            btZglPojazdEdit.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btZglPojazdEdit.ImageAlign = ContentAlignment.TopCenter;
            btZglPojazdEdit.Location = new Point(1, 2);
            btZglPojazdEdit.Margin = new Padding(0);
            btZglPojazdEdit.Name = "btZglPojazdEdit";
            btZglPojazdEdit.Size = new Size(55, 20);
            btZglPojazdEdit.TabIndex = 230;
            btZglPojazdEdit.Text = "Edytuj";
            btZglPojazdEdit.TextAlign = ContentAlignment.TopCenter;
            btZglPojazdEdit.UseVisualStyleBackColor = false;
            btZglPojazdEdit.Click += new EventHandler(btZglPojazdEdit_Click);

            // tabPage28
            tabPage28.Controls.Add(tableLayoutPanel22);
            tabPage28.Location = new Point(4, 22);
            tabPage28.Margin = new Padding(0);
            tabPage28.Name = "tabPage28";
            tabPage28.Size = new Size(77, 107);
            tabPage28.TabIndex = 8;
            tabPage28.Text = "Pliki i zdjęcia";
            tabPage28.UseVisualStyleBackColor = true;

            // tableLayoutPanel22
            tableLayoutPanel22.ColumnCount = 3;
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 800F));
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel22.Controls.Add(panel19, 0, 0);
            tableLayoutPanel22.Controls.Add(dgvFoto, 1, 0);
            tableLayoutPanel22.Dock = DockStyle.Fill;
            tableLayoutPanel22.Location = new Point(0, 0);
            tableLayoutPanel22.Margin = new Padding(0);
            tableLayoutPanel22.Name = "tableLayoutPanel22";
            tableLayoutPanel22.RowCount = 1;
            tableLayoutPanel22.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel22.Size = new Size(77, 107);
            tableLayoutPanel22.TabIndex = 158;

            // panel19
            panel19.Controls.Add(btFotoDodaj);
            panel19.Controls.Add(btFotoPopraw);
            panel19.Controls.Add(label95);
            panel19.Controls.Add(label96);
            panel19.Dock = DockStyle.Fill;
            panel19.Location = new Point(0, 0);
            panel19.Margin = new Padding(0);
            panel19.Name = "panel19";
            panel19.Size = new Size(38, 107);
            panel19.TabIndex = 0;

            // btFotoDodaj
            btFotoDodaj.BackgroundImage = Resources.image013;
            btFotoDodaj.BackgroundImageLayout = ImageLayout.Stretch;
            btFotoDodaj.Cursor = Cursors.Hand;
            btFotoDodaj.Location = new Point(3, 3);
            btFotoDodaj.Name = "btFotoDodaj";
            btFotoDodaj.Size = new Size(30, 30);
            btFotoDodaj.TabIndex = 153;
            btFotoDodaj.UseVisualStyleBackColor = true;
            btFotoDodaj.Click += new EventHandler(btFotoDodaj_Click);

            // btFotoPopraw
            btFotoPopraw.BackgroundImage = Resources.image014;
            btFotoPopraw.BackgroundImageLayout = ImageLayout.Stretch;
            btFotoPopraw.Cursor = Cursors.Hand;
            btFotoPopraw.Location = new Point(3, 50);
            btFotoPopraw.Name = "btFotoPopraw";
            btFotoPopraw.Size = new Size(30, 30);
            btFotoPopraw.TabIndex = 154;
            btFotoPopraw.UseVisualStyleBackColor = true;
            btFotoPopraw.Click += new EventHandler(btFotoPopraw_Click);

            // label95
            label95.AutoSize = true;
            label95.Cursor = Cursors.Hand;
            label95.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label95.ForeColor = Color.Navy;
            label95.Location = new Point(0, 78);
            label95.Name = "label95";
            label95.Size = new Size(37, 12);
            label95.TabIndex = 157;
            label95.Text = "Popraw";

            // label96
            label96.AutoSize = true;
            label96.Cursor = Cursors.Hand;
            label96.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label96.ForeColor = Color.Navy;
            label96.Location = new Point(4, 32);
            label96.Name = "label96";
            label96.Size = new Size(29, 12);
            label96.TabIndex = 156;
            label96.Text = "Dodaj";

            // dgvFoto
            dgvFoto.AllowUserToAddRows = false;
            dgvFoto.AllowUserToDeleteRows = false;
            dgvFoto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvFoto.BackgroundColor = Color.FromArgb(217, 231, 247);
            fotoColumnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fotoColumnHeaderStyle.BackColor = SystemColors.Control;
            fotoColumnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            fotoColumnHeaderStyle.ForeColor = SystemColors.WindowText;
            fotoColumnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            fotoColumnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            fotoColumnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvFoto.ColumnHeadersDefaultCellStyle = fotoColumnHeaderStyle;
            dgvFoto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fotoCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fotoCellStyle.BackColor = SystemColors.Window;
            fotoCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            fotoCellStyle.ForeColor = SystemColors.ControlText;
            fotoCellStyle.SelectionBackColor = SystemColors.Highlight;
            fotoCellStyle.SelectionForeColor = SystemColors.HighlightText;
            fotoCellStyle.WrapMode = DataGridViewTriState.False;
            dgvFoto.DefaultCellStyle = fotoCellStyle;
            dgvFoto.Dock = DockStyle.Fill;
            dgvFoto.Location = new Point(41, 3);
            dgvFoto.Name = "dgvFoto";
            dgvFoto.ReadOnly = true;
            fotoRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fotoRowHeaderStyle.BackColor = SystemColors.Control;
            fotoRowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            fotoRowHeaderStyle.ForeColor = SystemColors.WindowText;
            fotoRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            fotoRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            fotoRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvFoto.RowHeadersDefaultCellStyle = fotoRowHeaderStyle;
            dgvFoto.RowHeadersVisible = false;
            dgvFoto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFoto.Size = new Size(794, 101);
            dgvFoto.TabIndex = 152;
            dgvFoto.CellDoubleClick += new DataGridViewCellEventHandler(dgvFoto_CellDoubleClick);

            // tabPage13
            tabPage13.Controls.Add(btSerwisEmailKoszty);
            tabPage13.Controls.Add(btSerwisKartaPracy);
            tabPage13.Controls.Add(btSerwisD3);
            tabPage13.Controls.Add(btSerwisD2);
            tabPage13.Controls.Add(btSerwisD1);
            tabPage13.Controls.Add(btSerwisWwwZlecenie);
            tabPage13.Controls.Add(btSerwisSMSkoszty);
            tabPage13.Controls.Add(btSerwisSMSZlecenie);
            tabPage13.Controls.Add(btSerwisMailNewsNEX);
            tabPage13.Controls.Add(btSerwisMail);
            tabPage13.Location = new Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.Padding = new Padding(3);
            tabPage13.Size = new Size(77, 107);
            tabPage13.TabIndex = 6;
            tabPage13.Text = "Operacje";
            tabPage13.UseVisualStyleBackColor = true;

            // btSerwisEmailKoszty
            btSerwisEmailKoszty.BackgroundImageLayout = ImageLayout.None;
            btSerwisEmailKoszty.ForeColor = Color.Navy;
            btSerwisEmailKoszty.Image = Resources.mail5;
            btSerwisEmailKoszty.ImageAlign = ContentAlignment.TopCenter;
            btSerwisEmailKoszty.Location = new Point(406, 6);
            btSerwisEmailKoszty.Name = "btSerwisEmailKoszty";
            btSerwisEmailKoszty.Size = new Size(74, 95);
            btSerwisEmailKoszty.TabIndex = 15;
            btSerwisEmailKoszty.Text = "Potwierdź koszty zlecenia e-mail";
            btSerwisEmailKoszty.TextAlign = ContentAlignment.BottomCenter;
            btSerwisEmailKoszty.UseVisualStyleBackColor = true;
            btSerwisEmailKoszty.Click += new EventHandler(potwierdźKosztyZleceniaEmailToolStripMenuItem_Click);

            // btSerwisKartaPracy
            btSerwisKartaPracy.BackgroundImageLayout = ImageLayout.None;
            btSerwisKartaPracy.ForeColor = Color.Navy;
            btSerwisKartaPracy.Image = Resources.fv002;
            btSerwisKartaPracy.ImageAlign = ContentAlignment.TopCenter;
            btSerwisKartaPracy.Location = new Point(486, 6);
            btSerwisKartaPracy.Name = "btSerwisKartaPracy";
            btSerwisKartaPracy.Size = new Size(74, 95);
            btSerwisKartaPracy.TabIndex = 14;
            btSerwisKartaPracy.Text = "Karta czasu pracy";
            btSerwisKartaPracy.TextAlign = ContentAlignment.BottomCenter;
            btSerwisKartaPracy.UseVisualStyleBackColor = true;
            btSerwisKartaPracy.Click += new EventHandler(kartaCzasuPracyToolStripMenuItem_Click);

            // btSerwisD3
            btSerwisD3.BackgroundImageLayout = ImageLayout.None;
            btSerwisD3.ForeColor = Color.Navy;
            btSerwisD3.Image = Resources.drukujA_podglad;
            btSerwisD3.ImageAlign = ContentAlignment.TopCenter;
            btSerwisD3.Location = new Point(725, 6);
            btSerwisD3.Name = "btSerwisD3";
            btSerwisD3.Size = new Size(74, 95);
            btSerwisD3.TabIndex = 13;
            btSerwisD3.Text = "Drukuj Specjalne 2";
            btSerwisD3.TextAlign = ContentAlignment.BottomCenter;
            btSerwisD3.UseVisualStyleBackColor = true;
            btSerwisD3.Click += new EventHandler(drukujSpecjalne2ToolStripMenuItem_Click);

            // btSerwisD2
            btSerwisD2.BackgroundImageLayout = ImageLayout.None;
            btSerwisD2.ForeColor = Color.Navy;
            btSerwisD2.Image = Resources.drukujA_podglad;
            btSerwisD2.ImageAlign = ContentAlignment.TopCenter;
            btSerwisD2.Location = new Point(645, 6);
            btSerwisD2.Name = "btSerwisD2";
            btSerwisD2.Size = new Size(74, 95);
            btSerwisD2.TabIndex = 12;
            btSerwisD2.Text = "Drukuj Specjalne 1";
            btSerwisD2.TextAlign = ContentAlignment.BottomCenter;
            btSerwisD2.UseVisualStyleBackColor = true;
            btSerwisD2.Click += new EventHandler(drukujSpecjalne1ToolStripMenuItem_Click);

            // btSerwisD1
            btSerwisD1.BackgroundImageLayout = ImageLayout.None;
            btSerwisD1.ForeColor = Color.Navy;
            btSerwisD1.Image = Resources.drukujA_podglad;
            btSerwisD1.ImageAlign = ContentAlignment.TopCenter;
            btSerwisD1.Location = new Point(565, 6);
            btSerwisD1.Name = "btSerwisD1";
            btSerwisD1.Size = new Size(74, 95);
            btSerwisD1.TabIndex = 11;
            btSerwisD1.Text = "Drukuj Inspekcja";
            btSerwisD1.TextAlign = ContentAlignment.BottomCenter;
            btSerwisD1.UseVisualStyleBackColor = true;
            btSerwisD1.Click += new EventHandler(drukujInspekcjaToolStripMenuItem_Click);

            // btSerwisWwwZlecenie
            btSerwisWwwZlecenie.BackgroundImageLayout = ImageLayout.None;
            btSerwisWwwZlecenie.ForeColor = Color.Navy;
            btSerwisWwwZlecenie.Image = Resources.www;
            btSerwisWwwZlecenie.ImageAlign = ContentAlignment.TopCenter;
            btSerwisWwwZlecenie.Location = new Point(246, 6);
            btSerwisWwwZlecenie.Name = "btSerwisWwwZlecenie";
            btSerwisWwwZlecenie.Size = new Size(74, 95);
            btSerwisWwwZlecenie.TabIndex = 10;
            btSerwisWwwZlecenie.Text = "Zobacz zlecenie na www";
            btSerwisWwwZlecenie.TextAlign = ContentAlignment.BottomCenter;
            btSerwisWwwZlecenie.UseVisualStyleBackColor = true;
            btSerwisWwwZlecenie.Click += new EventHandler(zobaczZlecenieNaWwwToolStripMenuItem_Click);

            // btSerwisSMSkoszty
            btSerwisSMSkoszty.BackgroundImageLayout = ImageLayout.None;
            btSerwisSMSkoszty.ForeColor = Color.Navy;
            btSerwisSMSkoszty.Image = Resources.smsHarmonogram1;
            btSerwisSMSkoszty.ImageAlign = ContentAlignment.TopCenter;
            btSerwisSMSkoszty.Location = new Point(326, 6);
            btSerwisSMSkoszty.Name = "btSerwisSMSkoszty";
            btSerwisSMSkoszty.Size = new Size(74, 95);
            btSerwisSMSkoszty.TabIndex = 9;
            btSerwisSMSkoszty.Text = "Potwierdź koszty zlecenia SMS";
            btSerwisSMSkoszty.TextAlign = ContentAlignment.BottomCenter;
            btSerwisSMSkoszty.UseVisualStyleBackColor = true;
            btSerwisSMSkoszty.Click += new EventHandler(potwierdźKosztyZleceniaToolStripMenuItem_Click);

            // btSerwisSMSZlecenie
            btSerwisSMSZlecenie.BackgroundImageLayout = ImageLayout.None;
            btSerwisSMSZlecenie.ForeColor = Color.Navy;
            btSerwisSMSZlecenie.Image = Resources.sms1;
            btSerwisSMSZlecenie.ImageAlign = ContentAlignment.TopCenter;
            btSerwisSMSZlecenie.Location = new Point(166, 6);
            btSerwisSMSZlecenie.Name = "btSerwisSMSZlecenie";
            btSerwisSMSZlecenie.Size = new Size(74, 95);
            btSerwisSMSZlecenie.TabIndex = 8;
            btSerwisSMSZlecenie.Text = "Wyślij SMS z linkiem do zlecenia";
            btSerwisSMSZlecenie.TextAlign = ContentAlignment.BottomCenter;
            btSerwisSMSZlecenie.UseVisualStyleBackColor = true;
            btSerwisSMSZlecenie.Click += new EventHandler(wyślijSMSZLinkiemDoZleceniaToolStripMenuItem_Click);

            // btSerwisMailNewsNEX
            btSerwisMailNewsNEX.BackgroundImageLayout = ImageLayout.None;
            btSerwisMailNewsNEX.ForeColor = Color.Navy;
            btSerwisMailNewsNEX.Image = Resources.mail1;
            btSerwisMailNewsNEX.ImageAlign = ContentAlignment.TopCenter;
            btSerwisMailNewsNEX.Location = new Point(86, 6);
            btSerwisMailNewsNEX.Name = "btSerwisMailNewsNEX";
            btSerwisMailNewsNEX.Size = new Size(74, 95);
            btSerwisMailNewsNEX.TabIndex = 7;
            btSerwisMailNewsNEX.Text = "Wyślij\r\ne-mail klient NewsNEX";
            btSerwisMailNewsNEX.TextAlign = ContentAlignment.BottomCenter;
            btSerwisMailNewsNEX.UseVisualStyleBackColor = true;
            btSerwisMailNewsNEX.Click += new EventHandler(ribbonButton140_Click);

            // btSerwisMail
            btSerwisMail.BackgroundImageLayout = ImageLayout.None;
            btSerwisMail.ForeColor = Color.Navy;
            btSerwisMail.Image = Resources.mail2;
            btSerwisMail.ImageAlign = ContentAlignment.TopCenter;
            btSerwisMail.Location = new Point(6, 6);
            btSerwisMail.Name = "btSerwisMail";
            btSerwisMail.Size = new Size(74, 95);
            btSerwisMail.TabIndex = 6;
            btSerwisMail.Text = "Wyślij\r\ne-mail klient poczty";
            btSerwisMail.TextAlign = ContentAlignment.BottomCenter;
            btSerwisMail.UseVisualStyleBackColor = true;
            btSerwisMail.Click += new EventHandler(ribbonButton43_Click);

            // tableLayoutPanel5
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 233F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(dgvSerwisGt, 1, 0);
            tableLayoutPanel5.Controls.Add(tableLayoutPanel6, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 80);
            tableLayoutPanel5.Margin = new Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new Size(91, 90);
            tableLayoutPanel5.TabIndex = 20;

            // dgvSerwisGt
            dgvSerwisGt.AllowUserToAddRows = false;
            dgvSerwisGt.AllowUserToDeleteRows = false;
            dgvSerwisGt.AllowUserToOrderColumns = true;
            dgvSerwisGt.BackgroundColor = Color.FromArgb(217, 231, 247);
            serwisColumnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            serwisColumnHeaderStyle.BackColor = SystemColors.Control;
            serwisColumnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            serwisColumnHeaderStyle.ForeColor = SystemColors.WindowText;
            serwisColumnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            serwisColumnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            serwisColumnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvSerwisGt.ColumnHeadersDefaultCellStyle = serwisColumnHeaderStyle;
            dgvSerwisGt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            serwisCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            serwisCellStyle.BackColor = SystemColors.Window;
            serwisCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            serwisCellStyle.ForeColor = SystemColors.ControlText;
            serwisCellStyle.SelectionBackColor = SystemColors.Highlight;
            serwisCellStyle.SelectionForeColor = SystemColors.HighlightText;
            serwisCellStyle.WrapMode = DataGridViewTriState.False;
            dgvSerwisGt.DefaultCellStyle = serwisCellStyle;
            dgvSerwisGt.Dock = DockStyle.Fill;
            dgvSerwisGt.Location = new Point(236, 3);
            dgvSerwisGt.Name = "dgvSerwisGt";
            dgvSerwisGt.ReadOnly = true;
            serwisRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            serwisRowHeaderStyle.BackColor = SystemColors.Control;
            serwisRowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            serwisRowHeaderStyle.ForeColor = SystemColors.WindowText;
            serwisRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            serwisRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            serwisRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvSerwisGt.RowHeadersDefaultCellStyle = serwisRowHeaderStyle;
            dgvSerwisGt.RowHeadersWidth = 25;
            dgvSerwisGt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSerwisGt.Size = new Size(1, 84);
            dgvSerwisGt.TabIndex = 0;
            dgvSerwisGt.CellDoubleClick += new DataGridViewCellEventHandler(dgvSerwisGt_CellDoubleClick);
            dgvSerwisGt.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvSerwisGt_CellMouseClick);
            dgvSerwisGt.ColumnSortModeChanged += new DataGridViewColumnEventHandler(dgvSerwisGt_ColumnSortModeChanged);
            dgvSerwisGt.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvSerwisGt_ColumnWidthChanged);
            dgvSerwisGt.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgvSerwisGt_RowPostPaint);
            dgvSerwisGt.Scroll += new ScrollEventHandler(dgvSerwisGt_Scroll);
            dgvSerwisGt.Sorted += new EventHandler(dgvSerwisGt_Sorted);
            dgvSerwisGt.KeyDown += new KeyEventHandler(dgvSerwisGt_KeyDown);
            dgvSerwisGt.KeyUp += new KeyEventHandler(dgvSerwisGt_KeyUp);
            dgvSerwisGt.MouseUp += new MouseEventHandler(dgvSerwisGt_MouseUp);

            // tableLayoutPanel6
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(panel1, 0, 0);
            tableLayoutPanel6.Controls.Add(panelLewaSerwis0, 0, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(0, 0);
            tableLayoutPanel6.Margin = new Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new Size(233, 90);
            tableLayoutPanel6.TabIndex = 1;

            // panel1
            panel1.Controls.Add(minSerwisLewoDrukuj);
            panel1.Controls.Add(minLewoOdswiez);
            panel1.Controls.Add(cbLewaSerwis);
            panel1.Controls.Add(minLewoSerwis);
            panel1.Controls.Add(minPrawoSerwis);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(227, 17);
            panel1.TabIndex = 0;

            // panelLewaSerwis0
            panelLewaSerwis0.Controls.Add(panelLewaSerwis2);
            panelLewaSerwis0.Controls.Add(panelLewaSerwis1);
            panelLewaSerwis0.Dock = DockStyle.Fill;
            panelLewaSerwis0.Location = new Point(0, 23);
            panelLewaSerwis0.Margin = new Padding(0, 0, 0, 3);
            panelLewaSerwis0.Name = "panelLewaSerwis0";
            panelLewaSerwis0.Size = new Size(233, 64);
            panelLewaSerwis0.TabIndex = 1;

            // panelLewaSerwis2
            panelLewaSerwis2.Controls.Add(dgvSerwisGtLewa2);
            panelLewaSerwis2.Location = new Point(176, 13);
            panelLewaSerwis2.Margin = new Padding(0);
            panelLewaSerwis2.Name = "panelLewaSerwis2";
            panelLewaSerwis2.Size = new Size(157, 100);
            panelLewaSerwis2.TabIndex = 1;
            panelLewaSerwis2.Visible = false;

            // dgvSerwisGtLewa2
            dgvSerwisGtLewa2.AllowUserToAddRows = false;
            dgvSerwisGtLewa2.AllowUserToDeleteRows = false;
            dgvSerwisGtLewa2.BackgroundColor = Color.White;
            lewaColumnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lewaColumnHeaderStyle.BackColor = SystemColors.Control;
            lewaColumnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lewaColumnHeaderStyle.ForeColor = SystemColors.WindowText;
            lewaColumnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            lewaColumnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            lewaColumnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvSerwisGtLewa2.ColumnHeadersDefaultCellStyle = lewaColumnHeaderStyle;
            dgvSerwisGtLewa2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            lewaCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lewaCellStyle.BackColor = SystemColors.Window;
            lewaCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lewaCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            lewaCellStyle.SelectionBackColor = Color.FromArgb(217, 231, 247);
            lewaCellStyle.SelectionForeColor = Color.Black;
            lewaCellStyle.WrapMode = DataGridViewTriState.False;
            dgvSerwisGtLewa2.DefaultCellStyle = lewaCellStyle;
            dgvSerwisGtLewa2.Dock = DockStyle.Fill;
            dgvSerwisGtLewa2.Location = new Point(0, 0);
            dgvSerwisGtLewa2.Name = "dgvSerwisGtLewa2";
            dgvSerwisGtLewa2.ReadOnly = true;
            lewaRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lewaRowHeaderStyle.BackColor = SystemColors.Control;
            lewaRowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lewaRowHeaderStyle.ForeColor = SystemColors.WindowText;
            lewaRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            lewaRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            lewaRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvSerwisGtLewa2.RowHeadersDefaultCellStyle = lewaRowHeaderStyle;
            dgvSerwisGtLewa2.RowHeadersWidth = 25;
            dgvSerwisGtLewa2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSerwisGtLewa2.Size = new Size(157, 100);
            dgvSerwisGtLewa2.TabIndex = 1;
            dgvSerwisGtLewa2.CellClick += new DataGridViewCellEventHandler(dgvSerwisGtLewa2_CellClick);
            dgvSerwisGtLewa2.CellDoubleClick += new DataGridViewCellEventHandler(dgvSerwisGtLewa2_CellDoubleClick);

            // panelLewaSerwis1
            panelLewaSerwis1.BorderStyle = BorderStyle.FixedSingle;
            panelLewaSerwis1.Controls.Add(wbLewaSerwis);
            panelLewaSerwis1.Location = new Point(7, 14);
            panelLewaSerwis1.Margin = new Padding(0);
            panelLewaSerwis1.Name = "panelLewaSerwis1";
            panelLewaSerwis1.Size = new Size(157, 100);
            panelLewaSerwis1.TabIndex = 0;
            panelLewaSerwis1.Visible = false;

            // wbLewaSerwis
            wbLewaSerwis.Dock = DockStyle.Fill;
            wbLewaSerwis.Location = new Point(0, 0);
            wbLewaSerwis.MinimumSize = new Size(20, 20);
            wbLewaSerwis.Name = "wbLewaSerwis";
            wbLewaSerwis.Size = new Size(155, 98);
            wbLewaSerwis.TabIndex = 0;

            // tabZestawienia
            tabZestawienia.Controls.Add(tabPage5);
            tabZestawienia.Controls.Add(tabPage6);
            tabZestawienia.Controls.Add(tabPage20);
            tabZestawienia.Controls.Add(tabPage22);
            tabZestawienia.Controls.Add(tabPage26);
            tabZestawienia.Controls.Add(tabPage32);
            tabZestawienia.Location = new Point(88, 176);
            tabZestawienia.Name = "tabZestawienia";
            tabZestawienia.SelectedIndex = 0;
            tabZestawienia.Size = new Size(83, 85);
            tabZestawienia.TabIndex = 9;
            tabZestawienia.Visible = false;

            // tabPage5
            tabPage5.AutoScroll = true;
            tabPage5.Controls.Add(rKartaCzasuPracySprzedaz1000155);
            tabPage5.Controls.Add(rKartaCzasuPracySerwis163);
            tabPage5.Controls.Add(rObrazekLogoHtml);
            tabPage5.Controls.Add(rIloscZlecenWystawil270);
            tabPage5.Controls.Add(rIloscZlecenProwadzacy260);
            tabPage5.Controls.Add(rPunktyMechanikMaxy230);
            tabPage5.Controls.Add(rPunktyMechanikSzczegoly219);
            tabPage5.Controls.Add(rPunktyMechanikSuma220);
            tabPage5.Controls.Add(rTowaryNaZleceniachOtwartychSuma3010);
            tabPage5.Controls.Add(rTowaryNaZleceniachOtwartych3000);
            tabPage5.Controls.Add(rRozliczenieMechanikowGodziny160);
            tabPage5.Controls.Add(rRozliczenieMechanikowProcentZlecenia120);
            tabPage5.Controls.Add(rPrzyszleWizytyKalendarz2000);
            tabPage5.Controls.Add(rPrzyszleWizyty1000);
            tabPage5.Controls.Add(rRozliczenieMechanikowZpozycjiZlecenia100);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(75, 59);
            tabPage5.TabIndex = 0;
            tabPage5.Text = "Zestawienia";
            tabPage5.UseVisualStyleBackColor = true;

            rKartaCzasuPracySprzedaz1000155.Location = new Point(285, 58);
            rKartaCzasuPracySprzedaz1000155.Name = "rKartaCzasuPracySprzedaz1000155";
            rKartaCzasuPracySprzedaz1000155.Size = new Size(121, 27);
            rKartaCzasuPracySprzedaz1000155.TabIndex = 14;
            rKartaCzasuPracySprzedaz1000155.Text = resources.GetString("rKartaCzasuPracySprzedaz1000155.Text");

            rKartaCzasuPracySerwis163.Location = new Point(285, 16);
            rKartaCzasuPracySerwis163.Name = "rKartaCzasuPracySerwis163";
            rKartaCzasuPracySerwis163.Size = new Size(121, 27);
            rKartaCzasuPracySerwis163.TabIndex = 13;
            rKartaCzasuPracySerwis163.Text = resources.GetString("rKartaCzasuPracySerwis163.Text");

            rObrazekLogoHtml.Location = new Point(13, 271);
            rObrazekLogoHtml.Name = "rObrazekLogoHtml";
            rObrazekLogoHtml.Size = new Size(121, 27);
            rObrazekLogoHtml.TabIndex = 12;
            rObrazekLogoHtml.Text = resources.GetString("rObrazekLogoHtml.Text");

            rIloscZlecenWystawil270.Location = new Point(13, 234);
            rIloscZlecenWystawil270.Name = "rIloscZlecenWystawil270";
            rIloscZlecenWystawil270.Size = new Size(121, 27);
            rIloscZlecenWystawil270.TabIndex = 11;
            rIloscZlecenWystawil270.Text = resources.GetString("rIloscZlecenWystawil270.Text");

            rIloscZlecenProwadzacy260.Location = new Point(13, 198);
            rIloscZlecenProwadzacy260.Name = "rIloscZlecenProwadzacy260";
            rIloscZlecenProwadzacy260.Size = new Size(121, 27);
            rIloscZlecenProwadzacy260.TabIndex = 10;
            rIloscZlecenProwadzacy260.Text = resources.GetString("rIloscZlecenProwadzacy260.Text");

            rPunktyMechanikMaxy230.Location = new Point(141, 153);
            rPunktyMechanikMaxy230.Name = "rPunktyMechanikMaxy230";
            rPunktyMechanikMaxy230.Size = new Size(121, 27);
            rPunktyMechanikMaxy230.TabIndex = 9;
            rPunktyMechanikMaxy230.Text = resources.GetString("rPunktyMechanikMaxy230.Text");

            rPunktyMechanikSzczegoly219.Location = new Point(141, 112);
            rPunktyMechanikSzczegoly219.Name = "rPunktyMechanikSzczegoly219";
            rPunktyMechanikSzczegoly219.Size = new Size(121, 27);
            rPunktyMechanikSzczegoly219.TabIndex = 8;
            rPunktyMechanikSzczegoly219.Text = resources.GetString("rPunktyMechanikSzczegoly219.Text");

            rPunktyMechanikSuma220.Location = new Point(143, 79);
            rPunktyMechanikSuma220.Name = "rPunktyMechanikSuma220";
            rPunktyMechanikSuma220.Size = new Size(121, 27);
            rPunktyMechanikSuma220.TabIndex = 7;
            rPunktyMechanikSuma220.Text = resources.GetString("rPunktyMechanikSuma220.Text");

            rTowaryNaZleceniachOtwartychSuma3010.Location = new Point(148, 47);
            rTowaryNaZleceniachOtwartychSuma3010.Name = "rTowaryNaZleceniachOtwartychSuma3010";
            rTowaryNaZleceniachOtwartychSuma3010.Size = new Size(121, 27);
            rTowaryNaZleceniachOtwartychSuma3010.TabIndex = 6;
            rTowaryNaZleceniachOtwartychSuma3010.Text = resources.GetString("rTowaryNaZleceniachOtwartychSuma3010.Text");

            rTowaryNaZleceniachOtwartych3000.Location = new Point(148, 14);
            rTowaryNaZleceniachOtwartych3000.Name = "rTowaryNaZleceniachOtwartych3000";
            rTowaryNaZleceniachOtwartych3000.Size = new Size(121, 27);
            rTowaryNaZleceniachOtwartych3000.TabIndex = 5;
            rTowaryNaZleceniachOtwartych3000.Text = resources.GetString("rTowaryNaZleceniachOtwartych3000.Text");

            rRozliczenieMechanikowGodziny160.Location = new Point(13, 79);
            rRozliczenieMechanikowGodziny160.Name = "rRozliczenieMechanikowGodziny160";
            rRozliczenieMechanikowGodziny160.Size = new Size(121, 30);
            rRozliczenieMechanikowGodziny160.TabIndex = 4;
            rRozliczenieMechanikowGodziny160.Text = resources.GetString("rRozliczenieMechanikowGodziny160.Text");

            rRozliczenieMechanikowProcentZlecenia120.Location = new Point(14, 46);
            rRozliczenieMechanikowProcentZlecenia120.Name = "rRozliczenieMechanikowProcentZlecenia120";
            rRozliczenieMechanikowProcentZlecenia120.Size = new Size(121, 30);
            rRozliczenieMechanikowProcentZlecenia120.TabIndex = 3;
            rRozliczenieMechanikowProcentZlecenia120.Text = resources.GetString("rRozliczenieMechanikowProcentZlecenia120.Text");

            rPrzyszleWizytyKalendarz2000.Location = new Point(13, 153);
            rPrzyszleWizytyKalendarz2000.Name = "rPrzyszleWizytyKalendarz2000";
            rPrzyszleWizytyKalendarz2000.Size = new Size(121, 36);
            rPrzyszleWizytyKalendarz2000.TabIndex = 2;
            rPrzyszleWizytyKalendarz2000.Text = resources.GetString("rPrzyszleWizytyKalendarz2000.Text");

            rPrzyszleWizyty1000.Location = new Point(13, 114);
            rPrzyszleWizyty1000.Name = "rPrzyszleWizyty1000";
            rPrzyszleWizyty1000.Size = new Size(121, 37);
            rPrzyszleWizyty1000.TabIndex = 1;
            rPrzyszleWizyty1000.Text = resources.GetString("rPrzyszleWizyty1000.Text");

            rRozliczenieMechanikowZpozycjiZlecenia100.Location = new Point(16, 13);
            rRozliczenieMechanikowZpozycjiZlecenia100.Name = "rRozliczenieMechanikowZpozycjiZlecenia100";
            rRozliczenieMechanikowZpozycjiZlecenia100.Size = new Size(121, 30);
            rRozliczenieMechanikowZpozycjiZlecenia100.TabIndex = 0;
            rRozliczenieMechanikowZpozycjiZlecenia100.Text = resources.GetString("rRozliczenieMechanikowZpozycjiZlecenia100.Text");

            // tabPage6
            tabPage6.AutoScroll = true;
            tabPage6.Controls.Add(rSprzedazMaterialyOkres1000108);
            tabPage6.Controls.Add(rSprzedazTowOkres1000101);
            tabPage6.Controls.Add(rSmsZlecObroty2001101);
            tabPage6.Controls.Add(rSmsUbezpieczenie2001003);
            tabPage6.Controls.Add(rSmsPrzegladOkresowy2001002);
            tabPage6.Controls.Add(rSmsPrzegladTechniczny2001001);
            tabPage6.Controls.Add(rSprzedazWgDokProw1000150);
            tabPage6.Controls.Add(rRemanentEwid1001101);
            tabPage6.Controls.Add(rSprzedZakupKosztWynik1000300);
            tabPage6.Controls.Add(rZakupWgDok1000200);
            tabPage6.Controls.Add(rSprzedazWgDok1000100);
            tabPage6.Controls.Add(rRejestrVatSprzedaz1001011);
            tabPage6.Controls.Add(rRejestrVatZakupy1001001);
            tabPage6.Controls.Add(rRejestrVatSprzedaz1001010);
            tabPage6.Controls.Add(rRejestrVatZakupy1001000);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(75, 59);
            tabPage6.TabIndex = 1;
            tabPage6.Text = "tabPage6";
            tabPage6.UseVisualStyleBackColor = true;

            rSprzedazMaterialyOkres1000108.Location = new Point(262, 199);
            rSprzedazMaterialyOkres1000108.Name = "rSprzedazMaterialyOkres1000108";
            rSprzedazMaterialyOkres1000108.Size = new Size(121, 42);
            rSprzedazMaterialyOkres1000108.TabIndex = 23;
            rSprzedazMaterialyOkres1000108.Text = resources.GetString("rSprzedazMaterialyOkres1000108.Text");

            rSprzedazTowOkres1000101.Location = new Point(261, 144);
            rSprzedazTowOkres1000101.Name = "rSprzedazTowOkres1000101";
            rSprzedazTowOkres1000101.Size = new Size(121, 42);
            rSprzedazTowOkres1000101.TabIndex = 22;
            rSprzedazTowOkres1000101.Text = resources.GetString("rSprzedazTowOkres1000101.Text");

            rSmsZlecObroty2001101.Location = new Point(260, 98);
            rSmsZlecObroty2001101.Name = "rSmsZlecObroty2001101";
            rSmsZlecObroty2001101.Size = new Size(108, 38);
            rSmsZlecObroty2001101.TabIndex = 21;
            rSmsZlecObroty2001101.Text = resources.GetString("rSmsZlecObroty2001101.Text");

            rSmsUbezpieczenie2001003.Location = new Point(328, 45);
            rSmsUbezpieczenie2001003.Name = "rSmsUbezpieczenie2001003";
            rSmsUbezpieczenie2001003.Size = new Size(42, 38);
            rSmsUbezpieczenie2001003.TabIndex = 20;
            rSmsUbezpieczenie2001003.Text = resources.GetString("rSmsUbezpieczenie2001003.Text");

            rSmsPrzegladOkresowy2001002.Location = new Point(296, 45);
            rSmsPrzegladOkresowy2001002.Name = "rSmsPrzegladOkresowy2001002";
            rSmsPrzegladOkresowy2001002.Size = new Size(29, 38);
            rSmsPrzegladOkresowy2001002.TabIndex = 19;
            rSmsPrzegladOkresowy2001002.Text = resources.GetString("rSmsPrzegladOkresowy2001002.Text");

            rSmsPrzegladTechniczny2001001.Location = new Point(260, 46);
            rSmsPrzegladTechniczny2001001.Name = "rSmsPrzegladTechniczny2001001";
            rSmsPrzegladTechniczny2001001.Size = new Size(30, 38);
            rSmsPrzegladTechniczny2001001.TabIndex = 18;
            rSmsPrzegladTechniczny2001001.Text = resources.GetString("rSmsPrzegladTechniczny2001001.Text");

            rSprzedazWgDokProw1000150.Location = new Point(260, 9);
            rSprzedazWgDokProw1000150.Name = "rSprzedazWgDokProw1000150";
            rSprzedazWgDokProw1000150.Size = new Size(121, 30);
            rSprzedazWgDokProw1000150.TabIndex = 17;
            rSprzedazWgDokProw1000150.Text = resources.GetString("rSprzedazWgDokProw1000150.Text");

            rRemanentEwid1001101.Location = new Point(133, 203);
            rRemanentEwid1001101.Name = "rRemanentEwid1001101";
            rRemanentEwid1001101.Size = new Size(121, 42);
            rRemanentEwid1001101.TabIndex = 16;
            rRemanentEwid1001101.Text = resources.GetString("rRemanentEwid1001101.Text");

            rSprzedZakupKosztWynik1000300.Location = new Point(6, 203);
            rSprzedZakupKosztWynik1000300.Name = "rSprzedZakupKosztWynik1000300";
            rSprzedZakupKosztWynik1000300.Size = new Size(121, 60);
            rSprzedZakupKosztWynik1000300.TabIndex = 15;
            rSprzedZakupKosztWynik1000300.Text = resources.GetString("rSprzedZakupKosztWynik1000300.Text");

            rZakupWgDok1000200.Location = new Point(137, 145);
            rZakupWgDok1000200.Name = "rZakupWgDok1000200";
            rZakupWgDok1000200.Size = new Size(121, 42);
            rZakupWgDok1000200.TabIndex = 14;
            rZakupWgDok1000200.Text = resources.GetString("rZakupWgDok1000200.Text");

            rSprzedazWgDok1000100.Location = new Point(6, 149);
            rSprzedazWgDok1000100.Name = "rSprzedazWgDok1000100";
            rSprzedazWgDok1000100.Size = new Size(121, 42);
            rSprzedazWgDok1000100.TabIndex = 13;
            rSprzedazWgDok1000100.Text = resources.GetString("rSprzedazWgDok1000100.Text");

            rRejestrVatSprzedaz1001011.Location = new Point(133, 71);
            rRejestrVatSprzedaz1001011.Name = "rRejestrVatSprzedaz1001011";
            rRejestrVatSprzedaz1001011.Size = new Size(121, 42);
            rRejestrVatSprzedaz1001011.TabIndex = 12;
            rRejestrVatSprzedaz1001011.Text = resources.GetString("rRejestrVatSprzedaz1001011.Text");

            rRejestrVatZakupy1001001.Location = new Point(133, 6);
            rRejestrVatZakupy1001001.Name = "rRejestrVatZakupy1001001";
            rRejestrVatZakupy1001001.Size = new Size(121, 42);
            rRejestrVatZakupy1001001.TabIndex = 11;
            rRejestrVatZakupy1001001.Text = resources.GetString("rRejestrVatZakupy1001001.Text");

            rRejestrVatSprzedaz1001010.Location = new Point(6, 71);
            rRejestrVatSprzedaz1001010.Name = "rRejestrVatSprzedaz1001010";
            rRejestrVatSprzedaz1001010.Size = new Size(121, 42);
            rRejestrVatSprzedaz1001010.TabIndex = 10;
            rRejestrVatSprzedaz1001010.Text = resources.GetString("rRejestrVatSprzedaz1001010.Text");

            rRejestrVatZakupy1001000.Location = new Point(6, 6);
            rRejestrVatZakupy1001000.Name = "rRejestrVatZakupy1001000";
            rRejestrVatZakupy1001000.Size = new Size(121, 42);
            rRejestrVatZakupy1001000.TabIndex = 9;
            rRejestrVatZakupy1001000.Text = resources.GetString("rRejestrVatZakupy1001000.Text");

            // tabPage20
            tabPage20.Controls.Add(rWidokNaZleceniach);
            tabPage20.Controls.Add(rWidokDoDokId);
            tabPage20.Controls.Add(rWidokFvDoPz);
            tabPage20.Controls.Add(rWidokPzkiDoFv);
            tabPage20.Controls.Add(rWidokRuch);
            tabPage20.Controls.Add(rWidokStan);
            tabPage20.Location = new Point(4, 22);
            tabPage20.Name = "tabPage20";
            tabPage20.Padding = new Padding(3);
            tabPage20.Size = new Size(75, 59);
            tabPage20.TabIndex = 2;
            tabPage20.Text = "tabPage20";
            tabPage20.UseVisualStyleBackColor = true;

            rWidokNaZleceniach.Location = new Point(281, 44);
            rWidokNaZleceniach.Name = "rWidokNaZleceniach";
            rWidokNaZleceniach.Size = new Size(121, 88);
            rWidokNaZleceniach.TabIndex = 6;
            rWidokNaZleceniach.Text = resources.GetString("rWidokNaZleceniach.Text");

            rWidokDoDokId.Location = new Point(239, 140);
            rWidokDoDokId.Name = "rWidokDoDokId";
            rWidokDoDokId.Size = new Size(121, 90);
            rWidokDoDokId.TabIndex = 5;
            rWidokDoDokId.Text = resources.GetString("rWidokDoDokId.Text");

            rWidokFvDoPz.Location = new Point(145, 137);
            rWidokFvDoPz.Name = "rWidokFvDoPz";
            rWidokFvDoPz.Size = new Size(74, 90);
            rWidokFvDoPz.TabIndex = 4;
            rWidokFvDoPz.Text = resources.GetString("rWidokFvDoPz.Text");

            rWidokPzkiDoFv.Location = new Point(8, 137);
            rWidokPzkiDoFv.Name = "rWidokPzkiDoFv";
            rWidokPzkiDoFv.Size = new Size(121, 90);
            rWidokPzkiDoFv.TabIndex = 3;
            rWidokPzkiDoFv.Text = resources.GetString("rWidokPzkiDoFv.Text");

            rWidokRuch.Location = new Point(148, 41);
            rWidokRuch.Name = "rWidokRuch";
            rWidokRuch.Size = new Size(121, 88);
            rWidokRuch.TabIndex = 2;
            rWidokRuch.Text = resources.GetString("rWidokRuch.Text");

            rWidokStan.Location = new Point(10, 39);
            rWidokStan.Name = "rWidokStan";
            rWidokStan.Size = new Size(121, 90);
            rWidokStan.TabIndex = 1;
            rWidokStan.Text = "\nCREATE VIEW [dbo].[v_stan]\nAS\nselect ru_twid st_twId, sum(ru_ilosc) st_stan, ru_dokmag st_mag from v_ruchtowaru group by ru_twid, ru_dokmag\n";

            // tabPage22
            tabPage22.Controls.Add(rMenZestZbiorowkaAkord2010003);
            tabPage22.Controls.Add(rMenZestZbiorowka2010002);
            tabPage22.Controls.Add(rMenZestGodzimyPrzepracowane2010001);
            tabPage22.Location = new Point(4, 22);
            tabPage22.Name = "tabPage22";
            tabPage22.Padding = new Padding(3);
            tabPage22.Size = new Size(75, 59);
            tabPage22.TabIndex = 3;
            tabPage22.Text = "tabPage22";
            tabPage22.UseVisualStyleBackColor = true;

            rMenZestZbiorowkaAkord2010003.Location = new Point(6, 77);
            rMenZestZbiorowkaAkord2010003.Name = "rMenZestZbiorowkaAkord2010003";
            rMenZestZbiorowkaAkord2010003.Size = new Size(100, 61);
            rMenZestZbiorowkaAkord2010003.TabIndex = 183;
            rMenZestZbiorowkaAkord2010003.Text = resources.GetString("rMenZestZbiorowkaAkord2010003.Text");
            rMenZestZbiorowkaAkord2010003.Visible = false;

            rMenZestZbiorowka2010002.Location = new Point(6, 7);
            rMenZestZbiorowka2010002.Name = "rMenZestZbiorowka2010002";
            rMenZestZbiorowka2010002.Size = new Size(100, 61);
            rMenZestZbiorowka2010002.TabIndex = 182;
            rMenZestZbiorowka2010002.Text = resources.GetString("rMenZestZbiorowka2010002.Text");
            rMenZestZbiorowka2010002.Visible = false;

            rMenZestGodzimyPrzepracowane2010001.Location = new Point(112, 7);
            rMenZestGodzimyPrzepracowane2010001.Name = "rMenZestGodzimyPrzepracowane2010001";
            rMenZestGodzimyPrzepracowane2010001.Size = new Size(100, 61);
            rMenZestGodzimyPrzepracowane2010001.TabIndex = 181;
            rMenZestGodzimyPrzepracowane2010001.Text = resources.GetString("rMenZestGodzimyPrzepracowane2010001.Text");
            rMenZestGodzimyPrzepracowane2010001.Visible = false;

            // tabPage26
            tabPage26.Controls.Add(rWypZest2020008);
            tabPage26.Controls.Add(rWypZest2020007);
            tabPage26.Controls.Add(rWypZest2020006);
            tabPage26.Controls.Add(rWypZest2020005);
            tabPage26.Controls.Add(rWypZest2020004);
            tabPage26.Controls.Add(rWypZest2020003);
            tabPage26.Controls.Add(rRezerwacjaUrzadzenia);
            tabPage26.Controls.Add(rUmowaUrzadzenia);
            tabPage26.Controls.Add(rRezerwacjaSamochody);
            tabPage26.Controls.Add(rUmowaSamochody);
            tabPage26.Controls.Add(rWypZestWynajmowGlowne2020001);
            tabPage26.Location = new Point(4, 22);
            tabPage26.Name = "tabPage26";
            tabPage26.Padding = new Padding(3);
            tabPage26.Size = new Size(75, 59);
            tabPage26.TabIndex = 4;
            tabPage26.Text = "wypozyczalnia";
            tabPage26.UseVisualStyleBackColor = true;

            rWypZest2020008.Location = new Point(305, 171);
            rWypZest2020008.Name = "rWypZest2020008";
            rWypZest2020008.Size = new Size(128, 31);
            rWypZest2020008.TabIndex = 192;
            rWypZest2020008.Text = resources.GetString("rWypZest2020008.Text");
            rWypZest2020008.Visible = false;

            rWypZest2020007.Location = new Point(148, 171);
            rWypZest2020007.Name = "rWypZest2020007";
            rWypZest2020007.Size = new Size(128, 31);
            rWypZest2020007.TabIndex = 191;
            rWypZest2020007.Text = resources.GetString("rWypZest2020007.Text");
            rWypZest2020007.Visible = false;

            rWypZest2020006.Location = new Point(13, 170);
            rWypZest2020006.Name = "rWypZest2020006";
            rWypZest2020006.Size = new Size(128, 32);
            rWypZest2020006.TabIndex = 190;
            rWypZest2020006.Text = resources.GetString("rWypZest2020006.Text");
            rWypZest2020006.Visible = false;

            rWypZest2020005.Location = new Point(305, 130);
            rWypZest2020005.Name = "rWypZest2020005";
            rWypZest2020005.Size = new Size(128, 31);
            rWypZest2020005.TabIndex = 189;
            rWypZest2020005.Text = resources.GetString("rWypZest2020005.Text");
            rWypZest2020005.Visible = false;

            rWypZest2020004.Location = new Point(148, 130);
            rWypZest2020004.Name = "rWypZest2020004";
            rWypZest2020004.Size = new Size(128, 31);
            rWypZest2020004.TabIndex = 188;
            rWypZest2020004.Text = resources.GetString("rWypZest2020004.Text");
            rWypZest2020004.Visible = false;

            rWypZest2020003.Location = new Point(13, 129);
            rWypZest2020003.Name = "rWypZest2020003";
            rWypZest2020003.Size = new Size(128, 32);
            rWypZest2020003.TabIndex = 187;
            rWypZest2020003.Text = resources.GetString("rWypZest2020003.Text");
            rWypZest2020003.Visible = false;

            rRezerwacjaUrzadzenia.Location = new Point(308, 15);
            rRezerwacjaUrzadzenia.Name = "rRezerwacjaUrzadzenia";
            rRezerwacjaUrzadzenia.Size = new Size(133, 50);
            rRezerwacjaUrzadzenia.TabIndex = 186;
            rRezerwacjaUrzadzenia.Text = resources.GetString("rRezerwacjaUrzadzenia.Text");

            rUmowaUrzadzenia.Location = new Point(308, 70);
            rUmowaUrzadzenia.Name = "rUmowaUrzadzenia";
            rUmowaUrzadzenia.Size = new Size(133, 50);
            rUmowaUrzadzenia.TabIndex = 185;
            rUmowaUrzadzenia.Text = resources.GetString("rUmowaUrzadzenia.Text");

            rRezerwacjaSamochody.Location = new Point(154, 13);
            rRezerwacjaSamochody.Name = "rRezerwacjaSamochody";
            rRezerwacjaSamochody.Size = new Size(133, 50);
            rRezerwacjaSamochody.TabIndex = 184;
            rRezerwacjaSamochody.Text = resources.GetString("rRezerwacjaSamochody.Text");

            rUmowaSamochody.Location = new Point(154, 68);
            rUmowaSamochody.Name = "rUmowaSamochody";
        }
    }
}
