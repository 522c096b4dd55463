using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Program.Properties;


namespace Program
{
    public partial class fv : Form
    {
        /// <summary>
        /// Resumes layout and calls EndInit on the grids and numeric fields, so must run last.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fv));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            btPojazd.TextAlign = ContentAlignment.MiddleLeft;
            toolTip2.SetToolTip(btPojazd, "Ctrl + O");
            btPojazd.UseVisualStyleBackColor = false;
            btPojazd.Click += btPojazd_Click;

            cbKategoria.DropDownStyle = ComboBoxStyle.DropDownList;
            cbKategoria.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbKategoria.ForeColor = Color.Navy;
            cbKategoria.FormattingEnabled = true;
            cbKategoria.Location = new Point(590, 9);
            cbKategoria.Name = "cbKategoria";
            cbKategoria.Size = new Size(229, 21);
            cbKategoria.TabIndex = 212;

            label82.AutoSize = true;
            label82.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label82.ForeColor = Color.Navy;
            label82.Location = new Point(506, 12);
            label82.Name = "label82";
            label82.Size = new Size(55, 13);
            label82.TabIndex = 211;
            label82.Text = "Kategoria:";

            laZlPW6.AutoSize = true;
            laZlPW6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laZlPW6.ForeColor = Color.Navy;
            laZlPW6.Location = new Point(4, 90);
            laZlPW6.Name = "laZlPW6";
            laZlPW6.Size = new Size(53, 13);
            laZlPW6.TabIndex = 159;
            laZlPW6.Text = "Własny:";

            textZlPw6.BackColor = Color.White;
            textZlPw6.Location = new Point(113, 87);
            textZlPw6.Name = "textZlPw6";
            textZlPw6.Size = new Size(302, 20);
            textZlPw6.TabIndex = 158;

            laZlPW5.AutoSize = true;
            laZlPW5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laZlPW5.ForeColor = Color.Navy;
            laZlPW5.Location = new Point(4, 64);
            laZlPW5.Name = "laZlPW5";
            laZlPW5.Size = new Size(53, 13);
            laZlPW5.TabIndex = 157;
            laZlPW5.Text = "Własny:";

            textZlPw5.BackColor = Color.White;
            textZlPw5.Location = new Point(113, 61);
            textZlPw5.Name = "textZlPw5";
            textZlPw5.Size = new Size(302, 20);
            textZlPw5.TabIndex = 156;

            textZlPw3.BackColor = Color.White;
            textZlPw3.Location = new Point(113, 9);
            textZlPw3.Name = "textZlPw3";
            textZlPw3.Size = new Size(302, 20);
            textZlPw3.TabIndex = 150;

            laZlPW3.AutoSize = true;
            laZlPW3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laZlPW3.ForeColor = Color.Navy;
            laZlPW3.Location = new Point(4, 12);
            laZlPW3.Name = "laZlPW3";
            laZlPW3.Size = new Size(53, 13);
            laZlPW3.TabIndex = 155;
            laZlPW3.Text = "Własny:";

            laZlPW4.AutoSize = true;
            laZlPW4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laZlPW4.ForeColor = Color.Navy;
            laZlPW4.Location = new Point(4, 38);
            laZlPW4.Name = "laZlPW4";
            laZlPW4.Size = new Size(53, 13);
            laZlPW4.TabIndex = 153;
            laZlPW4.Text = "Własny:";

            textZlPw4.BackColor = Color.White;
            textZlPw4.Location = new Point(113, 35);
            textZlPw4.Name = "textZlPw4";
            textZlPw4.Size = new Size(302, 20);
            textZlPw4.TabIndex = 151;
            tabPage7.Controls.Add(cbCykliczna);
            tabPage7.Controls.Add(laCykliczna);
            tabPage7.Controls.Add(label2);
            tabPage7.Controls.Add(label3);
            tabPage7.Controls.Add(lKosztNettoTowar);
            tabPage7.Controls.Add(lKosztNettoUslugi);
            tabPage7.Controls.Add(lKosztNetto);
            tabPage7.Controls.Add(label26);
            tabPage7.Controls.Add(lZyskNetto);
            tabPage7.Location = new Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Size = new Size(825, 124);
            tabPage7.TabIndex = 2;
            tabPage7.Text = "Inne";
            tabPage7.UseVisualStyleBackColor = true;

