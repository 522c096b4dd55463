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

        /// <summary>
        /// Continues the notifications panel begun in Part7, then lays out the service orders
        /// panel with its filters, the side-panel bars and the small buttons of the optician and
        /// sales filters; Part9 finishes the service filters.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            pcPowiadomieniaClose.Image = global::Program.Properties.Resources.x002;
            pcPowiadomieniaClose.Location = new System.Drawing.Point(80, 3);
            pcPowiadomieniaClose.Margin = new System.Windows.Forms.Padding(0);
            pcPowiadomieniaClose.Name = "pcPowiadomieniaClose";
            pcPowiadomieniaClose.Size = new System.Drawing.Size(19, 19);
            pcPowiadomieniaClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcPowiadomieniaClose.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaClose, "Zamknij");
            pcPowiadomieniaClose.Click += new System.EventHandler(pcPowiadomieniaClose_Click);
            // 
            // pcPowiadomieniaMin
            // 
            this.pcPowiadomieniaMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaMin.Image = global::Program.Properties.Resources.load;
            this.pcPowiadomieniaMin.Location = new System.Drawing.Point(55, 3);
            this.pcPowiadomieniaMin.Name = "pcPowiadomieniaMin";
            this.pcPowiadomieniaMin.Size = new System.Drawing.Size(19, 19);
            this.pcPowiadomieniaMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaMin.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaMin, "Zwiń / rozwiń");
            this.pcPowiadomieniaMin.Margin = new System.Windows.Forms.Padding(0);
            this.pcPowiadomieniaMin.Click += new System.EventHandler(this.pcPowiadomieniaMin_Click);
            // 
            // pcPowiadomieniaDodaj
            // 
            this.pcPowiadomieniaDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaDodaj.Image = global::Program.Properties.Resources.add_jeden1;
            this.pcPowiadomieniaDodaj.Location = new System.Drawing.Point(3, 3);
            this.pcPowiadomieniaDodaj.Name = "pcPowiadomieniaDodaj";
            this.pcPowiadomieniaDodaj.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaDodaj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaDodaj.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaDodaj, "Dodaj przypomnienie");
            this.pcPowiadomieniaDodaj.Click += new System.EventHandler(this.pcPowiadomieniaDodaj_Click);
            // 
            // pcPowiadomieniaPopraw
            // 
            this.pcPowiadomieniaPopraw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaPopraw.Image = global::Program.Properties.Resources.mKALedit3;
            this.pcPowiadomieniaPopraw.Location = new System.Drawing.Point(27, 3);
            this.pcPowiadomieniaPopraw.Name = "pcPowiadomieniaPopraw";
            this.pcPowiadomieniaPopraw.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaPopraw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaPopraw.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaPopraw, "Popraw przypomnienie");
            this.pcPowiadomieniaPopraw.Click += new System.EventHandler(this.pcPowiadomieniaPopraw_Click);
            // 
            // pcPowiadomieniaDelete
            // 
            this.pcPowiadomieniaDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaDelete.Image = global::Program.Properties.Resources.del002;
            this.pcPowiadomieniaDelete.Location = new System.Drawing.Point(51, 3);
            this.pcPowiadomieniaDelete.Name = "pcPowiadomieniaDelete";
            this.pcPowiadomieniaDelete.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaDelete.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaDelete, "Usuń przypomnienie");
            this.pcPowiadomieniaDelete.Click += new System.EventHandler(this.pcPowiadomieniaDelete_Click);
            // 
            // pcPowiadomieniaOdswiez
            // 
            this.pcPowiadomieniaOdswiez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaOdswiez.Image = global::Program.Properties.Resources.odswiez1;
            this.pcPowiadomieniaOdswiez.Location = new System.Drawing.Point(75, 3);
            this.pcPowiadomieniaOdswiez.Name = "pcPowiadomieniaOdswiez";
            this.pcPowiadomieniaOdswiez.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaOdswiez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaOdswiez.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaOdswiez, "Odśwież");
            this.pcPowiadomieniaOdswiez.Click += new System.EventHandler(this.pcPowiadomieniaOdswiez_Click);
            // 
            // pcPowiadomieniaOdczytane
            // 
            this.pcPowiadomieniaOdczytane.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaOdczytane.Image = global::Program.Properties.Resources.ok15_16;
            this.pcPowiadomieniaOdczytane.Location = new System.Drawing.Point(99, 3);
            this.pcPowiadomieniaOdczytane.Name = "pcPowiadomieniaOdczytane";
            this.pcPowiadomieniaOdczytane.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaOdczytane.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaOdczytane.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaOdczytane, "Oznacz jako odczytane");
            this.pcPowiadomieniaOdczytane.Click += new System.EventHandler(this.pcPowiadomieniaOdczytane_Click);
            // 
            // pcPowiadomieniaGodzinaAdd
            // 
            this.pcPowiadomieniaGodzinaAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaGodzinaAdd.Image = global::Program.Properties.Resources.history;
            this.pcPowiadomieniaGodzinaAdd.Location = new System.Drawing.Point(123, 3);
            this.pcPowiadomieniaGodzinaAdd.Name = "pcPowiadomieniaGodzinaAdd";
            this.pcPowiadomieniaGodzinaAdd.Size = new System.Drawing.Size(20, 20);
            this.pcPowiadomieniaGodzinaAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaGodzinaAdd.TabStop = false;
            toolTip1.SetToolTip(this.pcPowiadomieniaGodzinaAdd, "Przesuń o godzinę");
            this.pcPowiadomieniaGodzinaAdd.Click += new System.EventHandler(this.pcPowiadomieniaGodzinaAdd_Click);
            // 
            // btSerwisZleceniaKolor
            // 
            this.btSerwisZleceniaKolor.Image = global::Program.Properties.Resources.kolor1;
            this.btSerwisZleceniaKolor.Location = new System.Drawing.Point(905, 3);
            this.btSerwisZleceniaKolor.Name = "btSerwisZleceniaKolor";
            this.btSerwisZleceniaKolor.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSerwisZleceniaKolor, "Kolorowanie zleceń");
            this.btSerwisZleceniaKolor.UseVisualStyleBackColor = true;
            this.btSerwisZleceniaKolor.Click += new System.EventHandler(this.btSerwisZleceniaKolor_Click);
            // 
            // btSerwisZleceniaCzcionka
            // 
            this.btSerwisZleceniaCzcionka.Image = global::Program.Properties.Resources.font2;
            this.btSerwisZleceniaCzcionka.Location = new System.Drawing.Point(935, 3);
            this.btSerwisZleceniaCzcionka.Name = "btSerwisZleceniaCzcionka";
            this.btSerwisZleceniaCzcionka.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSerwisZleceniaCzcionka, "Czcionka tabeli");
            this.btSerwisZleceniaCzcionka.UseVisualStyleBackColor = true;
            this.btSerwisZleceniaCzcionka.Click += new System.EventHandler(this.btSerwisZleceniaCzcionka_Click);
            // 
            // btOdswiez
            // 
            this.btOdswiez.Image = global::Program.Properties.Resources.save1;
            this.btOdswiez.Location = new System.Drawing.Point(935, 40);
            this.btOdswiez.Name = "btOdswiez";
            this.btOdswiez.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btOdswiez, "Zapisz szerokości kolumn");
            this.btOdswiez.UseVisualStyleBackColor = true;
            this.btOdswiez.Click += new System.EventHandler(this.btOdswiez_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Program.Properties.Resources.x002;
            this.pictureBox1.Location = new System.Drawing.Point(765, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox1, "Wyczyść");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Program.Properties.Resources.x002;
            this.pictureBox2.Location = new System.Drawing.Point(765, 30);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox2, "Wyczyść");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pcZglStronaWwwUstawienia
            // 
            this.pcZglStronaWwwUstawienia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcZglStronaWwwUstawienia.Image = global::Program.Properties.Resources.ustawinia;
            this.pcZglStronaWwwUstawienia.Location = new System.Drawing.Point(136, 3);
            this.pcZglStronaWwwUstawienia.Name = "pcZglStronaWwwUstawienia";
            this.pcZglStronaWwwUstawienia.Size = new System.Drawing.Size(18, 18);
            this.pcZglStronaWwwUstawienia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcZglStronaWwwUstawienia.TabStop = false;
            toolTip1.SetToolTip(this.pcZglStronaWwwUstawienia, "Ustawienia strony www");
            this.pcZglStronaWwwUstawienia.Click += new System.EventHandler(this.pcZglStronaWwwUstawienia_Click);
            // 
            // btZglStronaWww
            // 
            this.btZglStronaWww.Image = global::Program.Properties.Resources.www;
            this.btZglStronaWww.Location = new System.Drawing.Point(3, 22);
            this.btZglStronaWww.Name = "btZglStronaWww";
            this.btZglStronaWww.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglStronaWww, "Strona www");
            this.btZglStronaWww.UseVisualStyleBackColor = true;
            // 
            // btZglEmailNewsnex
            // 
            this.btZglEmailNewsnex.Image = global::Program.Properties.Resources.mail2;
            this.btZglEmailNewsnex.Location = new System.Drawing.Point(41, 22);
            this.btZglEmailNewsnex.Name = "btZglEmailNewsnex";
            this.btZglEmailNewsnex.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglEmailNewsnex, "Newsletter");
            this.btZglEmailNewsnex.UseVisualStyleBackColor = true;
            this.btZglEmailNewsnex.Click += new System.EventHandler(this.btZglEmailNewsnex_Click);
            // 
            // btZglEmail
            // 
            this.btZglEmail.Image = global::Program.Properties.Resources.mail1;
            this.btZglEmail.Location = new System.Drawing.Point(79, 22);
            this.btZglEmail.Name = "btZglEmail";
            this.btZglEmail.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglEmail, "E-mail");
            this.btZglEmail.UseVisualStyleBackColor = true;
            this.btZglEmail.Click += new System.EventHandler(this.btZglEmail_Click);
            // 
            // btZglSMS
            // 
            this.btZglSMS.Image = global::Program.Properties.Resources.sms1;
            this.btZglSMS.Location = new System.Drawing.Point(117, 22);
            this.btZglSMS.Name = "btZglSMS";
            this.btZglSMS.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglSMS, "SMS");
            this.btZglSMS.UseVisualStyleBackColor = true;
            // 
            // btZglPrzeczytane
            // 
            this.btZglPrzeczytane.Image = global::Program.Properties.Resources.ok15_16;
            this.btZglPrzeczytane.Location = new System.Drawing.Point(3, 48);
            this.btZglPrzeczytane.Name = "btZglPrzeczytane";
            this.btZglPrzeczytane.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglPrzeczytane, "Przeczytane");
            this.btZglPrzeczytane.UseVisualStyleBackColor = true;
            // 
            // btZglDodajZlecenie
            // 
            this.btZglDodajZlecenie.Image = global::Program.Properties.Resources.mZL3;
            this.btZglDodajZlecenie.Location = new System.Drawing.Point(41, 48);
            this.btZglDodajZlecenie.Name = "btZglDodajZlecenie";
            this.btZglDodajZlecenie.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglDodajZlecenie, "Zlecenie");
            this.btZglDodajZlecenie.UseVisualStyleBackColor = true;
            // 
            // btZglDodajKontrahenta
            // 
            this.btZglDodajKontrahenta.Image = global::Program.Properties.Resources.mKHadd3;
            this.btZglDodajKontrahenta.Location = new System.Drawing.Point(79, 48);
            this.btZglDodajKontrahenta.Name = "btZglDodajKontrahenta";
            this.btZglDodajKontrahenta.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglDodajKontrahenta, "Klient");
            this.btZglDodajKontrahenta.UseVisualStyleBackColor = true;
            // 
            // btZglWczytaj
            // 
            this.btZglWczytaj.Image = global::Program.Properties.Resources.odswiez1;
            this.btZglWczytaj.Location = new System.Drawing.Point(117, 48);
            this.btZglWczytaj.Name = "btZglWczytaj";
            this.btZglWczytaj.Size = new System.Drawing.Size(36, 24);
            toolTip1.SetToolTip(this.btZglWczytaj, "Wczytaj");
            this.btZglWczytaj.UseVisualStyleBackColor = true;
            this.btZglWczytaj.Click += new System.EventHandler(this.btZglWczytaj_Click);
            // 
            // minLewoSerwis
            // 
            this.minLewoSerwis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoSerwis.Image = global::Program.Properties.Resources.stDown;
            this.minLewoSerwis.Location = new System.Drawing.Point(0, 1);
            this.minLewoSerwis.Name = "minLewoSerwis";
            this.minLewoSerwis.Size = new System.Drawing.Size(10, 20);
            this.minLewoSerwis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoSerwis.TabStop = false;
            toolTip1.SetToolTip(this.minLewoSerwis, "Pokaż panel");
            this.minLewoSerwis.Visible = false;
            this.minLewoSerwis.Click += new System.EventHandler(this.minLewoSerwis_Click);
            // 
            // minPrawoSerwis
            // 
            this.minPrawoSerwis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minPrawoSerwis.Image = global::Program.Properties.Resources.stUp;
            this.minPrawoSerwis.Location = new System.Drawing.Point(11, 1);
            this.minPrawoSerwis.Name = "minPrawoSerwis";
            this.minPrawoSerwis.Size = new System.Drawing.Size(20, 20);
            this.minPrawoSerwis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minPrawoSerwis.TabStop = false;
            toolTip1.SetToolTip(this.minPrawoSerwis, "Ukryj panel");
            this.minPrawoSerwis.Visible = true;
            this.minPrawoSerwis.Click += new System.EventHandler(this.minPrawoSerwis_Click);
            // 
            // minSerwisLewoDrukuj
            // 
            this.minSerwisLewoDrukuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minSerwisLewoDrukuj.Image = global::Program.Properties.Resources.drukujA;
            this.minSerwisLewoDrukuj.Location = new System.Drawing.Point(192, 1);
            this.minSerwisLewoDrukuj.Name = "minSerwisLewoDrukuj";
            this.minSerwisLewoDrukuj.Size = new System.Drawing.Size(20, 20);
            this.minSerwisLewoDrukuj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minSerwisLewoDrukuj.TabStop = false;
            toolTip1.SetToolTip(this.minSerwisLewoDrukuj, "Drukuj");
            // 
            // minLewoOdswiez
            // 
            this.minLewoOdswiez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoOdswiez.Image = global::Program.Properties.Resources.odswiez1;
            this.minLewoOdswiez.Location = new System.Drawing.Point(212, 1);
            this.minLewoOdswiez.Name = "minLewoOdswiez";
            this.minLewoOdswiez.Size = new System.Drawing.Size(20, 20);
            this.minLewoOdswiez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoOdswiez.TabStop = false;
            toolTip1.SetToolTip(this.minLewoOdswiez, "Odśwież");
            this.minLewoOdswiez.Click += new System.EventHandler(this.minLewoOdswiez_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Program.Properties.Resources.x002;
            this.pictureBox7.Location = new System.Drawing.Point(576, 31);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(14, 14);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox7, "Wyczyść");
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // btOptKoloruj
            // 
            this.btOptKoloruj.Image = global::Program.Properties.Resources.kolor1;
            this.btOptKoloruj.Location = new System.Drawing.Point(901, 3);
            this.btOptKoloruj.Name = "btOptKoloruj";
            this.btOptKoloruj.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btOptKoloruj, "Kolorowanie zleceń");
            this.btOptKoloruj.UseVisualStyleBackColor = true;
            this.btOptKoloruj.Click += new System.EventHandler(this.btOptKoloruj_Click);
            // 
            // btOptCzcionka
            // 
            this.btOptCzcionka.Image = global::Program.Properties.Resources.font2;
            this.btOptCzcionka.Location = new System.Drawing.Point(931, 3);
            this.btOptCzcionka.Name = "btOptCzcionka";
            this.btOptCzcionka.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btOptCzcionka, "Czcionka tabeli");
            this.btOptCzcionka.UseVisualStyleBackColor = true;
            this.btOptCzcionka.Click += new System.EventHandler(this.btOptCzcionka_Click);
            // 
            // btOptOdswiez
            // 
            this.btOptOdswiez.Image = global::Program.Properties.Resources.save1;
            this.btOptOdswiez.Location = new System.Drawing.Point(931, 40);
            this.btOptOdswiez.Name = "btOptOdswiez";
            this.btOptOdswiez.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btOptOdswiez, "Zapisz szerokości kolumn");
            this.btOptOdswiez.UseVisualStyleBackColor = true;
            this.btOptOdswiez.Click += new System.EventHandler(this.btOptOdswiez_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::Program.Properties.Resources.x002;
            this.pictureBox5.Location = new System.Drawing.Point(765, 30);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox5, "Wyczyść");
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // minLewoOptyk
            // 
            this.minLewoOptyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoOptyk.Image = global::Program.Properties.Resources.stDown;
            this.minLewoOptyk.Location = new System.Drawing.Point(0, 1);
            this.minLewoOptyk.Name = "minLewoOptyk";
            this.minLewoOptyk.Size = new System.Drawing.Size(10, 20);
            this.minLewoOptyk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoOptyk.TabStop = false;
            toolTip1.SetToolTip(this.minLewoOptyk, "Pokaż panel");
            this.minLewoOptyk.Visible = false;
            this.minLewoOptyk.Click += new System.EventHandler(this.minLewoOptyk_Click);
            // 
            // minPrawoOptyk
            // 
            this.minPrawoOptyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minPrawoOptyk.Image = global::Program.Properties.Resources.stUp;
            this.minPrawoOptyk.Location = new System.Drawing.Point(11, 1);
            this.minPrawoOptyk.Name = "minPrawoOptyk";
            this.minPrawoOptyk.Size = new System.Drawing.Size(20, 20);
            this.minPrawoOptyk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minPrawoOptyk.TabStop = false;
            toolTip1.SetToolTip(this.minPrawoOptyk, "Ukryj panel");
            this.minPrawoOptyk.Visible = true;
            this.minPrawoOptyk.Click += new System.EventHandler(this.minPrawoOptyk_Click);
            // 
            // minOptykLewoDrukuj
            // 
            this.minOptykLewoDrukuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minOptykLewoDrukuj.Image = global::Program.Properties.Resources.drukujA;
            this.minOptykLewoDrukuj.Location = new System.Drawing.Point(192, 1);
            this.minOptykLewoDrukuj.Name = "minOptykLewoDrukuj";
            this.minOptykLewoDrukuj.Size = new System.Drawing.Size(20, 20);
            this.minOptykLewoDrukuj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minOptykLewoDrukuj.TabStop = false;
            toolTip1.SetToolTip(this.minOptykLewoDrukuj, "Drukuj");
            // 
            // minLewoOdswiezOptyk
            // 
            this.minLewoOdswiezOptyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoOdswiezOptyk.Image = global::Program.Properties.Resources.odswiez1;
            this.minLewoOdswiezOptyk.Location = new System.Drawing.Point(212, 1);
            this.minLewoOdswiezOptyk.Name = "minLewoOdswiezOptyk";
            this.minLewoOdswiezOptyk.Size = new System.Drawing.Size(20, 20);
            this.minLewoOdswiezOptyk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoOdswiezOptyk.TabStop = false;
            toolTip1.SetToolTip(this.minLewoOdswiezOptyk, "Odśwież");
            // 
            // sprzSzczEmailSend
            // 
            this.sprzSzczEmailSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczEmailSend.Image = global::Program.Properties.Resources.mail1;
            this.sprzSzczEmailSend.Location = new System.Drawing.Point(548, 52);
            this.sprzSzczEmailSend.Name = "sprzSzczEmailSend";
            this.sprzSzczEmailSend.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczEmailSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczEmailSend.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczEmailSend, "Wyślij e-mail");
            this.sprzSzczEmailSend.Click += new System.EventHandler(this.sprzSzczEmailSend_Click);
            // 
            // sprzSzczEmailNexSend
            // 
            this.sprzSzczEmailNexSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczEmailNexSend.Image = global::Program.Properties.Resources.mail2;
            this.sprzSzczEmailNexSend.Location = new System.Drawing.Point(568, 52);
            this.sprzSzczEmailNexSend.Name = "sprzSzczEmailNexSend";
            this.sprzSzczEmailNexSend.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczEmailNexSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczEmailNexSend.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczEmailNexSend, "Wyślij e-mail z dokumentem");
            this.sprzSzczEmailNexSend.Click += new System.EventHandler(this.sprzSzczEmailNexSend_Click);
            // 
            // sprzSzczSmsSend
            // 
            this.sprzSzczSmsSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczSmsSend.Image = global::Program.Properties.Resources.sms1;
            this.sprzSzczSmsSend.Location = new System.Drawing.Point(548, 78);
            this.sprzSzczSmsSend.Name = "sprzSzczSmsSend";
            this.sprzSzczSmsSend.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczSmsSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczSmsSend.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczSmsSend, "Wyślij SMS");
            this.sprzSzczSmsSend.Click += new System.EventHandler(this.sprzSzczSmsSend_Click);
            // 
            // sprzSzczEmail2Send
            // 
            this.sprzSzczEmail2Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczEmail2Send.Image = global::Program.Properties.Resources.mail1;
            this.sprzSzczEmail2Send.Location = new System.Drawing.Point(776, 52);
            this.sprzSzczEmail2Send.Name = "sprzSzczEmail2Send";
            this.sprzSzczEmail2Send.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczEmail2Send.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczEmail2Send.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczEmail2Send, "Wyślij e-mail");
            this.sprzSzczEmail2Send.Click += new System.EventHandler(this.sprzSzczEmail2Send_Click);
            // 
            // sprzSzczEmail2NexSend
            // 
            this.sprzSzczEmail2NexSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczEmail2NexSend.Image = global::Program.Properties.Resources.mail2;
            this.sprzSzczEmail2NexSend.Location = new System.Drawing.Point(796, 52);
            this.sprzSzczEmail2NexSend.Name = "sprzSzczEmail2NexSend";
            this.sprzSzczEmail2NexSend.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczEmail2NexSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczEmail2NexSend.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczEmail2NexSend, "Wyślij e-mail z dokumentem");
            this.sprzSzczEmail2NexSend.Click += new System.EventHandler(this.sprzSzczEmail2NexSend_Click);
            // 
            // sprzSzczSms2Send
            // 
            this.sprzSzczSms2Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sprzSzczSms2Send.Image = global::Program.Properties.Resources.sms1;
            this.sprzSzczSms2Send.Location = new System.Drawing.Point(776, 78);
            this.sprzSzczSms2Send.Name = "sprzSzczSms2Send";
            this.sprzSzczSms2Send.Size = new System.Drawing.Size(16, 16);
            this.sprzSzczSms2Send.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sprzSzczSms2Send.TabStop = false;
            toolTip1.SetToolTip(this.sprzSzczSms2Send, "Wyślij SMS");
            this.sprzSzczSms2Send.Click += new System.EventHandler(this.sprzSzczSms2Send_Click);
            // 
            // szczKhEdit
            // 
            this.szczKhEdit.Image = global::Program.Properties.Resources.mKHedit3;
            this.szczKhEdit.Location = new System.Drawing.Point(212, 8);
            this.szczKhEdit.Name = "szczKhEdit";
            this.szczKhEdit.Size = new System.Drawing.Size(22, 22);
            toolTip1.SetToolTip(this.szczKhEdit, "Popraw kontrahenta");
            this.szczKhEdit.UseVisualStyleBackColor = true;
            this.szczKhEdit.Click += new System.EventHandler(this.szczKhEdit_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Program.Properties.Resources.x002;
            this.pictureBox6.Location = new System.Drawing.Point(654, 29);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(14, 14);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox6, "Wyczyść");
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::Program.Properties.Resources.x002;
            this.pictureBox3.Location = new System.Drawing.Point(654, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 14);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox3, "Wyczyść");
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // btSprzedazKolorowanie
            // 
            this.btSprzedazKolorowanie.Image = global::Program.Properties.Resources.kolor1;
            this.btSprzedazKolorowanie.Location = new System.Drawing.Point(901, 3);
            this.btSprzedazKolorowanie.Name = "btSprzedazKolorowanie";
            this.btSprzedazKolorowanie.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSprzedazKolorowanie, "Kolorowanie dokumentów");
            this.btSprzedazKolorowanie.UseVisualStyleBackColor = true;
            this.btSprzedazKolorowanie.Click += new System.EventHandler(this.btSprzedazKolorowanie_Click);
            // 
            // btSprzedazCzcionka
            // 
            this.btSprzedazCzcionka.Image = global::Program.Properties.Resources.font2;
            this.btSprzedazCzcionka.Location = new System.Drawing.Point(931, 3);
            this.btSprzedazCzcionka.Name = "btSprzedazCzcionka";
            this.btSprzedazCzcionka.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSprzedazCzcionka, "Czcionka tabeli");
            this.btSprzedazCzcionka.UseVisualStyleBackColor = true;
            this.btSprzedazCzcionka.Click += new System.EventHandler(this.btSprzedazCzcionka_Click);
            // 
            // btSprzedazOdswiez
            // 
            this.btSprzedazOdswiez.Image = global::Program.Properties.Resources.save1;
            this.btSprzedazOdswiez.Location = new System.Drawing.Point(931, 40);
            this.btSprzedazOdswiez.Name = "btSprzedazOdswiez";
            this.btSprzedazOdswiez.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSprzedazOdswiez, "Zapisz szerokości kolumn");
            this.btSprzedazOdswiez.UseVisualStyleBackColor = true;
            this.btSprzedazOdswiez.Click += new System.EventHandler(this.btSprzedazOdswiez_Click);
            // 
            // btSprzedazUstawienia
            // 
            this.btSprzedazUstawienia.Image = global::Program.Properties.Resources.ustawinia;
            this.btSprzedazUstawienia.Location = new System.Drawing.Point(901, 40);
            this.btSprzedazUstawienia.Name = "btSprzedazUstawienia";
            this.btSprzedazUstawienia.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btSprzedazUstawienia, "Ustawienia");
            this.btSprzedazUstawienia.UseVisualStyleBackColor = true;
            this.btSprzedazUstawienia.Click += new System.EventHandler(this.btSprzedazUstawienia_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::Program.Properties.Resources.x002;
            this.pictureBox4.Location = new System.Drawing.Point(455, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(14, 14);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            toolTip1.SetToolTip(this.pictureBox4, "Wyczyść");
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // minLewoSprzedaz
            // 
            this.minLewoSprzedaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoSprzedaz.Image = global::Program.Properties.Resources.stDown;
            this.minLewoSprzedaz.Location = new System.Drawing.Point(0, 1);
            this.minLewoSprzedaz.Name = "minLewoSprzedaz";
            this.minLewoSprzedaz.Size = new System.Drawing.Size(10, 20);
            this.minLewoSprzedaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoSprzedaz.TabStop = false;
            toolTip1.SetToolTip(this.minLewoSprzedaz, "Pokaż panel");
            this.minLewoSprzedaz.Visible = false;
            this.minLewoSprzedaz.Click += new System.EventHandler(this.minLewoSprzedaz_Click);
            // 
            // minPrawoSprzedaz
            // 
            this.minPrawoSprzedaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minPrawoSprzedaz.Image = global::Program.Properties.Resources.stUp;
            this.minPrawoSprzedaz.Location = new System.Drawing.Point(11, 1);
            this.minPrawoSprzedaz.Name = "minPrawoSprzedaz";
            this.minPrawoSprzedaz.Size = new System.Drawing.Size(20, 20);
            this.minPrawoSprzedaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minPrawoSprzedaz.TabStop = false;
            toolTip1.SetToolTip(this.minPrawoSprzedaz, "Ukryj panel");
            this.minPrawoSprzedaz.Visible = true;
            this.minPrawoSprzedaz.Click += new System.EventHandler(this.minPrawoSprzedaz_Click);
            // 
            // minSprzedazLewoDrukuj
            // 
            this.minSprzedazLewoDrukuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minSprzedazLewoDrukuj.Image = global::Program.Properties.Resources.drukujA;
            this.minSprzedazLewoDrukuj.Location = new System.Drawing.Point(192, 1);
            this.minSprzedazLewoDrukuj.Name = "minSprzedazLewoDrukuj";
            this.minSprzedazLewoDrukuj.Size = new System.Drawing.Size(20, 20);
            this.minSprzedazLewoDrukuj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minSprzedazLewoDrukuj.TabStop = false;
            toolTip1.SetToolTip(this.minSprzedazLewoDrukuj, "Drukuj");
            this.minSprzedazLewoDrukuj.Click += new System.EventHandler(this.minSprzedazLewoDrukuj_Click);
            // 
            // minLewoSprzedazOdswiez
            // 
            this.minLewoSprzedazOdswiez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minLewoSprzedazOdswiez.Image = global::Program.Properties.Resources.odswiez1;
            this.minLewoSprzedazOdswiez.Location = new System.Drawing.Point(212, 1);
            this.minLewoSprzedazOdswiez.Name = "minLewoSprzedazOdswiez";
            this.minLewoSprzedazOdswiez.Size = new System.Drawing.Size(20, 20);
            this.minLewoSprzedazOdswiez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.minLewoSprzedazOdswiez.TabStop = false;
            toolTip1.SetToolTip(this.minLewoSprzedazOdswiez, "Odśwież");
            this.minLewoSprzedazOdswiez.Click += new System.EventHandler(this.minLewoSprzedazOdswiez_Click);
            // 
            // pcMenPracownikCzysc
            // 
            this.pcMenPracownikCzysc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcMenPracownikCzysc.Image = global::Program.Properties.Resources.x002;
            this.pcMenPracownikCzysc.Location = new System.Drawing.Point(206, 6);
            this.pcMenPracownikCzysc.Name = "pcMenPracownikCzysc";
            this.pcMenPracownikCzysc.Size = new System.Drawing.Size(14, 14);
            this.pcMenPracownikCzysc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcMenPracownikCzysc.TabStop = false;
            toolTip1.SetToolTip(this.pcMenPracownikCzysc, "Wyczyść");
            // 
            // cbSprzedazWystawil
            // 
            this.cbSprzedazWystawil.FormattingEnabled = true;
            this.cbSprzedazWystawil.Location = new System.Drawing.Point(672, 3);
            this.cbSprzedazWystawil.Name = "cbSprzedazWystawil";
            this.cbSprzedazWystawil.Size = new System.Drawing.Size(85, 21);
            this.cbSprzedazWystawil.Text = " Wystawił";
            this.cbSprzedazWystawil.SelectedIndexChanged += new System.EventHandler(this.cbSprzedazWystawil_SelectedIndexChanged);
            // 
            // cbSprzedazKategoria
            // 
            this.cbSprzedazKategoria.FormattingEnabled = true;
            this.cbSprzedazKategoria.Location = new System.Drawing.Point(672, 26);
            this.cbSprzedazKategoria.Name = "cbSprzedazKategoria";
            this.cbSprzedazKategoria.Size = new System.Drawing.Size(85, 21);
            this.cbSprzedazKategoria.Text = " Kategoria";
            this.cbSprzedazKategoria.SelectedIndexChanged += new System.EventHandler(this.cbSprzedazKategoria_SelectedIndexChanged);
            // 
            // cbSprzedazPowiazanie
            // 
            this.cbSprzedazPowiazanie.FormattingEnabled = true;
            this.cbSprzedazPowiazanie.Location = new System.Drawing.Point(672, 49);
            this.cbSprzedazPowiazanie.Name = "cbSprzedazPowiazanie";
            this.cbSprzedazPowiazanie.Size = new System.Drawing.Size(85, 21);
            this.cbSprzedazPowiazanie.Text = " Powiązanie";
            this.cbSprzedazPowiazanie.SelectedIndexChanged += new System.EventHandler(this.cbSprzedazPowiazanie_SelectedIndexChanged);
            // 
            // cbZlecZakresDat
            // 
            this.cbZlecZakresDat.FormattingEnabled = true;
            this.cbZlecZakresDat.Items.AddRange(new object[] {"Dowolny", "Bieżący miesiąc", "Bieżący rok", "-----------------", "Styczeń br.", "Luty br.", "Marzec br.", "Kwiecień br.", "Maj br.", "Czerwiec br.", "Lipiec br.", "Sierpień br.", "Wrzesień br.", "Październik br.", "Listopad br.", "Grudzień br."});
            this.cbZlecZakresDat.Location = new System.Drawing.Point(61, 3);
            this.cbZlecZakresDat.Name = "cbZlecZakresDat";
            this.cbZlecZakresDat.Size = new System.Drawing.Size(15, 21);
            this.cbZlecZakresDat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZlecZakresDat.DropDownWidth = 140;
            this.cbZlecZakresDat.SelectedIndexChanged += new System.EventHandler(this.cbZlecZakresDat_SelectedIndexChanged);
            // 
            // pS09so01
            // 
            this.pS09so01.AutoSize = true;
            this.pS09so01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09so01.ForeColor = System.Drawing.Color.Navy;
            this.pS09so01.Location = new System.Drawing.Point(3, 3);
            this.pS09so01.Name = "pS09so01";
            this.pS09so01.Size = new System.Drawing.Size(43, 13);
            this.pS09so01.Text = "Zakres:";
            // 
            // pS09so02
            // 
            this.pS09so02.AutoSize = true;
            this.pS09so02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09so02.ForeColor = System.Drawing.Color.Navy;
            this.pS09so02.Location = new System.Drawing.Point(3, 3);
            this.pS09so02.Name = "pS09so02";
            this.pS09so02.Size = new System.Drawing.Size(43, 13);
            this.pS09so02.Text = "Zakres:";
            // 
            // pS09so03
            // 
            this.pS09so03.AutoSize = true;
            this.pS09so03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09so03.ForeColor = System.Drawing.Color.Navy;
            this.pS09so03.Location = new System.Drawing.Point(3, 3);
            this.pS09so03.Name = "pS09so03";
            this.pS09so03.Size = new System.Drawing.Size(43, 13);
            this.pS09so03.Text = "Zakres:";
            // 
            // pS09so04
            // 
            this.pS09so04.AutoSize = true;
            this.pS09so04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pS09so04.ForeColor = System.Drawing.Color.Navy;
            this.pS09so04.Location = new System.Drawing.Point(3, 3);
            this.pS09so04.Name = "pS09so04";
            this.pS09so04.Size = new System.Drawing.Size(43, 13);
            this.pS09so04.Text = "Zakres:";
            // 
            // panelSerwis
            // 
            this.panelSerwis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.panelSerwis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSerwis.Controls.Add(this.tableLayoutPanel2);
            this.panelSerwis.Location = new System.Drawing.Point(700, 166);
            this.panelSerwis.Name = "panelSerwis";
            this.panelSerwis.Size = new System.Drawing.Size(93, 295);
            this.panelSerwis.TabIndex = 9;
            this.panelSerwis.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tabControl1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(91, 293);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbZlecZakresDat);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cbZlecStatus);
            this.panel3.Controls.Add(this.cbZlecRodzaj);
            this.panel3.Controls.Add(this.btSzukajZlecCzysc);
            this.panel3.Controls.Add(this.btSzukajZlec);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.zlKlientZl);
            this.panel3.Controls.Add(this.tZlecKlient);
            this.panel3.Controls.Add(this.dtZlecDo);
            this.panel3.Controls.Add(this.dtZlecOd);
            this.panel3.Controls.Add(this.laPojZl);
            this.panel3.Controls.Add(this.tZlecPojazd);
            this.panel3.Controls.Add(this.laOddzialZl);
            this.panel3.Controls.Add(this.tZlecOddzial);
            this.panel3.Controls.Add(this.rZleceniaSerwisGT);
            this.panel3.Controls.Add(this.chBezDok);
            this.panel3.Controls.Add(this.btUstawienia);
            this.panel3.Controls.Add(this.btOdswiez);
            this.panel3.Controls.Add(this.tZlecNumer);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.rZleceniaSerwisNEXO);
            this.panel3.Controls.Add(this.btSerwisZleceniaKolor);
            this.panel3.Controls.Add(this.btSerwisZleceniaCzcionka);
            this.panel3.Controls.Add(this.laLicznik);
            this.panel3.Controls.Add(this.rZleceniaSerwisVeldaniaNEX);
            this.panel3.Controls.Add(this.cbZlecProwadzacy);
            this.panel3.Controls.Add(this.cbZlecWystawil);
            this.panel3.Controls.Add(this.cbZlecPodTyp);
            this.panel3.Controls.Add(this.cbZlecPojNadwozie);
            this.panel3.Controls.Add(this.cbZlecPojRodzaj);
            this.panel3.Controls.Add(this.chZlecDataZamkniecia);
            this.panel3.Controls.Add(this.tZlecInstynkt);
            this.panel3.Controls.Add(this.chZlecPojZaawansowany);
            this.panel3.Controls.Add(this.cbSerwisOddzial);
            this.panel3.Controls.Add(this.chZlecKlientZaawansowany);
            this.panel3.Controls.Add(this.tZlecStatusWybrane);
            this.panel3.Controls.Add(this.tZlecRodzajWybrane);
            this.panel3.Controls.Add(this.tZlecNadwozieWybrane);
            this.panel3.Controls.Add(this.textSerwisFiltrTowar);
            this.panel3.Controls.Add(this.laSerwisFiltrTowar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(85, 74);
            this.panel3.TabIndex = 0;
            // 
            // laSerwisFiltrTowar
            // 
            this.laSerwisFiltrTowar.AutoSize = true;
            this.laSerwisFiltrTowar.ForeColor = System.Drawing.Color.Navy;
            this.laSerwisFiltrTowar.Location = new System.Drawing.Point(577, 54);
            this.laSerwisFiltrTowar.Name = "laSerwisFiltrTowar";
            this.laSerwisFiltrTowar.Text = "Towar:";
            this.laSerwisFiltrTowar.Visible = false;
            this.laSerwisFiltrTowar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laSerwisFiltrTowar.Click += new System.EventHandler(this.laSerwisFiltrTowar_Click);
            // 
            // tZlecStatusWybrane
            // 
            this.tZlecStatusWybrane.Location = new System.Drawing.Point(61, 27);
            this.tZlecStatusWybrane.Name = "tZlecStatusWybrane";
            this.tZlecStatusWybrane.ReadOnly = true;
            this.tZlecStatusWybrane.Size = new System.Drawing.Size(102, 20);
            this.tZlecStatusWybrane.Visible = false;
            // 
            // tZlecNadwozieWybrane
            // 
            this.tZlecNadwozieWybrane.Location = new System.Drawing.Point(408, 51);
            this.tZlecNadwozieWybrane.Name = "tZlecNadwozieWybrane";
            this.tZlecNadwozieWybrane.ReadOnly = true;
            this.tZlecNadwozieWybrane.Size = new System.Drawing.Size(145, 20);
            this.tZlecNadwozieWybrane.Visible = false;
            // 
            // tZlecRodzajWybrane
            // 
            this.tZlecRodzajWybrane.Location = new System.Drawing.Point(408, 27);
            this.tZlecRodzajWybrane.Name = "tZlecRodzajWybrane";
            this.tZlecRodzajWybrane.ReadOnly = true;
            this.tZlecRodzajWybrane.Size = new System.Drawing.Size(145, 20);
            this.tZlecRodzajWybrane.Visible = false;
            // 
            // rZleceniaSerwisNEXO
            // 
            this.rZleceniaSerwisNEXO.Location = new System.Drawing.Point(782, 16);
            this.rZleceniaSerwisNEXO.Name = "rZleceniaSerwisNEXO";
            this.rZleceniaSerwisNEXO.Size = new System.Drawing.Size(100, 46);
            this.rZleceniaSerwisNEXO.Text = resources.GetString("rZleceniaSerwisNEXO.Text");
            this.rZleceniaSerwisNEXO.Visible = false;
            // 
            // rZleceniaSerwisGT
            // 
            this.rZleceniaSerwisGT.Location = new System.Drawing.Point(802, 16);
            this.rZleceniaSerwisGT.Name = "rZleceniaSerwisGT";
            this.rZleceniaSerwisGT.Size = new System.Drawing.Size(100, 46);
            this.rZleceniaSerwisGT.Text = resources.GetString("rZleceniaSerwisGT.Text");
            this.rZleceniaSerwisGT.Visible = false;
            // 
            // rZleceniaSerwisVeldaniaNEX
            // 
            this.rZleceniaSerwisVeldaniaNEX.Location = new System.Drawing.Point(822, 16);
            this.rZleceniaSerwisVeldaniaNEX.Name = "rZleceniaSerwisVeldaniaNEX";
            this.rZleceniaSerwisVeldaniaNEX.Size = new System.Drawing.Size(100, 46);
            this.rZleceniaSerwisVeldaniaNEX.Text = resources.GetString("rZleceniaSerwisVeldaniaNEX.Text");
            this.rZleceniaSerwisVeldaniaNEX.Visible = false;
            // 
            // btUstawienia
            // 
            this.btUstawienia.Image = global::Program.Properties.Resources.ustawinia;
            this.btUstawienia.Location = new System.Drawing.Point(905, 40);
            this.btUstawienia.Name = "btUstawienia";
            this.btUstawienia.Size = new System.Drawing.Size(30, 30);
            toolTip1.SetToolTip(this.btUstawienia, "Ustawienia listy zleceń");
            this.btUstawienia.UseVisualStyleBackColor = true;
            this.btUstawienia.Click += new System.EventHandler(this.btUstawienia_Click);
            // 
            // laOddzialZl
            // 
            this.laOddzialZl.AutoSize = true;
            this.laOddzialZl.ForeColor = System.Drawing.Color.Navy;
            this.laOddzialZl.Location = new System.Drawing.Point(577, 54);
            this.laOddzialZl.Name = "laOddzialZl";
            this.laOddzialZl.Text = "Oddział:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(0, 31);
            this.label10.Name = "label10";
            this.label10.Text = "Zlec. status:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(0, 55);
            this.label11.Name = "label11";
            this.label11.Text = "Zlec. typ:";
            // 
            // btSzukajZlecCzysc
            // 
            this.btSzukajZlecCzysc.Image = global::Program.Properties.Resources.x002;
            this.btSzukajZlecCzysc.Location = new System.Drawing.Point(844, 3);
            this.btSzukajZlecCzysc.Name = "btSzukajZlecCzysc";
            this.btSzukajZlecCzysc.Size = new System.Drawing.Size(59, 67);
            this.btSzukajZlecCzysc.Text = "Czyść";
            this.btSzukajZlecCzysc.ForeColor = System.Drawing.Color.Navy;
            this.btSzukajZlecCzysc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSzukajZlecCzysc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSzukajZlecCzysc.UseVisualStyleBackColor = true;
            this.btSzukajZlecCzysc.Click += new System.EventHandler(this.btSzukajZlecCzysc_Click);
            // 
            // btSzukajZlec
            // 
            this.btSzukajZlec.ForeColor = System.Drawing.Color.Navy;
            this.btSzukajZlec.Image = global::Program.Properties.Resources.image020a;
            this.btSzukajZlec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSzukajZlec.Location = new System.Drawing.Point(782, 3);
            this.btSzukajZlec.Name = "btSzukajZlec";
            this.btSzukajZlec.Size = new System.Drawing.Size(59, 67);
            this.btSzukajZlec.TabIndex = 35;
            this.btSzukajZlec.Text = "Szukaj\r\nOdśwież";
        }
    }
}
