using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Control setup must stay above the closing ResumeLayout and EndInit calls.
        /// </summary>
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pS01so03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pS01so03.ForeColor = System.Drawing.Color.Navy;
            this.pS01so03.Location = new System.Drawing.Point(3, 3);
            this.pS01so03.Name = "pS01so03";
            this.pS01so03.Size = new System.Drawing.Size(43, 13);
            this.pS01so03.TabIndex = 37;
            this.pS01so03.Text = "Zakres:";
            this.pS01so03.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS01so03.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS01s02
            // 
            this.pS01s02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS01s02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS01s02.Controls.Add(this.pS01so02);
            this.pS01s02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS01s02.Location = new System.Drawing.Point(95, 31);
            this.pS01s02.Name = "pS01s02";
            this.pS01s02.Size = new System.Drawing.Size(50, 50);
            this.pS01s02.TabIndex = 1;
            this.pS01s02.Visible = false;
            this.pS01s02.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS01s02.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS01so02
            // 
            this.pS01so02.AutoSize = true;
            this.pS01so02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS01so02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pS01so02.ForeColor = System.Drawing.Color.Navy;
            this.pS01so02.Location = new System.Drawing.Point(3, 3);
            this.pS01so02.Name = "pS01so02";
            this.pS01so02.Size = new System.Drawing.Size(43, 13);
            this.pS01so02.TabIndex = 36;
            this.pS01so02.Text = "Zakres:";
            this.pS01so02.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS01so02.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS01s01
            // 
            this.pS01s01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS01s01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS01s01.Controls.Add(this.pS01so01);
            this.pS01s01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS01s01.Location = new System.Drawing.Point(38, 31);
            this.pS01s01.Name = "pS01s01";
            this.pS01s01.Size = new System.Drawing.Size(50, 50);
            this.pS01s01.TabIndex = 0;
            this.pS01s01.Visible = false;
            this.pS01s01.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS01s01.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS01so01
            // 
            this.pS01so01.AutoSize = true;
            this.pS01so01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS01so01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pS01so01.ForeColor = System.Drawing.Color.Navy;
            this.pS01so01.Location = new System.Drawing.Point(3, 3);
            this.pS01so01.Name = "pS01so01";
            this.pS01so01.Size = new System.Drawing.Size(43, 13);
            this.pS01so01.TabIndex = 35;
            this.pS01so01.Text = "Zakres:";
            this.pS01so01.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS01so01.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // panelSala1X
            // 
            this.panelSala1X.Controls.Add(this.label67);
            this.panelSala1X.Controls.Add(this.label66);
            this.panelSala1X.Controls.Add(this.label65);
            this.panelSala1X.Controls.Add(this.label64);
            this.panelSala1X.Controls.Add(this.label63);
            this.panelSala1X.Controls.Add(this.label62);
            this.panelSala1X.Controls.Add(this.label61);
            this.panelSala1X.Controls.Add(this.label60);
            this.panelSala1X.Location = new System.Drawing.Point(0, 0);
            this.panelSala1X.Name = "panelSala1X";
            this.panelSala1X.Size = new System.Drawing.Size(778, 30);
            this.panelSala1X.TabIndex = 59;
            this.panelSala1X.Visible = false;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.ForeColor = System.Drawing.Color.Navy;
            this.label67.Location = new System.Drawing.Point(32, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(31, 13);
            this.label67.TabIndex = 44;
            this.label67.Text = "oś: X";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label66.ForeColor = System.Drawing.Color.Navy;
            this.label66.Location = new System.Drawing.Point(690, 9);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(25, 13);
            this.label66.TabIndex = 43;
            this.label66.Text = "700";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.ForeColor = System.Drawing.Color.Navy;
            this.label65.Location = new System.Drawing.Point(590, 9);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(25, 13);
            this.label65.TabIndex = 42;
            this.label65.Text = "600";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.ForeColor = System.Drawing.Color.Navy;
            this.label64.Location = new System.Drawing.Point(490, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(25, 13);
            this.label64.TabIndex = 41;
            this.label64.Text = "500";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.ForeColor = System.Drawing.Color.Navy;
            this.label63.Location = new System.Drawing.Point(390, 9);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(25, 13);
            this.label63.TabIndex = 40;
            this.label63.Text = "400";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.ForeColor = System.Drawing.Color.Navy;
            this.label62.Location = new System.Drawing.Point(290, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(25, 13);
            this.label62.TabIndex = 39;
            this.label62.Text = "300";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label61.ForeColor = System.Drawing.Color.Navy;
            this.label61.Location = new System.Drawing.Point(190, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(25, 13);
            this.label61.TabIndex = 38;
            this.label61.Text = "200";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label60.ForeColor = System.Drawing.Color.Navy;
            this.label60.Location = new System.Drawing.Point(90, 9);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(25, 13);
            this.label60.TabIndex = 37;
            this.label60.Text = "100";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.laRestoNexKolorSala);
            this.panel6.Controls.Add(this.laRestoNexCzcionka);
            this.panel6.Controls.Add(this.chRestoNEXDrukujSprzedazPoZapisie);
            this.panel6.Controls.Add(this.chRestoNEXDrukujZkPoZapisie);
            this.panel6.Controls.Add(this.chUkryte);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 96);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 30);
            this.panel6.TabIndex = 1;
            // 
            // laRestoNexKolorSala
            // 
            this.laRestoNexKolorSala.AutoSize = true;
            this.laRestoNexKolorSala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laRestoNexKolorSala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laRestoNexKolorSala.ForeColor = System.Drawing.Color.Navy;
            this.laRestoNexKolorSala.Location = new System.Drawing.Point(446, 4);
            this.laRestoNexKolorSala.Name = "laRestoNexKolorSala";
            this.laRestoNexKolorSala.Size = new System.Drawing.Size(80, 13);
            this.laRestoNexKolorSala.TabIndex = 39;
            this.laRestoNexKolorSala.Text = "Zmień kolor sali";
            this.laRestoNexKolorSala.Visible = false;
            this.laRestoNexKolorSala.Click += new System.EventHandler(this.laRestoNexKolorSala_Click);
            // 
            // laRestoNexCzcionka
            // 
            this.laRestoNexCzcionka.AutoSize = true;
            this.laRestoNexCzcionka.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laRestoNexCzcionka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laRestoNexCzcionka.ForeColor = System.Drawing.Color.Navy;
            this.laRestoNexCzcionka.Location = new System.Drawing.Point(358, 4);
            this.laRestoNexCzcionka.Name = "laRestoNexCzcionka";
            this.laRestoNexCzcionka.Size = new System.Drawing.Size(82, 13);
            this.laRestoNexCzcionka.TabIndex = 38;
            this.laRestoNexCzcionka.Text = "Zmień czcionkę";
            this.laRestoNexCzcionka.Visible = false;
            this.laRestoNexCzcionka.Click += new System.EventHandler(this.laRestoNexCzcionka_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.laRestoNexPw2);
            this.panel9.Controls.Add(this.laRestoNexPw1);
            this.panel9.Controls.Add(this.pS09s04);
            this.panel9.Controls.Add(this.pS09s03);
            this.panel9.Controls.Add(this.pS09s02);
            this.panel9.Controls.Add(this.pS09s01);
            this.panel9.Controls.Add(this.label59);
            this.panel9.Controls.Add(this.label57);
            this.panel9.Controls.Add(this.label56);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 92);
            this.panel9.TabIndex = 2;
            // 
            // laRestoNexPw2
            // 
            this.laRestoNexPw2.AutoSize = true;
            this.laRestoNexPw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laRestoNexPw2.ForeColor = System.Drawing.Color.Green;
            this.laRestoNexPw2.Location = new System.Drawing.Point(496, 10);
            this.laRestoNexPw2.Name = "laRestoNexPw2";
            this.laRestoNexPw2.Size = new System.Drawing.Size(46, 16);
            this.laRestoNexPw2.TabIndex = 209;
            this.laRestoNexPw2.Text = "E-mail";
            // 
            // laRestoNexPw1
            // 
            this.laRestoNexPw1.AutoSize = true;
            this.laRestoNexPw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laRestoNexPw1.ForeColor = System.Drawing.Color.Green;
            this.laRestoNexPw1.Location = new System.Drawing.Point(328, 10);
            this.laRestoNexPw1.Name = "laRestoNexPw1";
            this.laRestoNexPw1.Size = new System.Drawing.Size(46, 16);
            this.laRestoNexPw1.TabIndex = 208;
            this.laRestoNexPw1.Text = "E-mail";
            // 
            // pS09s04
            // 
            this.pS09s04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS09s04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS09s04.Controls.Add(this.pS09so04);
            this.pS09s04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09s04.Location = new System.Drawing.Point(579, 39);
            this.pS09s04.Name = "pS09s04";
            this.pS09s04.Size = new System.Drawing.Size(186, 50);
            this.pS09s04.TabIndex = 36;
            this.pS09s04.Visible = false;
            this.pS09s04.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS09s04.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS09s03
            // 
            this.pS09s03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS09s03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS09s03.Controls.Add(this.pS09so03);
            this.pS09s03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09s03.Location = new System.Drawing.Point(387, 39);
            this.pS09s03.Name = "pS09s03";
            this.pS09s03.Size = new System.Drawing.Size(186, 50);
            this.pS09s03.TabIndex = 36;
            this.pS09s03.Visible = false;
            this.pS09s03.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS09s03.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS09s02
            // 
            this.pS09s02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS09s02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS09s02.Controls.Add(this.pS09so02);
            this.pS09s02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09s02.Location = new System.Drawing.Point(195, 39);
            this.pS09s02.Name = "pS09s02";
            this.pS09s02.Size = new System.Drawing.Size(186, 50);
            this.pS09s02.TabIndex = 2;
            this.pS09s02.Visible = false;
            this.pS09s02.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS09s02.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // pS09s01
            // 
            this.pS09s01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pS09s01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pS09s01.Controls.Add(this.pS09so01);
            this.pS09s01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09s01.Location = new System.Drawing.Point(3, 39);
            this.pS09s01.Name = "pS09s01";
            this.pS09s01.Size = new System.Drawing.Size(186, 50);
            this.pS09s01.TabIndex = 1;
            this.pS09s01.Visible = false;
            this.pS09s01.Click += new System.EventHandler(this.pS01s01_Click);
            this.pS09s01.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label59.ForeColor = System.Drawing.Color.Green;
            this.label59.Location = new System.Drawing.Point(5, 10);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(82, 16);
            this.label59.TabIndex = 205;
            this.label59.Text = "Prowadzący";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label57.ForeColor = System.Drawing.Color.Green;
            this.label57.Location = new System.Drawing.Point(138, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 16);
            this.label57.TabIndex = 206;
            this.label57.Text = "Telefon";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label56.ForeColor = System.Drawing.Color.Green;
            this.label56.Location = new System.Drawing.Point(211, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(46, 16);
            this.label56.TabIndex = 207;
            this.label56.Text = "E-mail";
            // 
            // webBrRestoNEX
            // 
            this.webBrRestoNEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrRestoNEX.Location = new System.Drawing.Point(3, 129);
            this.webBrRestoNEX.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrRestoNEX.Name = "webBrRestoNEX";
            this.webBrRestoNEX.Size = new System.Drawing.Size(50, 20);
            this.webBrRestoNEX.TabIndex = 2;
            // 
            // panelMenadzer
            // 
            this.panelMenadzer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenadzer.Controls.Add(this.tableLayoutPanel14);
            this.panelMenadzer.Location = new System.Drawing.Point(376, 159);
            this.panelMenadzer.Name = "panelMenadzer";
            this.panelMenadzer.Size = new System.Drawing.Size(83, 275);
            this.panelMenadzer.TabIndex = 13;
            this.panelMenadzer.Visible = false;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel15, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 4;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(81, 273);
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 281F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.panel11, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.dgvMenadzer, 1, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 125);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(81, 128);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.dtMenOd);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(275, 122);
            this.panel11.TabIndex = 2;
            // 
            // dtMenOd
            // 
            this.dtMenOd.CalendarDimensions = new System.Drawing.Size(1, 3);
            this.dtMenOd.Location = new System.Drawing.Point(1, 2);
            this.dtMenOd.MaxSelectionCount = 1;
            this.dtMenOd.Name = "dtMenOd";
            this.dtMenOd.TabIndex = 184;
            this.dtMenOd.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.dtMenOd_DateChanged);
            // 
            // dgvMenadzer
            // 
            this.dgvMenadzer.AllowUserToAddRows = false;
            this.dgvMenadzer.AllowUserToDeleteRows = false;
            this.dgvMenadzer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMenadzer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMenadzer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle65;
            this.dgvMenadzer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMenadzer.DefaultCellStyle = dataGridViewCellStyle66;
            this.dgvMenadzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMenadzer.Location = new System.Drawing.Point(284, 3);
            this.dgvMenadzer.Name = "dgvMenadzer";
            this.dgvMenadzer.ReadOnly = true;
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMenadzer.RowHeadersDefaultCellStyle = dataGridViewCellStyle67;
            this.dgvMenadzer.RowHeadersWidth = 25;
            this.dgvMenadzer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMenadzer.Size = new System.Drawing.Size(1, 122);
            this.dgvMenadzer.TabIndex = 1;
            this.dgvMenadzer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenadzer_CellClick);
            this.dgvMenadzer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenadzer_CellDoubleClick);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.chMenWasko);
            this.panel10.Controls.Add(this.chMenSzczegoly);
            this.panel10.Controls.Add(this.btMenCzysc);
            this.panel10.Controls.Add(this.chMenKalendarz);
            this.panel10.Controls.Add(this.label76);
            this.panel10.Controls.Add(this.tMenOddzial);
            this.panel10.Controls.Add(this.cbMenOddzial);
            this.panel10.Controls.Add(this.chMenNiedziele);
            this.panel10.Controls.Add(this.chMenSoboty);
            this.panel10.Controls.Add(this.label68);
            this.panel10.Controls.Add(this.pcMenPracownikCzysc);
            this.panel10.Controls.Add(this.tMenPracownik);
            this.panel10.Controls.Add(this.btMenSzukaj);
            this.panel10.Controls.Add(this.dgvMenSzczegoly);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(81, 125);
            this.panel10.TabIndex = 1;
            // 
            // chMenWasko
            // 
            this.chMenWasko.AutoSize = true;
            this.chMenWasko.ForeColor = System.Drawing.Color.Navy;
            this.chMenWasko.Location = new System.Drawing.Point(126, 32);
            this.chMenWasko.Name = "chMenWasko";
            this.chMenWasko.Size = new System.Drawing.Size(79, 17);
            this.chMenWasko.TabIndex = 186;
            this.chMenWasko.Text = "Wąskie dni";
            this.chMenWasko.UseVisualStyleBackColor = true;
            this.chMenWasko.CheckedChanged += new System.EventHandler(this.chMenWasko_CheckedChanged);
            // 
            // chMenSzczegoly
            // 
            this.chMenSzczegoly.AutoSize = true;
            this.chMenSzczegoly.ForeColor = System.Drawing.Color.Navy;
            this.chMenSzczegoly.Location = new System.Drawing.Point(6, 107);
            this.chMenSzczegoly.Name = "chMenSzczegoly";
            this.chMenSzczegoly.Size = new System.Drawing.Size(101, 17);
            this.chMenSzczegoly.TabIndex = 185;
            this.chMenSzczegoly.Text = "Ukryj szczegóły";
            this.chMenSzczegoly.UseVisualStyleBackColor = true;
            this.chMenSzczegoly.CheckedChanged += new System.EventHandler(this.chMenSzczegoly_CheckedChanged);
            // 
            // btMenCzysc
            // 
            this.btMenCzysc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btMenCzysc.ForeColor = System.Drawing.Color.Navy;
            this.btMenCzysc.Image = global::Program.Properties.Resources.image020;
            this.btMenCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btMenCzysc.Location = new System.Drawing.Point(219, 65);
            this.btMenCzysc.Name = "btMenCzysc";
            this.btMenCzysc.Size = new System.Drawing.Size(59, 55);
            this.btMenCzysc.TabIndex = 184;
            this.btMenCzysc.Text = "Czyść";
            this.btMenCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btMenCzysc.UseVisualStyleBackColor = true;
            this.btMenCzysc.Click += new System.EventHandler(this.btMenCzysc_Click);
            // 
            // chMenKalendarz
            // 
            this.chMenKalendarz.AutoSize = true;
            this.chMenKalendarz.ForeColor = System.Drawing.Color.Navy;
            this.chMenKalendarz.Location = new System.Drawing.Point(6, 90);
            this.chMenKalendarz.Name = "chMenKalendarz";
            this.chMenKalendarz.Size = new System.Drawing.Size(99, 17);
            this.chMenKalendarz.TabIndex = 183;
            this.chMenKalendarz.Text = "Ukryj kalendarz";
            this.chMenKalendarz.UseVisualStyleBackColor = true;
            this.chMenKalendarz.CheckedChanged += new System.EventHandler(this.chMenKalendarz_CheckedChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(4, 33);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(47, 13);
            this.label76.TabIndex = 179;
            this.label76.Text = "Oddział:";
            // 
            // chMenNiedziele
            // 
            this.chMenNiedziele.AutoSize = true;
            this.chMenNiedziele.ForeColor = System.Drawing.Color.Navy;
            this.chMenNiedziele.Location = new System.Drawing.Point(6, 72);
            this.chMenNiedziele.Name = "chMenNiedziele";
            this.chMenNiedziele.Size = new System.Drawing.Size(94, 17);
            this.chMenNiedziele.TabIndex = 105;
            this.chMenNiedziele.Text = "Ukryj niedziele";
            this.chMenNiedziele.UseVisualStyleBackColor = true;
            this.chMenNiedziele.CheckedChanged += new System.EventHandler(this.chMenNiedziele_CheckedChanged);
            // 
            // chMenSoboty
            // 
            this.chMenSoboty.AutoSize = true;
            this.chMenSoboty.ForeColor = System.Drawing.Color.Navy;
            this.chMenSoboty.Location = new System.Drawing.Point(6, 54);
            this.chMenSoboty.Name = "chMenSoboty";
            this.chMenSoboty.Size = new System.Drawing.Size(84, 17);
            this.chMenSoboty.TabIndex = 104;
            this.chMenSoboty.Text = "Ukryj soboty";
            this.chMenSoboty.UseVisualStyleBackColor = true;
            this.chMenSoboty.CheckedChanged += new System.EventHandler(this.chMenSoboty_CheckedChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.ForeColor = System.Drawing.Color.Navy;
            this.label68.Location = new System.Drawing.Point(3, 7);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 13);
            this.label68.TabIndex = 103;
            this.label68.Text = "Pracownik:";
            // 
            // btMenSzukaj
            // 
            this.btMenSzukaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btMenSzukaj.ForeColor = System.Drawing.Color.Navy;
            this.btMenSzukaj.Image = global::Program.Properties.Resources.image020a;
            this.btMenSzukaj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btMenSzukaj.Location = new System.Drawing.Point(219, 3);
            this.btMenSzukaj.Name = "btMenSzukaj";
            this.btMenSzukaj.Size = new System.Drawing.Size(59, 55);
            this.btMenSzukaj.TabIndex = 36;
            this.btMenSzukaj.Text = "Wczytaj";
            this.btMenSzukaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btMenSzukaj.UseVisualStyleBackColor = true;
            this.btMenSzukaj.Click += new System.EventHandler(this.btMenSzukaj_Click);
            // 
            // dgvMenSzczegoly
            // 
            this.dgvMenSzczegoly.AllowUserToAddRows = false;
            this.dgvMenSzczegoly.AllowUserToDeleteRows = false;
            this.dgvMenSzczegoly.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMenSzczegoly.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMenSzczegoly.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.dgvMenSzczegoly.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle68.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMenSzczegoly.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle68;
            this.dgvMenSzczegoly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle69.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle69.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMenSzczegoly.DefaultCellStyle = dataGridViewCellStyle69;
            this.dgvMenSzczegoly.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.dgvMenSzczegoly.Location = new System.Drawing.Point(284, 2);
            this.dgvMenSzczegoly.Name = "dgvMenSzczegoly";
            this.dgvMenSzczegoly.ReadOnly = true;
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle70.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle70.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle70.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle70.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle70.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMenSzczegoly.RowHeadersDefaultCellStyle = dataGridViewCellStyle70;
            this.dgvMenSzczegoly.RowHeadersVisible = false;
            this.dgvMenSzczegoly.RowHeadersWidth = 25;
            this.dgvMenSzczegoly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMenSzczegoly.Size = new System.Drawing.Size(672, 122);
            this.dgvMenSzczegoly.TabIndex = 2;
            this.dgvMenSzczegoly.Tag = "";
            this.dgvMenSzczegoly.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenSzczegoly_CellClick);
            this.dgvMenSzczegoly.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenSzczegoly_CellDoubleClick);
            // 
            // statusForm1
            // 
            this.statusForm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusForm1Program,
            this.statusForm1Wersja,
            this.statusForm1Abonament,
            this.statusForm1Wizyty,
            this.statusForm1Rezerwacje});
            this.statusForm1.Location = new System.Drawing.Point(0, 680);
            this.statusForm1.Name = "statusForm1";
            this.statusForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusForm1.Size = new System.Drawing.Size(984, 22);
            this.statusForm1.TabIndex = 14;
            this.statusForm1.Text = "statusStrip1";
            // 
            // statusForm1Program
            // 
            this.statusForm1Program.Name = "statusForm1Program";
            this.statusForm1Program.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusForm1Program.Size = new System.Drawing.Size(39, 17);
            this.statusForm1Program.Text = "Status";
            // 
            // statusForm1Wersja
            // 
            this.statusForm1Wersja.Name = "statusForm1Wersja";
            this.statusForm1Wersja.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusForm1Wersja.Size = new System.Drawing.Size(42, 17);
            this.statusForm1Wersja.Text = "Wersja";
            this.statusForm1Wersja.Visible = false;
            // 
            // statusForm1Abonament
            // 
            this.statusForm1Abonament.Name = "statusForm1Abonament";
            this.statusForm1Abonament.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusForm1Abonament.Size = new System.Drawing.Size(70, 17);
            this.statusForm1Abonament.Text = "Abonament";
            this.statusForm1Abonament.Visible = false;
            // 
            // statusForm1Wizyty
            // 
            this.statusForm1Wizyty.Name = "statusForm1Wizyty";
            this.statusForm1Wizyty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusForm1Wizyty.Size = new System.Drawing.Size(42, 17);
            this.statusForm1Wizyty.Text = "Wizyty";
            this.statusForm1Wizyty.Visible = false;
            // 
            // statusForm1Rezerwacje
            // 
            this.statusForm1Rezerwacje.Name = "statusForm1Rezerwacje";
            this.statusForm1Rezerwacje.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusForm1Rezerwacje.Size = new System.Drawing.Size(65, 17);
            this.statusForm1Rezerwacje.Text = "Rezerwacje";
            this.statusForm1Rezerwacje.Visible = false;
            // 
            // timerSzukajSprzedaz
            // 
            this.timerSzukajSprzedaz.Tick += new System.EventHandler(this.timerSzukajSprzedaz_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timerBazar
            // 
            this.timerBazar.Tick += new System.EventHandler(this.timerBazar_Tick);
            // 
            // panelPowiadomienia
            // 
            this.panelPowiadomienia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPowiadomienia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPowiadomienia.Controls.Add(this.tableLayoutPanel25);
            this.panelPowiadomienia.Location = new System.Drawing.Point(254, 158);
            this.panelPowiadomienia.Margin = new System.Windows.Forms.Padding(0);
            this.panelPowiadomienia.Name = "panelPowiadomienia";
            this.panelPowiadomienia.Size = new System.Drawing.Size(104, 81);
            this.panelPowiadomienia.TabIndex = 16;
            this.panelPowiadomienia.Visible = false;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Controls.Add(this.dgvPowiadomienia, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.panel22, 0, 1);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 3;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(102, 79);
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // dgvPowiadomienia
            // 
            this.dgvPowiadomienia.AllowUserToAddRows = false;
            this.dgvPowiadomienia.AllowUserToDeleteRows = false;
            this.dgvPowiadomienia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPowiadomienia.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPowiadomienia.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle71.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPowiadomienia.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle71;
            this.dgvPowiadomienia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowiadomienia.ColumnHeadersVisible = false;
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle72.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle72.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPowiadomienia.DefaultCellStyle = dataGridViewCellStyle72;
            this.dgvPowiadomienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPowiadomienia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPowiadomienia.EnableHeadersVisualStyles = false;
            this.dgvPowiadomienia.Location = new System.Drawing.Point(3, 53);
            this.dgvPowiadomienia.Name = "dgvPowiadomienia";
            this.dgvPowiadomienia.ReadOnly = true;
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPowiadomienia.RowHeadersDefaultCellStyle = dataGridViewCellStyle73;
            this.dgvPowiadomienia.RowHeadersVisible = false;
            this.dgvPowiadomienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPowiadomienia.Size = new System.Drawing.Size(96, 23);
            this.dgvPowiadomienia.TabIndex = 107;
            this.dgvPowiadomienia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPowiadomienia_CellDoubleClick);
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 3;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel26.Controls.Add(this.pcPowiadomieniaClose, 2, 0);
            this.tableLayoutPanel26.Controls.Add(this.pcPowiadomieniaMin, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.panel23, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(102, 25);
            this.tableLayoutPanel26.TabIndex = 105;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.pcPowiadomieniaIcon);
            this.panel23.Controls.Add(this.laPowiadomieniaTytul);
            this.panel23.Controls.Add(this.label101);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Margin = new System.Windows.Forms.Padding(0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(52, 25);
            this.panel23.TabIndex = 106;
            // 
            // pcPowiadomieniaIcon
            // 
            this.pcPowiadomieniaIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaIcon.Image = global::Program.Properties.Resources.powiadom01;
            this.pcPowiadomieniaIcon.Location = new System.Drawing.Point(2, 4);
            this.pcPowiadomieniaIcon.Name = "pcPowiadomieniaIcon";
            this.pcPowiadomieniaIcon.Size = new System.Drawing.Size(19, 19);
            this.pcPowiadomieniaIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaIcon.TabIndex = 213;
            this.pcPowiadomieniaIcon.TabStop = false;
            this.pcPowiadomieniaIcon.Click += new System.EventHandler(this.pcPowiadomieniaIcon_Click);
            // 
            // laPowiadomieniaTytul
            // 
            this.laPowiadomieniaTytul.AutoSize = true;
            this.laPowiadomieniaTytul.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laPowiadomieniaTytul.ForeColor = System.Drawing.Color.Navy;
            this.laPowiadomieniaTytul.Location = new System.Drawing.Point(20, -1);
            this.laPowiadomieniaTytul.Margin = new System.Windows.Forms.Padding(0);
            this.laPowiadomieniaTytul.MinimumSize = new System.Drawing.Size(50, 0);
            this.laPowiadomieniaTytul.Name = "laPowiadomieniaTytul";
            this.laPowiadomieniaTytul.Size = new System.Drawing.Size(50, 24);
            this.laPowiadomieniaTytul.TabIndex = 104;
            this.laPowiadomieniaTytul.Text = "0";
            this.laPowiadomieniaTytul.Click += new System.EventHandler(this.laPowiadomieniaTytul_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label101.ForeColor = System.Drawing.Color.Navy;
            this.label101.Location = new System.Drawing.Point(66, -1);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(138, 24);
            this.label101.TabIndex = 214;
            this.label101.Text = "powiadomienia";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.chPowiadomieniaOdczytane);
            this.panel22.Controls.Add(this.dtPowiadomienia);
            this.panel22.Controls.Add(this.pcPowiadomieniaOdczytane);
            this.panel22.Controls.Add(this.pcPowiadomieniaOdswiez);
            this.panel22.Controls.Add(this.pcPowiadomieniaDelete);
            this.panel22.Controls.Add(this.pcPowiadomieniaPopraw);
            this.panel22.Controls.Add(this.pcPowiadomieniaDodaj);
            this.panel22.Controls.Add(this.pcPowiadomieniaGodzinaAdd);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(0, 25);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(102, 25);
            this.panel22.TabIndex = 106;
            // 
            // timerPowiadomienia
            // 
            this.timerPowiadomienia.Tick += new System.EventHandler(this.timerPowiadomienia_Tick);
            // 
            // pictureBoxInterCars
            // 
            this.pictureBoxInterCars.Image = global::Program.Properties.Resources.ic_new_logoM2;
            this.pictureBoxInterCars.Location = new System.Drawing.Point(886, 0);
            this.pictureBoxInterCars.Name = "pictureBoxInterCars";
            this.pictureBoxInterCars.Size = new System.Drawing.Size(98, 34);
            this.pictureBoxInterCars.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInterCars.TabIndex = 15;
            this.pictureBoxInterCars.TabStop = false;
            this.pictureBoxInterCars.Visible = false;
            // 
            // ribbonOrbMenuItem1
            // 
            this.ribbonOrbMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.Image")));
            this.ribbonOrbMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.SmallImage")));
            // 
            // ribbonButton16
            // 
            this.ribbonButton16.Image = global::Program.Properties.Resources.image018;
            this.ribbonButton16.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.SmallImage")));
            this.ribbonButton16.Text = "Ustawienia programu";
            // 
            // ribbonButton17
            // 
            this.ribbonButton17.Image = global::Program.Properties.Resources.image018;
            this.ribbonButton17.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton17.SmallImage")));
            this.ribbonButton17.Text = "Słowniki";
            this.ribbonButton17.Click += new System.EventHandler(this.ribbonButton17_Click);
            // 
            // ribbonButton11
            // 
            this.ribbonButton11.Image = global::Program.Properties.Resources.image019;
            this.ribbonButton11.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton11.SmallImage")));
            this.ribbonButton11.Text = "Drukuj";
            // 
            // contextMenuWypozyczalnia
            // 
            this.contextMenuWypozyczalnia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zmieńStatusRezerwacjiToolStripMenuItem,
            this.toolStripSeparator8,
            this.generujUmowęToolStripMenuItem,
            this.rozliczUmowęToolStripMenuItem,
            this.toolStripSeparator10,
            this.powielRezerwacjęToolStripMenuItem,
            this.toolStripSeparator9,
            this.drukujRezerwacjęToolStripMenuItem,
            this.drukujUmowęToolStripMenuItem});
            this.contextMenuWypozyczalnia.Name = "contextMenuWypozyczalnia";
            this.contextMenuWypozyczalnia.Size = new System.Drawing.Size(198, 154);
            // 
            // zmieńStatusRezerwacjiToolStripMenuItem
            // 
            this.zmieńStatusRezerwacjiToolStripMenuItem.Name = "zmieńStatusRezerwacjiToolStripMenuItem";
            this.zmieńStatusRezerwacjiToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.zmieńStatusRezerwacjiToolStripMenuItem.Text = "Zmień status rezerwacji";
            this.zmieńStatusRezerwacjiToolStripMenuItem.Click += new System.EventHandler(this.zmieńStatusRezerwacjiToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(194, 6);
            // 
            // generujUmowęToolStripMenuItem
            // 
            this.generujUmowęToolStripMenuItem.Name = "generujUmowęToolStripMenuItem";
            this.generujUmowęToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.generujUmowęToolStripMenuItem.Text = "Generuj umowę";
            this.generujUmowęToolStripMenuItem.Click += new System.EventHandler(this.generujUmowęToolStripMenuItem_Click);
            // 
            // rozliczUmowęToolStripMenuItem
            // 
            this.rozliczUmowęToolStripMenuItem.Name = "rozliczUmowęToolStripMenuItem";
            this.rozliczUmowęToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.rozliczUmowęToolStripMenuItem.Text = "Rozlicz umowę";
            this.rozliczUmowęToolStripMenuItem.Click += new System.EventHandler(this.rozliczUmowęToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(194, 6);
            // 
            // powielRezerwacjęToolStripMenuItem
            // 
            this.powielRezerwacjęToolStripMenuItem.Name = "powielRezerwacjęToolStripMenuItem";
            this.powielRezerwacjęToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.powielRezerwacjęToolStripMenuItem.Text = "Powiel rezerwację";
            this.powielRezerwacjęToolStripMenuItem.Click += new System.EventHandler(this.powielRezerwacjęToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(194, 6);
            // 
            // drukujRezerwacjęToolStripMenuItem
            // 
            this.drukujRezerwacjęToolStripMenuItem.Name = "drukujRezerwacjęToolStripMenuItem";
            this.drukujRezerwacjęToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.drukujRezerwacjęToolStripMenuItem.Text = "Drukuj rezerwację";
            this.drukujRezerwacjęToolStripMenuItem.Click += new System.EventHandler(this.drukujRezerwacjęToolStripMenuItem_Click);
            // 
            // drukujUmowęToolStripMenuItem
            // 
            this.drukujUmowęToolStripMenuItem.Name = "drukujUmowęToolStripMenuItem";
            this.drukujUmowęToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.drukujUmowęToolStripMenuItem.Text = "Drukuj umowę";
            this.drukujUmowęToolStripMenuItem.Click += new System.EventHandler(this.drukujUmowęToolStripMenuItem_Click);
            // 
            // timerScrollBarCalendarz
            // 
            this.timerScrollBarCalendarz.Tick += new System.EventHandler(this.timerScrollBarCalendarz_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(984, 702);
            this.Controls.Add(this.panelRezerwacje);
            this.Controls.Add(this.panelSprzedaz);
            this.Controls.Add(this.tabZestawienia);
            this.Controls.Add(this.panelSerwis);
            this.Controls.Add(this.statusForm1);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelRestoNEX);
            this.Controls.Add(this.panelPowiadomienia);
            this.Controls.Add(this.panelOptyk);
            this.Controls.Add(this.pictureBoxInterCars);
            this.Controls.Add(this.panelUstawienia);
            this.Controls.Add(this.panelMenadzer);
            this.Controls.Add(this.panelBladSql2005);
            this.Controls.Add(this.panelTimeNEX);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program - www.program.example";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panelRezerwacje.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabZlecenia.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZleceniaKopia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSzczWypEditPoj)).EndInit();
            this.tabPage31.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWypPozycje)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZleceniaPrzyszle)).EndInit();
            this.tabPage27.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
        }
    }
}