            cbCykliczna.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCykliczna.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cbCykliczna.ForeColor = Color.Navy;
            cbCykliczna.FormattingEnabled = true;
            cbCykliczna.Items.AddRange(new object[] { "Nigdy", "co miesiąc", "co kwartał", "co pół roku", "co rok" });
            cbCykliczna.Location = new Point(712, 8);
            cbCykliczna.Name = "cbCykliczna";
            cbCykliczna.Size = new Size(109, 21);
            cbCykliczna.TabIndex = 214;
            cbCykliczna.Visible = false;

            laCykliczna.AutoSize = true;
            laCykliczna.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laCykliczna.ForeColor = Color.Navy;
            laCykliczna.Location = new Point(634, 11);
            laCykliczna.Name = "laCykliczna";
            laCykliczna.Size = new Size(72, 13);
            laCykliczna.TabIndex = 213;
            laCykliczna.Text = "Cykliczne ZK:";
            laCykliczna.Visible = false;

            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(0, 16);
            label2.Name = "label2";
            label2.Size = new Size(69, 13);
            label2.TabIndex = 203;
            label2.Text = "Usługi koszt:";

            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(0, 3);
            label3.Name = "label3";
            label3.Size = new Size(73, 13);
            label3.TabIndex = 202;
            label3.Text = "Towary koszt:";

            lKosztNettoTowar.AutoSize = true;
            lKosztNettoTowar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lKosztNettoTowar.ForeColor = Color.Navy;
            lKosztNettoTowar.Location = new Point(101, 3);
            lKosztNettoTowar.MaximumSize = new Size(64, 13);
            lKosztNettoTowar.MinimumSize = new Size(64, 13);
            lKosztNettoTowar.Name = "lKosztNettoTowar";
            lKosztNettoTowar.Size = new Size(64, 13);
            lKosztNettoTowar.TabIndex = 201;
            lKosztNettoTowar.Text = "9999999,99";
            lKosztNettoTowar.TextAlign = ContentAlignment.TopRight;

            lKosztNettoUslugi.AutoSize = true;
            lKosztNettoUslugi.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lKosztNettoUslugi.ForeColor = Color.Navy;
            lKosztNettoUslugi.Location = new Point(101, 16);
            lKosztNettoUslugi.MaximumSize = new Size(64, 13);
            lKosztNettoUslugi.MinimumSize = new Size(64, 13);
            lKosztNettoUslugi.Name = "lKosztNettoUslugi";
            lKosztNettoUslugi.Size = new Size(64, 13);
            lKosztNettoUslugi.TabIndex = 200;
            lKosztNettoUslugi.Text = "9999999,99";
            lKosztNettoUslugi.TextAlign = ContentAlignment.TopRight;

            lKosztNetto.AutoSize = true;
            lKosztNetto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lKosztNetto.ForeColor = Color.Navy;
            lKosztNetto.Location = new Point(101, 31);
            lKosztNetto.MaximumSize = new Size(64, 13);
            lKosztNetto.MinimumSize = new Size(64, 13);
            lKosztNetto.Name = "lKosztNetto";
            lKosztNetto.Size = new Size(64, 13);
            lKosztNetto.TabIndex = 30;
            lKosztNetto.Text = "9999999,99";
            lKosztNetto.TextAlign = ContentAlignment.TopRight;

            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label26.ForeColor = Color.Navy;
            label26.Location = new Point(0, 31);
            label26.Name = "label26";
            label26.Size = new Size(70, 13);
            label26.TabIndex = 28;
            label26.Text = "Koszt / Zysk:";

            lZyskNetto.AutoSize = true;
            lZyskNetto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lZyskNetto.ForeColor = Color.Navy;
            lZyskNetto.Location = new Point(166, 31);
            lZyskNetto.MaximumSize = new Size(64, 13);
            lZyskNetto.MinimumSize = new Size(64, 13);
            lZyskNetto.Name = "lZyskNetto";
            lZyskNetto.Size = new Size(64, 13);
            lZyskNetto.TabIndex = 29;
            lZyskNetto.Text = "9999999,99";
            lZyskNetto.TextAlign = ContentAlignment.TopRight;
            tabPage3.Controls.Add(label15);
            tabPage3.Controls.Add(textUwagiZlecenie);
            tabPage3.Controls.Add(label17);
            tabPage3.Controls.Add(textUwagi);
            tabPage3.Controls.Add(label18);
            tabPage3.Controls.Add(textUwagiUkryte);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(825, 124);
            tabPage3.TabIndex = 5;
            tabPage3.Text = "Uwagi /Zlecenie";
            tabPage3.UseVisualStyleBackColor = true;

