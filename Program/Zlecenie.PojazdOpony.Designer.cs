using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Lays out vehicle, tyre and order tabs; most vehicle fields share one double-click
        /// handler.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Zlecenie));
            var materialyPodgladColumnHeaderStyle = new DataGridViewCellStyle();
            var materialyPodgladCellStyle = new DataGridViewCellStyle();
            var materialyPodgladRowHeaderStyle = new DataGridViewCellStyle();
            var oponyColumnHeaderStyle = new DataGridViewCellStyle();
            var oponyCellStyle = new DataGridViewCellStyle();
            var oponyRowHeaderStyle = new DataGridViewCellStyle();
            var zamowieniaColumnHeaderStyle = new DataGridViewCellStyle();
            var zamowieniaCellStyle = new DataGridViewCellStyle();
            var zamowieniaRowHeaderStyle = new DataGridViewCellStyle();
            var naglowekColumnHeaderStyle = new DataGridViewCellStyle();
            var naglowekCellStyle = new DataGridViewCellStyle();
            var naglowekRowHeaderStyle = new DataGridViewCellStyle();

            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label57.ForeColor = System.Drawing.Color.Fuchsia;
            label57.Location = new System.Drawing.Point(50, 30);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(29, 16);
            label57.TabIndex = 187;
            label57.Text = "OP";
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label58.ForeColor = System.Drawing.Color.Fuchsia;
            label58.Location = new System.Drawing.Point(52, 57);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(27, 16);
            label58.TabIndex = 186;
            label58.Text = "OL";
            linkLabel3.AutoSize = true;
            linkLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel3.Location = new System.Drawing.Point(4, 59);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(51, 12);
            linkLabel3.TabIndex = 192;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "Dodaj z OP";
            linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);

            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(187, 32);
            this.tabPage17.TabIndex = 1;
            this.tabPage17.Text = "Dodatkowe";
            this.tabPage17.UseVisualStyleBackColor = true;



            this.pcPowiadomienieNP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomienieNP.Image = global::Program.Properties.Resources.powiadom01;
            this.pcPowiadomienieNP.Location = new System.Drawing.Point(349, 11);
            this.pcPowiadomienieNP.Name = "pcPowiadomienieNP";
            this.pcPowiadomienieNP.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomienieNP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomienieNP.TabIndex = 208;
            this.pcPowiadomienieNP.TabStop = false;
            this.toolTip2.SetToolTip(this.pcPowiadomienieNP, "Powiadomienia  dodaj (niepowiązane)");
            this.pcPowiadomienieNP.Click += new System.EventHandler(this.pcPowiadomienieNP_Click);
            // dtDzisOc
            this.dtDzisOc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtDzisOc.Image = global::Program.Properties.Resources.today_16;
            this.dtDzisOc.Location = new System.Drawing.Point(326, 11);
            this.dtDzisOc.Name = "dtDzisOc";
            this.dtDzisOc.Size = new System.Drawing.Size(20, 20);
            this.dtDzisOc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dtDzisOc.TabIndex = 201;
            this.dtDzisOc.TabStop = false;
            this.toolTip2.SetToolTip(this.dtDzisOc, "Dzień zakończenie");
            this.dtDzisOc.Click += new System.EventHandler(this.dtDzisOc_Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(229, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data zamknięcia:";
            // dtZlecZamkniecie
            this.dtZlecZamkniecie.CustomFormat = "yyyy-MM-dd";
            this.dtZlecZamkniecie.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtZlecZamkniecie.Location = new System.Drawing.Point(232, 11);
            this.dtZlecZamkniecie.Name = "dtZlecZamkniecie";
            this.dtZlecZamkniecie.Size = new System.Drawing.Size(92, 20);
            this.dtZlecZamkniecie.TabIndex = 7;
            this.dtZlecZamkniecie.ValueChanged += new System.EventHandler(this.dtZlecZamkniecie_ValueChanged);
            // lbMc
            this.lbMc.AutoSize = true;
            this.lbMc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMc.ForeColor = System.Drawing.Color.Navy;
            this.lbMc.Location = new System.Drawing.Point(361, 8);
            this.lbMc.Name = "lbMc";
            this.lbMc.Size = new System.Drawing.Size(63, 20);
            this.lbMc.TabIndex = 23;
            this.lbMc.Text = "(AUTO)";
            this.lbMc.Visible = false;
            // label24
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(97, -1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(114, 13);
            this.label24.TabIndex = 210;
            this.label24.Text = "Rozpoczęcie zlecenia:";
            // lbRok
            this.lbRok.AutoSize = true;
            this.lbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRok.ForeColor = System.Drawing.Color.Navy;
            this.lbRok.Location = new System.Drawing.Point(430, 8);
            this.lbRok.Name = "lbRok";
            this.lbRok.Size = new System.Drawing.Size(63, 20);
            this.lbRok.TabIndex = 22;
            this.lbRok.Text = "(AUTO)";
            this.lbRok.Visible = false;
            // dtZlecPanelZlecen
            this.dtZlecPanelZlecen.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtZlecPanelZlecen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtZlecPanelZlecen.Location = new System.Drawing.Point(100, 11);
            this.dtZlecPanelZlecen.Name = "dtZlecPanelZlecen";
            this.dtZlecPanelZlecen.Size = new System.Drawing.Size(127, 20);
            this.dtZlecPanelZlecen.TabIndex = 209;
            // textSymbolZlec
            this.textSymbolZlec.Enabled = false;
            this.textSymbolZlec.Location = new System.Drawing.Point(225, 8);
            this.textSymbolZlec.MaxLength = 55;
            this.textSymbolZlec.Name = "textSymbolZlec";
            this.textSymbolZlec.Size = new System.Drawing.Size(76, 20);
            this.textSymbolZlec.TabIndex = 12;
            this.textSymbolZlec.Visible = false;
            // lbZlecenie
            this.lbZlecenie.AutoSize = true;
            this.lbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZlecenie.ForeColor = System.Drawing.Color.Navy;
            this.lbZlecenie.Location = new System.Drawing.Point(307, 8);
            this.lbZlecenie.Name = "lbZlecenie";
            this.lbZlecenie.Size = new System.Drawing.Size(63, 20);
            this.lbZlecenie.TabIndex = 2;
            this.lbZlecenie.Text = "(AUTO)";
            this.lbZlecenie.Visible = false;
            // tabControl2
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage15);
            this.tabControl2.Location = new System.Drawing.Point(499, 26);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(559, 165);
            this.tabControl2.TabIndex = 67;
            // tabPage3
            this.tabPage3.Controls.Add(this.btHistoriaSzczegoly);
            this.tabPage3.Controls.Add(this.btHistoria);
            this.tabPage3.Controls.Add(this.label80);
            this.tabPage3.Controls.Add(this.label79);
            this.tabPage3.Controls.Add(this.tpVin);
            this.tabPage3.Controls.Add(this.tpW4);
            this.tabPage3.Controls.Add(this.tpW3);
            this.tabPage3.Controls.Add(this.tpW2);
            this.tabPage3.Controls.Add(this.textPojNadwozie);
            this.tabPage3.Controls.Add(this.tpMoc);
            this.tabPage3.Controls.Add(this.textMoc);
            this.tabPage3.Controls.Add(this.tpW1);
            this.tabPage3.Controls.Add(this.tpRodzajPaliwa);
            this.tabPage3.Controls.Add(this.tpRokProd);
            this.tabPage3.Controls.Add(this.tpPojemnosc);
            this.tabPage3.Controls.Add(this.textPojW4);
            this.tabPage3.Controls.Add(this.textPojW2);
            this.tabPage3.Controls.Add(this.textPojW3);
            this.tabPage3.Controls.Add(this.textPojW1);
            this.tabPage3.Controls.Add(this.textPojRokprod);
            this.tabPage3.Controls.Add(this.textPojID);
            this.tabPage3.Controls.Add(this.textPojVin);
            this.tabPage3.Controls.Add(this.textPojPaliwo);
            this.tabPage3.Controls.Add(this.btPojazdKarta);
            this.tabPage3.Controls.Add(this.textPojPojemnosc);
            this.tabPage3.Controls.Add(this.tpModel);
            this.tabPage3.Controls.Add(this.tpMarka);
            this.tabPage3.Controls.Add(this.textPojMarka);
            this.tabPage3.Controls.Add(this.textPojNrRej);
            this.tabPage3.Controls.Add(this.textPojModel);
            this.tabPage3.Controls.Add(this.btPojazd);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.textPojRodzaj);
            this.tabPage3.Controls.Add(this.tpPrzebieg);
            this.tabPage3.Controls.Add(this.textPrzebieg);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(551, 139);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Podstawowe";
            this.tabPage3.UseVisualStyleBackColor = true;
            // btHistoriaSzczegoly
            this.btHistoriaSzczegoly.BackgroundImage = global::Program.Properties.Resources.history3;
            this.btHistoriaSzczegoly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoriaSzczegoly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoriaSzczegoly.Location = new System.Drawing.Point(463, 0);
            this.btHistoriaSzczegoly.Name = "btHistoriaSzczegoly";
            this.btHistoriaSzczegoly.Size = new System.Drawing.Size(23, 23);
            this.btHistoriaSzczegoly.TabIndex = 203;
            this.toolTip2.SetToolTip(this.btHistoriaSzczegoly, "Historia napraw");
            this.btHistoriaSzczegoly.UseVisualStyleBackColor = true;
            this.btHistoriaSzczegoly.Click += new System.EventHandler(this.btHistoriaSzczegoly_Click);
            // btHistoria
            this.btHistoria.BackgroundImage = global::Program.Properties.Resources.history;
            this.btHistoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHistoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoria.Location = new System.Drawing.Point(434, 0);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(23, 23);
            this.btHistoria.TabIndex = 199;
            this.toolTip2.SetToolTip(this.btHistoria, "Historia napraw");
            this.btHistoria.UseVisualStyleBackColor = true;
            this.btHistoria.Click += new System.EventHandler(this.btHistoria_Click);
            // label80
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(432, 52);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(56, 12);
            this.label80.TabIndex = 206;
            this.label80.Text = "Nadwozie:";
            // label79
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label79.ForeColor = System.Drawing.Color.Navy;
            this.label79.Location = new System.Drawing.Point(432, 22);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(42, 12);
            this.label79.TabIndex = 204;
            this.label79.Text = "Rodzaj:";
            // tpVin
            this.tpVin.AutoSize = true;
            this.tpVin.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpVin.ForeColor = System.Drawing.Color.Navy;
            this.tpVin.Location = new System.Drawing.Point(242, 23);
            this.tpVin.Name = "tpVin";
            this.tpVin.Size = new System.Drawing.Size(45, 12);
            this.tpVin.TabIndex = 198;
            this.tpVin.Text = "Nr VIN:";
            // tpW4
            this.tpW4.AutoSize = true;
            this.tpW4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW4.ForeColor = System.Drawing.Color.Navy;
            this.tpW4.Location = new System.Drawing.Point(242, 116);
            this.tpW4.Name = "tpW4";
            this.tpW4.Size = new System.Drawing.Size(19, 12);
            this.tpW4.TabIndex = 197;
            this.tpW4.Text = "w4";
            // tpW3
            this.tpW3.AutoSize = true;
            this.tpW3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW3.ForeColor = System.Drawing.Color.Navy;
            this.tpW3.Location = new System.Drawing.Point(242, 84);
            this.tpW3.Name = "tpW3";
            this.tpW3.Size = new System.Drawing.Size(19, 12);
            this.tpW3.TabIndex = 193;
            this.tpW3.Text = "w3";
            // tpW2
            this.tpW2.AutoSize = true;
            this.tpW2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW2.ForeColor = System.Drawing.Color.Navy;
            this.tpW2.Location = new System.Drawing.Point(242, 52);
            this.tpW2.Name = "tpW2";
            this.tpW2.Size = new System.Drawing.Size(19, 12);
            this.tpW2.TabIndex = 192;
            this.tpW2.Text = "w2";
            // textPojNadwozie
            this.textPojNadwozie.BackColor = System.Drawing.Color.Azure;
            this.textPojNadwozie.Location = new System.Drawing.Point(434, 62);
            this.textPojNadwozie.Name = "textPojNadwozie";
            this.textPojNadwozie.ReadOnly = true;
            this.textPojNadwozie.Size = new System.Drawing.Size(114, 20);
            this.textPojNadwozie.TabIndex = 207;
            this.textPojNadwozie.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // tpMoc
            this.tpMoc.AutoSize = true;
            this.tpMoc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMoc.ForeColor = System.Drawing.Color.Navy;
            this.tpMoc.Location = new System.Drawing.Point(132, 52);
            this.tpMoc.Name = "tpMoc";
            this.tpMoc.Size = new System.Drawing.Size(66, 12);
            this.tpMoc.TabIndex = 201;
            this.tpMoc.Text = "Moc silnika:";
            // textMoc
            this.textMoc.BackColor = System.Drawing.Color.Azure;
            this.textMoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textMoc.Location = new System.Drawing.Point(134, 62);
            this.textMoc.Name = "textMoc";
            this.textMoc.ReadOnly = true;
            this.textMoc.Size = new System.Drawing.Size(104, 20);
            this.textMoc.TabIndex = 200;
            this.textMoc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // tpW1
            this.tpW1.AutoSize = true;
            this.tpW1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpW1.ForeColor = System.Drawing.Color.Navy;
            this.tpW1.Location = new System.Drawing.Point(4, 116);
            this.tpW1.Name = "tpW1";
            this.tpW1.Size = new System.Drawing.Size(19, 12);
            this.tpW1.TabIndex = 191;
            this.tpW1.Text = "w1";
            // tpRodzajPaliwa
            this.tpRodzajPaliwa.AutoSize = true;
            this.tpRodzajPaliwa.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRodzajPaliwa.ForeColor = System.Drawing.Color.Navy;
            this.tpRodzajPaliwa.Location = new System.Drawing.Point(132, 84);
            this.tpRodzajPaliwa.Name = "tpRodzajPaliwa";
            this.tpRodzajPaliwa.Size = new System.Drawing.Size(41, 12);
            this.tpRodzajPaliwa.TabIndex = 182;
            this.tpRodzajPaliwa.Text = "Paliwo:";
            // tpRokProd
            this.tpRokProd.AutoSize = true;
            this.tpRokProd.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpRokProd.ForeColor = System.Drawing.Color.Navy;
            this.tpRokProd.Location = new System.Drawing.Point(4, 84);
            this.tpRokProd.Name = "tpRokProd";
            this.tpRokProd.Size = new System.Drawing.Size(56, 12);
            this.tpRokProd.TabIndex = 180;
            this.tpRokProd.Text = "Rok prod.:";
            // tpPojemnosc
            this.tpPojemnosc.AutoSize = true;
            this.tpPojemnosc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpPojemnosc.ForeColor = System.Drawing.Color.Navy;
            this.tpPojemnosc.Location = new System.Drawing.Point(4, 52);
            this.tpPojemnosc.Name = "tpPojemnosc";
            this.tpPojemnosc.Size = new System.Drawing.Size(64, 12);
            this.tpPojemnosc.TabIndex = 179;
            this.tpPojemnosc.Text = "Pojemność:";
            // textPojW4
            this.textPojW4.BackColor = System.Drawing.Color.Azure;
            this.textPojW4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW4.Location = new System.Drawing.Point(244, 126);
            this.textPojW4.Name = "textPojW4";
            this.textPojW4.ReadOnly = true;
            this.textPojW4.Size = new System.Drawing.Size(184, 20);
            this.textPojW4.TabIndex = 195;
            this.textPojW4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojW2
            this.textPojW2.BackColor = System.Drawing.Color.Azure;
            this.textPojW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW2.Location = new System.Drawing.Point(244, 62);
            this.textPojW2.Name = "textPojW2";
            this.textPojW2.ReadOnly = true;
            this.textPojW2.Size = new System.Drawing.Size(184, 20);
            this.textPojW2.TabIndex = 190;
            this.textPojW2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojW3
            this.textPojW3.BackColor = System.Drawing.Color.Azure;
            this.textPojW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW3.Location = new System.Drawing.Point(244, 94);
            this.textPojW3.Name = "textPojW3";
            this.textPojW3.ReadOnly = true;
            this.textPojW3.Size = new System.Drawing.Size(184, 20);
            this.textPojW3.TabIndex = 194;
            this.textPojW3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojW1
            this.textPojW1.BackColor = System.Drawing.Color.Azure;
            this.textPojW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojW1.Location = new System.Drawing.Point(6, 126);
            this.textPojW1.Name = "textPojW1";
            this.textPojW1.ReadOnly = true;
            this.textPojW1.Size = new System.Drawing.Size(230, 20);
            this.textPojW1.TabIndex = 189;
            this.textPojW1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojRokprod
            this.textPojRokprod.BackColor = System.Drawing.Color.Azure;
            this.textPojRokprod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojRokprod.Location = new System.Drawing.Point(6, 94);
            this.textPojRokprod.Name = "textPojRokprod";
            this.textPojRokprod.ReadOnly = true;
            this.textPojRokprod.Size = new System.Drawing.Size(122, 20);
            this.textPojRokprod.TabIndex = 178;
            this.textPojRokprod.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojID
            this.textPojID.BackColor = System.Drawing.Color.Azure;
            this.textPojID.Location = new System.Drawing.Point(3, 2);
            this.textPojID.Name = "textPojID";
            this.textPojID.Size = new System.Drawing.Size(20, 20);
            this.textPojID.TabIndex = 168;
            this.textPojID.Visible = false;
            this.textPojID.TextChanged += new System.EventHandler(this.textPojID_TextChanged);
            // textPojVin
            this.textPojVin.BackColor = System.Drawing.Color.Azure;
            this.textPojVin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojVin.Location = new System.Drawing.Point(244, 32);
            this.textPojVin.Name = "textPojVin";
            this.textPojVin.ReadOnly = true;
            this.textPojVin.Size = new System.Drawing.Size(184, 20);
            this.textPojVin.TabIndex = 184;
            this.textPojVin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojPaliwo
            this.textPojPaliwo.BackColor = System.Drawing.Color.Azure;
            this.textPojPaliwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPaliwo.Location = new System.Drawing.Point(134, 94);
            this.textPojPaliwo.Name = "textPojPaliwo";
            this.textPojPaliwo.ReadOnly = true;
            this.textPojPaliwo.Size = new System.Drawing.Size(104, 20);
            this.textPojPaliwo.TabIndex = 183;
            this.textPojPaliwo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // btPojazdKarta
            this.btPojazdKarta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btPojazdKarta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPojazdKarta.Location = new System.Drawing.Point(345, 0);
            this.btPojazdKarta.Name = "btPojazdKarta";
            this.btPojazdKarta.Size = new System.Drawing.Size(83, 23);
            this.btPojazdKarta.TabIndex = 181;
            this.btPojazdKarta.Text = "Szczegóły";
            this.btPojazdKarta.UseVisualStyleBackColor = false;
            this.btPojazdKarta.Click += new System.EventHandler(this.btPojazdKarta_Click);
            // textPojPojemnosc
            this.textPojPojemnosc.BackColor = System.Drawing.Color.Azure;
            this.textPojPojemnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojPojemnosc.Location = new System.Drawing.Point(6, 62);
            this.textPojPojemnosc.Name = "textPojPojemnosc";
            this.textPojPojemnosc.ReadOnly = true;
            this.textPojPojemnosc.Size = new System.Drawing.Size(122, 20);
            this.textPojPojemnosc.TabIndex = 177;
            this.textPojPojemnosc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // tpModel
            this.tpModel.AutoSize = true;
            this.tpModel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpModel.ForeColor = System.Drawing.Color.Navy;
            this.tpModel.Location = new System.Drawing.Point(132, 23);
            this.tpModel.Name = "tpModel";
            this.tpModel.Size = new System.Drawing.Size(39, 12);
            this.tpModel.TabIndex = 176;
            this.tpModel.Text = "Model:";
            // tpMarka
            this.tpMarka.AutoSize = true;
            this.tpMarka.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpMarka.ForeColor = System.Drawing.Color.Navy;
            this.tpMarka.Location = new System.Drawing.Point(4, 23);
            this.tpMarka.Name = "tpMarka";
            this.tpMarka.Size = new System.Drawing.Size(40, 12);
            this.tpMarka.TabIndex = 174;
            this.tpMarka.Text = "Marka:";
            // textPojMarka
            this.textPojMarka.BackColor = System.Drawing.Color.Azure;
            this.textPojMarka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojMarka.Location = new System.Drawing.Point(6, 32);
            this.textPojMarka.Name = "textPojMarka";
            this.textPojMarka.ReadOnly = true;
            this.textPojMarka.Size = new System.Drawing.Size(122, 20);
            this.textPojMarka.TabIndex = 172;
            this.textPojMarka.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // textPojNrRej
            this.textPojNrRej.BackColor = System.Drawing.Color.Azure;
            this.textPojNrRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojNrRej.Location = new System.Drawing.Point(89, 2);
            this.textPojNrRej.Name = "textPojNrRej";
            this.textPojNrRej.ReadOnly = true;
            this.textPojNrRej.Size = new System.Drawing.Size(250, 20);
            this.textPojNrRej.TabIndex = 171;
            // textPojModel
            this.textPojModel.BackColor = System.Drawing.Color.Azure;
            this.textPojModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojModel.Location = new System.Drawing.Point(134, 32);
            this.textPojModel.Name = "textPojModel";
            this.textPojModel.ReadOnly = true;
            this.textPojModel.Size = new System.Drawing.Size(104, 20);
            this.textPojModel.TabIndex = 173;
            this.textPojModel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // btPojazd
            this.btPojazd.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btPojazd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPojazd.Location = new System.Drawing.Point(3, 0);
            this.btPojazd.Name = "btPojazd";
            this.btPojazd.Size = new System.Drawing.Size(80, 23);
            this.btPojazd.TabIndex = 37;
            this.btPojazd.Text = "Pojazd";
            this.btPojazd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.btPojazd, "Ctrl+P lub Ctrl+U");
            this.btPojazd.UseVisualStyleBackColor = false;
            this.btPojazd.Click += new System.EventHandler(this.btPojazd_Click);
            // panel11
            this.panel11.Controls.Add(this.label54);
            this.panel11.Controls.Add(this.textOpisWwwSzeroki);
            this.panel11.Controls.Add(this.label74);
            this.panel11.Controls.Add(this.textOpisSzeroki);
            this.panel11.Location = new System.Drawing.Point(554, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(305, 153);
            this.panel11.TabIndex = 202;
            // label54
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label54.ForeColor = System.Drawing.Color.Navy;
            this.label54.Location = new System.Drawing.Point(0, 82);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(72, 12);
            this.label54.TabIndex = 166;
            this.label54.Text = "Opis na www:";
            // textOpisWwwSzeroki
            this.textOpisWwwSzeroki.BackColor = System.Drawing.Color.Azure;
            this.textOpisWwwSzeroki.Location = new System.Drawing.Point(3, 92);
            this.textOpisWwwSzeroki.Multiline = true;
            this.textOpisWwwSzeroki.Name = "textOpisWwwSzeroki";
            this.textOpisWwwSzeroki.ReadOnly = true;
            this.textOpisWwwSzeroki.Size = new System.Drawing.Size(300, 52);
            this.textOpisWwwSzeroki.TabIndex = 165;
            // label74
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label74.ForeColor = System.Drawing.Color.Navy;
            this.label74.Location = new System.Drawing.Point(1, -2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(33, 12);
            this.label74.TabIndex = 164;
            this.label74.Text = "Opis:\r\n";
            // textOpisSzeroki
            this.textOpisSzeroki.BackColor = System.Drawing.Color.Azure;
            this.textOpisSzeroki.Location = new System.Drawing.Point(3, 7);
            this.textOpisSzeroki.Multiline = true;
            this.textOpisSzeroki.Name = "textOpisSzeroki";
            this.textOpisSzeroki.ReadOnly = true;
            this.textOpisSzeroki.Size = new System.Drawing.Size(300, 73);
            this.textOpisSzeroki.TabIndex = 163;
            // textPojRodzaj
            this.textPojRodzaj.BackColor = System.Drawing.Color.Azure;
            this.textPojRodzaj.Location = new System.Drawing.Point(434, 32);
            this.textPojRodzaj.Name = "textPojRodzaj";
            this.textPojRodzaj.ReadOnly = true;
            this.textPojRodzaj.Size = new System.Drawing.Size(114, 20);
            this.textPojRodzaj.TabIndex = 205;
            this.textPojRodzaj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textPojMarka_MouseDoubleClick);
            // tpPrzebieg
            this.tpPrzebieg.AutoSize = true;
            this.tpPrzebieg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpPrzebieg.ForeColor = System.Drawing.Color.Navy;
            this.tpPrzebieg.Location = new System.Drawing.Point(432, 116);
            this.tpPrzebieg.Name = "tpPrzebieg";
            this.tpPrzebieg.Size = new System.Drawing.Size(52, 12);
            this.tpPrzebieg.TabIndex = 185;
            this.tpPrzebieg.Text = "Przebieg:";
            // textPrzebieg
            this.textPrzebieg.BackColor = System.Drawing.Color.Azure;
            this.textPrzebieg.Location = new System.Drawing.Point(434, 126);
            this.textPrzebieg.Name = "textPrzebieg";
            this.textPrzebieg.Size = new System.Drawing.Size(114, 20);
            this.textPrzebieg.TabIndex = 186;
            this.textPrzebieg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // tabPage4
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.textOpisWww);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Controls.Add(this.textOpis);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(551, 139);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Dodatkowe";
            this.tabPage4.UseVisualStyleBackColor = true;
            // label47
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(3, 93);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(73, 36);
            this.label47.TabIndex = 162;
            this.label47.Text = "Publikowany \r\nna stronie \r\nwww zlecenia ";
            // label48
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.ForeColor = System.Drawing.Color.Navy;
            this.label48.Location = new System.Drawing.Point(1, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(86, 13);
            this.label48.TabIndex = 161;
            this.label48.Text = "Opis na www:";
            // textOpisWww
            this.textOpisWww.BackColor = System.Drawing.Color.Azure;
            this.textOpisWww.Location = new System.Drawing.Point(110, 77);
            this.textOpisWww.Multiline = true;
            this.textOpisWww.Name = "textOpisWww";
            this.textOpisWww.ReadOnly = true;
            this.textOpisWww.Size = new System.Drawing.Size(431, 65);
            this.textOpisWww.TabIndex = 160;
            this.textOpisWww.TextChanged += new System.EventHandler(this.textOpisWww_TextChanged);
            // label49
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label49.ForeColor = System.Drawing.Color.Navy;
            this.label49.Location = new System.Drawing.Point(1, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(37, 13);
            this.label49.TabIndex = 159;
            this.label49.Text = "Opis:\r\n";
            // textOpis
            this.textOpis.BackColor = System.Drawing.Color.Azure;
            this.textOpis.Location = new System.Drawing.Point(110, 7);
            this.textOpis.Multiline = true;
            this.textOpis.Name = "textOpis";
            this.textOpis.ReadOnly = true;
            this.textOpis.Size = new System.Drawing.Size(431, 64);
            this.textOpis.TabIndex = 158;
            this.textOpis.TextChanged += new System.EventHandler(this.textOpis_TextChanged);
            // tabPage15
            this.tabPage15.Controls.Add(this.btOponyPowiel);
            this.tabPage15.Controls.Add(this.btOponyDrukuj);
            this.tabPage15.Controls.Add(this.rOponyMale);
            this.tabPage15.Controls.Add(this.dgvOponyMale);
            this.tabPage15.Controls.Add(this.btOponyPopraw);
            this.tabPage15.Controls.Add(this.btOponyDodaj);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(551, 139);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "Przechowalnia opon";
            this.tabPage15.UseVisualStyleBackColor = true;
            // btOponyPowiel
            this.btOponyPowiel.BackgroundImage = global::Program.Properties.Resources.image022;
            this.btOponyPowiel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOponyPowiel.Location = new System.Drawing.Point(3, 101);
            this.btOponyPowiel.Name = "btOponyPowiel";
            this.btOponyPowiel.Size = new System.Drawing.Size(30, 30);
            this.btOponyPowiel.TabIndex = 109;
            this.toolTip2.SetToolTip(this.btOponyPowiel, "Dodaj depozyt");
            this.btOponyPowiel.UseVisualStyleBackColor = true;
            this.btOponyPowiel.Click += new System.EventHandler(this.btOponyPowiel_Click);
            // btOponyDrukuj
            this.btOponyDrukuj.BackgroundImage = global::Program.Properties.Resources.z_printerM;
            this.btOponyDrukuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOponyDrukuj.Location = new System.Drawing.Point(3, 70);
            this.btOponyDrukuj.Name = "btOponyDrukuj";
            this.btOponyDrukuj.Size = new System.Drawing.Size(30, 30);
            this.btOponyDrukuj.TabIndex = 108;
            this.toolTip2.SetToolTip(this.btOponyDrukuj, "Popraw depozyt");
            this.btOponyDrukuj.UseVisualStyleBackColor = true;
            this.btOponyDrukuj.Click += new System.EventHandler(this.btOponyDrukuj_Click);
            // rOponyMale
            this.rOponyMale.Location = new System.Drawing.Point(315, 15);
            this.rOponyMale.Name = "rOponyMale";
            this.rOponyMale.Size = new System.Drawing.Size(213, 74);
            this.rOponyMale.TabIndex = 107;
            this.rOponyMale.Text = resources.GetString("rOponyMale.Text");
            this.rOponyMale.Visible = false;
            // dgvOponyMale
            this.dgvOponyMale.AllowUserToAddRows = false;
            this.dgvOponyMale.AllowUserToDeleteRows = false;
            this.dgvOponyMale.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOponyMale.BackgroundColor = Color.FromArgb(217, 231, 247);
            //oponyColumnHeaderStyle
            oponyColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            oponyColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            oponyColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            oponyColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            oponyColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            oponyColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            oponyColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            //oponyCellStyle
            oponyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            oponyCellStyle.BackColor = System.Drawing.SystemColors.Window;
            oponyCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            oponyCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            oponyCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            oponyCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            oponyCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            this.dgvOponyMale.ColumnHeadersDefaultCellStyle = oponyColumnHeaderStyle;
            this.dgvOponyMale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dgvOponyMale.DefaultCellStyle = oponyCellStyle;
            this.dgvOponyMale.Location = new System.Drawing.Point(37, 8);
            this.dgvOponyMale.Name = "dgvOponyMale";
            this.dgvOponyMale.ReadOnly = true;
            //oponyRowHeaderStyle
            oponyRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            oponyRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            oponyRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            oponyRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            oponyRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            oponyRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            oponyRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.dgvOponyMale.RowHeadersDefaultCellStyle = oponyRowHeaderStyle;
            this.dgvOponyMale.RowHeadersVisible = false;
            this.dgvOponyMale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOponyMale.Size = new System.Drawing.Size(514, 133);
            this.dgvOponyMale.TabIndex = 2;
            this.dgvOponyMale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOponyMale_CellDoubleClick);
            // btOponyPopraw
            this.btOponyPopraw.BackgroundImage = global::Program.Properties.Resources.image014;
            this.btOponyPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOponyPopraw.Location = new System.Drawing.Point(3, 38);
            this.btOponyPopraw.Name = "btOponyPopraw";
            this.btOponyPopraw.Size = new System.Drawing.Size(30, 30);
            this.btOponyPopraw.TabIndex = 4;
            this.toolTip2.SetToolTip(this.btOponyPopraw, "Popraw depozyt");
            this.btOponyPopraw.UseVisualStyleBackColor = true;
            this.btOponyPopraw.Click += new System.EventHandler(this.btOponyPopraw_Click);
            // btOponyDodaj
            this.btOponyDodaj.BackgroundImage = global::Program.Properties.Resources.image013;
            this.btOponyDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOponyDodaj.Location = new System.Drawing.Point(3, 8);
            this.btOponyDodaj.Name = "btOponyDodaj";
            this.btOponyDodaj.Size = new System.Drawing.Size(30, 30);
            this.btOponyDodaj.TabIndex = 3;
            this.toolTip2.SetToolTip(this.btOponyDodaj, "Dodaj depozyt");
            this.btOponyDodaj.UseVisualStyleBackColor = true;
            this.btOponyDodaj.Click += new System.EventHandler(this.btOponyDodaj_Click);
            // tabControl6
            this.tabControl6.Controls.Add(this.tabPage19);
            this.tabControl6.Controls.Add(this.tabPage20);
            this.tabControl6.Location = new System.Drawing.Point(410, 61);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(463, 177);
            this.tabControl6.TabIndex = 70;
            this.tabControl6.Visible = false;
            // tabPage19
            this.tabPage19.Controls.Add(this.dgvMaterialyPodglad);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(455, 151);
            this.tabPage19.TabIndex = 0;
            this.tabPage19.Text = "Składniki - podgląd";
            this.tabPage19.UseVisualStyleBackColor = true;
            // dgvMaterialyPodglad
            this.dgvMaterialyPodglad.AllowUserToAddRows = false;
            this.dgvMaterialyPodglad.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaterialyPodglad.BackgroundColor = Color.FromArgb(255, 255, 192);
            //materialyPodgladColumnHeaderStyle
            materialyPodgladColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            materialyPodgladColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            materialyPodgladColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            materialyPodgladColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            materialyPodgladColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            materialyPodgladColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            materialyPodgladColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            //materialyPodgladCellStyle
            materialyPodgladCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            materialyPodgladCellStyle.BackColor = System.Drawing.SystemColors.Window;
            materialyPodgladCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            materialyPodgladCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            materialyPodgladCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            materialyPodgladCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            materialyPodgladCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            //materialyPodgladRowHeaderStyle
            materialyPodgladRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            materialyPodgladRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            materialyPodgladRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            materialyPodgladRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            materialyPodgladRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            materialyPodgladRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            materialyPodgladRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.dgvMaterialyPodglad.ColumnHeadersDefaultCellStyle = materialyPodgladColumnHeaderStyle;
            this.dgvMaterialyPodglad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dgvMaterialyPodglad.DefaultCellStyle = materialyPodgladCellStyle;
            this.dgvMaterialyPodglad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterialyPodglad.Location = new System.Drawing.Point(3, 3);
            this.dgvMaterialyPodglad.Name = "dgvMaterialyPodglad";

            this.dgvMaterialyPodglad.RowHeadersDefaultCellStyle = materialyPodgladRowHeaderStyle;
            this.dgvMaterialyPodglad.RowHeadersVisible = false;
            this.dgvMaterialyPodglad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterialyPodglad.Size = new System.Drawing.Size(449, 145);
            this.dgvMaterialyPodglad.TabIndex = 3;
            this.dgvMaterialyPodglad.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaterialyPodglad_CellMouseDoubleClick);
            // tabPage20
            this.tabPage20.Controls.Add(this.label81);
            this.tabPage20.Controls.Add(this.btZamowienieWczytaj);
            this.tabPage20.Controls.Add(this.dgvZamowienia);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(455, 151);
            this.tabPage20.TabIndex = 1;
            this.tabPage20.Text = "Dodatkowe";
            this.tabPage20.UseVisualStyleBackColor = true;
            // label81
            this.label81.AutoSize = true;
            this.label81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label81.ForeColor = System.Drawing.Color.Navy;
            this.label81.Location = new System.Drawing.Point(3, 5);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(132, 13);
            this.label81.TabIndex = 209;
            this.label81.Text = "Zamówienia do wczytania:";
            this.label81.Click += new System.EventHandler(this.label81_Click);
            // btZamowienieWczytaj
            this.btZamowienieWczytaj.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btZamowienieWczytaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZamowienieWczytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZamowienieWczytaj.Location = new System.Drawing.Point(3, 124);
            this.btZamowienieWczytaj.Name = "btZamowienieWczytaj";
            this.btZamowienieWczytaj.Size = new System.Drawing.Size(220, 23);
            this.btZamowienieWczytaj.TabIndex = 208;
            this.btZamowienieWczytaj.Text = "Wczytaj pozycje Zamówienia";
            this.btZamowienieWczytaj.UseVisualStyleBackColor = false;
            this.btZamowienieWczytaj.Click += new System.EventHandler(this.btZamowienieWczytaj_Click);
            // dgvZamowienia
            this.dgvZamowienia.AllowUserToAddRows = false;
            this.dgvZamowienia.AllowUserToDeleteRows = false;
            this.dgvZamowienia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvZamowienia.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvZamowienia.BackgroundColor = Color.FromArgb(255, 224, 192);
            //zamowieniaColumnHeaderStyle
            zamowieniaColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            zamowieniaColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            zamowieniaColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            zamowieniaColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            zamowieniaColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            zamowieniaColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            zamowieniaColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            //zamowieniaCellStyle
            zamowieniaCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            zamowieniaCellStyle.BackColor = System.Drawing.SystemColors.Window;
            zamowieniaCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            zamowieniaCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            zamowieniaCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            zamowieniaCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            zamowieniaCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            //zamowieniaRowHeaderStyle
            zamowieniaRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            zamowieniaRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            zamowieniaRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            zamowieniaRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            zamowieniaRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            zamowieniaRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            zamowieniaRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.dgvZamowienia.ColumnHeadersDefaultCellStyle = zamowieniaColumnHeaderStyle;
            this.dgvZamowienia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dgvZamowienia.DefaultCellStyle = zamowieniaCellStyle;
            this.dgvZamowienia.Location = new System.Drawing.Point(3, 21);
            this.dgvZamowienia.Name = "dgvZamowienia";
            this.dgvZamowienia.ReadOnly = true;

            this.dgvZamowienia.RowHeadersDefaultCellStyle = zamowieniaRowHeaderStyle;
            this.dgvZamowienia.RowHeadersVisible = false;
            this.dgvZamowienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZamowienia.Size = new System.Drawing.Size(220, 97);
            this.dgvZamowienia.TabIndex = 4;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(-1, -1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Data otwarcia:";
            // dtZlecOtwarcie
            this.dtZlecOtwarcie.CustomFormat = "yyyy-MM-dd";
            this.dtZlecOtwarcie.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtZlecOtwarcie.Location = new System.Drawing.Point(2, 11);
            this.dtZlecOtwarcie.Name = "dtZlecOtwarcie";
            this.dtZlecOtwarcie.Size = new System.Drawing.Size(92, 20);
            this.dtZlecOtwarcie.TabIndex = 6;
            this.dtZlecOtwarcie.ValueChanged += new System.EventHandler(this.dtZlecOtwarcie_ValueChanged);
            // lbZlecNrPelny
            this.lbZlecNrPelny.AutoSize = true;
            this.lbZlecNrPelny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZlecNrPelny.ForeColor = System.Drawing.Color.Navy;
            this.lbZlecNrPelny.Location = new System.Drawing.Point(-1, 32);
            this.lbZlecNrPelny.Name = "lbZlecNrPelny";
            this.lbZlecNrPelny.Size = new System.Drawing.Size(149, 20);
            this.lbZlecNrPelny.TabIndex = 0;
            this.lbZlecNrPelny.Text = "Zlecenie nr: (AUTO)";
            // dgvNaglowek
            this.dgvNaglowek.AllowUserToAddRows = false;
            this.dgvNaglowek.AllowUserToDeleteRows = false;
            this.dgvNaglowek.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            //naglowekColumnHeaderStyle
            naglowekColumnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            naglowekColumnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            naglowekColumnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            naglowekColumnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            naglowekColumnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            naglowekColumnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            naglowekColumnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            //naglowekCellStyle
            naglowekCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            naglowekCellStyle.BackColor = System.Drawing.SystemColors.Window;
            naglowekCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            naglowekCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            naglowekCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            naglowekCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            naglowekCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            //naglowekRowHeaderStyle
            naglowekRowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            naglowekRowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            naglowekRowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            naglowekRowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            naglowekRowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            naglowekRowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            naglowekRowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.dgvNaglowek.ColumnHeadersDefaultCellStyle = naglowekColumnHeaderStyle;
            this.dgvNaglowek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            this.dgvNaglowek.DefaultCellStyle = naglowekCellStyle;
            this.dgvNaglowek.Location = new System.Drawing.Point(243, 3);
            this.dgvNaglowek.Name = "dgvNaglowek";

            this.dgvNaglowek.RowHeadersDefaultCellStyle = naglowekRowHeaderStyle;
            this.dgvNaglowek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNaglowek.Size = new System.Drawing.Size(428, 52);
            this.dgvNaglowek.TabIndex = 21;
            this.dgvNaglowek.Visible = false;
            // tabControl4
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Controls.Add(this.tabPage9);
            this.tabControl4.Controls.Add(this.tabPage21);
            this.tabControl4.Location = new System.Drawing.Point(2, 52);
            this.tabControl4.Multiline = true;
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(400, 127);
            this.tabControl4.TabIndex = 68;
            this.toolTip2.SetToolTip(this.tabControl4, "Dane odbiorcy");
            // tabPage8
            this.tabPage8.Controls.Add(this.btInfo);
            this.tabPage8.Controls.Add(this.pcTelKartotekaKh);
            this.tabPage8.Controls.Add(this.pcSMSszybkiKh);
            this.tabPage8.Controls.Add(this.btOdbiorca);
            this.tabPage8.Controls.Add(this.textTelefon);
            this.tabPage8.Controls.Add(this.label11);
            this.tabPage8.Controls.Add(this.lbUlica);
            this.tabPage8.Controls.Add(this.label50);
            this.tabPage8.Controls.Add(this.lbMiasto);
            this.tabPage8.Controls.Add(this.textKhId);
            this.tabPage8.Controls.Add(this.lbNazwa);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.lbSymbol);
            this.tabPage8.Controls.Add(this.lbNip);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.label7);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(392, 101);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Podst.";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabPage8_MouseClick);
            // btInfo
            this.btInfo.BackgroundImage = global::Program.Properties.Resources.infor;
            this.btInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btInfo.Location = new System.Drawing.Point(366, 16);
            this.btInfo.Name = "btInfo";
            this.btInfo.Size = new System.Drawing.Size(25, 25);
            this.btInfo.TabIndex = 215;
            this.btInfo.UseVisualStyleBackColor = true;
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // pcTelKartotekaKh
            this.pcTelKartotekaKh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcTelKartotekaKh.Image = global::Program.Properties.Resources.tel12;
            this.pcTelKartotekaKh.Location = new System.Drawing.Point(343, 78);
            this.pcTelKartotekaKh.Name = "pcTelKartotekaKh";
            this.pcTelKartotekaKh.Size = new System.Drawing.Size(21, 21);
            this.pcTelKartotekaKh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcTelKartotekaKh.TabIndex = 201;
            this.pcTelKartotekaKh.TabStop = false;
            this.toolTip2.SetToolTip(this.pcTelKartotekaKh, "Przepisz do zlecenia");
            this.pcTelKartotekaKh.Click += new System.EventHandler(this.pcTelKartotekaKh_Click);
            // pcSMSszybkiKh
            this.pcSMSszybkiKh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSMSszybkiKh.Image = global::Program.Properties.Resources.sms1;
            this.pcSMSszybkiKh.Location = new System.Drawing.Point(366, 78);
            this.pcSMSszybkiKh.Name = "pcSMSszybkiKh";
            this.pcSMSszybkiKh.Size = new System.Drawing.Size(23, 21);
            this.pcSMSszybkiKh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSMSszybkiKh.TabIndex = 200;
            this.pcSMSszybkiKh.TabStop = false;
            this.toolTip2.SetToolTip(this.pcSMSszybkiKh, "Wysyła SMS z informacją o zleceniu");
            this.pcSMSszybkiKh.Click += new System.EventHandler(this.pcSMSszybkiKh_Click);
            // btOdbiorca
            this.btOdbiorca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btOdbiorca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOdbiorca.Location = new System.Drawing.Point(6, 3);
            this.btOdbiorca.Name = "btOdbiorca";
            this.btOdbiorca.Size = new System.Drawing.Size(75, 23);
            this.btOdbiorca.TabIndex = 3;
            this.btOdbiorca.Text = "Odbiorca";
            this.btOdbiorca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.btOdbiorca, "Ctrl + O");
            this.btOdbiorca.UseVisualStyleBackColor = false;
            this.btOdbiorca.Click += new System.EventHandler(this.btOdbiorca_Click);
            // textTelefon
            this.textTelefon.BackColor = System.Drawing.Color.Azure;
            this.textTelefon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textTelefon.Location = new System.Drawing.Point(276, 78);
            this.textTelefon.Name = "textTelefon";
            this.textTelefon.ReadOnly = true;
            this.textTelefon.Size = new System.Drawing.Size(66, 20);
            this.textTelefon.TabIndex = 67;
        }
    }
}
