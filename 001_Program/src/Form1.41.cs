using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using DevComponents.DotNetBar.Schedule;
using System.Data.Odbc;
using MySql.Data.MySqlClient;
using System.Security.AccessControl;

namespace Program
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Part of the form setup: builds the menus and filter controls and attaches their event
        /// handlers.
        /// </summary>
        private void InitializeComponentPart7()
        {
            wypiszMMZeZleceniaToolStripMenuItem.Name = "wypiszMMZeZleceniaToolStripMenuItem";
            wypiszMMZeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            wypiszMMZeZleceniaToolStripMenuItem.Text = "Wypisz MM ze zlecenia";
            wypiszMMZeZleceniaToolStripMenuItem.Click += new System.EventHandler(wypiszMMZeZleceniaToolStripMenuItem_Click);
            // 
            // wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem
            // 
            wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Name = "wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem";
            wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Text = "Wypisz MM niepowiązane ze zlecenia";
            wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Click += new System.EventHandler(wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem_Click);
            // 
            // paragonyUstawieniaToolStripMenuItem
            // 
            paragonyUstawieniaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { wypisujParagonyImenneToolStripMenuItem, wypisujParagonyZwykłeToolStripMenuItem });
            paragonyUstawieniaToolStripMenuItem.Name = "paragonyUstawieniaToolStripMenuItem";
            paragonyUstawieniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            paragonyUstawieniaToolStripMenuItem.Text = "Paragony ustawienia";
            // 
            // wypisujParagonyImenneToolStripMenuItem
            // 
            wypisujParagonyImenneToolStripMenuItem.Name = "wypisujParagonyImenneToolStripMenuItem";
            wypisujParagonyImenneToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            wypisujParagonyImenneToolStripMenuItem.Text = "Wypisuj paragony imienne";
            wypisujParagonyImenneToolStripMenuItem.Click += new System.EventHandler(wypisujParagonyImenneToolStripMenuItem_Click);
            // 
            // wypisujParagonyZwykłeToolStripMenuItem
            // 
            wypisujParagonyZwykłeToolStripMenuItem.Name = "wypisujParagonyZwykłeToolStripMenuItem";
            wypisujParagonyZwykłeToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            wypisujParagonyZwykłeToolStripMenuItem.Text = "Wypisuj paragony zwykłe";
            wypisujParagonyZwykłeToolStripMenuItem.Click += new System.EventHandler(wypisujParagonyZwykłeToolStripMenuItem_Click);
            // 
            // kartaCzasuPracyToolStripMenuItem
            // 
            kartaCzasuPracyToolStripMenuItem.Name = "kartaCzasuPracyToolStripMenuItem";
            kartaCzasuPracyToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            kartaCzasuPracyToolStripMenuItem.Text = "Karta czasu pracy";
            kartaCzasuPracyToolStripMenuItem.Click += new System.EventHandler(kartaCzasuPracyToolStripMenuItem_Click);
            // 
            // kartaProduktowToolStripMenuItem
            // 
            kartaProduktowToolStripMenuItem.Name = "kartaProduktowToolStripMenuItem";
            kartaProduktowToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            kartaProduktowToolStripMenuItem.Text = "Karta produktów (Ctrl+B)";
            kartaProduktowToolStripMenuItem.Click += new System.EventHandler(kartaProduktowToolStripMenuItem_Click);
            // 
            // edytujPublikacjęZleceniaToolStripMenuItem
            // 
            edytujPublikacjęZleceniaToolStripMenuItem.Name = "edytujPublikacjęZleceniaToolStripMenuItem";
            edytujPublikacjęZleceniaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            edytujPublikacjęZleceniaToolStripMenuItem.Text = "Edytuj publikację zlecenia";
            edytujPublikacjęZleceniaToolStripMenuItem.Click += new System.EventHandler(edytujPublikacjęZleceniaToolStripMenuItem_Click);
            // 
            // eksportDoKsięgowościToolStripMenuItem
            // 
            eksportDoKsięgowościToolStripMenuItem.Name = "eksportDoKsięgowościToolStripMenuItem";
            eksportDoKsięgowościToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            eksportDoKsięgowościToolStripMenuItem.Text = "Eksport do księgowości";
            eksportDoKsięgowościToolStripMenuItem.Click += new System.EventHandler(eksportDoKsięgowościToolStripMenuItem_Click);
            // 
            // generujPlikJPKToolStripMenuItem
            // 
            generujPlikJPKToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { jPKVATToolStripMenuItem, jPKFAToolStripMenuItem, jPKUstawieniaToolStripMenuItem });
            generujPlikJPKToolStripMenuItem.Name = "generujPlikJPKToolStripMenuItem";
            generujPlikJPKToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            generujPlikJPKToolStripMenuItem.Text = "Generuj plik JPK";
            // 
            // jPKVATToolStripMenuItem
            // 
            jPKVATToolStripMenuItem.Name = "jPKVATToolStripMenuItem";
            jPKVATToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            jPKVATToolStripMenuItem.Text = "JPK_VAT";
            jPKVATToolStripMenuItem.Click += new System.EventHandler(jPKVATToolStripMenuItem_Click);
            // 
            // jPKFAToolStripMenuItem
            // 
            jPKFAToolStripMenuItem.Name = "jPKFAToolStripMenuItem";
            jPKFAToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            jPKFAToolStripMenuItem.Text = "JPK_FA";
            jPKFAToolStripMenuItem.Click += new System.EventHandler(jPKFAToolStripMenuItem_Click);
            // 
            // jPKUstawieniaToolStripMenuItem
            // 
            jPKUstawieniaToolStripMenuItem.Name = "jPKUstawieniaToolStripMenuItem";
            jPKUstawieniaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            jPKUstawieniaToolStripMenuItem.Text = "JPK ustawienia";
            jPKUstawieniaToolStripMenuItem.Click += new System.EventHandler(jPKUstawieniaToolStripMenuItem_Click);
            // 
            // dodajFakturaVATMarżaToolStripMenuItem
            // 
            dodajFakturaVATMarżaToolStripMenuItem.Name = "dodajFakturaVATMarżaToolStripMenuItem";
            dodajFakturaVATMarżaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            dodajFakturaVATMarżaToolStripMenuItem.Text = "Dodaj Faktura VAT Marża";
            dodajFakturaVATMarżaToolStripMenuItem.Click += new System.EventHandler(dodajFakturaVATMarżaToolStripMenuItem_Click);
            // 
            // brudnopisF11ToolStripMenuItem
            // 
            brudnopisF11ToolStripMenuItem.Name = "brudnopisF11ToolStripMenuItem";
            brudnopisF11ToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            brudnopisF11ToolStripMenuItem.Text = "Brudnopis F11";
            brudnopisF11ToolStripMenuItem.Click += new System.EventHandler(brudnopisF11ToolStripMenuItem_Click);
            // 
            // raportDobowyFiskalnyToolStripMenuItem
            // 
            raportDobowyFiskalnyToolStripMenuItem.Name = "raportDobowyFiskalnyToolStripMenuItem";
            raportDobowyFiskalnyToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            raportDobowyFiskalnyToolStripMenuItem.Text = "Raport dobowy - Fiskalny";
            raportDobowyFiskalnyToolStripMenuItem.Click += new System.EventHandler(raportDobowyFiskalnyToolStripMenuItem_Click);
            // 
            // ustawieniaToolStripMenuItem
            // 
            ustawieniaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { powiadomieniaOtwórzF9ToolStripMenuItem, powiadomieniaUstawieniaToolStripMenuItem1, ustawieniaStronyWydrukToolStripMenuItem });
            ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            ustawieniaToolStripMenuItem.Text = "Inne";
            // 
            // powiadomieniaOtwórzF9ToolStripMenuItem
            // 
            powiadomieniaOtwórzF9ToolStripMenuItem.Name = "powiadomieniaOtwórzF9ToolStripMenuItem";
            powiadomieniaOtwórzF9ToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            powiadomieniaOtwórzF9ToolStripMenuItem.Text = "Powiadomienia otwórz F9";
            powiadomieniaOtwórzF9ToolStripMenuItem.Click += new System.EventHandler(powiadomieniaOtwórzF9ToolStripMenuItem_Click);
            // 
            // powiadomieniaUstawieniaToolStripMenuItem1
            // 
            powiadomieniaUstawieniaToolStripMenuItem1.Name = "powiadomieniaUstawieniaToolStripMenuItem1";
            powiadomieniaUstawieniaToolStripMenuItem1.Size = new System.Drawing.Size(217, 22);
            powiadomieniaUstawieniaToolStripMenuItem1.Text = "Powiadomienia ustawienia";
            powiadomieniaUstawieniaToolStripMenuItem1.Click += new System.EventHandler(powiadomieniaUstawieniaToolStripMenuItem1_Click);
            // 
            // ustawieniaStronyWydrukToolStripMenuItem
            // 
            ustawieniaStronyWydrukToolStripMenuItem.Name = "ustawieniaStronyWydrukToolStripMenuItem";
            ustawieniaStronyWydrukToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            ustawieniaStronyWydrukToolStripMenuItem.Text = "Ustawienia strony - wydruk";
            ustawieniaStronyWydrukToolStripMenuItem.Click += new System.EventHandler(ustawieniaStronyWydrukToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            pomocToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { sprawdzAbonamentToolStripMenuItem, pomocZdalnaProducentaValraNexToolStripMenuItem, stronaWwwtuplToolStripMenuItem, stronaWwwvalranexplToolStripMenuItem, stronaFacebookvalranexToolStripMenuItem, licencjaToolStripMenuItem });
            pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            pomocToolStripMenuItem.Text = "Pomoc";
            pomocToolStripMenuItem.Click += new System.EventHandler(pomocToolStripMenuItem_Click);
            // 
            // sprawdzAbonamentToolStripMenuItem
            // 
            sprawdzAbonamentToolStripMenuItem.Name = "sprawdzAbonamentToolStripMenuItem";
            sprawdzAbonamentToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            sprawdzAbonamentToolStripMenuItem.Text = "Sprawdzenie abonament (wymaga internetu)";
            sprawdzAbonamentToolStripMenuItem.Click += new System.EventHandler(sprawdzAbonamentToolStripMenuItem_Click);
            // 
            // pomocZdalnaProducentaValraNexToolStripMenuItem
            // 
            pomocZdalnaProducentaValraNexToolStripMenuItem.Name = "pomocZdalnaProducentaValraNexToolStripMenuItem";
            pomocZdalnaProducentaValraNexToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            pomocZdalnaProducentaValraNexToolStripMenuItem.Text = "Pomoc zdalna producenta ValraNex";
            pomocZdalnaProducentaValraNexToolStripMenuItem.Click += new System.EventHandler(pomocZdalnaProducentaValraNexToolStripMenuItem_Click);
            // 
            // stronaWwwtuplToolStripMenuItem
            // 
            stronaWwwtuplToolStripMenuItem.Name = "stronaWwwtuplToolStripMenuItem";
            stronaWwwtuplToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            stronaWwwtuplToolStripMenuItem.Text = "Strona www.portal.example";
            stronaWwwtuplToolStripMenuItem.Click += new System.EventHandler(stronaWwwtuplToolStripMenuItem_Click);
            // 
            // stronaWwwvalranexplToolStripMenuItem
            // 
            stronaWwwvalranexplToolStripMenuItem.Name = "stronaWwwvalranexplToolStripMenuItem";
            stronaWwwvalranexplToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            stronaWwwvalranexplToolStripMenuItem.Text = "Strona www.valranex.pl";
            stronaWwwvalranexplToolStripMenuItem.Click += new System.EventHandler(stronaWwwvalranexplToolStripMenuItem_Click);
            // 
            // stronaFacebookvalranexToolStripMenuItem
            // 
            stronaFacebookvalranexToolStripMenuItem.Name = "stronaFacebookvalranexToolStripMenuItem";
            stronaFacebookvalranexToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            stronaFacebookvalranexToolStripMenuItem.Text = "Strona facebook/valranex";
            stronaFacebookvalranexToolStripMenuItem.Click += new System.EventHandler(stronaFacebookvalranexToolStripMenuItem_Click);
            // 
            // licencjaToolStripMenuItem
            // 
            licencjaToolStripMenuItem.Name = "licencjaToolStripMenuItem";
            licencjaToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            licencjaToolStripMenuItem.Text = "Licencja";
            licencjaToolStripMenuItem.Click += new System.EventHandler(licencjaToolStripMenuItem_Click);
            timer1.Tick += timer1_Tick;
            // 
            // chBezDok
            // 
            chBezDok.AutoSize = true;
            chBezDok.Location = new System.Drawing.Point(187, 29);
            chBezDok.Name = "chBezDok";
            chBezDok.Size = new System.Drawing.Size(67, 17);
            chBezDok.TabIndex = 106;
            chBezDok.Text = "bez dok.";
            toolTip1.SetToolTip(this.chBezDok, "Zlecenia bez dokumentów magazynowych");
            chBezDok.UseVisualStyleBackColor = true;
            chBezDok.MouseClick += new MouseEventHandler(chBezDok_MouseClick);
            // 
            // tZlecOddzial
            // 
            tZlecOddzial.Location = new System.Drawing.Point(634, 51);
            tZlecOddzial.Name = "tZlecOddzial";
            tZlecOddzial.Size = new System.Drawing.Size(50, 20);
            tZlecOddzial.TabIndex = 102;
            toolTip1.SetToolTip(this.tZlecOddzial, "Zlecenia oddziału");
            tZlecOddzial.MouseClick += new MouseEventHandler(tZlecOddzial_MouseClick);
            tZlecOddzial.TextChanged += new EventHandler(tZlecOddzial_TextChanged);
            // 
            // cbZlecStatus
            // 
            cbZlecStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecStatus.FlatStyle = FlatStyle.Flat;
            cbZlecStatus.FormattingEnabled = true;
            cbZlecStatus.Location = new System.Drawing.Point(61, 27);
            cbZlecStatus.Name = "cbZlecStatus";
            cbZlecStatus.Size = new System.Drawing.Size(120, 21);
            cbZlecStatus.TabIndex = 39;
            toolTip1.SetToolTip(this.cbZlecStatus, "Status zlecenia");
            cbZlecStatus.SelectedIndexChanged += new EventHandler(cbZlecStatus_SelectedIndexChanged);
            // 
            // cbZlecRodzaj
            // 
            cbZlecRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecRodzaj.FlatStyle = FlatStyle.Flat;
            cbZlecRodzaj.FormattingEnabled = true;
            cbZlecRodzaj.Location = new System.Drawing.Point(61, 51);
            cbZlecRodzaj.Name = "cbZlecRodzaj";
            cbZlecRodzaj.Size = new System.Drawing.Size(187, 21);
            cbZlecRodzaj.TabIndex = 37;
            toolTip1.SetToolTip(this.cbZlecRodzaj, "Rodzaj zlecenia");
            cbZlecRodzaj.SelectedIndexChanged += new EventHandler(cbZlecRodzaj_SelectedIndexChanged);
            // 
            // tZlecKlient
            // 
            tZlecKlient.Location = new System.Drawing.Point(634, 28);
            tZlecKlient.Name = "tZlecKlient";
            tZlecKlient.Size = new System.Drawing.Size(129, 20);
            tZlecKlient.TabIndex = 32;
            toolTip1.SetToolTip(this.tZlecKlient, "Zlecenia wybranego klienta");
            tZlecKlient.MouseClick += new MouseEventHandler(tZlecKlient_MouseClick);
            tZlecKlient.TextChanged += new EventHandler(tZlecKlient_TextChanged);
            tZlecKlient.KeyDown += new KeyEventHandler(tZlecKlient_KeyDown);
            // 
            // tZlecNumer
            // 
            tZlecNumer.Location = new System.Drawing.Point(730, 51);
            tZlecNumer.Name = "tZlecNumer";
            tZlecNumer.Size = new System.Drawing.Size(33, 20);
            tZlecNumer.TabIndex = 161;
            toolTip1.SetToolTip(this.tZlecNumer, "Zlecenia oddziału");
            tZlecNumer.TextChanged += new EventHandler(tZlecNumer_TextChanged);
            tZlecNumer.KeyPress += new KeyPressEventHandler(tZlecNumer_KeyPress);
            tZlecNumer.KeyUp += new KeyEventHandler(tZlecNumer_KeyUp);
            // 
            // textSprzedazNr
            // 
            textSprzedazNr.Location = new System.Drawing.Point(417, 26);
            textSprzedazNr.Name = "textSprzedazNr";
            textSprzedazNr.Size = new System.Drawing.Size(37, 20);
            textSprzedazNr.TabIndex = 161;
            toolTip1.SetToolTip(this.textSprzedazNr, "Numer dokumentu");
            // 
            // textSprzedazOddzial
            // 
            textSprzedazOddzial.Location = new System.Drawing.Point(349, 26);
            textSprzedazOddzial.Name = "textSprzedazOddzial";
            textSprzedazOddzial.Size = new System.Drawing.Size(51, 20);
            textSprzedazOddzial.TabIndex = 102;
            toolTip1.SetToolTip(this.textSprzedazOddzial, "Dokumenty oddziału");
            textSprzedazOddzial.MouseClick += new MouseEventHandler(textSprzedazOddzial_MouseClick);
            textSprzedazOddzial.TextChanged += new EventHandler(textSprzedazOddzial_TextChanged);
            // 
            // cbSprzedazRodzaj
            // 
            cbSprzedazRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSprzedazRodzaj.FlatStyle = FlatStyle.Flat;
            cbSprzedazRodzaj.FormattingEnabled = true;
            cbSprzedazRodzaj.Items.AddRange(new object[] { "Sprzedaż wszystkie", "  FV - Faktury", "  PA - Paragony", "  SI - Inne", "FVp - Faktury do paragonów",
            "Zakupy wszystkie", "  FZ - Zakup towaru", "  FZk - Zakup kosztu", "Zamówienia wszystkie",
            "  ZK - Zamówienia od klienta", "  ZD - Zamówienia do dostawcy", "Dokumenty magazynowe zewnętrzne",  "  WZv - Wydanie zewnętrzne z VAT", "  PZv - Przyjęcie zewnętrzne z VAT",
            "Dokumenty magazynowe wewnętrzne", "  RW - Rozchód wewnętrzny", "  PW - Przychód wewnętrzny", "  MMw - Wydania międzymagazynowe", "  MMp - Przyjęcia międzymagazynowe"});
            cbSprzedazRodzaj.Location = new System.Drawing.Point(63, 26);
            cbSprzedazRodzaj.Name = "cbSprzedazRodzaj";
            cbSprzedazRodzaj.Size = new System.Drawing.Size(222, 21);
            cbSprzedazRodzaj.TabIndex = 39;
            toolTip1.SetToolTip(this.cbSprzedazRodzaj, "Typ dokumentu");
            cbSprzedazRodzaj.SelectedIndexChanged += new EventHandler(cbSprzedazRodzaj_SelectedIndexChanged);
            // 
            // textSprzedazKlient
            // 
            textSprzedazKlient.Location = new System.Drawing.Point(349, 3);
            textSprzedazKlient.Name = "textSprzedazKlient";
            textSprzedazKlient.Size = new System.Drawing.Size(105, 20);
            textSprzedazKlient.TabIndex = 32;
            toolTip1.SetToolTip(this.textSprzedazKlient, "Dokumenty wybranego klienta");
            textSprzedazKlient.MouseClick += new MouseEventHandler(textSprzedazKlient_MouseClick);
            textSprzedazKlient.TextChanged += new EventHandler(textSprzedazKlient_TextChanged);
            // 
            // cbZlecWystawil
            // 
            cbZlecWystawil.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecWystawil.FlatStyle = FlatStyle.Flat;
            cbZlecWystawil.FormattingEnabled = true;
            cbZlecWystawil.Location = new System.Drawing.Point(254, 27);
            cbZlecWystawil.Name = "cbZlecWystawil";
            cbZlecWystawil.Size = new System.Drawing.Size(148, 21);
            cbZlecWystawil.TabIndex = 168;
            toolTip1.SetToolTip(this.cbZlecWystawil, "Wystawił zlecenie");
            cbZlecWystawil.SelectedIndexChanged += new EventHandler(cbZlecWystawil_SelectedIndexChanged);
            cbZlecWystawil.DropDownClosed += new EventHandler(cbZlecWystawil_DropDownClosed);
            cbZlecWystawil.TextChanged += new EventHandler(cbZlecWystawil_TextChanged);
            cbZlecWystawil.MouseClick += new MouseEventHandler(cbZlecWystawil_MouseClick);
            // 
            // cbZlecProwadzacy
            // 
            cbZlecProwadzacy.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecProwadzacy.FlatStyle = FlatStyle.Flat;
            cbZlecProwadzacy.FormattingEnabled = true;
            cbZlecProwadzacy.Location = new System.Drawing.Point(254, 51);
            cbZlecProwadzacy.Name = "cbZlecProwadzacy";
            cbZlecProwadzacy.Size = new System.Drawing.Size(148, 21);
            cbZlecProwadzacy.TabIndex = 169;
            toolTip1.SetToolTip(this.cbZlecProwadzacy, "Prowadzący zlecenie");
            cbZlecProwadzacy.SelectedIndexChanged += new EventHandler(cbZlecProwadzacy_SelectedIndexChanged);
            // 
            // cbSprzedazPlatnosc
            // 
            cbSprzedazPlatnosc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSprzedazPlatnosc.FlatStyle = FlatStyle.Flat;
            cbSprzedazPlatnosc.FormattingEnabled = true;
            cbSprzedazPlatnosc.Items.AddRange(new object[] { "Wszystkie", "Gotówka", "Przelew", "Karta płatnicza", "Wiele form płatności" });
            cbSprzedazPlatnosc.Location = new System.Drawing.Point(63, 50);
            cbSprzedazPlatnosc.Name = "cbSprzedazPlatnosc";
            cbSprzedazPlatnosc.Size = new System.Drawing.Size(99, 21);
            cbSprzedazPlatnosc.TabIndex = 168;
            toolTip1.SetToolTip(this.cbSprzedazPlatnosc, "Rodzaj płatności");
            cbSprzedazPlatnosc.SelectedIndexChanged += new EventHandler(cbSprzedazPlatnosc_SelectedIndexChanged);
            // 
            // cbNierozliczone
            // 
            cbNierozliczone.DropDownStyle = ComboBoxStyle.DropDownList;
            cbNierozliczone.DropDownWidth = 200;
            cbNierozliczone.FlatStyle = FlatStyle.Flat;
            cbNierozliczone.FormattingEnabled = true;
            cbNierozliczone.Items.AddRange(new object[] { "Wszystkie", "N - Nierozliczone", "P - Po terminie" });
            cbNierozliczone.Location = new System.Drawing.Point(166, 50);
            cbNierozliczone.Name = "cbNierozliczone";
            cbNierozliczone.Size = new System.Drawing.Size(119, 21);
            cbNierozliczone.TabIndex = 170;
            cbNierozliczone.Tag = "";
            toolTip1.SetToolTip(this.cbNierozliczone, "Rozliczenie");
            cbNierozliczone.SelectedIndexChanged += new EventHandler(cbNierozliczone_SelectedIndexChanged);
            // 
            // cbZlecPodTyp
            // 
            cbZlecPodTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecPodTyp.FlatStyle = FlatStyle.Flat;
            cbZlecPodTyp.ForeColor = Color.Black;
            cbZlecPodTyp.FormattingEnabled = true;
            cbZlecPodTyp.Location = new System.Drawing.Point(254, 3);
            cbZlecPodTyp.Name = "cbZlecPodTyp";
            cbZlecPodTyp.Size = new System.Drawing.Size(148, 21);
            cbZlecPodTyp.TabIndex = 170;
            toolTip1.SetToolTip(this.cbZlecPodTyp, "Podtyp zlecenia");
            cbZlecPodTyp.SelectedIndexChanged += new EventHandler(cbZlecPodTyp_SelectedIndexChanged);
            // 
            // cbZlecPojNadwozie
            // 
            cbZlecPojNadwozie.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecPojNadwozie.FlatStyle = FlatStyle.Flat;
            cbZlecPojNadwozie.FormattingEnabled = true;
            cbZlecPojNadwozie.Location = new System.Drawing.Point(408, 51);
            cbZlecPojNadwozie.Name = "cbZlecPojNadwozie";
            cbZlecPojNadwozie.Size = new System.Drawing.Size(163, 21);
            cbZlecPojNadwozie.TabIndex = 172;
            toolTip1.SetToolTip(this.cbZlecPojNadwozie, "Filtr dodatkowy");
            cbZlecPojNadwozie.SelectedIndexChanged += new EventHandler(cbZlecPojNadwozie_SelectedIndexChanged);
            // 
            // cbZlecPojRodzaj
            // 
            cbZlecPojRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZlecPojRodzaj.FlatStyle = FlatStyle.Flat;
            cbZlecPojRodzaj.FormattingEnabled = true;
            cbZlecPojRodzaj.Location = new System.Drawing.Point(408, 27);
            cbZlecPojRodzaj.Name = "cbZlecPojRodzaj";
            cbZlecPojRodzaj.Size = new System.Drawing.Size(163, 21);
            cbZlecPojRodzaj.TabIndex = 171;
            toolTip1.SetToolTip(this.cbZlecPojRodzaj, "Filtr dodatkowy");
            cbZlecPojRodzaj.SelectedIndexChanged += new EventHandler(cbZlecPojRodzaj_SelectedIndexChanged);
            // 
            // chZlecDataZamkniecia
            // 
            chZlecDataZamkniecia.AutoSize = true;
            chZlecDataZamkniecia.ForeColor = Color.Navy;
            chZlecDataZamkniecia.Location = new System.Drawing.Point(2, 6);
            chZlecDataZamkniecia.Name = "chZlecDataZamkniecia";
            chZlecDataZamkniecia.Size = new System.Drawing.Size(15, 14);
            chZlecDataZamkniecia.TabIndex = 173;
            toolTip1.SetToolTip(this.chZlecDataZamkniecia, "Stosuj do daty zamknięcia zlecenia");
            chZlecDataZamkniecia.UseVisualStyleBackColor = true;
            chZlecDataZamkniecia.MouseClick += new MouseEventHandler(chZlecDataZamkniecia_MouseClick);
            // 
            // tZlecInstynkt
            // 
            tZlecInstynkt.ForeColor = Color.DarkGray;
            tZlecInstynkt.Location = new System.Drawing.Point(408, 3);
            tZlecInstynkt.MaxLength = 255;
            tZlecInstynkt.Name = "tZlecInstynkt";
            tZlecInstynkt.Size = new System.Drawing.Size(163, 20);
            tZlecInstynkt.TabIndex = 174;
            tZlecInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
            toolTip1.SetToolTip(this.tZlecInstynkt, "Szukanie po dodatkowych polach: zgłoszenie, opis, uwagi, pola własne...");
            tZlecInstynkt.MouseClick += new MouseEventHandler(tZlecInstynkt_MouseClick);
            tZlecInstynkt.TextChanged += new EventHandler(tZlecInstynkt_TextChanged);
            tZlecInstynkt.KeyUp += new KeyEventHandler(tZlecInstynkt_KeyUp);
            // 
            // chZlecPojZaawansowany
            // 
            chZlecPojZaawansowany.AutoSize = true;
            chZlecPojZaawansowany.Location = new System.Drawing.Point(620, 7);
            chZlecPojZaawansowany.Name = "chZlecPojZaawansowany";
            chZlecPojZaawansowany.Size = new System.Drawing.Size(15, 14);
            chZlecPojZaawansowany.TabIndex = 175;
            toolTip1.SetToolTip(this.chZlecPojZaawansowany, "Filtr zaawansowany. \r\nSzuka w polach kartoteki.");
            chZlecPojZaawansowany.UseVisualStyleBackColor = true;
            chZlecPojZaawansowany.MouseClick += new MouseEventHandler(chZlecPojZaawansowany_MouseClick);
            // 
            // cbZakresyDat
            // 
            cbZakresyDat.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZakresyDat.DropDownWidth = 200;
            cbZakresyDat.FlatStyle = FlatStyle.Flat;
            cbZakresyDat.FormattingEnabled = true;
            cbZakresyDat.Items.AddRange(new object[] { "Dowolny", "Bieżący miesiąc", "Bieżący rok", "-----------------", "Styczeń br.", "Luty br.", "Marzec br.", "Kwiecień br.", "Maj br.", "Czerwiec br.", "Lipiec br.", "Sierpień br.", "Wrzesień br.", "Październik br.", "Listopad br.", "Grudzień br." });
            cbZakresyDat.Location = new System.Drawing.Point(62, 3);
            cbZakresyDat.Name = "cbZakresyDat";
            cbZakresyDat.Size = new System.Drawing.Size(15, 21);
            cbZakresyDat.TabIndex = 171;
            cbZakresyDat.Tag = "";
            toolTip1.SetToolTip(this.cbZakresyDat, "Zakresy dat");
            cbZakresyDat.SelectedIndexChanged += new EventHandler(cbZakresyDat_SelectedIndexChanged);
            cbZakresyDat.MouseClick += new MouseEventHandler(cbZakresyDat_MouseClick);
            // 
            // chZamNiezrealizowane
            // 
            chZamNiezrealizowane.AutoSize = true;
            chZamNiezrealizowane.Checked = true;
            chZamNiezrealizowane.CheckState = CheckState.Checked;
            chZamNiezrealizowane.Location = new System.Drawing.Point(168, 52);
            chZamNiezrealizowane.Name = "chZamNiezrealizowane";
            chZamNiezrealizowane.Size = new System.Drawing.Size(67, 17);
            chZamNiezrealizowane.TabIndex = 172;
            chZamNiezrealizowane.Text = "bez dok.";
            toolTip1.SetToolTip(this.chZamNiezrealizowane, "niezrealizowane");
            chZamNiezrealizowane.UseVisualStyleBackColor = true;
            chZamNiezrealizowane.Visible = false;
            chZamNiezrealizowane.MouseClick += new MouseEventHandler(chZamNiezrealizowane_MouseClick);
            // 
            // cbSerwisOddzial
            // 
            cbSerwisOddzial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSerwisOddzial.DropDownWidth = 50;
            cbSerwisOddzial.FlatStyle = FlatStyle.Flat;
            cbSerwisOddzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbSerwisOddzial.FormattingEnabled = true;
            cbSerwisOddzial.ItemHeight = 12;
            cbSerwisOddzial.Location = new System.Drawing.Point(634, 51);
            cbSerwisOddzial.Name = "cbSerwisOddzial";
            cbSerwisOddzial.Size = new System.Drawing.Size(18, 20);
            cbSerwisOddzial.TabIndex = 176;
            toolTip1.SetToolTip(this.cbSerwisOddzial, "Rodzaj zlecenia");
            cbSerwisOddzial.SelectedIndexChanged += new EventHandler(cbSerwisOddzial_SelectedIndexChanged);
            // 
            // cbSprzedazOdzial
            // 
            cbSprzedazOdzial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSprzedazOdzial.DropDownWidth = 50;
            cbSprzedazOdzial.FlatStyle = FlatStyle.Flat;
            cbSprzedazOdzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbSprzedazOdzial.FormattingEnabled = true;
            cbSprzedazOdzial.ItemHeight = 12;
            cbSprzedazOdzial.Location = new System.Drawing.Point(349, 26);
            cbSprzedazOdzial.Name = "cbSprzedazOdzial";
            cbSprzedazOdzial.Size = new System.Drawing.Size(18, 20);
            cbSprzedazOdzial.TabIndex = 177;
            toolTip1.SetToolTip(this.cbSprzedazOdzial, "Rodzaj zlecenia");
            cbSprzedazOdzial.SelectedIndexChanged += new EventHandler(cbSprzedazOdzial_SelectedIndexChanged);
            // 
            // chSprzedazKlientZaawansowany
            // 
            chSprzedazKlientZaawansowany.AutoSize = true;
            chSprzedazKlientZaawansowany.Location = new System.Drawing.Point(331, 6);
            chSprzedazKlientZaawansowany.Name = "chSprzedazKlientZaawansowany";
            chSprzedazKlientZaawansowany.Size = new System.Drawing.Size(15, 14);
            chSprzedazKlientZaawansowany.TabIndex = 178;
            toolTip1.SetToolTip(this.chSprzedazKlientZaawansowany, "Filtr zaawansowany. \r\nSzuka w polach kartoteki.");
            chSprzedazKlientZaawansowany.UseVisualStyleBackColor = true;
            chSprzedazKlientZaawansowany.MouseClick += new MouseEventHandler(chSprzedazKlientZaawansowany_MouseClick);
            // 
            // chZlecKlientZaawansowany
            // 
            chZlecKlientZaawansowany.AutoSize = true;
            chZlecKlientZaawansowany.Location = new System.Drawing.Point(620, 31);
            chZlecKlientZaawansowany.Name = "chZlecKlientZaawansowany";
            chZlecKlientZaawansowany.Size = new System.Drawing.Size(15, 14);
            chZlecKlientZaawansowany.TabIndex = 179;
            toolTip1.SetToolTip(this.chZlecKlientZaawansowany, "Filtr zaawansowany. \r\nSzuka w polach kartoteki.");
            chZlecKlientZaawansowany.UseVisualStyleBackColor = true;
            chZlecKlientZaawansowany.MouseClick += new MouseEventHandler(chZlecKlientZaawansowany_MouseClick);
            // 
            // tOptInstynkt
            // 
            tOptInstynkt.ForeColor = Color.DarkGray;
            tOptInstynkt.Location = new System.Drawing.Point(638, 2);
            tOptInstynkt.MaxLength = 255;
            tOptInstynkt.Name = "tOptInstynkt";
            tOptInstynkt.Size = new System.Drawing.Size(125, 20);
            tOptInstynkt.TabIndex = 174;
            tOptInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
            toolTip1.SetToolTip(this.tOptInstynkt, "Szukanie po dodatkowych polach: zgłoszenie, opis, uwagi, pola własne...");
            tOptInstynkt.MouseClick += new MouseEventHandler(tOptInstynkt_MouseClick);
            tOptInstynkt.TextChanged += new EventHandler(tOptInstynkt_TextChanged);
            tOptInstynkt.KeyUp += new KeyEventHandler(tOptInstynkt_KeyUp);
            // 
            // chOptDataZamkniecia
            // 
            chOptDataZamkniecia.AutoSize = true;
            chOptDataZamkniecia.Location = new System.Drawing.Point(43, 6);
            chOptDataZamkniecia.Name = "chOptDataZamkniecia";
            chOptDataZamkniecia.Size = new System.Drawing.Size(15, 14);
            chOptDataZamkniecia.TabIndex = 173;
            toolTip1.SetToolTip(this.chOptDataZamkniecia, "Stosuj do daty zamknięcia zlecenia");
            chOptDataZamkniecia.UseVisualStyleBackColor = true;
            // 
            // cbOptTypPod
            // 
            cbOptTypPod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptTypPod.FlatStyle = FlatStyle.Flat;
            cbOptTypPod.ForeColor = Color.Black;
            cbOptTypPod.FormattingEnabled = true;
            cbOptTypPod.Location = new System.Drawing.Point(262, 3);
            cbOptTypPod.Name = "cbOptTypPod";
            cbOptTypPod.Size = new System.Drawing.Size(131, 21);
            cbOptTypPod.TabIndex = 170;
            toolTip1.SetToolTip(this.cbOptTypPod, "Podtyp zlecenia");
            cbOptTypPod.SelectedIndexChanged += new EventHandler(cbOptTypPod_SelectedIndexChanged);
            // 
            // cbOptProwadzacy
            // 
            cbOptProwadzacy.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptProwadzacy.FlatStyle = FlatStyle.Flat;
            cbOptProwadzacy.FormattingEnabled = true;
            cbOptProwadzacy.Location = new System.Drawing.Point(262, 51);
            cbOptProwadzacy.Name = "cbOptProwadzacy";
            cbOptProwadzacy.Size = new System.Drawing.Size(131, 21);
            cbOptProwadzacy.TabIndex = 169;
            toolTip1.SetToolTip(this.cbOptProwadzacy, "Prowadzący zlecenie");
            cbOptProwadzacy.SelectedIndexChanged += new EventHandler(cbOptProwadzacy_SelectedIndexChanged);
            // 
            // cbOptWystawil
            // 
            cbOptWystawil.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptWystawil.FlatStyle = FlatStyle.Flat;
            cbOptWystawil.FormattingEnabled = true;
            cbOptWystawil.Location = new System.Drawing.Point(262, 27);
            cbOptWystawil.Name = "cbOptWystawil";
            cbOptWystawil.Size = new System.Drawing.Size(131, 21);
            cbOptWystawil.TabIndex = 168;
            toolTip1.SetToolTip(this.cbOptWystawil, "Wystawił zlecenie");
            cbOptWystawil.SelectedIndexChanged += new EventHandler(cbOptWystawil_SelectedIndexChanged);
            // 
            // tOptNumer
            // 
            tOptNumer.Location = new System.Drawing.Point(726, 50);
            tOptNumer.Name = "tOptNumer";
            tOptNumer.Size = new System.Drawing.Size(37, 20);
            tOptNumer.TabIndex = 161;
            toolTip1.SetToolTip(this.tOptNumer, "Zlecenia oddziału");
            tOptNumer.TextChanged += new EventHandler(tOptNumer_TextChanged);
            tOptNumer.KeyPress += new KeyPressEventHandler(tOptNumer_KeyPress);
            tOptNumer.KeyUp += new KeyEventHandler(tOptNumer_KeyUp);
            // 
            // chOptBezDokumentu
            // 
            chOptBezDokumentu.AutoSize = true;
            chOptBezDokumentu.Location = new System.Drawing.Point(189, 29);
            chOptBezDokumentu.Name = "chOptBezDokumentu";
            chOptBezDokumentu.Size = new System.Drawing.Size(67, 17);
            chOptBezDokumentu.TabIndex = 106;
            chOptBezDokumentu.Text = "bez dok.";
            toolTip1.SetToolTip(this.chOptBezDokumentu, "Zlecenia bez dokumentów magazynowych");
            chOptBezDokumentu.UseVisualStyleBackColor = true;
            chOptBezDokumentu.MouseClick += new MouseEventHandler(chOptBezDokumentu_MouseClick);
            // 
            // tOptOddzial
            // 
            tOptOddzial.Location = new System.Drawing.Point(638, 51);
            tOptOddzial.Name = "tOptOddzial";
            tOptOddzial.Size = new System.Drawing.Size(70, 20);
            tOptOddzial.TabIndex = 102;
            toolTip1.SetToolTip(this.tOptOddzial, "Zlecenia oddziału");
            tOptOddzial.MouseClick += new MouseEventHandler(tOptOddzial_MouseClick);
            // 
            // cbOptStatus
            // 
            cbOptStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptStatus.FlatStyle = FlatStyle.Flat;
            cbOptStatus.FormattingEnabled = true;
            cbOptStatus.Location = new System.Drawing.Point(63, 27);
            cbOptStatus.Name = "cbOptStatus";
            cbOptStatus.Size = new System.Drawing.Size(120, 21);
            cbOptStatus.TabIndex = 39;
            toolTip1.SetToolTip(this.cbOptStatus, "Status zlecenia");
            cbOptStatus.SelectedIndexChanged += new EventHandler(cbOptStatus_SelectedIndexChanged);
            // 
            // cbOptTyp
            // 
            cbOptTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptTyp.FlatStyle = FlatStyle.Flat;
            cbOptTyp.FormattingEnabled = true;
            cbOptTyp.Location = new System.Drawing.Point(63, 51);
            cbOptTyp.Name = "cbOptTyp";
            cbOptTyp.Size = new System.Drawing.Size(193, 21);
            cbOptTyp.TabIndex = 37;
            toolTip1.SetToolTip(this.cbOptTyp, "Rodzaj zlecenia");
            cbOptTyp.SelectedIndexChanged += new EventHandler(cbOptTyp_SelectedIndexChanged);
            // 
            // cbOptOddzial
            // 
            cbOptOddzial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOptOddzial.DropDownWidth = 50;
            cbOptOddzial.FlatStyle = FlatStyle.Flat;
            cbOptOddzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbOptOddzial.FormattingEnabled = true;
            cbOptOddzial.ItemHeight = 12;
            cbOptOddzial.Location = new System.Drawing.Point(658, 51);
            cbOptOddzial.Name = "cbOptOddzial";
            cbOptOddzial.Size = new System.Drawing.Size(18, 20);
            cbOptOddzial.TabIndex = 176;
            toolTip1.SetToolTip(this.cbOptOddzial, "Rodzaj zlecenia");
            cbOptOddzial.SelectedIndexChanged += new EventHandler(cbOptOddzial_SelectedIndexChanged);
            // 
            // chOptKlientZaawansowany
            // 
            chOptKlientZaawansowany.AutoSize = true;
            chOptKlientZaawansowany.Location = new System.Drawing.Point(621, 31);
            chOptKlientZaawansowany.Name = "chOptKlientZaawansowany";
            chOptKlientZaawansowany.Size = new System.Drawing.Size(15, 14);
            chOptKlientZaawansowany.TabIndex = 179;
            toolTip1.SetToolTip(this.chOptKlientZaawansowany, "Filtr zaawansowany. \r\nSzuka w polach kartoteki.");
            chOptKlientZaawansowany.UseVisualStyleBackColor = true;
            chOptKlientZaawansowany.MouseClick += new MouseEventHandler(chOptKlientZaawansowany_MouseClick);
            // 
            // tOptKlient
            // 
            tOptKlient.Location = new System.Drawing.Point(638, 28);
            tOptKlient.Name = "tOptKlient";
            tOptKlient.Size = new System.Drawing.Size(125, 20);
            tOptKlient.TabIndex = 32;
            toolTip1.SetToolTip(this.tOptKlient, "Zlecenia wybranego klienta");
            tOptKlient.MouseClick += new MouseEventHandler(tOptKlient_MouseClick);
            tOptKlient.TextChanged += new EventHandler(tOptKlient_TextChanged);
            tOptKlient.KeyDown += new KeyEventHandler(tOptKlient_KeyDown);
            // 
            // laLicznik
            // 
            laLicznik.AutoSize = true;
            laLicznik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            laLicznik.ForeColor = Color.Navy;
            laLicznik.Location = new System.Drawing.Point(967, 42);
            laLicznik.Name = "laLicznik";
            laLicznik.Size = new System.Drawing.Size(32, 26);
            laLicznik.TabIndex = 166;
            laLicznik.Text = "Ilość:\r\n0";
            toolTip1.SetToolTip(this.laLicznik, "zaznaczony wiersz / ilość zaznaczonych wierszy/ ilość wszystkich wierszy ");
            // 
            // laLicznikDokumenty
            // 
            laLicznikDokumenty.AutoSize = true;
            laLicznikDokumenty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            laLicznikDokumenty.ForeColor = Color.Navy;
            laLicznikDokumenty.Location = new System.Drawing.Point(967, 42);
            laLicznikDokumenty.Name = "laLicznikDokumenty";
            laLicznikDokumenty.Size = new System.Drawing.Size(32, 26);
            laLicznikDokumenty.TabIndex = 166;
            laLicznikDokumenty.Text = "Ilość:\r\n0";
            toolTip1.SetToolTip(this.laLicznikDokumenty, "zaznaczony wiersz / ilość zaznaczonych wierszy/ ilość wszystkich wierszy ");
            // 
            // laIloscOptyk
            // 
            laIloscOptyk.AutoSize = true;
            laIloscOptyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            laIloscOptyk.ForeColor = Color.Navy;
            laIloscOptyk.Location = new System.Drawing.Point(967, 42);
            laIloscOptyk.Name = "laIloscOptyk";
            laIloscOptyk.Size = new System.Drawing.Size(32, 26);
            laIloscOptyk.TabIndex = 166;
            laIloscOptyk.Text = "Ilość:\r\n0";
            toolTip1.SetToolTip(this.laIloscOptyk, "zaznaczony wiersz / ilość zaznaczonych wierszy/ ilość wszystkich wierszy ");
            // 
            // cbLewaSerwis
            // 
            cbLewaSerwis.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLewaSerwis.DropDownWidth = 200;
            cbLewaSerwis.FlatStyle = FlatStyle.Flat;
            cbLewaSerwis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbLewaSerwis.ForeColor = Color.Blue;
            cbLewaSerwis.FormattingEnabled = true;
            cbLewaSerwis.Items.AddRange(new object[] { "Strona główna", "Zlecenia Otwarte", "Zlecenia Otwarte na serwisie", "Zlecenia Otwarte Priorytet",
            "Zlecenia Otwarte PO TERMINIE", "Zlecenia Otwarte oczekują na części", "Zlecenia Zawieszone oczekują na części", "Zlecenia WYKONANE - bez dokumentu",
            "Przypisane zlecenia - Otwarte", "Terminarz wizyty 7 dni", "Kolejne wizyty na 10 dni - Plan", "Wizyty z www - NOWE", "Wizyty z www - odczytane",
            "Wydruki - wszystkie", "Wydruki - domyślne", "Komunikator - nowe wiadomości"});
            cbLewaSerwis.Location = new System.Drawing.Point(32, -2);
            cbLewaSerwis.Name = "cbLewaSerwis";
            cbLewaSerwis.Size = new System.Drawing.Size(159, 20);
            cbLewaSerwis.TabIndex = 183;
            toolTip1.SetToolTip(this.cbLewaSerwis, "Informatory");
            cbLewaSerwis.SelectedIndexChanged += new EventHandler(cbLewaSerwis_SelectedIndexChanged);
            // 
            // cbLewaOptyk
            // 
            cbLewaOptyk.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLewaOptyk.DropDownWidth = 200;
            cbLewaOptyk.FlatStyle = FlatStyle.Flat;
            cbLewaOptyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbLewaOptyk.ForeColor = Color.Blue;
            cbLewaOptyk.FormattingEnabled = true;
            cbLewaOptyk.Items.AddRange(new object[] { "Strona główna", "Zlecenia Otwarte", "Zlecenia Otwarte SKŁADANE", "Zlecenia Otwarte Priorytet",
            "Zlecenia Otwarte PO TERMINIE", "Zlecenia Otwarte oczekują na części", "Zlecenia Zawieszone oczekują na części", "Zlecenia WYKONANE - bez dokumentu",
            "Przypisane zlecenia - Otwarte", "Terminarz wizyty 7 dni", "Kolejne wizyty na 10 dni - Plan", "Wizyty z www - NOWE", "Wizyty z www - odczytane",
            "Wydruki - wszystkie", "Wydruki - domyślne", "Komunikator - nowe wiadomości"});
            cbLewaOptyk.Location = new System.Drawing.Point(34, -2);
            cbLewaOptyk.Name = "cbLewaOptyk";
            cbLewaOptyk.Size = new System.Drawing.Size(159, 20);
            cbLewaOptyk.TabIndex = 188;
            toolTip1.SetToolTip(this.cbLewaOptyk, "Informatory");
            cbLewaOptyk.SelectedIndexChanged += new EventHandler(cbLewaOptyk_SelectedIndexChanged);
            // 
            // textSprzedazUwagi
            // 
            textSprzedazUwagi.Location = new System.Drawing.Point(505, 26);
            textSprzedazUwagi.Name = "textSprzedazUwagi";
            textSprzedazUwagi.Size = new System.Drawing.Size(147, 20);
            textSprzedazUwagi.TabIndex = 179;
            toolTip1.SetToolTip(this.textSprzedazUwagi, "Uwagi, uwagi ukryte");
            textSprzedazUwagi.TextChanged += new EventHandler(textSprzedazUwagi_TextChanged);
            // 
            // chUkryte
            // 
            chUkryte.AutoSize = true;
            chUkryte.ForeColor = Color.Navy;
            chUkryte.Location = new System.Drawing.Point(3, 3);
            chUkryte.Name = "chUkryte";
            chUkryte.Size = new System.Drawing.Size(119, 17);
            chUkryte.TabIndex = 0;
            chUkryte.Text = "Ustawienia stolików";
            toolTip1.SetToolTip(this.chUkryte, "Edytuj ustawienia i wielkość stolików");
            chUkryte.UseVisualStyleBackColor = true;
            chUkryte.CheckedChanged += new EventHandler(chUkryte_CheckedChanged);
            // 
            // chRestoNEXDrukujZkPoZapisie
            // 
            chRestoNEXDrukujZkPoZapisie.AutoSize = true;
            chRestoNEXDrukujZkPoZapisie.ForeColor = Color.Navy;
            chRestoNEXDrukujZkPoZapisie.Location = new System.Drawing.Point(128, 3);
            chRestoNEXDrukujZkPoZapisie.Name = "chRestoNEXDrukujZkPoZapisie";
            chRestoNEXDrukujZkPoZapisie.Size = new System.Drawing.Size(115, 17);
            chRestoNEXDrukujZkPoZapisie.TabIndex = 1;
            chRestoNEXDrukujZkPoZapisie.Text = "Drukuj zamówienie";
            toolTip1.SetToolTip(this.chRestoNEXDrukujZkPoZapisie, "Drukuj zamówienie po zapisie");
            chRestoNEXDrukujZkPoZapisie.UseVisualStyleBackColor = true;
            chRestoNEXDrukujZkPoZapisie.MouseClick += new MouseEventHandler(chRestoNEXDrukujZkPoZapisie_MouseClick);
            // 
            // chRestoNEXDrukujSprzedazPoZapisie
            // 
            chRestoNEXDrukujSprzedazPoZapisie.AutoSize = true;
            chRestoNEXDrukujSprzedazPoZapisie.ForeColor = Color.Navy;
            chRestoNEXDrukujSprzedazPoZapisie.Location = new System.Drawing.Point(249, 3);
            chRestoNEXDrukujSprzedazPoZapisie.Name = "chRestoNEXDrukujSprzedazPoZapisie";
            chRestoNEXDrukujSprzedazPoZapisie.Size = new System.Drawing.Size(102, 17);
            chRestoNEXDrukujSprzedazPoZapisie.TabIndex = 2;
            chRestoNEXDrukujSprzedazPoZapisie.Text = "Drukuj sprzedaż";
            toolTip1.SetToolTip(this.chRestoNEXDrukujSprzedazPoZapisie, "Drukuj sprzedaż po zapisie");
            chRestoNEXDrukujSprzedazPoZapisie.UseVisualStyleBackColor = true;
            chRestoNEXDrukujSprzedazPoZapisie.MouseClick += new MouseEventHandler(chRestoNEXDrukujSprzedazPoZapisie_MouseClick);
            // 
            // tMenPracownik
            // 
            tMenPracownik.Location = new System.Drawing.Point(69, 4);
            tMenPracownik.Name = "tMenPracownik";
            tMenPracownik.Size = new System.Drawing.Size(135, 20);
            tMenPracownik.TabIndex = 101;
            toolTip1.SetToolTip(this.tMenPracownik, "Dokumenty wybranego klienta");
            tMenPracownik.TextChanged += new EventHandler(tMenPracownik_TextChanged);
            // 
            // tMenOddzial
            // 
            tMenOddzial.Location = new System.Drawing.Point(69, 30);
            tMenOddzial.Name = "tMenOddzial";
            tMenOddzial.Size = new System.Drawing.Size(51, 20);
            tMenOddzial.TabIndex = 178;
            toolTip1.SetToolTip(this.tMenOddzial, "Dokumenty oddziału");
            tMenOddzial.MouseClick += new MouseEventHandler(tMenOddzial_MouseClick);
            // 
            // cbMenOddzial
            // 
            cbMenOddzial.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMenOddzial.DropDownWidth = 50;
            cbMenOddzial.FlatStyle = FlatStyle.Flat;
            cbMenOddzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbMenOddzial.FormattingEnabled = true;
            cbMenOddzial.ItemHeight = 12;
            cbMenOddzial.Location = new System.Drawing.Point(69, 30);
            cbMenOddzial.Name = "cbMenOddzial";
            cbMenOddzial.Size = new System.Drawing.Size(18, 20);
            cbMenOddzial.TabIndex = 180;
            toolTip1.SetToolTip(this.cbMenOddzial, "Rodzaj zlecenia");
            cbMenOddzial.SelectedIndexChanged += new EventHandler(cbMenOddzial_SelectedIndexChanged);
            // 
            // cbLewaSprzedaz
            // 
            cbLewaSprzedaz.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLewaSprzedaz.DropDownWidth = 200;
            cbLewaSprzedaz.FlatStyle = FlatStyle.Flat;
            cbLewaSprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbLewaSprzedaz.ForeColor = Color.Blue;
            cbLewaSprzedaz.FormattingEnabled = true;
            cbLewaSprzedaz.Items.AddRange(new object[] { "Strona główna", "Pasek modułów", "Pasek modułów - główne", "Należności przeterminowane", "Zobowiązania przeterminowane", "ZK Zamówienia niezrealizowane",
            "ZD Zamówienia niezrealizowane"});
            cbLewaSprzedaz.Location = new System.Drawing.Point(32, -2);
            cbLewaSprzedaz.Name = "cbLewaSprzedaz";
            cbLewaSprzedaz.Size = new System.Drawing.Size(159, 20);
            cbLewaSprzedaz.TabIndex = 183;
            toolTip1.SetToolTip(this.cbLewaSprzedaz, "Informatory");
            cbLewaSprzedaz.SelectedIndexChanged += new EventHandler(cbLewaSprzedaz_SelectedIndexChanged);
            // 
            // laZakresyDatSprzedaz
            // 
            laZakresyDatSprzedaz.AutoSize = true;
            laZakresyDatSprzedaz.Cursor = Cursors.Hand;
            laZakresyDatSprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            laZakresyDatSprzedaz.ForeColor = Color.Navy;
            laZakresyDatSprzedaz.Location = new System.Drawing.Point(0, 6);
            laZakresyDatSprzedaz.Name = "laZakresyDatSprzedaz";
            laZakresyDatSprzedaz.Size = new System.Drawing.Size(43, 13);
            laZakresyDatSprzedaz.TabIndex = 34;
            laZakresyDatSprzedaz.Text = "Zakres:";
            toolTip1.SetToolTip(this.laZakresyDatSprzedaz, "1x klik - dowolny okres\r\n2x klik - bieżący miesiąć");
            laZakresyDatSprzedaz.Click += new EventHandler(laZakresyDatSprzedaz_Click);
            laZakresyDatSprzedaz.DoubleClick += new EventHandler(laZakresyDatSprzedaz_DoubleClick);
            // 
            // textSprzedazTowar
            // 
            textSprzedazTowar.Location = new System.Drawing.Point(505, 3);
            textSprzedazTowar.Name = "textSprzedazTowar";
            textSprzedazTowar.Size = new System.Drawing.Size(147, 20);
            textSprzedazTowar.TabIndex = 181;
            toolTip1.SetToolTip(this.textSprzedazTowar, "Dokumenty z wybranym towarem lub usługą\r\nSzuka po ciągu znaków lub kliknij napis Towar");
            textSprzedazTowar.TextChanged += new EventHandler(textSprzedazTowar_TextChanged);
            // 
            // nrSprzedazOd
            // 
            nrSprzedazOd.DecimalPlaces = 2;
            nrSprzedazOd.Location = new System.Drawing.Point(505, 49);
            nrSprzedazOd.Margin = new Padding(0);
            nrSprzedazOd.Maximum = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            nrSprzedazOd.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147352576 });
            nrSprzedazOd.Name = "nrSprzedazOd";
            nrSprzedazOd.Size = new System.Drawing.Size(65, 20);
            nrSprzedazOd.TabIndex = 186;
            nrSprzedazOd.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(this.nrSprzedazOd, "Wartość brutto większa lub równa");
            nrSprzedazOd.ValueChanged += new EventHandler(nrSprzedazOd_ValueChanged);
            // 
            // nrSprzedazDo
            // 
            nrSprzedazDo.DecimalPlaces = 2;
            nrSprzedazDo.Location = new System.Drawing.Point(587, 49);
            nrSprzedazDo.Maximum = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            nrSprzedazDo.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147352576 });
            nrSprzedazDo.Name = "nrSprzedazDo";
            nrSprzedazDo.Size = new System.Drawing.Size(65, 20);
            nrSprzedazDo.TabIndex = 187;
            nrSprzedazDo.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(this.nrSprzedazDo, "Wartość brutto mniejsza lub równa");
            nrSprzedazDo.ValueChanged += new EventHandler(nrSprzedazDo_ValueChanged);
            // 
            // textSerwisFiltrTowar
            // 
            textSerwisFiltrTowar.Location = new System.Drawing.Point(619, 51);
            textSerwisFiltrTowar.Name = "textSerwisFiltrTowar";
            textSerwisFiltrTowar.Size = new System.Drawing.Size(93, 20);
            textSerwisFiltrTowar.TabIndex = 184;
            toolTip1.SetToolTip(this.textSerwisFiltrTowar, "Dokumenty z wybranym towarem lub usługą\r\nSzuka po ciągu znaków lub kliknij napis Towar");
            textSerwisFiltrTowar.Visible = false;
            textSerwisFiltrTowar.KeyUp += new KeyEventHandler(textSerwisFiltrTowar_KeyUp);
            // 
            // nrOptykDo
            // 
            nrOptykDo.DecimalPlaces = 2;
            nrOptykDo.Location = new System.Drawing.Point(514, 52);
            nrOptykDo.Maximum = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            nrOptykDo.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147352576 });
            nrOptykDo.Name = "nrOptykDo";
            nrOptykDo.Size = new System.Drawing.Size(60, 20);
            nrOptykDo.TabIndex = 193;
            nrOptykDo.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(this.nrOptykDo, "Wartość brutto mniejsza lub równa");
            nrOptykDo.ValueChanged += new EventHandler(nrOptykDo_ValueChanged);
            // 
            // nrOptykOd
            // 
            nrOptykOd.DecimalPlaces = 2;
            nrOptykOd.Location = new System.Drawing.Point(446, 52);
            nrOptykOd.Margin = new Padding(0);
            nrOptykOd.Maximum = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            nrOptykOd.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147352576 });
            nrOptykOd.Name = "nrOptykOd";
            nrOptykOd.Size = new System.Drawing.Size(60, 20);
            nrOptykOd.TabIndex = 192;
            nrOptykOd.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(this.nrOptykOd, "Wartość brutto większa lub równa");
            nrOptykOd.ValueChanged += new EventHandler(nrOptykOd_ValueChanged);
            // 
            // tOptykTowar
            // 
            tOptykTowar.Location = new System.Drawing.Point(446, 28);
            tOptykTowar.Name = "tOptykTowar";
            tOptykTowar.Size = new System.Drawing.Size(128, 20);
            tOptykTowar.TabIndex = 188;
            toolTip1.SetToolTip(this.tOptykTowar, "Dokumenty z wybranym towarem lub usługą\r\nSzuka po ciągu znaków lub kliknij napis Towar");
            tOptykTowar.TextChanged += new EventHandler(tOptykTowar_TextChanged);
            tOptykTowar.KeyUp += new KeyEventHandler(tOptykTowar_KeyUp);
            // 
            // cbSprzedazStatus
            // 
            cbSprzedazStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSprzedazStatus.DropDownWidth = 200;
            cbSprzedazStatus.FlatStyle = FlatStyle.Flat;
            cbSprzedazStatus.FormattingEnabled = true;
            cbSprzedazStatus.Items.AddRange(new object[] { "Wszystkie", "Wywołany skutek magazynowy", "Odłóżony skutek magazynowy", "Częściowy (MM, WZv/PZv)" });
            cbSprzedazStatus.Location = new System.Drawing.Point(349, 50);
            cbSprzedazStatus.Name = "cbSprzedazStatus";
            cbSprzedazStatus.Size = new System.Drawing.Size(105, 21);
            cbSprzedazStatus.TabIndex = 188;
            toolTip1.SetToolTip(this.cbSprzedazStatus, "Status dokumentu");
            cbSprzedazStatus.SelectedIndexChanged += new EventHandler(cbSprzedazStatus_SelectedIndexChanged);
            // 
            // chZglWszystkie
            // 
            chZglWszystkie.FlatStyle = FlatStyle.System;
            chZglWszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            chZglWszystkie.ForeColor = Color.Navy;
            chZglWszystkie.Location = new System.Drawing.Point(4, 5);
            chZglWszystkie.Margin = new Padding(0);
            chZglWszystkie.Name = "chZglWszystkie";
            chZglWszystkie.Size = new System.Drawing.Size(12, 12);
            chZglWszystkie.TabIndex = 241;
            toolTip1.SetToolTip(this.chZglWszystkie, "pokaż odczytane");
            chZglWszystkie.UseVisualStyleBackColor = true;
            chZglWszystkie.CheckedChanged += new EventHandler(chZglWszystkie_CheckedChanged);
            // 
            // cbZakresyDatRok
            // 
            cbZakresyDatRok.DropDownStyle = ComboBoxStyle.DropDownList;
            cbZakresyDatRok.DropDownWidth = 200;
            cbZakresyDatRok.FlatStyle = FlatStyle.Flat;
            cbZakresyDatRok.FormattingEnabled = true;
            cbZakresyDatRok.Items.AddRange(new object[] { "+ miesiąc", "-  miesiąc", "+ rok", "-  rok" });
            cbZakresyDatRok.Location = new System.Drawing.Point(45, 3);
            cbZakresyDatRok.Name = "cbZakresyDatRok";
            cbZakresyDatRok.Size = new System.Drawing.Size(15, 21);
            cbZakresyDatRok.TabIndex = 190;
            cbZakresyDatRok.Tag = "";
            toolTip1.SetToolTip(this.cbZakresyDatRok, "Zakresy dat");
            cbZakresyDatRok.SelectedIndexChanged += new EventHandler(cbZakresyDatRok_SelectedIndexChanged);
            // 
            // cbSprzedazCykliczne
            // 
            cbSprzedazCykliczne.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSprzedazCykliczne.DropDownWidth = 200;
            cbSprzedazCykliczne.FlatStyle = FlatStyle.Flat;
            cbSprzedazCykliczne.FormattingEnabled = true;
            cbSprzedazCykliczne.Items.AddRange(new object[] { "-----", "NC     - Niecykliczne", "CW    - Cykliczne wszystkie", "CM     - Cykliczne co miesiąc", "CK     - Cykliczne co kwartał", "CP     - Cykliczne co pół roku", "CR     - Cykliczne co rok" });
            cbSprzedazCykliczne.Location = new System.Drawing.Point(233, 50);
            cbSprzedazCykliczne.Name = "cbSprzedazCykliczne";
            cbSprzedazCykliczne.Size = new System.Drawing.Size(52, 21);
            cbSprzedazCykliczne.TabIndex = 191;
            cbSprzedazCykliczne.Tag = "";
            toolTip1.SetToolTip(this.cbSprzedazCykliczne, "Cykliczne");
            cbSprzedazCykliczne.Visible = false;
            cbSprzedazCykliczne.SelectedIndexChanged += new EventHandler(cbSprzedazCykliczne_SelectedIndexChanged);
            // 
            // chPowiadomieniaOdczytane
            // 
            chPowiadomieniaOdczytane.AutoSize = true;
            chPowiadomieniaOdczytane.Location = new System.Drawing.Point(278, 6);
            chPowiadomieniaOdczytane.Name = "chPowiadomieniaOdczytane";
            chPowiadomieniaOdczytane.Size = new System.Drawing.Size(15, 14);
            chPowiadomieniaOdczytane.TabIndex = 212;
            toolTip1.SetToolTip(this.chPowiadomieniaOdczytane, "Odczytane przypomnienia");
            chPowiadomieniaOdczytane.UseVisualStyleBackColor = true;
            chPowiadomieniaOdczytane.MouseClick += new MouseEventHandler(chPowiadomieniaOdczytane_MouseClick);
            // 
            // dtPowiadomienia
            // 
            dtPowiadomienia.CustomFormat = "yyyy-MM-dd HH:mm";
            dtPowiadomienia.Format = DateTimePickerFormat.Custom;
            dtPowiadomienia.Location = new System.Drawing.Point(150, 3);
            dtPowiadomienia.Name = "dtPowiadomienia";
            dtPowiadomienia.Size = new System.Drawing.Size(122, 20);
            dtPowiadomienia.TabIndex = 211;
            toolTip1.SetToolTip(this.dtPowiadomienia, "Czas przypomnienia");
            // 
            // pcPowiadomieniaClose
            // 
            pcPowiadomieniaClose.Cursor = Cursors.Hand;
        }

    }
}
