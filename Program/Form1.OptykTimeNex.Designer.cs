namespace Program {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Net.Sockets;
    using MySql.Data.MySqlClient;
    using System.Xml.XPath;
    using Microsoft.Web.WebView2.Core;
    using System.Drawing.Printing;
    using System.Diagnostics.PerformanceData;
    using System.Drawing.Imaging;
    using System.Media;
    using System.Security.Policy;
    using DevComponents.DotNetBar;
    using Microsoft.Win32;
    using System.Security.Cryptography;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.Runtime.InteropServices.ComTypes;

    public partial class Form1 : Form {
        /// <summary>
        /// Every control used here must already be constructed, because this only sets properties
        /// and attaches handlers; run earlier, it throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart13() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOptykSzczegoly.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvOptykSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptykSzczegoly.Location = new System.Drawing.Point(3, 3);
            this.dgvOptykSzczegoly.Name = "dgvOptykSzczegoly";
            this.dgvOptykSzczegoly.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykSzczegoly.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvOptykSzczegoly.RowHeadersWidth = 10;
            this.dgvOptykSzczegoly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptykSzczegoly.Size = new System.Drawing.Size(77, 107);
            this.dgvOptykSzczegoly.TabIndex = 1;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.dgvOptykSzczegolyMaterialy);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(83, 113);
            this.tabPage16.TabIndex = 4;
            this.tabPage16.Text = "Materiały";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // dgvOptykSzczegolyMaterialy
            // 
            this.dgvOptykSzczegolyMaterialy.AllowUserToAddRows = false;
            this.dgvOptykSzczegolyMaterialy.AllowUserToDeleteRows = false;
            this.dgvOptykSzczegolyMaterialy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykSzczegolyMaterialy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dgvOptykSzczegolyMaterialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOptykSzczegolyMaterialy.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgvOptykSzczegolyMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptykSzczegolyMaterialy.Location = new System.Drawing.Point(3, 3);
            this.dgvOptykSzczegolyMaterialy.Name = "dgvOptykSzczegolyMaterialy";
            this.dgvOptykSzczegolyMaterialy.ReadOnly = true;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykSzczegolyMaterialy.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvOptykSzczegolyMaterialy.RowHeadersWidth = 10;
            this.dgvOptykSzczegolyMaterialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptykSzczegolyMaterialy.Size = new System.Drawing.Size(77, 107);
            this.dgvOptykSzczegolyMaterialy.TabIndex = 2;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.btOptSzczegolySzpieg);
            this.tabPage14.Controls.Add(this.textOptSzczegolySzpieg);
            this.tabPage14.Controls.Add(this.textOptSzczegolyHistoria);
            this.tabPage14.Controls.Add(this.button15);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(83, 113);
            this.tabPage14.TabIndex = 3;
            this.tabPage14.Text = "Notatki";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // btOptSzczegolySzpieg
            // 
            this.btOptSzczegolySzpieg.BackgroundImage = global::Program.Properties.Resources.max001;
            this.btOptSzczegolySzpieg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOptSzczegolySzpieg.Location = new System.Drawing.Point(404, 27);
            this.btOptSzczegolySzpieg.Name = "btOptSzczegolySzpieg";
            this.btOptSzczegolySzpieg.Size = new System.Drawing.Size(22, 22);
            this.btOptSzczegolySzpieg.TabIndex = 158;
            this.btOptSzczegolySzpieg.UseVisualStyleBackColor = true;
            this.btOptSzczegolySzpieg.Visible = false;
            this.btOptSzczegolySzpieg.Click += new System.EventHandler(this.btOptSzczegolySzpieg_Click);
            // 
            // textOptSzczegolySzpieg
            // 
            this.textOptSzczegolySzpieg.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolySzpieg.Location = new System.Drawing.Point(317, 9);
            this.textOptSzczegolySzpieg.Multiline = true;
            this.textOptSzczegolySzpieg.Name = "textOptSzczegolySzpieg";
            this.textOptSzczegolySzpieg.ReadOnly = true;
            this.textOptSzczegolySzpieg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textOptSzczegolySzpieg.Size = new System.Drawing.Size(75, 77);
            this.textOptSzczegolySzpieg.TabIndex = 157;
            this.textOptSzczegolySzpieg.Visible = false;
            // 
            // textOptSzczegolyHistoria
            // 
            this.textOptSzczegolyHistoria.BackColor = System.Drawing.Color.White;
            this.textOptSzczegolyHistoria.Location = new System.Drawing.Point(2, 3);
            this.textOptSzczegolyHistoria.Multiline = true;
            this.textOptSzczegolyHistoria.Name = "textOptSzczegolyHistoria";
            this.textOptSzczegolyHistoria.ReadOnly = true;
            this.textOptSzczegolyHistoria.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textOptSzczegolyHistoria.Size = new System.Drawing.Size(938, 98);
            this.textOptSzczegolyHistoria.TabIndex = 155;
            // 
            // button15
            // 
            this.button15.BackgroundImage = global::Program.Properties.Resources.max001;
            this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button15.Location = new System.Drawing.Point(939, 3);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(21, 21);
            this.button15.TabIndex = 156;
            this.button15.UseVisualStyleBackColor = true;
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.tableLayoutPanel23);
            this.tabPage29.Location = new System.Drawing.Point(4, 22);
            this.tabPage29.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Size = new System.Drawing.Size(83, 113);
            this.tabPage29.TabIndex = 6;
            this.tabPage29.Text = "Pliki i zdjęcia";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 800F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.Controls.Add(this.panel20, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.dgvFotoOptyk, 1, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(83, 113);
            this.tableLayoutPanel23.TabIndex = 159;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.btFotoDodajOptyk);
            this.panel20.Controls.Add(this.btFotoPoprawOptyk);
            this.panel20.Controls.Add(this.label94);
            this.panel20.Controls.Add(this.label97);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(38, 113);
            this.panel20.TabIndex = 0;
            // 
            // btFotoDodajOptyk
            // 
            this.btFotoDodajOptyk.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btFotoDodajOptyk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btFotoDodajOptyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFotoDodajOptyk.Location = new System.Drawing.Point(3, 3);
            this.btFotoDodajOptyk.Name = "btFotoDodajOptyk";
            this.btFotoDodajOptyk.Size = new System.Drawing.Size(30, 30);
            this.btFotoDodajOptyk.TabIndex = 153;
            this.btFotoDodajOptyk.UseVisualStyleBackColor = true;
            this.btFotoDodajOptyk.Click += new System.EventHandler(this.btFotoDodajOptyk_Click);
            // 
            // btFotoPoprawOptyk
            // 
            this.btFotoPoprawOptyk.BackgroundImage = global::Program.Properties.Resources.image014;
            this.btFotoPoprawOptyk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btFotoPoprawOptyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFotoPoprawOptyk.Location = new System.Drawing.Point(3, 50);
            this.btFotoPoprawOptyk.Name = "btFotoPoprawOptyk";
            this.btFotoPoprawOptyk.Size = new System.Drawing.Size(30, 30);
            this.btFotoPoprawOptyk.TabIndex = 154;
            this.btFotoPoprawOptyk.UseVisualStyleBackColor = true;
            this.btFotoPoprawOptyk.Click += new System.EventHandler(this.btFotoPoprawOptyk_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label94.ForeColor = System.Drawing.Color.Navy;
            this.label94.Location = new System.Drawing.Point(0, 78);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(37, 12);
            this.label94.TabIndex = 157;
            this.label94.Text = "Popraw";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label97.ForeColor = System.Drawing.Color.Navy;
            this.label97.Location = new System.Drawing.Point(4, 32);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(29, 12);
            this.label97.TabIndex = 156;
            this.label97.Text = "Dodaj";
            // 
            // dgvFotoOptyk
            // 
            this.dgvFotoOptyk.AllowUserToAddRows = false;
            this.dgvFotoOptyk.AllowUserToDeleteRows = false;
            this.dgvFotoOptyk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFotoOptyk.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFotoOptyk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvFotoOptyk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFotoOptyk.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgvFotoOptyk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFotoOptyk.Location = new System.Drawing.Point(38, 0);
            this.dgvFotoOptyk.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFotoOptyk.Name = "dgvFotoOptyk";
            this.dgvFotoOptyk.ReadOnly = true;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFotoOptyk.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvFotoOptyk.RowHeadersVisible = false;
            this.dgvFotoOptyk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFotoOptyk.Size = new System.Drawing.Size(800, 113);
            this.dgvFotoOptyk.TabIndex = 152;
            this.dgvFotoOptyk.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFotoOptyk_CellDoubleClick);
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.btOptykEmailKoszty);
            this.tabPage21.Controls.Add(this.btOptykKartaPracy);
            this.tabPage21.Controls.Add(this.btOptykD3);
            this.tabPage21.Controls.Add(this.btOptykD2);
            this.tabPage21.Controls.Add(this.btOptykD1);
            this.tabPage21.Controls.Add(this.btOptykZobaczZlecenie);
            this.tabPage21.Controls.Add(this.btOptykSmsKoszty);
            this.tabPage21.Controls.Add(this.btOptykSmsLinkZlecenie);
            this.tabPage21.Controls.Add(this.btOptykMailNewsnex);
            this.tabPage21.Controls.Add(this.btOptykMail);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(83, 113);
            this.tabPage21.TabIndex = 5;
            this.tabPage21.Text = "Operacje";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // btOptykEmailKoszty
            // 
            this.btOptykEmailKoszty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykEmailKoszty.ForeColor = System.Drawing.Color.Navy;
            this.btOptykEmailKoszty.Image = global::Program.Properties.Resources.mail5;
            this.btOptykEmailKoszty.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykEmailKoszty.Location = new System.Drawing.Point(406, 6);
            this.btOptykEmailKoszty.Name = "btOptykEmailKoszty";
            this.btOptykEmailKoszty.Size = new System.Drawing.Size(74, 95);
            this.btOptykEmailKoszty.TabIndex = 25;
            this.btOptykEmailKoszty.Text = "Potwierdź koszty zlecenia e-mail";
            this.btOptykEmailKoszty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykEmailKoszty.UseVisualStyleBackColor = true;
            this.btOptykEmailKoszty.Click += new System.EventHandler(this.potwierdźKosztyZleceniaEmailToolStripMenuItem_Click);
            // 
            // btOptykKartaPracy
            // 
            this.btOptykKartaPracy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykKartaPracy.ForeColor = System.Drawing.Color.Navy;
            this.btOptykKartaPracy.Image = global::Program.Properties.Resources.fv002;
            this.btOptykKartaPracy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykKartaPracy.Location = new System.Drawing.Point(486, 6);
            this.btOptykKartaPracy.Name = "btOptykKartaPracy";
            this.btOptykKartaPracy.Size = new System.Drawing.Size(74, 95);
            this.btOptykKartaPracy.TabIndex = 24;
            this.btOptykKartaPracy.Text = "Karta czasu pracy";
            this.btOptykKartaPracy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykKartaPracy.UseVisualStyleBackColor = true;
            this.btOptykKartaPracy.Click += new System.EventHandler(this.kartaCzasuPracyToolStripMenuItem_Click);
            // 
            // btOptykD3
            // 
            this.btOptykD3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykD3.ForeColor = System.Drawing.Color.Navy;
            this.btOptykD3.Image = global::Program.Properties.Resources.drukujA_podglad;
            this.btOptykD3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykD3.Location = new System.Drawing.Point(725, 6);
            this.btOptykD3.Name = "btOptykD3";
            this.btOptykD3.Size = new System.Drawing.Size(74, 95);
            this.btOptykD3.TabIndex = 23;
            this.btOptykD3.Text = "Drukuj Specjalne 2";
            this.btOptykD3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykD3.UseVisualStyleBackColor = true;
            this.btOptykD3.Click += new System.EventHandler(this.drukujSpecjalne2ToolStripMenuItem_Click);
            // 
            // btOptykD2
            // 
            this.btOptykD2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykD2.ForeColor = System.Drawing.Color.Navy;
            this.btOptykD2.Image = global::Program.Properties.Resources.drukujA_podglad;
            this.btOptykD2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykD2.Location = new System.Drawing.Point(645, 6);
            this.btOptykD2.Name = "btOptykD2";
            this.btOptykD2.Size = new System.Drawing.Size(74, 95);
            this.btOptykD2.TabIndex = 22;
            this.btOptykD2.Text = "Drukuj Specjalne 1";
            this.btOptykD2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykD2.UseVisualStyleBackColor = true;
            this.btOptykD2.Click += new System.EventHandler(this.drukujSpecjalne1ToolStripMenuItem_Click);
            // 
            // btOptykD1
            // 
            this.btOptykD1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykD1.ForeColor = System.Drawing.Color.Navy;
            this.btOptykD1.Image = global::Program.Properties.Resources.drukujA_podglad;
            this.btOptykD1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykD1.Location = new System.Drawing.Point(565, 6);
            this.btOptykD1.Name = "btOptykD1";
            this.btOptykD1.Size = new System.Drawing.Size(74, 95);
            this.btOptykD1.TabIndex = 21;
            this.btOptykD1.Text = "Drukuj Inspekcja";
            this.btOptykD1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykD1.UseVisualStyleBackColor = true;
            this.btOptykD1.Click += new System.EventHandler(this.drukujInspekcjaToolStripMenuItem_Click);
            // 
            // btOptykZobaczZlecenie
            // 
            this.btOptykZobaczZlecenie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykZobaczZlecenie.ForeColor = System.Drawing.Color.Navy;
            this.btOptykZobaczZlecenie.Image = global::Program.Properties.Resources.www;
            this.btOptykZobaczZlecenie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykZobaczZlecenie.Location = new System.Drawing.Point(246, 6);
            this.btOptykZobaczZlecenie.Name = "btOptykZobaczZlecenie";
            this.btOptykZobaczZlecenie.Size = new System.Drawing.Size(74, 95);
            this.btOptykZobaczZlecenie.TabIndex = 20;
            this.btOptykZobaczZlecenie.Text = "Zobacz zlecenie na www";
            this.btOptykZobaczZlecenie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykZobaczZlecenie.UseVisualStyleBackColor = true;
            this.btOptykZobaczZlecenie.Click += new System.EventHandler(this.zobaczZlecenieNaWwwToolStripMenuItem_Click);
            // 
            // btOptykSmsKoszty
            // 
            this.btOptykSmsKoszty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykSmsKoszty.ForeColor = System.Drawing.Color.Navy;
            this.btOptykSmsKoszty.Image = global::Program.Properties.Resources.smsHarmonogram1;
            this.btOptykSmsKoszty.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykSmsKoszty.Location = new System.Drawing.Point(326, 6);
            this.btOptykSmsKoszty.Name = "btOptykSmsKoszty";
            this.btOptykSmsKoszty.Size = new System.Drawing.Size(74, 95);
            this.btOptykSmsKoszty.TabIndex = 19;
            this.btOptykSmsKoszty.Text = "Potwierdź koszty zlecenia SMS";
            this.btOptykSmsKoszty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykSmsKoszty.UseVisualStyleBackColor = true;
            this.btOptykSmsKoszty.Click += new System.EventHandler(this.potwierdźKosztyZleceniaToolStripMenuItem_Click);
            // 
            // btOptykSmsLinkZlecenie
            // 
            this.btOptykSmsLinkZlecenie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykSmsLinkZlecenie.ForeColor = System.Drawing.Color.Navy;
            this.btOptykSmsLinkZlecenie.Image = global::Program.Properties.Resources.sms1;
            this.btOptykSmsLinkZlecenie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykSmsLinkZlecenie.Location = new System.Drawing.Point(166, 6);
            this.btOptykSmsLinkZlecenie.Name = "btOptykSmsLinkZlecenie";
            this.btOptykSmsLinkZlecenie.Size = new System.Drawing.Size(74, 95);
            this.btOptykSmsLinkZlecenie.TabIndex = 18;
            this.btOptykSmsLinkZlecenie.Text = "Wyślij SMS z linkiem do zlecenia";
            this.btOptykSmsLinkZlecenie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykSmsLinkZlecenie.UseVisualStyleBackColor = true;
            this.btOptykSmsLinkZlecenie.Click += new System.EventHandler(this.wyślijSMSZLinkiemDoZleceniaToolStripMenuItem_Click);
            // 
            // btOptykMailNewsnex
            // 
            this.btOptykMailNewsnex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykMailNewsnex.ForeColor = System.Drawing.Color.Navy;
            this.btOptykMailNewsnex.Image = global::Program.Properties.Resources.mail1;
            this.btOptykMailNewsnex.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykMailNewsnex.Location = new System.Drawing.Point(86, 6);
            this.btOptykMailNewsnex.Name = "btOptykMailNewsnex";
            this.btOptykMailNewsnex.Size = new System.Drawing.Size(74, 95);
            this.btOptykMailNewsnex.TabIndex = 17;
            this.btOptykMailNewsnex.Text = "Wyślij\r\ne-mail klient NewsNEX";
            this.btOptykMailNewsnex.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykMailNewsnex.UseVisualStyleBackColor = true;
            this.btOptykMailNewsnex.Click += new System.EventHandler(this.ribbonButton142_Click);
            // 
            // btOptykMail
            // 
            this.btOptykMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOptykMail.ForeColor = System.Drawing.Color.Navy;
            this.btOptykMail.Image = global::Program.Properties.Resources.mail2;
            this.btOptykMail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOptykMail.Location = new System.Drawing.Point(6, 6);
            this.btOptykMail.Name = "btOptykMail";
            this.btOptykMail.Size = new System.Drawing.Size(74, 95);
            this.btOptykMail.TabIndex = 16;
            this.btOptykMail.Text = "Wyślij\r\ne-mail klient poczty";
            this.btOptykMail.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOptykMail.UseVisualStyleBackColor = true;
            this.btOptykMail.Click += new System.EventHandler(this.ribbonButton89_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.dgvOptyk, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 80);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(91, 61);
            this.tableLayoutPanel7.TabIndex = 20;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panelLewaOptyk0, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(233, 61);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.minOptykLewoDrukuj);
            this.panel5.Controls.Add(this.minLewoOdswiezOptyk);
            this.panel5.Controls.Add(this.cbLewaOptyk);
            this.panel5.Controls.Add(this.minLewoOptyk);
            this.panel5.Controls.Add(this.minPrawoOptyk);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(227, 17);
            this.panel5.TabIndex = 0;
            // 
            // panelLewaOptyk0
            // 
            this.panelLewaOptyk0.Controls.Add(this.panelLewaOptyk2);
            this.panelLewaOptyk0.Controls.Add(this.panelLewaOptyk1);
            this.panelLewaOptyk0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLewaOptyk0.Location = new System.Drawing.Point(0, 23);
            this.panelLewaOptyk0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panelLewaOptyk0.Name = "panelLewaOptyk0";
            this.panelLewaOptyk0.Size = new System.Drawing.Size(233, 35);
            this.panelLewaOptyk0.TabIndex = 1;
            // 
            // panelLewaOptyk2
            // 
            this.panelLewaOptyk2.Controls.Add(this.dgvOptykLewa2);
            this.panelLewaOptyk2.Location = new System.Drawing.Point(138, 10);
            this.panelLewaOptyk2.Margin = new System.Windows.Forms.Padding(0);
            this.panelLewaOptyk2.Name = "panelLewaOptyk2";
            this.panelLewaOptyk2.Size = new System.Drawing.Size(157, 100);
            this.panelLewaOptyk2.TabIndex = 2;
            this.panelLewaOptyk2.Visible = false;
            // 
            // dgvOptykLewa2
            // 
            this.dgvOptykLewa2.AllowUserToAddRows = false;
            this.dgvOptykLewa2.AllowUserToDeleteRows = false;
            this.dgvOptykLewa2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykLewa2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgvOptykLewa2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOptykLewa2.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgvOptykLewa2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptykLewa2.Location = new System.Drawing.Point(0, 0);
            this.dgvOptykLewa2.Name = "dgvOptykLewa2";
            this.dgvOptykLewa2.ReadOnly = true;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptykLewa2.RowHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.dgvOptykLewa2.RowHeadersWidth = 25;
            this.dgvOptykLewa2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptykLewa2.Size = new System.Drawing.Size(157, 100);
            this.dgvOptykLewa2.TabIndex = 1;
            this.dgvOptykLewa2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOptykLewa2_CellClick);
            this.dgvOptykLewa2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOptykLewa2_CellDoubleClick);
            // 
            // panelLewaOptyk1
            // 
            this.panelLewaOptyk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLewaOptyk1.Controls.Add(this.wbLewaOptyk);
            this.panelLewaOptyk1.Location = new System.Drawing.Point(16, 11);
            this.panelLewaOptyk1.Margin = new System.Windows.Forms.Padding(0);
            this.panelLewaOptyk1.Name = "panelLewaOptyk1";
            this.panelLewaOptyk1.Size = new System.Drawing.Size(110, 100);
            this.panelLewaOptyk1.TabIndex = 1;
            this.panelLewaOptyk1.Visible = false;
            // 
            // wbLewaOptyk
            // 
            this.wbLewaOptyk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLewaOptyk.Location = new System.Drawing.Point(0, 0);
            this.wbLewaOptyk.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLewaOptyk.Name = "wbLewaOptyk";
            this.wbLewaOptyk.Size = new System.Drawing.Size(108, 98);
            this.wbLewaOptyk.TabIndex = 0;
            // 
            // dgvOptyk
            // 
            this.dgvOptyk.AllowUserToAddRows = false;
            this.dgvOptyk.AllowUserToDeleteRows = false;
            this.dgvOptyk.AllowUserToOrderColumns = true;
            this.dgvOptyk.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptyk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.dgvOptyk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOptyk.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgvOptyk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptyk.Location = new System.Drawing.Point(236, 3);
            this.dgvOptyk.Name = "dgvOptyk";
            this.dgvOptyk.ReadOnly = true;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOptyk.RowHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.dgvOptyk.RowHeadersWidth = 25;
            this.dgvOptyk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptyk.Size = new System.Drawing.Size(1, 55);
            this.dgvOptyk.TabIndex = 0;
            this.dgvOptyk.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOptyk_CellDoubleClick);
            this.dgvOptyk.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOptyk_CellMouseClick);
            this.dgvOptyk.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvOptyk_ColumnSortModeChanged);
            this.dgvOptyk.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvOptyk_ColumnWidthChanged);
            this.dgvOptyk.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvOptyk_RowPostPaint);
            this.dgvOptyk.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvOptyk_Scroll);
            this.dgvOptyk.Sorted += new System.EventHandler(this.dgvOptyk_Sorted);
            this.dgvOptyk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOptyk_KeyDown);
            this.dgvOptyk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvOptyk_KeyUp);
            this.dgvOptyk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvOptyk_MouseUp);
            // 
            // timerKomunikator
            // 
            this.timerKomunikator.Tick += new System.EventHandler(this.timerKomunikator_Tick);
            // 
            // panelTimeNEX
            // 
            this.panelTimeNEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTimeNEX.Controls.Add(this.tableLayoutPanel9);
            this.panelTimeNEX.Location = new System.Drawing.Point(914, 156);
            this.panelTimeNEX.Name = "panelTimeNEX";
            this.panelTimeNEX.Size = new System.Drawing.Size(55, 218);
            this.panelTimeNEX.TabIndex = 11;
            this.panelTimeNEX.Visible = false;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.webBrTimeNEX, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(53, 216);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.dgvTimeNEX, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(53, 196);
            this.tableLayoutPanel10.TabIndex = 1;
            // 
            // dgvTimeNEX
            // 
            this.dgvTimeNEX.AllowUserToAddRows = false;
            this.dgvTimeNEX.AllowUserToDeleteRows = false;
            this.dgvTimeNEX.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTimeNEX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.dgvTimeNEX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTimeNEX.DefaultCellStyle = dataGridViewCellStyle52;
            this.dgvTimeNEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTimeNEX.Location = new System.Drawing.Point(167, 3);
            this.dgvTimeNEX.MultiSelect = false;
            this.dgvTimeNEX.Name = "dgvTimeNEX";
            this.dgvTimeNEX.ReadOnly = true;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTimeNEX.RowHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.dgvTimeNEX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTimeNEX.Size = new System.Drawing.Size(1, 190);
            this.dgvTimeNEX.TabIndex = 177;
            this.dgvTimeNEX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeNEX_CellClick);
            this.dgvTimeNEX.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeNEX_CellDoubleClick);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label53);
            this.panel7.Controls.Add(this.label51);
            this.panel7.Controls.Add(this.laTimeNexEmail);
            this.panel7.Controls.Add(this.laTimeNexTelefon);
            this.panel7.Controls.Add(this.textTimeNEXSzczegoly0);
            this.panel7.Controls.Add(this.laTimeNEXData);
            this.panel7.Controls.Add(this.textTimeNEXZkId);
            this.panel7.Controls.Add(this.textTimeNEXDokId);
            this.panel7.Controls.Add(this.textTimeNEXSzczegoly1);
            this.panel7.Controls.Add(this.kalendarz1);
            this.panel7.Controls.Add(this.dtTimeNEXDoPion);
            this.panel7.Controls.Add(this.dtTimeNEXOdPion);
            this.panel7.Controls.Add(this.laTimeNexProwadzacy);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(158, 190);
            this.panel7.TabIndex = 178;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label53.ForeColor = System.Drawing.Color.Navy;
            this.label53.Location = new System.Drawing.Point(-2, 329);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(102, 12);
            this.label53.TabIndex = 209;
            this.label53.Text = "Pozycje dokumentu";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label51.ForeColor = System.Drawing.Color.Navy;
            this.label51.Location = new System.Drawing.Point(0, 233);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(128, 12);
            this.label51.TabIndex = 208;
            this.label51.Text = "Spotkanie - opis i uwagi:";
            // 
            // laTimeNexEmail
            // 
            this.laTimeNexEmail.AutoSize = true;
            this.laTimeNexEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laTimeNexEmail.ForeColor = System.Drawing.Color.Green;
            this.laTimeNexEmail.Location = new System.Drawing.Point(1, 217);
            this.laTimeNexEmail.Name = "laTimeNexEmail";
            this.laTimeNexEmail.Size = new System.Drawing.Size(46, 16);
            this.laTimeNexEmail.TabIndex = 207;
            this.laTimeNexEmail.Text = "E-mail";
            // 
            // laTimeNexTelefon
            // 
            this.laTimeNexTelefon.AutoSize = true;
            this.laTimeNexTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laTimeNexTelefon.ForeColor = System.Drawing.Color.Green;
            this.laTimeNexTelefon.Location = new System.Drawing.Point(1, 201);
            this.laTimeNexTelefon.Name = "laTimeNexTelefon";
            this.laTimeNexTelefon.Size = new System.Drawing.Size(54, 16);
            this.laTimeNexTelefon.TabIndex = 206;
            this.laTimeNexTelefon.Text = "Telefon";
            // 
            // textTimeNEXSzczegoly0
            // 
            this.textTimeNEXSzczegoly0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTimeNEXSzczegoly0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTimeNEXSzczegoly0.Location = new System.Drawing.Point(0, 244);
            this.textTimeNEXSzczegoly0.Multiline = true;
            this.textTimeNEXSzczegoly0.Name = "textTimeNEXSzczegoly0";
            this.textTimeNEXSzczegoly0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTimeNEXSzczegoly0.Size = new System.Drawing.Size(157, 82);
            this.textTimeNEXSzczegoly0.TabIndex = 204;
            this.textTimeNEXSzczegoly0.WordWrap = false;
            // 
            // laTimeNEXData
            // 
            this.laTimeNEXData.AutoSize = true;
            this.laTimeNEXData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laTimeNEXData.ForeColor = System.Drawing.Color.Green;
            this.laTimeNEXData.Location = new System.Drawing.Point(0, 1);
            this.laTimeNEXData.Name = "laTimeNEXData";
            this.laTimeNEXData.Size = new System.Drawing.Size(48, 20);
            this.laTimeNEXData.TabIndex = 203;
            this.laTimeNEXData.Text = "Data";
            // 
            // textTimeNEXZkId
            // 
            this.textTimeNEXZkId.BackColor = System.Drawing.Color.Azure;
            this.textTimeNEXZkId.Location = new System.Drawing.Point(28, 382);
            this.textTimeNEXZkId.Name = "textTimeNEXZkId";
            this.textTimeNEXZkId.Size = new System.Drawing.Size(81, 20);
            this.textTimeNEXZkId.TabIndex = 201;
            this.textTimeNEXZkId.Text = "0";
            this.textTimeNEXZkId.Visible = false;
            // 
            // textTimeNEXDokId
            // 
            this.textTimeNEXDokId.BackColor = System.Drawing.Color.Azure;
            this.textTimeNEXDokId.Location = new System.Drawing.Point(28, 356);
            this.textTimeNEXDokId.Name = "textTimeNEXDokId";
            this.textTimeNEXDokId.Size = new System.Drawing.Size(81, 20);
            this.textTimeNEXDokId.TabIndex = 202;
            this.textTimeNEXDokId.Text = "0";
            this.textTimeNEXDokId.Visible = false;
            // 
            // textTimeNEXSzczegoly1
            // 
            this.textTimeNEXSzczegoly1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTimeNEXSzczegoly1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTimeNEXSzczegoly1.ForeColor = System.Drawing.Color.Navy;
            this.textTimeNEXSzczegoly1.Location = new System.Drawing.Point(0, 340);
            this.textTimeNEXSzczegoly1.Multiline = true;
            this.textTimeNEXSzczegoly1.Name = "textTimeNEXSzczegoly1";
            this.textTimeNEXSzczegoly1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTimeNEXSzczegoly1.Size = new System.Drawing.Size(157, 107);
            this.textTimeNEXSzczegoly1.TabIndex = 184;
            this.textTimeNEXSzczegoly1.WordWrap = false;
            // 
            // kalendarz1
            // 
            this.kalendarz1.Location = new System.Drawing.Point(0, 20);
            this.kalendarz1.Name = "kalendarz1";
            this.kalendarz1.TabIndex = 183;
            this.kalendarz1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.kalendarz1_DateChanged);
            // 
            // dtTimeNEXDoPion
            // 
            this.dtTimeNEXDoPion.CustomFormat = "yyyy-MM-dd";
            this.dtTimeNEXDoPion.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeNEXDoPion.Location = new System.Drawing.Point(60, 31);
            this.dtTimeNEXDoPion.Name = "dtTimeNEXDoPion";
            this.dtTimeNEXDoPion.Size = new System.Drawing.Size(92, 20);
            this.dtTimeNEXDoPion.TabIndex = 180;
            this.dtTimeNEXDoPion.ValueChanged += new System.EventHandler(this.dtTimeNEXDoPion_ValueChanged);
            // 
            // dtTimeNEXOdPion
            // 
            this.dtTimeNEXOdPion.CustomFormat = "yyyy-MM-dd";
            this.dtTimeNEXOdPion.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeNEXOdPion.Location = new System.Drawing.Point(5, 31);
            this.dtTimeNEXOdPion.Name = "dtTimeNEXOdPion";
            this.dtTimeNEXOdPion.Size = new System.Drawing.Size(92, 20);
            this.dtTimeNEXOdPion.TabIndex = 179;
            this.dtTimeNEXOdPion.ValueChanged += new System.EventHandler(this.dtTimeNEXOdPion_ValueChanged);
            // 
            // laTimeNexProwadzacy
            // 
            this.laTimeNexProwadzacy.AutoSize = true;
            this.laTimeNexProwadzacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laTimeNexProwadzacy.ForeColor = System.Drawing.Color.Green;
            this.laTimeNexProwadzacy.Location = new System.Drawing.Point(1, 183);
            this.laTimeNexProwadzacy.Name = "laTimeNexProwadzacy";
            this.laTimeNexProwadzacy.Size = new System.Drawing.Size(82, 16);
            this.laTimeNexProwadzacy.TabIndex = 205;
            this.laTimeNexProwadzacy.Text = "Prowadzący";
            // 
            // webBrTimeNEX
            // 
            this.webBrTimeNEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrTimeNEX.Location = new System.Drawing.Point(3, 199);
            this.webBrTimeNEX.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrTimeNEX.Name = "webBrTimeNEX";
            this.webBrTimeNEX.Size = new System.Drawing.Size(47, 20);
            this.webBrTimeNEX.TabIndex = 2;
            // 
            // panelRestoNEX
            // 
            this.panelRestoNEX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRestoNEX.Controls.Add(this.tableLayoutPanel11);
            this.panelRestoNEX.Location = new System.Drawing.Point(185, 157);
            this.panelRestoNEX.Name = "panelRestoNEX";
            this.panelRestoNEX.Size = new System.Drawing.Size(58, 148);
            this.panelRestoNEX.TabIndex = 12;
            this.panelRestoNEX.Visible = false;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel12, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.webBrRestoNEX, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(56, 146);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(56, 126);
            this.tableLayoutPanel12.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.laBrakPozycji);
            this.panel8.Controls.Add(this.laBrakZK);
            this.panel8.Controls.Add(this.textRestoStolikIlosc);
            this.panel8.Controls.Add(this.textRestoStolikID);
            this.panel8.Controls.Add(this.btRestoNexZkZakoncz);
            this.panel8.Controls.Add(this.dgvRestoNEXpozycje);
            this.panel8.Controls.Add(this.label58);
            this.panel8.Controls.Add(this.btRestoNexZkEdytuj);
            this.panel8.Controls.Add(this.btRestoNexZkDodaj);
            this.panel8.Controls.Add(this.label54);
            this.panel8.Controls.Add(this.dgvRestoNEX);
            this.panel8.Controls.Add(this.label55);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(274, 120);
            this.panel8.TabIndex = 178;
            // 
            // laBrakPozycji
            // 
            this.laBrakPozycji.AutoSize = true;
            this.laBrakPozycji.BackColor = System.Drawing.Color.White;
            this.laBrakPozycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laBrakPozycji.ForeColor = System.Drawing.Color.Green;
            this.laBrakPozycji.Location = new System.Drawing.Point(8, 236);
            this.laBrakPozycji.Name = "laBrakPozycji";
            this.laBrakPozycji.Size = new System.Drawing.Size(106, 20);
            this.laBrakPozycji.TabIndex = 215;
            this.laBrakPozycji.Text = "Brak Pozycji";
            this.laBrakPozycji.Visible = false;
            // 
            // laBrakZK
            // 
            this.laBrakZK.AutoSize = true;
            this.laBrakZK.BackColor = System.Drawing.Color.White;
            this.laBrakZK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laBrakZK.ForeColor = System.Drawing.Color.Green;
            this.laBrakZK.Location = new System.Drawing.Point(8, 41);
            this.laBrakZK.Name = "laBrakZK";
            this.laBrakZK.Size = new System.Drawing.Size(130, 20);
            this.laBrakZK.TabIndex = 214;
            this.laBrakZK.Text = "Brak zamówień";
            this.laBrakZK.Visible = false;
            // 
            // textRestoStolikIlosc
            // 
            this.textRestoStolikIlosc.BackColor = System.Drawing.Color.Azure;
            this.textRestoStolikIlosc.Location = new System.Drawing.Point(178, 23);
            this.textRestoStolikIlosc.Name = "textRestoStolikIlosc";
            this.textRestoStolikIlosc.Size = new System.Drawing.Size(81, 20);
            this.textRestoStolikIlosc.TabIndex = 201;
            this.textRestoStolikIlosc.Text = "0";
            this.textRestoStolikIlosc.Visible = false;
            // 
            // textRestoStolikID
            // 
            this.textRestoStolikID.BackColor = System.Drawing.Color.Azure;
            this.textRestoStolikID.Location = new System.Drawing.Point(178, 48);
            this.textRestoStolikID.Name = "textRestoStolikID";
            this.textRestoStolikID.Size = new System.Drawing.Size(81, 20);
            this.textRestoStolikID.TabIndex = 202;
            this.textRestoStolikID.Text = "0";
            this.textRestoStolikID.Visible = false;
            // 
            // btRestoNexZkZakoncz
            // 
            this.btRestoNexZkZakoncz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btRestoNexZkZakoncz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRestoNexZkZakoncz.Location = new System.Drawing.Point(190, 177);
        }
    }
}
