using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Controls must already be constructed before this runs, since it only configures them.
        /// </summary>
        private void InitializeComponentPart5()
        {   /*                          
             * Event void InitializeComponentPart5() komponenty
             * 
            ***************************
            * Wypożyczalnia szczegóły *
            ***************************
             */
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            //pictureBox9
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::Program.Properties.Resources.mail1;
            this.pictureBox9.Location = new System.Drawing.Point(187, 87);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(23, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 222;
            this.pictureBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox9, "Wyślij e-mail EldeZa");
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::Program.Properties.Resources.infor;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Location = new System.Drawing.Point(207, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(22, 22);
            this.button4.TabIndex = 221;
            this.toolTip1.SetToolTip(this.button4, "Edytuj klienta");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // wypSzczKhId
            // 
            this.wypSzczKhId.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhId.Location = new System.Drawing.Point(810, 92);
            this.wypSzczKhId.MaxLength = 100;
            this.wypSzczKhId.Name = "wypSzczKhId";
            this.wypSzczKhId.ReadOnly = true;
            this.wypSzczKhId.Size = new System.Drawing.Size(141, 20);
            this.wypSzczKhId.TabIndex = 220;
            this.wypSzczKhId.Visible = false;
            // 
            // wypSzczWypId
            // 
            this.wypSzczWypId.BackColor = System.Drawing.Color.Azure;
            this.wypSzczWypId.Location = new System.Drawing.Point(664, 92);
            this.wypSzczWypId.MaxLength = 100;
            this.wypSzczWypId.Name = "wypSzczWypId";
            this.wypSzczWypId.ReadOnly = true;
            this.wypSzczWypId.Size = new System.Drawing.Size(141, 20);
            this.wypSzczWypId.TabIndex = 214;
            this.wypSzczWypId.Visible = false;
            // 
            // wypSzczKhNip
            // 
            this.wypSzczKhNip.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhNip.Location = new System.Drawing.Point(266, 3);
            this.wypSzczKhNip.MaxLength = 20;
            this.wypSzczKhNip.Name = "wypSzczKhNip";
            this.wypSzczKhNip.ReadOnly = true;
            this.wypSzczKhNip.Size = new System.Drawing.Size(114, 20);
            this.wypSzczKhNip.TabIndex = 210;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.Color.Navy;
            this.label87.Location = new System.Drawing.Point(236, 7);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(28, 13);
            this.label87.TabIndex = 211;
            this.label87.Text = "NIP:";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.Color.Navy;
            this.label88.Location = new System.Drawing.Point(1, 90);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(37, 13);
            this.label88.TabIndex = 203;
            this.label88.Text = "e-mail:";
            // 
            // wypSzczKhEmail1
            // 
            this.wypSzczKhEmail1.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhEmail1.Location = new System.Drawing.Point(51, 87);
            this.wypSzczKhEmail1.MaxLength = 100;
            this.wypSzczKhEmail1.Name = "wypSzczKhEmail1";
            this.wypSzczKhEmail1.ReadOnly = true;
            this.wypSzczKhEmail1.Size = new System.Drawing.Size(110, 20);
            this.wypSzczKhEmail1.TabIndex = 202;
            // 
            // wypSzczKhTel1
            // 
            this.wypSzczKhTel1.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhTel1.Location = new System.Drawing.Point(264, 88);
            this.wypSzczKhTel1.MaxLength = 100;
            this.wypSzczKhTel1.Name = "wypSzczKhTel1";
            this.wypSzczKhTel1.ReadOnly = true;
            this.wypSzczKhTel1.Size = new System.Drawing.Size(91, 20);
            this.wypSzczKhTel1.TabIndex = 204;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(753, 48);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(46, 13);
            this.label89.TabIndex = 209;
            this.label89.Text = "Telefon:";
            this.label89.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Navy;
            this.label90.Location = new System.Drawing.Point(216, 91);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(46, 13);
            this.label90.TabIndex = 205;
            this.label90.Text = "Telefon:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.Color.Navy;
            this.label91.Location = new System.Drawing.Point(753, 21);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(37, 13);
            this.label91.TabIndex = 208;
            this.label91.Text = "e-mail:";
            this.label91.Visible = false;
            // 
            // wypSzczKhEmail2
            // 
            this.wypSzczKhEmail2.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhEmail2.Location = new System.Drawing.Point(805, 17);
            this.wypSzczKhEmail2.MaxLength = 100;
            this.wypSzczKhEmail2.Name = "wypSzczKhEmail2";
            this.wypSzczKhEmail2.ReadOnly = true;
            this.wypSzczKhEmail2.Size = new System.Drawing.Size(110, 20);
            this.wypSzczKhEmail2.TabIndex = 206;
            this.wypSzczKhEmail2.Visible = false;
            // 
            // wypSzczKhTel2
            // 
            this.wypSzczKhTel2.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhTel2.Location = new System.Drawing.Point(805, 45);
            this.wypSzczKhTel2.MaxLength = 100;
            this.wypSzczKhTel2.Name = "wypSzczKhTel2";
            this.wypSzczKhTel2.ReadOnly = true;
            this.wypSzczKhTel2.Size = new System.Drawing.Size(110, 20);
            this.wypSzczKhTel2.TabIndex = 207;
            this.wypSzczKhTel2.Visible = false;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = System.Drawing.Color.Navy;
            this.label92.Location = new System.Drawing.Point(1, 29);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(39, 13);
            this.label92.TabIndex = 201;
            this.label92.Text = "Pełne:";
            // 
            // wypSzczKhNazwa
            // 
            this.wypSzczKhNazwa.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhNazwa.Location = new System.Drawing.Point(51, 29);
            this.wypSzczKhNazwa.MaxLength = 255;
            this.wypSzczKhNazwa.Multiline = true;
            this.wypSzczKhNazwa.Name = "wypSzczKhNazwa";
            this.wypSzczKhNazwa.ReadOnly = true;
            this.wypSzczKhNazwa.Size = new System.Drawing.Size(329, 53);
            this.wypSzczKhNazwa.TabIndex = 200;
            // 
            // wypSzczKhSymbol
            // 
            this.wypSzczKhSymbol.BackColor = System.Drawing.Color.Azure;
            this.wypSzczKhSymbol.Location = new System.Drawing.Point(51, 3);
            this.wypSzczKhSymbol.MaxLength = 20;
            this.wypSzczKhSymbol.Name = "wypSzczKhSymbol";
            this.wypSzczKhSymbol.ReadOnly = true;
            this.wypSzczKhSymbol.Size = new System.Drawing.Size(153, 20);
            this.wypSzczKhSymbol.TabIndex = 198;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(1, 7);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(44, 13);
            this.label93.TabIndex = 199;
            this.label93.Text = "Symbol:";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::Program.Properties.Resources.mail2;
            this.pictureBox10.Location = new System.Drawing.Point(916, 17);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(23, 20);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 218;
            this.pictureBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox10, "Wyślij e-mail klient poczty");
            this.pictureBox10.Visible = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Image = global::Program.Properties.Resources.mail2;
            this.pictureBox11.Location = new System.Drawing.Point(162, 87);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(23, 20);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 217;
            this.pictureBox11.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox11, "Wyślij e-mail klient poczty");
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Image = global::Program.Properties.Resources.sms1;
            this.pictureBox12.Location = new System.Drawing.Point(916, 45);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(23, 20);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 216;
            this.pictureBox12.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox12, "Wyślij SMS");
            this.pictureBox12.Visible = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Image = global::Program.Properties.Resources.sms1;
            this.pictureBox13.Location = new System.Drawing.Point(357, 87);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(23, 20);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 215;
            this.pictureBox13.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox13, "Wyślij SMS");
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
            // 
            // laWypSzczRezPojazd
            // 
            this.laWypSzczRezPojazd.AutoSize = true;
            this.laWypSzczRezPojazd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laWypSzczRezPojazd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypSzczRezPojazd.ForeColor = System.Drawing.Color.Navy;
            this.laWypSzczRezPojazd.Location = new System.Drawing.Point(623, 5);
            this.laWypSzczRezPojazd.Name = "laWypSzczRezPojazd";
            this.laWypSzczRezPojazd.Size = new System.Drawing.Size(53, 16);
            this.laWypSzczRezPojazd.TabIndex = 227;
            this.laWypSzczRezPojazd.Text = "Pojazd:";
            this.laWypSzczRezPojazd.Click += new System.EventHandler(this.laWypSzczRezPojazd_Click);
            // 
            // pcSzczWypEditPoj
            // 
            this.pcSzczWypEditPoj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSzczWypEditPoj.Image = global::Program.Properties.Resources.f14;
            this.pcSzczWypEditPoj.Location = new System.Drawing.Point(603, 3);
            this.pcSzczWypEditPoj.Name = "pcSzczWypEditPoj";
            this.pcSzczWypEditPoj.Size = new System.Drawing.Size(23, 20);
            this.pcSzczWypEditPoj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSzczWypEditPoj.TabIndex = 235;
            this.pcSzczWypEditPoj.TabStop = false;
            this.toolTip1.SetToolTip(this.pcSzczWypEditPoj, "Edytuj");
            this.pcSzczWypEditPoj.Click += new System.EventHandler(this.pcSzczWypEditPoj_Click);
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.tableLayoutPanel27);
            this.tabPage31.Location = new System.Drawing.Point(4, 22);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage31.Size = new System.Drawing.Size(923, 118);
            this.tabPage31.TabIndex = 4;
            this.tabPage31.Text = "Pozycje";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 2;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 900F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Controls.Add(this.dgvWypPozycje, 0, 0);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(917, 112);
            this.tableLayoutPanel27.TabIndex = 1;
            // 
            // dgvWypPozycje
            // 
            this.dgvWypPozycje.AllowUserToAddRows = false;
            this.dgvWypPozycje.AllowUserToDeleteRows = false;
            this.dgvWypPozycje.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWypPozycje.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWypPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWypPozycje.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWypPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWypPozycje.Location = new System.Drawing.Point(3, 3);
            this.dgvWypPozycje.Name = "dgvWypPozycje";
            this.dgvWypPozycje.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWypPozycje.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWypPozycje.RowHeadersVisible = false;
            this.dgvWypPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWypPozycje.Size = new System.Drawing.Size(894, 106);
            this.dgvWypPozycje.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel20);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(923, 118);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Przyszłe rezerwacje";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 900F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.dgvZleceniaPrzyszle, 0, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(923, 118);
            this.tableLayoutPanel20.TabIndex = 0;
            // 
            // dgvZleceniaPrzyszle
            // 
            this.dgvZleceniaPrzyszle.AllowUserToAddRows = false;
            this.dgvZleceniaPrzyszle.AllowUserToDeleteRows = false;
            this.dgvZleceniaPrzyszle.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaPrzyszle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvZleceniaPrzyszle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZleceniaPrzyszle.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvZleceniaPrzyszle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZleceniaPrzyszle.Location = new System.Drawing.Point(3, 3);
            this.dgvZleceniaPrzyszle.Name = "dgvZleceniaPrzyszle";
            this.dgvZleceniaPrzyszle.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaPrzyszle.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvZleceniaPrzyszle.RowHeadersVisible = false;
            this.dgvZleceniaPrzyszle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZleceniaPrzyszle.Size = new System.Drawing.Size(894, 112);
            this.dgvZleceniaPrzyszle.TabIndex = 1;
            this.dgvZleceniaPrzyszle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZleceniaPrzyszle_CellDoubleClick);
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.tableLayoutPanel21);
            this.tabPage27.Location = new System.Drawing.Point(4, 22);
            this.tabPage27.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Size = new System.Drawing.Size(923, 118);
            this.tabPage27.TabIndex = 3;
            this.tabPage27.Text = "Wcześniejsze rezerwacje";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 900F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.dgvZleceniaZakonczone, 0, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(923, 118);
            this.tableLayoutPanel21.TabIndex = 1;
            // 
            // dgvZleceniaZakonczone
            // 
            this.dgvZleceniaZakonczone.AllowUserToAddRows = false;
            this.dgvZleceniaZakonczone.AllowUserToDeleteRows = false;
            this.dgvZleceniaZakonczone.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaZakonczone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvZleceniaZakonczone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZleceniaZakonczone.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvZleceniaZakonczone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZleceniaZakonczone.Location = new System.Drawing.Point(3, 3);
            this.dgvZleceniaZakonczone.Name = "dgvZleceniaZakonczone";
            this.dgvZleceniaZakonczone.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaZakonczone.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvZleceniaZakonczone.RowHeadersVisible = false;
            this.dgvZleceniaZakonczone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZleceniaZakonczone.Size = new System.Drawing.Size(894, 112);
            this.dgvZleceniaZakonczone.TabIndex = 2;
            this.dgvZleceniaZakonczone.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZleceniaZakonczone_CellDoubleClick);
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.tableLayoutPanel18);
            this.tabPage24.Location = new System.Drawing.Point(4, 22);
            this.tabPage24.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(923, 118);
            this.tabPage24.TabIndex = 2;
            this.tabPage24.Text = "Rezerwacje on-line";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel18.Controls.Add(this.panel14, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.dgvWypOnline, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.panel15, 2, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(923, 118);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.chWypOnlineOdczytane);
            this.panel14.Controls.Add(this.btWypOnlineWww);
            this.panel14.Controls.Add(this.btWypOnlineEmail1);
            this.panel14.Controls.Add(this.btWypOnlineEmail0);
            this.panel14.Controls.Add(this.btWypOnlineSms);
            this.panel14.Controls.Add(this.btWypOnlineOdczytane);
            this.panel14.Controls.Add(this.btWypOnlineDodaj);
            this.panel14.Controls.Add(this.btWypOnlineDodajKh);
            this.panel14.Controls.Add(this.btWypOnlineWczytaj);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(187, 112);
            this.panel14.TabIndex = 2;
            // 
            // chWypOnlineOdczytane
            // 
            this.chWypOnlineOdczytane.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chWypOnlineOdczytane.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chWypOnlineOdczytane.ForeColor = System.Drawing.Color.Navy;
            this.chWypOnlineOdczytane.Location = new System.Drawing.Point(1, 4);
            this.chWypOnlineOdczytane.Margin = new System.Windows.Forms.Padding(0);
            this.chWypOnlineOdczytane.Name = "chWypOnlineOdczytane";
            this.chWypOnlineOdczytane.Size = new System.Drawing.Size(12, 12);
            this.chWypOnlineOdczytane.TabIndex = 241;
            this.toolTip1.SetToolTip(this.chWypOnlineOdczytane, "pokaż odczytane");
            this.chWypOnlineOdczytane.UseVisualStyleBackColor = true;
            this.chWypOnlineOdczytane.CheckedChanged += new System.EventHandler(this.chWypOnlineOdczytane_CheckedChanged);
            // 
            // btWypOnlineWww
            // 
            this.btWypOnlineWww.BackgroundImage = global::Program.Properties.Resources.www;
            this.btWypOnlineWww.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btWypOnlineWww.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btWypOnlineWww.Location = new System.Drawing.Point(14, 46);
            this.btWypOnlineWww.Name = "btWypOnlineWww";
            this.btWypOnlineWww.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineWww.TabIndex = 240;
            this.toolTip1.SetToolTip(this.btWypOnlineWww, "Twoja strona www z rezerwacjami");
            this.btWypOnlineWww.UseVisualStyleBackColor = true;
            this.btWypOnlineWww.Click += new System.EventHandler(this.btWypOnlineWww_Click);
            // 
            // btWypOnlineEmail1
            // 
            this.btWypOnlineEmail1.AutoSize = true;
            this.btWypOnlineEmail1.BackgroundImage = global::Program.Properties.Resources.mail1;
            this.btWypOnlineEmail1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineEmail1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineEmail1.Location = new System.Drawing.Point(146, 47);
            this.btWypOnlineEmail1.Name = "btWypOnlineEmail1";
            this.btWypOnlineEmail1.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineEmail1.TabIndex = 239;
            this.btWypOnlineEmail1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineEmail1, "Wyślij e-mail (EldeZa)");
            this.btWypOnlineEmail1.UseVisualStyleBackColor = true;
            this.btWypOnlineEmail1.Click += new System.EventHandler(this.btWypOnlineEmail1_Click);
            // 
            // btWypOnlineEmail0
            // 
            this.btWypOnlineEmail0.AutoSize = true;
            this.btWypOnlineEmail0.BackgroundImage = global::Program.Properties.Resources.mail2;
            this.btWypOnlineEmail0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineEmail0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineEmail0.Location = new System.Drawing.Point(102, 47);
            this.btWypOnlineEmail0.Name = "btWypOnlineEmail0";
            this.btWypOnlineEmail0.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineEmail0.TabIndex = 238;
            this.btWypOnlineEmail0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineEmail0, "Wyślij e-mail");
            this.btWypOnlineEmail0.UseVisualStyleBackColor = true;
            this.btWypOnlineEmail0.Click += new System.EventHandler(this.btWypOnlineEmail0_Click);
            // 
            // btWypOnlineSms
            // 
            this.btWypOnlineSms.AutoSize = true;
            this.btWypOnlineSms.BackgroundImage = global::Program.Properties.Resources.smsHarmonogram;
            this.btWypOnlineSms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineSms.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineSms.Location = new System.Drawing.Point(58, 47);
            this.btWypOnlineSms.Name = "btWypOnlineSms";
            this.btWypOnlineSms.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineSms.TabIndex = 237;
            this.btWypOnlineSms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineSms, "Wyślij SMS");
            this.btWypOnlineSms.UseVisualStyleBackColor = true;
            this.btWypOnlineSms.Click += new System.EventHandler(this.btWypOnlineSms_Click);
            // 
            // btWypOnlineOdczytane
            // 
            this.btWypOnlineOdczytane.AutoSize = true;
            this.btWypOnlineOdczytane.BackgroundImage = global::Program.Properties.Resources.mKALdel3;
            this.btWypOnlineOdczytane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineOdczytane.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineOdczytane.Location = new System.Drawing.Point(146, 3);
            this.btWypOnlineOdczytane.Name = "btWypOnlineOdczytane";
            this.btWypOnlineOdczytane.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineOdczytane.TabIndex = 187;
            this.btWypOnlineOdczytane.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineOdczytane, "Oznacz jako przeczytane");
            this.btWypOnlineOdczytane.UseVisualStyleBackColor = true;
            this.btWypOnlineOdczytane.Click += new System.EventHandler(this.btWypOnlineOdczytane_Click);
            // 
            // btWypOnlineDodaj
            // 
            this.btWypOnlineDodaj.AutoSize = true;
            this.btWypOnlineDodaj.BackgroundImage = global::Program.Properties.Resources.mKal3;
            this.btWypOnlineDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineDodaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineDodaj.Location = new System.Drawing.Point(58, 3);
            this.btWypOnlineDodaj.Name = "btWypOnlineDodaj";
            this.btWypOnlineDodaj.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineDodaj.TabIndex = 188;
            this.btWypOnlineDodaj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineDodaj, "Dodaj do rezerwacji");
            this.btWypOnlineDodaj.UseVisualStyleBackColor = true;
            this.btWypOnlineDodaj.Click += new System.EventHandler(this.btWypOnlineDodaj_Click);
            // 
            // btWypOnlineDodajKh
            // 
            this.btWypOnlineDodajKh.AutoSize = true;
            this.btWypOnlineDodajKh.BackgroundImage = global::Program.Properties.Resources.mKHadd3;
            this.btWypOnlineDodajKh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWypOnlineDodajKh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWypOnlineDodajKh.Location = new System.Drawing.Point(102, 3);
            this.btWypOnlineDodajKh.Name = "btWypOnlineDodajKh";
            this.btWypOnlineDodajKh.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineDodajKh.TabIndex = 236;
            this.btWypOnlineDodajKh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btWypOnlineDodajKh, "Dodaj kontrahenta");
            this.btWypOnlineDodajKh.UseVisualStyleBackColor = true;
            this.btWypOnlineDodajKh.Visible = false;
            this.btWypOnlineDodajKh.Click += new System.EventHandler(this.btWypOnlineDodajKh_Click);
            // 
            // btWypOnlineWczytaj
            // 
            this.btWypOnlineWczytaj.BackgroundImage = global::Program.Properties.Resources.odswiez1;
            this.btWypOnlineWczytaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btWypOnlineWczytaj.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btWypOnlineWczytaj.Location = new System.Drawing.Point(14, 3);
            this.btWypOnlineWczytaj.Name = "btWypOnlineWczytaj";
            this.btWypOnlineWczytaj.Size = new System.Drawing.Size(38, 38);
            this.btWypOnlineWczytaj.TabIndex = 186;
            this.toolTip1.SetToolTip(this.btWypOnlineWczytaj, "Wczytaj ponownie");
            this.btWypOnlineWczytaj.UseVisualStyleBackColor = true;
            this.btWypOnlineWczytaj.Click += new System.EventHandler(this.btWypOnlineWczytaj_Click);
            // 
            // dgvWypOnline
            // 
            this.dgvWypOnline.AllowUserToAddRows = false;
            this.dgvWypOnline.AllowUserToDeleteRows = false;
            this.dgvWypOnline.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWypOnline.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvWypOnline.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWypOnline.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvWypOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWypOnline.Location = new System.Drawing.Point(196, 3);
            this.dgvWypOnline.Name = "dgvWypOnline";
            this.dgvWypOnline.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWypOnline.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvWypOnline.RowHeadersWidth = 25;
            this.dgvWypOnline.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWypOnline.Size = new System.Drawing.Size(505, 112);
            this.dgvWypOnline.TabIndex = 1;
            this.dgvWypOnline.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWypOnline_CellClick);
            this.dgvWypOnline.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWypOnline_CellDoubleClick);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.laWypOnlinePojazdId);
            this.panel15.Controls.Add(this.laWypOnlinePojazd);
            this.panel15.Controls.Add(this.btWypOnlinePojEdit);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(707, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(213, 112);
            this.panel15.TabIndex = 3;
            // 
            // laWypOnlinePojazdId
            // 
            this.laWypOnlinePojazdId.AutoSize = true;
            this.laWypOnlinePojazdId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypOnlinePojazdId.ForeColor = System.Drawing.Color.Navy;
            this.laWypOnlinePojazdId.Location = new System.Drawing.Point(3, 68);
            this.laWypOnlinePojazdId.Name = "laWypOnlinePojazdId";
            this.laWypOnlinePojazdId.Size = new System.Drawing.Size(16, 16);
            this.laWypOnlinePojazdId.TabIndex = 232;
            this.laWypOnlinePojazdId.Text = "0";
            this.laWypOnlinePojazdId.UseWaitCursor = true;
            this.laWypOnlinePojazdId.Visible = false;
            // 
            // laWypOnlinePojazd
            // 
            this.laWypOnlinePojazd.AutoSize = true;
            this.laWypOnlinePojazd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypOnlinePojazd.ForeColor = System.Drawing.Color.Navy;
            this.laWypOnlinePojazd.Location = new System.Drawing.Point(1, 26);
            this.laWypOnlinePojazd.Name = "laWypOnlinePojazd";
            this.laWypOnlinePojazd.Size = new System.Drawing.Size(60, 16);
            this.laWypOnlinePojazd.TabIndex = 231;
            this.laWypOnlinePojazd.Text = "Pojazd:";
            // 
            // btWypOnlinePojEdit
            // 
            this.btWypOnlinePojEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btWypOnlinePojEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btWypOnlinePojEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWypOnlinePojEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypOnlinePojEdit.Location = new System.Drawing.Point(1, 2);
            this.btWypOnlinePojEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btWypOnlinePojEdit.Name = "btWypOnlinePojEdit";
            this.btWypOnlinePojEdit.Size = new System.Drawing.Size(55, 20);
            this.btWypOnlinePojEdit.TabIndex = 230;
            this.btWypOnlinePojEdit.Text = "Edytuj";
            this.btWypOnlinePojEdit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypOnlinePojEdit.UseVisualStyleBackColor = false;
            this.btWypOnlinePojEdit.Click += new System.EventHandler(this.btWypOnlinePojEdit_Click);
            // 
            // panelWypozyczalnia
            // 
            this.panelWypozyczalnia.Controls.Add(this.cbRezZakres);
            this.panelWypozyczalnia.Controls.Add(this.cbWypOddzial);
            this.panelWypozyczalnia.Controls.Add(this.cbWypGrCenowa);
            this.panelWypozyczalnia.Controls.Add(this.dtRezListaDoData);
            this.panelWypozyczalnia.Controls.Add(this.cbWypUmowyDoRez);
            this.panelWypozyczalnia.Controls.Add(this.laWypUmowy);
            this.panelWypozyczalnia.Controls.Add(this.chWypDodatkoweRezerwacje);
            this.panelWypozyczalnia.Controls.Add(this.btUstawieniaWypTabelaZapisz);
            this.panelWypozyczalnia.Controls.Add(this.laWypGodzOd);
            this.panelWypozyczalnia.Controls.Add(this.dtWypGodzOd);
            this.panelWypozyczalnia.Controls.Add(this.trackBarPrecyzjaWypozyczalnia);
            this.panelWypozyczalnia.Controls.Add(this.cbWypoZakresyDat);
            this.panelWypozyczalnia.Controls.Add(this.btUstawieniaWypTabela);
            this.panelWypozyczalnia.Controls.Add(this.cbRezStatus);
            this.panelWypozyczalnia.Controls.Add(this.cbRezRodzaj);
            this.panelWypozyczalnia.Controls.Add(this.pcCzyscPoj);
            this.panelWypozyczalnia.Controls.Add(this.pcCzyscKh);
            this.panelWypozyczalnia.Controls.Add(this.label21);
            this.panelWypozyczalnia.Controls.Add(this.label22);
            this.panelWypozyczalnia.Controls.Add(this.btCzysc);
            this.panelWypozyczalnia.Controls.Add(this.btSzukaj);
            this.panelWypozyczalnia.Controls.Add(this.label20);
            this.panelWypozyczalnia.Controls.Add(this.label19);
            this.panelWypozyczalnia.Controls.Add(this.textSymbolKH);
            this.panelWypozyczalnia.Controls.Add(this.label14);
            this.panelWypozyczalnia.Controls.Add(this.cbPaliwo);
            this.panelWypozyczalnia.Controls.Add(this.dtRezDo);
            this.panelWypozyczalnia.Controls.Add(this.label17);
            this.panelWypozyczalnia.Controls.Add(this.cbRodzaj);
            this.panelWypozyczalnia.Controls.Add(this.cbNadwozie);
            this.panelWypozyczalnia.Controls.Add(this.dtRezOd);
            this.panelWypozyczalnia.Controls.Add(this.label18);
            this.panelWypozyczalnia.Controls.Add(this.textSymbolPoj);
            this.panelWypozyczalnia.Controls.Add(this.chWypWyposazenie);
            this.panelWypozyczalnia.Controls.Add(this.chWypDostepne);
            this.panelWypozyczalnia.Controls.Add(this.label15);
            this.panelWypozyczalnia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWypozyczalnia.Location = new System.Drawing.Point(0, 0);
            this.panelWypozyczalnia.Margin = new System.Windows.Forms.Padding(0);
            this.panelWypozyczalnia.Name = "panelWypozyczalnia";
            this.panelWypozyczalnia.Size = new System.Drawing.Size(937, 80);
            this.panelWypozyczalnia.TabIndex = 19;
            this.panelWypozyczalnia.MouseHover += new System.EventHandler(this.panelWypozyczalnia_MouseHover);
            // 
            // cbRezZakres
            // 
            this.cbRezZakres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRezZakres.DropDownWidth = 200;
            this.cbRezZakres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRezZakres.FormattingEnabled = true;
            this.cbRezZakres.Items.AddRange(new object[] {
            "Dowolny",
            "Bieżący miesiąc",
            "Bieżący rok",
            "-----------------",
            "+ miesiąc",
            "-  miesiąc",
            "+ rok",
            "-  rok",
            "-----------------",
            "Styczeń br.",
            "Luty br.",
            "Marzec br.",
            "Kwiecień br.",
            "Maj br.",
            "Czerwiec br.",
            "Lipiec br.",
            "Sierpień br.",
            "Wrzesień br.",
            "Październik br.",
            "Listopad br.",
            "Grudzień br."});
            this.cbRezZakres.Location = new System.Drawing.Point(47, 2);
            this.cbRezZakres.Name = "cbRezZakres";
            this.cbRezZakres.Size = new System.Drawing.Size(15, 21);
            this.cbRezZakres.TabIndex = 228;
            this.cbRezZakres.Tag = "";
            this.toolTip1.SetToolTip(this.cbRezZakres, "Zakresy dat");
            this.cbRezZakres.SelectedIndexChanged += new System.EventHandler(this.cbRezZakres_SelectedIndexChanged);
            // 
            // cbWypOddzial
            // 
            this.cbWypOddzial.BackColor = System.Drawing.SystemColors.Window;
            this.cbWypOddzial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWypOddzial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWypOddzial.FormattingEnabled = true;
            this.cbWypOddzial.Location = new System.Drawing.Point(651, 27);
            this.cbWypOddzial.Name = "cbWypOddzial";
            this.cbWypOddzial.Size = new System.Drawing.Size(128, 21);
            this.cbWypOddzial.TabIndex = 227;
            this.cbWypOddzial.SelectedIndexChanged += new System.EventHandler(this.cbWypOddzial_SelectedIndexChanged);
            // 
            // cbWypGrCenowa
            // 
            this.cbWypGrCenowa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWypGrCenowa.DropDownWidth = 130;
            this.cbWypGrCenowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWypGrCenowa.FormattingEnabled = true;
            this.cbWypGrCenowa.Location = new System.Drawing.Point(651, 3);
            this.cbWypGrCenowa.Name = "cbWypGrCenowa";
            this.cbWypGrCenowa.Size = new System.Drawing.Size(128, 21);
            this.cbWypGrCenowa.TabIndex = 196;
            this.cbWypGrCenowa.SelectedIndexChanged += new System.EventHandler(this.cbWypGrCenowa_SelectedIndexChanged);
            // 
            // dtRezListaDoData
            // 
            this.dtRezListaDoData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtRezListaDoData.DropDownWidth = 155;
            this.dtRezListaDoData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dtRezListaDoData.FormattingEnabled = true;
            this.dtRezListaDoData.IntegralHeight = false;
            this.dtRezListaDoData.Items.AddRange(new object[] {
            "bez ograniczeń",
            "końca m-ca",
            "końca m-ca br.",
            "końca roku",
            "plus kwartał"});
            this.dtRezListaDoData.Location = new System.Drawing.Point(159, 3);
            this.dtRezListaDoData.Name = "dtRezListaDoData";
            this.dtRezListaDoData.Size = new System.Drawing.Size(95, 21);
            this.dtRezListaDoData.TabIndex = 195;
            this.dtRezListaDoData.Visible = false;
            this.dtRezListaDoData.SelectedIndexChanged += new System.EventHandler(this.dtRezListaDoData_SelectedIndexChanged);
            // 
            // cbWypUmowyDoRez
            // 
            this.cbWypUmowyDoRez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWypUmowyDoRez.DropDownWidth = 200;
            this.cbWypUmowyDoRez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWypUmowyDoRez.FormattingEnabled = true;
            this.cbWypUmowyDoRez.Items.AddRange(new object[] {
            " Wszystkie",
            "z umową",
            "bez umowy"});
            this.cbWypUmowyDoRez.Location = new System.Drawing.Point(63, 25);
            this.cbWypUmowyDoRez.Name = "cbWypUmowyDoRez";
            this.cbWypUmowyDoRez.Size = new System.Drawing.Size(92, 21);
            this.cbWypUmowyDoRez.TabIndex = 194;
            this.cbWypUmowyDoRez.Tag = "";
            this.cbWypUmowyDoRez.Visible = false;
            this.cbWypUmowyDoRez.SelectedIndexChanged += new System.EventHandler(this.cbWypUmowyDoRez_SelectedIndexChanged);
            // 
            // laWypUmowy
            // 
            this.laWypUmowy.AutoSize = true;
            this.laWypUmowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypUmowy.ForeColor = System.Drawing.Color.Navy;
            this.laWypUmowy.Location = new System.Drawing.Point(-2, 29);
            this.laWypUmowy.Name = "laWypUmowy";
            this.laWypUmowy.Size = new System.Drawing.Size(69, 13);
            this.laWypUmowy.TabIndex = 193;
            this.laWypUmowy.Text = "Rezerwacje: ";
            this.laWypUmowy.Visible = false;
            // 
            // chWypDodatkoweRezerwacje
            // 
            this.chWypDodatkoweRezerwacje.AutoSize = true;
            this.chWypDodatkoweRezerwacje.ForeColor = System.Drawing.Color.Navy;
            this.chWypDodatkoweRezerwacje.Location = new System.Drawing.Point(161, 27);
            this.chWypDodatkoweRezerwacje.Name = "chWypDodatkoweRezerwacje";
            this.chWypDodatkoweRezerwacje.Size = new System.Drawing.Size(81, 17);
            this.chWypDodatkoweRezerwacje.TabIndex = 192;
            this.chWypDodatkoweRezerwacje.Text = "Dodatkowe";
            this.toolTip1.SetToolTip(this.chWypDodatkoweRezerwacje, "pokaż rezerwacje dodatkowe");
            this.chWypDodatkoweRezerwacje.UseVisualStyleBackColor = true;
            this.chWypDodatkoweRezerwacje.Visible = false;
            this.chWypDodatkoweRezerwacje.CheckedChanged += new System.EventHandler(this.chWypDodatkoweRezerwacje_CheckedChanged);
            // 
            // btUstawieniaWypTabelaZapisz
            // 
            this.btUstawieniaWypTabelaZapisz.BackgroundImage = global::Program.Properties.Resources.save1;
            this.btUstawieniaWypTabelaZapisz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUstawieniaWypTabelaZapisz.Location = new System.Drawing.Point(942, 3);
            this.btUstawieniaWypTabelaZapisz.Name = "btUstawieniaWypTabelaZapisz";
            this.btUstawieniaWypTabelaZapisz.Size = new System.Drawing.Size(30, 30);
            this.btUstawieniaWypTabelaZapisz.TabIndex = 191;
            this.toolTip1.SetToolTip(this.btUstawieniaWypTabelaZapisz, "Zapisz ustawienia tabeli");
            this.btUstawieniaWypTabelaZapisz.UseVisualStyleBackColor = true;
            this.btUstawieniaWypTabelaZapisz.Click += new System.EventHandler(this.btUstawieniaWypTabelaZapisz_Click);
            // 
            // laWypGodzOd
            // 
            this.laWypGodzOd.AutoSize = true;
            this.laWypGodzOd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laWypGodzOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypGodzOd.ForeColor = System.Drawing.Color.Navy;
            this.laWypGodzOd.Location = new System.Drawing.Point(163, 6);
            this.laWypGodzOd.Name = "laWypGodzOd";
            this.laWypGodzOd.Size = new System.Drawing.Size(36, 13);
            this.laWypGodzOd.TabIndex = 189;
            this.laWypGodzOd.Text = "godz.:";
            this.laWypGodzOd.Visible = false;
            // 
            // dtWypGodzOd
            // 
            this.dtWypGodzOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtWypGodzOd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dtWypGodzOd.FormattingEnabled = true;
            this.dtWypGodzOd.Items.AddRange(new object[] {
            "06.00",
            "07.00",
            "08.00",
            "09.00",
            "10.00",
            "11.00",
            "12.00",
            "13.00",
            "14.00",
            "15.00",
            "16.00",
            "17.00",
            "18.00",
            "19.00",
            "20.00",
            "21.00",
            "22.00"});
            this.dtWypGodzOd.Location = new System.Drawing.Point(201, 2);
            this.dtWypGodzOd.Name = "dtWypGodzOd";
            this.dtWypGodzOd.Size = new System.Drawing.Size(53, 21);
            this.dtWypGodzOd.TabIndex = 188;
            this.dtWypGodzOd.Visible = false;
            this.dtWypGodzOd.SelectedIndexChanged += new System.EventHandler(this.dtWypGodzOd_SelectedIndexChanged);
            // 
            // trackBarPrecyzjaWypozyczalnia
            // 
            this.trackBarPrecyzjaWypozyczalnia.AutoSize = false;
            this.trackBarPrecyzjaWypozyczalnia.LargeChange = 1;
            this.trackBarPrecyzjaWypozyczalnia.Location = new System.Drawing.Point(782, 4);
            this.trackBarPrecyzjaWypozyczalnia.Maximum = 2;
            this.trackBarPrecyzjaWypozyczalnia.Name = "trackBarPrecyzjaWypozyczalnia";
            this.trackBarPrecyzjaWypozyczalnia.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarPrecyzjaWypozyczalnia.Size = new System.Drawing.Size(21, 67);
            this.trackBarPrecyzjaWypozyczalnia.TabIndex = 185;
            this.trackBarPrecyzjaWypozyczalnia.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarPrecyzjaWypozyczalnia, "Precyzja kalendarza");
            this.trackBarPrecyzjaWypozyczalnia.Value = 2;
            this.trackBarPrecyzjaWypozyczalnia.Scroll += new System.EventHandler(this.trackBarPrecyzjaWypozyczalnia_Scroll);
            // 
            // cbWypoZakresyDat
            // 
            this.cbWypoZakresyDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWypoZakresyDat.DropDownWidth = 200;
            this.cbWypoZakresyDat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWypoZakresyDat.FormattingEnabled = true;
            this.cbWypoZakresyDat.Items.AddRange(new object[] {
            "Wybierz zakres dat",
            "Bieżacy okres 7 dni",
            "Bieżacy okres 16 dni",
            "Bieżacy okres 33 dni",
            "Bieżący miesiąc",
            "-----------------",
            "Styczeń br.",
            "Luty br.",
            "Marzec br.",
            "Kwiecień br.",
            "Maj br.",
            "Czerwiec br.",
            "Lipiec br.",
            "Sierpień br.",
            "Wrzesień br.",
            "Październik br.",
            "Listopad br.",
            "Grudzień br."});
            this.cbWypoZakresyDat.Location = new System.Drawing.Point(63, 25);
            this.cbWypoZakresyDat.Name = "cbWypoZakresyDat";
            this.cbWypoZakresyDat.Size = new System.Drawing.Size(191, 21);
            this.cbWypoZakresyDat.TabIndex = 183;
            this.cbWypoZakresyDat.Tag = "";
            this.cbWypoZakresyDat.SelectedIndexChanged += new System.EventHandler(this.cbWypoZakresyDat_SelectedIndexChanged);
            // 
            // btUstawieniaWypTabela
            // 
            this.btUstawieniaWypTabela.BackgroundImage = global::Program.Properties.Resources.image018;
            this.btUstawieniaWypTabela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUstawieniaWypTabela.Location = new System.Drawing.Point(943, 41);
            this.btUstawieniaWypTabela.Name = "btUstawieniaWypTabela";
            this.btUstawieniaWypTabela.Size = new System.Drawing.Size(30, 30);
            this.btUstawieniaWypTabela.TabIndex = 160;
            this.btUstawieniaWypTabela.UseVisualStyleBackColor = true;
            this.btUstawieniaWypTabela.Click += new System.EventHandler(this.btUstawieniaWypTabela_Click);
            // 
            // cbRezStatus
            // 
            this.cbRezStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRezStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRezStatus.FormattingEnabled = true;
            this.cbRezStatus.Location = new System.Drawing.Point(61, 50);
            this.cbRezStatus.Name = "cbRezStatus";
            this.cbRezStatus.Size = new System.Drawing.Size(193, 21);
            this.cbRezStatus.TabIndex = 39;
            this.cbRezStatus.SelectedIndexChanged += new System.EventHandler(this.cbRezStatus_SelectedIndexChanged);
            // 
            // cbRezRodzaj
            // 
            this.cbRezRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRezRodzaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRezRodzaj.FormattingEnabled = true;
            this.cbRezRodzaj.Location = new System.Drawing.Point(325, 50);
            this.cbRezRodzaj.Name = "cbRezRodzaj";
            this.cbRezRodzaj.Size = new System.Drawing.Size(134, 21);
            this.cbRezRodzaj.TabIndex = 37;
            this.cbRezRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRezRodzaj_SelectedIndexChanged);
            // 
            // pcCzyscPoj
            // 
            this.pcCzyscPoj.BackColor = System.Drawing.Color.White;
            this.pcCzyscPoj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcCzyscPoj.Image = global::Program.Properties.Resources.x002;
            this.pcCzyscPoj.Location = new System.Drawing.Point(441, 30);
            this.pcCzyscPoj.Name = "pcCzyscPoj";
            this.pcCzyscPoj.Size = new System.Drawing.Size(15, 15);
            this.pcCzyscPoj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcCzyscPoj.TabIndex = 101;
            this.pcCzyscPoj.TabStop = false;
            this.toolTip1.SetToolTip(this.pcCzyscPoj, "Wyczyść pole");
            this.pcCzyscPoj.Click += new System.EventHandler(this.pcCzyscPoj_Click);
            // 
            // pcCzyscKh
            // 
            this.pcCzyscKh.BackColor = System.Drawing.Color.White;
            this.pcCzyscKh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcCzyscKh.Image = global::Program.Properties.Resources.x002;
            this.pcCzyscKh.Location = new System.Drawing.Point(441, 6);
            this.pcCzyscKh.Name = "pcCzyscKh";
            this.pcCzyscKh.Size = new System.Drawing.Size(15, 15);
            this.pcCzyscKh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcCzyscKh.TabIndex = 100;
            this.pcCzyscKh.TabStop = false;
            this.toolTip1.SetToolTip(this.pcCzyscKh, "Wyczyść pole");
            this.pcCzyscKh.Click += new System.EventHandler(this.pcCzyscKh_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(-2, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 40;
            this.label21.Text = "Rez. status:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
        }
    }
}
