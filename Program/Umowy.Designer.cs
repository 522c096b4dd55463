namespace Program
{
    using System;
    using System.Windows.Forms;
    using System.Linq;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Data;
    using Microsoft.Win32;
    using System.Resources;
    using DevComponents.DotNetBar;

    using MySql.Data.MySqlClient;
    public partial class Umowy : Form
    {
        #region Metody
        private void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie, string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo, string nexo_program, string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial, string nexo_subiektMagazyn, string nexo_przeznaczenie, string nexo_dfOpoznienie, string nexo_utrzymujPolaczenie)
        {
            try
            {

                string _connect = Properties.Settings.Default.connectString;
                string txt = "\r\ndelete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user\r\n\r\nINSERT INTO [nex_wyp_nexoZdarzenia]\r\n           ([nexo_user]\r\n           ,[nexo_connect]\r\n           ,[nexo_sqlSerwer]\r\n           ,[nexo_sqlBaza]\r\n           ,[nexo_sqlLogowanie]\r\n           ,[nexo_sqlLogin]\r\n           ,[nexo_sqlHaslo]\r\n           ,[nexo_subiektLogin]\r\n           ,[nexo_subiektHaslo]\r\n           ,[nexo_program]\r\n           ,[nexo_zdarzenie]\r\n           ,[nexo_idGlowne]\r\n           ,[nexo_subiektOddzial]\r\n           ,[nexo_subiektMagazyn]\r\n           ,[nexo_przeznaczenie]\r\n           ,[nexo_dfOpoznienie]\r\n           ,[nexo_utrzymujPolaczenie])\r\n     VALUES\r\n           (@nexo_user\r\n           ,@nexo_connect\r\n           ,@nexo_sqlSerwer\r\n           ,@nexo_sqlBaza\r\n           ,@nexo_sqlLogowanie\r\n           ,@nexo_sqlLogin\r\n           ,@nexo_sqlHaslo\r\n           ,@nexo_subiektLogin\r\n           ,@nexo_subiektHaslo\r\n           ,@nexo_program\r\n           ,@nexo_zdarzenie\r\n           ,@nexo_idGlowne\r\n           ,@nexo_subiektOddzial\r\n           ,@nexo_subiektMagazyn\r\n           ,@nexo_przeznaczenie\r\n           ,@nexo_dfOpoznienie\r\n           ,@nexo_utrzymujPolaczenie)";

                SqlConnection conn = new SqlConnection(_connect);
                SqlCommand comm = new SqlCommand(txt, conn);
                Func<string, string> wartosc = v => (v ?? "").Replace("<>", "");
                comm.Parameters.AddWithValue("@nexo_user", wartosc(nazwakomputera));
                comm.Parameters.AddWithValue("@nexo_connect", wartosc(nexo_connect));
                comm.Parameters.AddWithValue("@nexo_sqlSerwer", wartosc(nexo_sqlSerwer));
                comm.Parameters.AddWithValue("@nexo_sqlBaza", wartosc(nexo_sqlBaza));
                comm.Parameters.AddWithValue("@nexo_sqlLogowanie", wartosc(nexo_sqlLogowanie));
                comm.Parameters.AddWithValue("@nexo_sqlLogin", wartosc(nexo_sqlLogin));
                comm.Parameters.AddWithValue("@nexo_sqlHaslo", wartosc(nexo_sqlHaslo));
                comm.Parameters.AddWithValue("@nexo_subiektLogin", wartosc(nexo_subiektLogin));
                comm.Parameters.AddWithValue("@nexo_subiektHaslo", wartosc(nexo_subiektHaslo));
                comm.Parameters.AddWithValue("@nexo_program", wartosc(nexo_program));
                comm.Parameters.AddWithValue("@nexo_zdarzenie", wartosc(nexo_zdarzenie));
                comm.Parameters.AddWithValue("@nexo_idGlowne", wartosc(nexo_idGlowne));
                comm.Parameters.AddWithValue("@nexo_subiektOddzial", wartosc(nexo_subiektOddzial));
                comm.Parameters.AddWithValue("@nexo_subiektMagazyn", wartosc(nexo_subiektMagazyn));
                comm.Parameters.AddWithValue("@nexo_przeznaczenie", wartosc(nexo_przeznaczenie));
                comm.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                comm.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", wartosc(nexo_utrzymujPolaczenie));
                try
                {
                    conn.Open();
                }
                catch { }

                comm.ExecuteNonQuery();
                try
                {
                    conn.Close();
                }
                catch { }
            }
            catch
            {
                MessageBox.Show("Błąd dodania zdarzenia do NEXO");
            }
        }
        private bool WpfCzyUruchomiony()
        {
            string s = "";
            try
            {


                Process[] processes = Process.GetProcesses().Where(p => p.SessionId == Process.GetCurrentProcess().SessionId).ToArray();

                foreach (Process p in processes)
                {
                    s += p.ProcessName + "\r\n";
                    if (p.ProcessName == "nexo004wpf")
                    {
                        ShowWindow(p.MainWindowHandle, 1);
                        return true;
                    }
                }
                return false;

            }
            catch (Exception)
            {

                return false;
            }

        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Umowy()
        {
            InitializeComponent();
        }

        string polacz = Properties.Settings.Default.connectString;
        string nazwakomputera = System.Windows.Forms.SystemInformation.ComputerName.Replace("'", "") + System.Windows.Forms.SystemInformation.UserName.Replace("'", "");
        classZlecenieEdytuj zlecenieClass = new classZlecenieEdytuj();
        public string tryb = "";
        public string rezerwacjaId = "0";
        DialogResult dialogRez = DialogResult.Cancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the contracts window: the document buttons, the date filters and the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.tMenu = new System.Windows.Forms.ToolStrip();
            this.tBtPopraw = new System.Windows.Forms.ToolStripButton();
            this.tBtUsun = new System.Windows.Forms.ToolStripButton();
            this.tBtDrukuj = new System.Windows.Forms.ToolStripButton();
            this.tbtWypiszFV = new System.Windows.Forms.ToolStripButton();
            this.tbtWypiszPA = new System.Windows.Forms.ToolStripButton();
            this.tbtWypiszSI = new System.Windows.Forms.ToolStripButton();
            this.tbtWypiszWzv = new System.Windows.Forms.ToolStripButton();
            this.tbtWypiszZk = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chUmowy = new System.Windows.Forms.CheckBox();
            this.dtUmowyOd = new System.Windows.Forms.DateTimePicker();
            this.dtUmowyDo = new System.Windows.Forms.DateTimePicker();
            this.chFakturowanie = new System.Windows.Forms.CheckBox();
            this.dtFakturyOd = new System.Windows.Forms.DateTimePicker();
            this.dtFakturyDo = new System.Windows.Forms.DateTimePicker();
            this.button3 = new System.Windows.Forms.Button();
            this.btTabelaZapisz = new System.Windows.Forms.Button();
            this.btTabelaCzysc = new System.Windows.Forms.Button();
            this.btTabelaCzcionka = new System.Windows.Forms.Button();
            this.dgvUmowy = new System.Windows.Forms.DataGridView();
            this.dgvNaglowekWyposazenie = new System.Windows.Forms.DataGridView();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.tMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUmowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowekWyposazenie)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelMenu, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvUmowy, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 461);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.tMenu);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu.Margin = new System.Windows.Forms.Padding(0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(984, 30);
            this.panelMenu.TabIndex = 0;
            // 
            // tMenu
            // 
            this.tMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtPopraw,
            this.tBtUsun,
            this.tBtDrukuj,
            this.tbtWypiszFV,
            this.tbtWypiszPA,
            this.tbtWypiszSI,
            this.tbtWypiszWzv,
            this.tbtWypiszZk});
            this.tMenu.Location = new System.Drawing.Point(0, 0);
            this.tMenu.Name = "tMenu";
            this.tMenu.Size = new System.Drawing.Size(984, 30);
            this.tMenu.TabIndex = 0;
            // 
            // tBtPopraw
            // 
            this.tBtPopraw.Name = "tBtPopraw";
            this.tBtPopraw.Text = "Popraw";
            this.tBtPopraw.Click += new System.EventHandler(this.tBtPopraw_Click);
            // 
            // tBtUsun
            // 
            this.tBtUsun.Name = "tBtUsun";
            this.tBtUsun.Text = "Usuń";
            this.tBtUsun.Click += new System.EventHandler(this.tBtUsun_Click);
            // 
            // tBtDrukuj
            // 
            this.tBtDrukuj.Name = "tBtDrukuj";
            this.tBtDrukuj.Text = "Drukuj";
            this.tBtDrukuj.Click += new System.EventHandler(this.tBtDrukuj_Click);
            // 
            // tbtWypiszFV
            // 
            this.tbtWypiszFV.Name = "tbtWypiszFV";
            this.tbtWypiszFV.Text = "Faktura VAT";
            this.tbtWypiszFV.Click += new System.EventHandler(this.tbtWypiszFV_Click);
            // 
            // tbtWypiszPA
            // 
            this.tbtWypiszPA.Name = "tbtWypiszPA";
            this.tbtWypiszPA.Text = "Paragon";
            this.tbtWypiszPA.Click += new System.EventHandler(this.tbtWypiszPA_Click);
            // 
            // tbtWypiszSI
            // 
            this.tbtWypiszSI.Name = "tbtWypiszSI";
            this.tbtWypiszSI.Text = "Inna sprzedaż";
            this.tbtWypiszSI.Click += new System.EventHandler(this.tbtWypiszSI_Click);
            // 
            // tbtWypiszWzv
            // 
            this.tbtWypiszWzv.Name = "tbtWypiszWzv";
            this.tbtWypiszWzv.Text = "WZv";
            this.tbtWypiszWzv.Click += new System.EventHandler(this.tbtWypiszWzv_Click);
            // 
            // tbtWypiszZk
            // 
            this.tbtWypiszZk.Name = "tbtWypiszZk";
            this.tbtWypiszZk.Text = "Zamówienie";
            this.tbtWypiszZk.Click += new System.EventHandler(this.tbtWypiszZk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chUmowy);
            this.chUmowy.Location = new System.Drawing.Point(3, 5);
            this.chUmowy.Name = "chUmowy";
            this.chUmowy.Size = new System.Drawing.Size(110, 20);
            this.chUmowy.Text = "Data umowy od:";
            this.chUmowy.UseVisualStyleBackColor = true;
            this.chUmowy.CheckedChanged += new System.EventHandler(this.chUmowy_CheckedChanged);
            this.panel1.Controls.Add(this.dtUmowyOd);
            this.dtUmowyOd.Location = new System.Drawing.Point(119, 5);
            this.dtUmowyOd.Name = "dtUmowyOd";
            this.dtUmowyOd.Size = new System.Drawing.Size(95, 20);
            this.dtUmowyOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panel1.Controls.Add(this.dtUmowyDo);
            this.dtUmowyDo.Location = new System.Drawing.Point(220, 5);
            this.dtUmowyDo.Name = "dtUmowyDo";
            this.dtUmowyDo.Size = new System.Drawing.Size(95, 20);
            this.dtUmowyDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panel1.Controls.Add(this.chFakturowanie);
            this.chFakturowanie.Location = new System.Drawing.Point(321, 5);
            this.chFakturowanie.Name = "chFakturowanie";
            this.chFakturowanie.Size = new System.Drawing.Size(140, 20);
            this.chFakturowanie.Text = "Data fakturowania od:";
            this.chFakturowanie.UseVisualStyleBackColor = true;
            this.chFakturowanie.CheckedChanged += new System.EventHandler(this.chFakturowanie_CheckedChanged);
            this.panel1.Controls.Add(this.dtFakturyOd);
            this.dtFakturyOd.Location = new System.Drawing.Point(467, 5);
            this.dtFakturyOd.Name = "dtFakturyOd";
            this.dtFakturyOd.Size = new System.Drawing.Size(95, 20);
            this.dtFakturyOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panel1.Controls.Add(this.dtFakturyDo);
            this.dtFakturyDo.Location = new System.Drawing.Point(568, 5);
            this.dtFakturyDo.Name = "dtFakturyDo";
            this.dtFakturyDo.Size = new System.Drawing.Size(95, 20);
            this.dtFakturyDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panel1.Controls.Add(this.button3);
            this.button3.Location = new System.Drawing.Point(669, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.Text = "Odśwież";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.panel1.Controls.Add(this.btTabelaZapisz);
            this.btTabelaZapisz.Location = new System.Drawing.Point(755, 5);
            this.btTabelaZapisz.Name = "btTabelaZapisz";
            this.btTabelaZapisz.Size = new System.Drawing.Size(90, 23);
            this.btTabelaZapisz.Text = "Zapisz układ";
            this.btTabelaZapisz.UseVisualStyleBackColor = true;
            this.btTabelaZapisz.Click += new System.EventHandler(this.btTabelaZapisz_Click);
            this.panel1.Controls.Add(this.btTabelaCzysc);
            this.btTabelaCzysc.Location = new System.Drawing.Point(851, 5);
            this.btTabelaCzysc.Name = "btTabelaCzysc";
            this.btTabelaCzysc.Size = new System.Drawing.Size(100, 23);
            this.btTabelaCzysc.Text = "Domyślny układ";
            this.btTabelaCzysc.UseVisualStyleBackColor = true;
            this.btTabelaCzysc.Click += new System.EventHandler(this.btTabelaCzysc_Click);
            this.panel1.Controls.Add(this.btTabelaCzcionka);
            this.btTabelaCzcionka.Location = new System.Drawing.Point(957, 5);
            this.btTabelaCzcionka.Name = "btTabelaCzcionka";
            this.btTabelaCzcionka.Size = new System.Drawing.Size(80, 23);
            this.btTabelaCzcionka.Text = "Czcionka";
            this.btTabelaCzcionka.UseVisualStyleBackColor = true;
            this.btTabelaCzcionka.Click += new System.EventHandler(this.btTabelaCzcionka_Click);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 34);
            this.panel1.TabIndex = 1;
            // 
            // dgvUmowy
            // 
            this.dgvUmowy.AllowUserToAddRows = false;
            this.dgvUmowy.AllowUserToDeleteRows = false;
            this.dgvUmowy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUmowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUmowy.Name = "dgvUmowy";
            this.dgvUmowy.ReadOnly = true;
            this.dgvUmowy.RowHeadersVisible = false;
            this.dgvUmowy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUmowy.Size = new System.Drawing.Size(978, 391);
            this.dgvUmowy.TabIndex = 2;
            this.dgvUmowy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUmowy_KeyDown);
            this.dgvUmowy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvUmowy_KeyUp);
            this.dgvUmowy.Sorted += new System.EventHandler(this.dgvUmowy_Sorted);
            // 
            // dgvNaglowekWyposazenie
            // 
            this.dgvNaglowekWyposazenie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNaglowekWyposazenie.Location = new System.Drawing.Point(0, 0);
            this.dgvNaglowekWyposazenie.Name = "dgvNaglowekWyposazenie";
            this.dgvNaglowekWyposazenie.Size = new System.Drawing.Size(240, 150);
            this.dgvNaglowekWyposazenie.TabIndex = 3;
            this.dgvNaglowekWyposazenie.Visible = false;
            // 
            // Umowy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.dgvNaglowekWyposazenie);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Umowy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umowy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Umowy_FormClosing);
            this.Load += new System.EventHandler(this.Umowy_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.tMenu.ResumeLayout(false);
            this.tMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUmowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowekWyposazenie)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.ToolStrip tMenu;
        private System.Windows.Forms.ToolStripButton tBtPopraw;
        private System.Windows.Forms.ToolStripButton tBtUsun;
        private System.Windows.Forms.ToolStripButton tBtDrukuj;
        private System.Windows.Forms.ToolStripButton tbtWypiszFV;
        private System.Windows.Forms.ToolStripButton tbtWypiszPA;
        private System.Windows.Forms.ToolStripButton tbtWypiszSI;
        private System.Windows.Forms.ToolStripButton tbtWypiszWzv;
        private System.Windows.Forms.ToolStripButton tbtWypiszZk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chUmowy;
        private System.Windows.Forms.DateTimePicker dtUmowyOd;
        private System.Windows.Forms.DateTimePicker dtUmowyDo;
        private System.Windows.Forms.CheckBox chFakturowanie;
        private System.Windows.Forms.DateTimePicker dtFakturyOd;
        private System.Windows.Forms.DateTimePicker dtFakturyDo;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btTabelaZapisz;
        private System.Windows.Forms.Button btTabelaCzysc;
        private System.Windows.Forms.Button btTabelaCzcionka;
        private System.Windows.Forms.DataGridView dgvUmowy;
        private System.Windows.Forms.DataGridView dgvNaglowekWyposazenie;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
