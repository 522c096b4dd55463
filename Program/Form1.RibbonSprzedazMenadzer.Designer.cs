using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ServiceModel;
using Microsoft.Win32;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Web.WebView2.Core;
using System.Security.Cryptography;

namespace Program
{
    public partial class Form1
    {
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // ribbonButton111
            // 
            this.ribbonButton111.Text = "Towary i usługi";
            this.ribbonButton111.Click += new System.EventHandler(this.ribbonButton111_Click);
            // 
            // ribbonPanel25
            // 
            this.ribbonPanel25.Items.Add(this.ribbonButton112);
            this.ribbonPanel25.Items.Add(this.ribbonButton113);
            this.ribbonPanel25.Items.Add(this.ribbonButton114);
            this.ribbonPanel25.Items.Add(this.ribbonButton115);
            this.ribbonPanel25.Text = "Operacje";
            // 
            // ribbonButton112
            // 
            this.ribbonButton112.Image = global::Program.Properties.Resources.smsHarmonogram1;
            this.ribbonButton112.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton112.SmallImage")));
            this.ribbonButton112.Text = "SMS";
            this.ribbonButton112.Click += new System.EventHandler(this.ribbonButton112_Click);
            // 
            // ribbonButton113
            // 
            this.ribbonButton113.Image = global::Program.Properties.Resources.mail5;
            this.ribbonButton113.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton113.SmallImage")));
            this.ribbonButton113.Text = "e-mail";
            this.ribbonButton113.Click += new System.EventHandler(this.ribbonButton113_Click);
            // 
            // ribbonButton114
            // 
            this.ribbonButton114.Image = global::Program.Properties.Resources.odswiez2;
            this.ribbonButton114.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton114.SmallImage")));
            this.ribbonButton114.Text = "Odśwież";
            this.ribbonButton114.Click += new System.EventHandler(this.ribbonButton114_Click);
            // 
            // ribbonButton115
            // 
            this.ribbonButton115.Image = global::Program.Properties.Resources.image018;
            this.ribbonButton115.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton115.SmallImage")));
            this.ribbonButton115.Text = "Ustawienia";
            this.ribbonButton115.Click += new System.EventHandler(this.ribbonButton115_Click);
            // 
            // ribbonPanel27
            // 
            this.ribbonPanel27.Items.Add(this.ribbonButton119);
            this.ribbonPanel27.Text = "Produkcja";
            // 
            // ribbonButton119
            // 
            this.ribbonButton119.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton119.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton119.SmallImage")));
            this.ribbonButton119.Text = "Panel zamówień";
            this.ribbonButton119.Click += new System.EventHandler(this.ribbonButton119_Click);
            // 
            // ribbonTab5
            // 
            this.ribbonTab5.Panels.Add(this.ribbonPanel9);
            this.ribbonTab5.Panels.Add(this.ribbonPanel12);
            this.ribbonTab5.Panels.Add(this.ribbonPanel15);
            this.ribbonTab5.Panels.Add(this.ribbonPanel19);
            this.ribbonTab5.Panels.Add(this.ribbonPanel13);
            this.ribbonTab5.Panels.Add(this.ribbonPanel10);
            this.ribbonTab5.Panels.Add(this.ribbonPanel14);
            this.ribbonTab5.Panels.Add(this.ribbonPanel11);
            this.ribbonTab5.Text = "Sprzedaż";
            this.ribbonTab5.ToolTip = "sprzedaż, zakup, magazyn, rozrachunki";
            this.ribbonTab5.ToolTipTitle = "Program Sprzedaż";
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.Items.Add(this.ribbonButton47);
            this.ribbonPanel9.Items.Add(this.ribbonButton48);
            this.ribbonPanel9.Items.Add(this.ribbonButton49);
            this.ribbonPanel9.Items.Add(this.ribbonButtonFvMarza);
            this.ribbonPanel9.Text = "Dokumenty sprzedaży";
            this.ribbonPanel9.Click += new System.EventHandler(this.ribbonPanel9_Click);
            // 
            // ribbonButton47
            // 
            this.ribbonButton47.CheckedGroup = "";
            this.ribbonButton47.Image = global::Program.Properties.Resources.mfv3;
            this.ribbonButton47.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton47.SmallImage")));
            this.ribbonButton47.Text = "Dodaj Fakturę";
            this.ribbonButton47.ToolTip = " ";
            this.ribbonButton47.ToolTipTitle = "Dodaj Fakturę (F1)";
            this.ribbonButton47.Click += new System.EventHandler(this.ribbonButton47_Click);
            // 
            // ribbonButton48
            // 
            this.ribbonButton48.Image = global::Program.Properties.Resources.mPA3;
            this.ribbonButton48.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton48.SmallImage")));
            this.ribbonButton48.Text = "Dodaj Paragon";
            this.ribbonButton48.ToolTip = " ";
            this.ribbonButton48.ToolTipTitle = "Dodaj Paragon (F2)";
            this.ribbonButton48.Click += new System.EventHandler(this.ribbonButton48_Click);
            // 
            // ribbonButton49
            // 
            this.ribbonButton49.Image = global::Program.Properties.Resources.mSI3;
            this.ribbonButton49.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton49.SmallImage")));
            this.ribbonButton49.Text = "Dodaj Inny";
            this.ribbonButton49.ToolTip = " ";
            this.ribbonButton49.ToolTipTitle = "Dodaj Inny (F3)";
            this.ribbonButton49.Click += new System.EventHandler(this.ribbonButton49_Click);
            // 
            // ribbonButtonFvMarza
            // 
            this.ribbonButtonFvMarza.Image = global::Program.Properties.Resources.fvm;
            this.ribbonButtonFvMarza.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonFvMarza.SmallImage")));
            this.ribbonButtonFvMarza.Text = "Dodaj FvMarża";
            this.ribbonButtonFvMarza.ToolTip = " ";
            this.ribbonButtonFvMarza.ToolTipTitle = "Dodaj Faktura Vat Marża";
            this.ribbonButtonFvMarza.Visible = false;
            this.ribbonButtonFvMarza.Click += new System.EventHandler(this.ribbonButtonFvMarza_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.Items.Add(this.ribbonButton62);
            this.ribbonPanel12.Text = "Zakupy";
            this.ribbonPanel12.Click += new System.EventHandler(this.ribbonPanel12_Click);
            // 
            // ribbonButton62
            // 
            this.ribbonButton62.Image = global::Program.Properties.Resources.mFZ3;
            this.ribbonButton62.MinimumSize = new System.Drawing.Size(50, 0);
            this.ribbonButton62.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton62.SmallImage")));
            this.ribbonButton62.Text = "Dodaj Zakup";
            this.ribbonButton62.Click += new System.EventHandler(this.ribbonButton62_Click);
            // 
            // ribbonPanel15
            // 
            this.ribbonPanel15.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Left;
            this.ribbonPanel15.Items.Add(this.ribbonButton74);
            this.ribbonPanel15.Items.Add(this.ribbonButton76);
            this.ribbonPanel15.Text = "Zamówienia";
            this.ribbonPanel15.Click += new System.EventHandler(this.ribbonPanel15_Click);
            // 
            // ribbonButton74
            // 
            this.ribbonButton74.Image = global::Program.Properties.Resources.mZD3;
            this.ribbonButton74.MinimumSize = new System.Drawing.Size(50, 0);
            this.ribbonButton74.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton74.SmallImage")));
            this.ribbonButton74.Text = "Dodaj ZD";
            this.ribbonButton74.ToolTip = " ";
            this.ribbonButton74.ToolTipTitle = "Dodaj Zamówienie do dostawcy (Ctrl+F2)";
            this.ribbonButton74.Click += new System.EventHandler(this.ribbonButton74_Click);
            // 
            // ribbonButton76
            // 
            this.ribbonButton76.Image = global::Program.Properties.Resources.mZK3;
            this.ribbonButton76.MinimumSize = new System.Drawing.Size(50, 0);
            this.ribbonButton76.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton76.SmallImage")));
            this.ribbonButton76.Text = "Dodaj ZK";
            this.ribbonButton76.ToolTip = " ";
            this.ribbonButton76.ToolTipTitle = "Dodaj Zamówienie od klienta (Ctrl+F1)";
            this.ribbonButton76.Click += new System.EventHandler(this.ribbonButton76_Click);
            // 
            // ribbonPanel19
            // 
            this.ribbonPanel19.Items.Add(this.ribbonButton97);
            this.ribbonPanel19.Items.Add(this.ribbonButton98);
            this.ribbonPanel19.Items.Add(this.ribbonButton148);
            this.ribbonPanel19.Items.Add(this.ribbonButton160);
            this.ribbonPanel19.Items.Add(this.ribbonButton161);
            this.ribbonPanel19.Text = "Magazyn";
            // 
            // ribbonButton97
            // 
            this.ribbonButton97.Image = global::Program.Properties.Resources.mRW3;
            this.ribbonButton97.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton97.SmallImage")));
            this.ribbonButton97.Text = "Dodaj RW";
            this.ribbonButton97.ToolTipTitle = "Dodaj RW";
            this.ribbonButton97.Click += new System.EventHandler(this.ribbonButton97_Click);
            // 
            // ribbonButton98
            // 
            this.ribbonButton98.Image = global::Program.Properties.Resources.mPW3;
            this.ribbonButton98.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton98.SmallImage")));
            this.ribbonButton98.Text = "Dodaj PW";
            this.ribbonButton98.ToolTipTitle = "Dodaj PW";
            this.ribbonButton98.Click += new System.EventHandler(this.ribbonButton98_Click);
            // 
            // ribbonButton148
            // 
            this.ribbonButton148.Image = global::Program.Properties.Resources.mMMw;
            this.ribbonButton148.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton148.SmallImage")));
            this.ribbonButton148.Text = "Dodaj MMw";
            this.ribbonButton148.Click += new System.EventHandler(this.ribbonButton148_Click);
            // 
            // ribbonButton160
            // 
            this.ribbonButton160.Image = global::Program.Properties.Resources.mWZv;
            this.ribbonButton160.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton160.SmallImage")));
            this.ribbonButton160.Text = "Dodaj WZv";
            this.ribbonButton160.Click += new System.EventHandler(this.ribbonButton160_Click);
            // 
            // ribbonButton161
            // 
            this.ribbonButton161.Image = global::Program.Properties.Resources.mPZv;
            this.ribbonButton161.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton161.SmallImage")));
            this.ribbonButton161.Text = "Dodaj PZv";
            this.ribbonButton161.Click += new System.EventHandler(this.ribbonButton161_Click);
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.Items.Add(this.ribbonButton63);
            this.ribbonPanel13.Items.Add(this.ribbonButton64);
            this.ribbonPanel13.Items.Add(this.ribbonButton65);
            this.ribbonPanel13.Items.Add(this.ribbonButton66);
            this.ribbonPanel13.Text = "Operacje";
            // 
            // ribbonButton63
            // 
            this.ribbonButton63.Image = global::Program.Properties.Resources.mFVedit3;
            this.ribbonButton63.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton63.SmallImage")));
            this.ribbonButton63.Text = "Popraw";
            this.ribbonButton63.ToolTip = " ";
            this.ribbonButton63.ToolTipTitle = "Popraw (Enter)";
            this.ribbonButton63.Click += new System.EventHandler(this.ribbonButton63_Click);
            // 
            // ribbonButton64
            // 
            this.ribbonButton64.Image = global::Program.Properties.Resources.mFVdel31;
            this.ribbonButton64.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton64.SmallImage")));
            this.ribbonButton64.Text = "Usuń";
            this.ribbonButton64.Click += new System.EventHandler(this.ribbonButton64_Click);
            // 
            // ribbonButton65
            // 
            this.ribbonButton65.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton65.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton65.SmallImage")));
            this.ribbonButton65.Text = "Drukuj";
            this.ribbonButton65.ToolTip = " ";
            this.ribbonButton65.ToolTipTitle = "Drukuj (F6)";
            this.ribbonButton65.Click += new System.EventHandler(this.ribbonButton65_Click);
            // 
            // ribbonButton66
            // 
            this.ribbonButton66.Image = global::Program.Properties.Resources.z_zaplata;
            this.ribbonButton66.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton66.SmallImage")));
            this.ribbonButton66.Text = "Rozlicz";
            this.ribbonButton66.ToolTip = "Rozlicz wybrany dokument i historia rozliczenia";
            this.ribbonButton66.ToolTipTitle = "Rozlicz (Ctrl+R)";
            this.ribbonButton66.Click += new System.EventHandler(this.ribbonButton66_Click);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.Items.Add(this.ribbonButton52);
            this.ribbonPanel10.Items.Add(this.ribbonButton53);
            this.ribbonPanel10.Items.Add(this.ribbonButton54);
            this.ribbonPanel10.Items.Add(this.ribbonButton55);
            this.ribbonPanel10.Text = "Kartoteki";
            // 
            // ribbonButton52
            // 
            this.ribbonButton52.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton52.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton52.SmallImage")));
            this.ribbonButton52.Text = "Klienci";
            this.ribbonButton52.ToolTip = "Kartoteki klientów (Ctrl+K)";
            this.ribbonButton52.ToolTipTitle = "Klienci";
            this.ribbonButton52.Click += new System.EventHandler(this.ribbonButton52_Click);
            // 
            // ribbonButton53
            // 
            this.ribbonButton53.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton53.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton53.SmallImage")));
            this.ribbonButton53.Text = "Towary i usługi";
            this.ribbonButton53.ToolTip = "Kartoteki Towary i usługi (Ctrl+T)";
            this.ribbonButton53.ToolTipTitle = "Towary i usługi";
            this.ribbonButton53.Click += new System.EventHandler(this.ribbonButton53_Click);
            // 
            // ribbonButton54
            // 
            this.ribbonButton54.Image = global::Program.Properties.Resources.cars002;
            this.ribbonButton54.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton54.SmallImage")));
            this.ribbonButton54.Text = "Pojazdy";
            this.ribbonButton54.ToolTip = "Kartoteki pojazdów (Ctrl+P)";
            this.ribbonButton54.ToolTipTitle = "Pojazdy";
            this.ribbonButton54.Click += new System.EventHandler(this.ribbonButton54_Click);
            // 
            // ribbonButton55
            // 
            this.ribbonButton55.Image = global::Program.Properties.Resources.urzadzenia001;
            this.ribbonButton55.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton55.SmallImage")));
            this.ribbonButton55.Text = "Urządzenia";
            this.ribbonButton55.ToolTip = "Kartoteki urządzeń (Ctrl+U)";
            this.ribbonButton55.ToolTipTitle = "Urządzenia";
            this.ribbonButton55.Click += new System.EventHandler(this.ribbonButton55_Click);
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel14.Items.Add(this.ribbonItemGroup5);
            this.ribbonPanel14.Items.Add(this.ribbonItemGroup6);
            this.ribbonPanel14.Text = "Finanse";
            // 
            // ribbonItemGroup5
            // 
            this.ribbonItemGroup5.Items.Add(this.ribbonButton50);
            this.ribbonItemGroup5.Items.Add(this.ribbonButton51);
            this.ribbonItemGroup5.Text = "ribbonItemGroup5";
            // 
            // ribbonButton50
            // 
            this.ribbonButton50.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton50.Image")));
            this.ribbonButton50.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton50.SmallImage = global::Program.Properties.Resources.finGot;
            this.ribbonButton50.Text = "ribbonButton50";
            this.ribbonButton50.Click += new System.EventHandler(this.ribbonButton50_Click);
            // 
            // ribbonButton51
            // 
            this.ribbonButton51.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton51.Image")));
            this.ribbonButton51.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton51.SmallImage = global::Program.Properties.Resources.finBank;
            this.ribbonButton51.Text = "ribbonButton51";
            this.ribbonButton51.Click += new System.EventHandler(this.ribbonButton51_Click);
            // 
            // ribbonItemGroup6
            // 
            this.ribbonItemGroup6.Items.Add(this.ribbonButton56);
            this.ribbonItemGroup6.Items.Add(this.ribbonButton60);
            this.ribbonItemGroup6.Text = "ribbonItemGroup6";
            // 
            // ribbonButton56
            // 
            this.ribbonButton56.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton56.Image")));
            this.ribbonButton56.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton56.SmallImage = global::Program.Properties.Resources.finKarta;
            this.ribbonButton56.Text = "ribbonButton56";
            this.ribbonButton56.Click += new System.EventHandler(this.ribbonButton56_Click);
            // 
            // ribbonButton60
            // 
            this.ribbonButton60.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton60.Image")));
            this.ribbonButton60.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton60.SmallImage = global::Program.Properties.Resources.info2;
            this.ribbonButton60.Text = "ribbonButton60";
            this.ribbonButton60.ToolTip = "Wysyłka wezwań i promocji e-mail i SMS";
            this.ribbonButton60.ToolTipTitle = "NewsNEX";
            this.ribbonButton60.Click += new System.EventHandler(this.ribbonButton60_Click);
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel11.Items.Add(this.ribbonItemGroup3);
            this.ribbonPanel11.Items.Add(this.ribbonItemGroup4);
            this.ribbonPanel11.Text = "Operacje";
            // 
            // ribbonItemGroup3
            // 
            this.ribbonItemGroup3.Items.Add(this.ribbonButton57);
            this.ribbonItemGroup3.Items.Add(this.ribbonButton59);
            this.ribbonItemGroup3.Items.Add(this.ribbonButton70);
            this.ribbonItemGroup3.Text = "ribbonItemGroup3";
            // 
            // ribbonButton57
            // 
            this.ribbonButton57.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton57.Image")));
            this.ribbonButton57.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton57.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton57.Text = "ribbonButton57";
            this.ribbonButton57.Click += new System.EventHandler(this.ribbonButton57_Click);
            // 
            // ribbonButton59
            // 
            this.ribbonButton59.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton59.Image")));
            this.ribbonButton59.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton59.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton59.Text = "ribbonButton59";
            this.ribbonButton59.ToolTip = "Wyślij e-mail klient poczty";
            this.ribbonButton59.ToolTipTitle = "Wiadomości";
            this.ribbonButton59.Click += new System.EventHandler(this.ribbonButton59_Click);
            // 
            // ribbonButton70
            // 
            this.ribbonButton70.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton70.Image")));
            this.ribbonButton70.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton70.SmallImage = global::Program.Properties.Resources.mail1;
            this.ribbonButton70.Text = "ribbonButton70";
            this.ribbonButton70.ToolTip = "Wyślij e-mail NewsNEX";
            this.ribbonButton70.ToolTipTitle = "Wiadomości";
            this.ribbonButton70.Click += new System.EventHandler(this.ribbonButton70_Click);
            // 
            // ribbonItemGroup4
            // 
            this.ribbonItemGroup4.Items.Add(this.ribbonButton58);
            this.ribbonItemGroup4.Items.Add(this.ribbonButton61);
            this.ribbonItemGroup4.Items.Add(this.ribbonButton69);
            this.ribbonItemGroup4.Text = "ribbonItemGroup4";
            // 
            // ribbonButton58
            // 
            this.ribbonButton58.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton58.Image")));
            this.ribbonButton58.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton58.SmallImage = global::Program.Properties.Resources.z_printerM;
            this.ribbonButton58.Text = "ribbonButton58";
            this.ribbonButton58.ToolTip = "Drukuj listę dokumentów";
            this.ribbonButton58.ToolTipTitle = "Wydruki";
            this.ribbonButton58.Click += new System.EventHandler(this.ribbonButton58_Click);
            // 
            // ribbonButton61
            // 
            this.ribbonButton61.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton61.Image")));
            this.ribbonButton61.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton61.SmallImage = global::Program.Properties.Resources.kalk1;
            this.ribbonButton61.Text = "ribbonButton61";
            this.ribbonButton61.Click += new System.EventHandler(this.ribbonButton61_Click);
            // 
            // ribbonButton69
            // 
            this.ribbonButton69.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton69.Image")));
            this.ribbonButton69.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton69.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton69.Text = "ribbonButton69";
            this.ribbonButton69.ToolTip = "Zestawienia wyników i analizy";
            this.ribbonButton69.ToolTipTitle = "Analizy";
            this.ribbonButton69.Click += new System.EventHandler(this.ribbonButton69_Click);
            // 
            // ribbonTab9
            // 
            this.ribbonTab9.Panels.Add(this.ribbonPanel30);
            this.ribbonTab9.Panels.Add(this.ribbonPanel32);
            this.ribbonTab9.Panels.Add(this.ribbonPanel31);
            this.ribbonTab9.Panels.Add(this.ribbonPanel33);
            this.ribbonTab9.Text = "Menadżer";
            // 
            // ribbonPanel30
            // 
            this.ribbonPanel30.Items.Add(this.ribbonButton143);
            this.ribbonPanel30.Items.Add(this.ribbonButton147);
            this.ribbonPanel30.Items.Add(this.ribbonButton150);
            this.ribbonPanel30.Items.Add(this.ribbonButton144);
            this.ribbonPanel30.Items.Add(this.ribbonButton162);
            this.ribbonPanel30.Text = "Operacje";
            // 
            // ribbonButton143
            // 
            this.ribbonButton143.Image = global::Program.Properties.Resources.mKALedit3;
            this.ribbonButton143.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton143.SmallImage")));
            this.ribbonButton143.Text = "Edytuj wpis";
            this.ribbonButton143.ToolTip = "Edytuje wpis wybranego dnia";
            this.ribbonButton143.ToolTipTitle = "Edytuj";
            this.ribbonButton143.Click += new System.EventHandler(this.ribbonButton143_Click);
            // 
            // ribbonButton147
            // 
            this.ribbonButton147.Image = global::Program.Properties.Resources.mKALdel3;
            this.ribbonButton147.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton147.SmallImage")));
            this.ribbonButton147.Text = "Usuń wpis";
            this.ribbonButton147.ToolTip = "Usuwa wpis wybranego dnia";
            this.ribbonButton147.ToolTipTitle = "Usuń";
            this.ribbonButton147.Click += new System.EventHandler(this.ribbonButton147_Click);
            // 
            // ribbonButton150
            // 
            this.ribbonButton150.Image = global::Program.Properties.Resources.del002;
            this.ribbonButton150.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton150.SmallImage")));
            this.ribbonButton150.Text = "Usuń wybrane";
            this.ribbonButton150.ToolTip = "Usuwa wpisy zaznaczonych dni";
            this.ribbonButton150.ToolTipTitle = "Usuń zbiorczo";
            this.ribbonButton150.Click += new System.EventHandler(this.ribbonButton150_Click);
            // 
            // ribbonButton144
            // 
            this.ribbonButton144.Image = global::Program.Properties.Resources.z_zaplata;
            this.ribbonButton144.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton144.SmallImage")));
            this.ribbonButton144.Text = "Parametry główne";
            this.ribbonButton144.ToolTip = "Edytuje parametry główne wypłaty, są one przepisywane do nowych miesięcy";
            this.ribbonButton144.ToolTipTitle = "Parametry główne wypłaty";
            this.ribbonButton144.Click += new System.EventHandler(this.ribbonButton144_Click);
            // 
            // ribbonButton162
            // 
            this.ribbonButton162.Image = global::Program.Properties.Resources.mKHrab3;
            this.ribbonButton162.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton162.SmallImage")));
            this.ribbonButton162.Text = "Parametry prowizje";
            this.ribbonButton162.Click += new System.EventHandler(this.ribbonButton162_Click);
            // 
            // ribbonPanel32
            // 
            this.ribbonPanel32.Items.Add(this.ribbonButton151);
            this.ribbonPanel32.Items.Add(this.ribbonButton149);
            this.ribbonPanel32.Text = "Operacje zbiorcze";
            // 
            // ribbonButton151
            // 
            this.ribbonButton151.Image = global::Program.Properties.Resources.add_jeden1;
            this.ribbonButton151.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton151.SmallImage")));
            this.ribbonButton151.Text = "Wypełnij selektywnie";
            this.ribbonButton151.ToolTip = "Wypełnia zaznaczone dni pytając o ilość przepracowanych godzin";
            this.ribbonButton151.ToolTipTitle = "Wypełnij selektywnie";
            this.ribbonButton151.Click += new System.EventHandler(this.ribbonButton151_Click);
            // 
            // ribbonButton149
            // 
            this.ribbonButton149.Image = global::Program.Properties.Resources.add_jeden2;
            this.ribbonButton149.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton149.SmallImage")));
            this.ribbonButton149.Text = "Wypełnij automat";
            this.ribbonButton149.ToolTip = "Wypełnia automatycznie zaznaczone dni danymi z kolumny Podstawowe";
            this.ribbonButton149.ToolTipTitle = "Wypełnij automatycznie";
            this.ribbonButton149.Click += new System.EventHandler(this.ribbonButton149_Click_1);
            // 
            // ribbonPanel31
            // 
            this.ribbonPanel31.Items.Add(this.ribbonButton152);
            this.ribbonPanel31.Items.Add(this.ribbonButton145);
            this.ribbonPanel31.Items.Add(this.ribbonButton146);
            this.ribbonPanel31.Items.Add(this.ribbonButton153);
            this.ribbonPanel31.Text = "Analizy, wydruki";
            // 
            // ribbonButton152
            // 
            this.ribbonButton152.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton152.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton152.SmallImage")));
            this.ribbonButton152.Text = "Lista obecności";
            this.ribbonButton152.ToolTip = "Lista obecności dla miesiąca";
            this.ribbonButton152.ToolTipTitle = "Drukuj";
            this.ribbonButton152.Click += new System.EventHandler(this.ribbonButton152_Click);
            // 
            // ribbonButton145
            // 
            this.ribbonButton145.Image = global::Program.Properties.Resources.fv002;
            this.ribbonButton145.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton145.SmallImage")));
            this.ribbonButton145.Text = "Godziny Akordy";
            this.ribbonButton145.ToolTip = "Lista przepracowanych godzin, akordy i stawki godzinowe wybranego pracownika";
            this.ribbonButton145.ToolTipTitle = "Drukuj";
            this.ribbonButton145.Value = "";
            this.ribbonButton145.Click += new System.EventHandler(this.ribbonButton145_Click);
            // 
            // ribbonButton146
            // 
            this.ribbonButton146.Image = global::Program.Properties.Resources.fv001;
            this.ribbonButton146.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton146.SmallImage")));
            this.ribbonButton146.Text = "Do wypłaty";
            this.ribbonButton146.ToolTip = "Lista składników płacowych wybranego pracownika";
            this.ribbonButton146.ToolTipTitle = "Drukuj";
            this.ribbonButton146.Value = "";
            this.ribbonButton146.Click += new System.EventHandler(this.ribbonButton146_Click);
            // 
            // ribbonButton153
            // 
            this.ribbonButton153.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton153.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton153.SmallImage")));
            this.ribbonButton153.Text = "Drukuj wypłatę";
            this.ribbonButton153.ToolTip = "Drukuje pełną wypłatę ze szczegółami";
            this.ribbonButton153.ToolTipTitle = "Drukuj";
            this.ribbonButton153.Click += new System.EventHandler(this.ribbonButton153_Click);
            // 
            // ribbonPanel33
            // 
            this.ribbonPanel33.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel33.Items.Add(this.ribbonItemGroup11);
            this.ribbonPanel33.Items.Add(this.ribbonItemGroup12);
            this.ribbonPanel33.Text = "Operacje";
            // 
            // ribbonItemGroup11
            // 
            this.ribbonItemGroup11.Items.Add(this.ribbonButton154);
            this.ribbonItemGroup11.Items.Add(this.ribbonButton155);
            this.ribbonItemGroup11.Items.Add(this.ribbonButton158);
            this.ribbonItemGroup11.Text = "ribbonItemGroup11";
            // 
            // ribbonButton154
            // 
            this.ribbonButton154.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton154.Image")));
            this.ribbonButton154.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton154.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton154.Text = "ribbonButton154";
            this.ribbonButton154.ToolTip = " ";
            this.ribbonButton154.ToolTipTitle = "Wyślij SMS do pracownika";
            this.ribbonButton154.Click += new System.EventHandler(this.ribbonButton154_Click);
            // 
            // ribbonButton155
            // 
            this.ribbonButton155.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton155.Image")));
            this.ribbonButton155.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton155.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton155.Text = "ribbonButton155";
            this.ribbonButton155.ToolTip = "klient poczty";
            this.ribbonButton155.ToolTipTitle = "Wyślij e-mail do pracownika";
            this.ribbonButton155.Click += new System.EventHandler(this.ribbonButton155_Click);
            // 
            // ribbonButton158
            // 
            this.ribbonButton158.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton158.Image")));
            this.ribbonButton158.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton158.SmallImage = global::Program.Properties.Resources.mail1;
            this.ribbonButton158.Text = "ribbonButton158";
            this.ribbonButton158.ToolTip = "klient NewsNEX, wysyła pojedynczo lub zbiorczo";
            this.ribbonButton158.ToolTipTitle = "Wyślij email do zaznaczonych pracowników";
            this.ribbonButton158.Click += new System.EventHandler(this.ribbonButton158_Click);
            // 
            // ribbonItemGroup12
            // 
            this.ribbonItemGroup12.Items.Add(this.ribbonButton157);
            this.ribbonItemGroup12.Items.Add(this.ribbonButton156);
            this.ribbonItemGroup12.Items.Add(this.ribbonButton159);
            this.ribbonItemGroup12.Text = "ribbonItemGroup12";
            // 
            // ribbonButton157
            // 
            this.ribbonButton157.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton157.Image")));
            this.ribbonButton157.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton157.SmallImage = global::Program.Properties.Resources.z_printerM;
            this.ribbonButton157.Text = "ribbonButton157";
            this.ribbonButton157.ToolTip = "Drukuje zawartość tabeli szczegóły";
            this.ribbonButton157.ToolTipTitle = "Drukuj";
            this.ribbonButton157.Click += new System.EventHandler(this.ribbonButton157_Click);
            // 
            // ribbonButton156
            // 
            this.ribbonButton156.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton156.Image")));
            this.ribbonButton156.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton156.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton156.Text = "ribbonButton156";
            this.ribbonButton156.ToolTip = " ";
            this.ribbonButton156.ToolTipTitle = "Zestawienia i analizy";
            this.ribbonButton156.Value = "";
            this.ribbonButton156.Click += new System.EventHandler(this.ribbonButton156_Click);
            // 
            // ribbonButton159
            // 
            this.ribbonButton159.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton159.Image")));
            this.ribbonButton159.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton159.SmallImage = global::Program.Properties.Resources.www1;
            this.ribbonButton159.Text = "ribbonButton159";
            this.ribbonButton159.ToolTip = " ";
            this.ribbonButton159.ToolTipTitle = "Strona www producenta";
            this.ribbonButton159.Click += new System.EventHandler(this.ribbonButton159_Click);
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Panels.Add(this.ribbonPanel3);
            this.ribbonTab3.Text = "Ustawienia";
            this.ribbonTab3.ToolTip = " ";
            this.ribbonTab3.ToolTipTitle = "Ustawienia";
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.btUstawieniaSQL);
            this.ribbonPanel3.Items.Add(this.ribbonButton14);
            this.ribbonPanel3.Items.Add(this.ribbonButton18);
            this.ribbonPanel3.Items.Add(this.ribbonButton96);
            this.ribbonPanel3.Items.Add(this.ribbonButton67);
            this.ribbonPanel3.Items.Add(this.ribbonButton71);
            this.ribbonPanel3.Items.Add(this.ribbonButton72);
            this.ribbonPanel3.Items.Add(this.ribbonButton139);
            this.ribbonPanel3.Text = "Ustawienia";
            // 
            // btUstawieniaSQL
            // 
            this.btUstawieniaSQL.Image = global::Program.Properties.Resources.server001;
            this.btUstawieniaSQL.SmallImage = ((System.Drawing.Image)(resources.GetObject("btUstawieniaSQL.SmallImage")));
            this.btUstawieniaSQL.Text = "Podstawowe SQL";
            this.btUstawieniaSQL.Click += new System.EventHandler(this.btUstawieniaSQL_Click);
            // 
            // ribbonButton14
            // 
            this.ribbonButton14.Image = global::Program.Properties.Resources.ustawieniaProgramu;
            this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.SmallImage")));
            this.ribbonButton14.Text = "Ustawienia programu";
            this.ribbonButton14.Click += new System.EventHandler(this.ribbonButton14_Click);
            // 
            // ribbonButton18
            // 
            this.ribbonButton18.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton18.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton18.SmallImage")));
            this.ribbonButton18.Text = "Słowniki Wydruki";
            this.ribbonButton18.Click += new System.EventHandler(this.ribbonButton18_Click);
            // 
            // ribbonButton96
            // 
            this.ribbonButton96.Image = global::Program.Properties.Resources.moduly;
            this.ribbonButton96.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton96.SmallImage")));
            this.ribbonButton96.Text = "Wybór programów";
            this.ribbonButton96.Click += new System.EventHandler(this.ribbonButton96_Click);
            // 
            // ribbonButton67
            // 
            this.ribbonButton67.Image = global::Program.Properties.Resources.df;
            this.ribbonButton67.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton67.SmallImage")));
            this.ribbonButton67.Text = "Drukarka Fiskalna";
            this.ribbonButton67.Click += new System.EventHandler(this.ribbonButton67_Click);
            // 
            // ribbonButton71
            // 
            this.ribbonButton71.Image = global::Program.Properties.Resources.wfmag01;
            this.ribbonButton71.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton71.SmallImage")));
            this.ribbonButton71.Text = "WAPRO WF-Mag";
            this.ribbonButton71.Click += new System.EventHandler(this.ribbonButton71_Click);
            // 
            // ribbonButton72
            // 
            this.ribbonButton72.Image = global::Program.Properties.Resources.optimaLogo;
            this.ribbonButton72.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton72.SmallImage")));
            this.ribbonButton72.Text = "Comarch Optima";
            this.ribbonButton72.Click += new System.EventHandler(this.ribbonButton72_Click_1);
            // 
            // ribbonButton139
            // 
            this.ribbonButton139.Image = global::Program.Properties.Resources.enovaLogo1;
            this.ribbonButton139.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton139.SmallImage")));
            this.ribbonButton139.Text = "Soneta enova";
            this.ribbonButton139.Click += new System.EventHandler(this.ribbonButton139_Click);
            // 
            // panelRezerwacje
            // 
            this.panelRezerwacje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.panelRezerwacje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRezerwacje.Controls.Add(this.tableLayoutPanel1);
            this.panelRezerwacje.Location = new System.Drawing.Point(7, 524);
            this.panelRezerwacje.Name = "panelRezerwacje";
            this.panelRezerwacje.Size = new System.Drawing.Size(939, 389);
            this.panelRezerwacje.TabIndex = 2;
            this.panelRezerwacje.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabZlecenia, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelWypozyczalnia, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel18, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(937, 387);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Resize += new System.EventHandler(this.tableLayoutPanel1_Resize);
            // 
            // tabZlecenia
            // 
            this.tabZlecenia.Controls.Add(this.tabPage1);
            this.tabZlecenia.Controls.Add(this.tabPage31);
            this.tabZlecenia.Controls.Add(this.tabPage2);
            this.tabZlecenia.Controls.Add(this.tabPage27);
            this.tabZlecenia.Controls.Add(this.tabPage24);
            this.tabZlecenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabZlecenia.Location = new System.Drawing.Point(3, 240);
            this.tabZlecenia.Name = "tabZlecenia";
            this.tabZlecenia.SelectedIndex = 0;
            this.tabZlecenia.Size = new System.Drawing.Size(931, 144);
            this.tabZlecenia.TabIndex = 0;
            this.tabZlecenia.SelectedIndexChanged += new System.EventHandler(this.tabZlecenia_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.wypSzczWypRezSymbol);
            this.tabPage1.Controls.Add(this.rWypListaValranex);
            this.tabPage1.Controls.Add(this.laWypSzczRezDoOdbior);
            this.tabPage1.Controls.Add(this.btWypWwwGps);
            this.tabPage1.Controls.Add(this.dgvZleceniaKopia);
            this.tabPage1.Controls.Add(this.wypSzczWypPojId);
            this.tabPage1.Controls.Add(this.laWypSzczRezDo);
            this.tabPage1.Controls.Add(this.laWypSzczRezOd);
            this.tabPage1.Controls.Add(this.laWypSzczRezStatus);
            this.tabPage1.Controls.Add(this.pictureBox8);
            this.tabPage1.Controls.Add(this.pictureBox9);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.wypSzczKhId);
            this.tabPage1.Controls.Add(this.wypSzczWypId);
            this.tabPage1.Controls.Add(this.wypSzczKhNip);
            this.tabPage1.Controls.Add(this.label87);
            this.tabPage1.Controls.Add(this.label88);
            this.tabPage1.Controls.Add(this.wypSzczKhEmail1);
            this.tabPage1.Controls.Add(this.wypSzczKhTel1);
            this.tabPage1.Controls.Add(this.label89);
            this.tabPage1.Controls.Add(this.label90);
            this.tabPage1.Controls.Add(this.label91);
            this.tabPage1.Controls.Add(this.wypSzczKhEmail2);
            this.tabPage1.Controls.Add(this.wypSzczKhTel2);
            this.tabPage1.Controls.Add(this.label92);
            this.tabPage1.Controls.Add(this.wypSzczKhNazwa);
            this.tabPage1.Controls.Add(this.wypSzczKhSymbol);
            this.tabPage1.Controls.Add(this.label93);
            this.tabPage1.Controls.Add(this.pictureBox10);
            this.tabPage1.Controls.Add(this.pictureBox11);
            this.tabPage1.Controls.Add(this.pictureBox12);
            this.tabPage1.Controls.Add(this.pictureBox13);
            this.tabPage1.Controls.Add(this.laWypSzczRezPojazd);
            this.tabPage1.Controls.Add(this.pcSzczWypEditPoj);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(923, 118);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Szczegóły";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // wypSzczWypRezSymbol
            // 
            this.wypSzczWypRezSymbol.BackColor = System.Drawing.Color.Azure;
            this.wypSzczWypRezSymbol.Location = new System.Drawing.Point(451, 83);
            this.wypSzczWypRezSymbol.MaxLength = 100;
            this.wypSzczWypRezSymbol.Name = "wypSzczWypRezSymbol";
            this.wypSzczWypRezSymbol.ReadOnly = true;
            this.wypSzczWypRezSymbol.Size = new System.Drawing.Size(141, 20);
            this.wypSzczWypRezSymbol.TabIndex = 234;
            this.wypSzczWypRezSymbol.Visible = false;
            // 
            // rWypListaValranex
            // 
            this.rWypListaValranex.Location = new System.Drawing.Point(101, 12);
            this.rWypListaValranex.Name = "rWypListaValranex";
            this.rWypListaValranex.Size = new System.Drawing.Size(100, 25);
            this.rWypListaValranex.TabIndex = 233;
            this.rWypListaValranex.Text = resources.GetString("rWypListaValranex.Text");
            this.rWypListaValranex.Visible = false;
            // 
            // laWypSzczRezDoOdbior
            // 
            this.laWypSzczRezDoOdbior.AutoSize = true;
            this.laWypSzczRezDoOdbior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypSzczRezDoOdbior.ForeColor = System.Drawing.Color.RoyalBlue;
            this.laWypSzczRezDoOdbior.Location = new System.Drawing.Point(390, 90);
            this.laWypSzczRezDoOdbior.Name = "laWypSzczRezDoOdbior";
            this.laWypSzczRezDoOdbior.Size = new System.Drawing.Size(29, 16);
            this.laWypSzczRezDoOdbior.TabIndex = 232;
            this.laWypSzczRezDoOdbior.Text = "Do:";
            // 
            // btWypWwwGps
            // 
            this.btWypWwwGps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWypWwwGps.ForeColor = System.Drawing.Color.Navy;
            this.btWypWwwGps.Image = global::Program.Properties.Resources.gps;
            this.btWypWwwGps.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWypWwwGps.Location = new System.Drawing.Point(4, 45);
            this.btWypWwwGps.Name = "btWypWwwGps";
            this.btWypWwwGps.Size = new System.Drawing.Size(44, 37);
            this.btWypWwwGps.TabIndex = 231;
            this.btWypWwwGps.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btWypWwwGps, "Aktualne położenie GPS");
            this.btWypWwwGps.UseVisualStyleBackColor = true;
            this.btWypWwwGps.Click += new System.EventHandler(this.btWypWwwGps_Click);
            // 
            // dgvZleceniaKopia
            // 
            this.dgvZleceniaKopia.AllowUserToAddRows = false;
            this.dgvZleceniaKopia.AllowUserToDeleteRows = false;
            this.dgvZleceniaKopia.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaKopia.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvZleceniaKopia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZleceniaKopia.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvZleceniaKopia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvZleceniaKopia.EnableHeadersVisualStyles = false;
            this.dgvZleceniaKopia.Location = new System.Drawing.Point(72, 8);
            this.dgvZleceniaKopia.MultiSelect = false;
            this.dgvZleceniaKopia.Name = "dgvZleceniaKopia";
            this.dgvZleceniaKopia.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZleceniaKopia.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvZleceniaKopia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZleceniaKopia.Size = new System.Drawing.Size(325, 76);
            this.dgvZleceniaKopia.TabIndex = 230;
            this.dgvZleceniaKopia.Visible = false;
            // 
            // wypSzczWypPojId
            // 
            this.wypSzczWypPojId.BackColor = System.Drawing.Color.Azure;
            this.wypSzczWypPojId.Location = new System.Drawing.Point(664, 71);
            this.wypSzczWypPojId.MaxLength = 100;
            this.wypSzczWypPojId.Name = "wypSzczWypPojId";
            this.wypSzczWypPojId.ReadOnly = true;
            this.wypSzczWypPojId.Size = new System.Drawing.Size(141, 20);
            this.wypSzczWypPojId.TabIndex = 228;
            this.wypSzczWypPojId.Visible = false;
            // 
            // laWypSzczRezDo
            // 
            this.laWypSzczRezDo.AutoSize = true;
            this.laWypSzczRezDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypSzczRezDo.ForeColor = System.Drawing.Color.Red;
            this.laWypSzczRezDo.Location = new System.Drawing.Point(390, 73);
            this.laWypSzczRezDo.Name = "laWypSzczRezDo";
            this.laWypSzczRezDo.Size = new System.Drawing.Size(29, 16);
            this.laWypSzczRezDo.TabIndex = 226;
            this.laWypSzczRezDo.Text = "Do:";
            // 
            // laWypSzczRezOd
            // 
            this.laWypSzczRezOd.AutoSize = true;
            this.laWypSzczRezOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypSzczRezOd.ForeColor = System.Drawing.Color.Green;
            this.laWypSzczRezOd.Location = new System.Drawing.Point(390, 56);
            this.laWypSzczRezOd.Name = "laWypSzczRezOd";
            this.laWypSzczRezOd.Size = new System.Drawing.Size(29, 16);
            this.laWypSzczRezOd.TabIndex = 225;
            this.laWypSzczRezOd.Text = "Od:";
            // 
            // laWypSzczRezStatus
            // 
            this.laWypSzczRezStatus.AutoSize = true;
            this.laWypSzczRezStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laWypSzczRezStatus.ForeColor = System.Drawing.Color.Navy;
            this.laWypSzczRezStatus.Location = new System.Drawing.Point(390, 4);
            this.laWypSzczRezStatus.Name = "laWypSzczRezStatus";
            this.laWypSzczRezStatus.Size = new System.Drawing.Size(82, 16);
            this.laWypSzczRezStatus.TabIndex = 224;
            this.laWypSzczRezStatus.Text = "Rezerwacja:";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::Program.Properties.Resources.mail1;
            this.pictureBox8.Location = new System.Drawing.Point(942, 17);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(23, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 223;
            this.pictureBox8.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox8, "Wyślij e-mail NewsNEX");
            this.pictureBox8.Visible = false;
        }
    }
}
