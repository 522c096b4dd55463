/*
 * Builds the tyre-storage order window. It has a header with storage dates, location and status,
 * customer and vehicle tabs, up to five tyre rows in a scrolling panel, and tabs for prices,
 * contacts, notes and settings. The constructor only calls InitializeComponent, and loading any
 * data is left to the Load handler. Callers set the public fields dodawanie and zlo_Id before
 * ShowDialog and read zlo_Id back after an OK result. Rows 2–5 each get a picture with the tooltip
 * "Wczytaj z wiersza powyżej" and their own click handler, while all five "Wydane" checkboxes
 * share chZwrrot1_MouseClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text;
using System.Drawing.Printing;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Program
{
    public partial class oponyZlecenieAdd : Form
    {
        /// <summary>
        /// Builds the form; tyre rows 2–5 start hidden with their fields disabled, and each row's
        /// quantity is capped at 99.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(oponyZlecenieAdd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbPoz1 = new System.Windows.Forms.GroupBox();
            this.seria1 = new System.Windows.Forms.TextBox();
            this.biezGl1 = new System.Windows.Forms.TextBox();
            this.dot1 = new System.Windows.Forms.TextBox();
            this.Uwagi1 = new System.Windows.Forms.TextBox();
            this.Model1 = new System.Windows.Forms.TextBox();
            this.Producent1 = new System.Windows.Forms.TextBox();
            this.Rozmiar1 = new System.Windows.Forms.TextBox();
            this.polka1 = new System.Windows.Forms.TextBox();
            this.nrIlosc1 = new System.Windows.Forms.NumericUpDown();
            this.cbPrzeznaczenie1 = new System.Windows.Forms.ComboBox();
            this.cbFelgi1 = new System.Windows.Forms.ComboBox();
            this.chZwrrot1 = new System.Windows.Forms.CheckBox();
            this.gbPoz2 = new System.Windows.Forms.GroupBox();
            this.seria2 = new System.Windows.Forms.TextBox();
            this.biezGl2 = new System.Windows.Forms.TextBox();
            this.dot2 = new System.Windows.Forms.TextBox();
            this.wczytaj2 = new System.Windows.Forms.PictureBox();
            this.Uwagi2 = new System.Windows.Forms.TextBox();
            this.Model2 = new System.Windows.Forms.TextBox();
            this.Producent2 = new System.Windows.Forms.TextBox();
            this.Rozmiar2 = new System.Windows.Forms.TextBox();
            this.polka2 = new System.Windows.Forms.TextBox();
            this.nrIlosc2 = new System.Windows.Forms.NumericUpDown();
            this.cbPrzeznaczenie2 = new System.Windows.Forms.ComboBox();
            this.cbFelgi2 = new System.Windows.Forms.ComboBox();
            this.chZwrrot2 = new System.Windows.Forms.CheckBox();
            this.gbPoz3 = new System.Windows.Forms.GroupBox();
            this.seria3 = new System.Windows.Forms.TextBox();
            this.biezGl3 = new System.Windows.Forms.TextBox();
            this.dot3 = new System.Windows.Forms.TextBox();
            this.wczytaj3 = new System.Windows.Forms.PictureBox();
            this.Uwagi3 = new System.Windows.Forms.TextBox();
            this.Model3 = new System.Windows.Forms.TextBox();
            this.Producent3 = new System.Windows.Forms.TextBox();
            this.Rozmiar3 = new System.Windows.Forms.TextBox();
            this.polka3 = new System.Windows.Forms.TextBox();
            this.nrIlosc3 = new System.Windows.Forms.NumericUpDown();
            this.cbPrzeznaczenie3 = new System.Windows.Forms.ComboBox();
            this.chZwrrot3 = new System.Windows.Forms.CheckBox();
            this.cbFelgi3 = new System.Windows.Forms.ComboBox();
            this.gbPoz4 = new System.Windows.Forms.GroupBox();
            this.seria4 = new System.Windows.Forms.TextBox();
            this.biezGl4 = new System.Windows.Forms.TextBox();
            this.dot4 = new System.Windows.Forms.TextBox();
            this.wczytaj4 = new System.Windows.Forms.PictureBox();
            this.Uwagi4 = new System.Windows.Forms.TextBox();
            this.Model4 = new System.Windows.Forms.TextBox();
            this.Producent4 = new System.Windows.Forms.TextBox();
            this.Rozmiar4 = new System.Windows.Forms.TextBox();
            this.polka4 = new System.Windows.Forms.TextBox();
            this.nrIlosc4 = new System.Windows.Forms.NumericUpDown();
            this.chZwrrot4 = new System.Windows.Forms.CheckBox();
            this.cbPrzeznaczenie4 = new System.Windows.Forms.ComboBox();
            this.cbFelgi4 = new System.Windows.Forms.ComboBox();
            this.gbPoz5 = new System.Windows.Forms.GroupBox();
            this.seria5 = new System.Windows.Forms.TextBox();
            this.biezGl5 = new System.Windows.Forms.TextBox();
            this.dot5 = new System.Windows.Forms.TextBox();
            this.wczytaj5 = new System.Windows.Forms.PictureBox();
            this.Uwagi5 = new System.Windows.Forms.TextBox();
            this.Model5 = new System.Windows.Forms.TextBox();
            this.Producent5 = new System.Windows.Forms.TextBox();
            this.Rozmiar5 = new System.Windows.Forms.TextBox();
            this.polka5 = new System.Windows.Forms.TextBox();
            this.nrIlosc5 = new System.Windows.Forms.NumericUpDown();
            this.chZwrrot5 = new System.Windows.Forms.CheckBox();
            this.cbFelgi5 = new System.Windows.Forms.ComboBox();
            this.cbPrzeznaczenie5 = new System.Windows.Forms.ComboBox();
            this.rNaglowekPopraw = new System.Windows.Forms.RichTextBox();
            this.rNaglowekDodaj = new System.Windows.Forms.RichTextBox();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tpMoc = new System.Windows.Forms.Label();
            this.textMoc = new System.Windows.Forms.TextBox();
            this.tpVin = new System.Windows.Forms.Label();
            this.tpW4 = new System.Windows.Forms.Label();
            this.tpW3 = new System.Windows.Forms.Label();
            this.tpW2 = new System.Windows.Forms.Label();
            this.tpW1 = new System.Windows.Forms.Label();
            this.tpRodzajPaliwa = new System.Windows.Forms.Label();
            this.tpRokProd = new System.Windows.Forms.Label();
            this.tpPojemnosc = new System.Windows.Forms.Label();
            this.textPojW4 = new System.Windows.Forms.TextBox();
            this.textPojW2 = new System.Windows.Forms.TextBox();
            this.textPojW3 = new System.Windows.Forms.TextBox();
            this.textPojW1 = new System.Windows.Forms.TextBox();
            this.textPojRokprod = new System.Windows.Forms.TextBox();
            this.textPojVin = new System.Windows.Forms.TextBox();
            this.textPojPaliwo = new System.Windows.Forms.TextBox();
            this.textPojPojemnosc = new System.Windows.Forms.TextBox();
            this.tpModel = new System.Windows.Forms.Label();
            this.tpMarka = new System.Windows.Forms.Label();
            this.textPojMarka = new System.Windows.Forms.TextBox();
            this.textPojModel = new System.Windows.Forms.TextBox();
            this.btHistoria = new System.Windows.Forms.Button();
            this.textPojID = new System.Windows.Forms.TextBox();
            this.btPojazdKarta = new System.Windows.Forms.Button();
            this.textPojNrRej = new System.Windows.Forms.TextBox();
            this.btPojazd = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.rPozycjeDodaj = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textZlId = new System.Windows.Forms.TextBox();
            this.nrCenaWartoscOpon = new System.Windows.Forms.NumericUpDown();
            this.nrCenaKolejnaWymiana = new System.Windows.Forms.NumericUpDown();
            this.nrCenaPrzechowania = new System.Windows.Forms.NumericUpDown();
            this.btPowiadomienieSMS = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textZlTelefon = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.pcEmailPoprzedniaWizyta = new System.Windows.Forms.PictureBox();
            this.laZlPW1 = new System.Windows.Forms.Label();
            this.laZlPW2 = new System.Windows.Forms.Label();
            this.pcEmail = new System.Windows.Forms.PictureBox();
            this.textZlPw2 = new System.Windows.Forms.TextBox();
            this.textZlPw1 = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.pcTelPoprzedniaWizyta = new System.Windows.Forms.PictureBox();
            this.pcTelKartoteka = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textUwagiUkryte = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.cbUzytkownik = new System.Windows.Forms.ComboBox();
            this.pcSMSszybki = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.nrPolkaGeneruj = new System.Windows.Forms.NumericUpDown();
            this.liGenerujMagazyn = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.lbZapiszSmsSzablon = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textWiadomoscOponyAdd = new System.Windows.Forms.TextBox();
            this.chPrzepiszEmailZostatniejSerwis = new System.Windows.Forms.CheckBox();
            this.chPrzepiszNrZostatniejSerwis = new System.Windows.Forms.CheckBox();
            this.chAutomatOdbiorca = new System.Windows.Forms.CheckBox();
            this.chAutomatPojazd = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pcPolka0NaWszystkie = new System.Windows.Forms.PictureBox();
            this.dtKalZdnia = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbOpoStatus = new System.Windows.Forms.ComboBox();
            this.chPolkiDostepne = new System.Windows.Forms.CheckBox();
            this.lbZlecNrPelny = new System.Windows.Forms.Label();
            this.lbDokument = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtKalDo = new System.Windows.Forms.DateTimePicker();
            this.dtKalOd = new System.Windows.Forms.DateTimePicker();
            this.Polka0 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMc = new System.Windows.Forms.Label();
            this.lbRok = new System.Windows.Forms.Label();
            this.textSymbolZlec = new System.Windows.Forms.TextBox();
            this.lbZlecenie = new System.Windows.Forms.Label();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.pcTelKartotekaKh = new System.Windows.Forms.PictureBox();
            this.pcSMSszybkiKh = new System.Windows.Forms.PictureBox();
            this.rNaglowekWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.btOdbiorca = new System.Windows.Forms.Button();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.lbUlica = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.tpPrzebieg = new System.Windows.Forms.Label();
            this.lbNip = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textPrzebieg = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.gbPoz1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc1)).BeginInit();
            this.gbPoz2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc2)).BeginInit();
            this.gbPoz3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc3)).BeginInit();
            this.gbPoz4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc4)).BeginInit();
            this.gbPoz5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaWartoscOpon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaKolejnaWymiana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaPrzechowania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmailPoprzedniaWizyta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelPoprzedniaWizyta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartoteka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybki)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPolkaGeneruj)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPolka0NaWszystkie)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartotekaKh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybkiKh)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.gbPoz1);
            this.panel3.Controls.Add(this.gbPoz2);
            this.panel3.Controls.Add(this.gbPoz3);
            this.panel3.Controls.Add(this.gbPoz4);
            this.panel3.Controls.Add(this.gbPoz5);
            this.panel3.Location = new System.Drawing.Point(12, 269);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(994, 276);
            this.panel3.TabIndex = 79;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(706, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(142, 13);
            this.label24.TabIndex = 245;
            this.label24.Text = "Lokalizacja(magazyn, półka)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(564, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 243;
            this.label21.Text = "Uwagi:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(880, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 13);
            this.label20.TabIndex = 242;
            this.label20.Text = "Przechowywane:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(478, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 239;
            this.label15.Text = "Felgi:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(393, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 237;
            this.label14.Text = "Przeznaczenie:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(258, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 235;
            this.label11.Text = "Model/Seria:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(163, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 234;
            this.label10.Text = "Producent/Gł.B.:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(71, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 231;
            this.label6.Text = "Rozmiar/DOT:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(6, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Ilość:";
            // 
            // gbPoz1
            // 
            this.gbPoz1.Controls.Add(this.seria1);
            this.gbPoz1.Controls.Add(this.biezGl1);
            this.gbPoz1.Controls.Add(this.dot1);
            this.gbPoz1.Controls.Add(this.Uwagi1);
            this.gbPoz1.Controls.Add(this.Model1);
            this.gbPoz1.Controls.Add(this.Producent1);
            this.gbPoz1.Controls.Add(this.Rozmiar1);
            this.gbPoz1.Controls.Add(this.polka1);
            this.gbPoz1.Controls.Add(this.nrIlosc1);
            this.gbPoz1.Controls.Add(this.cbPrzeznaczenie1);
            this.gbPoz1.Controls.Add(this.cbFelgi1);
            this.gbPoz1.Controls.Add(this.chZwrrot1);
            this.gbPoz1.Location = new System.Drawing.Point(3, 15);
            this.gbPoz1.Name = "gbPoz1";
            this.gbPoz1.Size = new System.Drawing.Size(966, 63);
            this.gbPoz1.TabIndex = 290;
            this.gbPoz1.TabStop = false;
            // 
            // seria1
            // 
            this.seria1.Location = new System.Drawing.Point(248, 36);
            this.seria1.Name = "seria1";
            this.seria1.Size = new System.Drawing.Size(139, 20);
            this.seria1.TabIndex = 257;
            // 
            // biezGl1
            // 
            this.biezGl1.Location = new System.Drawing.Point(163, 36);
            this.biezGl1.Name = "biezGl1";
            this.biezGl1.Size = new System.Drawing.Size(78, 20);
            this.biezGl1.TabIndex = 256;
            // 
            // dot1
            // 
            this.dot1.Location = new System.Drawing.Point(71, 36);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(86, 20);
            this.dot1.TabIndex = 255;
            // 
            // Uwagi1
            // 
            this.Uwagi1.Location = new System.Drawing.Point(564, 11);
            this.Uwagi1.Name = "Uwagi1";
            this.Uwagi1.Size = new System.Drawing.Size(136, 20);
            this.Uwagi1.TabIndex = 254;
            // 
            // Model1
            // 
            this.Model1.AutoCompleteCustomSource.AddRange(new string[] {
            "Sportrac 5",
            "4X4 Diamaris N0",
            "4X4 Diamaris N1",
            "4X4 O/R XZL",
            "4X4 Road ",
            "4X4 Road  MFS",
            "ACTIVAN WINTER",
            "Advan A10",
            "Advan A10 RPB",
            "Advan A11",
            "Advan A460",
            "Advan dB decibel V551",
            "Advan Fleva V701",
            "Advan Fleva V701 RPB",
            "Advan S.T. V802",
            "Advan S.T. V802 MO RPB",
            "Advan Sport V103",
            "Advan Sport V103 AO RPB",
            "Advan Sport V103 AOE RPB",
            "Advan Sport V103 MO",
            "Advan Sport V103 MO RPB",
            "Advan Sport V103 N-0 RPB",
            "Advan Sport V103 N-1 RPB",
            "Advan Sport V103 RPB",
            "Advan Sport V103 Z.P.S RPB",
            "Advan Sport V105",
            "Advan Sport V105 MO",
            "Advan Sport V105 MO RPB",
            "Advan Sport V105 N-0 RPB",
            "Advan Sport V105 N-2 RPB",
            "Advan Sport V105 R1 RPB",
            "Advan Sport V105 RO1 RPB",
            "Advan Sport V105 RPB",
            "Advan Sport V105+ MO RPB",
            "Agilis",
            "AGILIS 51 SNOW-ICE",
            "AGILIS ALPIN",
            "Agilis Camping",
            "AGILIS X-ICE NORTH",
            "Agilis+",
            "Agilis+ DT",
            "Agilis+ S1",
            "Agilis51",
            "ALENZA1",
            "AllSeasonExpert",
            "AllSeasonExpert FR",
            "AllSeasonExpert SUV FR",
            "All-Terrain T/A KO2",
            "Alnac 4G",
            "Alnac 4G All Season",
            "ALPIN A3",
            "ALPIN A4",
            "Altrust Summer",
            "Amazer 3G",
            "Amazer 3G Maxx",
            "AP2, All Season",
            "Apterra A/T",
            "Apterra H/P",
            "Apterra H/T",
            "Aqua Quest",
            "Aqua Race",
            "Aqua Race Plus",
            "Aqua Race RUN FLAT",
            "AquaSpeed",
            "ASPEC A300",
            "ASPEC A349",
            "Aspire 4G",
            "AT001",
            "B250",
            "B250 MO",
            "B280",
            "B330",
            "B371",
            "B381",
            "Barum Polaris 3",
            "Barum SnoVanis",
            "Barum SnoVanis 2",
            "Blizzak DM-V1",
            "Blizzak DM-Z3",
            "Blizzak LM-18",
            "Blizzak LM-18C",
            "Blizzak LM-20",
            "Blizzak LM-22",
            "Blizzak LM-25",
            "Blizzak LM-25 4X4",
            "Blizzak LM-25 I",
            "Blizzak LM-30",
            "Blizzak LM-32",
            "Blizzak LM-32C",
            "Blizzak LM-35",
            "Blizzak LM-500",
            "Blizzak LM-80",
            "Blizzak LM-80 EVO",
            "Blizzak RFT",
            "Blizzak W800",
            "Blizzak W810",
            "BluEarth A34",
            "BluEarth AE-01",
            "BluEarth AE-01 RPB",
            "BluEarth AE-50",
            "BluEarth E50",
            "BluEarth E51",
            "BluEarth E51 RPB",
            "BluEarth-A AE-50",
            "BluEarth-A AE-50 RPB",
            "Bravo HPM3",
            "Bravuris 2",
            "Bravuris 2 FR",
            "Bravuris 3HM",
            "Bravuris 3HM FR",
            "Bravuris 3HM SUV FR",
            "Bravuris 4x4",
            "Bravuris 4x4 FR",
            "Breaker MT/R",
            "Brillantis 2",
            "Brillantis 2 SUV",
            "Brillantis 2 SUV FR",
            "C.drive2 AC02",
            "C.drive2 AC02 MO",
            "C.drive2 AC02 MO RPB",
            "C.drive2 AC02 Z.P.S",
            "Cargo G24",
            "Cargo Marathon ",
            "Cargo Marathon FO1",
            "Cargo Marathon RE ",
            "Cargo Marathon RE2",
            "Cargo UG (G124) ",
            "Cargo UG2 ",
            "Cargo Ultra Grip ",
            "Cargo Ultra Grip 2",
            "Cargo Ultra Grip FO",
            "Cargo Van",
            "Cargo Vector ",
            "Cargo Vector 2 ",
            "Cargo Vector 2 RE1",
            "Cargo Vector T",
            "Carrier",
            "Carrier All Season",
            "Carrier All Season s-i",
            "Carrier Camper",
            "Chrono 2",
            "Chrono Four Season",
            "Chrono Winter",
            "Cinturato All Season",
            "Cinturato All Season s-i",
            "Cinturato P1",
            "Cinturato P1 r-f *",
            "Cinturato P1 Verde",
            "Cinturato P7",
            "Cinturato P7 *",
            "Cinturato P7 *MO",
            "Cinturato P7 All Season AO",
            "Cinturato P7 All Season r-f *",
            "Cinturato P7 All Season s-i",
            "Cinturato P7 AO",
            "Cinturato P7 AR",
            "Cinturato P7 Blue",
            "Cinturato P7 Blue AO",
            "Cinturato P7 J",
            "Cinturato P7 MO",
            "Cinturato P7 r-f",
            "Cinturato P7 r-f *",
            "Cinturato P7 r-f *MOE",
            "Cinturato P7 r-f AR",
            "Cinturato P7 r-f MOE",
            "Cinturato P7 s-i",
            "Cinutrato P4",
            "Citilander",
            "cLine",
            "Comtrac",
            "Comtrac 2 All Season",
            "Comtrac All Season",
            "Comtrac Winter",
            "Conti.eContact",
            "Conti4x4Contact",
            "Conti4x4Contact FR",
            "Conti4x4Contact FR AO",
            "Conti4x4Contact FR MO",
            "Conti4x4Contact FR N0",
            "Conti4x4Contact FR N1",
            "Conti4x4Contact MO",
            "Conti4x4SportContact FR",
            "Conti4x4SportContact FR N0",
            "Conti4x4WinterCont",
            "ContiContact CT 22",
            "ContiContact TS 815 AO",
            "ContiContact TS 815 ContiSeal",
            "ContiContact TS 815 FR ContiSeal",
            "ContiCrossCont LX Sp",
            "ContiCrossCont LX Sp AO",
            "ContiCrossCont LX Sp FR",
            "ContiCrossCont LX Sp FR AO",
            "ContiCrossCont LX Sp FR AR",
            "ContiCrossCont LX Sp FR ContiSilent",
            "ContiCrossCont LX Sp FR J",
            "ContiCrossCont LX Sp FR J ContiSilent",
            "ContiCrossCont LX Sp FR JLR",
            "ContiCrossCont LX Sp FR LR",
            "ContiCrossCont LX Sp FR LR ContiSilent",
            "ContiCrossCont LX Sp FR MGT",
            "ContiCrossCont LX Sp FR N0",
            "ContiCrossCont LX Sp FR SSR AR",
            "ContiCrossCont LX Sp FR T0",
            "ContiCrossCont LX Sp FR T0 ContiSilent",
            "ContiCrossCont LX Sp FR VOL",
            "ContiCrossCont LX Sp MO",
            "ContiCrossCont LX Sp SSR MOE",
            "ContiCrossCont UHP",
            "ContiCrossCont UHP FR",
            "ContiCrossCont UHP FR AO",
            "ContiCrossCont UHP FR LR",
            "ContiCrossCont UHP FR MO",
            "ContiCrossCont UHP FR N0",
            "ContiCrossCont UHP FR N1",
            "ContiCrossCont UHP FR RO1",
            "ContiCrossCont UHP MO",
            "ContiCrossCont UHP SSR *",
            "ContiCrossCont Wint",
            "ContiCrossContact AT",
            "ContiCrossContact AT FR",
            "ContiCrossContactLX2 FR",
            "ContiEcoContact 3",
            "ContiEcoContact 3 FR",
            "ContiEcoContact 3 MO",
            "ContiEcoContact 5",
            "ContiEcoContact 5 *",
            "ContiEcoContact 5 AO",
            "ContiEcoContact 5 AR",
            "ContiEcoContact 5 ContiSeal",
            "ContiEcoContact 5 FR",
            "ContiEcoContact 5 FR ContiSeal",
            "ContiEcoContact 5 FR J",
            "ContiEcoContact 5 J",
            "ContiEcoContact 5 MO",
            "ContiEcoContact 5 SSR MOE",
            "ContiEcoContact 5 SUV",
            "ContiEcoContact 5 SUV AO",
            "ContiEcoContact 5 SUV FR AO",
            "ContiEcoContact 5 SUV FR VOL",
            "ContiEcoContact 5 SUV VOL",
            "ContiEcoContact 5 VOL",
            "ContiEcoContact CP",
            "ContiEcoContact EP",
            "ContiEcoContact EP FR",
            "ContiPremiumCont 2",
            "ContiPremiumCont 2 *",
            "ContiPremiumCont 2 AO",
            "ContiPremiumCont 2 ContiSeal",
            "ContiPremiumCont 2 FR",
            "ContiPremiumCont 2 FR *",
            "ContiPremiumCont 2 FR AO",
            "ContiPremiumCont 2 FR ContiSeal",
            "ContiPremiumCont 2 FR J",
            "ContiPremiumCont 2 MO",
            "ContiPremiumCont 2 SSR",
            "ContiPremiumCont 2 SSR *",
            "ContiPremiumCont 5",
            "ContiPremiumCont 5 *",
            "ContiPremiumCont 5 * MO",
            "ContiPremiumCont 5 AO",
            "ContiPremiumCont 5 AO1",
            "ContiPremiumCont 5 ContiSeal",
            "ContiPremiumCont 5 FR",
            "ContiPremiumCont 5 FR J",
            "ContiPremiumCont 5 FR VOL",
            "ContiPremiumCont 5 J",
            "ContiPremiumCont 5 SSR *",
            "ContiPremiumCont 5 SUV",
            "ContiPremiumCont 5 SUV FR AR",
            "ContiPremiumContact",
            "ContiPremiumContact FR",
            "ContiPremiumContact FR MO",
            "ContiPremiumContact SSR *",
            "ContiSportContact 2 FR",
            "ContiSportContact 2 FR *",
            "ContiSportContact 2 FR AO",
            "ContiSportContact 2 FR J",
            "ContiSportContact 2 FR MO",
            "ContiSportContact 2 FR N2",
            "ContiSportContact 2 FR SSR",
            "ContiSportContact 2 FR SSR *",
            "ContiSportContact 3",
            "ContiSportContact 3 FR",
            "ContiSportContact 3 FR *",
            "ContiSportContact 3 FR AO",
            "ContiSportContact 3 FR ContiSeal",
            "ContiSportContact 3 FR J",
            "ContiSportContact 3 FR MO",
            "ContiSportContact 3 FR N0",
            "ContiSportContact 3 FR N1",
            "ContiSportContact 3 FR N2",
            "ContiSportContact 3 FR RO1",
            "ContiSportContact 3 FR SSR",
            "ContiSportContact 3 FR SSR *",
            "ContiSportContact 3 SSR *",
            "ContiSportContact 5",
            "ContiSportContact 5 AO",
            "ContiSportContact 5 FR",
            "ContiSportContact 5 FR * MO",
            "ContiSportContact 5 FR AO",
            "ContiSportContact 5 FR AO1",
            "ContiSportContact 5 FR AR",
            "ContiSportContact 5 FR ContiSeal",
            "ContiSportContact 5 FR ContiSeal *",
            "ContiSportContact 5 FR ContiSilent",
            "ContiSportContact 5 FR J",
            "ContiSportContact 5 FR MGT",
            "ContiSportContact 5 FR MO",
            "ContiSportContact 5 FR MO1",
            "ContiSportContact 5 FR N0",
            "ContiSportContact 5 FR SSR",
            "ContiSportContact 5 FR SSR *",
            "ContiSportContact 5 FR SSR ME*",
            "ContiSportContact 5 FR SSR MOE",
            "ContiSportContact 5 FR VOL ContiSilent",
            "ContiSportContact 5 MO",
            "ContiSportContact 5 SSR MOE",
            "ContiSportContact 5 SUV",
            "ContiSportContact 5 SUV AO",
            "ContiSportContact 5 SUV AO1",
            "ContiSportContact 5 SUV FR",
            "ContiSportContact 5 SUV FR AO",
            "ContiSportContact 5 SUV FR ContiSeal",
            "ContiSportContact 5 SUV FR J",
            "ContiSportContact 5 SUV FR JLR",
            "ContiSportContact 5 SUV FR LR",
            "ContiSportContact 5 SUV FR LR ContiSilent",
            "ContiSportContact 5 SUV FR MGT",
            "ContiSportContact 5 SUV FR MO",
            "ContiSportContact 5 SUV FR N0",
            "ContiSportContact 5 SUV FR SSR *",
            "ContiSportContact 5 SUV FR SSR MOE",
            "ContiSportContact 5 SUV FR VOL",
            "ContiSportContact 5 SUV FR VOL ContiSilent",
            "ContiSportContact 5 SUV MO",
            "ContiSportContact 5 SUV SSR *",
            "ContiSportContact 5 SUV SSR MOE",
            "ContiSportContact 5P FR",
            "ContiSportContact 5P FR *",
            "ContiSportContact 5P FR AO",
            "ContiSportContact 5P FR J",
            "ContiSportContact 5P FR MO",
            "ContiSportContact 5P FR N0",
            "ContiSportContact 5P FR N0 ContiSilent",
            "ContiSportContact 5P FR RO1",
            "ContiSportContact 5P FR RO1 ContiSilent",
            "ContiSportContact 5P FR RO2",
            "ContiSportContact 5P FR SSR MOE",
            "ContiSportContact 5P FR T0",
            "ContiSportContact 5P FR T0 ContiSilent",
            "ContiSportContact 5P MO",
            "ContiSportContact 5P SUV FR N0",
            "ContiSportContact FR M3",
            "ContiSportContact FR N2",
            "ContiVanContact 100",
            "ContiVanContact 200",
            "ContiWintCont TS 760",
            "ContiWintCont TS 780",
            "ContiWintCont TS 790",
            "ContiWintCont TS 800",
            "ContiWintCont TS 810",
            "ContiWintCont TS 830",
            "ContiWintCont TS790V",
            "ContiWintCont TS810S",
            "ContiWintCont TS830P",
            "ContiWintCont TS850",
            "Conveo Star",
            "Conveo Tour ",
            "Conveo Tour 2",
            "Conveo Trac M+S ",
            "CrossClimate",
            "CrossClimate SUV",
            "CrossClimate SUV AO",
            "CrossClimate+",
            "CrossContact ATR FR",
            "CrossContact LX",
            "CrossContact LX FR",
            "D320EVO",
            "D33A",
            "D400",
            "D400 AO",
            "D400 EXT MOEXTENDED",
            "D400 MO",
            "D400 RFT *",
            "D683",
            "D684II",
            "D684III",
            "D687",
            "D689",
            "D693II",
            "D693III",
            "D840",
            "D92A-HP",
            "Delivery Star RY818",
            "DEST HP",
            "DH03",
            "DRIVEGS RFT",
            "D-SPORT",
            "D-SPORT *",
            "D-SPORT AO",
            "D-SPORT EXT MOEXTENDED",
            "D-SPORT MO",
            "D-SPORT N-0",
            "D-SPORT N-1",
            "D-SPORT RFT *",
            "D-SPORT RFT AOE",
            "DU01",
            "Duragrip  ",
            "Duragrip DA",
            "Duragrip FI",
            "Duragrip RE",
            "Duramaxx TT WSW",
            "DW04",
            "DW510 ",
            "DYNAMIC AT",
            "Dynapro AT-M RF10",
            "Dynapro HP RA23",
            "Dynapro HP2 RA33",
            "Dynapro MT RT01",
            "Dynapro MT RT03",
            "Dynaxer HP3",
            "Dynaxer HP3 DT1",
            "Dynaxer HP3 SUV",
            "E031",
            "E070",
            "Eagle F1 ASY A/S ROF MFS",
            "Eagle F1 Asymmetric",
            "Eagle F1 Asymmetric 2",
            "Eagle F1 Asymmetric 2 * ROF MFS",
            "Eagle F1 Asymmetric 2 AO MFS",
            "Eagle F1 Asymmetric 2 F01 MFS",
            "Eagle F1 Asymmetric 2 FO MFS",
            "Eagle F1 Asymmetric 2 MFS",
            "Eagle F1 Asymmetric 2 MFS MB1",
            "Eagle F1 Asymmetric 2 MO MFS",
            "Eagle F1 Asymmetric 2 MO ROF",
            "Eagle F1 Asymmetric 2 MO ROF MFS",
            "Eagle F1 Asymmetric 2 MO ROF SCT",
            "Eagle F1 Asymmetric 2 MOE ROF MFS",
            "Eagle F1 Asymmetric 2 MOE ROF SCT",
            "Eagle F1 Asymmetric 2 N0",
            "Eagle F1 Asymmetric 2 N0 MFS",
            "Eagle F1 Asymmetric 2 N0 PO1",
            "Eagle F1 Asymmetric 2 SUV MFS",
            "Eagle F1 Asymmetric 3 SUV AO MFS",
            "Eagle F1 Asymmetric 3 SUV AR",
            "Eagle F1 Asymmetric 3 SUV AR MFS",
            "Eagle F1 Asymmetric AO",
            "Eagle F1 Asymmetric AO MFS",
            "Eagle F1 Asymmetric AO SCT",
            "Eagle F1 Asymmetric MFS",
            "Eagle F1 Asymmetric MO MFS",
            "Eagle F1 Asymmetric MO ROF",
            "Eagle F1 Asymmetric N0",
            "Eagle F1 Asymmetric N0 MFS",
            "Eagle F1 Asymmetric ROF MFS",
            "Eagle F1 Asymmetric SUV * MFS",
            "Eagle F1 Asymmetric SUV * ROF",
            "Eagle F1 Asymmetric SUV * ROF BM1",
            "Eagle F1 Asymmetric SUV * ROF MFS",
            "Eagle F1 Asymmetric SUV AO MFS",
            "Eagle F1 Asymmetric SUV AT JLR MFS",
            "Eagle F1 Asymmetric SUV AT MFS",
            "Eagle F1 Asymmetric SUV MFS",
            "Eagle F1 Asymmetric SUV MO",
            "Eagle F1 Asymmetric SUV SCT MFS",
            "Eagle F1 Asymmetric2 SUV AO MFS",
            "Eagle F1 Asymmetric2 SUV AO ROF MFS",
            "Eagle F1 Asymmetric2 SUV MGT",
            "Eagle F1 Asymmetric2 SUV MGT MFS",
            "Eagle F1 Asymmetric2 SUV N0 MFS",
            "Eagle F1 Asymmetric2 SUV N1PO1",
            "Eagle F1 Asymmetric3 * ROF MFS",
            "Eagle F1 Asymmetric3 *MOE ROF MFS",
            "Eagle F1 Asymmetric3 AR ROF",
            "Eagle F1 Asymmetric3 AR ROF MFS",
            "Eagle F1 Asymmetric3 J",
            "Eagle F1 Asymmetric3 J MFS",
            "Eagle F1 Asymmetric3 MFS",
            "Eagle F1 Asymmetric3 N0 MFS",
            "Eagle F1 Asymmetric3 ROF MFS",
            "Eagle F1 Asymmetric3 SCT MFS",
            "Eagle F1 GS  EMT ",
            "Eagle F1 GSD3",
            "Eagle F1 GSD3 EMT MO",
            "Eagle F1 GSD3 FI MFS",
            "Eagle F1 GSD3 MFS",
            "Eagle LS-2",
            "Eagle LS-2 * ROF",
            "Eagle LS-2 * ROF MFS",
            "Eagle LS-2 AO",
            "Eagle LS-2 AO MFS",
            "Eagle LS-2 MFS",
            "Eagle LS-2 MO ROF",
            "Eagle LS-2 MO ROF MFS",
            "Eagle LS-2 MOE ROF MFS",
            "Eagle LS-2 N0",
            "Eagle LS-2 N0 MFS",
            "Eagle LS-2 N1 PO1 MFS",
            "Eagle LS-2 N1 PO2",
            "Eagle LS-2 SCT",
            "Eagle NCT5 (Assym) ROF *",
            "Eagle NCT5 * ROF",
            "Eagle NCT5 * ROF MFS",
            "Eagle NCT5 AL.",
            "Eagle NCT5 EMT *",
            "Eagle NCT5 RE * ROF WSW MFS",
            "Eagle NCT5 ROF *",
            "Eagle NCT5 ROF * MFS",
            "Eagle RS-A ",
            "Eagle RS-A EMT ",
            "Eagle RS-A EMT * MFS",
            "Eagle RS-A2 VSB",
            "Eagle SP AS * MO MFS",
            "Eagle SP AS * MOE ROF MFS",
            "Eagle SP AS * ROF",
            "Eagle SP AS AO",
            "Eagle SP AS AO MGT",
            "Eagle SP AS AO ROF MFS",
            "Eagle SP AS AR ROF MFS",
            "Eagle SP AS J MFS",
            "Eagle SP AS MGT",
            "Eagle SP AS MOE ROF MFS",
            "Eagle UG GW3 ",
            "Eagle UG GW3 DC",
            "Eagle UG GW3 FP",
            "Eagle UG GW3 ROF *",
            "Eagle UG GW3 ROF * FP",
            "Eagle UG GW3 ROF A* FP",
            "Eagle UG GW3 ROF MO FP",
            "Eagle Vector EV-2+ ",
            "Eagle Vector EV-2+ FO",
            "Eco Comfort 3",
            "Ecocontrol ",
            "Ecocontrol HP",
            "Ecocontrol HP MFS",
            "Econodrive",
            "Effecta+ ",
            "Efficientgrip",
            "Efficientgrip * MFS",
            "Efficientgrip * ROF",
            "Efficientgrip * ROF MFS",
            "Efficientgrip AO",
            "Efficientgrip AO MFS",
            "Efficientgrip AO ROF MFS",
            "Efficientgrip Cargo",
            "Efficientgrip Compact",
            "Efficientgrip Compact VW",
            "Efficientgrip FI MFS",
            "Efficientgrip FO",
            "Efficientgrip FO MFS",
            "Efficientgrip LA",
            "Efficientgrip MFS",
            "Efficientgrip MO MFS",
            "Efficientgrip MO ROF",
            "Efficientgrip MO ROF MFS",
            "Efficientgrip MOE ROF MFS",
            "Efficientgrip MOE ROF SCT",
            "Efficientgrip PE",
            "Efficientgrip Performance",
            "Efficientgrip Performance *",
            "Efficientgrip Performance * ROF MFS",
            "Efficientgrip Performance AO1",
            "Efficientgrip Performance AR",
            "Efficientgrip Performance FI",
            "Efficientgrip Performance MFS",
            "Efficientgrip Performance MO MB1",
            "Efficientgrip Performance MOE ROF",
            "Efficientgrip Performance SCT",
            "Efficientgrip Performance VW",
            "Efficientgrip Performance VW MFS",
            "Efficientgrip RE ",
            "Efficientgrip RE MFS",
            "Efficientgrip ROF * MFS",
            "Efficientgrip SUV",
            "Efficientgrip SUV AO AU1",
            "Efficientgrip SUV HO",
            "Efficientgrip SUV MFS",
            "Efficientgrip SUV SCT MFS",
            "Efficientgrip TO",
            "Efficientgrip VW1",
            "EL42 *",
            "eLine 2",
            "Energy E3B",
            "Energy E-V",
            "Energy Saver",
            "Energy Saver *",
            "Energy Saver AO S1",
            "Energy Saver MO",
            "Energy Saver S1",
            "Energy Saver+",
            "Energy Saver+ *",
            "Energy Saver+ AO",
            "Energy Saver+ MO",
            "Energy Saver+ S1",
            "ENJOY",
            "EP150",
            "EP25",
            "EP500 *",
            "ER30 *",
            "ER300",
            "ER300 AO",
            "ER300 MO",
            "ER300 RFT",
            "ER300 RFT *",
            "ER300-1 RFT *",
            "ER300A *",
            "ER300A RFT *",
            "ER33",
            "ER370",
            "ER42 RFT *",
            "Eskimo HP ",
            "Eskimo HP FP",
            "Eskimo S2 ",
            "Eskimo S3+",
            "Eskimo SUV FP",
            "Excellence ",
            "Excellence * ",
            "Excellence * ROF",
            "Excellence AO",
            "Excellence AO MFS",
            "Excellence B * ROF MFS",
            "Excellence MFS",
            "Excellence MO MFS",
            "Excellence ROF *",
            "Excellence ROF * MFS",
            "Excellence ROF AO",
            "Excellence ROF MO MFS",
            "Excellence ROF MOE MFS",
            "Excellence TO RR ",
            "F590FS",
            "FH700FS",
            "FLAKE",
            "Frigo 2 ",
            "Frigo Directional ",
            "Frigo HP ",
            "Frigo HP FP",
            "Frigo S-30 ",
            "G Fit EQ LK41",
            "G26 Cargo ",
            "G90 POR",
            "G91 Cargo ",
            "Gamma",
            "Geolandar A/T G015 M+S",
            "Geolandar A/T G015 RPB M+S",
            "Geolandar A/T G94 M+S",
            "Geolandar A/T-S G012",
            "Geolandar G033 M+S",
            "Geolandar G035 M+S",
            "Geolandar G039 M+S",
            "Geolandar G900",
            "Geolandar G902 M+S",
            "Geolandar G91 M+S",
            "Geolandar G95 M+S",
            "Geolandar G98",
            "Geolandar H/T G038 RPB M+S",
            "Geolandar H/T G056 M+S",
            "Geolandar H/T-S G051",
            "Geolandar H/T-S G051 RPB M+S",
            "Geolandar SUV G055 M+S",
            "Geolandar SUV G055 RPB M+S",
            "G-FORCE WINTER",
            "G-Grip All Season2 SUV",
            "G-Grip SUV",
            "Grandtrek AT2 ",
            "Grandtrek AT2  OWL",
            "Grandtrek AT20 ",
            "Grandtrek AT23 ",
            "Grandtrek AT3 ",
            "Grandtrek AT3  OWL",
            "Grandtrek PT2 ",
            "Grandtrek PT4000 N0 ",
            "Grandtrek SJ5 ",
            "Grandtrek SJ6 ",
            "Grandtrek ST1",
            "Grandtrek ST20 ",
            "Grandtrek ST30 ",
            "Grandtrek Touring A/S",
            "Grandtrek Touring A/S AO",
            "Grandtrek Touring A/S MFS",
            "Grandtrek Touring A/S MO",
            "Grandtrek Touring A/S MO MB",
            "Grandtrek Touring A/S MOE ROF",
            "Grandtrek WTM3 ",
            "Grandtrek WTM3 AO MFS",
            "Grandtrek WTM3 MO",
            "Grandtrek WTM3 N0 MFS",
            "Grandtrek WTM3 ROF * MFS",
            "GT3 ",
            "GT3 PE",
            "HL422+",
            "HP5",
            "HP881",
            "ICEBRAKER",
            "iLine",
            "Impulser",
            "Intensa HP",
            "Intensa SUV ",
            "Intensa SUV MFS",
            "Intensa UHP ",
            "Intensa UHP 2 MFS",
            "Intensa UHP MFS",
            "INTENSE",
            "Interstate Winter IWT-2 EVO",
            "Interstate Winter SUV IWT-3D",
            "Interstate Winter VAN IWT-ST",
            "Interstate WinterClaw EXTreme Grip",
            "Kelly HP",
            "Kelly ST",
            "Kelly UHP MFS",
            "KELLY WINTER ST",
            "Kinergy eco K425",
            "Kinergy eco K425 *",
            "KRISALP HP",
            "KRISALP HP2",
            "Kristall 4X4 ",
            "Kristall Control HP ",
            "Kristall Control HP FP",
            "Kristall Gravito",
            "Kristall Montero ",
            "Kristall Montero 2 ",
            "Kristall Montero 3 ",
            "LATITUDE ALPIN",
            "LATITUDE ALPIN HP",
            "LATITUDE ALPIN LA2",
            "Latitude Cross",
            "Latitude Cross DT",
            "Latitude Sport",
            "Latitude Sport 3",
            "Latitude Sport 3 *",
            "Latitude Sport 3 AO",
            "Latitude Sport 3 MO",
            "Latitude Sport 3 N0",
            "Latitude Sport 3 N1",
            "Latitude Sport 3 ZP",
            "Latitude Sport 3 ZP *",
            "Latitude Sport AO",
            "Latitude Sport MO",
            "Latitude Sport N0",
            "Latitude Sport N1",
            "Latitude Tour",
            "Latitude Tour HP",
            "Latitude Tour HP AO",
            "Latitude Tour HP MO",
            "Latitude Tour HP N0",
            "Latitude Tour HP N1",
            "Latitude Tour HP ZP * DT",
            "Lider",
            "Line",
            "Line SUV",
            "M723 ",
            "M-8060, 6PR, Trepador",
            "M-8060,Trepador,Maxxis",
            "M-8090, Creepy Crawler",
            "MA-510E",
            "MA-510N",
            "MA-C1",
            "MA-LAS, All Season",
            "MA-S2, Marauder II",
            "MA-SAS, All Season",
            "ME3",
            "MONT-PRO AT782",
            "MONT-PRO HT782",
            "MONT-PRO MT781",
            "MSEASON",
            "MT-764, RWL",
            "Mud Terrain T/A KM2",
            "MudMax M/T",
            "MULH2",
            "Multicontrol",
            "Navigator",
            "Navigator 2",
            "Nokian Hakkapeliitta CQ",
            "Nokian Hakkapeliitta CS",
            "Nokian Hakkapeliitta LT2",
            "Nokian W+",
            "Nokian WR",
            "Nokian WR A3",
            "Nokian WR C",
            "Nokian WR D3",
            "Nokian WR G2",
            "Nokian WR G2 SUV",
            "Nokian WR SUV 3",
            "Optimo K406",
            "Optimo K415",
            "Optimo K715",
            "OPWT",
            "OR56 Cargo",
            "P Zero (2007)",
            "P Zero (2007) *",
            "P Zero (2007) AM4",
            "P Zero (2007) AM8",
            "P Zero (2007) AMS",
            "P Zero (2007) AMV",
            "P Zero (2007) AO",
            "P Zero (2007) AR",
            "P Zero (2007) ARR",
            "P Zero (2007) B",
            "P Zero (2007) B1",
            "P Zero (2007) BL",
            "P Zero (2007) F",
            "P Zero (2007) F01",
            "P Zero (2007) J",
            "P Zero (2007) JLR",
            "P Zero (2007) JRS",
            "P Zero (2007) L",
            "P Zero (2007) MC1",
            "P Zero (2007) MGT",
            "P Zero (2007) MO",
            "P Zero (2007) MO1",
            "P Zero (2007) MORO1",
            "P Zero (2007) N0",
            "P Zero (2007) N1",
            "P Zero (2007) N2",
            "P Zero (2007) PNCS LR",
            "P Zero (2007) PNCS RO1",
            "P Zero (2007) PNCS VOL",
            "P Zero (2007) r-f",
            "P Zero (2007) r-f *",
            "P Zero (2007) r-f AR",
            "P Zero (2007) r-f MOE",
            "P Zero (2007) RO1",
            "P Zero (2016) * L.S.",
            "P Zero (2016) AO S.C.",
            "P Zero (2016) F01 S.C.",
            "P Zero (2016) F02 S.C.",
            "P Zero (2016) J L.S.",
            "P Zero (2016) J S.C.",
            "P Zero (2016) JLR tbd",
            "P Zero (2016) L S.C.",
            "P Zero (2016) L.S.",
            "P Zero (2016) MO S.C.",
            "P Zero (2016) MO1 S.C.",
            "P Zero (2016) N0 tbd",
            "P Zero (2016) N1 S.C.",
            "P Zero (2016) PNCS L S.C.",
            "P Zero (2016) PNCS MC S.C.",
            "P Zero (2016) PNCS N1 tbd",
            "P Zero (2016) PNCS RO1 L.S.",
            "P Zero (2016) PNCS RO1 S.C.",
            "P Zero (2016) PNCS RO2 S.C.",
            "P Zero (2016) PNCS VOL L.S.",
            "P Zero (2016) r-f * L.S.",
            "P Zero (2016) r-f *MOE L.S.",
            "P Zero (2016) r-f L.S.",
            "P Zero (2016) RO1 S.C.",
            "P Zero (2016) RO2 S.C.",
            "P Zero (2016) S.C.",
            "P Zero (2016) s-i L.S.",
            "P Zero (2016) s-i tbd",
            "P Zero (2016) VOL L.S.",
            "P Zero Asimmetrico",
            "P Zero Asimmetrico F",
            "P Zero Asimmetrico N3",
            "P Zero Corsa (2016) F CORSA",
            "P Zero Corsa (2016) HP",
            "P Zero Corsa (2016) N0 CORSA",
            "P Zero Corsa (2016) N1",
            "P Zero Corsa (2016) PNCS MC CORSA",
            "P Zero Corsa Asimmetrico",
            "P Zero Corsa Asimmetrico *MO",
            "P Zero Corsa Asimmetrico 2",
            "P Zero Corsa Asimmetrico 2 AMP",
            "P Zero Corsa Asimmetrico 2 AO",
            "P Zero Corsa Asimmetrico 2 AR",
            "P Zero Corsa Asimmetrico 2 F",
            "P Zero Corsa Asimmetrico 2 L",
            "P Zero Corsa Asimmetrico 2 LS",
            "P Zero Corsa Asimmetrico 2 MC",
            "P Zero Corsa Asimmetrico 2 MC1",
            "P Zero Corsa Asimmetrico 2 N1",
            "P Zero Corsa Asimmetrico 2 RO2",
            "P Zero Corsa Asimmetrico AM8",
            "P Zero Corsa Direzionale",
            "P Zero Corsa Direzionale *",
            "P Zero Corsa Direzionale AM8",
            "P Zero Corsa Direzionale AMP",
            "P Zero Corsa Direzionale L",
            "P Zero Corsa Direzionale LS",
            "P Zero Corsa Direzionale N1",
            "P Zero Corsa Direzionale RO2",
            "P Zero Direzionale",
            "P Zero Direzionale F",
            "P Zero Direzionale N3",
            "P Zero Nero",
            "P Zero Nero GT",
            "P Zero Rosso",
            "P Zero Rosso *",
            "P Zero Rosso AO",
            "P Zero Rosso B",
            "P Zero Rosso B1",
            "P Zero Rosso BC",
            "P Zero Rosso Direzionale",
            "P Zero Rosso F",
            "P Zero Rosso MO",
            "P Zero Rosso N0",
            "P Zero Rosso N1",
            "P Zero Rosso N3",
            "P Zero Rosso N4",
            "P600",
            "P600 Powergy",
            "P6000 N2",
            "P7",
            "P7 AO",
            "Parada Spec-X PA02 RPB M+S",
            "Passio ",
            "Passio 2",
            "Passio2 ",
            "PASSION",
            "Perfecta",
            "PILOT ALPIN",
            "PILOT ALPIN PA2",
            "PILOT ALPIN PA3",
            "PILOT ALPIN PA4",
            "Pilot Exalto PE2 N0",
            "Pilot Primacy *",
            "Pilot Sport 3",
            "Pilot Sport 3 AO",
            "Pilot Sport 3 AO DT1",
            "Pilot Sport 3 MO",
            "Pilot Sport 3 S1",
            "Pilot Sport 3 ZP",
            "Pilot Sport 3 ZP * MOE",
            "Pilot Sport 4",
            "Pilot Sport 4 AO",
            "Pilot Sport 4 N0",
            "Pilot Sport 4 S",
            "Pilot Sport 4 S K1",
            "Pilot Sport 4 S MO",
            "Pilot Sport 4 S N0",
            "Pilot Sport A/S Plus N0",
            "Pilot Sport A/S Plus N1",
            "Pilot Sport CUP 2",
            "Pilot Sport CUP 2 *",
            "Pilot Sport CUP 2 K1",
            "Pilot Sport CUP 2 MO",
            "Pilot Sport CUP 2 N0",
            "Pilot Sport CUP 2 N1",
            "Pilot Sport CUP 2 RO1",
            "Pilot Sport PS2",
            "Pilot Sport PS2 *",
            "Pilot Sport PS2 K1",
            "Pilot Sport PS2 K2",
            "Pilot Sport PS2 MO",
            "Pilot Sport PS2 N1",
            "Pilot Sport PS2 N2",
            "Pilot Sport PS2 N3",
            "Pilot Sport PS2 N4",
            "Pilot Sport PS2 RO1",
            "Pilot Sport PS2 ZP",
            "Pilot Sport PS2 ZP *",
            "Pilot Super Sport",
            "Pilot Super Sport *",
            "Pilot Super Sport K1",
            "Pilot Super Sport K2",
            "Pilot Super Sport MO",
            "Pilot Super Sport N0",
            "Pilot Super Sport ZP",
            "POTENS",
            "PremiumContact 6",
            "PremiumContact 6 *",
            "PremiumContact 6 AO",
            "PremiumContact 6 FR",
            "PremiumContact 6 FR AO ContiSilent",
            "PremiumContact 6 FR J ContiSilent",
            "PremiumContact 6 FR MO",
            "PremiumContact 6 FR SSR MOE",
            "PremiumContact 6 SSR *",
            "Presto",
            "Presto HP",
            "Presto LT",
            "Presto SUV MFS",
            "Presto UHP 2 MFS",
            "Presto UHP MFS",
            "Primacy 3",
            "Primacy 3 *",
            "Primacy 3 * MO",
            "Primacy 3 AO",
            "Primacy 3 AO DT1",
            "Primacy 3 DT1",
            "Primacy 3 MO",
            "Primacy 3 ZP",
            "Primacy 3 ZP *",
            "Primacy 3 ZP * MOE",
            "Primacy 3 ZP * S1",
            "Primacy 3 ZP MOE",
            "PRIMACY ALPIN PA3",
            "Primacy HP",
            "Primacy HP *",
            "Primacy HP AO",
            "Primacy HP MO",
            "Primacy HP MO S1",
            "Primacy HP S1",
            "Primacy HP ZP",
            "Primacy HP ZP *",
            "Pro All Weather",
            "Pro Ultra",
            "Prosport",
            "Prosport 2",
            "Prosport 2 RUN FLAT",
            "Prosport RUN FLAT",
            "Quadraxer",
            "Quadraxer2",
            "Quadraxer2 SUV",
            "Quatrac 5",
            "Quatrac 5 C",
            "R410",
            "R630",
            "R660",
            "Radial AH11S",
            "Radial RA08",
            "Radial RA14",
            "RADIAL RA17",
            "Radial RA28E",
            "Rain Max",
            "Rain Max 2",
            "RainExpert",
            "RainExpert 3",
            "RainExpert 3 SUV FR",
            "RainExpert SUV FR",
            "RainSport 2 FR",
            "RainSport 3",
            "RainSport 3 FR",
            "RainSport 3 SUV FR",
            "rallye 380",
            "Rallye4x4Street",
            "Ranger A/T",
            "Ranger H/T SUV",
            "RD-613",
            "RD-713 Winter",
            "RE040",
            "RE040 AO",
            "RE040 RFT *",
            "RE050",
            "RE050 EXT MOEXTENDED",
            "RE050 I RFT *",
            "RE050 MO",
            "RE050 RFT",
            "RE050 RFT *",
            "RE050A",
            "RE050A *",
            "RE050A AM8",
            "RE050A AM9",
            "RE050A AO",
            "RE050A EXT MOEXTENDED",
            "RE050A MO",
            "RE050A MO1",
            "RE050A N-1",
            "RE050A RFT",
            "RE050A RFT *",
            "RE050A RFT AOE",
            "RE050A1 RFT *",
            "RE070R RFT",
            "RE080",
            "Road Fit SK10",
            "Road Fit SK70",
            "Road Performance",
            "Roadhawk",
            "Rockproof",
            "Rotiiva AT",
            "Rotiiva HT",
            "Runpro",
            "RW06",
            "RW08",
            "S Fit EQ LK01",
            "S001",
            "S001 *",
            "S001 A4A",
            "S001 AO",
            "S001 EXT MOEXTENDED",
            "S001 MO",
            "S001 RFT",
            "S001 RFT *",
            "S001 RO1",
            "S007",
            "S007 A5A",
            "S007 RFT",
            "S007 RO2",
            "S02 N-3",
            "S-02A N-4",
            "S942",
            "S943",
            "S953",
            "Scorpion ATR",
            "Scorpion ATR LR",
            "Scorpion Ice&Snow",
            "Scorpion STR",
            "Scorpion STR *",
            "Scorpion Verde",
            "Scorpion Verde *",
            "Scorpion Verde All Season",
            "Scorpion Verde All Season B",
            "Scorpion Verde All Season J",
            "Scorpion Verde All Season JLR",
            "Scorpion Verde All Season LR",
            "Scorpion Verde All Season MGT",
            "Scorpion Verde All Season MO",
            "Scorpion Verde All Season N0",
            "Scorpion Verde All Season PNCS LR",
            "Scorpion Verde All Season PNCS VOL",
            "Scorpion Verde All Season r-f",
            "Scorpion Verde All Season r-f *",
            "Scorpion Verde All Season r-f AOE",
            "Scorpion Verde All Season r-f MOE",
            "Scorpion Verde All Season s-i",
            "Scorpion Verde All Season VOL",
            "Scorpion Verde AO",
            "Scorpion Verde LR",
            "Scorpion Verde MGT",
            "Scorpion Verde MO",
            "Scorpion Verde N0",
            "Scorpion Verde PNCS VOL",
            "Scorpion Verde r-f *",
            "Scorpion Verde r-f MOE",
            "Scorpion Verde RO1",
            "Scorpion Verde s-i",
            "Scorpion Verde VOL",
            "Scorpion Winter",
            "Scorpion Zero",
            "Scorpion Zero Asimmetrico",
            "Scorpion Zero Asimmetrico AO",
            "Scorpion Zero Asimmetrico MO",
            "Scorpion Zero Asimmetrico PNCS",
            "Scorpion Zero Asimmetrico PNCS T0",
            "Scorpion Zero MO",
            "Scorpion Zero N0",
            "SF-05",
            "SF-08 AS",
            "SF-686",
            "SF-688",
            "SF-888",
            "SF-983 AS",
            "Snow + Classic",
            "SnowControl",
            "SnowControl Serie II",
            "SnowControl Serie III",
            "SNOWPRO",
            "SNOWPRO B2",
            "SnowSport",
            "Snowtrac",
            "Snowtrac 3",
            "SottoZero",
            "SottoZero Serie II",
            "SottoZero Serie III",
            "SP 30 ",
            "SP 9 ",
            "SP Fastresponse ",
            "SP Fastresponse *",
            "SP Fastresponse AO ",
            "SP Fastresponse AO MFS",
            "SP Fastresponse AO ROF MFS",
            "SP Fastresponse MFS",
            "SP Fastresponse MO",
            "SP Fastresponse MO ROF MFS",
            "SP LT 60 ",
            "SP LT 60 VW",
            "SP Quattromaxx",
            "SP Quattromaxx LR2",
            "SP Quattromaxx MFS",
            "SP Quattromaxx NST MFS",
            "SP Sport 01 ",
            "SP Sport 01 *",
            "SP Sport 01 * DSST MFS",
            "SP Sport 01 * MFS",
            "SP Sport 01 * ROF",
            "SP Sport 01 * ROF MFS",
            "SP Sport 01 AO ",
            "SP Sport 01 AO MFS",
            "SP Sport 01 AS AO MFS",
            "SP Sport 01 AS MFS",
            "SP Sport 01 J MFS",
            "SP Sport 01 MFS",
            "SP Sport 01 MO",
            "SP Sport 01 MO MFS",
            "SP Sport 01 ROF",
            "SP Sport 01 ROF MFS",
            "SP Sport 01 SK",
            "SP Sport 01 VW",
            "SP Sport 01*",
            "SP Sport 01A * MFS",
            "SP Sport 01A * ROF",
            "SP Sport 01A MFS",
            "SP Sport 2000E * MFS",
            "SP Sport 200E ",
            "SP Sport 270 ",
            "SP Sport 270 LHD",
            "SP Sport 300 ",
            "SP Sport 5000 ",
            "SP Sport 9000 MFS",
            "SP Sport Maxx",
            "SP Sport Maxx * ROF MFS",
            "SP Sport Maxx A1",
            "SP Sport Maxx AO MFS",
            "SP Sport Maxx GT MO MFS",
            "SP Sport Maxx J MFS",
            "SP Sport Maxx MFS",
            "SP Sport Maxx MO ",
            "SP Sport Maxx MO MFS",
            "SP Sport Maxx VW MFS",
            "SP Streetresponse ",
            "SP Winter Response ",
            "SP Winter Response 2  NOWOŚĆ",
            "SP Winter Response AO ",
            "SP Winter Response MFS",
            "SP Winter Sport *",
            "SP Winter Sport 3D ",
            "SP Winter Sport 3D *",
            "SP Winter Sport 3D * MFS",
            "SP Winter Sport 3D * ROF",
            "SP Winter Sport 3D AO ",
            "SP Winter Sport 3D AO MFS",
            "SP Winter Sport 3D MFS",
            "SP Winter Sport 3D MO",
            "SP Winter Sport 3D MO MFS",
            "SP Winter Sport 3D N0 ",
            "SP Winter Sport 3D N0 MFS",
            "SP Winter Sport 3D RO2 MFS",
            "SP Winter Sport 3D ROF",
            "SP Winter Sport 3D ROF *",
            "SP Winter Sport 3D ROF * MFS",
            "SP Winter Sport 3D ROF AO ",
            "SP Winter Sport 3D ROF AO MFS",
            "SP Winter Sport 3D ROF MO",
            "SP Winter Sport 3D ROF MO MFS",
            "SP Winter Sport 3D VW MFS",
            "SP Winter Sport 4D ",
            "SP Winter Sport 4D * MFS",
            "SP Winter Sport 4D AO MFS",
            "SP Winter Sport 4D MFS",
            "SP Winter Sport 4D MO",
            "SP Winter Sport 4D MO MFS",
            "SP Winter Sport 4D MO ROF MFS",
            "SP Winter Sport 4D ROF * MFS",
            "SP Winter Sport 4D ROF MO",
            "SP Winter Sport 4D ROF MO MFS",
            "SP Winter Sport M2 ",
            "SP Winter Sport M3 ",
            "SP Winter Sport M3 *",
            "SP Winter Sport M3 MFS",
            "SP Winter Sport M3 MO",
            "SP Winter Sport M3 ROF *",
            "SP Winter Sport M3 ROF * MFS",
            "SP Winter Sport M3 ROF AO MFS",
            "Speed Pro 10",
            "Speed Pro 300",
            "Speed Pro 300 RUN FLAT",
            "Speed Pro Eco",
            "Sport Bluresponse",
            "Sport Bluresponse *",
            "Sport Bluresponse AO",
            "Sport Bluresponse J MFS",
            "Sport Bluresponse MFS",
            "Sport Bluresponse VW",
            "Sport Maxx GT",
            "Sport Maxx GT * ROF",
            "Sport Maxx GT * ROF MFS",
            "Sport Maxx GT AO",
            "Sport Maxx GT AO MFS",
            "Sport Maxx GT B MFS ",
            "Sport Maxx GT B NST",
            "Sport Maxx GT J MFS",
            "Sport Maxx GT MFS",
            "Sport Maxx GT MO MFS",
            "Sport Maxx GT MO ROF MFS",
            "Sport Maxx GT N0 MFS",
            "Sport Maxx GT RO1 MFS",
            "Sport Maxx GT RO1 NST ",
            "Sport Maxx GT600 NR1 ROF",
            "Sport Maxx GT600 ROF",
            "Sport Maxx Race MFS",
            "Sport Maxx Race MO MFS",
            "Sport Maxx Race N0 MFS",
            "Sport Maxx Race RO1 MFS",
            "Sport Maxx Race RT MO1 MFS",
            "Sport Maxx Race RT RO1 MFS",
            "Sport Maxx RT",
            "Sport Maxx RT * MFS",
            "Sport Maxx RT * ROF MFS",
            "Sport Maxx RT 2",
            "Sport Maxx RT 2 * MFS",
            "Sport Maxx RT 2 * MO MFS",
            "Sport Maxx RT 2 * MO NST MFS",
            "Sport Maxx RT 2 * ROF MFS",
            "Sport Maxx RT 2 MFS",
            "Sport Maxx RT 2 MO MFS",
            "Sport Maxx RT 2 MO NST MFS",
            "Sport Maxx RT AO",
            "Sport Maxx RT AO MFS",
            "Sport Maxx RT AO1 MFS",
            "Sport Maxx RT AO2 MFS",
            "Sport Maxx RT J MFS",
            "Sport Maxx RT MFS",
            "Sport Maxx RT MGT MFS",
            "Sport Maxx RT MO",
            "Sport Maxx RT MO MFS",
            "Sport Maxx RT MO1 MFS",
            "Sport Maxx RT RO1 MFS",
            "Sport Maxx RT RO1 NST",
            "Sport Maxx RT VW1 MFS",
            "Sport Maxx RT2 MFS",
            "Sport Maxx RT2 MO MFS",
            "Sport Maxx RT2 NST MFS",
            "Sport Maxx TT",
            "Sport Maxx TT *",
            "Sport Maxx TT * MFS",
            "Sport Maxx TT * ROF",
            "Sport Maxx TT * ROF MFS",
            "Sport Maxx TT MFS",
            "Sport Maxx TT MO MFS",
            "Sport Maxx TT VW MFS",
            "SportContact 6 FR",
            "SportContact 6 FR *",
            "SportContact 6 FR AO",
            "SportContact 6 FR AO ContiSilent",
            "SportContact 6 FR ContiSilent",
            "SportContact 6 FR MGT",
            "SportContact 6 FR MO",
            "SportContact 6 FR MO1",
            "SportContact 6 FR RO1",
            "SportContact 6 FR RO2",
            "SportContact 6 FR SSR",
            "SportContact 6 FR T0",
            "SportContact 6 FR T0 ContiSilent",
            "SportControl",
            "SportControl 2 MFS",
            "SportControl MFS",
            "Sport-Jet 2",
            "Sport-Jet 2 FR",
            "Sport-Jet 2 SUV",
            "Sport-Jet 3",
            "Sport-Jet 3 FR",
            "Sport-Jet 3 SUV FR",
            "Sportrac 5",
            "SPP 100",
            "SPP 5",
            "S-PRO",
            "Street-Jet 2",
            "Streetresponse 2",
            "SUV Summer",
            "SW40",
            "SZ90",
            "SZ90 RFT",
            "T001",
            "T001 *",
            "T001 EXT MOEXTENDED",
            "T001 MO",
            "T001 RFT *",
            "T001EVO",
            "Tornado",
            "Tornado F1",
            "Tornado V8",
            "TOUGH",
            "Touring",
            "Touring 2",
            "Tramp 4x4 Yukon ",
            "TRANSALP 2",
            "Transpro",
            "Trenta ",
            "Trenta 2",
            "Trenta M&S ",
            "T-Trac 2",
            "TYH03",
            "TYH09",
            "TZ200",
            "TZ300",
            "UE-103",
            "UE-103, 8PR",
            "UE-168N, 8PR",
            "UE-168N, Trucmaxx",
            "UE-168N,8PR",
            "UE-168N,8PR TL,Trucmaxx",
            "UG 8 Performance",
            "UG 8 Performance FO",
            "UG 8 Performance FP",
            "UG Performance ",
            "UG Performance 2 * FP",
            "UG Performance 2 ROF * FP",
            "UG Performance 2 ROF FP",
            "UG Performance FP",
            "Ultra Grip * FP",
            "Ultra Grip + SUV",
            "Ultra Grip + SUV FP",
            "Ultra Grip 6 ",
            "Ultra Grip 7+",
            "Ultra Grip 7+ *",
            "Ultra Grip 7+ * FP",
            "Ultra Grip 7+ FP",
            "Ultra Grip 7+ ROF * FP",
            "Ultra Grip 8",
            "Ultra Grip 8 FP",
            "Ultra Grip 8 ROF * FP",
            "Ultra Grip FP",
            "Ultra Grip ROF * ",
            "Ultra Grip ROF * FP",
            "Ultra High Performance",
            "Ultrac Satin",
            "Ultrac Sessanta",
            "Ultrac Vorti",
            "Ultrac Vorti R",
            "Uni MS Plus 6",
            "Uni MS Plus 66",
            "Uni MS Plus 77",
            "Uni Snow Max 2",
            "UniCargo",
            "Urban Terrain T/A",
            "V 10",
            "V8",
            "Vanco 2",
            "VancoCamper",
            "VancoContact 2",
            "VancoEco",
            "VancoFourSeason",
            "VancoFourSeason 2",
            "VanContact 4Season",
            "VancoWinter",
            "VancoWinter 2",
            "VancoWinterContact",
            "VANH2",
            "VANHAWK",
            "Vanhawk Winter",
            "Vanis",
            "Vanis 2",
            "Van-Jet 2",
            "Vanpro",
            "Vantra LT RA18",
            "Vector 4Seasons ",
            "Vector 4Seasons AO ",
            "Vector 4Seasons AO MFS",
            "Vector 4Seasons FO",
            "Vector 4Seasons G2",
            "Vector 4Seasons G2 AO",
            "Vector 4Seasons G2 AO MFS",
            "Vector 4Seasons G2 FO",
            "Vector 4Seasons G2 MFS",
            "Vector 4Seasons G2 OP",
            "Vector 4Seasons G2 ROF MFS",
            "Vector 4Seasons G2 VW",
            "Vector 4Seasons MFS",
            "Vector 4Seasons SUV ",
            "Vector 4Seasons SUV AO MFS",
            "Vector 4Seasons SUV G2",
            "Vector 4Seasons SUV G2 MFS",
            "Vector 4Seasons SUV MFS",
            "Vector 4Seasons VW",
            "Vector 5+ ",
            "ventus prime2 K115",
            "ventus prime2 K115 *",
            "ventus prime2 K115 MO",
            "ventus prime2 K115B *",
            "ventus prime3 K125",
            "ventus S1 evo K107",
            "ventus S1 evo2 K117",
            "ventus S1 evo2 K117 *",
            "ventus S1 evo2 K117 AO",
            "ventus S1 evo2 K117 MO",
            "ventus S1 evo2 K117 RO1",
            "ventus S1 evo2 K117B",
            "ventus S1 evo2 K117B *",
            "ventus S1 evo2 K117B MOE",
            "ventus S1 evo2 SUV K117A",
            "ventus S1 evo2 SUV K117A *",
            "ventus S1 evo2 SUV K117A MO",
            "ventus S1 evo2 SUV K117A N0",
            "ventus S1 evo2 SUV K117A RO1",
            "ventus S1 evo2 SUV K117C",
            "ventus ST RH06",
            "ventus V12 evo K110 *",
            "ventus V12 evo2 K120",
            "Viaxer",
            "VS-01",
            "W300A",
            "W310",
            "W410",
            "W442",
            "W605",
            "W606",
            "Weatherproof",
            "Weatherproof C",
            "Weatherproof C *",
            "Weatherproof C **",
            "Weatherproof SUV",
            "WINTER CLAW EXTreme Grip",
            "WINTER CLAW EXTreme Grip LT",
            "WINTER CLAW EXTreme Grip MX",
            "Winter Claw Sport SXI",
            "WINTER G",
            "Winter IWT-2 EVO",
            "WINTER SLALOM KSI",
            "WINTER SUV IWT 3D",
            "Winter SUV IWT-3D",
            "Winter VAN IWT-ST",
            "Winterhawk ",
            "Winterhawk 2 EVO",
            "Winterhawk 2V EVO",
            "Winterhawk 3",
            "Winterhawk C",
            "Wintrac 4 Xtreme",
            "Wintrac Nextreme SUV",
            "Wintrac Xtreme",
            "Wrangler AT ADV",
            "Wrangler AT ADV OWL",
            "Wrangler AT/S ",
            "Wrangler AT/SA OWL",
            "Wrangler AT/SA+",
            "Wrangler Duratrac LR MFS",
            "Wrangler Duratrac MFS",
            "Wrangler Duratrac MFS  OWL",
            "Wrangler HP ",
            "Wrangler HP All Weather",
            "Wrangler HP All Weather FO MFS",
            "Wrangler HP All Weather MFS",
            "Wrangler HP All Weather ROF MFS",
            "Wrangler HP RE ",
            "Wrangler MT/R POR",
            "Wrangler Silentarm OWL MFS",
            "Wrangler SR/A OWL",
            "Wrangler UG ",
            "X Fit VAN LV01",
            "XC4S",
            "Yokohama dB decibel E70",
            "Yokohama dB decibel E70 RPB",
            "Yokohama S70",
            "Yokohama S71",
            "zLine",
            "zLine SUV"});
            this.Model1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Model1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Model1.Location = new System.Drawing.Point(248, 11);
            this.Model1.Name = "Model1";
            this.Model1.Size = new System.Drawing.Size(139, 20);
            this.Model1.TabIndex = 253;
            // 
            // Producent1
            // 
            this.Producent1.AutoCompleteCustomSource.AddRange(new string[] {
            "Apollo",
            "Barum",
            "BFGOODRICH",
            "Bridgestone",
            "COLLIN\'S",
            "Continental",
            "Dayton",
            "Dębica",
            "Dunlop",
            "Firestone",
            "Fulda",
            "Goodyear",
            "Hankook",
            "Interstate",
            "Kelly",
            "Kingstar",
            "Kleber",
            "Kormoran",
            "Laufenn",
            "Mabor",
            "Maxxis",
            "Membat",
            "Michelin",
            "Nokian",
            "Pirelli",
            "PROFIL",
            "Sava",
            "Sunfull",
            "Toyo",
            "Uniroyal",
            "Vredestein",
            "Yokohama"});
            this.Producent1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Producent1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Producent1.Location = new System.Drawing.Point(163, 11);
            this.Producent1.Name = "Producent1";
            this.Producent1.Size = new System.Drawing.Size(79, 20);
            this.Producent1.TabIndex = 252;
            // 
            // Rozmiar1
            // 
            this.Rozmiar1.AutoCompleteCustomSource.AddRange(new string[] {
            "125/80R13",
            "135/70R13",
            "135/70R15",
            "135/80R12",
            "135/80R13",
            "145/60R13",
            "145/65R15",
            "145/70R13",
            "145/80R13",
            "145/80R14",
            "145/82R13",
            "155/60R15",
            "155/60R20",
            "155/65R13",
            "155/65R14",
            "155/65R15",
            "155/70R12",
            "155/70R13",
            "155/70R14",
            "155/70R15",
            "155/70R19",
            "155/80R12",
            "155/80R13",
            "155/80R15",
            "155/82R12",
            "165/60R14",
            "165/60R15",
            "165/65R13",
            "165/65R14",
            "165/65R15",
            "165/70R13",
            "165/70R14",
            "165/75R14",
            "165/80R13",
            "165/80R14",
            "165/80R15",
            "175/50R15",
            "175/50R16",
            "175/55R15",
            "175/55R20",
            "175/60R13",
            "175/60R14",
            "175/60R15",
            "175/60R16",
            "175/60R19",
            "175/65R13",
            "175/65R14",
            "175/65R15",
            "175/70R13",
            "175/70R14",
            "175/75R14",
            "175/75R16",
            "175/80R13",
            "175/80R14",
            "175/80R15",
            "175/80R16",
            "185/50R16",
            "185/50R17",
            "185/55R14",
            "185/55R15",
            "185/55R16",
            "185/60R13",
            "185/60R14",
            "185/60R15",
            "185/60R16",
            "185/65R14",
            "185/65R15",
            "185/70R13",
            "185/70R14",
            "185/70R15",
            "185/75R14",
            "185/75R16",
            "185/80R14",
            "185/80R15",
            "185/82R14",
            "195/40R16",
            "195/40R17",
            "195/45R14",
            "195/45R15",
            "195/45R16",
            "195/45R17",
            "195/50R15",
            "195/50R16",
            "195/55R15",
            "195/55R16",
            "195/55R20",
            "195/60R14",
            "195/60R15",
            "195/60R16",
            "195/65R14",
            "195/65R15",
            "195/65R16",
            "195/70R14",
            "195/70R15",
            "195/70R16",
            "195/75R14",
            "195/75R16",
            "195/80R14",
            "195/80R15",
            "195/82R14",
            "205/35R18",
            "205/40R17",
            "205/40R18",
            "205/45R16",
            "205/45R17",
            "205/45R18",
            "205/50R15",
            "205/50R16",
            "205/50R17",
            "205/55R15",
            "205/55R16",
            "205/55R17",
            "205/55R19",
            "205/60R15",
            "205/60R16",
            "205/65R15",
            "205/65R16",
            "205/65R17",
            "205/70R15",
            "205/70R16",
            "205/75R14",
            "205/75R15",
            "205/75R16",
            "205/80R14",
            "205/80R16",
            "205/85R16",
            "215/35R18",
            "215/35R19",
            "215/40R16",
            "215/40R17",
            "215/40R18",
            "215/45R16",
            "215/45R17",
            "215/45R18",
            "215/45R20",
            "215/50R17",
            "215/50R18",
            "215/55R16",
            "215/55R17",
            "215/55R18",
            "215/60R15",
            "215/60R16",
            "215/60R17",
            "215/65R15",
            "215/65R16",
            "215/65R17",
            "215/65R19",
            "215/70R15",
            "215/70R16",
            "215/70R17",
            "215/75R14",
            "215/75R15",
            "215/75R16",
            "215/80R14",
            "215/80R15",
            "215/80R16",
            "215/85R16",
            "225/30R20",
            "225/35R17",
            "225/35R18",
            "225/35R19",
            "225/35R20",
            "225/40R18",
            "225/40R19",
            "225/40R20",
            "225/45R16",
            "225/45R17",
            "225/45R18",
            "225/45R19",
            "225/50R15",
            "225/50R16",
            "225/50R17",
            "225/50R18",
            "225/55R16",
            "225/55R17",
            "225/55R18",
            "225/55R19",
            "225/60R15",
            "225/60R16",
            "225/60R17",
            "225/60R18",
            "225/65R16",
            "225/65R17",
            "225/65R18",
            "225/70R15",
            "225/70R16",
            "225/70R17",
            "225/75R15",
            "225/75R16",
            "225/75R17",
            "235/30R19",
            "235/30R20",
            "235/35R18",
            "235/35R19",
            "235/35R20",
            "235/40R17",
            "235/40R18",
            "235/40R19",
            "235/40R20",
            "235/45R17",
            "235/45R18",
            "235/45R19",
            "235/45R20",
            "235/50R17",
            "235/50R18",
            "235/50R19",
            "235/55R17",
            "235/55R18",
            "235/55R19",
            "235/55R20",
            "235/60R15",
            "235/60R16",
            "235/60R17",
            "235/60R18",
            "235/60R19",
            "235/60R20",
            "235/65R16",
            "235/65R17",
            "235/65R18",
            "235/65R19",
            "235/70R15",
            "235/70R16",
            "235/70R17",
            "235/70R18",
            "235/75R15",
            "235/75R16",
            "235/75R17",
            "235/80R16",
            "235/80R17",
            "235/85R16",
            "245/30R19",
            "245/30R20",
            "245/30R21",
            "245/35R17",
            "245/35R18",
            "245/35R19",
            "245/35R20",
            "245/35R21",
            "245/40R17",
            "245/40R18",
            "245/40R19",
            "245/40R20",
            "245/40R21",
            "245/45R16",
            "245/45R17",
            "245/45R18",
            "245/45R19",
            "245/45R20",
            "245/50R17",
            "245/50R18",
            "245/50R19",
            "245/50R20",
            "245/55R17",
            "245/55R19",
            "245/60R18",
            "245/65R17",
            "245/70R16",
            "245/70R17",
            "245/75R15",
            "245/75R16",
            "245/75R17",
            "255/30R19",
            "255/30R20",
            "255/30R21",
            "255/30R22",
            "255/35R18",
            "255/35R19",
            "255/35R20",
            "255/35R21",
            "255/35R22",
            "255/40R17",
            "255/40R18",
            "255/40R19",
            "255/40R20",
            "255/40R21",
            "255/40R22",
            "255/45R17",
            "255/45R18",
            "255/45R19",
            "255/45R20",
            "255/45R22",
            "255/50R18",
            "255/50R19",
            "255/50R20",
            "255/50R21",
            "255/55R17",
            "255/55R18",
            "255/55R19",
            "255/55R20",
            "255/60R17",
            "255/60R18",
            "255/60R19",
            "255/65R16",
            "255/65R17",
            "255/70R15",
            "255/70R16",
            "255/70R17",
            "255/70R18",
            "255/75R15",
            "255/75R17",
            "255/85R16",
            "265/25R20",
            "265/30R19",
            "265/30R20",
            "265/30R21",
            "265/30R22",
            "265/35R18",
            "265/35R19",
            "265/35R20",
            "265/35R21",
            "265/35R22",
            "265/40R18",
            "265/40R19",
            "265/40R20",
            "265/40R21",
            "265/40R22",
            "265/45R18",
            "265/45R19",
            "265/45R20",
            "265/45R21",
            "265/50R19",
            "265/50R20",
            "265/55R19",
            "265/60R18",
            "265/60R20",
            "265/65R17",
            "265/65R18",
            "265/70R15",
            "265/70R16",
            "265/70R17",
            "265/70R18",
            "265/75R15",
            "265/75R16",
            "275/25R20",
            "275/25R21",
            "275/25R22",
            "275/30R19",
            "275/30R20",
            "275/30R21",
            "275/35R18",
            "275/35R19",
            "275/35R20",
            "275/35R21",
            "275/35R22",
            "275/40R17",
            "275/40R18",
            "275/40R19",
            "275/40R20",
            "275/40R21",
            "275/40R22",
            "275/45R18",
            "275/45R19",
            "275/45R20",
            "275/45R21",
            "275/50R19",
            "275/50R20",
            "275/55R17",
            "275/55R19",
            "275/55R20",
            "275/60R18",
            "275/60R20",
            "275/65R17",
            "275/65R18",
            "275/65R20",
            "275/70R16",
            "275/70R17",
            "275/70R18",
            "285/25R20",
            "285/30R18",
            "285/30R19",
            "285/30R20",
            "285/30R21",
            "285/30R22",
            "285/35R18",
            "285/35R19",
            "285/35R20",
            "285/35R21",
            "285/35R22",
            "285/40R17",
            "285/40R18",
            "285/40R19",
            "285/40R20",
            "285/40R21",
            "285/40R22",
            "285/45R18",
            "285/45R19",
            "285/45R20",
            "285/45R21",
            "285/45R22",
            "285/50R18",
            "285/50R20",
            "285/55R18",
            "285/60R18",
            "285/65R16",
            "285/65R17",
            "285/65R18",
            "285/70R17",
            "285/75R16",
            "285/75R17",
            "295/25R20",
            "295/25R21",
            "295/25R22",
            "295/30R18",
            "295/30R19",
            "295/30R20",
            "295/30R21",
            "295/30R22",
            "295/30R24",
            "295/35R18",
            "295/35R19",
            "295/35R20",
            "295/35R21",
            "295/35R22",
            "295/35R23",
            "295/40R19",
            "295/40R20",
            "295/40R21",
            "295/40R22",
            "295/45R19",
            "295/45R20",
            "295/75R16",
            "305/25R20",
            "305/25R21",
            "305/25R22",
            "305/30R19",
            "305/30R20",
            "305/30R22",
            "305/30R23",
            "305/35R19",
            "305/35R20",
            "305/35R22",
            "305/40R20",
            "305/40R22",
            "305/45R22",
            "305/50R20",
            "305/55R20",
            "305/70R16",
            "30X9.50R15",
            "315/25R19",
            "315/25R22",
            "315/25R23",
            "315/30R18",
            "315/30R19",
            "315/30R20",
            "315/30R21",
            "315/30R22",
            "315/35R20",
            "315/40R21",
            "315/70R17",
            "315/75R16",
            "31X10.50R15",
            "31X11.50R15",
            "325/25R20",
            "325/25R21",
            "325/30R19",
            "325/30R20",
            "325/30R21",
            "325/35R20",
            "325/35R22",
            "325/40R21",
            "325/50R22",
            "325/55R22",
            "325/60R18",
            "325/60R20",
            "32X11.50R15",
            "335/25R20",
            "335/25R22",
            "335/30R18",
            "335/30R20",
            "335/30R23",
            "335/35R17",
            "33X10.50R15",
            "33X12.50R15",
            "345/25R20",
            "345/25R21",
            "345/30R19",
            "345/30R20",
            "345/35R15",
            "355/25R21",
            "355/25R24",
            "355/30R19",
            "35x12.50-15",
            "35X12.50R15",
            "35X12.50R17",
            "37X12.50R17",
            "5.00R12",
            "6.00R16",
            "6.50R16",
            "7.00R16",
            "7.50R16",
            "9.50/0R15"});
            this.Rozmiar1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Rozmiar1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Rozmiar1.Location = new System.Drawing.Point(71, 11);
            this.Rozmiar1.Name = "Rozmiar1";
            this.Rozmiar1.Size = new System.Drawing.Size(86, 20);
            this.Rozmiar1.TabIndex = 251;
            // 
            // polka1
            // 
            this.polka1.Location = new System.Drawing.Point(706, 11);
            this.polka1.Name = "polka1";
            this.polka1.Size = new System.Drawing.Size(172, 20);
            this.polka1.TabIndex = 250;
            // 
            // nrIlosc1
            // 
            this.nrIlosc1.Location = new System.Drawing.Point(6, 11);
            this.nrIlosc1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrIlosc1.Name = "nrIlosc1";
            this.nrIlosc1.Size = new System.Drawing.Size(37, 20);
            this.nrIlosc1.TabIndex = 207;
            this.nrIlosc1.ValueChanged += new System.EventHandler(this.nrIlosc1_ValueChanged);
            // 
            // cbPrzeznaczenie1
            // 
            this.cbPrzeznaczenie1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPrzeznaczenie1.ForeColor = System.Drawing.Color.Black;
            this.cbPrzeznaczenie1.FormattingEnabled = true;
            this.cbPrzeznaczenie1.Items.AddRange(new object[] {
            "Wybierz",
            "Letnie",
            "Zimowe",
            "Wielosezonowe",
            "Specjalne",
            "Inne"});
            this.cbPrzeznaczenie1.Location = new System.Drawing.Point(393, 11);
            this.cbPrzeznaczenie1.Name = "cbPrzeznaczenie1";
            this.cbPrzeznaczenie1.Size = new System.Drawing.Size(79, 21);
            this.cbPrzeznaczenie1.TabIndex = 236;
            this.cbPrzeznaczenie1.Text = "Wybierz";
            // 
            // cbFelgi1
            // 
            this.cbFelgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFelgi1.ForeColor = System.Drawing.Color.Black;
            this.cbFelgi1.FormattingEnabled = true;
            this.cbFelgi1.Items.AddRange(new object[] {
            "Wybierz",
            "Brak",
            "Stalowe",
            "Aluminiowe",
            "Inne"});
            this.cbFelgi1.Location = new System.Drawing.Point(478, 11);
            this.cbFelgi1.Name = "cbFelgi1";
            this.cbFelgi1.Size = new System.Drawing.Size(79, 21);
            this.cbFelgi1.TabIndex = 238;
            this.cbFelgi1.Text = "Wybierz";
            // 
            // chZwrrot1
            // 
            this.chZwrrot1.AutoSize = true;
            this.chZwrrot1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZwrrot1.ForeColor = System.Drawing.Color.Green;
            this.chZwrrot1.Location = new System.Drawing.Point(884, 11);
            this.chZwrrot1.Name = "chZwrrot1";
            this.chZwrrot1.Size = new System.Drawing.Size(76, 19);
            this.chZwrrot1.TabIndex = 241;
            this.chZwrrot1.Text = "Wydane";
            this.chZwrrot1.UseVisualStyleBackColor = true;
            this.chZwrrot1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZwrrot1_MouseClick);
            // 
            // gbPoz2
            // 
            this.gbPoz2.Controls.Add(this.seria2);
            this.gbPoz2.Controls.Add(this.biezGl2);
            this.gbPoz2.Controls.Add(this.dot2);
            this.gbPoz2.Controls.Add(this.wczytaj2);
            this.gbPoz2.Controls.Add(this.Uwagi2);
            this.gbPoz2.Controls.Add(this.Model2);
            this.gbPoz2.Controls.Add(this.Producent2);
            this.gbPoz2.Controls.Add(this.Rozmiar2);
            this.gbPoz2.Controls.Add(this.polka2);
            this.gbPoz2.Controls.Add(this.nrIlosc2);
            this.gbPoz2.Controls.Add(this.cbPrzeznaczenie2);
            this.gbPoz2.Controls.Add(this.cbFelgi2);
            this.gbPoz2.Controls.Add(this.chZwrrot2);
            this.gbPoz2.Location = new System.Drawing.Point(3, 78);
            this.gbPoz2.Name = "gbPoz2";
            this.gbPoz2.Size = new System.Drawing.Size(966, 63);
            this.gbPoz2.TabIndex = 289;
            this.gbPoz2.TabStop = false;
            this.gbPoz2.Visible = false;
            // 
            // seria2
            // 
            this.seria2.Enabled = false;
            this.seria2.Location = new System.Drawing.Point(248, 36);
            this.seria2.Name = "seria2";
            this.seria2.Size = new System.Drawing.Size(139, 20);
            this.seria2.TabIndex = 267;
            // 
            // biezGl2
            // 
            this.biezGl2.Enabled = false;
            this.biezGl2.Location = new System.Drawing.Point(163, 36);
            this.biezGl2.Name = "biezGl2";
            this.biezGl2.Size = new System.Drawing.Size(78, 20);
            this.biezGl2.TabIndex = 266;
            // 
            // dot2
            // 
            this.dot2.Enabled = false;
            this.dot2.Location = new System.Drawing.Point(71, 36);
            this.dot2.Name = "dot2";
            this.dot2.Size = new System.Drawing.Size(86, 20);
            this.dot2.TabIndex = 265;
            // 
            // wczytaj2
            // 
            this.wczytaj2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wczytaj2.Image = global::Program.Properties.Resources.przenies;
            this.wczytaj2.Location = new System.Drawing.Point(48, 11);
            this.wczytaj2.Name = "wczytaj2";
            this.wczytaj2.Size = new System.Drawing.Size(17, 18);
            this.wczytaj2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wczytaj2.TabIndex = 264;
            this.wczytaj2.TabStop = false;
            this.toolTip2.SetToolTip(this.wczytaj2, "Wczytaj z wiersza powyżej");
            this.wczytaj2.Visible = false;
            this.wczytaj2.Click += new System.EventHandler(this.wczytaj2_Click);
            // 
            // Uwagi2
            // 
            this.Uwagi2.Enabled = false;
            this.Uwagi2.Location = new System.Drawing.Point(564, 11);
            this.Uwagi2.Name = "Uwagi2";
            this.Uwagi2.Size = new System.Drawing.Size(136, 20);
            this.Uwagi2.TabIndex = 263;
            // 
            // Model2
            // 
            this.Model2.Enabled = false;
            this.Model2.Location = new System.Drawing.Point(248, 11);
            this.Model2.Name = "Model2";
            this.Model2.Size = new System.Drawing.Size(139, 20);
            this.Model2.TabIndex = 262;
            // 
            // Producent2
            // 
            this.Producent2.Enabled = false;
            this.Producent2.Location = new System.Drawing.Point(163, 11);
            this.Producent2.Name = "Producent2";
            this.Producent2.Size = new System.Drawing.Size(79, 20);
            this.Producent2.TabIndex = 261;
            // 
            // Rozmiar2
            // 
            this.Rozmiar2.Enabled = false;
            this.Rozmiar2.Location = new System.Drawing.Point(71, 11);
            this.Rozmiar2.Name = "Rozmiar2";
            this.Rozmiar2.Size = new System.Drawing.Size(86, 20);
            this.Rozmiar2.TabIndex = 260;
            // 
            // polka2
            // 
            this.polka2.Enabled = false;
            this.polka2.Location = new System.Drawing.Point(706, 11);
            this.polka2.Name = "polka2";
            this.polka2.Size = new System.Drawing.Size(172, 20);
            this.polka2.TabIndex = 259;
            // 
            // nrIlosc2
            // 
            this.nrIlosc2.Location = new System.Drawing.Point(6, 11);
            this.nrIlosc2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrIlosc2.Name = "nrIlosc2";
            this.nrIlosc2.Size = new System.Drawing.Size(37, 20);
            this.nrIlosc2.TabIndex = 250;
            this.nrIlosc2.ValueChanged += new System.EventHandler(this.nrIlosc2_ValueChanged);
            // 
            // cbPrzeznaczenie2
            // 
            this.cbPrzeznaczenie2.Enabled = false;
            this.cbPrzeznaczenie2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPrzeznaczenie2.ForeColor = System.Drawing.Color.Black;
            this.cbPrzeznaczenie2.FormattingEnabled = true;
            this.cbPrzeznaczenie2.Items.AddRange(new object[] {
            "Wybierz",
            "Letnie",
            "Zimowe",
            "Wielosezonowe",
            "Specjalne",
            "Inne"});
            this.cbPrzeznaczenie2.Location = new System.Drawing.Point(393, 11);
            this.cbPrzeznaczenie2.Name = "cbPrzeznaczenie2";
            this.cbPrzeznaczenie2.Size = new System.Drawing.Size(79, 21);
            this.cbPrzeznaczenie2.TabIndex = 254;
            this.cbPrzeznaczenie2.Text = "Wybierz";
            // 
            // cbFelgi2
            // 
            this.cbFelgi2.Enabled = false;
            this.cbFelgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFelgi2.ForeColor = System.Drawing.Color.Black;
            this.cbFelgi2.FormattingEnabled = true;
            this.cbFelgi2.Items.AddRange(new object[] {
            "Wybierz",
            "Brak",
            "Stalowe",
            "Aluminiowe",
            "Inne"});
            this.cbFelgi2.Location = new System.Drawing.Point(478, 11);
            this.cbFelgi2.Name = "cbFelgi2";
            this.cbFelgi2.Size = new System.Drawing.Size(79, 21);
            this.cbFelgi2.TabIndex = 255;
            this.cbFelgi2.Text = "Wybierz";
            // 
            // chZwrrot2
            // 
            this.chZwrrot2.AutoSize = true;
            this.chZwrrot2.Enabled = false;
            this.chZwrrot2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZwrrot2.ForeColor = System.Drawing.Color.Green;
            this.chZwrrot2.Location = new System.Drawing.Point(884, 11);
            this.chZwrrot2.Name = "chZwrrot2";
            this.chZwrrot2.Size = new System.Drawing.Size(76, 19);
            this.chZwrrot2.TabIndex = 256;
            this.chZwrrot2.Text = "Wydane";
            this.chZwrrot2.UseVisualStyleBackColor = true;
            this.chZwrrot2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZwrrot1_MouseClick);
            // 
            // gbPoz3
            // 
            this.gbPoz3.Controls.Add(this.seria3);
            this.gbPoz3.Controls.Add(this.biezGl3);
            this.gbPoz3.Controls.Add(this.dot3);
            this.gbPoz3.Controls.Add(this.wczytaj3);
            this.gbPoz3.Controls.Add(this.Uwagi3);
            this.gbPoz3.Controls.Add(this.Model3);
            this.gbPoz3.Controls.Add(this.Producent3);
            this.gbPoz3.Controls.Add(this.Rozmiar3);
            this.gbPoz3.Controls.Add(this.polka3);
            this.gbPoz3.Controls.Add(this.nrIlosc3);
            this.gbPoz3.Controls.Add(this.cbPrzeznaczenie3);
            this.gbPoz3.Controls.Add(this.chZwrrot3);
            this.gbPoz3.Controls.Add(this.cbFelgi3);
            this.gbPoz3.Location = new System.Drawing.Point(3, 141);
            this.gbPoz3.Name = "gbPoz3";
            this.gbPoz3.Size = new System.Drawing.Size(966, 63);
            this.gbPoz3.TabIndex = 288;
            this.gbPoz3.TabStop = false;
            this.gbPoz3.Visible = false;
            // 
            // seria3
            // 
            this.seria3.Enabled = false;
            this.seria3.Location = new System.Drawing.Point(248, 37);
            this.seria3.Name = "seria3";
            this.seria3.Size = new System.Drawing.Size(139, 20);
            this.seria3.TabIndex = 276;
            // 
            // biezGl3
            // 
            this.biezGl3.Enabled = false;
            this.biezGl3.Location = new System.Drawing.Point(163, 37);
            this.biezGl3.Name = "biezGl3";
            this.biezGl3.Size = new System.Drawing.Size(78, 20);
            this.biezGl3.TabIndex = 275;
            // 
            // dot3
            // 
            this.dot3.Enabled = false;
            this.dot3.Location = new System.Drawing.Point(71, 37);
            this.dot3.Name = "dot3";
            this.dot3.Size = new System.Drawing.Size(86, 20);
            this.dot3.TabIndex = 274;
            // 
            // wczytaj3
            // 
            this.wczytaj3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wczytaj3.Image = global::Program.Properties.Resources.przenies;
            this.wczytaj3.Location = new System.Drawing.Point(48, 11);
            this.wczytaj3.Name = "wczytaj3";
            this.wczytaj3.Size = new System.Drawing.Size(17, 18);
            this.wczytaj3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wczytaj3.TabIndex = 273;
            this.wczytaj3.TabStop = false;
            this.toolTip2.SetToolTip(this.wczytaj3, "Wczytaj z wiersza powyżej");
            this.wczytaj3.Visible = false;
            this.wczytaj3.Click += new System.EventHandler(this.wczytaj3_Click);
            // 
            // Uwagi3
            // 
            this.Uwagi3.Enabled = false;
            this.Uwagi3.Location = new System.Drawing.Point(564, 11);
            this.Uwagi3.Name = "Uwagi3";
            this.Uwagi3.Size = new System.Drawing.Size(136, 20);
            this.Uwagi3.TabIndex = 272;
            // 
            // Model3
            // 
            this.Model3.Enabled = false;
            this.Model3.Location = new System.Drawing.Point(248, 11);
            this.Model3.Name = "Model3";
            this.Model3.Size = new System.Drawing.Size(139, 20);
            this.Model3.TabIndex = 271;
            // 
            // Producent3
            // 
            this.Producent3.Enabled = false;
            this.Producent3.Location = new System.Drawing.Point(163, 11);
            this.Producent3.Name = "Producent3";
            this.Producent3.Size = new System.Drawing.Size(79, 20);
            this.Producent3.TabIndex = 270;
            // 
            // Rozmiar3
            // 
            this.Rozmiar3.Enabled = false;
            this.Rozmiar3.Location = new System.Drawing.Point(71, 11);
            this.Rozmiar3.Name = "Rozmiar3";
            this.Rozmiar3.Size = new System.Drawing.Size(86, 20);
            this.Rozmiar3.TabIndex = 269;
            // 
            // polka3
            // 
            this.polka3.Enabled = false;
            this.polka3.Location = new System.Drawing.Point(706, 11);
            this.polka3.Name = "polka3";
            this.polka3.Size = new System.Drawing.Size(172, 20);
            this.polka3.TabIndex = 268;
            // 
            // nrIlosc3
            // 
            this.nrIlosc3.Location = new System.Drawing.Point(6, 11);
            this.nrIlosc3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrIlosc3.Name = "nrIlosc3";
            this.nrIlosc3.Size = new System.Drawing.Size(37, 20);
            this.nrIlosc3.TabIndex = 259;
            this.nrIlosc3.ValueChanged += new System.EventHandler(this.nrIlosc3_ValueChanged);
            // 
            // cbPrzeznaczenie3
            // 
            this.cbPrzeznaczenie3.Enabled = false;
            this.cbPrzeznaczenie3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPrzeznaczenie3.ForeColor = System.Drawing.Color.Black;
            this.cbPrzeznaczenie3.FormattingEnabled = true;
            this.cbPrzeznaczenie3.Items.AddRange(new object[] {
            "Wybierz",
            "Letnie",
            "Zimowe",
            "Wielosezonowe",
            "Specjalne",
            "Inne"});
            this.cbPrzeznaczenie3.Location = new System.Drawing.Point(393, 11);
            this.cbPrzeznaczenie3.Name = "cbPrzeznaczenie3";
            this.cbPrzeznaczenie3.Size = new System.Drawing.Size(79, 21);
            this.cbPrzeznaczenie3.TabIndex = 263;
            this.cbPrzeznaczenie3.Text = "Wybierz";
            // 
            // chZwrrot3
            // 
            this.chZwrrot3.AutoSize = true;
            this.chZwrrot3.Enabled = false;
            this.chZwrrot3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZwrrot3.ForeColor = System.Drawing.Color.Green;
            this.chZwrrot3.Location = new System.Drawing.Point(884, 10);
            this.chZwrrot3.Name = "chZwrrot3";
            this.chZwrrot3.Size = new System.Drawing.Size(76, 19);
            this.chZwrrot3.TabIndex = 265;
            this.chZwrrot3.Text = "Wydane";
            this.chZwrrot3.UseVisualStyleBackColor = true;
            this.chZwrrot3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZwrrot1_MouseClick);
            // 
            // cbFelgi3
            // 
            this.cbFelgi3.Enabled = false;
            this.cbFelgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFelgi3.ForeColor = System.Drawing.Color.Black;
            this.cbFelgi3.FormattingEnabled = true;
            this.cbFelgi3.Items.AddRange(new object[] {
            "Wybierz",
            "Brak",
            "Stalowe",
            "Aluminiowe",
            "Inne"});
            this.cbFelgi3.Location = new System.Drawing.Point(478, 11);
            this.cbFelgi3.Name = "cbFelgi3";
            this.cbFelgi3.Size = new System.Drawing.Size(79, 21);
            this.cbFelgi3.TabIndex = 264;
            this.cbFelgi3.Text = "Wybierz";
            // 
            // gbPoz4
            // 
            this.gbPoz4.Controls.Add(this.seria4);
            this.gbPoz4.Controls.Add(this.biezGl4);
            this.gbPoz4.Controls.Add(this.dot4);
            this.gbPoz4.Controls.Add(this.wczytaj4);
            this.gbPoz4.Controls.Add(this.Uwagi4);
            this.gbPoz4.Controls.Add(this.Model4);
            this.gbPoz4.Controls.Add(this.Producent4);
            this.gbPoz4.Controls.Add(this.Rozmiar4);
            this.gbPoz4.Controls.Add(this.polka4);
            this.gbPoz4.Controls.Add(this.nrIlosc4);
            this.gbPoz4.Controls.Add(this.chZwrrot4);
            this.gbPoz4.Controls.Add(this.cbPrzeznaczenie4);
            this.gbPoz4.Controls.Add(this.cbFelgi4);
            this.gbPoz4.Location = new System.Drawing.Point(3, 204);
            this.gbPoz4.Name = "gbPoz4";
            this.gbPoz4.Size = new System.Drawing.Size(966, 63);
            this.gbPoz4.TabIndex = 287;
            this.gbPoz4.TabStop = false;
            this.gbPoz4.Visible = false;
            // 
            // seria4
            // 
            this.seria4.Enabled = false;
            this.seria4.Location = new System.Drawing.Point(248, 37);
            this.seria4.Name = "seria4";
            this.seria4.Size = new System.Drawing.Size(139, 20);
            this.seria4.TabIndex = 285;
            // 
            // biezGl4
            // 
            this.biezGl4.Enabled = false;
            this.biezGl4.Location = new System.Drawing.Point(163, 37);
            this.biezGl4.Name = "biezGl4";
            this.biezGl4.Size = new System.Drawing.Size(78, 20);
            this.biezGl4.TabIndex = 284;
            // 
            // dot4
            // 
            this.dot4.Enabled = false;
            this.dot4.Location = new System.Drawing.Point(71, 37);
            this.dot4.Name = "dot4";
            this.dot4.Size = new System.Drawing.Size(86, 20);
            this.dot4.TabIndex = 283;
            // 
            // wczytaj4
            // 
            this.wczytaj4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wczytaj4.Image = global::Program.Properties.Resources.przenies;
            this.wczytaj4.Location = new System.Drawing.Point(48, 11);
            this.wczytaj4.Name = "wczytaj4";
            this.wczytaj4.Size = new System.Drawing.Size(17, 18);
            this.wczytaj4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wczytaj4.TabIndex = 282;
            this.wczytaj4.TabStop = false;
            this.toolTip2.SetToolTip(this.wczytaj4, "Wczytaj z wiersza powyżej");
            this.wczytaj4.Visible = false;
            this.wczytaj4.Click += new System.EventHandler(this.wczytaj4_Click);
            // 
            // Uwagi4
            // 
            this.Uwagi4.Enabled = false;
            this.Uwagi4.Location = new System.Drawing.Point(564, 11);
            this.Uwagi4.Name = "Uwagi4";
            this.Uwagi4.Size = new System.Drawing.Size(136, 20);
            this.Uwagi4.TabIndex = 281;
            // 
            // Model4
            // 
            this.Model4.Enabled = false;
            this.Model4.Location = new System.Drawing.Point(248, 11);
            this.Model4.Name = "Model4";
            this.Model4.Size = new System.Drawing.Size(139, 20);
            this.Model4.TabIndex = 280;
            // 
            // Producent4
            // 
            this.Producent4.Enabled = false;
            this.Producent4.Location = new System.Drawing.Point(163, 11);
            this.Producent4.Name = "Producent4";
            this.Producent4.Size = new System.Drawing.Size(79, 20);
            this.Producent4.TabIndex = 279;
            // 
            // Rozmiar4
            // 
            this.Rozmiar4.Enabled = false;
            this.Rozmiar4.Location = new System.Drawing.Point(71, 11);
            this.Rozmiar4.Name = "Rozmiar4";
            this.Rozmiar4.Size = new System.Drawing.Size(86, 20);
            this.Rozmiar4.TabIndex = 278;
            // 
            // polka4
            // 
            this.polka4.Enabled = false;
            this.polka4.Location = new System.Drawing.Point(706, 11);
            this.polka4.Name = "polka4";
            this.polka4.Size = new System.Drawing.Size(175, 20);
            this.polka4.TabIndex = 277;
            // 
            // nrIlosc4
            // 
            this.nrIlosc4.Location = new System.Drawing.Point(6, 11);
            this.nrIlosc4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrIlosc4.Name = "nrIlosc4";
            this.nrIlosc4.Size = new System.Drawing.Size(37, 20);
            this.nrIlosc4.TabIndex = 268;
            this.nrIlosc4.ValueChanged += new System.EventHandler(this.nrIlosc4_ValueChanged);
            // 
            // chZwrrot4
            // 
            this.chZwrrot4.AutoSize = true;
            this.chZwrrot4.Enabled = false;
            this.chZwrrot4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZwrrot4.ForeColor = System.Drawing.Color.Green;
            this.chZwrrot4.Location = new System.Drawing.Point(884, 11);
            this.chZwrrot4.Name = "chZwrrot4";
            this.chZwrrot4.Size = new System.Drawing.Size(76, 19);
            this.chZwrrot4.TabIndex = 274;
            this.chZwrrot4.Text = "Wydane";
            this.chZwrrot4.UseVisualStyleBackColor = true;
            this.chZwrrot4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZwrrot1_MouseClick);
            // 
            // cbPrzeznaczenie4
            // 
            this.cbPrzeznaczenie4.Enabled = false;
            this.cbPrzeznaczenie4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPrzeznaczenie4.ForeColor = System.Drawing.Color.Black;
            this.cbPrzeznaczenie4.FormattingEnabled = true;
            this.cbPrzeznaczenie4.Items.AddRange(new object[] {
            "Wybierz",
            "Letnie",
            "Zimowe",
            "Wielosezonowe",
            "Specjalne",
            "Inne"});
            this.cbPrzeznaczenie4.Location = new System.Drawing.Point(393, 11);
            this.cbPrzeznaczenie4.Name = "cbPrzeznaczenie4";
            this.cbPrzeznaczenie4.Size = new System.Drawing.Size(79, 21);
            this.cbPrzeznaczenie4.TabIndex = 272;
            this.cbPrzeznaczenie4.Text = "Wybierz";
            // 
            // cbFelgi4
            // 
            this.cbFelgi4.Enabled = false;
            this.cbFelgi4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFelgi4.ForeColor = System.Drawing.Color.Black;
            this.cbFelgi4.FormattingEnabled = true;
            this.cbFelgi4.Items.AddRange(new object[] {
            "Wybierz",
            "Brak",
            "Stalowe",
            "Aluminiowe",
            "Inne"});
            this.cbFelgi4.Location = new System.Drawing.Point(478, 11);
            this.cbFelgi4.Name = "cbFelgi4";
            this.cbFelgi4.Size = new System.Drawing.Size(79, 21);
            this.cbFelgi4.TabIndex = 273;
            this.cbFelgi4.Text = "Wybierz";
            // 
            // gbPoz5
            // 
            this.gbPoz5.Controls.Add(this.seria5);
            this.gbPoz5.Controls.Add(this.biezGl5);
            this.gbPoz5.Controls.Add(this.dot5);
            this.gbPoz5.Controls.Add(this.wczytaj5);
            this.gbPoz5.Controls.Add(this.Uwagi5);
            this.gbPoz5.Controls.Add(this.Model5);
            this.gbPoz5.Controls.Add(this.Producent5);
            this.gbPoz5.Controls.Add(this.Rozmiar5);
            this.gbPoz5.Controls.Add(this.polka5);
            this.gbPoz5.Controls.Add(this.nrIlosc5);
            this.gbPoz5.Controls.Add(this.chZwrrot5);
            this.gbPoz5.Controls.Add(this.cbFelgi5);
            this.gbPoz5.Controls.Add(this.cbPrzeznaczenie5);
            this.gbPoz5.Location = new System.Drawing.Point(3, 267);
            this.gbPoz5.Name = "gbPoz5";
            this.gbPoz5.Size = new System.Drawing.Size(966, 63);
            this.gbPoz5.TabIndex = 286;
            this.gbPoz5.TabStop = false;
            this.gbPoz5.Visible = false;
            // 
            // seria5
            // 
            this.seria5.Enabled = false;
            this.seria5.Location = new System.Drawing.Point(248, 37);
            this.seria5.Name = "seria5";
            this.seria5.Size = new System.Drawing.Size(139, 20);
            this.seria5.TabIndex = 294;
            // 
            // biezGl5
            // 
            this.biezGl5.Enabled = false;
            this.biezGl5.Location = new System.Drawing.Point(163, 37);
            this.biezGl5.Name = "biezGl5";
            this.biezGl5.Size = new System.Drawing.Size(79, 20);
            this.biezGl5.TabIndex = 293;
            // 
            // dot5
            // 
            this.dot5.Enabled = false;
            this.dot5.Location = new System.Drawing.Point(70, 37);
            this.dot5.Name = "dot5";
            this.dot5.Size = new System.Drawing.Size(86, 20);
            this.dot5.TabIndex = 292;
            // 
            // wczytaj5
            // 
            this.wczytaj5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wczytaj5.Image = global::Program.Properties.Resources.przenies;
            this.wczytaj5.Location = new System.Drawing.Point(48, 12);
            this.wczytaj5.Name = "wczytaj5";
            this.wczytaj5.Size = new System.Drawing.Size(17, 18);
            this.wczytaj5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.wczytaj5.TabIndex = 291;
            this.wczytaj5.TabStop = false;
            this.toolTip2.SetToolTip(this.wczytaj5, "Wczytaj z wiersza powyżej");
            this.wczytaj5.Visible = false;
            this.wczytaj5.Click += new System.EventHandler(this.wczytaj5_Click);
            // 
            // Uwagi5
            // 
            this.Uwagi5.Enabled = false;
            this.Uwagi5.Location = new System.Drawing.Point(564, 10);
            this.Uwagi5.Name = "Uwagi5";
            this.Uwagi5.Size = new System.Drawing.Size(136, 20);
            this.Uwagi5.TabIndex = 290;
            // 
            // Model5
            // 
            this.Model5.Enabled = false;
            this.Model5.Location = new System.Drawing.Point(248, 10);
            this.Model5.Name = "Model5";
            this.Model5.Size = new System.Drawing.Size(139, 20);
            this.Model5.TabIndex = 289;
            // 
            // Producent5
            // 
            this.Producent5.Enabled = false;
            this.Producent5.Location = new System.Drawing.Point(163, 11);
            this.Producent5.Name = "Producent5";
            this.Producent5.Size = new System.Drawing.Size(79, 20);
            this.Producent5.TabIndex = 288;
            // 
            // Rozmiar5
            // 
            this.Rozmiar5.Enabled = false;
            this.Rozmiar5.Location = new System.Drawing.Point(71, 11);
            this.Rozmiar5.Name = "Rozmiar5";
            this.Rozmiar5.Size = new System.Drawing.Size(86, 20);
            this.Rozmiar5.TabIndex = 287;
            // 
            // polka5
            // 
            this.polka5.Enabled = false;
            this.polka5.Location = new System.Drawing.Point(706, 10);
            this.polka5.Name = "polka5";
            this.polka5.Size = new System.Drawing.Size(175, 20);
            this.polka5.TabIndex = 286;
            // 
            // nrIlosc5
            // 
            this.nrIlosc5.BackColor = System.Drawing.SystemColors.Window;
            this.nrIlosc5.Location = new System.Drawing.Point(6, 11);
            this.nrIlosc5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrIlosc5.Name = "nrIlosc5";
            this.nrIlosc5.Size = new System.Drawing.Size(37, 20);
            this.nrIlosc5.TabIndex = 277;
            this.nrIlosc5.ValueChanged += new System.EventHandler(this.nrIlosc5_ValueChanged);
            // 
            // chZwrrot5
            // 
            this.chZwrrot5.AutoSize = true;
            this.chZwrrot5.BackColor = System.Drawing.SystemColors.Window;
            this.chZwrrot5.Enabled = false;
            this.chZwrrot5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZwrrot5.ForeColor = System.Drawing.Color.Green;
            this.chZwrrot5.Location = new System.Drawing.Point(884, 10);
            this.chZwrrot5.Name = "chZwrrot5";
            this.chZwrrot5.Size = new System.Drawing.Size(76, 19);
            this.chZwrrot5.TabIndex = 283;
            this.chZwrrot5.Text = "Wydane";
            this.chZwrrot5.UseVisualStyleBackColor = false;
            this.chZwrrot5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZwrrot1_MouseClick);
            // 
            // cbFelgi5
            // 
            this.cbFelgi5.BackColor = System.Drawing.SystemColors.Window;
            this.cbFelgi5.Enabled = false;
            this.cbFelgi5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFelgi5.ForeColor = System.Drawing.Color.Black;
            this.cbFelgi5.FormattingEnabled = true;
            this.cbFelgi5.Items.AddRange(new object[] {
            "Wybierz",
            "Brak",
            "Stalowe",
            "Aluminiowe",
            "Inne"});
            this.cbFelgi5.Location = new System.Drawing.Point(478, 10);
            this.cbFelgi5.Name = "cbFelgi5";
            this.cbFelgi5.Size = new System.Drawing.Size(79, 21);
            this.cbFelgi5.TabIndex = 282;
            this.cbFelgi5.Text = "Wybierz";
            // 
            // cbPrzeznaczenie5
            // 
            this.cbPrzeznaczenie5.BackColor = System.Drawing.SystemColors.Window;
            this.cbPrzeznaczenie5.Enabled = false;
            this.cbPrzeznaczenie5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPrzeznaczenie5.ForeColor = System.Drawing.Color.Black;
            this.cbPrzeznaczenie5.FormattingEnabled = true;
            this.cbPrzeznaczenie5.Items.AddRange(new object[] {
            "Wybierz",
            "Letnie",
            "Zimowe",
            "Wielosezonowe",
            "Specjalne",
            "Inne"});
            this.cbPrzeznaczenie5.Location = new System.Drawing.Point(393, 10);
            this.cbPrzeznaczenie5.Name = "cbPrzeznaczenie5";
            this.cbPrzeznaczenie5.Size = new System.Drawing.Size(79, 21);
            this.cbPrzeznaczenie5.TabIndex = 281;
            this.cbPrzeznaczenie5.Text = "Wybierz";
            // 
            // rNaglowekPopraw
            // 
            this.rNaglowekPopraw.Location = new System.Drawing.Point(9, 10);
            this.rNaglowekPopraw.Name = "rNaglowekPopraw";
            this.rNaglowekPopraw.Size = new System.Drawing.Size(76, 72);
            this.rNaglowekPopraw.TabIndex = 135;
            this.rNaglowekPopraw.Text = resources.GetString("rNaglowekPopraw.Text");
            this.rNaglowekPopraw.Visible = false;
            // 
            // rNaglowekDodaj
            // 
            this.rNaglowekDodaj.Location = new System.Drawing.Point(94, 10);
            this.rNaglowekDodaj.Name = "rNaglowekDodaj";
            this.rNaglowekDodaj.Size = new System.Drawing.Size(111, 122);
            this.rNaglowekDodaj.TabIndex = 134;
            this.rNaglowekDodaj.Text = resources.GetString("rNaglowekDodaj.Text");
            this.rNaglowekDodaj.Visible = false;
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.AllowUserToAddRows = false;
            this.dgvNaglowek.AllowUserToDeleteRows = false;
            this.dgvNaglowek.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNaglowek.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNaglowek.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNaglowek.Location = new System.Drawing.Point(348, 6);
            this.dgvNaglowek.Name = "dgvNaglowek";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNaglowek.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNaglowek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNaglowek.Size = new System.Drawing.Size(114, 62);
            this.dgvNaglowek.TabIndex = 71;
            this.dgvNaglowek.Visible = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(540, 81);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(466, 182);
            this.tabControl2.TabIndex = 78;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tpVin);
            this.tabPage3.Controls.Add(this.tpW4);
            this.tabPage3.Controls.Add(this.tpW3);
            this.tabPage3.Controls.Add(this.tpW2);
            this.tabPage3.Controls.Add(this.textPojW4);
            this.tabPage3.Controls.Add(this.textPojW2);
            this.tabPage3.Controls.Add(this.textPojW3);
            this.tabPage3.Controls.Add(this.textPojVin);
            this.tabPage3.Controls.Add(this.tpMoc);
            this.tabPage3.Controls.Add(this.textMoc);
            this.tabPage3.Controls.Add(this.tpRodzajPaliwa);
            this.tabPage3.Controls.Add(this.textPojPaliwo);
            this.tabPage3.Controls.Add(this.tpModel);
            this.tabPage3.Controls.Add(this.textPojModel);
            this.tabPage3.Controls.Add(this.tpW1);
            this.tabPage3.Controls.Add(this.tpRokProd);
            this.tabPage3.Controls.Add(this.tpPojemnosc);
            this.tabPage3.Controls.Add(this.textPojW1);
            this.tabPage3.Controls.Add(this.textPojRokprod);
            this.tabPage3.Controls.Add(this.textPojPojemnosc);
            this.tabPage3.Controls.Add(this.tpMarka);
            this.tabPage3.Controls.Add(this.textPojMarka);
            this.tabPage3.Controls.Add(this.btHistoria);
            this.tabPage3.Controls.Add(this.textPojID);
            this.tabPage3.Controls.Add(this.btPojazdKarta);
            this.tabPage3.Controls.Add(this.textPojNrRej);
            this.tabPage3.Controls.Add(this.btPojazd);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(458, 156);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Podstawowe";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tpMoc
            // 
            this.tpMoc.AutoSize = true;
            this.tpMoc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMoc.ForeColor = System.Drawing.Color.Navy;
            this.tpMoc.Location = new System.Drawing.Point(129, 54);
            this.tpMoc.Name = "tpMoc";
            this.tpMoc.Size = new System.Drawing.Size(66, 12);
            this.tpMoc.TabIndex = 227;
            this.tpMoc.Text = "Moc silnika:";
            // 
            // textMoc
            // 
            this.textMoc.BackColor = System.Drawing.Color.Azure;
            this.textMoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textMoc.Location = new System.Drawing.Point(131, 64);
            this.textMoc.Name = "textMoc";
            this.textMoc.ReadOnly = true;
            this.textMoc.Size = new System.Drawing.Size(104, 20);
            this.textMoc.TabIndex = 226;
            // 
            // tpVin
            // 
            this.tpVin.AutoSize = true;
            this.tpVin.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpVin.ForeColor = System.Drawing.Color.Navy;
            this.tpVin.Location = new System.Drawing.Point(239, 25);
            this.tpVin.Name = "tpVin";
            this.tpVin.Size = new System.Drawing.Size(45, 12);
            this.tpVin.TabIndex = 225;
            this.tpVin.Text = "Nr VIN:";
            // 
            // tpW4
            // 
            this.tpW4.AutoSize = true;
            this.tpW4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW4.ForeColor = System.Drawing.Color.Navy;
            this.tpW4.Location = new System.Drawing.Point(239, 118);
            this.tpW4.Name = "tpW4";
            this.tpW4.Size = new System.Drawing.Size(19, 12);
            this.tpW4.TabIndex = 224;
            this.tpW4.Text = "w4";
            // 
            // tpW3
            // 
            this.tpW3.AutoSize = true;
            this.tpW3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW3.ForeColor = System.Drawing.Color.Navy;
            this.tpW3.Location = new System.Drawing.Point(239, 86);
            this.tpW3.Name = "tpW3";
            this.tpW3.Size = new System.Drawing.Size(19, 12);
            this.tpW3.TabIndex = 221;
            this.tpW3.Text = "w3";
            // 
            // tpW2
            // 
            this.tpW2.AutoSize = true;
            this.tpW2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW2.ForeColor = System.Drawing.Color.Navy;
            this.tpW2.Location = new System.Drawing.Point(239, 54);
            this.tpW2.Name = "tpW2";
            this.tpW2.Size = new System.Drawing.Size(19, 12);
            this.tpW2.TabIndex = 220;
            this.tpW2.Text = "w2";
            // 
            // tpW1
            // 
            this.tpW1.AutoSize = true;
            this.tpW1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW1.ForeColor = System.Drawing.Color.Navy;
            this.tpW1.Location = new System.Drawing.Point(1, 118);
            this.tpW1.Name = "tpW1";
            this.tpW1.Size = new System.Drawing.Size(19, 12);
            this.tpW1.TabIndex = 219;
            this.tpW1.Text = "w1";
            // 
            // tpRodzajPaliwa
            // 
            this.tpRodzajPaliwa.AutoSize = true;
            this.tpRodzajPaliwa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRodzajPaliwa.ForeColor = System.Drawing.Color.Navy;
            this.tpRodzajPaliwa.Location = new System.Drawing.Point(129, 86);
            this.tpRodzajPaliwa.Name = "tpRodzajPaliwa";
            this.tpRodzajPaliwa.Size = new System.Drawing.Size(41, 12);
            this.tpRodzajPaliwa.TabIndex = 214;
            this.tpRodzajPaliwa.Text = "Paliwo:";
            // 
            // tpRokProd
            // 
            this.tpRokProd.AutoSize = true;
            this.tpRokProd.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRokProd.ForeColor = System.Drawing.Color.Navy;
            this.tpRokProd.Location = new System.Drawing.Point(1, 86);
            this.tpRokProd.Name = "tpRokProd";
            this.tpRokProd.Size = new System.Drawing.Size(56, 12);
            this.tpRokProd.TabIndex = 213;
            this.tpRokProd.Text = "Rok prod.:";
            // 
            // tpPojemnosc
            // 
            this.tpPojemnosc.AutoSize = true;
            this.tpPojemnosc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpPojemnosc.ForeColor = System.Drawing.Color.Navy;
            this.tpPojemnosc.Location = new System.Drawing.Point(1, 54);
            this.tpPojemnosc.Name = "tpPojemnosc";
            this.tpPojemnosc.Size = new System.Drawing.Size(64, 12);
            this.tpPojemnosc.TabIndex = 212;
            this.tpPojemnosc.Text = "Pojemność:";
            // 
            // textPojW4
            // 
            this.textPojW4.BackColor = System.Drawing.Color.Azure;
            this.textPojW4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW4.Location = new System.Drawing.Point(241, 128);
            this.textPojW4.Name = "textPojW4";
            this.textPojW4.ReadOnly = true;
            this.textPojW4.Size = new System.Drawing.Size(212, 20);
            this.textPojW4.TabIndex = 223;
            // 
            // textPojW2
            // 
            this.textPojW2.BackColor = System.Drawing.Color.Azure;
            this.textPojW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW2.Location = new System.Drawing.Point(241, 64);
            this.textPojW2.Name = "textPojW2";
            this.textPojW2.ReadOnly = true;
            this.textPojW2.Size = new System.Drawing.Size(212, 20);
            this.textPojW2.TabIndex = 218;
            // 
            // textPojW3
            // 
            this.textPojW3.BackColor = System.Drawing.Color.Azure;
            this.textPojW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW3.Location = new System.Drawing.Point(241, 96);
            this.textPojW3.Name = "textPojW3";
            this.textPojW3.ReadOnly = true;
            this.textPojW3.Size = new System.Drawing.Size(212, 20);
            this.textPojW3.TabIndex = 222;
            // 
            // textPojW1
            // 
            this.textPojW1.BackColor = System.Drawing.Color.Azure;
            this.textPojW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW1.Location = new System.Drawing.Point(3, 128);
            this.textPojW1.Name = "textPojW1";
            this.textPojW1.ReadOnly = true;
            this.textPojW1.Size = new System.Drawing.Size(230, 20);
            this.textPojW1.TabIndex = 217;
            // 
            // textPojRokprod
            // 
            this.textPojRokprod.BackColor = System.Drawing.Color.Azure;
            this.textPojRokprod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojRokprod.Location = new System.Drawing.Point(3, 96);
            this.textPojRokprod.Name = "textPojRokprod";
            this.textPojRokprod.ReadOnly = true;
            this.textPojRokprod.Size = new System.Drawing.Size(122, 20);
            this.textPojRokprod.TabIndex = 211;
            // 
            // textPojVin
            // 
            this.textPojVin.BackColor = System.Drawing.Color.Azure;
            this.textPojVin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojVin.Location = new System.Drawing.Point(241, 34);
            this.textPojVin.Name = "textPojVin";
            this.textPojVin.ReadOnly = true;
            this.textPojVin.Size = new System.Drawing.Size(212, 20);
            this.textPojVin.TabIndex = 216;
            // 
            // textPojPaliwo
            // 
            this.textPojPaliwo.BackColor = System.Drawing.Color.Azure;
            this.textPojPaliwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPaliwo.Location = new System.Drawing.Point(131, 96);
            this.textPojPaliwo.Name = "textPojPaliwo";
            this.textPojPaliwo.ReadOnly = true;
            this.textPojPaliwo.Size = new System.Drawing.Size(104, 20);
            this.textPojPaliwo.TabIndex = 215;
            // 
            // textPojPojemnosc
            // 
            this.textPojPojemnosc.BackColor = System.Drawing.Color.Azure;
            this.textPojPojemnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPojemnosc.Location = new System.Drawing.Point(3, 64);
            this.textPojPojemnosc.Name = "textPojPojemnosc";
            this.textPojPojemnosc.ReadOnly = true;
            this.textPojPojemnosc.Size = new System.Drawing.Size(122, 20);
            this.textPojPojemnosc.TabIndex = 210;
            // 
            // tpModel
            // 
            this.tpModel.AutoSize = true;
            this.tpModel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpModel.ForeColor = System.Drawing.Color.Navy;
            this.tpModel.Location = new System.Drawing.Point(129, 25);
            this.tpModel.Name = "tpModel";
            this.tpModel.Size = new System.Drawing.Size(39, 12);
            this.tpModel.TabIndex = 209;
            this.tpModel.Text = "Model:";
            // 
            // tpMarka
            // 
            this.tpMarka.AutoSize = true;
            this.tpMarka.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMarka.ForeColor = System.Drawing.Color.Navy;
            this.tpMarka.Location = new System.Drawing.Point(1, 25);
            this.tpMarka.Name = "tpMarka";
            this.tpMarka.Size = new System.Drawing.Size(40, 12);
            this.tpMarka.TabIndex = 208;
            this.tpMarka.Text = "Marka:";
            // 
            // textPojMarka
            // 
            this.textPojMarka.BackColor = System.Drawing.Color.Azure;
            this.textPojMarka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojMarka.Location = new System.Drawing.Point(3, 34);
            this.textPojMarka.Name = "textPojMarka";
            this.textPojMarka.ReadOnly = true;
            this.textPojMarka.Size = new System.Drawing.Size(122, 20);
            this.textPojMarka.TabIndex = 206;
            // 
            // textPojModel
            // 
            this.textPojModel.BackColor = System.Drawing.Color.Azure;
            this.textPojModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojModel.Location = new System.Drawing.Point(131, 34);
            this.textPojModel.Name = "textPojModel";
            this.textPojModel.ReadOnly = true;
            this.textPojModel.Size = new System.Drawing.Size(104, 20);
            this.textPojModel.TabIndex = 207;
            // 
            // btHistoria
            // 
            this.btHistoria.BackgroundImage = global::Program.Properties.Resources.history;
            this.btHistoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoria.Location = new System.Drawing.Point(432, 0);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(23, 23);
            this.btHistoria.TabIndex = 205;
            this.btHistoria.UseVisualStyleBackColor = true;
            this.btHistoria.Click += new System.EventHandler(this.btHistoria_Click);
            // 
            // textPojID
            // 
            this.textPojID.BackColor = System.Drawing.Color.Azure;
            this.textPojID.Location = new System.Drawing.Point(3, 2);
            this.textPojID.Name = "textPojID";
            this.textPojID.Size = new System.Drawing.Size(20, 20);
            this.textPojID.TabIndex = 168;
            this.textPojID.Text = "-1";
            this.textPojID.Visible = false;
            // 
            // btPojazdKarta
            // 
            this.btPojazdKarta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btPojazdKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPojazdKarta.Location = new System.Drawing.Point(345, 0);
            this.btPojazdKarta.Name = "btPojazdKarta";
            this.btPojazdKarta.Size = new System.Drawing.Size(83, 23);
            this.btPojazdKarta.TabIndex = 181;
            this.btPojazdKarta.Text = "Szczegóły";
            this.btPojazdKarta.UseVisualStyleBackColor = false;
            this.btPojazdKarta.Click += new System.EventHandler(this.btPojazdKarta_Click);
            // 
            // textPojNrRej
            // 
            this.textPojNrRej.BackColor = System.Drawing.Color.Azure;
            this.textPojNrRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojNrRej.Location = new System.Drawing.Point(89, 2);
            this.textPojNrRej.Name = "textPojNrRej";
            this.textPojNrRej.ReadOnly = true;
            this.textPojNrRej.Size = new System.Drawing.Size(250, 20);
            this.textPojNrRej.TabIndex = 171;
            // 
            // btPojazd
            // 
            this.btPojazd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btPojazd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPojazd.Location = new System.Drawing.Point(3, 0);
            this.btPojazd.Name = "btPojazd";
            this.btPojazd.Size = new System.Drawing.Size(80, 23);
            this.btPojazd.TabIndex = 37;
            this.btPojazd.Text = "Pojazd";
            this.btPojazd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPojazd.UseVisualStyleBackColor = false;
            this.btPojazd.Click += new System.EventHandler(this.btPojazd_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.rPozycjeDodaj);
            this.tabPage4.Controls.Add(this.rNaglowekDodaj);
            this.tabPage4.Controls.Add(this.rNaglowekPopraw);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(458, 156);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Dodatkowe";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // rPozycjeDodaj
            // 
            this.rPozycjeDodaj.Location = new System.Drawing.Point(215, 10);
            this.rPozycjeDodaj.Name = "rPozycjeDodaj";
            this.rPozycjeDodaj.Size = new System.Drawing.Size(111, 122);
            this.rPozycjeDodaj.TabIndex = 136;
            this.rPozycjeDodaj.Text = resources.GetString("rPozycjeDodaj.Text");
            this.rPozycjeDodaj.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 551);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(994, 160);
            this.tabControl1.TabIndex = 77;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textZlId);
            this.tabPage1.Controls.Add(this.nrCenaWartoscOpon);
            this.tabPage1.Controls.Add(this.nrCenaKolejnaWymiana);
            this.tabPage1.Controls.Add(this.nrCenaPrzechowania);
            this.tabPage1.Controls.Add(this.btPowiadomienieSMS);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.textZlTelefon);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.textEmail);
            this.tabPage1.Controls.Add(this.pcEmailPoprzedniaWizyta);
            this.tabPage1.Controls.Add(this.laZlPW1);
            this.tabPage1.Controls.Add(this.laZlPW2);
            this.tabPage1.Controls.Add(this.pcEmail);
            this.tabPage1.Controls.Add(this.textZlPw2);
            this.tabPage1.Controls.Add(this.textZlPw1);
            this.tabPage1.Controls.Add(this.btZapisz);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.pcTelPoprzedniaWizyta);
            this.tabPage1.Controls.Add(this.pcTelKartoteka);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.textUwagiUkryte);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.textUwagi);
            this.tabPage1.Controls.Add(this.cbUzytkownik);
            this.tabPage1.Controls.Add(this.pcSMSszybki);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(986, 134);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Podstawowe";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textZlId
            // 
            this.textZlId.BackColor = System.Drawing.Color.Azure;
            this.textZlId.Location = new System.Drawing.Point(461, 57);
            this.textZlId.Name = "textZlId";
            this.textZlId.Size = new System.Drawing.Size(30, 20);
            this.textZlId.TabIndex = 251;
            this.textZlId.Text = "0";
            this.textZlId.Visible = false;
            // 
            // nrCenaWartoscOpon
            // 
            this.nrCenaWartoscOpon.DecimalPlaces = 2;
            this.nrCenaWartoscOpon.Location = new System.Drawing.Point(577, 74);
            this.nrCenaWartoscOpon.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nrCenaWartoscOpon.Name = "nrCenaWartoscOpon";
            this.nrCenaWartoscOpon.Size = new System.Drawing.Size(61, 20);
            this.nrCenaWartoscOpon.TabIndex = 249;
            this.nrCenaWartoscOpon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrCenaKolejnaWymiana
            // 
            this.nrCenaKolejnaWymiana.DecimalPlaces = 2;
            this.nrCenaKolejnaWymiana.Location = new System.Drawing.Point(577, 43);
            this.nrCenaKolejnaWymiana.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nrCenaKolejnaWymiana.Name = "nrCenaKolejnaWymiana";
            this.nrCenaKolejnaWymiana.Size = new System.Drawing.Size(61, 20);
            this.nrCenaKolejnaWymiana.TabIndex = 245;
            this.nrCenaKolejnaWymiana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrCenaPrzechowania
            // 
            this.nrCenaPrzechowania.DecimalPlaces = 2;
            this.nrCenaPrzechowania.Location = new System.Drawing.Point(577, 12);
            this.nrCenaPrzechowania.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nrCenaPrzechowania.Name = "nrCenaPrzechowania";
            this.nrCenaPrzechowania.Size = new System.Drawing.Size(61, 20);
            this.nrCenaPrzechowania.TabIndex = 244;
            this.nrCenaPrzechowania.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btPowiadomienieSMS
            // 
            this.btPowiadomienieSMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btPowiadomienieSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPowiadomienieSMS.Location = new System.Drawing.Point(684, 108);
            this.btPowiadomienieSMS.Name = "btPowiadomienieSMS";
            this.btPowiadomienieSMS.Size = new System.Drawing.Size(142, 23);
            this.btPowiadomienieSMS.TabIndex = 206;
            this.btPowiadomienieSMS.Text = "Powiadomienie SMS";
            this.btPowiadomienieSMS.UseVisualStyleBackColor = false;
            this.btPowiadomienieSMS.Visible = false;
            this.btPowiadomienieSMS.Click += new System.EventHandler(this.btPowiadomienieSMS_Click_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(680, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 12);
            this.label12.TabIndex = 189;
            this.label12.Text = "Telefon:";
            // 
            // textZlTelefon
            // 
            this.textZlTelefon.Location = new System.Drawing.Point(684, 11);
            this.textZlTelefon.Name = "textZlTelefon";
            this.textZlTelefon.Size = new System.Drawing.Size(71, 20);
            this.textZlTelefon.TabIndex = 68;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(680, 31);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(42, 12);
            this.label38.TabIndex = 203;
            this.label38.Text = "E-mail:";
            // 
            // textEmail
            // 
            this.textEmail.BackColor = System.Drawing.SystemColors.Window;
            this.textEmail.Location = new System.Drawing.Point(684, 42);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(94, 20);
            this.textEmail.TabIndex = 69;
            // 
            // pcEmailPoprzedniaWizyta
            // 
            this.pcEmailPoprzedniaWizyta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcEmailPoprzedniaWizyta.Image = global::Program.Properties.Resources.mail4;
            this.pcEmailPoprzedniaWizyta.Location = new System.Drawing.Point(777, 40);
            this.pcEmailPoprzedniaWizyta.Name = "pcEmailPoprzedniaWizyta";
            this.pcEmailPoprzedniaWizyta.Size = new System.Drawing.Size(23, 21);
            this.pcEmailPoprzedniaWizyta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcEmailPoprzedniaWizyta.TabIndex = 204;
            this.pcEmailPoprzedniaWizyta.TabStop = false;
            // 
            // laZlPW1
            // 
            this.laZlPW1.AutoSize = true;
            this.laZlPW1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW1.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW1.Location = new System.Drawing.Point(284, 1);
            this.laZlPW1.Name = "laZlPW1";
            this.laZlPW1.Size = new System.Drawing.Size(45, 12);
            this.laZlPW1.TabIndex = 201;
            this.laZlPW1.Text = "Własny:";
            // 
            // laZlPW2
            // 
            this.laZlPW2.AutoSize = true;
            this.laZlPW2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZlPW2.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW2.Location = new System.Drawing.Point(284, 32);
            this.laZlPW2.Name = "laZlPW2";
            this.laZlPW2.Size = new System.Drawing.Size(45, 12);
            this.laZlPW2.TabIndex = 200;
            this.laZlPW2.Text = "Własny:";
            // 
            // pcEmail
            // 
            this.pcEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcEmail.Image = global::Program.Properties.Resources.mail1;
            this.pcEmail.Location = new System.Drawing.Point(801, 42);
            this.pcEmail.Name = "pcEmail";
            this.pcEmail.Size = new System.Drawing.Size(23, 21);
            this.pcEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcEmail.TabIndex = 200;
            this.pcEmail.TabStop = false;
            // 
            // textZlPw2
            // 
            this.textZlPw2.BackColor = System.Drawing.Color.White;
            this.textZlPw2.Location = new System.Drawing.Point(286, 42);
            this.textZlPw2.Name = "textZlPw2";
            this.textZlPw2.Size = new System.Drawing.Size(165, 20);
            this.textZlPw2.TabIndex = 199;
            // 
            // textZlPw1
            // 
            this.textZlPw1.BackColor = System.Drawing.Color.White;
            this.textZlPw1.Location = new System.Drawing.Point(286, 11);
            this.textZlPw1.Name = "textZlPw1";
            this.textZlPw1.Size = new System.Drawing.Size(165, 20);
            this.textZlPw1.TabIndex = 198;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(842, 108);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 196;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click_1);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(923, 108);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 195;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(680, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 190;
            this.label13.Text = "Wystawił:";
            // 
            // pcTelPoprzedniaWizyta
            // 
            this.pcTelPoprzedniaWizyta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelPoprzedniaWizyta.Image = global::Program.Properties.Resources.tel11;
            this.pcTelPoprzedniaWizyta.Location = new System.Drawing.Point(757, 11);
            this.pcTelPoprzedniaWizyta.Name = "pcTelPoprzedniaWizyta";
            this.pcTelPoprzedniaWizyta.Size = new System.Drawing.Size(21, 21);
            this.pcTelPoprzedniaWizyta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelPoprzedniaWizyta.TabIndex = 196;
            this.pcTelPoprzedniaWizyta.TabStop = false;
            this.pcTelPoprzedniaWizyta.Click += new System.EventHandler(this.pcTelPoprzedniaWizyta_Click);
            // 
            // pcTelKartoteka
            // 
            this.pcTelKartoteka.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelKartoteka.Image = global::Program.Properties.Resources.tel12;
            this.pcTelKartoteka.Location = new System.Drawing.Point(779, 11);
            this.pcTelKartoteka.Name = "pcTelKartoteka";
            this.pcTelKartoteka.Size = new System.Drawing.Size(21, 21);
            this.pcTelKartoteka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelKartoteka.TabIndex = 18;
            this.pcTelKartoteka.TabStop = false;
            this.pcTelKartoteka.Click += new System.EventHandler(this.pcTelKartoteka_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(1, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(143, 12);
            this.label18.TabIndex = 195;
            this.label18.Text = "Uwagi do zlecenia (Ukryte):";
            // 
            // textUwagiUkryte
            // 
            this.textUwagiUkryte.Location = new System.Drawing.Point(3, 73);
            this.textUwagiUkryte.Multiline = true;
            this.textUwagiUkryte.Name = "textUwagiUkryte";
            this.textUwagiUkryte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagiUkryte.Size = new System.Drawing.Size(275, 58);
            this.textUwagiUkryte.TabIndex = 194;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(1, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 12);
            this.label17.TabIndex = 193;
            this.label17.Text = "Uwagi do zlecenia:";
            // 
            // textUwagi
            // 
            this.textUwagi.Location = new System.Drawing.Point(3, 11);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textUwagi.Size = new System.Drawing.Size(275, 52);
            this.textUwagi.TabIndex = 0;
            // 
            // cbUzytkownik
            // 
            this.cbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbUzytkownik.ForeColor = System.Drawing.Color.Black;
            this.cbUzytkownik.FormattingEnabled = true;
            this.cbUzytkownik.Location = new System.Drawing.Point(684, 73);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(141, 21);
            this.cbUzytkownik.TabIndex = 15;
            // 
            // pcSMSszybki
            // 
            this.pcSMSszybki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSMSszybki.Image = global::Program.Properties.Resources.sms1;
            this.pcSMSszybki.Location = new System.Drawing.Point(801, 11);
            this.pcSMSszybki.Name = "pcSMSszybki";
            this.pcSMSszybki.Size = new System.Drawing.Size(23, 21);
            this.pcSMSszybki.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSMSszybki.TabIndex = 18;
            this.pcSMSszybki.TabStop = false;
            this.pcSMSszybki.Click += new System.EventHandler(this.pcSMSszybki_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(456, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 13);
            this.label25.TabIndex = 250;
            this.label25.Text = "Wartość opon:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(456, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 13);
            this.label23.TabIndex = 246;
            this.label23.Text = "Cena wymiany (kolejnej):";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(456, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(117, 13);
            this.label22.TabIndex = 244;
            this.label22.Text = "Cena przechowywania:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.nrPolkaGeneruj);
            this.tabPage2.Controls.Add(this.liGenerujMagazyn);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.lbZapiszSmsSzablon);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.textWiadomoscOponyAdd);
            this.tabPage2.Controls.Add(this.chPrzepiszEmailZostatniejSerwis);
            this.tabPage2.Controls.Add(this.chPrzepiszNrZostatniejSerwis);
            this.tabPage2.Controls.Add(this.chAutomatOdbiorca);
            this.tabPage2.Controls.Add(this.chAutomatPojazd);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(986, 134);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ustawienia";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(0, 118);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(121, 13);
            this.label27.TabIndex = 239;
            this.label27.Text = "Wygeneruj magazyn na:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(190, 118);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 238;
            this.label26.Text = "półek.";
            // 
            // nrPolkaGeneruj
            // 
            this.nrPolkaGeneruj.Location = new System.Drawing.Point(128, 115);
            this.nrPolkaGeneruj.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nrPolkaGeneruj.Name = "nrPolkaGeneruj";
            this.nrPolkaGeneruj.Size = new System.Drawing.Size(58, 20);
            this.nrPolkaGeneruj.TabIndex = 237;
            this.nrPolkaGeneruj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // liGenerujMagazyn
            // 
            this.liGenerujMagazyn.AutoSize = true;
            this.liGenerujMagazyn.Location = new System.Drawing.Point(230, 118);
            this.liGenerujMagazyn.Name = "liGenerujMagazyn";
            this.liGenerujMagazyn.Size = new System.Drawing.Size(49, 13);
            this.liGenerujMagazyn.TabIndex = 236;
            this.liGenerujMagazyn.TabStop = true;
            this.liGenerujMagazyn.Text = "Wykonaj";
            this.liGenerujMagazyn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liGenerujMagazyn_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(678, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 12);
            this.label5.TabIndex = 211;
            this.label5.Text = "Pomoc";
            // 
            // lbZapiszSmsSzablon
            // 
            this.lbZapiszSmsSzablon.AutoSize = true;
            this.lbZapiszSmsSzablon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbZapiszSmsSzablon.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZapiszSmsSzablon.ForeColor = System.Drawing.Color.Navy;
            this.lbZapiszSmsSzablon.Location = new System.Drawing.Point(722, 84);
            this.lbZapiszSmsSzablon.Name = "lbZapiszSmsSzablon";
            this.lbZapiszSmsSzablon.Size = new System.Drawing.Size(38, 12);
            this.lbZapiszSmsSzablon.TabIndex = 210;
            this.lbZapiszSmsSzablon.Text = "Zapisz";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(473, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(263, 12);
            this.label3.TabIndex = 209;
            this.label3.Text = "Domyślna treść wiadomości SMS z przypomnieniem";
            // 
            // textWiadomoscOponyAdd
            // 
            this.textWiadomoscOponyAdd.Location = new System.Drawing.Point(475, 18);
            this.textWiadomoscOponyAdd.Multiline = true;
            this.textWiadomoscOponyAdd.Name = "textWiadomoscOponyAdd";
            this.textWiadomoscOponyAdd.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textWiadomoscOponyAdd.Size = new System.Drawing.Size(285, 63);
            this.textWiadomoscOponyAdd.TabIndex = 71;
            // 
            // chPrzepiszEmailZostatniejSerwis
            // 
            this.chPrzepiszEmailZostatniejSerwis.AutoSize = true;
            this.chPrzepiszEmailZostatniejSerwis.Location = new System.Drawing.Point(3, 29);
            this.chPrzepiszEmailZostatniejSerwis.Name = "chPrzepiszEmailZostatniejSerwis";
            this.chPrzepiszEmailZostatniejSerwis.Size = new System.Drawing.Size(197, 17);
            this.chPrzepiszEmailZostatniejSerwis.TabIndex = 4;
            this.chPrzepiszEmailZostatniejSerwis.Text = "Przepisz e-mail z ostatniego zlecenia";
            this.chPrzepiszEmailZostatniejSerwis.UseVisualStyleBackColor = true;
            // 
            // chPrzepiszNrZostatniejSerwis
            // 
            this.chPrzepiszNrZostatniejSerwis.AutoSize = true;
            this.chPrzepiszNrZostatniejSerwis.Location = new System.Drawing.Point(3, 6);
            this.chPrzepiszNrZostatniejSerwis.Name = "chPrzepiszNrZostatniejSerwis";
            this.chPrzepiszNrZostatniejSerwis.Size = new System.Drawing.Size(220, 17);
            this.chPrzepiszNrZostatniejSerwis.TabIndex = 3;
            this.chPrzepiszNrZostatniejSerwis.Text = "Przepisz nr telefonu z ostatniego zlecenia";
            this.chPrzepiszNrZostatniejSerwis.UseVisualStyleBackColor = true;
            // 
            // chAutomatOdbiorca
            // 
            this.chAutomatOdbiorca.AutoSize = true;
            this.chAutomatOdbiorca.BackColor = System.Drawing.Color.Transparent;
            this.chAutomatOdbiorca.Location = new System.Drawing.Point(3, 52);
            this.chAutomatOdbiorca.Name = "chAutomatOdbiorca";
            this.chAutomatOdbiorca.Size = new System.Drawing.Size(228, 17);
            this.chAutomatOdbiorca.TabIndex = 0;
            this.chAutomatOdbiorca.Text = "Wywołaj odbiorców przy dodawaniu wizyty";
            this.chAutomatOdbiorca.UseVisualStyleBackColor = false;
            // 
            // chAutomatPojazd
            // 
            this.chAutomatPojazd.AutoSize = true;
            this.chAutomatPojazd.BackColor = System.Drawing.Color.Transparent;
            this.chAutomatPojazd.Location = new System.Drawing.Point(3, 72);
            this.chAutomatPojazd.Name = "chAutomatPojazd";
            this.chAutomatPojazd.Size = new System.Drawing.Size(215, 17);
            this.chAutomatPojazd.TabIndex = 70;
            this.chAutomatPojazd.Text = "Wywołaj pojazdy przy dodawaniu wizyty";
            this.chAutomatPojazd.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.pcPolka0NaWszystkie);
            this.groupBox1.Controls.Add(this.dtKalZdnia);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.cbOpoStatus);
            this.groupBox1.Controls.Add(this.chPolkiDostepne);
            this.groupBox1.Controls.Add(this.lbZlecNrPelny);
            this.groupBox1.Controls.Add(this.lbDokument);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtKalDo);
            this.groupBox1.Controls.Add(this.dtKalOd);
            this.groupBox1.Controls.Add(this.Polka0);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 63);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zakres dat przechowywania";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Program.Properties.Resources.save1;
            this.pictureBox1.Location = new System.Drawing.Point(333, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 266;
            this.pictureBox1.TabStop = false;
            this.toolTip2.SetToolTip(this.pictureBox1, "Zapisz jako datę domyślną");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pcPolka0NaWszystkie
            // 
            this.pcPolka0NaWszystkie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPolka0NaWszystkie.Image = global::Program.Properties.Resources.load;
            this.pcPolka0NaWszystkie.Location = new System.Drawing.Point(603, 36);
            this.pcPolka0NaWszystkie.Name = "pcPolka0NaWszystkie";
            this.pcPolka0NaWszystkie.Size = new System.Drawing.Size(21, 21);
            this.pcPolka0NaWszystkie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPolka0NaWszystkie.TabIndex = 265;
            this.pcPolka0NaWszystkie.TabStop = false;
            this.toolTip2.SetToolTip(this.pcPolka0NaWszystkie, "Kopiuj na wszystkie pozycje ");
            this.pcPolka0NaWszystkie.Click += new System.EventHandler(this.pcPolka0NaWszystkie_Click);
            // 
            // dtKalZdnia
            // 
            this.dtKalZdnia.CustomFormat = "yyyy-MM-dd";
            this.dtKalZdnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtKalZdnia.Location = new System.Drawing.Point(6, 36);
            this.dtKalZdnia.Name = "dtKalZdnia";
            this.dtKalZdnia.Size = new System.Drawing.Size(92, 20);
            this.dtKalZdnia.TabIndex = 239;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(3, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 240;
            this.label29.Text = "Z dnia:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(639, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 238;
            this.label28.Text = "Status:";
            // 
            // cbOpoStatus
            // 
            this.cbOpoStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpoStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOpoStatus.FormattingEnabled = true;
            this.cbOpoStatus.Location = new System.Drawing.Point(642, 36);
            this.cbOpoStatus.Name = "cbOpoStatus";
            this.cbOpoStatus.Size = new System.Drawing.Size(146, 21);
            this.cbOpoStatus.TabIndex = 237;
            this.cbOpoStatus.SelectedIndexChanged += new System.EventHandler(this.cbOpoStatus_SelectedIndexChanged);
            this.cbOpoStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbOpoStatus_MouseClick);
            // 
            // chPolkiDostepne
            // 
            this.chPolkiDostepne.AutoSize = true;
            this.chPolkiDostepne.Checked = true;
            this.chPolkiDostepne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPolkiDostepne.Location = new System.Drawing.Point(523, 17);
            this.chPolkiDostepne.Name = "chPolkiDostepne";
            this.chPolkiDostepne.Size = new System.Drawing.Size(79, 17);
            this.chPolkiDostepne.TabIndex = 236;
            this.chPolkiDostepne.Text = "tylko wolne";
            this.chPolkiDostepne.UseVisualStyleBackColor = true;
            this.chPolkiDostepne.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chPolkiDostepne_MouseClick);
            // 
            // lbZlecNrPelny
            // 
            this.lbZlecNrPelny.AutoSize = true;
            this.lbZlecNrPelny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZlecNrPelny.ForeColor = System.Drawing.Color.Navy;
            this.lbZlecNrPelny.Location = new System.Drawing.Point(770, 12);
            this.lbZlecNrPelny.Name = "lbZlecNrPelny";
            this.lbZlecNrPelny.Size = new System.Drawing.Size(87, 20);
            this.lbZlecNrPelny.TabIndex = 230;
            this.lbZlecNrPelny.Text = "Nr: (AUTO)";
            // 
            // lbDokument
            // 
            this.lbDokument.AutoSize = true;
            this.lbDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDokument.ForeColor = System.Drawing.Color.Navy;
            this.lbDokument.Location = new System.Drawing.Point(673, 12);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Size = new System.Drawing.Size(91, 20);
            this.lbDokument.TabIndex = 231;
            this.lbDokument.Text = "Dokument";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(218, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 229;
            this.label2.Text = "Przechowanie do:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(376, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(145, 13);
            this.label16.TabIndex = 193;
            this.label16.Text = "Lokalizacja (magazyn, półka)";
            // 
            // dtKalDo
            // 
            this.dtKalDo.CustomFormat = "yyyy-MM-dd";
            this.dtKalDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtKalDo.Location = new System.Drawing.Point(221, 36);
            this.dtKalDo.Name = "dtKalDo";
            this.dtKalDo.Size = new System.Drawing.Size(105, 20);
            this.dtKalDo.TabIndex = 36;
            // 
            // dtKalOd
            // 
            this.dtKalOd.CustomFormat = "yyyy-MM-dd";
            this.dtKalOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtKalOd.Location = new System.Drawing.Point(107, 36);
            this.dtKalOd.Name = "dtKalOd";
            this.dtKalOd.Size = new System.Drawing.Size(105, 20);
            this.dtKalOd.TabIndex = 35;
            // 
            // Polka0
            // 
            this.Polka0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Polka0.ForeColor = System.Drawing.Color.Black;
            this.Polka0.FormattingEnabled = true;
            this.Polka0.Location = new System.Drawing.Point(379, 36);
            this.Polka0.Name = "Polka0";
            this.Polka0.Size = new System.Drawing.Size(218, 21);
            this.Polka0.TabIndex = 191;
            this.Polka0.Text = "Wybierz lub wpisz";
            this.Polka0.SelectedIndexChanged += new System.EventHandler(this.Polka0_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(104, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 228;
            this.label1.Text = "Przechowanie od:";
            // 
            // lbMc
            // 
            this.lbMc.AutoSize = true;
            this.lbMc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMc.ForeColor = System.Drawing.Color.Navy;
            this.lbMc.Location = new System.Drawing.Point(299, 123);
            this.lbMc.Name = "lbMc";
            this.lbMc.Size = new System.Drawing.Size(63, 20);
            this.lbMc.TabIndex = 235;
            this.lbMc.Text = "(AUTO)";
            this.lbMc.Visible = false;
            // 
            // lbRok
            // 
            this.lbRok.AutoSize = true;
            this.lbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRok.ForeColor = System.Drawing.Color.Navy;
            this.lbRok.Location = new System.Drawing.Point(368, 123);
            this.lbRok.Name = "lbRok";
            this.lbRok.Size = new System.Drawing.Size(63, 20);
            this.lbRok.TabIndex = 234;
            this.lbRok.Text = "(AUTO)";
            this.lbRok.Visible = false;
            // 
            // textSymbolZlec
            // 
            this.textSymbolZlec.Enabled = false;
            this.textSymbolZlec.Location = new System.Drawing.Point(224, 122);
            this.textSymbolZlec.MaxLength = 55;
            this.textSymbolZlec.Name = "textSymbolZlec";
            this.textSymbolZlec.Size = new System.Drawing.Size(53, 20);
            this.textSymbolZlec.TabIndex = 233;
            this.textSymbolZlec.Visible = false;
            // 
            // lbZlecenie
            // 
            this.lbZlecenie.AutoSize = true;
            this.lbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZlecenie.ForeColor = System.Drawing.Color.Navy;
            this.lbZlecenie.Location = new System.Drawing.Point(245, 123);
            this.lbZlecenie.Name = "lbZlecenie";
            this.lbZlecenie.Size = new System.Drawing.Size(63, 20);
            this.lbZlecenie.TabIndex = 232;
            this.lbZlecenie.Text = "(AUTO)";
            this.lbZlecenie.Visible = false;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Controls.Add(this.tabPage9);
            this.tabControl4.Location = new System.Drawing.Point(12, 81);
            this.tabControl4.Multiline = true;
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(522, 182);
            this.tabControl4.TabIndex = 75;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dgvPozycje);
            this.tabPage8.Controls.Add(this.dgvNaglowek);
            this.tabPage8.Controls.Add(this.lbMc);
            this.tabPage8.Controls.Add(this.lbRok);
            this.tabPage8.Controls.Add(this.textSymbolZlec);
            this.tabPage8.Controls.Add(this.lbZlecenie);
            this.tabPage8.Controls.Add(this.pcTelKartotekaKh);
            this.tabPage8.Controls.Add(this.pcSMSszybkiKh);
            this.tabPage8.Controls.Add(this.rNaglowekWczytajNEXO);
            this.tabPage8.Controls.Add(this.btOdbiorca);
            this.tabPage8.Controls.Add(this.textTelefon);
            this.tabPage8.Controls.Add(this.lbUlica);
            this.tabPage8.Controls.Add(this.label50);
            this.tabPage8.Controls.Add(this.lbMiasto);
            this.tabPage8.Controls.Add(this.textKhId);
            this.tabPage8.Controls.Add(this.lbNazwa);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.lbSymbol);
            this.tabPage8.Controls.Add(this.tpPrzebieg);
            this.tabPage8.Controls.Add(this.lbNip);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Controls.Add(this.textPrzebieg);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(514, 156);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Podst.";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.AllowUserToAddRows = false;
            this.dgvPozycje.AllowUserToDeleteRows = false;
            this.dgvPozycje.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPozycje.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPozycje.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPozycje.Location = new System.Drawing.Point(348, 74);
            this.dgvPozycje.Name = "dgvPozycje";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPozycje.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPozycje.Size = new System.Drawing.Size(114, 43);
            this.dgvPozycje.TabIndex = 236;
            this.dgvPozycje.Visible = false;
            // 
            // pcTelKartotekaKh
            // 
            this.pcTelKartotekaKh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelKartotekaKh.Image = global::Program.Properties.Resources.tel12;
            this.pcTelKartotekaKh.Location = new System.Drawing.Point(125, 123);
            this.pcTelKartotekaKh.Name = "pcTelKartotekaKh";
            this.pcTelKartotekaKh.Size = new System.Drawing.Size(21, 21);
            this.pcTelKartotekaKh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelKartotekaKh.TabIndex = 203;
            this.pcTelKartotekaKh.TabStop = false;
            // 
            // pcSMSszybkiKh
            // 
            this.pcSMSszybkiKh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSMSszybkiKh.Image = global::Program.Properties.Resources.sms1;
            this.pcSMSszybkiKh.Location = new System.Drawing.Point(148, 124);
            this.pcSMSszybkiKh.Name = "pcSMSszybkiKh";
            this.pcSMSszybkiKh.Size = new System.Drawing.Size(23, 21);
            this.pcSMSszybkiKh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSMSszybkiKh.TabIndex = 202;
            this.pcSMSszybkiKh.TabStop = false;
            this.pcSMSszybkiKh.Click += new System.EventHandler(this.pcSMSszybkiKh_Click);
            // 
            // rNaglowekWczytajNEXO
            // 
            this.rNaglowekWczytajNEXO.Location = new System.Drawing.Point(194, 13);
            this.rNaglowekWczytajNEXO.Name = "rNaglowekWczytajNEXO";
            this.rNaglowekWczytajNEXO.Size = new System.Drawing.Size(117, 36);
            this.rNaglowekWczytajNEXO.TabIndex = 201;
            this.rNaglowekWczytajNEXO.Text = resources.GetString("rNaglowekWczytajNEXO.Text");
            this.rNaglowekWczytajNEXO.Visible = false;
            // 
            // btOdbiorca
            // 
            this.btOdbiorca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btOdbiorca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOdbiorca.Location = new System.Drawing.Point(6, 3);
            this.btOdbiorca.Name = "btOdbiorca";
            this.btOdbiorca.Size = new System.Drawing.Size(75, 23);
            this.btOdbiorca.TabIndex = 3;
            this.btOdbiorca.Text = "Odbiorca";
            this.btOdbiorca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOdbiorca.UseVisualStyleBackColor = false;
            this.btOdbiorca.Click += new System.EventHandler(this.btOdbiorca_Click);
            // 
            // textTelefon
            // 
            this.textTelefon.BackColor = System.Drawing.Color.Azure;
            this.textTelefon.Location = new System.Drawing.Point(50, 123);
            this.textTelefon.Name = "textTelefon";
            this.textTelefon.ReadOnly = true;
            this.textTelefon.Size = new System.Drawing.Size(73, 20);
            this.textTelefon.TabIndex = 67;
            // 
            // lbUlica
            // 
            this.lbUlica.AutoSize = true;
            this.lbUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUlica.ForeColor = System.Drawing.Color.Navy;
            this.lbUlica.Location = new System.Drawing.Point(55, 77);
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
            this.label50.Location = new System.Drawing.Point(6, 94);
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
            this.lbMiasto.Location = new System.Drawing.Point(55, 64);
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
            this.label19.Location = new System.Drawing.Point(3, 126);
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
            // 
            // tpPrzebieg
            // 
            this.tpPrzebieg.AutoSize = true;
            this.tpPrzebieg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpPrzebieg.ForeColor = System.Drawing.Color.Navy;
            this.tpPrzebieg.Location = new System.Drawing.Point(136, 78);
            this.tpPrzebieg.Name = "tpPrzebieg";
            this.tpPrzebieg.Size = new System.Drawing.Size(52, 12);
            this.tpPrzebieg.TabIndex = 185;
            this.tpPrzebieg.Text = "Przebieg:";
            this.tpPrzebieg.Visible = false;
            // 
            // lbNip
            // 
            this.lbNip.AutoSize = true;
            this.lbNip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNip.ForeColor = System.Drawing.Color.Navy;
            this.lbNip.Location = new System.Drawing.Point(55, 94);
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
            this.label9.Location = new System.Drawing.Point(6, 64);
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
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(87, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Symbol:";
            // 
            // textPrzebieg
            // 
            this.textPrzebieg.BackColor = System.Drawing.Color.Azure;
            this.textPrzebieg.Location = new System.Drawing.Point(138, 88);
            this.textPrzebieg.Name = "textPrzebieg";
            this.textPrzebieg.Size = new System.Drawing.Size(148, 20);
            this.textPrzebieg.TabIndex = 186;
            this.textPrzebieg.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(514, 156);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Dodat.";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // oponyZlecenieAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1010, 712);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl4);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "oponyZlecenieAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przyjęcie opon";
            this.Load += new System.EventHandler(this.oponyZlecenieAdd_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbPoz1.ResumeLayout(false);
            this.gbPoz1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc1)).EndInit();
            this.gbPoz2.ResumeLayout(false);
            this.gbPoz2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc2)).EndInit();
            this.gbPoz3.ResumeLayout(false);
            this.gbPoz3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc3)).EndInit();
            this.gbPoz4.ResumeLayout(false);
            this.gbPoz4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc4)).EndInit();
            this.gbPoz5.ResumeLayout(false);
            this.gbPoz5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wczytaj5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaWartoscOpon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaKolejnaWymiana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaPrzechowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmailPoprzedniaWizyta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelPoprzedniaWizyta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartoteka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybki)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrPolkaGeneruj)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPolka0NaWszystkie)).EndInit();
            this.tabControl4.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartotekaKh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybkiKh)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Builds controls only. oponyZlecenieAdd_Load, wired in InitializeComponent, runs before
        /// the window first appears, so fields set between construction and ShowDialog are already
        /// in place for it.
        /// </summary>
        public oponyZlecenieAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True means a new order; opony sets it to false before ShowDialog when editing an
        /// existing one.
        /// </summary>
        public bool dodawanie = true;
        public bool powiel = false;
        /// <summary>
        /// Defaults to the creation time as a 15-digit yyMMddHHmmssfff string, so two windows get
        /// different values unless they are created in the same millisecond. opony overwrites it
        /// with an existing zlo_id for editing and reads it after OK to reselect the saved row.
        /// </summary>
        public string zlo_Id = System.DateTime.Now.ToString("yyMMddHHmmssfff");
        bool wczytuje = true;
        /// <summary>
        /// Copied from settings when the window is created; a later change to the setting does not
        /// reach an open window.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        /// <summary>
        /// Container for toolTip1 and toolTip2, which are created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label4;
        /// <summary>
        /// The five row group boxes share one layout and sit 63 px apart (y = 15, 78, 141, 204,
        /// 267) inside panel3. panel3 is only 276 px high and scrolls automatically, so once the
        /// fifth row is shown the panel scrolls.
        /// </summary>
        private System.Windows.Forms.GroupBox gbPoz1;
        private System.Windows.Forms.TextBox seria1;
        private System.Windows.Forms.TextBox biezGl1;
        private System.Windows.Forms.TextBox dot1;
        private System.Windows.Forms.TextBox Uwagi1;
        /// <summary>
        /// Only row 1's Model, Producent and Rozmiar boxes carry autocomplete lists, which suggest
        /// and append from fixed custom sources. The same fields in rows 2–5 have none.
        /// </summary>
        private System.Windows.Forms.TextBox Model1;
        private System.Windows.Forms.TextBox Producent1;
        private System.Windows.Forms.TextBox Rozmiar1;
        private System.Windows.Forms.TextBox polka1;
        /// <summary>
        /// Each row's quantity spinner stays enabled even where the row's other fields start
        /// disabled. Each spinner has its own ValueChanged handler, nrIlosc1_ValueChanged to
        /// nrIlosc5_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nrIlosc1;
        /// <summary>
        /// An editable combo, so text outside the list can be typed. It starts showing "Wybierz",
        /// which is also its first item, and the felgi combos work the same way.
        /// </summary>
        private System.Windows.Forms.ComboBox cbPrzeznaczenie1;
        private System.Windows.Forms.ComboBox cbFelgi1;
        /// <summary>
        /// All five rows wire MouseClick to this row's handler, so one handler serves every
        /// "Wydane" checkbox and receives the clicked box as sender.
        /// </summary>
        private System.Windows.Forms.CheckBox chZwrrot1;
        private System.Windows.Forms.GroupBox gbPoz2;
        private System.Windows.Forms.TextBox seria2;
        private System.Windows.Forms.TextBox biezGl2;
        private System.Windows.Forms.TextBox dot2;
        /// <summary>
        /// Row 1 has no such picture, since there is no row above it.
        /// </summary>
        private System.Windows.Forms.PictureBox wczytaj2;
        private System.Windows.Forms.TextBox Uwagi2;
        private System.Windows.Forms.TextBox Model2;
        private System.Windows.Forms.TextBox Producent2;
        private System.Windows.Forms.TextBox Rozmiar2;
        private System.Windows.Forms.TextBox polka2;
        private System.Windows.Forms.NumericUpDown nrIlosc2;
        private System.Windows.Forms.ComboBox cbPrzeznaczenie2;
        private System.Windows.Forms.ComboBox cbFelgi2;
        private System.Windows.Forms.CheckBox chZwrrot2;
        private System.Windows.Forms.GroupBox gbPoz3;
        private System.Windows.Forms.TextBox seria3;
        private System.Windows.Forms.TextBox biezGl3;
        private System.Windows.Forms.TextBox dot3;
        private System.Windows.Forms.PictureBox wczytaj3;
        private System.Windows.Forms.TextBox Uwagi3;
        private System.Windows.Forms.TextBox Model3;
        private System.Windows.Forms.TextBox Producent3;
        private System.Windows.Forms.TextBox Rozmiar3;
        private System.Windows.Forms.TextBox polka3;
        private System.Windows.Forms.NumericUpDown nrIlosc3;
        private System.Windows.Forms.ComboBox cbPrzeznaczenie3;
        private System.Windows.Forms.CheckBox chZwrrot3;
        private System.Windows.Forms.ComboBox cbFelgi3;
        private System.Windows.Forms.GroupBox gbPoz4;
        private System.Windows.Forms.TextBox seria4;
        private System.Windows.Forms.TextBox biezGl4;
        private System.Windows.Forms.TextBox dot4;
        private System.Windows.Forms.PictureBox wczytaj4;
        private System.Windows.Forms.TextBox Uwagi4;
        private System.Windows.Forms.TextBox Model4;
        private System.Windows.Forms.TextBox Producent4;
        private System.Windows.Forms.TextBox Rozmiar4;
        private System.Windows.Forms.TextBox polka4;
        private System.Windows.Forms.NumericUpDown nrIlosc4;
        private System.Windows.Forms.CheckBox chZwrrot4;
        private System.Windows.Forms.ComboBox cbPrzeznaczenie4;
        private System.Windows.Forms.ComboBox cbFelgi4;
        private System.Windows.Forms.GroupBox gbPoz5;
        private System.Windows.Forms.TextBox seria5;
        private System.Windows.Forms.TextBox biezGl5;
        private System.Windows.Forms.TextBox dot5;
        private System.Windows.Forms.PictureBox wczytaj5;
        private System.Windows.Forms.TextBox Uwagi5;
        private System.Windows.Forms.TextBox Model5;
        private System.Windows.Forms.TextBox Producent5;
        private System.Windows.Forms.TextBox Rozmiar5;
        private System.Windows.Forms.TextBox polka5;
        private System.Windows.Forms.NumericUpDown nrIlosc5;
        private System.Windows.Forms.CheckBox chZwrrot5;
        private System.Windows.Forms.ComboBox cbFelgi5;
        private System.Windows.Forms.ComboBox cbPrzeznaczenie5;
        /// <summary>
        /// These hidden rich text boxes get their Text from the form's resource file, not from
        /// code; rPozycjeDodaj and rNaglowekWczytajNEXO are filled the same way.
        /// </summary>
        public System.Windows.Forms.RichTextBox rNaglowekPopraw;
        public System.Windows.Forms.RichTextBox rNaglowekDodaj;
        private System.Windows.Forms.RichTextBox rPozycjeDodaj;
        /// <summary>
        /// Hidden and only 114 px wide; dgvPozycje on the same tab is hidden too.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvNaglowek;
        public System.Windows.Forms.TabControl tabControl2;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Label tpMoc;
        public System.Windows.Forms.TextBox textMoc;
        public System.Windows.Forms.Label tpVin;
        public System.Windows.Forms.Label tpW4;
        public System.Windows.Forms.Label tpW3;
        public System.Windows.Forms.Label tpW2;
        public System.Windows.Forms.Label tpW1;
        public System.Windows.Forms.Label tpRodzajPaliwa;
        public System.Windows.Forms.Label tpRokProd;
        public System.Windows.Forms.Label tpPojemnosc;
        public System.Windows.Forms.TextBox textPojW4;
        public System.Windows.Forms.TextBox textPojW2;
        public System.Windows.Forms.TextBox textPojW3;
        public System.Windows.Forms.TextBox textPojW1;
        public System.Windows.Forms.TextBox textPojRokprod;
        public System.Windows.Forms.TextBox textPojVin;
        public System.Windows.Forms.TextBox textPojPaliwo;
        public System.Windows.Forms.TextBox textPojPojemnosc;
        public System.Windows.Forms.Label tpModel;
        public System.Windows.Forms.Label tpMarka;
        public System.Windows.Forms.TextBox textPojMarka;
        public System.Windows.Forms.TextBox textPojModel;
        public System.Windows.Forms.Button btHistoria;
        /// <summary>
        /// Hidden; starts at "-1".
        /// </summary>
        public System.Windows.Forms.TextBox textPojID;
        public System.Windows.Forms.Button btPojazdKarta;
        public System.Windows.Forms.TextBox textPojNrRej;
        public System.Windows.Forms.Button btPojazd;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Hidden; starts at "0".
        /// </summary>
        private System.Windows.Forms.TextBox textZlId;
        /// <summary>
        /// The three price spinners take two decimal places and range from 0 to 999999.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nrCenaWartoscOpon;
        private System.Windows.Forms.NumericUpDown nrCenaKolejnaWymiana;
        private System.Windows.Forms.NumericUpDown nrCenaPrzechowania;
        private System.Windows.Forms.Button btPowiadomienieSMS;
        public System.Windows.Forms.Label label12;
        /// <summary>
        /// Editable, unlike textTelefon on the customer tab, which is read-only.
        /// </summary>
        public System.Windows.Forms.TextBox textZlTelefon;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox textEmail;
        public System.Windows.Forms.PictureBox pcEmailPoprzedniaWizyta;
        public System.Windows.Forms.Label laZlPW1;
        public System.Windows.Forms.Label laZlPW2;
        public System.Windows.Forms.PictureBox pcEmail;
        public System.Windows.Forms.TextBox textZlPw2;
        public System.Windows.Forms.TextBox textZlPw1;
        public System.Windows.Forms.Button btZapisz;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.PictureBox pcTelPoprzedniaWizyta;
        public System.Windows.Forms.PictureBox pcTelKartoteka;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox textUwagiUkryte;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox textUwagi;
        public System.Windows.Forms.ComboBox cbUzytkownik;
        public System.Windows.Forms.PictureBox pcSMSszybki;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label26;
        /// <summary>
        /// Accepts 0 to 5000 and sits beside the liGenerujMagazyn link labelled "Wykonaj".
        /// </summary>
        private System.Windows.Forms.NumericUpDown nrPolkaGeneruj;
        private System.Windows.Forms.LinkLabel liGenerujMagazyn;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbZapiszSmsSzablon;
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// Multiline with both scroll bars; labelled as the default SMS reminder text.
        /// </summary>
        private System.Windows.Forms.TextBox textWiadomoscOponyAdd;
        public System.Windows.Forms.CheckBox chPrzepiszEmailZostatniejSerwis;
        public System.Windows.Forms.CheckBox chPrzepiszNrZostatniejSerwis;
        public System.Windows.Forms.CheckBox chAutomatOdbiorca;
        public System.Windows.Forms.CheckBox chAutomatPojazd;
        public System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Tooltip "Zapisz jako datę domyślną"; clicks go to pictureBox1_Click.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Tooltip "Kopiuj na wszystkie pozycje"; placed beside Polka0.
        /// </summary>
        private System.Windows.Forms.PictureBox pcPolka0NaWszystkie;
        /// <summary>
        /// All three date pickers use the custom yyyy-MM-dd format and start at the current date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtKalZdnia;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label28;
        /// <summary>
        /// DropDownList, so only listed entries can be picked, and no items are added here. Both
        /// SelectedIndexChanged and MouseClick are wired.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOpoStatus;
        /// <summary>
        /// Starts checked. Only MouseClick is wired, so setting Checked from code raises no handler
        /// of this form.
        /// </summary>
        private System.Windows.Forms.CheckBox chPolkiDostepne;
        public System.Windows.Forms.Label lbZlecNrPelny;
        public System.Windows.Forms.Label lbDokument;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.DateTimePicker dtKalDo;
        public System.Windows.Forms.DateTimePicker dtKalOd;
        /// <summary>
        /// Editable combo showing "Wybierz lub wpisz", with no items added here; its
        /// SelectedIndexChanged goes to Polka0_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox Polka0;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbMc;
        public System.Windows.Forms.Label lbRok;
        /// <summary>
        /// Hidden, disabled and limited to 55 characters. The lbZlecenie, lbMc and lbRok labels
        /// around it are hidden and show "(AUTO)".
        /// </summary>
        public System.Windows.Forms.TextBox textSymbolZlec;
        public System.Windows.Forms.Label lbZlecenie;
        public System.Windows.Forms.TabControl tabControl4;
        public System.Windows.Forms.TabPage tabPage8;
        public System.Windows.Forms.DataGridView dgvPozycje;
        public System.Windows.Forms.PictureBox pcTelKartotekaKh;
        public System.Windows.Forms.PictureBox pcSMSszybkiKh;
        public System.Windows.Forms.RichTextBox rNaglowekWczytajNEXO;
        public System.Windows.Forms.Button btOdbiorca;
        public System.Windows.Forms.TextBox textTelefon;
        public System.Windows.Forms.Label lbUlica;
        public System.Windows.Forms.Label label50;
        public System.Windows.Forms.Label lbMiasto;
        public System.Windows.Forms.TextBox textKhId;
        public System.Windows.Forms.Label lbNazwa;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label lbSymbol;
        public System.Windows.Forms.Label tpPrzebieg;
        public System.Windows.Forms.Label lbNip;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textPrzebieg;
        public System.Windows.Forms.TabPage tabPage9;
        /// <summary>
        /// Every tooltip set in InitializeComponent is on toolTip2.
        /// </summary>
        public System.Windows.Forms.ToolTip toolTip2;
        public System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Both windows are created with every oponyZlecenieAdd, as field initializers that run
        /// before the constructor body.
        /// </summary>
        private kontrahenci oknoKh = new kontrahenci();
        private pojazdy oknoPojazdy = new pojazdy();
    }
}
