using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using DevComponents.DotNetBar.Schedule;

namespace Program
{
      public partial class Form1 : Form
   {
          /// <summary>
          /// All thirty tiles and their inner labels share one click handler; tiles start hidden.
          /// </summary>
          private void InitializeComponentPart14()
          {
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
              this.btRestoNexZkZakoncz.Name = "btRestoNexZkZakoncz";
              this.btRestoNexZkZakoncz.Size = new System.Drawing.Size(83, 40);
              this.btRestoNexZkZakoncz.TabIndex = 213;
              this.btRestoNexZkZakoncz.Text = "Zakończ sprzedażą";
              this.btRestoNexZkZakoncz.UseVisualStyleBackColor = false;
              this.btRestoNexZkZakoncz.Click += new System.EventHandler(this.btRestoNexZkZakoncz_Click);
              // 
              // dgvRestoNEXpozycje
              // 
              this.dgvRestoNEXpozycje.AllowUserToAddRows = false;
              this.dgvRestoNEXpozycje.AllowUserToDeleteRows = false;
              this.dgvRestoNEXpozycje.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
              this.dgvRestoNEXpozycje.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
              this.dgvRestoNEXpozycje.BackgroundColor = System.Drawing.Color.White;
              dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
              dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
              dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgvRestoNEXpozycje.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
              this.dgvRestoNEXpozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
              this.dgvRestoNEXpozycje.ColumnHeadersVisible = false;
              dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
              dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
              dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
              this.dgvRestoNEXpozycje.DefaultCellStyle = dataGridViewCellStyle21;
              this.dgvRestoNEXpozycje.Location = new System.Drawing.Point(2, 231);
              this.dgvRestoNEXpozycje.MultiSelect = false;
              this.dgvRestoNEXpozycje.Name = "dgvRestoNEXpozycje";
              this.dgvRestoNEXpozycje.ReadOnly = true;
              dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
              dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
              dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgvRestoNEXpozycje.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
              this.dgvRestoNEXpozycje.RowHeadersVisible = false;
              dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
              dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
              this.dgvRestoNEXpozycje.RowsDefaultCellStyle = dataGridViewCellStyle4;
              this.dgvRestoNEXpozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
              this.dgvRestoNEXpozycje.Size = new System.Drawing.Size(271, 239);
              this.dgvRestoNEXpozycje.TabIndex = 212;
              // 
              // label58
              // 
              this.label58.AutoSize = true;
              this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label58.ForeColor = System.Drawing.Color.Green;
              this.label58.Location = new System.Drawing.Point(0, 3);
              this.label58.Name = "label58";
              this.label58.Size = new System.Drawing.Size(124, 20);
              this.label58.TabIndex = 203;
              this.label58.Text = "Wybrany stolik";
              // 
              // btRestoNexZkEdytuj
              // 
              this.btRestoNexZkEdytuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.btRestoNexZkEdytuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
              this.btRestoNexZkEdytuj.Location = new System.Drawing.Point(96, 177);
              this.btRestoNexZkEdytuj.Name = "btRestoNexZkEdytuj";
              this.btRestoNexZkEdytuj.Size = new System.Drawing.Size(83, 40);
              this.btRestoNexZkEdytuj.TabIndex = 211;
              this.btRestoNexZkEdytuj.Text = "Popraw zamówienie";
              this.btRestoNexZkEdytuj.UseVisualStyleBackColor = false;
              this.btRestoNexZkEdytuj.Click += new System.EventHandler(this.btRestoNexZkEdytuj_Click);
              // 
              // btRestoNexZkDodaj
              // 
              this.btRestoNexZkDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.btRestoNexZkDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
              this.btRestoNexZkDodaj.Location = new System.Drawing.Point(2, 177);
              this.btRestoNexZkDodaj.Name = "btRestoNexZkDodaj";
              this.btRestoNexZkDodaj.Size = new System.Drawing.Size(83, 40);
              this.btRestoNexZkDodaj.TabIndex = 210;
              this.btRestoNexZkDodaj.Text = "Dodaj zamówienie";
              this.btRestoNexZkDodaj.UseVisualStyleBackColor = false;
              this.btRestoNexZkDodaj.Click += new System.EventHandler(this.btRestoNexZkDodaj_Click);
              // 
              // label54
              // 
              this.label54.AutoSize = true;
              this.label54.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label54.ForeColor = System.Drawing.Color.Navy;
              this.label54.Location = new System.Drawing.Point(1, 218);
              this.label54.Name = "label54";
              this.label54.Size = new System.Drawing.Size(102, 12);
              this.label54.TabIndex = 209;
              this.label54.Text = "Pozycje dokumentu";
              // 
              // dgvRestoNEX
              // 
              this.dgvRestoNEX.AllowUserToAddRows = false;
              this.dgvRestoNEX.AllowUserToDeleteRows = false;
              this.dgvRestoNEX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
              this.dgvRestoNEX.BackgroundColor = System.Drawing.Color.White;
              dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
              dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
              dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgvRestoNEX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
              this.dgvRestoNEX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
              this.dgvRestoNEX.ColumnHeadersVisible = false;
              dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
              dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
              dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
              this.dgvRestoNEX.DefaultCellStyle = dataGridViewCellStyle19;
              this.dgvRestoNEX.Location = new System.Drawing.Point(2, 36);
              this.dgvRestoNEX.MultiSelect = false;
              this.dgvRestoNEX.Name = "dgvRestoNEX";
              this.dgvRestoNEX.ReadOnly = true;
              dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
              dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
              dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
              dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
              dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgvRestoNEX.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
              this.dgvRestoNEX.RowHeadersVisible = false;
              dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
              dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
              this.dgvRestoNEX.RowsDefaultCellStyle = dataGridViewCellStyle20;
              this.dgvRestoNEX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
              this.dgvRestoNEX.Size = new System.Drawing.Size(271, 135);
              this.dgvRestoNEX.TabIndex = 177;
              this.dgvRestoNEX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRestoNEX_CellClick);
              this.dgvRestoNEX.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRestoNEX_CellDoubleClick);
              // 
              // label55
              // 
              this.label55.AutoSize = true;
              this.label55.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label55.ForeColor = System.Drawing.Color.Navy;
              this.label55.Location = new System.Drawing.Point(2, 24);
              this.label55.Name = "label55";
              this.label55.Size = new System.Drawing.Size(64, 12);
              this.label55.TabIndex = 208;
              this.label55.Text = "Zamówienia";
              // 
              // tableLayoutPanel13
              // 
              this.tableLayoutPanel13.ColumnCount = 1;
              this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
              this.tableLayoutPanel13.Controls.Add(this.tabRestoNEX, 0, 1);
              this.tableLayoutPanel13.Controls.Add(this.panel6, 0, 2);
              this.tableLayoutPanel13.Controls.Add(this.panel9, 0, 0);
              this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
              this.tableLayoutPanel13.Location = new System.Drawing.Point(280, 0);
              this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
              this.tableLayoutPanel13.Name = "tableLayoutPanel13";
              this.tableLayoutPanel13.RowCount = 3;
              this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
              this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
              this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
              this.tableLayoutPanel13.Size = new System.Drawing.Size(1, 126);
              this.tableLayoutPanel13.TabIndex = 179;
              // 
              // tabRestoNEX
              // 
              this.tabRestoNEX.Controls.Add(this.tabPage19);
              this.tabRestoNEX.Dock = System.Windows.Forms.DockStyle.Fill;
              this.tabRestoNEX.Location = new System.Drawing.Point(3, 95);
              this.tabRestoNEX.Name = "tabRestoNEX";
              this.tabRestoNEX.SelectedIndex = 0;
              this.tabRestoNEX.Size = new System.Drawing.Size(1, 1);
              this.tabRestoNEX.TabIndex = 0;
              // 
              // tabPage19
              // 
              this.tabPage19.Controls.Add(this.panelSala1);
              this.tabPage19.Location = new System.Drawing.Point(4, 22);
              this.tabPage19.Name = "tabPage19";
              this.tabPage19.Size = new System.Drawing.Size(0, 0);
              this.tabPage19.TabIndex = 0;
              this.tabPage19.Text = "Widok sali";
              this.tabPage19.UseVisualStyleBackColor = true;
              // 
              // panelSala1
              // 
              this.panelSala1.AutoScroll = true;
              this.panelSala1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
              this.panelSala1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panelSala1.Controls.Add(this.panelSala1Y);
              this.panelSala1.Controls.Add(this.pS01s30);
              this.panelSala1.Controls.Add(this.pS01s29);
              this.panelSala1.Controls.Add(this.pS01s28);
              this.panelSala1.Controls.Add(this.pS01s27);
              this.panelSala1.Controls.Add(this.pS01s26);
              this.panelSala1.Controls.Add(this.pS01s25);
              this.panelSala1.Controls.Add(this.pS01s24);
              this.panelSala1.Controls.Add(this.pS01s23);
              this.panelSala1.Controls.Add(this.pS01s22);
              this.panelSala1.Controls.Add(this.pS01s21);
              this.panelSala1.Controls.Add(this.pS01s20);
              this.panelSala1.Controls.Add(this.pS01s19);
              this.panelSala1.Controls.Add(this.pS01s18);
              this.panelSala1.Controls.Add(this.pS01s17);
              this.panelSala1.Controls.Add(this.pS01s16);
              this.panelSala1.Controls.Add(this.pS01s15);
              this.panelSala1.Controls.Add(this.pS01s14);
              this.panelSala1.Controls.Add(this.pS01s13);
              this.panelSala1.Controls.Add(this.pS01s12);
              this.panelSala1.Controls.Add(this.pS01s11);
              this.panelSala1.Controls.Add(this.pS01s10);
              this.panelSala1.Controls.Add(this.pS01s09);
              this.panelSala1.Controls.Add(this.pS01s08);
              this.panelSala1.Controls.Add(this.pS01s07);
              this.panelSala1.Controls.Add(this.pS01s06);
              this.panelSala1.Controls.Add(this.pS01s05);
              this.panelSala1.Controls.Add(this.pS01s04);
              this.panelSala1.Controls.Add(this.pS01s03);
              this.panelSala1.Controls.Add(this.pS01s02);
              this.panelSala1.Controls.Add(this.pS01s01);
              this.panelSala1.Controls.Add(this.panelSala1X);
              this.panelSala1.Dock = System.Windows.Forms.DockStyle.Fill;
              this.panelSala1.Location = new System.Drawing.Point(0, 0);
              this.panelSala1.Margin = new System.Windows.Forms.Padding(0);
              this.panelSala1.Name = "panelSala1";
              this.panelSala1.Size = new System.Drawing.Size(0, 0);
              this.panelSala1.TabIndex = 0;
              this.panelSala1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSala1_MouseClick);
              // 
              // panelSala1Y
              // 
              this.panelSala1Y.Controls.Add(this.label69);
              this.panelSala1Y.Controls.Add(this.label70);
              this.panelSala1Y.Controls.Add(this.label71);
              this.panelSala1Y.Controls.Add(this.label72);
              this.panelSala1Y.Controls.Add(this.label73);
              this.panelSala1Y.Controls.Add(this.label74);
              this.panelSala1Y.Controls.Add(this.label75);
              this.panelSala1Y.Location = new System.Drawing.Point(0, 31);
              this.panelSala1Y.Name = "panelSala1Y";
              this.panelSala1Y.Size = new System.Drawing.Size(30, 780);
              this.panelSala1Y.TabIndex = 60;
              this.panelSala1Y.Visible = false;
              // 
              // label69
              // 
              this.label69.AutoSize = true;
              this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label69.ForeColor = System.Drawing.Color.Navy;
              this.label69.Location = new System.Drawing.Point(1, 665);
              this.label69.Name = "label69";
              this.label69.Size = new System.Drawing.Size(25, 13);
              this.label69.TabIndex = 43;
              this.label69.Text = "700";
              // 
              // label70
              // 
              this.label70.AutoSize = true;
              this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label70.ForeColor = System.Drawing.Color.Navy;
              this.label70.Location = new System.Drawing.Point(1, 565);
              this.label70.Name = "label70";
              this.label70.Size = new System.Drawing.Size(25, 13);
              this.label70.TabIndex = 42;
              this.label70.Text = "600";
              // 
              // label71
              // 
              this.label71.AutoSize = true;
              this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label71.ForeColor = System.Drawing.Color.Navy;
              this.label71.Location = new System.Drawing.Point(1, 465);
              this.label71.Name = "label71";
              this.label71.Size = new System.Drawing.Size(25, 13);
              this.label71.TabIndex = 41;
              this.label71.Text = "500";
              // 
              // label72
              // 
              this.label72.AutoSize = true;
              this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label72.ForeColor = System.Drawing.Color.Navy;
              this.label72.Location = new System.Drawing.Point(1, 365);
              this.label72.Name = "label72";
              this.label72.Size = new System.Drawing.Size(25, 13);
              this.label72.TabIndex = 40;
              this.label72.Text = "400";
              // 
              // label73
              // 
              this.label73.AutoSize = true;
              this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label73.ForeColor = System.Drawing.Color.Navy;
              this.label73.Location = new System.Drawing.Point(1, 265);
              this.label73.Name = "label73";
              this.label73.Size = new System.Drawing.Size(25, 13);
              this.label73.TabIndex = 39;
              this.label73.Text = "300";
              // 
              // label74
              // 
              this.label74.AutoSize = true;
              this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label74.ForeColor = System.Drawing.Color.Navy;
              this.label74.Location = new System.Drawing.Point(1, 165);
              this.label74.Name = "label74";
              this.label74.Size = new System.Drawing.Size(25, 13);
              this.label74.TabIndex = 38;
              this.label74.Text = "200";
              // 
              // label75
              // 
              this.label75.AutoSize = true;
              this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.label75.ForeColor = System.Drawing.Color.Navy;
              this.label75.Location = new System.Drawing.Point(1, 65);
              this.label75.Name = "label75";
              this.label75.Size = new System.Drawing.Size(25, 13);
              this.label75.TabIndex = 37;
              this.label75.Text = "100";
              // 
              // pS01s30
              // 
              this.pS01s30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s30.Controls.Add(this.pS01so30);
              this.pS01s30.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s30.Location = new System.Drawing.Point(551, 146);
              this.pS01s30.Name = "pS01s30";
              this.pS01s30.Size = new System.Drawing.Size(50, 50);
              this.pS01s30.TabIndex = 53;
              this.pS01s30.Visible = false;
              this.pS01s30.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s30.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so30
              // 
              this.pS01so30.AutoSize = true;
              this.pS01so30.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so30.ForeColor = System.Drawing.Color.Navy;
              this.pS01so30.Location = new System.Drawing.Point(3, 3);
              this.pS01so30.Name = "pS01so30";
              this.pS01so30.Size = new System.Drawing.Size(43, 13);
              this.pS01so30.TabIndex = 37;
              this.pS01so30.Text = "Zakres:";
              this.pS01so30.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so30.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s29
              // 
              this.pS01s29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s29.Controls.Add(this.pS01so29);
              this.pS01s29.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s29.Location = new System.Drawing.Point(495, 146);
              this.pS01s29.Name = "pS01s29";
              this.pS01s29.Size = new System.Drawing.Size(50, 50);
              this.pS01s29.TabIndex = 54;
              this.pS01s29.Visible = false;
              this.pS01s29.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s29.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so29
              // 
              this.pS01so29.AutoSize = true;
              this.pS01so29.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so29.ForeColor = System.Drawing.Color.Navy;
              this.pS01so29.Location = new System.Drawing.Point(3, 3);
              this.pS01so29.Name = "pS01so29";
              this.pS01so29.Size = new System.Drawing.Size(43, 13);
              this.pS01so29.TabIndex = 37;
              this.pS01so29.Text = "Zakres:";
              this.pS01so29.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so29.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s28
              // 
              this.pS01s28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s28.Controls.Add(this.pS01so28);
              this.pS01s28.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s28.Location = new System.Drawing.Point(439, 146);
              this.pS01s28.Name = "pS01s28";
              this.pS01s28.Size = new System.Drawing.Size(50, 50);
              this.pS01s28.TabIndex = 55;
              this.pS01s28.Visible = false;
              this.pS01s28.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s28.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so28
              // 
              this.pS01so28.AutoSize = true;
              this.pS01so28.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so28.ForeColor = System.Drawing.Color.Navy;
              this.pS01so28.Location = new System.Drawing.Point(3, 3);
              this.pS01so28.Name = "pS01so28";
              this.pS01so28.Size = new System.Drawing.Size(43, 13);
              this.pS01so28.TabIndex = 37;
              this.pS01so28.Text = "Zakres:";
              this.pS01so28.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so28.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s27
              // 
              this.pS01s27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s27.Controls.Add(this.pS01so27);
              this.pS01s27.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s27.Location = new System.Drawing.Point(384, 146);
              this.pS01s27.Name = "pS01s27";
              this.pS01s27.Size = new System.Drawing.Size(50, 50);
              this.pS01s27.TabIndex = 56;
              this.pS01s27.Visible = false;
              this.pS01s27.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s27.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so27
              // 
              this.pS01so27.AutoSize = true;
              this.pS01so27.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so27.ForeColor = System.Drawing.Color.Navy;
              this.pS01so27.Location = new System.Drawing.Point(3, 3);
              this.pS01so27.Name = "pS01so27";
              this.pS01so27.Size = new System.Drawing.Size(43, 13);
              this.pS01so27.TabIndex = 37;
              this.pS01so27.Text = "Zakres:";
              this.pS01so27.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so27.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s26
              // 
              this.pS01s26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s26.Controls.Add(this.pS01so26);
              this.pS01s26.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s26.Location = new System.Drawing.Point(328, 146);
              this.pS01s26.Name = "pS01s26";
              this.pS01s26.Size = new System.Drawing.Size(50, 50);
              this.pS01s26.TabIndex = 57;
              this.pS01s26.Visible = false;
              this.pS01s26.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s26.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so26
              // 
              this.pS01so26.AutoSize = true;
              this.pS01so26.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so26.ForeColor = System.Drawing.Color.Navy;
              this.pS01so26.Location = new System.Drawing.Point(3, 3);
              this.pS01so26.Name = "pS01so26";
              this.pS01so26.Size = new System.Drawing.Size(43, 13);
              this.pS01so26.TabIndex = 37;
              this.pS01so26.Text = "Zakres:";
              this.pS01so26.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so26.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s25
              // 
              this.pS01s25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s25.Controls.Add(this.pS01so25);
              this.pS01s25.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s25.Location = new System.Drawing.Point(272, 146);
              this.pS01s25.Name = "pS01s25";
              this.pS01s25.Size = new System.Drawing.Size(50, 50);
              this.pS01s25.TabIndex = 58;
              this.pS01s25.Visible = false;
              this.pS01s25.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s25.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so25
              // 
              this.pS01so25.AutoSize = true;
              this.pS01so25.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so25.ForeColor = System.Drawing.Color.Navy;
              this.pS01so25.Location = new System.Drawing.Point(3, 3);
              this.pS01so25.Name = "pS01so25";
              this.pS01so25.Size = new System.Drawing.Size(43, 13);
              this.pS01so25.TabIndex = 37;
              this.pS01so25.Text = "Zakres:";
              this.pS01so25.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so25.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s24
              // 
              this.pS01s24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s24.Controls.Add(this.pS01so24);
              this.pS01s24.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s24.Location = new System.Drawing.Point(216, 146);
              this.pS01s24.Name = "pS01s24";
              this.pS01s24.Size = new System.Drawing.Size(50, 50);
              this.pS01s24.TabIndex = 52;
              this.pS01s24.Visible = false;
              this.pS01s24.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s24.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so24
              // 
              this.pS01so24.AutoSize = true;
              this.pS01so24.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so24.ForeColor = System.Drawing.Color.Navy;
              this.pS01so24.Location = new System.Drawing.Point(3, 3);
              this.pS01so24.Name = "pS01so24";
              this.pS01so24.Size = new System.Drawing.Size(43, 13);
              this.pS01so24.TabIndex = 37;
              this.pS01so24.Text = "Zakres:";
              this.pS01so24.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so24.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s23
              // 
              this.pS01s23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s23.Controls.Add(this.pS01so23);
              this.pS01s23.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s23.Location = new System.Drawing.Point(157, 146);
              this.pS01s23.Name = "pS01s23";
              this.pS01s23.Size = new System.Drawing.Size(50, 50);
              this.pS01s23.TabIndex = 51;
              this.pS01s23.Visible = false;
              this.pS01s23.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s23.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so23
              // 
              this.pS01so23.AutoSize = true;
              this.pS01so23.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so23.ForeColor = System.Drawing.Color.Navy;
              this.pS01so23.Location = new System.Drawing.Point(3, 3);
              this.pS01so23.Name = "pS01so23";
              this.pS01so23.Size = new System.Drawing.Size(43, 13);
              this.pS01so23.TabIndex = 37;
              this.pS01so23.Text = "Zakres:";
              this.pS01so23.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so23.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s22
              // 
              this.pS01s22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s22.Controls.Add(this.pS01so22);
              this.pS01s22.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s22.Location = new System.Drawing.Point(97, 146);
              this.pS01s22.Name = "pS01s22";
              this.pS01s22.Size = new System.Drawing.Size(50, 50);
              this.pS01s22.TabIndex = 50;
              this.pS01s22.Visible = false;
              this.pS01s22.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s22.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so22
              // 
              this.pS01so22.AutoSize = true;
              this.pS01so22.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so22.ForeColor = System.Drawing.Color.Navy;
              this.pS01so22.Location = new System.Drawing.Point(3, 3);
              this.pS01so22.Name = "pS01so22";
              this.pS01so22.Size = new System.Drawing.Size(43, 13);
              this.pS01so22.TabIndex = 36;
              this.pS01so22.Text = "Zakres:";
              this.pS01so22.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so22.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s21
              // 
              this.pS01s21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s21.Controls.Add(this.pS01so21);
              this.pS01s21.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s21.Location = new System.Drawing.Point(40, 146);
              this.pS01s21.Name = "pS01s21";
              this.pS01s21.Size = new System.Drawing.Size(50, 50);
              this.pS01s21.TabIndex = 49;
              this.pS01s21.Visible = false;
              this.pS01s21.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s21.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so21
              // 
              this.pS01so21.AutoSize = true;
              this.pS01so21.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so21.ForeColor = System.Drawing.Color.Navy;
              this.pS01so21.Location = new System.Drawing.Point(3, 3);
              this.pS01so21.Name = "pS01so21";
              this.pS01so21.Size = new System.Drawing.Size(43, 13);
              this.pS01so21.TabIndex = 35;
              this.pS01so21.Text = "Zakres:";
              this.pS01so21.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so21.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s20
              // 
              this.pS01s20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s20.Controls.Add(this.pS01so20);
              this.pS01s20.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s20.Location = new System.Drawing.Point(549, 90);
              this.pS01s20.Name = "pS01s20";
              this.pS01s20.Size = new System.Drawing.Size(50, 50);
              this.pS01s20.TabIndex = 43;
              this.pS01s20.Visible = false;
              this.pS01s20.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s20.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so20
              // 
              this.pS01so20.AutoSize = true;
              this.pS01so20.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so20.ForeColor = System.Drawing.Color.Navy;
              this.pS01so20.Location = new System.Drawing.Point(3, 3);
              this.pS01so20.Name = "pS01so20";
              this.pS01so20.Size = new System.Drawing.Size(43, 13);
              this.pS01so20.TabIndex = 37;
              this.pS01so20.Text = "Zakres:";
              this.pS01so20.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so20.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s19
              // 
              this.pS01s19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s19.Controls.Add(this.pS01so19);
              this.pS01s19.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s19.Location = new System.Drawing.Point(493, 90);
              this.pS01s19.Name = "pS01s19";
              this.pS01s19.Size = new System.Drawing.Size(50, 50);
              this.pS01s19.TabIndex = 44;
              this.pS01s19.Visible = false;
              this.pS01s19.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s19.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so19
              // 
              this.pS01so19.AutoSize = true;
              this.pS01so19.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so19.ForeColor = System.Drawing.Color.Navy;
              this.pS01so19.Location = new System.Drawing.Point(3, 3);
              this.pS01so19.Name = "pS01so19";
              this.pS01so19.Size = new System.Drawing.Size(43, 13);
              this.pS01so19.TabIndex = 37;
              this.pS01so19.Text = "Zakres:";
              this.pS01so19.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so19.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s18
              // 
              this.pS01s18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s18.Controls.Add(this.pS01so18);
              this.pS01s18.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s18.Location = new System.Drawing.Point(437, 90);
              this.pS01s18.Name = "pS01s18";
              this.pS01s18.Size = new System.Drawing.Size(50, 50);
              this.pS01s18.TabIndex = 45;
              this.pS01s18.Visible = false;
              this.pS01s18.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s18.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so18
              // 
              this.pS01so18.AutoSize = true;
              this.pS01so18.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so18.ForeColor = System.Drawing.Color.Navy;
              this.pS01so18.Location = new System.Drawing.Point(3, 3);
              this.pS01so18.Name = "pS01so18";
              this.pS01so18.Size = new System.Drawing.Size(43, 13);
              this.pS01so18.TabIndex = 37;
              this.pS01so18.Text = "Zakres:";
              this.pS01so18.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so18.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s17
              // 
              this.pS01s17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s17.Controls.Add(this.pS01so17);
              this.pS01s17.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s17.Location = new System.Drawing.Point(382, 90);
              this.pS01s17.Name = "pS01s17";
              this.pS01s17.Size = new System.Drawing.Size(50, 50);
              this.pS01s17.TabIndex = 46;
              this.pS01s17.Visible = false;
              this.pS01s17.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s17.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so17
              // 
              this.pS01so17.AutoSize = true;
              this.pS01so17.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so17.ForeColor = System.Drawing.Color.Navy;
              this.pS01so17.Location = new System.Drawing.Point(3, 3);
              this.pS01so17.Name = "pS01so17";
              this.pS01so17.Size = new System.Drawing.Size(43, 13);
              this.pS01so17.TabIndex = 37;
              this.pS01so17.Text = "Zakres:";
              this.pS01so17.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so17.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s16
              // 
              this.pS01s16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s16.Controls.Add(this.pS01so16);
              this.pS01s16.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s16.Location = new System.Drawing.Point(326, 90);
              this.pS01s16.Name = "pS01s16";
              this.pS01s16.Size = new System.Drawing.Size(50, 50);
              this.pS01s16.TabIndex = 47;
              this.pS01s16.Visible = false;
              this.pS01s16.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so16
              // 
              this.pS01so16.AutoSize = true;
              this.pS01so16.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so16.ForeColor = System.Drawing.Color.Navy;
              this.pS01so16.Location = new System.Drawing.Point(3, 3);
              this.pS01so16.Name = "pS01so16";
              this.pS01so16.Size = new System.Drawing.Size(43, 13);
              this.pS01so16.TabIndex = 37;
              this.pS01so16.Text = "Zakres:";
              this.pS01so16.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s15
              // 
              this.pS01s15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s15.Controls.Add(this.pS01so15);
              this.pS01s15.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s15.Location = new System.Drawing.Point(270, 90);
              this.pS01s15.Name = "pS01s15";
              this.pS01s15.Size = new System.Drawing.Size(50, 50);
              this.pS01s15.TabIndex = 48;
              this.pS01s15.Visible = false;
              this.pS01s15.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so15
              // 
              this.pS01so15.AutoSize = true;
              this.pS01so15.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so15.ForeColor = System.Drawing.Color.Navy;
              this.pS01so15.Location = new System.Drawing.Point(3, 3);
              this.pS01so15.Name = "pS01so15";
              this.pS01so15.Size = new System.Drawing.Size(43, 13);
              this.pS01so15.TabIndex = 37;
              this.pS01so15.Text = "Zakres:";
              this.pS01so15.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s14
              // 
              this.pS01s14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s14.Controls.Add(this.pS01so14);
              this.pS01s14.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s14.Location = new System.Drawing.Point(214, 90);
              this.pS01s14.Name = "pS01s14";
              this.pS01s14.Size = new System.Drawing.Size(50, 50);
              this.pS01s14.TabIndex = 42;
              this.pS01s14.Visible = false;
              this.pS01s14.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so14
              // 
              this.pS01so14.AutoSize = true;
              this.pS01so14.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so14.ForeColor = System.Drawing.Color.Navy;
              this.pS01so14.Location = new System.Drawing.Point(3, 3);
              this.pS01so14.Name = "pS01so14";
              this.pS01so14.Size = new System.Drawing.Size(43, 13);
              this.pS01so14.TabIndex = 37;
              this.pS01so14.Text = "Zakres:";
              this.pS01so14.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s13
              // 
              this.pS01s13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s13.Controls.Add(this.pS01so13);
              this.pS01s13.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s13.Location = new System.Drawing.Point(155, 90);
              this.pS01s13.Name = "pS01s13";
              this.pS01s13.Size = new System.Drawing.Size(50, 50);
              this.pS01s13.TabIndex = 41;
              this.pS01s13.Visible = false;
              this.pS01s13.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so13
              // 
              this.pS01so13.AutoSize = true;
              this.pS01so13.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so13.ForeColor = System.Drawing.Color.Navy;
              this.pS01so13.Location = new System.Drawing.Point(3, 3);
              this.pS01so13.Name = "pS01so13";
              this.pS01so13.Size = new System.Drawing.Size(43, 13);
              this.pS01so13.TabIndex = 37;
              this.pS01so13.Text = "Zakres:";
              this.pS01so13.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s12
              // 
              this.pS01s12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s12.Controls.Add(this.pS01so12);
              this.pS01s12.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s12.Location = new System.Drawing.Point(95, 90);
              this.pS01s12.Name = "pS01s12";
              this.pS01s12.Size = new System.Drawing.Size(50, 50);
              this.pS01s12.TabIndex = 40;
              this.pS01s12.Visible = false;
              this.pS01s12.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so12
              // 
              this.pS01so12.AutoSize = true;
              this.pS01so12.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so12.ForeColor = System.Drawing.Color.Navy;
              this.pS01so12.Location = new System.Drawing.Point(3, 3);
              this.pS01so12.Name = "pS01so12";
              this.pS01so12.Size = new System.Drawing.Size(43, 13);
              this.pS01so12.TabIndex = 36;
              this.pS01so12.Text = "Zakres:";
              this.pS01so12.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s11
              // 
              this.pS01s11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s11.Controls.Add(this.pS01so11);
              this.pS01s11.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s11.Location = new System.Drawing.Point(38, 90);
              this.pS01s11.Name = "pS01s11";
              this.pS01s11.Size = new System.Drawing.Size(50, 50);
              this.pS01s11.TabIndex = 39;
              this.pS01s11.Visible = false;
              this.pS01s11.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so11
              // 
              this.pS01so11.AutoSize = true;
              this.pS01so11.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so11.ForeColor = System.Drawing.Color.Navy;
              this.pS01so11.Location = new System.Drawing.Point(3, 3);
              this.pS01so11.Name = "pS01so11";
              this.pS01so11.Size = new System.Drawing.Size(43, 13);
              this.pS01so11.TabIndex = 35;
              this.pS01so11.Text = "Zakres:";
              this.pS01so11.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s10
              // 
              this.pS01s10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s10.Controls.Add(this.pS01so10);
              this.pS01s10.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s10.Location = new System.Drawing.Point(549, 31);
              this.pS01s10.Name = "pS01s10";
              this.pS01s10.Size = new System.Drawing.Size(50, 50);
              this.pS01s10.TabIndex = 38;
              this.pS01s10.Visible = false;
              this.pS01s10.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so10
              // 
              this.pS01so10.AutoSize = true;
              this.pS01so10.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so10.ForeColor = System.Drawing.Color.Navy;
              this.pS01so10.Location = new System.Drawing.Point(3, 3);
              this.pS01so10.Name = "pS01so10";
              this.pS01so10.Size = new System.Drawing.Size(43, 13);
              this.pS01so10.TabIndex = 37;
              this.pS01so10.Text = "Zakres:";
              this.pS01so10.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s09
              // 
              this.pS01s09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s09.Controls.Add(this.pS01so09);
              this.pS01s09.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s09.Location = new System.Drawing.Point(493, 31);
              this.pS01s09.Name = "pS01s09";
              this.pS01s09.Size = new System.Drawing.Size(50, 50);
              this.pS01s09.TabIndex = 38;
              this.pS01s09.Visible = false;
              this.pS01s09.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s09.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so09
              // 
              this.pS01so09.AutoSize = true;
              this.pS01so09.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so09.ForeColor = System.Drawing.Color.Navy;
              this.pS01so09.Location = new System.Drawing.Point(3, 3);
              this.pS01so09.Name = "pS01so09";
              this.pS01so09.Size = new System.Drawing.Size(43, 13);
              this.pS01so09.TabIndex = 37;
              this.pS01so09.Text = "Zakres:";
              this.pS01so09.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so09.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s08
              // 
              this.pS01s08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s08.Controls.Add(this.pS01so08);
              this.pS01s08.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s08.Location = new System.Drawing.Point(437, 31);
              this.pS01s08.Name = "pS01s08";
              this.pS01s08.Size = new System.Drawing.Size(50, 50);
              this.pS01s08.TabIndex = 38;
              this.pS01s08.Visible = false;
              this.pS01s08.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s08.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so08
              // 
              this.pS01so08.AutoSize = true;
              this.pS01so08.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so08.ForeColor = System.Drawing.Color.Navy;
              this.pS01so08.Location = new System.Drawing.Point(3, 3);
              this.pS01so08.Name = "pS01so08";
              this.pS01so08.Size = new System.Drawing.Size(43, 13);
              this.pS01so08.TabIndex = 37;
              this.pS01so08.Text = "Zakres:";
              this.pS01so08.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so08.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s07
              // 
              this.pS01s07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s07.Controls.Add(this.pS01so07);
              this.pS01s07.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s07.Location = new System.Drawing.Point(382, 31);
              this.pS01s07.Name = "pS01s07";
              this.pS01s07.Size = new System.Drawing.Size(50, 50);
              this.pS01s07.TabIndex = 38;
              this.pS01s07.Visible = false;
              this.pS01s07.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s07.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so07
              // 
              this.pS01so07.AutoSize = true;
              this.pS01so07.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so07.ForeColor = System.Drawing.Color.Navy;
              this.pS01so07.Location = new System.Drawing.Point(3, 3);
              this.pS01so07.Name = "pS01so07";
              this.pS01so07.Size = new System.Drawing.Size(43, 13);
              this.pS01so07.TabIndex = 37;
              this.pS01so07.Text = "Zakres:";
              this.pS01so07.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so07.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s06
              // 
              this.pS01s06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s06.Controls.Add(this.pS01so06);
              this.pS01s06.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s06.Location = new System.Drawing.Point(326, 31);
              this.pS01s06.Name = "pS01s06";
              this.pS01s06.Size = new System.Drawing.Size(50, 50);
              this.pS01s06.TabIndex = 38;
              this.pS01s06.Visible = false;
              this.pS01s06.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s06.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so06
              // 
              this.pS01so06.AutoSize = true;
              this.pS01so06.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so06.ForeColor = System.Drawing.Color.Navy;
              this.pS01so06.Location = new System.Drawing.Point(3, 3);
              this.pS01so06.Name = "pS01so06";
              this.pS01so06.Size = new System.Drawing.Size(43, 13);
              this.pS01so06.TabIndex = 37;
              this.pS01so06.Text = "Zakres:";
              this.pS01so06.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so06.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s05
              // 
              this.pS01s05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s05.Controls.Add(this.pS01so05);
              this.pS01s05.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s05.Location = new System.Drawing.Point(270, 31);
              this.pS01s05.Name = "pS01s05";
              this.pS01s05.Size = new System.Drawing.Size(50, 50);
              this.pS01s05.TabIndex = 38;
              this.pS01s05.Visible = false;
              this.pS01s05.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s05.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so05
              // 
              this.pS01so05.AutoSize = true;
              this.pS01so05.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so05.ForeColor = System.Drawing.Color.Navy;
              this.pS01so05.Location = new System.Drawing.Point(3, 3);
              this.pS01so05.Name = "pS01so05";
              this.pS01so05.Size = new System.Drawing.Size(43, 13);
              this.pS01so05.TabIndex = 37;
              this.pS01so05.Text = "Zakres:";
              this.pS01so05.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so05.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s04
              // 
              this.pS01s04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s04.Controls.Add(this.pS01so04);
              this.pS01s04.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s04.Location = new System.Drawing.Point(214, 31);
              this.pS01s04.Name = "pS01s04";
              this.pS01s04.Size = new System.Drawing.Size(50, 50);
              this.pS01s04.TabIndex = 3;
              this.pS01s04.Visible = false;
              this.pS01s04.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s04.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so04
              // 
              this.pS01so04.AutoSize = true;
              this.pS01so04.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01so04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
              this.pS01so04.ForeColor = System.Drawing.Color.Navy;
              this.pS01so04.Location = new System.Drawing.Point(3, 3);
              this.pS01so04.Name = "pS01so04";
              this.pS01so04.Size = new System.Drawing.Size(43, 13);
              this.pS01so04.TabIndex = 37;
              this.pS01so04.Text = "Zakres:";
              this.pS01so04.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01so04.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01s03
              // 
              this.pS01s03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
              this.pS01s03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.pS01s03.Controls.Add(this.pS01so03);
              this.pS01s03.Cursor = System.Windows.Forms.Cursors.Hand;
              this.pS01s03.Location = new System.Drawing.Point(155, 31);
              this.pS01s03.Name = "pS01s03";
              this.pS01s03.Size = new System.Drawing.Size(50, 50);
              this.pS01s03.TabIndex = 2;
              this.pS01s03.Visible = false;
              this.pS01s03.Click += new System.EventHandler(this.pS01s01_Click);
              this.pS01s03.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pS01s01_MouseDoubleClick);
              // 
              // pS01so03
              // 
              this.pS01so03.AutoSize = true;
              this.pS01so03.Cursor = System.Windows.Forms.Cursors.Hand;
          }
   }
}
