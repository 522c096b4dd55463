using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Drawing.Imaging;
using Microsoft.Web.WebView2.WinForms;

namespace Program
{
    public partial class Zlecenie : Form
    {
        #region InitializeComponentPart2
        /// <summary>
        /// Controls must already be created before this runs. All five paid-hour boxes share one
        /// ValueChanged handler, and all five unpaid-hour boxes share another.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zlecenie));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rAcomNEX.Text = resources.GetString("rAcomNEX.Text");
            this.rAcomNEX.Visible = false;
            this.rGT.Location = new System.Drawing.Point(251, 63);
            this.rGT.Name = "rGT";
            this.rGT.Size = new System.Drawing.Size(135, 36);
            this.rGT.TabIndex = 153;
            this.rGT.Text = resources.GetString("rGT.Text");
            this.rGT.Visible = false;
            this.rNexo.Location = new System.Drawing.Point(251, 27);
            this.rNexo.Name = "rNexo";
            this.rNexo.Size = new System.Drawing.Size(135, 30);
            this.rNexo.TabIndex = 152;
            this.rNexo.Text = resources.GetString("rNexo.Text");
            this.rNexo.Visible = false;
            this.rPozycjeWczytajAcomNEX.Location = new System.Drawing.Point(128, 105);
            this.rPozycjeWczytajAcomNEX.Name = "rPozycjeWczytajAcomNEX";
            this.rPozycjeWczytajAcomNEX.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajAcomNEX.TabIndex = 22;
            this.rPozycjeWczytajAcomNEX.Text = resources.GetString("rPozycjeWczytajAcomNEX.Text");
            this.rPozycjeWczytajAcomNEX.Visible = false;
            this.rNaglowekDodaj.Location = new System.Drawing.Point(665, 27);
            this.rNaglowekDodaj.Name = "rNaglowekDodaj";
            this.rNaglowekDodaj.Size = new System.Drawing.Size(117, 97);
            this.rNaglowekDodaj.TabIndex = 12;
            this.rNaglowekDodaj.Text = resources.GetString("rNaglowekDodaj.Text");
            this.rNaglowekDodaj.Visible = false;
            this.rNaglowekWczytajAcomNEX.Location = new System.Drawing.Point(5, 105);
            this.rNaglowekWczytajAcomNEX.Name = "rNaglowekWczytajAcomNEX";
            this.rNaglowekWczytajAcomNEX.Size = new System.Drawing.Size(117, 30);
            this.rNaglowekWczytajAcomNEX.TabIndex = 21;
            this.rNaglowekWczytajAcomNEX.Text = resources.GetString("rNaglowekWczytajAcomNEX.Text");
            this.rNaglowekWczytajAcomNEX.Visible = false;
            this.rNaglowekPopraw.Location = new System.Drawing.Point(788, 27);
            this.rNaglowekPopraw.Name = "rNaglowekPopraw";
            this.rNaglowekPopraw.Size = new System.Drawing.Size(117, 97);
            this.rNaglowekPopraw.TabIndex = 15;
            this.rNaglowekPopraw.Text = resources.GetString("rNaglowekPopraw.Text");
            this.rNaglowekPopraw.Visible = false;
            this.rPozycjeWczytajNEXO.Location = new System.Drawing.Point(128, 69);
            this.rPozycjeWczytajNEXO.Name = "rPozycjeWczytajNEXO";
            this.rPozycjeWczytajNEXO.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajNEXO.TabIndex = 20;
            this.rPozycjeWczytajNEXO.Text = resources.GetString("rPozycjeWczytajNEXO.Text");
            this.rPozycjeWczytajNEXO.Visible = false;
            this.rNaglowekWczytajGT.Location = new System.Drawing.Point(5, 27);
            this.rNaglowekWczytajGT.Name = "rNaglowekWczytajGT";
            this.rNaglowekWczytajGT.Size = new System.Drawing.Size(117, 30);
            this.rNaglowekWczytajGT.TabIndex = 16;
            this.rNaglowekWczytajGT.Text = resources.GetString("rNaglowekWczytajGT.Text");
            this.rNaglowekWczytajGT.Visible = false;
            this.rNaglowekWczytajNEXO.Location = new System.Drawing.Point(5, 63);
            this.rNaglowekWczytajNEXO.Name = "rNaglowekWczytajNEXO";
            this.rNaglowekWczytajNEXO.Size = new System.Drawing.Size(117, 36);
            this.rNaglowekWczytajNEXO.TabIndex = 19;
            this.rNaglowekWczytajNEXO.Text = resources.GetString("rNaglowekWczytajNEXO.Text");
            this.rNaglowekWczytajNEXO.Visible = false;
            this.rPozycjeDodaj.Location = new System.Drawing.Point(542, 27);
            this.rPozycjeDodaj.Name = "rPozycjeDodaj";
            this.rPozycjeDodaj.Size = new System.Drawing.Size(117, 97);
            this.rPozycjeDodaj.TabIndex = 17;
            this.rPozycjeDodaj.Text = resources.GetString("rPozycjeDodaj.Text");
            this.rPozycjeDodaj.Visible = false;
            this.rPozycjeWczytajGT.Location = new System.Drawing.Point(128, 27);
            this.rPozycjeWczytajGT.Name = "rPozycjeWczytajGT";
            this.rPozycjeWczytajGT.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajGT.TabIndex = 18;
            this.rPozycjeWczytajGT.Text = resources.GetString("rPozycjeWczytajGT.Text");
            this.rPozycjeWczytajGT.Visible = false;
            // 
            // dgvTowary
            // 
            this.dgvTowary.AllowUserToAddRows = false;
            this.dgvTowary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTowary.BackgroundColor = System.Drawing.Color.FromArgb(217, 231, 247);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTowary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTowary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTowary.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTowary.Location = new System.Drawing.Point(0, 0);
            this.dgvTowary.Name = "dgvTowary";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTowary.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTowary.RowHeadersVisible = false;
            this.dgvTowary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTowary.Size = new System.Drawing.Size(984, 179);
            this.dgvTowary.TabIndex = 1;
            this.dgvTowary.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTowary_CellBeginEdit);
            this.dgvTowary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellClick);
            this.dgvTowary.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellEndEdit);
            this.dgvTowary.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTowary_CellMouseClick);
            this.dgvTowary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTowary_CellMouseDoubleClick);
            this.dgvTowary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellValueChanged);
            this.dgvTowary.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvTowary_ColumnSortModeChanged);
            this.dgvTowary.CurrentCellChanged += new System.EventHandler(this.dgvTowary_CurrentCellChanged);
            this.dgvTowary.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTowary_DataError);
            this.dgvTowary.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvTowary_RowsAdded);
            this.dgvTowary.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvTowary_RowsRemoved);
            this.dgvTowary.Sorted += new System.EventHandler(this.dgvTowary_Sorted);
            this.dgvTowary.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTowary_UserDeletingRow);
            this.dgvTowary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvTowary_MouseClick);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btPlikiPozycja);
            this.panel8.Controls.Add(this.pcInstynkt);
            this.panel8.Controls.Add(this.textInstynkt);
            this.panel8.Controls.Add(this.label83);
            this.panel8.Controls.Add(this.chStan);
            this.panel8.Controls.Add(this.btProdukcja);
            this.panel8.Controls.Add(this.panelKodKreskowy);
            this.panel8.Controls.Add(this.btJednorazowa);
            this.panel8.Controls.Add(this.btTowarDodaj);
            this.panel8.Controls.Add(this.btTowarUsun);
            this.panel8.Controls.Add(this.btTowarPopraw);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(984, 34);
            this.panel8.TabIndex = 0;
            // 
            // btPlikiPozycja
            // 
            this.btPlikiPozycja.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btPlikiPozycja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPlikiPozycja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPlikiPozycja.Location = new System.Drawing.Point(398, 5);
            this.btPlikiPozycja.Name = "btPlikiPozycja";
            this.btPlikiPozycja.Size = new System.Drawing.Size(41, 26);
            this.btPlikiPozycja.TabIndex = 214;
            this.btPlikiPozycja.Text = "Pliki";
            this.toolTip2.SetToolTip(this.btPlikiPozycja, "Pliki do pozycji");
            this.btPlikiPozycja.UseVisualStyleBackColor = false;
            this.btPlikiPozycja.Click += new System.EventHandler(this.btPlikiPozycja_Click);
            // 
            // pcInstynkt
            // 
            this.pcInstynkt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcInstynkt.Image = global::Program.Properties.Resources.image020a;
            this.pcInstynkt.Location = new System.Drawing.Point(445, 5);
            this.pcInstynkt.Name = "pcInstynkt";
            this.pcInstynkt.Size = new System.Drawing.Size(23, 26);
            this.pcInstynkt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcInstynkt.TabIndex = 213;
            this.pcInstynkt.TabStop = false;
            this.toolTip2.SetToolTip(this.pcInstynkt, "FindNEX \r\nF7 - stany wszystkie\r\nF8 - stany dodatnie\r\ninteligentne wyszukiwanie");
            this.pcInstynkt.Click += new System.EventHandler(this.pcInstynkt_Click);
            // 
            // textInstynkt
            // 
            this.textInstynkt.BackColor = System.Drawing.Color.White;
            this.textInstynkt.Location = new System.Drawing.Point(471, 11);
            this.textInstynkt.Name = "textInstynkt";
            this.textInstynkt.Size = new System.Drawing.Size(140, 20);
            this.textInstynkt.TabIndex = 211;
            this.toolTip2.SetToolTip(this.textInstynkt, "FindNEX \r\nF7 - stany wszystkie\r\nF8 - stany dodatnie\r\ninteligentne wyszukiwanie");
            this.textInstynkt.TextChanged += new System.EventHandler(this.textInstynkt_TextChanged);
            this.textInstynkt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textInstynkt_KeyUp);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label83.ForeColor = System.Drawing.Color.Navy;
            this.label83.Location = new System.Drawing.Point(469, -1);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(141, 12);
            this.label83.TabIndex = 212;
            this.label83.Text = "FindNEX (F7 / F8) dodatnie";
            this.toolTip2.SetToolTip(this.label83, "FindNEX \r\nF7 - stany wszystkie\r\nF8 - stany dodatnie\r\ninteligentne wyszukiwanie");
            // 
            // chStan
            // 
            this.chStan.AutoSize = true;
            this.chStan.Checked = true;
            this.chStan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStan.Location = new System.Drawing.Point(577, 15);
            this.chStan.Name = "chStan";
            this.chStan.Size = new System.Drawing.Size(15, 14);
            this.chStan.TabIndex = 206;
            this.toolTip2.SetToolTip(this.chStan, "Tylko stany dodatnie");
            this.chStan.UseVisualStyleBackColor = true;
            this.chStan.Visible = false;
            this.chStan.CheckedChanged += new System.EventHandler(this.chStan_CheckedChanged);
            // 
            // btProdukcja
            // 
            this.btProdukcja.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btProdukcja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProdukcja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProdukcja.Location = new System.Drawing.Point(323, 5);
            this.btProdukcja.Name = "btProdukcja";
            this.btProdukcja.Size = new System.Drawing.Size(69, 26);
            this.btProdukcja.TabIndex = 207;
            this.btProdukcja.Text = "Receptura";
            this.toolTip2.SetToolTip(this.btProdukcja, "Receptura pozycji");
            this.btProdukcja.UseVisualStyleBackColor = false;
            this.btProdukcja.Click += new System.EventHandler(this.btProdukcja_Click);
            // 
            // panelKodKreskowy
            // 
            this.panelKodKreskowy.Controls.Add(this.cbZestawyTowarowe);
            this.panelKodKreskowy.Controls.Add(this.label41);
            this.panelKodKreskowy.Controls.Add(this.label75);
            this.panelKodKreskowy.Controls.Add(this.nrKodKreskowyIlosc);
            this.panelKodKreskowy.Controls.Add(this.btCzytnik);
            this.panelKodKreskowy.Controls.Add(this.textKodKreskowy);
            this.panelKodKreskowy.Location = new System.Drawing.Point(643, -1);
            this.panelKodKreskowy.Name = "panelKodKreskowy";
            this.panelKodKreskowy.Size = new System.Drawing.Size(334, 34);
            this.panelKodKreskowy.TabIndex = 206;
            // 
            // cbZestawyTowarowe
            // 
            this.cbZestawyTowarowe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZestawyTowarowe.DropDownWidth = 400;
            this.cbZestawyTowarowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZestawyTowarowe.ForeColor = System.Drawing.Color.Navy;
            this.cbZestawyTowarowe.FormattingEnabled = true;
            this.cbZestawyTowarowe.Items.AddRange(new object[] {
            "Wybierz zestaw towarowy",
            "Zestaw 1"});
            this.cbZestawyTowarowe.Location = new System.Drawing.Point(3, 11);
            this.cbZestawyTowarowe.MaxDropDownItems = 20;
            this.cbZestawyTowarowe.Name = "cbZestawyTowarowe";
            this.cbZestawyTowarowe.Size = new System.Drawing.Size(121, 21);
            this.cbZestawyTowarowe.TabIndex = 207;
            this.toolTip2.SetToolTip(this.cbZestawyTowarowe, "Wczytaj zestaw towarowy");
            this.cbZestawyTowarowe.SelectedIndexChanged += new System.EventHandler(this.cbZestawyTowarowe_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.Location = new System.Drawing.Point(208, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(78, 12);
            this.label41.TabIndex = 207;
            this.label41.Text = "Kod kreskowy:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label75.ForeColor = System.Drawing.Color.Navy;
            this.label75.Location = new System.Drawing.Point(139, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(64, 12);
            this.label75.TabIndex = 209;
            this.label75.Text = "Ilość (kod):";
            // 
            // nrKodKreskowyIlosc
            // 
            this.nrKodKreskowyIlosc.DecimalPlaces = 3;
            this.nrKodKreskowyIlosc.Location = new System.Drawing.Point(141, 12);
            this.nrKodKreskowyIlosc.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            196608});
            this.nrKodKreskowyIlosc.Name = "nrKodKreskowyIlosc";
            this.nrKodKreskowyIlosc.Size = new System.Drawing.Size(63, 20);
            this.nrKodKreskowyIlosc.TabIndex = 208;
            this.nrKodKreskowyIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrKodKreskowyIlosc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btCzytnik
            // 
            this.btCzytnik.BackgroundImage = global::Program.Properties.Resources.czytnik;
            this.btCzytnik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCzytnik.Location = new System.Drawing.Point(305, 8);
            this.btCzytnik.Name = "btCzytnik";
            this.btCzytnik.Size = new System.Drawing.Size(25, 25);
            this.btCzytnik.TabIndex = 210;
            this.toolTip2.SetToolTip(this.btCzytnik, "Wczytaj z czytnika F9");
            this.btCzytnik.UseVisualStyleBackColor = true;
            this.btCzytnik.Click += new System.EventHandler(this.btCzytnik_Click);
            // 
            // textKodKreskowy
            // 
            this.textKodKreskowy.BackColor = System.Drawing.Color.White;
            this.textKodKreskowy.Location = new System.Drawing.Point(210, 12);
            this.textKodKreskowy.Name = "textKodKreskowy";
            this.textKodKreskowy.Size = new System.Drawing.Size(90, 20);
            this.textKodKreskowy.TabIndex = 209;
            this.textKodKreskowy.TextChanged += new System.EventHandler(this.textKodKreskowy_TextChanged);
            this.textKodKreskowy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textKodKreskowy_KeyDown);
            // 
            // btJednorazowa
            // 
            this.btJednorazowa.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btJednorazowa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btJednorazowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btJednorazowa.Location = new System.Drawing.Point(70, 5);
            this.btJednorazowa.Name = "btJednorazowa";
            this.btJednorazowa.Size = new System.Drawing.Size(111, 26);
            this.btJednorazowa.TabIndex = 71;
            this.btJednorazowa.Text = "Usł. jednorazowa";
            this.toolTip2.SetToolTip(this.btJednorazowa, "Usługa jednorazowa (F3)");
            this.btJednorazowa.UseVisualStyleBackColor = false;
            this.btJednorazowa.Click += new System.EventHandler(this.btJednorazowa_Click);
            // 
            // btTowarDodaj
            // 
            this.btTowarDodaj.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btTowarDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTowarDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTowarDodaj.Location = new System.Drawing.Point(2, 5);
            this.btTowarDodaj.Name = "btTowarDodaj";
            this.btTowarDodaj.Size = new System.Drawing.Size(62, 26);
            this.btTowarDodaj.TabIndex = 1;
            this.btTowarDodaj.Text = "Magazyn";
            this.toolTip2.SetToolTip(this.btTowarDodaj, "Lista towarów i usług (F2)");
            this.btTowarDodaj.UseVisualStyleBackColor = false;
            this.btTowarDodaj.Click += new System.EventHandler(this.btTowarDodaj_Click);
            // 
            // btTowarUsun
            // 
            this.btTowarUsun.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btTowarUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTowarUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTowarUsun.Location = new System.Drawing.Point(255, 5);
            this.btTowarUsun.Name = "btTowarUsun";
            this.btTowarUsun.Size = new System.Drawing.Size(62, 26);
            this.btTowarUsun.TabIndex = 2;
            this.btTowarUsun.Text = "Usuń";
            this.btTowarUsun.UseVisualStyleBackColor = false;
            this.btTowarUsun.Click += new System.EventHandler(this.btTowarUsun_Click);
            // 
            // btTowarPopraw
            // 
            this.btTowarPopraw.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btTowarPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTowarPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTowarPopraw.Location = new System.Drawing.Point(187, 5);
            this.btTowarPopraw.Name = "btTowarPopraw";
            this.btTowarPopraw.Size = new System.Drawing.Size(62, 26);
            this.btTowarPopraw.TabIndex = 3;
            this.btTowarPopraw.Text = "Popraw";
            this.btTowarPopraw.UseVisualStyleBackColor = false;
            this.btTowarPopraw.Click += new System.EventHandler(this.btTowarPopraw_Click);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.tableLayoutPanel5);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(990, 225);
            this.tabPage18.TabIndex = 4;
            this.tabPage18.Text = "Materiały";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel7, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(990, 225);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgvMaterialy);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 39);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(984, 183);
            this.panel7.TabIndex = 3;
            // 
            // dgvMaterialy
            // 
            this.dgvMaterialy.AllowUserToAddRows = false;
            this.dgvMaterialy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaterialy.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMaterialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaterialy.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterialy.Location = new System.Drawing.Point(0, 0);
            this.dgvMaterialy.Name = "dgvMaterialy";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMaterialy.RowHeadersVisible = false;
            this.dgvMaterialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterialy.Size = new System.Drawing.Size(984, 183);
            this.dgvMaterialy.TabIndex = 2;
            this.dgvMaterialy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterialy_CellDoubleClick);
            this.dgvMaterialy.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvMaterialy_RowsAdded);
            this.dgvMaterialy.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvMaterialy_RowsRemoved);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.btMaterialDoTowarow);
            this.panel10.Controls.Add(this.lKosztNettoMaterial);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Controls.Add(this.lZyskNettoMaterial);
            this.panel10.Controls.Add(this.lUslugiNettoMaterial);
            this.panel10.Controls.Add(this.lUslugiBruttoMaterial);
            this.panel10.Controls.Add(this.label72);
            this.panel10.Controls.Add(this.btMaterialUsun);
            this.panel10.Controls.Add(this.btMaterialTowarDodaj);
            this.panel10.Controls.Add(this.btMaterialJednorazowa);
            this.panel10.Controls.Add(this.btMaterialPopraw);
            this.panel10.Controls.Add(this.lRazemNettoMaterial);
            this.panel10.Controls.Add(this.lRazemBruttoMaterial);
            this.panel10.Controls.Add(this.lTowaryNettoMaterial);
            this.panel10.Controls.Add(this.lTowaryBruttoMaterial);
            this.panel10.Controls.Add(this.label55);
            this.panel10.Controls.Add(this.label73);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(984, 30);
            this.panel10.TabIndex = 4;
            // 
            // btMaterialDoTowarow
            // 
            this.btMaterialDoTowarow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btMaterialDoTowarow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialDoTowarow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialDoTowarow.Location = new System.Drawing.Point(416, 2);
            this.btMaterialDoTowarow.Name = "btMaterialDoTowarow";
            this.btMaterialDoTowarow.Size = new System.Drawing.Size(87, 23);
            this.btMaterialDoTowarow.TabIndex = 92;
            this.btMaterialDoTowarow.Text = "Do towarów";
            this.toolTip2.SetToolTip(this.btMaterialDoTowarow, "Przekształca materiały w pozycję sprzedaży");
            this.btMaterialDoTowarow.UseVisualStyleBackColor = false;
            this.btMaterialDoTowarow.Click += new System.EventHandler(this.btMaterialDoTowarow_Click);
            // 
            // lKosztNettoMaterial
            // 
            this.lKosztNettoMaterial.AutoSize = true;
            this.lKosztNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKosztNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lKosztNettoMaterial.Location = new System.Drawing.Point(831, 13);
            this.lKosztNettoMaterial.MaximumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.MinimumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.Name = "lKosztNettoMaterial";
            this.lKosztNettoMaterial.Size = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.TabIndex = 90;
            this.lKosztNettoMaterial.Text = "9999999,99";
            this.lKosztNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(758, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 88;
            this.label20.Text = "Koszt / Zysk:";
            // 
            // lZyskNettoMaterial
            // 
            this.lZyskNettoMaterial.AutoSize = true;
            this.lZyskNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lZyskNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lZyskNettoMaterial.Location = new System.Drawing.Point(893, 13);
            this.lZyskNettoMaterial.MaximumSize = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.MinimumSize = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.Name = "lZyskNettoMaterial";
            this.lZyskNettoMaterial.Size = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.TabIndex = 89;
            this.lZyskNettoMaterial.Text = "9999999,99";
            this.lZyskNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiNettoMaterial
            // 
            this.lUslugiNettoMaterial.AutoSize = true;
            this.lUslugiNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiNettoMaterial.Location = new System.Drawing.Point(616, 13);
            this.lUslugiNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.Name = "lUslugiNettoMaterial";
            this.lUslugiNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.TabIndex = 85;
            this.lUslugiNettoMaterial.Text = "9999999,99";
            this.lUslugiNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiBruttoMaterial
            // 
            this.lUslugiBruttoMaterial.AutoSize = true;
            this.lUslugiBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiBruttoMaterial.Location = new System.Drawing.Point(678, 13);
            this.lUslugiBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.Name = "lUslugiBruttoMaterial";
            this.lUslugiBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.TabIndex = 84;
            this.lUslugiBruttoMaterial.Text = "9999999,99";
            this.lUslugiBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label72.ForeColor = System.Drawing.Color.Navy;
            this.label72.Location = new System.Drawing.Point(575, 13);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(41, 13);
            this.label72.TabIndex = 80;
            this.label72.Text = "Usługi:";
            // 
            // btMaterialUsun
            // 
            this.btMaterialUsun.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btMaterialUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialUsun.Location = new System.Drawing.Point(255, 3);
            this.btMaterialUsun.Name = "btMaterialUsun";
            this.btMaterialUsun.Size = new System.Drawing.Size(62, 23);
            this.btMaterialUsun.TabIndex = 78;
            this.btMaterialUsun.Text = "Usuń";
            this.toolTip2.SetToolTip(this.btMaterialUsun, "Usuń");
            this.btMaterialUsun.UseVisualStyleBackColor = false;
            this.btMaterialUsun.Click += new System.EventHandler(this.btMaterialUsun_Click);
            // 
            // btMaterialTowarDodaj
            // 
            this.btMaterialTowarDodaj.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btMaterialTowarDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialTowarDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialTowarDodaj.Location = new System.Drawing.Point(2, 3);
            this.btMaterialTowarDodaj.Name = "btMaterialTowarDodaj";
            this.btMaterialTowarDodaj.Size = new System.Drawing.Size(62, 23);
            this.btMaterialTowarDodaj.TabIndex = 75;
            this.btMaterialTowarDodaj.Text = "Magazyn";
            this.toolTip2.SetToolTip(this.btMaterialTowarDodaj, "Lista towarów i usług");
            this.btMaterialTowarDodaj.UseVisualStyleBackColor = false;
            this.btMaterialTowarDodaj.Click += new System.EventHandler(this.btMaterialTowarDodaj_Click);
            // 
            // btMaterialJednorazowa
            // 
            this.btMaterialJednorazowa.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btMaterialJednorazowa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialJednorazowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialJednorazowa.Location = new System.Drawing.Point(70, 3);
            this.btMaterialJednorazowa.Name = "btMaterialJednorazowa";
            this.btMaterialJednorazowa.Size = new System.Drawing.Size(111, 23);
            this.btMaterialJednorazowa.TabIndex = 76;
            this.btMaterialJednorazowa.Text = "Usł. jednorazowa";
            this.toolTip2.SetToolTip(this.btMaterialJednorazowa, "Usługa jednorazowa");
            this.btMaterialJednorazowa.UseVisualStyleBackColor = false;
            this.btMaterialJednorazowa.Click += new System.EventHandler(this.btMaterialJednorazowa_Click);
            // 
            // btMaterialPopraw
            // 
            this.btMaterialPopraw.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btMaterialPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialPopraw.Location = new System.Drawing.Point(187, 3);
            this.btMaterialPopraw.Name = "btMaterialPopraw";
            this.btMaterialPopraw.Size = new System.Drawing.Size(62, 23);
            this.btMaterialPopraw.TabIndex = 77;
            this.btMaterialPopraw.Text = "Popraw";
            this.toolTip2.SetToolTip(this.btMaterialPopraw, "Popraw");
            this.btMaterialPopraw.UseVisualStyleBackColor = false;
            this.btMaterialPopraw.Click += new System.EventHandler(this.btMaterialPopraw_Click);
            // 
            // lRazemNettoMaterial
            // 
            this.lRazemNettoMaterial.AutoSize = true;
            this.lRazemNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lRazemNettoMaterial.Location = new System.Drawing.Point(821, 0);
            this.lRazemNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.Name = "lRazemNettoMaterial";
            this.lRazemNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.TabIndex = 87;
            this.lRazemNettoMaterial.Text = "9999999,99";
            this.lRazemNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lRazemBruttoMaterial
            // 
            this.lRazemBruttoMaterial.AutoSize = true;
            this.lRazemBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lRazemBruttoMaterial.Location = new System.Drawing.Point(883, 0);
            this.lRazemBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.Name = "lRazemBruttoMaterial";
            this.lRazemBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.TabIndex = 86;
            this.lRazemBruttoMaterial.Text = "9999999,99";
            this.lRazemBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lTowaryNettoMaterial
            // 
            this.lTowaryNettoMaterial.AutoSize = true;
            this.lTowaryNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryNettoMaterial.Location = new System.Drawing.Point(616, 0);
            this.lTowaryNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.Name = "lTowaryNettoMaterial";
            this.lTowaryNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.TabIndex = 83;
            this.lTowaryNettoMaterial.Text = "9999999,99";
            this.lTowaryNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lTowaryBruttoMaterial
            // 
            this.lTowaryBruttoMaterial.AutoSize = true;
            this.lTowaryBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryBruttoMaterial.Location = new System.Drawing.Point(678, 0);
            this.lTowaryBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.Name = "lTowaryBruttoMaterial";
            this.lTowaryBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.TabIndex = 82;
            this.lTowaryBruttoMaterial.Text = "9999999,99";
            this.lTowaryBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label55.ForeColor = System.Drawing.Color.Navy;
            this.label55.Location = new System.Drawing.Point(758, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(43, 13);
            this.label55.TabIndex = 81;
            this.label55.Text = "Razem:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(575, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(45, 13);
            this.label73.TabIndex = 79;
            this.label73.Text = "Towary:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl7);
            this.tabPage6.Controls.Add(this.laMech5);
            this.tabPage6.Controls.Add(this.laMech4);
            this.tabPage6.Controls.Add(this.laMech3);
            this.tabPage6.Controls.Add(this.laMech2);
            this.tabPage6.Controls.Add(this.laMech1);
            this.tabPage6.Controls.Add(this.btWczytajEcp);
            this.tabPage6.Controls.Add(this.chWczytajEcp);
            this.tabPage6.Controls.Add(this.cbmechanik1);
            this.tabPage6.Controls.Add(this.label33);
            this.tabPage6.Controls.Add(this.lbProcentBrak);
            this.tabPage6.Controls.Add(this.lbSumaProcent);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.nrmech5);
            this.tabPage6.Controls.Add(this.nrmech4);
            this.tabPage6.Controls.Add(this.nrmech3);
            this.tabPage6.Controls.Add(this.nrmech2);
            this.tabPage6.Controls.Add(this.nrmech1);
            this.tabPage6.Controls.Add(this.cbmechanik5);
            this.tabPage6.Controls.Add(this.cbmechanik4);
            this.tabPage6.Controls.Add(this.cbmechanik3);
            this.tabPage6.Controls.Add(this.cbmechanik2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(990, 225);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Wykonali zlecenie";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage27);
            this.tabControl7.Controls.Add(this.tabPage28);
            this.tabControl7.Location = new System.Drawing.Point(318, 3);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(666, 213);
            this.tabControl7.TabIndex = 225;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.label31);
            this.tabPage27.Controls.Add(this.nrMechGBSuma);
            this.tabPage27.Controls.Add(this.nrMech1GP);
            this.tabPage27.Controls.Add(this.nrMechGPSuma);
            this.tabPage27.Controls.Add(this.nrMech1GB);
            this.tabPage27.Controls.Add(this.nrMech2GP);
            this.tabPage27.Controls.Add(this.nrMech2GB);
            this.tabPage27.Controls.Add(this.nrMech3GP);
            this.tabPage27.Controls.Add(this.nrMech3GB);
            this.tabPage27.Controls.Add(this.nrMech4GP);
            this.tabPage27.Controls.Add(this.nrMech4GB);
            this.tabPage27.Controls.Add(this.nrMech5GP);
            this.tabPage27.Controls.Add(this.nrMech5GB);
            this.tabPage27.Controls.Add(this.label56);
            this.tabPage27.Controls.Add(this.label32);
            this.tabPage27.Controls.Add(this.nrMech5Stawka);
            this.tabPage27.Controls.Add(this.nrMech1Stawka);
            this.tabPage27.Controls.Add(this.nrMech4Stawka);
            this.tabPage27.Controls.Add(this.nrMech2Stawka);
            this.tabPage27.Controls.Add(this.nrMech3Stawka);
            this.tabPage27.Location = new System.Drawing.Point(4, 22);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage27.Size = new System.Drawing.Size(658, 187);
            this.tabPage27.TabIndex = 0;
            this.tabPage27.Text = "Godziny";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 13);
            this.label31.TabIndex = 146;
            this.label31.Text = "Godz: Płatne";
            // 
            // nrMechGBSuma
            // 
            this.nrMechGBSuma.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMechGBSuma.DecimalPlaces = 2;
            this.nrMechGBSuma.Enabled = false;
            this.nrMechGBSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMechGBSuma.Location = new System.Drawing.Point(185, 152);
            this.nrMechGBSuma.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nrMechGBSuma.Name = "nrMechGBSuma";
            this.nrMechGBSuma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMechGBSuma.Size = new System.Drawing.Size(75, 20);
            this.nrMechGBSuma.TabIndex = 224;
            this.nrMechGBSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech1GP
            // 
            this.nrMech1GP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMech1GP.DecimalPlaces = 2;
            this.nrMech1GP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech1GP.Location = new System.Drawing.Point(6, 23);
            this.nrMech1GP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech1GP.Name = "nrMech1GP";
            this.nrMech1GP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech1GP.Size = new System.Drawing.Size(75, 20);
            this.nrMech1GP.TabIndex = 136;
            this.nrMech1GP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech1GP.ValueChanged += new System.EventHandler(this.nrMech1GP_ValueChanged);
            // 
            // nrMechGPSuma
            // 
            this.nrMechGPSuma.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMechGPSuma.DecimalPlaces = 2;
            this.nrMechGPSuma.Enabled = false;
            this.nrMechGPSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMechGPSuma.Location = new System.Drawing.Point(6, 152);
            this.nrMechGPSuma.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nrMechGPSuma.Name = "nrMechGPSuma";
            this.nrMechGPSuma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMechGPSuma.Size = new System.Drawing.Size(75, 20);
            this.nrMechGPSuma.TabIndex = 223;
            this.nrMechGPSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech1GB
            // 
            this.nrMech1GB.AllowDrop = true;
            this.nrMech1GB.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMech1GB.DecimalPlaces = 2;
            this.nrMech1GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech1GB.Location = new System.Drawing.Point(185, 23);
            this.nrMech1GB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech1GB.Name = "nrMech1GB";
            this.nrMech1GB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech1GB.Size = new System.Drawing.Size(75, 20);
            this.nrMech1GB.TabIndex = 137;
            this.nrMech1GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech1GB.ValueChanged += new System.EventHandler(this.nrMech1GB_ValueChanged);
            // 
            // nrMech2GP
            // 
            this.nrMech2GP.AllowDrop = true;
            this.nrMech2GP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMech2GP.DecimalPlaces = 2;
            this.nrMech2GP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech2GP.Location = new System.Drawing.Point(6, 49);
            this.nrMech2GP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech2GP.Name = "nrMech2GP";
            this.nrMech2GP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech2GP.Size = new System.Drawing.Size(75, 20);
            this.nrMech2GP.TabIndex = 138;
            this.nrMech2GP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech2GP.ValueChanged += new System.EventHandler(this.nrMech1GP_ValueChanged);
            // 
            // nrMech2GB
            // 
            this.nrMech2GB.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMech2GB.DecimalPlaces = 2;
            this.nrMech2GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech2GB.Location = new System.Drawing.Point(185, 49);
            this.nrMech2GB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech2GB.Name = "nrMech2GB";
            this.nrMech2GB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech2GB.Size = new System.Drawing.Size(75, 20);
            this.nrMech2GB.TabIndex = 139;
            this.nrMech2GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech2GB.ValueChanged += new System.EventHandler(this.nrMech1GB_ValueChanged);
            // 
            // nrMech3GP
            // 
            this.nrMech3GP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMech3GP.DecimalPlaces = 2;
            this.nrMech3GP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech3GP.Location = new System.Drawing.Point(6, 75);
            this.nrMech3GP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech3GP.Name = "nrMech3GP";
            this.nrMech3GP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech3GP.Size = new System.Drawing.Size(75, 20);
            this.nrMech3GP.TabIndex = 140;
            this.nrMech3GP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech3GP.ValueChanged += new System.EventHandler(this.nrMech1GP_ValueChanged);
            // 
            // nrMech3GB
            // 
            this.nrMech3GB.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMech3GB.DecimalPlaces = 2;
            this.nrMech3GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech3GB.Location = new System.Drawing.Point(185, 75);
            this.nrMech3GB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech3GB.Name = "nrMech3GB";
            this.nrMech3GB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech3GB.Size = new System.Drawing.Size(75, 20);
            this.nrMech3GB.TabIndex = 141;
            this.nrMech3GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech3GB.ValueChanged += new System.EventHandler(this.nrMech1GB_ValueChanged);
            // 
            // nrMech4GP
            // 
            this.nrMech4GP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMech4GP.DecimalPlaces = 2;
            this.nrMech4GP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech4GP.Location = new System.Drawing.Point(6, 101);
            this.nrMech4GP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech4GP.Name = "nrMech4GP";
            this.nrMech4GP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech4GP.Size = new System.Drawing.Size(75, 20);
            this.nrMech4GP.TabIndex = 142;
            this.nrMech4GP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech4GP.ValueChanged += new System.EventHandler(this.nrMech1GP_ValueChanged);
            // 
            // nrMech4GB
            // 
            this.nrMech4GB.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMech4GB.DecimalPlaces = 2;
            this.nrMech4GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech4GB.Location = new System.Drawing.Point(185, 101);
            this.nrMech4GB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech4GB.Name = "nrMech4GB";
            this.nrMech4GB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech4GB.Size = new System.Drawing.Size(75, 20);
            this.nrMech4GB.TabIndex = 143;
            this.nrMech4GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech4GB.ValueChanged += new System.EventHandler(this.nrMech1GB_ValueChanged);
            // 
            // nrMech5GP
            // 
            this.nrMech5GP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nrMech5GP.DecimalPlaces = 2;
            this.nrMech5GP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech5GP.Location = new System.Drawing.Point(6, 126);
            this.nrMech5GP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech5GP.Name = "nrMech5GP";
            this.nrMech5GP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech5GP.Size = new System.Drawing.Size(75, 20);
            this.nrMech5GP.TabIndex = 144;
            this.nrMech5GP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech5GP.ValueChanged += new System.EventHandler(this.nrMech1GP_ValueChanged);
            // 
            // nrMech5GB
            // 
            this.nrMech5GB.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.nrMech5GB.DecimalPlaces = 2;
            this.nrMech5GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech5GB.Location = new System.Drawing.Point(185, 126);
            this.nrMech5GB.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nrMech5GB.Name = "nrMech5GB";
            this.nrMech5GB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech5GB.Size = new System.Drawing.Size(75, 20);
            this.nrMech5GB.TabIndex = 145;
            this.nrMech5GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrMech5GB.ValueChanged += new System.EventHandler(this.nrMech1GB_ValueChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(90, 7);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(43, 13);
            this.label56.TabIndex = 154;
            this.label56.Text = "Stawka";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(191, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 13);
            this.label32.TabIndex = 147;
            this.label32.Text = "Bezpłatne";
            // 
            // nrMech5Stawka
            // 
            this.nrMech5Stawka.AllowDrop = true;
            this.nrMech5Stawka.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.nrMech5Stawka.DecimalPlaces = 2;
            this.nrMech5Stawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech5Stawka.Location = new System.Drawing.Point(93, 126);
            this.nrMech5Stawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrMech5Stawka.Name = "nrMech5Stawka";
            this.nrMech5Stawka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech5Stawka.Size = new System.Drawing.Size(78, 20);
            this.nrMech5Stawka.TabIndex = 153;
            this.nrMech5Stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech1Stawka
            // 
            this.nrMech1Stawka.AllowDrop = true;
            this.nrMech1Stawka.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.nrMech1Stawka.DecimalPlaces = 2;
            this.nrMech1Stawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech1Stawka.Location = new System.Drawing.Point(93, 23);
            this.nrMech1Stawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrMech1Stawka.Name = "nrMech1Stawka";
            this.nrMech1Stawka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech1Stawka.Size = new System.Drawing.Size(78, 20);
            this.nrMech1Stawka.TabIndex = 149;
            this.nrMech1Stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech4Stawka
            // 
            this.nrMech4Stawka.AllowDrop = true;
            this.nrMech4Stawka.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.nrMech4Stawka.DecimalPlaces = 2;
            this.nrMech4Stawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech4Stawka.Location = new System.Drawing.Point(93, 101);
            this.nrMech4Stawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrMech4Stawka.Name = "nrMech4Stawka";
            this.nrMech4Stawka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech4Stawka.Size = new System.Drawing.Size(78, 20);
            this.nrMech4Stawka.TabIndex = 152;
            this.nrMech4Stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech2Stawka
            // 
            this.nrMech2Stawka.AllowDrop = true;
            this.nrMech2Stawka.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.nrMech2Stawka.DecimalPlaces = 2;
            this.nrMech2Stawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech2Stawka.Location = new System.Drawing.Point(93, 48);
            this.nrMech2Stawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrMech2Stawka.Name = "nrMech2Stawka";
            this.nrMech2Stawka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech2Stawka.Size = new System.Drawing.Size(78, 20);
            this.nrMech2Stawka.TabIndex = 150;
            this.nrMech2Stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrMech3Stawka
            // 
            this.nrMech3Stawka.AllowDrop = true;
            this.nrMech3Stawka.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.nrMech3Stawka.DecimalPlaces = 2;
            this.nrMech3Stawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrMech3Stawka.Location = new System.Drawing.Point(93, 74);
            this.nrMech3Stawka.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nrMech3Stawka.Name = "nrMech3Stawka";
            this.nrMech3Stawka.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nrMech3Stawka.Size = new System.Drawing.Size(78, 20);
            this.nrMech3Stawka.TabIndex = 151;
            this.nrMech3Stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage28
            // 
            this.tabPage28.Controls.Add(this.label29);
            this.tabPage28.Controls.Add(this.nrMechSztSuma);
            this.tabPage28.Controls.Add(this.nrMech1KG);
            this.tabPage28.Controls.Add(this.nrMechKGsuma);
            this.tabPage28.Controls.Add(this.nrMech1Szt);
            this.tabPage28.Controls.Add(this.nrMech2KG);
            this.tabPage28.Controls.Add(this.nrMech2Szt);
            this.tabPage28.Controls.Add(this.nrMech3KG);
            this.tabPage28.Controls.Add(this.nrMech3Szt);
            this.tabPage28.Controls.Add(this.nrMech4KG);
            this.tabPage28.Controls.Add(this.nrMech4Szt);
        }
        #endregion
    }
}
