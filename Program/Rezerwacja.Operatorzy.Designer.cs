using System;
using System.Drawing;
using System.Drawing.Text;
using System.Net.Mail;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;


namespace Program
{
    public partial class Rezerwacja : Form
    {

        /// <summary>
        /// nrLimitDoZaplaty may go negative; disabled nrLimitSuma changes only from code.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // nrLimitPonad
            // 
            this.nrLimitPonad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(140, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 13);
            this.label28.TabIndex = 171;
            this.label28.Text = "Różnica:";
            // 
            // nrPojPrzebiegRoznica
            // 
            this.nrPojPrzebiegRoznica.DecimalPlaces = 1;
            this.nrPojPrzebiegRoznica.Enabled = false;
            this.nrPojPrzebiegRoznica.Location = new System.Drawing.Point(143, 32);
            this.nrPojPrzebiegRoznica.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrPojPrzebiegRoznica.Name = "nrPojPrzebiegRoznica";
            this.nrPojPrzebiegRoznica.Size = new System.Drawing.Size(74, 20);
            this.nrPojPrzebiegRoznica.TabIndex = 170;
            this.nrPojPrzebiegRoznica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPojPrzebiegRoznica.ValueChanged += new System.EventHandler(this.nrPojPrzebiegRoznica_ValueChanged);
            // 
            // nrLimitDoZaplaty
            // 
            this.nrLimitDoZaplaty.DecimalPlaces = 2;
            this.nrLimitDoZaplaty.Enabled = false;
            this.nrLimitDoZaplaty.ForeColor = System.Drawing.Color.Black;
            this.nrLimitDoZaplaty.Location = new System.Drawing.Point(143, 105);
            this.nrLimitDoZaplaty.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrLimitDoZaplaty.Minimum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                -2147483648
            });
            this.nrLimitDoZaplaty.Name = "nrLimitDoZaplaty";
            this.nrLimitDoZaplaty.Size = new System.Drawing.Size(74, 20);
            this.nrLimitDoZaplaty.TabIndex = 92;
            this.nrLimitDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrLimitDoZaplaty.ValueChanged += new System.EventHandler(this.nrLimitDoZaplaty_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 238);
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(140, 92);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 13);
            this.label27.TabIndex = 93;
            this.label27.Text = "Do zapłaty";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.Location = new System.Drawing.Point(5, 56);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 13);
            this.label40.TabIndex = 85;
            this.label40.Text = "Limit dzienny:";
            // 
            // tpStop
            // 
            this.tpStop.AutoSize = true;
            this.tpStop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.tpStop.ForeColor = System.Drawing.Color.Navy;
            this.tpStop.Location = new System.Drawing.Point(74, 18);
            this.tpStop.Name = "tpStop";
            this.tpStop.Size = new System.Drawing.Size(32, 13);
            this.tpStop.TabIndex = 67;
            this.tpStop.Text = "Stop:";
            // 
            // nrPojPrzebiegStart
            // 
            this.nrPojPrzebiegStart.DecimalPlaces = 1;
            this.nrPojPrzebiegStart.Location = new System.Drawing.Point(6, 32);
            this.nrPojPrzebiegStart.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrPojPrzebiegStart.Name = "nrPojPrzebiegStart";
            this.nrPojPrzebiegStart.Size = new System.Drawing.Size(61, 20);
            this.nrPojPrzebiegStart.TabIndex = 68;
            this.nrPojPrzebiegStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPojPrzebiegStart.ValueChanged += new System.EventHandler(this.nrPojPrzebiegStart_ValueChanged);
            // 
            // tpStart
            // 
            this.tpStart.AutoSize = true;
            this.tpStart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.tpStart.ForeColor = System.Drawing.Color.Navy;
            this.tpStart.Location = new System.Drawing.Point(3, 18);
            this.tpStart.Name = "tpStart";
            this.tpStart.Size = new System.Drawing.Size(32, 13);
            this.tpStart.TabIndex = 169;
            this.tpStart.Text = "Start:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(74, 56);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 13);
            this.label45.TabIndex = 91;
            this.label45.Text = "Limit suma:";
            // 
            // nrPojPrzebiegStop
            // 
            this.nrPojPrzebiegStop.DecimalPlaces = 1;
            this.nrPojPrzebiegStop.Location = new System.Drawing.Point(75, 32);
            this.nrPojPrzebiegStop.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrPojPrzebiegStop.Name = "nrPojPrzebiegStop";
            this.nrPojPrzebiegStop.Size = new System.Drawing.Size(61, 20);
            this.nrPojPrzebiegStop.TabIndex = 69;
            this.nrPojPrzebiegStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPojPrzebiegStop.ValueChanged += new System.EventHandler(this.nrPojPrzebiegStop_ValueChanged);
            // 
            // nrLimitDzienny
            // 
            this.nrLimitDzienny.DecimalPlaces = 1;
            this.nrLimitDzienny.Location = new System.Drawing.Point(6, 70);
            this.nrLimitDzienny.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrLimitDzienny.Name = "nrLimitDzienny";
            this.nrLimitDzienny.Size = new System.Drawing.Size(61, 20);
            this.nrLimitDzienny.TabIndex = 84;
            this.nrLimitDzienny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrLimitDzienny.ValueChanged += new System.EventHandler(this.nrLimitDzienny_ValueChanged);
            // 
            // nrLimitSuma
            // 
            this.nrLimitSuma.DecimalPlaces = 1;
            this.nrLimitSuma.Enabled = false;
            this.nrLimitSuma.Increment = new decimal(new int[]
            {
                0,
                0,
                0,
                0
            });
            this.nrLimitSuma.Location = new System.Drawing.Point(75, 70);
            this.nrLimitSuma.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrLimitSuma.Name = "nrLimitSuma";
            this.nrLimitSuma.Size = new System.Drawing.Size(61, 20);
            this.nrLimitSuma.TabIndex = 90;
            this.nrLimitSuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nrLimitCenaNetto
            // 
            this.nrLimitCenaNetto.DecimalPlaces = 2;
            this.nrLimitCenaNetto.Location = new System.Drawing.Point(6, 105);
            this.nrLimitCenaNetto.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrLimitCenaNetto.Name = "nrLimitCenaNetto";
            this.nrLimitCenaNetto.Size = new System.Drawing.Size(59, 20);
            this.nrLimitCenaNetto.TabIndex = 88;
            this.nrLimitCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrLimitCenaNetto.ValueChanged += new System.EventHandler(this.nrLimitCenaNetto_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label43.ForeColor = System.Drawing.Color.Navy;
            this.label43.Location = new System.Drawing.Point(72, 91);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(62, 13);
            this.label43.TabIndex = 87;
            this.label43.Text = "Cena brutto";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(3, 91);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 13);
            this.label44.TabIndex = 89;
            this.label44.Text = "Cena netto";
            // 
            // nrLimitCenaBrutto
            // 
            this.nrLimitCenaBrutto.DecimalPlaces = 2;
            this.nrLimitCenaBrutto.Location = new System.Drawing.Point(75, 105);
            this.nrLimitCenaBrutto.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.nrLimitCenaBrutto.Name = "nrLimitCenaBrutto";
            this.nrLimitCenaBrutto.Size = new System.Drawing.Size(59, 20);
            this.nrLimitCenaBrutto.TabIndex = 86;
            this.nrLimitCenaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrLimitCenaBrutto.ValueChanged += new System.EventHandler(this.nrLimitCenaBrutto_ValueChanged);
            // 
            // cbVat2
            // 
            this.cbVat2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat2.AllowDrop = true;
            this.cbVat2.Enabled = false;
            this.cbVat2.FormattingEnabled = true;
            this.cbVat2.Location = new System.Drawing.Point(203, 160);
            this.cbVat2.Name = "cbVat2";
            this.cbVat2.Size = new System.Drawing.Size(49, 21);
            this.cbVat2.TabIndex = 174;
            this.cbVat2.SelectedIndexChanged += new System.EventHandler(this.cbVat2_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(968, 299);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Towary i usługi";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(968, 299);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Operator";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label80);
            this.groupBox10.Controls.Add(this.numericUpDown25);
            this.groupBox10.Controls.Add(this.numericUpDown26);
            this.groupBox10.Controls.Add(this.label81);
            this.groupBox10.Controls.Add(this.numericUpDown27);
            this.groupBox10.Controls.Add(this.label83);
            this.groupBox10.Controls.Add(this.label84);
            this.groupBox10.Controls.Add(this.label85);
            this.groupBox10.Controls.Add(this.label86);
            this.groupBox10.Controls.Add(this.numericUpDown30);
            this.groupBox10.Location = new System.Drawing.Point(5, 213);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(960, 42);
            this.groupBox10.TabIndex = 165;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Suma";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(829, 20);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(50, 13);
            this.label80.TabIndex = 164;
            this.label80.Text = "Wartość:";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.DecimalPlaces = 2;
            this.numericUpDown25.Location = new System.Drawing.Point(885, 16);
            this.numericUpDown25.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown25.TabIndex = 163;
            this.numericUpDown25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown26
            // 
            this.numericUpDown26.DecimalPlaces = 2;
            this.numericUpDown26.Location = new System.Drawing.Point(752, 16);
            this.numericUpDown26.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown26.TabIndex = 144;
            this.numericUpDown26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label81.ForeColor = System.Drawing.Color.Navy;
            this.label81.Location = new System.Drawing.Point(346, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(50, 13);
            this.label81.TabIndex = 162;
            this.label81.Text = "Wartość:";
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.DecimalPlaces = 2;
            this.numericUpDown27.Location = new System.Drawing.Point(402, 16);
            this.numericUpDown27.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown27.TabIndex = 161;
            this.numericUpDown27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label83.ForeColor = System.Drawing.Color.Navy;
            this.label83.Location = new System.Drawing.Point(487, 20);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(110, 13);
            this.label83.TabIndex = 147;
            this.label83.Text = "Suma dla operatorów:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label84.ForeColor = System.Drawing.Color.Navy;
            this.label84.Location = new System.Drawing.Point(680, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(66, 13);
            this.label84.TabIndex = 145;
            this.label84.Text = "Ilość godzin:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label85.ForeColor = System.Drawing.Color.Navy;
            this.label85.Location = new System.Drawing.Point(197, 20);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(66, 13);
            this.label85.TabIndex = 140;
            this.label85.Text = "Ilość godzin:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label86.ForeColor = System.Drawing.Color.Navy;
            this.label86.Location = new System.Drawing.Point(3, 20);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(88, 13);
            this.label86.TabIndex = 142;
            this.label86.Text = "Suma dla klienta:";
            // 
            // numericUpDown30
            // 
            this.numericUpDown30.DecimalPlaces = 2;
            this.numericUpDown30.Location = new System.Drawing.Point(269, 16);
            this.numericUpDown30.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown30.Name = "numericUpDown30";
            this.numericUpDown30.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown30.TabIndex = 139;
            this.numericUpDown30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.numericUpDown17);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.numericUpDown18);
            this.groupBox9.Controls.Add(this.comboBox3);
            this.groupBox9.Controls.Add(this.numericUpDown13);
            this.groupBox9.Controls.Add(this.label67);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.numericUpDown14);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.numericUpDown15);
            this.groupBox9.Controls.Add(this.label71);
            this.groupBox9.Controls.Add(this.numericUpDown16);
            this.groupBox9.Location = new System.Drawing.Point(489, 112);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(475, 100);
            this.groupBox9.TabIndex = 151;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Operator 4";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label74.ForeColor = System.Drawing.Color.Navy;
            this.label74.Location = new System.Drawing.Point(344, 71);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(50, 13);
            this.label74.TabIndex = 152;
            this.label74.Text = "Wartość:";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.DecimalPlaces = 2;
            this.numericUpDown17.Location = new System.Drawing.Point(400, 69);
            this.numericUpDown17.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown17.TabIndex = 150;
            this.numericUpDown17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(344, 43);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(50, 13);
            this.label73.TabIndex = 149;
            this.label73.Text = "Wartość:";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.DecimalPlaces = 2;
            this.numericUpDown18.Location = new System.Drawing.Point(400, 40);
            this.numericUpDown18.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown18.TabIndex = 148;
            this.numericUpDown18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBox3
            // 
            this.comboBox3.BackColor = System.Drawing.Color.Azure;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(123, 13);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(349, 21);
            this.comboBox3.TabIndex = 138;
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.DecimalPlaces = 2;
            this.numericUpDown13.Location = new System.Drawing.Point(268, 68);
            this.numericUpDown13.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown13.TabIndex = 144;
            this.numericUpDown13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label67.ForeColor = System.Drawing.Color.Navy;
            this.label67.Location = new System.Drawing.Point(6, 16);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(63, 13);
            this.label67.TabIndex = 143;
            this.label67.Text = "Operator:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label68.ForeColor = System.Drawing.Color.Navy;
            this.label68.Location = new System.Drawing.Point(6, 70);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(111, 13);
            this.label68.TabIndex = 147;
            this.label68.Text = "Stawka dla operatora:";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DecimalPlaces = 2;
            this.numericUpDown14.Location = new System.Drawing.Point(123, 40);
            this.numericUpDown14.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown14.TabIndex = 141;
            this.numericUpDown14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label69.ForeColor = System.Drawing.Color.Navy;
            this.label69.Location = new System.Drawing.Point(196, 71);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(66, 13);
            this.label69.TabIndex = 145;
            this.label69.Text = "Ilość godzin:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label70.ForeColor = System.Drawing.Color.Navy;
            this.label70.Location = new System.Drawing.Point(196, 43);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(66, 13);
            this.label70.TabIndex = 140;
            this.label70.Text = "Ilość godzin:";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.DecimalPlaces = 2;
            this.numericUpDown15.Location = new System.Drawing.Point(123, 68);
            this.numericUpDown15.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown15.TabIndex = 146;
            this.numericUpDown15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label71.ForeColor = System.Drawing.Color.Navy;
            this.label71.Location = new System.Drawing.Point(6, 42);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(97, 13);
            this.label71.TabIndex = 142;
            this.label71.Text = "Stawka dla klienta:";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.DecimalPlaces = 2;
            this.numericUpDown16.Location = new System.Drawing.Point(268, 40);
            this.numericUpDown16.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown16.TabIndex = 139;
            this.numericUpDown16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this.comboBox2);
            this.groupBox8.Controls.Add(this.numericUpDown19);
            this.groupBox8.Controls.Add(this.numericUpDown9);
            this.groupBox8.Controls.Add(this.label75);
            this.groupBox8.Controls.Add(this.numericUpDown20);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.label63);
            this.groupBox8.Controls.Add(this.numericUpDown10);
            this.groupBox8.Controls.Add(this.label64);
            this.groupBox8.Controls.Add(this.label65);
            this.groupBox8.Controls.Add(this.numericUpDown11);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.numericUpDown12);
            this.groupBox8.Location = new System.Drawing.Point(488, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(475, 100);
            this.groupBox8.TabIndex = 150;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Operator 2";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label72.ForeColor = System.Drawing.Color.Navy;
            this.label72.Location = new System.Drawing.Point(345, 70);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(50, 13);
            this.label72.TabIndex = 156;
            this.label72.Text = "Wartość:";
            // 
            // comboBox2
            // 
            this.comboBox2.BackColor = System.Drawing.Color.Azure;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(123, 13);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(349, 21);
            this.comboBox2.TabIndex = 138;
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.DecimalPlaces = 2;
            this.numericUpDown19.Location = new System.Drawing.Point(401, 68);
            this.numericUpDown19.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown19.TabIndex = 155;
            this.numericUpDown19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.DecimalPlaces = 2;
            this.numericUpDown9.Location = new System.Drawing.Point(268, 68);
            this.numericUpDown9.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown9.TabIndex = 144;
            this.numericUpDown9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label75.ForeColor = System.Drawing.Color.Navy;
            this.label75.Location = new System.Drawing.Point(345, 42);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(50, 13);
            this.label75.TabIndex = 154;
            this.label75.Text = "Wartość:";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.DecimalPlaces = 2;
            this.numericUpDown20.Location = new System.Drawing.Point(401, 39);
            this.numericUpDown20.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown20.TabIndex = 153;
            this.numericUpDown20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label62.ForeColor = System.Drawing.Color.Navy;
            this.label62.Location = new System.Drawing.Point(6, 16);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(63, 13);
            this.label62.TabIndex = 143;
            this.label62.Text = "Operator:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label63.ForeColor = System.Drawing.Color.Navy;
            this.label63.Location = new System.Drawing.Point(6, 70);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(111, 13);
            this.label63.TabIndex = 147;
            this.label63.Text = "Stawka dla operatora:";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = 2;
            this.numericUpDown10.Location = new System.Drawing.Point(123, 40);
            this.numericUpDown10.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown10.TabIndex = 141;
            this.numericUpDown10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label64.ForeColor = System.Drawing.Color.Navy;
            this.label64.Location = new System.Drawing.Point(196, 71);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(66, 13);
            this.label64.TabIndex = 145;
            this.label64.Text = "Ilość godzin:";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label65.ForeColor = System.Drawing.Color.Navy;
            this.label65.Location = new System.Drawing.Point(196, 43);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(66, 13);
            this.label65.TabIndex = 140;
            this.label65.Text = "Ilość godzin:";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.DecimalPlaces = 2;
            this.numericUpDown11.Location = new System.Drawing.Point(123, 68);
            this.numericUpDown11.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown11.TabIndex = 146;
            this.numericUpDown11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label66.ForeColor = System.Drawing.Color.Navy;
            this.label66.Location = new System.Drawing.Point(6, 42);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(97, 13);
            this.label66.TabIndex = 142;
            this.label66.Text = "Stawka dla klienta:";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = 2;
            this.numericUpDown12.Location = new System.Drawing.Point(268, 40);
            this.numericUpDown12.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown12.TabIndex = 139;
            this.numericUpDown12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label78);
            this.groupBox7.Controls.Add(this.comboBox1);
            this.groupBox7.Controls.Add(this.numericUpDown23);
            this.groupBox7.Controls.Add(this.numericUpDown5);
            this.groupBox7.Controls.Add(this.label79);
            this.groupBox7.Controls.Add(this.numericUpDown24);
            this.groupBox7.Controls.Add(this.label57);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.numericUpDown6);
            this.groupBox7.Controls.Add(this.label59);
            this.groupBox7.Controls.Add(this.label60);
            this.groupBox7.Controls.Add(this.numericUpDown7);
            this.groupBox7.Controls.Add(this.label61);
            this.groupBox7.Controls.Add(this.numericUpDown8);
            this.groupBox7.Location = new System.Drawing.Point(6, 112);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(475, 100);
            this.groupBox7.TabIndex = 149;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Operator 3";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label78.ForeColor = System.Drawing.Color.Navy;
            this.label78.Location = new System.Drawing.Point(345, 71);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(50, 13);
            this.label78.TabIndex = 164;
            this.label78.Text = "Wartość:";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.Azure;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(123, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(349, 21);
            this.comboBox1.TabIndex = 138;
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.DecimalPlaces = 2;
            this.numericUpDown23.Location = new System.Drawing.Point(401, 69);
            this.numericUpDown23.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown23.TabIndex = 163;
            this.numericUpDown23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Location = new System.Drawing.Point(268, 68);
            this.numericUpDown5.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown5.TabIndex = 144;
            this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label79.ForeColor = System.Drawing.Color.Navy;
            this.label79.Location = new System.Drawing.Point(345, 43);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(50, 13);
            this.label79.TabIndex = 162;
            this.label79.Text = "Wartość:";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.DecimalPlaces = 2;
            this.numericUpDown24.Location = new System.Drawing.Point(401, 40);
            this.numericUpDown24.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown24.TabIndex = 161;
            this.numericUpDown24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label57.ForeColor = System.Drawing.Color.Navy;
            this.label57.Location = new System.Drawing.Point(6, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(63, 13);
            this.label57.TabIndex = 143;
            this.label57.Text = "Operator:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label58.ForeColor = System.Drawing.Color.Navy;
            this.label58.Location = new System.Drawing.Point(6, 70);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(111, 13);
            this.label58.TabIndex = 147;
            this.label58.Text = "Stawka dla operatora:";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 2;
            this.numericUpDown6.Location = new System.Drawing.Point(123, 40);
            this.numericUpDown6.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown6.TabIndex = 141;
            this.numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label59.ForeColor = System.Drawing.Color.Navy;
            this.label59.Location = new System.Drawing.Point(196, 71);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(66, 13);
            this.label59.TabIndex = 145;
            this.label59.Text = "Ilość godzin:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label60.ForeColor = System.Drawing.Color.Navy;
            this.label60.Location = new System.Drawing.Point(196, 43);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(66, 13);
            this.label60.TabIndex = 140;
            this.label60.Text = "Ilość godzin:";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DecimalPlaces = 2;
            this.numericUpDown7.Location = new System.Drawing.Point(123, 68);
            this.numericUpDown7.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown7.TabIndex = 146;
            this.numericUpDown7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label61.ForeColor = System.Drawing.Color.Navy;
            this.label61.Location = new System.Drawing.Point(6, 42);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(97, 13);
            this.label61.TabIndex = 142;
            this.label61.Text = "Stawka dla klienta:";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DecimalPlaces = 2;
            this.numericUpDown8.Location = new System.Drawing.Point(268, 40);
            this.numericUpDown8.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown8.TabIndex = 139;
            this.numericUpDown8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label76);
            this.groupBox6.Controls.Add(this.cbRodzaj);
            this.groupBox6.Controls.Add(this.numericUpDown21);
            this.groupBox6.Controls.Add(this.numericUpDown3);
            this.groupBox6.Controls.Add(this.label77);
            this.groupBox6.Controls.Add(this.numericUpDown22);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.numericUpDown2);
            this.groupBox6.Controls.Add(this.label56);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.numericUpDown4);
            this.groupBox6.Controls.Add(this.label52);
            this.groupBox6.Controls.Add(this.numericUpDown1);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(475, 100);
            this.groupBox6.TabIndex = 148;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Operator 1";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(345, 70);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(50, 13);
            this.label76.TabIndex = 160;
            this.label76.Text = "Wartość:";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.BackColor = System.Drawing.Color.Azure;
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(123, 13);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(349, 21);
            this.cbRodzaj.TabIndex = 138;
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.DecimalPlaces = 2;
            this.numericUpDown21.Location = new System.Drawing.Point(401, 68);
            this.numericUpDown21.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown21.TabIndex = 159;
            this.numericUpDown21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Location = new System.Drawing.Point(268, 68);
            this.numericUpDown3.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown3.TabIndex = 144;
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label77.ForeColor = System.Drawing.Color.Navy;
            this.label77.Location = new System.Drawing.Point(345, 42);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(50, 13);
            this.label77.TabIndex = 158;
            this.label77.Text = "Wartość:";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.DecimalPlaces = 2;
            this.numericUpDown22.Location = new System.Drawing.Point(401, 39);
            this.numericUpDown22.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown22.TabIndex = 157;
            this.numericUpDown22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label54.ForeColor = System.Drawing.Color.Navy;
            this.label54.Location = new System.Drawing.Point(6, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(63, 13);
            this.label54.TabIndex = 143;
            this.label54.Text = "Operator:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label55.ForeColor = System.Drawing.Color.Navy;
            this.label55.Location = new System.Drawing.Point(6, 70);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(111, 13);
            this.label55.TabIndex = 147;
            this.label55.Text = "Stawka dla operatora:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 2;
            this.numericUpDown2.Location = new System.Drawing.Point(123, 40);
            this.numericUpDown2.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown2.TabIndex = 141;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label56.ForeColor = System.Drawing.Color.Navy;
            this.label56.Location = new System.Drawing.Point(196, 71);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(66, 13);
            this.label56.TabIndex = 145;
            this.label56.Text = "Ilość godzin:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label53.ForeColor = System.Drawing.Color.Navy;
            this.label53.Location = new System.Drawing.Point(196, 43);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(66, 13);
            this.label53.TabIndex = 140;
            this.label53.Text = "Ilość godzin:";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 2;
            this.numericUpDown4.Location = new System.Drawing.Point(123, 68);
            this.numericUpDown4.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown4.TabIndex = 146;
            this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(6, 42);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 13);
            this.label52.TabIndex = 142;
            this.label52.Text = "Stawka dla klienta:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Location = new System.Drawing.Point(268, 40);
            this.numericUpDown1.Maximum = new decimal(new int[]
            {
                999999999,
                0,
                0,
                0
            });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(71, 20);
            this.numericUpDown1.TabIndex = 139;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panelZapisz2);
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(968, 299);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Dodatkowe";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panelZapisz2
            // 
            this.panelZapisz2.Controls.Add(this.button1);
            this.panelZapisz2.Controls.Add(this.btAnuluj2);
            this.panelZapisz2.Controls.Add(this.btZapisz2);
            this.panelZapisz2.Controls.Add(this.button4);
            this.panelZapisz2.Controls.Add(this.button5);
            this.panelZapisz2.Location = new System.Drawing.Point(731, 233);
            this.panelZapisz2.Margin = new System.Windows.Forms.Padding(0);
            this.panelZapisz2.Name = "panelZapisz2";
            this.panelZapisz2.Size = new System.Drawing.Size(234, 63);
            this.panelZapisz2.TabIndex = 219;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(ColorTranslator.FromHtml("#C2D9F0").ToArgb());
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(161, 23);
            this.button1.TabIndex = 135;
            this.button1.Text = "Generuj umowę";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;

            // 
            // btAnuluj2
            // 
            this.btAnuluj2.BackColor = System.Drawing.Color.FromArgb(ColorTranslator.FromHtml("#C2D9F0").ToArgb());
            this.btAnuluj2.FlatStyle = FlatStyle.Flat;
            this.btAnuluj2.Location = new System.Drawing.Point(168, 35);
            this.btAnuluj2.Name = "btAnuluj2";
            this.btAnuluj2.Size = new System.Drawing.Size(62, 23);
            this.btAnuluj2.TabIndex = 134;
            this.btAnuluj2.Text = "Anuluj";
            this.btAnuluj2.UseVisualStyleBackColor = false;
            this.btAnuluj2.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz2
            // 
            this.btZapisz2.BackColor = System.Drawing.Color.FromArgb(ColorTranslator.FromHtml("#C0FFC0").ToArgb());
            this.btZapisz2.FlatStyle = FlatStyle.Flat;
            this.btZapisz2.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz2.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz2.Location = new System.Drawing.Point(2, 35);
            this.btZapisz2.Name = "btZapisz2";
            this.btZapisz2.Size = new System.Drawing.Size(161, 23);
            this.btZapisz2.TabIndex = 37;
            this.btZapisz2.Text = "Zapisz";
            this.btZapisz2.UseVisualStyleBackColor = false;
            this.btZapisz2.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::Program.Properties.Resources.drukujA;
            this.button4.BackgroundImageLayout = ImageLayout.Stretch;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(168, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(23, 23);
            this.button4.TabIndex = 186;
            this.toolTip001.SetToolTip(this.button4, "Drukuj umowę");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::Program.Properties.Resources.del002;
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(207, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(23, 23);
            this.button5.TabIndex = 139;
            this.toolTip001.SetToolTip(this.button5, "Usuń umowę");
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.laReprezentantWybierz);
            this.groupBox12.Controls.Add(this.label91);
            this.groupBox12.Controls.Add(this.textUwagiUkryte);
            this.groupBox12.Controls.Add(this.label93);
            this.groupBox12.Controls.Add(this.textReprezentant);
            this.groupBox12.Location = new System.Drawing.Point(333, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(324, 282);
            this.groupBox12.TabIndex = 218;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Dodatkowe";
            // 
            // laReprezentantWybierz
            // 
            this.laReprezentantWybierz.AutoSize = true;
            this.laReprezentantWybierz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laReprezentantWybierz.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laReprezentantWybierz.ForeColor = System.Drawing.Color.Navy;
            this.laReprezentantWybierz.Location = new System.Drawing.Point(258, 11);
            this.laReprezentantWybierz.Name = "laReprezentantWybierz";
            this.laReprezentantWybierz.Size = new System.Drawing.Size(53, 13);
            this.laReprezentantWybierz.TabIndex = 211;
            this.laReprezentantWybierz.Text = "Wybierz";
            this.laReprezentantWybierz.Click += new System.EventHandler(this.laReprezentantWybierz_Click);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label91.ForeColor = System.Drawing.Color.Navy;
            this.label91.Location = new System.Drawing.Point(4, 152);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(74, 12);
            this.label91.TabIndex = 210;
            this.label91.Text = "Uwagi ukryte:";
            // 
            // textUwagiUkryte
            // 
            this.textUwagiUkryte.BackColor = System.Drawing.Color.White;
            this.textUwagiUkryte.Location = new System.Drawing.Point(6, 163);
            this.textUwagiUkryte.MaxLength = 3333;
            this.textUwagiUkryte.Multiline = true;
            this.textUwagiUkryte.Name = "textUwagiUkryte";
            this.textUwagiUkryte.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textUwagiUkryte.Size = new System.Drawing.Size(305, 113);
            this.textUwagiUkryte.TabIndex = 209;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label93.ForeColor = System.Drawing.Color.Navy;
            this.label93.Location = new System.Drawing.Point(6, 16);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(75, 12);
            this.label93.TabIndex = 208;
            this.label93.Text = "Reprezentant:";
            // 
            // textReprezentant
            // 
            this.textReprezentant.BackColor = System.Drawing.Color.White;
            this.textReprezentant.Location = new System.Drawing.Point(8, 27);
            this.textReprezentant.MaxLength = 3333;
            this.textReprezentant.Multiline = true;
            this.textReprezentant.Name = "textReprezentant";
            this.textReprezentant.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textReprezentant.Size = new System.Drawing.Size(305, 122);
            this.textReprezentant.TabIndex = 205;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.laZlPW2);
            this.groupBox11.Controls.Add(this.laZlPW4);
            this.groupBox11.Controls.Add(this.laZlPW1);
            this.groupBox11.Controls.Add(this.laZlPW3);
            this.groupBox11.Controls.Add(this.laZlPW6);
            this.groupBox11.Controls.Add(this.laZlPW5);
            this.groupBox11.Controls.Add(this.textZlPw1);
            this.groupBox11.Controls.Add(this.textZlPw2);
            this.groupBox11.Controls.Add(this.textZlPw6);
            this.groupBox11.Controls.Add(this.textZlPw4);
            this.groupBox11.Controls.Add(this.textZlPw5);
            this.groupBox11.Controls.Add(this.textZlPw3);
            this.groupBox11.Location = new System.Drawing.Point(3, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(324, 282);
            this.groupBox11.TabIndex = 217;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Pola wlasne";
            // 
            // laZlPW2
            // 
            this.laZlPW2.AutoSize = true;
            this.laZlPW2.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW2.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW2.Location = new System.Drawing.Point(6, 50);
            this.laZlPW2.Name = "laZlPW2";
            this.laZlPW2.Size = new System.Drawing.Size(45, 12);
            this.laZlPW2.TabIndex = 207;
            this.laZlPW2.Text = "Własny:";
            // 
            // laZlPW4
            // 
            this.laZlPW4.AutoSize = true;
            this.laZlPW4.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW4.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW4.Location = new System.Drawing.Point(6, 118);
            this.laZlPW4.Name = "laZlPW4";
            this.laZlPW4.Size = new System.Drawing.Size(45, 12);
            this.laZlPW4.TabIndex = 211;
            this.laZlPW4.Text = "Własny:";
            // 
            // laZlPW1
            // 
            this.laZlPW1.AutoSize = true;
            this.laZlPW1.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW1.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW1.Location = new System.Drawing.Point(6, 16);
            this.laZlPW1.Name = "laZlPW1";
            this.laZlPW1.Size = new System.Drawing.Size(45, 12);
            this.laZlPW1.TabIndex = 208;
            this.laZlPW1.Text = "Własny:";
            // 
            // laZlPW3
            // 
            this.laZlPW3.AutoSize = true;
            this.laZlPW3.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW3.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW3.Location = new System.Drawing.Point(6, 84);
            this.laZlPW3.Name = "laZlPW3";
            this.laZlPW3.Size = new System.Drawing.Size(45, 12);
            this.laZlPW3.TabIndex = 212;
            this.laZlPW3.Text = "Własny:";
            // 
            // laZlPW6
            // 
            this.laZlPW6.AutoSize = true;
            this.laZlPW6.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW6.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW6.Location = new System.Drawing.Point(6, 186);
            this.laZlPW6.Name = "laZlPW6";
            this.laZlPW6.Size = new System.Drawing.Size(45, 12);
            this.laZlPW6.TabIndex = 216;
            this.laZlPW6.Text = "Własny:";
            // 
            // laZlPW5
            // 
            this.laZlPW5.AutoSize = true;
            this.laZlPW5.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.laZlPW5.ForeColor = System.Drawing.Color.Navy;
            this.laZlPW5.Location = new System.Drawing.Point(6, 152);
            this.laZlPW5.Name = "laZlPW5";
            this.laZlPW5.Size = new System.Drawing.Size(45, 12);
            this.laZlPW5.TabIndex = 214;
            this.laZlPW5.Text = "Własny:";
            // 
            // textZlPw1
            // 
            this.textZlPw1.BackColor = System.Drawing.Color.White;
            this.textZlPw1.Location = new System.Drawing.Point(8, 27);
            this.textZlPw1.MaxLength = 3333;
            this.textZlPw1.Name = "textZlPw1";
            this.textZlPw1.Size = new System.Drawing.Size(305, 20);
            this.textZlPw1.TabIndex = 205;
            // 
            // textZlPw2
            // 
            this.textZlPw2.BackColor = System.Drawing.Color.White;
            this.textZlPw2.Location = new System.Drawing.Point(8, 61);
            this.textZlPw2.MaxLength = 3333;
            this.textZlPw2.Name = "textZlPw2";
            this.textZlPw2.Size = new System.Drawing.Size(305, 20);
            this.textZlPw2.TabIndex = 206;
            // 
            // textZlPw6
            // 
            this.textZlPw6.BackColor = System.Drawing.Color.White;
            this.textZlPw6.Location = new System.Drawing.Point(8, 197);
            this.textZlPw6.MaxLength = 3333;
            this.textZlPw6.Name = "textZlPw6";
            this.textZlPw6.Size = new System.Drawing.Size(305, 20);
            this.textZlPw6.TabIndex = 215;
            // 
            // textZlPw4
            // 
            this.textZlPw4.BackColor = System.Drawing.Color.White;
            this.textZlPw4.Location = new System.Drawing.Point(8, 129);
            this.textZlPw4.MaxLength = 3333;
            this.textZlPw4.Name = "textZlPw4";
            this.textZlPw4.Size = new System.Drawing.Size(305, 20);
            this.textZlPw4.TabIndex = 210;
            // 
            // textZlPw5
            // 
            this.textZlPw5.BackColor = System.Drawing.Color.White;
            this.textZlPw5.Location = new System.Drawing.Point(8, 163);
            this.textZlPw5.MaxLength = 3333;
            this.textZlPw5.Name = "textZlPw5";
            this.textZlPw5.Size = new System.Drawing.Size(305, 20);
            this.textZlPw5.TabIndex = 213;
            // 
            // textZlPw3
            // 
            this.textZlPw3.BackColor = System.Drawing.Color.White;
            this.textZlPw3.Location = new System.Drawing.Point(8, 95);
            this.textZlPw3.MaxLength = 3333;
            this.textZlPw3.Name = "textZlPw3";
            this.textZlPw3.Size = new System.Drawing.Size(305, 20);
            this.textZlPw3.TabIndex = 209;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 156);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(984, 212);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel2);
        }
    }
}