            label15.AutoSize = true;
            label15.Font = new Font("Verdana", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.ForeColor = Color.Navy;
            label15.Location = new Point(550, 6);
            label15.Name = "label15";
            label15.Size = new Size(233, 12);
            label15.TabIndex = 197;
            label15.Text = "Informacje o zleceniu/umowie (na podstawie):";

            textUwagiZlecenie.Location = new Point(552, 19);
            textUwagiZlecenie.Multiline = true;
            textUwagiZlecenie.Name = "textUwagiZlecenie";
            textUwagiZlecenie.ScrollBars = ScrollBars.Vertical;
            textUwagiZlecenie.Size = new Size(267, 97);
            textUwagiZlecenie.TabIndex = 196;

            label17.AutoSize = true;
            label17.Font = new Font("Verdana", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label17.ForeColor = Color.Navy;
            label17.Location = new Point(5, 6);
            label17.Name = "label17";
            label17.Size = new Size(39, 12);
            label17.TabIndex = 193;
            label17.Text = "Uwagi:";

            textUwagi.Location = new Point(7, 19);
            textUwagi.Multiline = true;
            textUwagi.Name = "textUwagi";
            textUwagi.ScrollBars = ScrollBars.Vertical;
            textUwagi.Size = new Size(267, 97);
            textUwagi.TabIndex = 0;

            label18.AutoSize = true;
            label18.Font = new Font("Verdana", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label18.ForeColor = Color.Navy;
            label18.Location = new Point(278, 6);
            label18.Name = "label18";
            label18.Size = new Size(84, 12);
            label18.TabIndex = 195;
            label18.Text = "Uwagi (Ukryte):";

            textUwagiUkryte.Location = new Point(280, 19);
            textUwagiUkryte.Multiline = true;
            textUwagiUkryte.Name = "textUwagiUkryte";
            textUwagiUkryte.ScrollBars = ScrollBars.Vertical;
            textUwagiUkryte.Size = new Size(267, 97);
            textUwagiUkryte.TabIndex = 194;
            tabPage10.Controls.Add(chPublikujWww);
            tabPage10.Controls.Add(laCzcionkaExpress);
            tabPage10.Controls.Add(laCzcionkaTabeli);
            tabPage10.Controls.Add(chLiczOdNettoZawsze);
            tabPage10.Controls.Add(chKolejnyParagon);
            tabPage10.Controls.Add(chResztaMala);
            tabPage10.Controls.Add(chPlatnoscWybor);
            tabPage10.Controls.Add(label1);
            tabPage10.Controls.Add(chInstynktIloscInnaSzt);
            tabPage10.Controls.Add(chInstynktIlosc);
            tabPage10.Controls.Add(btOdkryjKolumny);
            tabPage10.Controls.Add(chAutomatOdbiorca);
            tabPage10.Controls.Add(chDrukuj);
            tabPage10.Location = new Point(4, 22);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new Padding(3);
            tabPage10.Size = new Size(825, 124);
            tabPage10.TabIndex = 3;
            tabPage10.Text = "Opcje i ustawienia";
            tabPage10.UseVisualStyleBackColor = true;

            chPublikujWww.AutoSize = true;
            chPublikujWww.BackColor = Color.Transparent;
            chPublikujWww.Location = new Point(394, 95);
            chPublikujWww.Name = "chPublikujWww";
            chPublikujWww.Size = new Size(160, 17);
            chPublikujWww.TabIndex = 176;
            chPublikujWww.Text = "Publikuj w Panelu zamówień";
            chPublikujWww.UseVisualStyleBackColor = false;

            laCzcionkaExpress.AutoSize = true;
            laCzcionkaExpress.Cursor = Cursors.Hand;
            laCzcionkaExpress.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laCzcionkaExpress.ForeColor = Color.Navy;
            laCzcionkaExpress.Location = new Point(710, 41);
            laCzcionkaExpress.Name = "laCzcionkaExpress";
            laCzcionkaExpress.Size = new Size(111, 13);
            laCzcionkaExpress.TabIndex = 175;
            laCzcionkaExpress.Text = "Czcionka listy Express";
            laCzcionkaExpress.Click += laCzcionkaExpress_Click;

            laCzcionkaTabeli.AutoSize = true;
            laCzcionkaTabeli.Cursor = Cursors.Hand;
            laCzcionkaTabeli.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            laCzcionkaTabeli.ForeColor = Color.Navy;
            laCzcionkaTabeli.Location = new Point(742, 24);
            laCzcionkaTabeli.Name = "laCzcionkaTabeli";
            laCzcionkaTabeli.Size = new Size(79, 13);
            laCzcionkaTabeli.TabIndex = 174;
            laCzcionkaTabeli.Text = "Czcionka tabeli";
            laCzcionkaTabeli.Click += laCzcionkaTabeli_Click;

            chLiczOdNettoZawsze.AutoSize = true;
            chLiczOdNettoZawsze.BackColor = Color.Transparent;
            chLiczOdNettoZawsze.ForeColor = Color.Red;
            chLiczOdNettoZawsze.Location = new Point(3, 95);
            chLiczOdNettoZawsze.Name = "chLiczOdNettoZawsze";
            chLiczOdNettoZawsze.Size = new Size(203, 17);
            chLiczOdNettoZawsze.TabIndex = 173;
            chLiczOdNettoZawsze.Text = "Dokument zawsze liczony od NETTO";
            chLiczOdNettoZawsze.UseVisualStyleBackColor = false;
            chLiczOdNettoZawsze.CheckedChanged += chLiczOdNettoZawsze_CheckedChanged;

            chKolejnyParagon.AutoSize = true;
            chKolejnyParagon.BackColor = Color.Transparent;
            chKolejnyParagon.Location = new Point(4, 75);
            chKolejnyParagon.Name = "chKolejnyParagon";
            chKolejnyParagon.Size = new Size(188, 17);
            chKolejnyParagon.TabIndex = 171;
            chKolejnyParagon.Text = "Wypisz kolejny paragon po zapisie";
            chKolejnyParagon.UseVisualStyleBackColor = false;
            chKolejnyParagon.CheckedChanged += chKolejnyParagon_CheckedChanged;

            chResztaMala.AutoSize = true;
            chResztaMala.BackColor = Color.Transparent;
            chResztaMala.Location = new Point(4, 58);
            chResztaMala.Name = "chResztaMala";
            chResztaMala.Size = new Size(210, 17);
            chResztaMala.TabIndex = 170;
            chResztaMala.Text = "Wywołaj Wylicz resztę przy dodawaniu";
            chResztaMala.UseVisualStyleBackColor = false;
            chResztaMala.CheckedChanged += chResztaMala_CheckedChanged;

            chPlatnoscWybor.AutoSize = true;
            chPlatnoscWybor.BackColor = Color.Transparent;
            chPlatnoscWybor.Location = new Point(4, 41);
            chPlatnoscWybor.Name = "chPlatnoscWybor";
            chPlatnoscWybor.Size = new Size(223, 17);
            chPlatnoscWybor.TabIndex = 169;
            chPlatnoscWybor.Text = "Wywołaj wybór płatności przy dodawaniu";
            chPlatnoscWybor.UseVisualStyleBackColor = false;
            chPlatnoscWybor.CheckedChanged += chPlatnoscWybor_CheckedChanged;

            label1.AutoSize = true;
            label1.Cursor = Cursors.Hand;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(702, 7);
            label1.Name = "label1";
            label1.Size = new Size(119, 13);
            label1.TabIndex = 18;
            label1.Text = "Zapisz ustawienia tabeli";
            label1.Click += label1_Click;

            chInstynktIloscInnaSzt.AutoSize = true;
            chInstynktIloscInnaSzt.BackColor = Color.Transparent;
            chInstynktIloscInnaSzt.Location = new Point(394, 29);
            chInstynktIloscInnaSzt.Name = "chInstynktIloscInnaSzt";
            chInstynktIloscInnaSzt.Size = new Size(262, 17);
            chInstynktIloscInnaSzt.TabIndex = 168;
            chInstynktIloscInnaSzt.Text = "Instynkt - Zawsze pytaj o ilość gdy JM inna niż szt.";
            chInstynktIloscInnaSzt.UseVisualStyleBackColor = false;
            chInstynktIloscInnaSzt.CheckedChanged += chInstynktIloscInnaSzt_CheckedChanged;

            chInstynktIlosc.AutoSize = true;
            chInstynktIlosc.BackColor = Color.Transparent;
            chInstynktIlosc.Location = new Point(394, 6);
            chInstynktIlosc.Name = "chInstynktIlosc";
            chInstynktIlosc.Size = new Size(167, 17);
            chInstynktIlosc.TabIndex = 167;
            chInstynktIlosc.Text = "Instynkt - Zawsze pytaj o ilość";
            chInstynktIlosc.UseVisualStyleBackColor = false;
            chInstynktIlosc.CheckedChanged += chInstynktIlosc_CheckedChanged;

            btOdkryjKolumny.Location = new Point(706, 83);
            btOdkryjKolumny.Name = "btOdkryjKolumny";
            btOdkryjKolumny.Size = new Size(116, 35);
            btOdkryjKolumny.TabIndex = 166;
            btOdkryjKolumny.Text = "Przywróć ukryte kolumny tabeli";
            btOdkryjKolumny.UseVisualStyleBackColor = true;
            btOdkryjKolumny.Click += btOdkryjKolumny_Click;

            chAutomatOdbiorca.AutoSize = true;
            chAutomatOdbiorca.BackColor = Color.Transparent;
            chAutomatOdbiorca.Location = new Point(4, 23);
            chAutomatOdbiorca.Name = "chAutomatOdbiorca";
            chAutomatOdbiorca.Size = new Size(197, 17);
            chAutomatOdbiorca.TabIndex = 0;
            chAutomatOdbiorca.Text = "Wywołaj odbiorców przy dodawaniu";
            chAutomatOdbiorca.UseVisualStyleBackColor = false;

            chDrukuj.AutoSize = true;
            chDrukuj.Location = new Point(4, 6);
            chDrukuj.Name = "chDrukuj";
            chDrukuj.Size = new Size(107, 17);
            chDrukuj.TabIndex = 0;
            chDrukuj.Text = "Drukuj po zapisie";
            chDrukuj.UseVisualStyleBackColor = true;
            chDrukuj.CheckedChanged += chDrukujKlient_CheckedChanged;
            tabPage11.Controls.Add(dgvVat);
            tabPage11.Location = new Point(4, 22);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new Padding(3);
            tabPage11.Size = new Size(825, 124);
            tabPage11.TabIndex = 6;
            tabPage11.Text = "VAT";
            tabPage11.UseVisualStyleBackColor = true;

            dgvVat.AllowUserToAddRows = false;
            dgvVat.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvVat.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvVat.BackgroundColor = Color.FromArgb(217, 231, 247);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvVat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvVat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvVat.DefaultCellStyle = dataGridViewCellStyle2;
            dgvVat.Dock = DockStyle.Fill;
            dgvVat.Location = new Point(3, 3);
            dgvVat.Name = "dgvVat";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvVat.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvVat.RowHeadersVisible = false;
            dgvVat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvVat.Size = new Size(819, 118);
            dgvVat.TabIndex = 2;
            btZapisz.BackColor = Color.FromArgb(192, 255, 192);
            btZapisz.FlatStyle = FlatStyle.Flat;
            btZapisz.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            btZapisz.Image = Resources.ok15_20;
            btZapisz.ImageAlign = ContentAlignment.BottomCenter;
            btZapisz.Location = new Point(834, 62);
            btZapisz.Name = "btZapisz";
            btZapisz.Size = new Size(79, 60);
            btZapisz.TabIndex = 11;
            btZapisz.Text = "Zapisz\r\n(F12)";
            btZapisz.TextAlign = ContentAlignment.TopCenter;
            toolTip2.SetToolTip(btZapisz, "Ctrl + Enter");
            btZapisz.UseVisualStyleBackColor = false;
            btZapisz.Click += btZapisz_Click;

            button8.BackColor = Color.FromArgb(194, 217, 240);
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            button8.Location = new Point(919, 62);
            button8.Name = "button8";
            button8.Size = new Size(55, 60);
            button8.TabIndex = 10;
            button8.Text = "Anuluj\r\n(Esc)";
            button8.TextAlign = ContentAlignment.TopCenter;
            button8.UseVisualStyleBackColor = false;
            button8.Click += button8_Click;

            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { poprawTowarToolStripMenuItem, ruchTowaruSprzedażToolStripMenuItem, historiaCenToolStripMenuItem1 });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(199, 70);

            poprawTowarToolStripMenuItem.Name = "poprawTowarToolStripMenuItem";
            poprawTowarToolStripMenuItem.Size = new Size(198, 22);
            poprawTowarToolStripMenuItem.Text = "Edytuj towar";
            poprawTowarToolStripMenuItem.Click += poprawTowarToolStripMenuItem_Click;

            ruchTowaruSprzedażToolStripMenuItem.Name = "ruchTowaruSprzedażToolStripMenuItem";
            ruchTowaruSprzedażToolStripMenuItem.Size = new Size(198, 22);
            ruchTowaruSprzedażToolStripMenuItem.Text = "Ruch towaru - Sprzedaż";
            ruchTowaruSprzedażToolStripMenuItem.Click += ruchTowaruSprzedażToolStripMenuItem_Click;

            historiaCenToolStripMenuItem1.Name = "historiaCenToolStripMenuItem1";
            historiaCenToolStripMenuItem1.Size = new Size(198, 22);
            historiaCenToolStripMenuItem1.Text = "Historia cen";
            historiaCenToolStripMenuItem1.Click += historiaCenToolStripMenuItem1_Click;

            contextMenuStrip3.Items.AddRange(new ToolStripItem[] { sprzedażzakupKlientaToolStripMenuItem });
            contextMenuStrip3.Name = "contextMenuStrip3";
            contextMenuStrip3.Size = new Size(195, 26);

            sprzedażzakupKlientaToolStripMenuItem.Name = "sprzedażzakupKlientaToolStripMenuItem";
            sprzedażzakupKlientaToolStripMenuItem.Size = new Size(194, 22);
            sprzedażzakupKlientaToolStripMenuItem.Text = "Sprzedaż/zakup klienta";
            sprzedażzakupKlientaToolStripMenuItem.Click += sprzedażzakupKlientaToolStripMenuItem_Click;

            timer1.Tick += timer1_Tick;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientActiveCaption;
            ClientSize = new Size(984, 662);
            this.Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            this.MinimumSize = new Size(1000, 650);
            this.Name = "fv";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FV";
            FormClosed += Zlecenie_FormClosed;
            Load += fv_Load;
            ResizeEnd += Zlecenie_ResizeEnd;
            KeyDown += Zlecenie_KeyDown;
            this.Resize += fv_Resize;

            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tabControl3.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            ((ISupportInitialize)dgvImport).EndInit();
            ((ISupportInitialize)dgvTowaryExpress).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplaconoZadatek).EndInit();
            ((ISupportInitialize)dgvInstynkt).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplaconoKartaPo).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplaconoGotowkaPo).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplaconoKarta).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplaconoPrzelew).EndInit();
            ((ISupportInitialize)nrPlatnoscPozostaje).EndInit();
            ((ISupportInitialize)nrPlatnoscZaplacono).EndInit();
            ((ISupportInitialize)dgvTowary).EndInit();
            tabPage4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ((ISupportInitialize)dgvMaterialy).EndInit();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            tabPage13.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgvJpkGtu).EndInit();
            ((ISupportInitialize)dgvJpkVat).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)nrIlosc).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dgvNaglowekWyposazenie).EndInit();
            gbNarzut.ResumeLayout(false);
            gbNarzut.PerformLayout();
            ((ISupportInitialize)nrNarzut).EndInit();
            panelDaty.ResumeLayout(false);
            panelDaty.PerformLayout();
            gbMenadzer.ResumeLayout(false);
            gbMenadzer.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)dgvNaglowek).EndInit();
            tabControl4.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            ((ISupportInitialize)pcTelKartotekaKh).EndInit();
            ((ISupportInitialize)pcSMSszybkiKh).EndInit();
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            ((ISupportInitialize)nrUslugi).EndInit();
            ((ISupportInitialize)nrTowary).EndInit();
            ((ISupportInitialize)dgvFifo).EndInit();
            tabPage6.ResumeLayout(false);
            ((ISupportInitialize)dgvCenyKh).EndInit();
            tabPage12.ResumeLayout(false);
            tabPage12.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)pcEmail).EndInit();
            ((ISupportInitialize)pcPrzeniesMechanika).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)pcTelKartoteka).EndInit();
            ((ISupportInitialize)pcSMSszybki).EndInit();
            ((ISupportInitialize)pcEmailPoprzedniaWizyta).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage10.ResumeLayout(false);
            tabPage10.PerformLayout();
            tabPage11.ResumeLayout(false);
            ((ISupportInitialize)dgvVat).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            contextMenuStrip3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
