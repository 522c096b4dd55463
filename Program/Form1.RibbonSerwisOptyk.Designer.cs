namespace Program
{
    partial class Form1
    {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ribbonButton141.SmallImage = global::Program.Properties.Resources.mail1;
            ribbonButton141.Text = "ribbonButton141";
            ribbonButton141.ToolTip = "Wyślij e-mail NewsNEX";
            ribbonButton141.Click += new System.EventHandler(ribbonButton141_Click);
            // 
            // ribbonButton134
            // 
            this.ribbonButton134.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton134.Image")));
            this.ribbonButton134.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton134.SmallImage = global::Program.Properties.Resources.rez1;
            this.ribbonButton134.Text = "ribbonButton134";
            this.ribbonButton134.Click += new System.EventHandler(this.ribbonButton164_Click);
            // 
            // ribbonItemGroup10
            // 
            this.ribbonItemGroup10.Items.Add(this.ribbonButton125);
            this.ribbonItemGroup10.Items.Add(this.ribbonButton130);
            this.ribbonItemGroup10.Items.Add(this.ribbonButton131);
            this.ribbonItemGroup10.Items.Add(this.ribbonButton132);
            this.ribbonItemGroup10.Items.Add(this.ribbonButton133);
            this.ribbonItemGroup10.Items.Add(this.ribbonButton135);
            this.ribbonItemGroup10.Text = "ribbonItemGroup10";
            // 
            // ribbonButton125
            // 
            this.ribbonButton125.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton125.Image")));
            this.ribbonButton125.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton125.SmallImage = global::Program.Properties.Resources.z_printerM;
            this.ribbonButton125.Text = "ribbonButton125";
            this.ribbonButton125.Click += new System.EventHandler(this.ribbonButton125_Click);
            // 
            // ribbonButton130
            // 
            this.ribbonButton130.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton130.Image")));
            this.ribbonButton130.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton130.SmallImage = global::Program.Properties.Resources.kalk1;
            this.ribbonButton130.Text = "ribbonButton130";
            this.ribbonButton130.Click += new System.EventHandler(this.ribbonButton130_Click);
            // 
            // ribbonButton131
            // 
            this.ribbonButton131.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton131.Image")));
            this.ribbonButton131.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton131.SmallImage = global::Program.Properties.Resources.prog1;
            this.ribbonButton131.Text = "ribbonButton131";
            // 
            // ribbonButton132
            // 
            this.ribbonButton132.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton132.Image")));
            this.ribbonButton132.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton132.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton132.Text = "ribbonButton132";
            this.ribbonButton132.Click += new System.EventHandler(this.ribbonButton132_Click);
            // 
            // ribbonButton133
            // 
            this.ribbonButton133.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton133.Image")));
            this.ribbonButton133.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton133.SmallImage = global::Program.Properties.Resources.www1;
            this.ribbonButton133.Text = "ribbonButton133";
            this.ribbonButton133.Click += new System.EventHandler(this.ribbonButton94_Click);
            // 
            // ribbonButton135
            // 
            this.ribbonButton135.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton135.Image")));
            this.ribbonButton135.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton135.SmallImage = global::Program.Properties.Resources.info2;
            this.ribbonButton135.Text = "ribbonButton135";
            this.ribbonButton135.Click += new System.EventHandler(this.ribbonButton95_Click);
            // 
            // ribbon1
            // 
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 24);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // ribbon1.OrbDropDown
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem2);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 116);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbImage = null;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon1.OrbVisible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(984, 129);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.ribbonTab4);
            this.ribbon1.Tabs.Add(this.ribbonTab2);
            this.ribbon1.Tabs.Add(this.ribbonTab6);
            this.ribbon1.Tabs.Add(this.ribbonTab7);
            this.ribbon1.Tabs.Add(this.ribbonTab8);
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.Tabs.Add(this.ribbonTab5);
            this.ribbon1.Tabs.Add(this.ribbonTab9);
            this.ribbon1.Tabs.Add(this.ribbonTab3);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.ribbon1.Text = "ribbon1";
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            this.ribbon1.ActiveTabChanged += new System.EventHandler(this.ribbon1_ActiveTabChanged);
            // 
            // ribbonOrbMenuItem2
            // 
            this.ribbonOrbMenuItem2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.Image")));
            this.ribbonOrbMenuItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.SmallImage")));
            this.ribbonOrbMenuItem2.Text = "Zakończ";
            this.ribbonOrbMenuItem2.Click += new System.EventHandler(this.ribbonOrbMenuItem2_Click);
            // 
            // ribbonTab4
            // 
            this.ribbonTab4.Panels.Add(this.ribbonPanel6);
            this.ribbonTab4.Panels.Add(this.ribbonPanel7);
            this.ribbonTab4.Panels.Add(this.ribbonPanel8);
            this.ribbonTab4.Text = "SerwisGT";
            this.ribbonTab4.ToolTip = " ";
            this.ribbonTab4.ToolTipTitle = "Program SerwisGT";
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.Items.Add(this.ribbonButton24);
            this.ribbonPanel6.Items.Add(this.ribbonButton25);
            this.ribbonPanel6.Items.Add(this.ribbonButton26);
            this.ribbonPanel6.Items.Add(this.ribbonButton27);
            this.ribbonPanel6.Items.Add(this.ribbonButton32);
            this.ribbonPanel6.Text = "Zlecenia serwisowe";
            // 
            // ribbonButton24
            // 
            this.ribbonButton24.Image = global::Program.Properties.Resources.mZL3;
            this.ribbonButton24.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton24.SmallImage")));
            this.ribbonButton24.Text = "Dodaj";
            this.ribbonButton24.ToolTip = "Dodaj zlecenie";
            this.ribbonButton24.ToolTipTitle = "Zlecenia (Insert)";
            this.ribbonButton24.Click += new System.EventHandler(this.ribbonButton24_Click);
            // 
            // ribbonButton25
            // 
            this.ribbonButton25.Image = global::Program.Properties.Resources.mZLedit3;
            this.ribbonButton25.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton25.SmallImage")));
            this.ribbonButton25.Text = "Popraw";
            this.ribbonButton25.ToolTip = "Popraw zlecenie";
            this.ribbonButton25.ToolTipTitle = "Zlecenia (Enter)";
            this.ribbonButton25.Click += new System.EventHandler(this.ribbonButton25_Click);
            // 
            // ribbonButton26
            // 
            this.ribbonButton26.Image = global::Program.Properties.Resources.mZLdel3;
            this.ribbonButton26.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton26.SmallImage")));
            this.ribbonButton26.Text = "Usuń";
            this.ribbonButton26.ToolTip = "Usuń zlecenie";
            this.ribbonButton26.ToolTipTitle = "Zlecenia";
            this.ribbonButton26.Click += new System.EventHandler(this.ribbonButton26_Click);
            // 
            // ribbonButton27
            // 
            this.ribbonButton27.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton27.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton27.SmallImage")));
            this.ribbonButton27.Text = "Drukuj klient";
            this.ribbonButton27.ToolTip = "Drukuj zlecenie dla klienta";
            this.ribbonButton27.ToolTipTitle = "Drukuj (F6)";
            this.ribbonButton27.Click += new System.EventHandler(this.ribbonButton27_Click);
            // 
            // ribbonButton32
            // 
            this.ribbonButton32.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton32.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton32.SmallImage")));
            this.ribbonButton32.Text = "Drukuj warsztat";
            this.ribbonButton32.ToolTip = "Drukuj zlecenie dla warsztatu";
            this.ribbonButton32.ToolTipTitle = "Drukuj (F7)";
            this.ribbonButton32.Click += new System.EventHandler(this.ribbonButton32_Click);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Items.Add(this.ribbonButton28);
            this.ribbonPanel7.Items.Add(this.ribbonButton29);
            this.ribbonPanel7.Items.Add(this.ribbonButton30);
            this.ribbonPanel7.Items.Add(this.ribbonButton31);
            this.ribbonPanel7.Items.Add(this.ribbonButton44);
            this.ribbonPanel7.Items.Add(this.ribbonButton45);
            this.ribbonPanel7.Items.Add(this.ribbonButton68);
            this.ribbonPanel7.Items.Add(this.ribbonButton171);
            this.ribbonPanel7.Text = "Kartoteki";
            // 
            // ribbonButton28
            // 
            this.ribbonButton28.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton28.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton28.SmallImage")));
            this.ribbonButton28.Text = "Klienci";
            this.ribbonButton28.ToolTip = "Kartoteka klientów (Ctrl+K)";
            this.ribbonButton28.ToolTipTitle = "Klienci";
            this.ribbonButton28.Click += new System.EventHandler(this.ribbonButton28_Click);
            // 
            // ribbonButton29
            // 
            this.ribbonButton29.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton29.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton29.SmallImage")));
            this.ribbonButton29.Text = "Towary i usługi";
            this.ribbonButton29.ToolTip = "Katroteka towarów i usług (Ctrl+T)";
            this.ribbonButton29.ToolTipTitle = "Towary i usługi";
            this.ribbonButton29.Click += new System.EventHandler(this.ribbonButton29_Click);
            // 
            // ribbonButton30
            // 
            this.ribbonButton30.Image = global::Program.Properties.Resources.cars002;
            this.ribbonButton30.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton30.SmallImage")));
            this.ribbonButton30.Text = "Pojazdy";
            this.ribbonButton30.ToolTip = "Kartoteki pojazdów (Ctrl+P)";
            this.ribbonButton30.ToolTipTitle = "Pojazdy";
            this.ribbonButton30.Click += new System.EventHandler(this.ribbonButton30_Click);
            // 
            // ribbonButton31
            // 
            this.ribbonButton31.Image = global::Program.Properties.Resources.urzadzenia001;
            this.ribbonButton31.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton31.SmallImage")));
            this.ribbonButton31.Text = "Urządzenia";
            this.ribbonButton31.ToolTip = "Kartoteki urządzeń (Ctrl+U)";
            this.ribbonButton31.ToolTipTitle = "Urządzenia";
            this.ribbonButton31.Click += new System.EventHandler(this.ribbonButton31_Click);
            // 
            // ribbonButton44
            // 
            this.ribbonButton44.Image = global::Program.Properties.Resources.kalen31;
            this.ribbonButton44.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton44.SmallImage")));
            this.ribbonButton44.Text = "Terminarz wizyt";
            this.ribbonButton44.ToolTip = "Terminarz wizyt";
            this.ribbonButton44.ToolTipTitle = "Terminarz wizyt (F8)";
            this.ribbonButton44.Click += new System.EventHandler(this.ribbonButton44_Click);
            // 
            // ribbonButton45
            // 
            this.ribbonButton45.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton45.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton45.SmallImage")));
            this.ribbonButton45.Text = "Panel zleceń";
            this.ribbonButton45.ToolTip = "Zlecenia i czynności do wykonania";
            this.ribbonButton45.ToolTipTitle = "Panel zleceń";
            this.ribbonButton45.Click += new System.EventHandler(this.ribbonButton45_Click);
            // 
            // ribbonButton68
            // 
            this.ribbonButton68.DropDownItems.Add(this.ribbonButton170);
            this.ribbonButton68.Image = global::Program.Properties.Resources.mOpony2;
            this.ribbonButton68.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton68.SmallImage")));
            this.ribbonButton68.Text = "Opony";
            this.ribbonButton68.Click += new System.EventHandler(this.ribbonButton68_Click);
            // 
            // ribbonButton170
            // 
            this.ribbonButton170.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton170.Image")));
            this.ribbonButton170.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton170.SmallImage")));
            this.ribbonButton170.Text = "ribbonButton170";
            // 
            // ribbonButton171
            // 
            this.ribbonButton171.DropDownItems.Add(this.ribbonButton10);
            this.ribbonButton171.Image = global::Program.Properties.Resources.Mapa3;
            this.ribbonButton171.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton171.SmallImage")));
            this.ribbonButton171.Text = "Generuj trasę";
            this.ribbonButton171.ToolTip = "Generuje trasę ze zleceń";
            this.ribbonButton171.ToolTipTitle = "GoogleMaps trasa";
            this.ribbonButton171.Click += new System.EventHandler(this.ribbonButton171_Click);
            // 
            // ribbonButton10
            // 
            this.ribbonButton10.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.Image")));
            this.ribbonButton10.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton10.SmallImage")));
            this.ribbonButton10.Text = "ribbonButton10";
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup1);
            this.ribbonPanel8.Items.Add(this.ribbonItemGroup2);
            this.ribbonPanel8.Text = "Operacje";
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.Items.Add(this.ribbonButton33);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton34);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton35);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton36);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton43);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton140);
            this.ribbonItemGroup1.Items.Add(this.ribbonButton41);
            this.ribbonItemGroup1.Text = "ribbonItemGroup1";
            // 
            // ribbonButton33
            // 
            this.ribbonButton33.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton33.Image")));
            this.ribbonButton33.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton33.SmallImage = global::Program.Properties.Resources.mFV3male24;
            this.ribbonButton33.Text = "ribbonButton33";
            this.ribbonButton33.ToolTip = "Wypisz Fakturę VAT ze zlecenia";
            this.ribbonButton33.ToolTipTitle = "Dokumenty";
            this.ribbonButton33.Click += new System.EventHandler(this.ribbonButton33_Click);
            // 
            // ribbonButton34
            // 
            this.ribbonButton34.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton34.Image")));
            this.ribbonButton34.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton34.SmallImage = global::Program.Properties.Resources.mPA3male24;
            this.ribbonButton34.Text = "ribbonButton34";
            this.ribbonButton34.ToolTip = "Wypisz paragon ze zlecenia";
            this.ribbonButton34.ToolTipTitle = "Dokumenty";
            this.ribbonButton34.Click += new System.EventHandler(this.ribbonButton34_Click);
            // 
            // ribbonButton35
            // 
            this.ribbonButton35.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton35.Image")));
            this.ribbonButton35.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton35.SmallImage = global::Program.Properties.Resources.z_fv_wyslij;
            this.ribbonButton35.Text = "ribbonButton35";
            this.ribbonButton35.ToolTip = "Wyślij do pliku epp";
            this.ribbonButton35.ToolTipTitle = "Dokumenty";
            this.ribbonButton35.Click += new System.EventHandler(this.ribbonButton35_Click);
            // 
            // ribbonButton36
            // 
            this.ribbonButton36.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton36.Image")));
            this.ribbonButton36.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton36.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton36.Text = "ribbonButton36";
            this.ribbonButton36.ToolTip = "Wyślij SMS";
            this.ribbonButton36.ToolTipTitle = "Wiadomości";
            this.ribbonButton36.Click += new System.EventHandler(this.ribbonButton36_Click);
            // 
            // ribbonButton43
            // 
            this.ribbonButton43.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton43.Image")));
            this.ribbonButton43.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton43.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton43.Text = "ribbonButton43";
            this.ribbonButton43.ToolTip = "Wyślij e-mail klient poczty";
            this.ribbonButton43.ToolTipTitle = "Wiadomości";
            this.ribbonButton43.Click += new System.EventHandler(this.ribbonButton43_Click);
            // 
            // ribbonButton140
            // 
            this.ribbonButton140.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton140.Image")));
            this.ribbonButton140.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton140.SmallImage = global::Program.Properties.Resources.mail1;
            this.ribbonButton140.Text = "ribbonButton140";
            this.ribbonButton140.ToolTip = "Wyślij e-mail NewsNEX";
            this.ribbonButton140.ToolTipTitle = "Wiadomości";
            this.ribbonButton140.Click += new System.EventHandler(this.ribbonButton140_Click);
            // 
            // ribbonButton41
            // 
            this.ribbonButton41.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton41.Image")));
            this.ribbonButton41.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton41.SmallImage = global::Program.Properties.Resources.dotpay24;
            this.ribbonButton41.Text = "ribbonButton41";
            this.ribbonButton41.ToolTip = "Zapłać on-line";
            this.ribbonButton41.ToolTipTitle = "Dotpay SMS";
            this.ribbonButton41.Click += new System.EventHandler(this.ribbonButton41_Click);
            // 
            // ribbonItemGroup2
            // 
            this.ribbonItemGroup2.Items.Add(this.ribbonButton39);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton37);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton38);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton40);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton42);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton46);
            this.ribbonItemGroup2.Items.Add(this.ribbonButton163);
            this.ribbonItemGroup2.Text = "ribbonItemGroup2";
            // 
            // ribbonButton39
            // 
            this.ribbonButton39.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton39.Image")));
            this.ribbonButton39.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton39.SmallImage = global::Program.Properties.Resources.z_printerM;
            this.ribbonButton39.Text = "ribbonButton39";
            this.ribbonButton39.ToolTip = "Drukuj listę zleceń";
            this.ribbonButton39.ToolTipTitle = "Wydruki";
            this.ribbonButton39.Click += new System.EventHandler(this.ribbonButton39_Click);
            // 
            // ribbonButton37
            // 
            this.ribbonButton37.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton37.Image")));
            this.ribbonButton37.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton37.SmallImage = global::Program.Properties.Resources.kalk1;
            this.ribbonButton37.Text = "ribbonButton37";
            this.ribbonButton37.ToolTip = "Podliczenie tabeli zleceń";
            this.ribbonButton37.ToolTipTitle = "Analiza";
            this.ribbonButton37.Click += new System.EventHandler(this.ribbonButton37_Click);
            // 
            // ribbonButton38
            // 
            this.ribbonButton38.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton38.Image")));
            this.ribbonButton38.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton38.SmallImage = global::Program.Properties.Resources.prog1;
            this.ribbonButton38.Text = "ribbonButton38";
            this.ribbonButton38.ToolTip = "";
            this.ribbonButton38.ToolTipTitle = "Program";
            this.ribbonButton38.Click += new System.EventHandler(this.ribbonButton38_Click);
            // 
            // ribbonButton40
            // 
            this.ribbonButton40.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton40.Image")));
            this.ribbonButton40.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton40.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton40.Text = "ribbonButton40";
            this.ribbonButton40.ToolTip = "Zestawienia wyników i analizy";
            this.ribbonButton40.ToolTipTitle = "Analizy";
            this.ribbonButton40.Click += new System.EventHandler(this.ribbonButton40_Click);
            // 
            // ribbonButton42
            // 
            this.ribbonButton42.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton42.Image")));
            this.ribbonButton42.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton42.SmallImage = global::Program.Properties.Resources.www1;
            this.ribbonButton42.Text = "ribbonButton42";
            this.ribbonButton42.ToolTip = "informacje o zmianach, programie i nowościach";
            this.ribbonButton42.ToolTipTitle = "Strona www SerwisGT2";
            this.ribbonButton42.Click += new System.EventHandler(this.ribbonButton42_Click);
            // 
            // ribbonButton46
            // 
            this.ribbonButton46.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton46.Image")));
            this.ribbonButton46.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton46.SmallImage = global::Program.Properties.Resources.info2;
            this.ribbonButton46.Text = "ribbonButton46";
            this.ribbonButton46.ToolTip = "Wysyłka wezwań i promocji e-mail i SMS";
            this.ribbonButton46.ToolTipTitle = "NewsNEX";
            this.ribbonButton46.Click += new System.EventHandler(this.ribbonButton46_Click);
            // 
            // ribbonButton163
            // 
            this.ribbonButton163.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton163.Image")));
            this.ribbonButton163.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton163.SmallImage = global::Program.Properties.Resources.rez1;
            this.ribbonButton163.Text = "ribbonButton163";
            this.ribbonButton163.ToolTip = "Rezerwuj / Odrezerwuj Towar";
            this.ribbonButton163.ToolTipTitle = "Towary";
            this.ribbonButton163.Click += new System.EventHandler(this.ribbonButton163_Click);
            // 
            // ribbonTab6
            // 
            this.ribbonTab6.Panels.Add(this.ribbonPanel16);
            this.ribbonTab6.Panels.Add(this.ribbonPanel17);
            this.ribbonTab6.Panels.Add(this.ribbonPanel18);
            this.ribbonTab6.Text = "Optyk";
            this.ribbonTab6.ToolTip = "dla salonów optycznych";
            this.ribbonTab6.ToolTipTitle = "Program Optyk";
            // 
            // ribbonPanel16
            // 
            this.ribbonPanel16.Items.Add(this.ribbonButton73);
            this.ribbonPanel16.Items.Add(this.ribbonButton75);
            this.ribbonPanel16.Items.Add(this.ribbonButton77);
            this.ribbonPanel16.Items.Add(this.ribbonButton78);
            this.ribbonPanel16.Items.Add(this.ribbonButton79);
            this.ribbonPanel16.Text = "Zlecenia";
            // 
            // ribbonButton73
            // 
            this.ribbonButton73.Image = global::Program.Properties.Resources.mZL3;
            this.ribbonButton73.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton73.SmallImage")));
            this.ribbonButton73.Text = "Dodaj";
            this.ribbonButton73.ToolTip = "Dodaj zlecenie";
            this.ribbonButton73.ToolTipTitle = "Zlecenia (Insert)";
            this.ribbonButton73.Click += new System.EventHandler(this.ribbonButton73_Click_1);
            // 
            // ribbonButton75
            // 
            this.ribbonButton75.Image = global::Program.Properties.Resources.mZLedit3;
            this.ribbonButton75.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton75.SmallImage")));
            this.ribbonButton75.Text = "Popraw";
            this.ribbonButton75.ToolTip = "Popraw zlecenie";
            this.ribbonButton75.ToolTipTitle = "Zlecenia (Enter)";
            this.ribbonButton75.Click += new System.EventHandler(this.ribbonButton75_Click);
            // 
            // ribbonButton77
            // 
            this.ribbonButton77.Image = global::Program.Properties.Resources.mZLdel3;
            this.ribbonButton77.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton77.SmallImage")));
            this.ribbonButton77.Text = "Usuń";
            this.ribbonButton77.ToolTip = "Usuń zlecenie";
            this.ribbonButton77.ToolTipTitle = "Zlecenia";
            this.ribbonButton77.Click += new System.EventHandler(this.ribbonButton77_Click);
            // 
            // ribbonButton78
            // 
            this.ribbonButton78.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton78.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton78.SmallImage")));
            this.ribbonButton78.Text = "Drukuj klient";
            this.ribbonButton78.ToolTip = "Drukuj zlecenie dla klienta";
            this.ribbonButton78.ToolTipTitle = "Drukuj (F6)";
            this.ribbonButton78.Click += new System.EventHandler(this.ribbonButton78_Click);
            // 
            // ribbonButton79
            // 
            this.ribbonButton79.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton79.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton79.SmallImage")));
            this.ribbonButton79.Text = "Drukuj prod.";
            this.ribbonButton79.ToolTip = "Drukuj zlecenie produkcyjne";
            this.ribbonButton79.ToolTipTitle = "Drukuj produkcja (F7)";
            this.ribbonButton79.Click += new System.EventHandler(this.ribbonButton79_Click);
            // 
            // ribbonPanel17
            // 
            this.ribbonPanel17.Items.Add(this.ribbonButton80);
            this.ribbonPanel17.Items.Add(this.ribbonButton81);
            this.ribbonPanel17.Items.Add(this.ribbonButton82);
            this.ribbonPanel17.Items.Add(this.ribbonButton83);
            this.ribbonPanel17.Text = "Kartoteki";
            // 
            // ribbonButton80
            // 
            this.ribbonButton80.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton80.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton80.SmallImage")));
            this.ribbonButton80.Text = "Klienci";
            this.ribbonButton80.ToolTip = "Kartoteka klientów (Ctrl+K)";
            this.ribbonButton80.ToolTipTitle = "Klienci";
            this.ribbonButton80.Click += new System.EventHandler(this.ribbonButton80_Click);
            // 
            // ribbonButton81
            // 
            this.ribbonButton81.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton81.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton81.SmallImage")));
            this.ribbonButton81.Text = "Towary i usługi";
            this.ribbonButton81.ToolTip = "Katroteka towarów i usług (Ctrl+T)";
            this.ribbonButton81.ToolTipTitle = "Towary i usługi";
            this.ribbonButton81.Click += new System.EventHandler(this.ribbonButton81_Click);
            // 
            // ribbonButton82
            // 
            this.ribbonButton82.Image = global::Program.Properties.Resources.kalen31;
            this.ribbonButton82.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton82.SmallImage")));
            this.ribbonButton82.Text = "Terminarz wizyt";
            this.ribbonButton82.ToolTip = "Terminarz wizyt (F8)";
            this.ribbonButton82.ToolTipTitle = "Terminarz wizyt";
            this.ribbonButton82.Click += new System.EventHandler(this.ribbonButton82_Click);
            // 
            // ribbonButton83
            // 
            this.ribbonButton83.Image = global::Program.Properties.Resources.smsHarmonogram1;
            this.ribbonButton83.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton83.SmallImage")));
            this.ribbonButton83.Text = "Terminarz SMS";
            this.ribbonButton83.ToolTip = "Lista SMS do wysłania";
            this.ribbonButton83.ToolTipTitle = "Harmonogram SMS";
            this.ribbonButton83.Click += new System.EventHandler(this.ribbonButton83_Click);
            // 
            // ribbonPanel18
            // 
            this.ribbonPanel18.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel18.Items.Add(this.ribbonItemGroup7);
            this.ribbonPanel18.Items.Add(this.ribbonItemGroup8);
            this.ribbonPanel18.Text = "Operacje";
            // 
            // ribbonItemGroup7
            // 
            this.ribbonItemGroup7.Items.Add(this.ribbonButton84);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton86);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton87);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton88);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton89);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton142);
            this.ribbonItemGroup7.Items.Add(this.ribbonButton90);
            this.ribbonItemGroup7.Text = "ribbonItemGroup7";
            // 
            // ribbonButton84
            // 
            this.ribbonButton84.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton84.Image")));
            this.ribbonButton84.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton84.SmallImage = global::Program.Properties.Resources.mFV3male24;
            this.ribbonButton84.Text = "ribbonButton84";
            this.ribbonButton84.ToolTip = "Wypisz Fakturę VAT ze zlecenia";
            this.ribbonButton84.ToolTipTitle = "Dokumenty";
            this.ribbonButton84.Click += new System.EventHandler(this.ribbonButton84_Click);
            // 
            // ribbonButton86
            // 
            this.ribbonButton86.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton86.Image")));
            this.ribbonButton86.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton86.SmallImage = global::Program.Properties.Resources.mPA3male24;
            this.ribbonButton86.Text = "ribbonButton86";
            this.ribbonButton86.ToolTip = "Wypisz paragon ze zlecenia";
            this.ribbonButton86.ToolTipTitle = "Dokumenty";
            this.ribbonButton86.Click += new System.EventHandler(this.ribbonButton86_Click);
            // 
            // ribbonButton87
            // 
            this.ribbonButton87.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton87.Image")));
            this.ribbonButton87.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton87.SmallImage = global::Program.Properties.Resources.z_fv_wyslij;
            this.ribbonButton87.Text = "ribbonButton87";
            this.ribbonButton87.ToolTip = "Wyślij do pliku epp";
            this.ribbonButton87.ToolTipTitle = "Dokumenty";
            this.ribbonButton87.Click += new System.EventHandler(this.ribbonButton87_Click);
            // 
            // ribbonButton88
            // 
            this.ribbonButton88.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton88.Image")));
            this.ribbonButton88.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton88.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton88.Text = "ribbonButton88";
            this.ribbonButton88.ToolTip = "Wyślij SMS";
            this.ribbonButton88.ToolTipTitle = "Wiadomości";
            this.ribbonButton88.Click += new System.EventHandler(this.ribbonButton88_Click);
            // 
            // ribbonButton89
            // 
            this.ribbonButton89.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton89.Image")));
            this.ribbonButton89.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton89.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton89.Text = "ribbonButton89";
            this.ribbonButton89.ToolTip = "Wyślij e-mail klient poczty";
            this.ribbonButton89.ToolTipTitle = "Wiadomości";
            this.ribbonButton89.Click += new System.EventHandler(this.ribbonButton89_Click);
            // 
            // ribbonButton142
            // 
            this.ribbonButton142.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton142.Image")));
            this.ribbonButton142.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton142.SmallImage = global::Program.Properties.Resources.mail1;
            this.ribbonButton142.Text = "ribbonButton142";
            this.ribbonButton142.ToolTip = "Wyślij e-mail NewsNEX";
            this.ribbonButton142.ToolTipTitle = "Wiadomości";
            this.ribbonButton142.Click += new System.EventHandler(this.ribbonButton142_Click);
            // 
            // ribbonButton90
            // 
            this.ribbonButton90.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton90.Image")));
            this.ribbonButton90.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton90.SmallImage = global::Program.Properties.Resources.dotpay24;
            this.ribbonButton90.Text = "ribbonButton90";
            this.ribbonButton90.ToolTip = "Zapłać on-line";
            this.ribbonButton90.ToolTipTitle = "Dotpay SMS";
            this.ribbonButton90.Click += new System.EventHandler(this.ribbonButton90_Click);
            // 
            // ribbonItemGroup8
            // 
            this.ribbonItemGroup8.Items.Add(this.ribbonButton85);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton91);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton92);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton93);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton94);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton95);
            this.ribbonItemGroup8.Items.Add(this.ribbonButton164);
            this.ribbonItemGroup8.Text = "ribbonItemGroup8";
            // 
            // ribbonButton85
            // 
            this.ribbonButton85.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton85.Image")));
            this.ribbonButton85.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton85.SmallImage = global::Program.Properties.Resources.z_printerM;
            this.ribbonButton85.Text = "ribbonButton85";
            this.ribbonButton85.ToolTip = "Drukuj listę zleceń";
            this.ribbonButton85.ToolTipTitle = "Wydruki";
            this.ribbonButton85.Click += new System.EventHandler(this.ribbonButton85_Click);
            // 
            // ribbonButton91
            // 
            this.ribbonButton91.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton91.Image")));
            this.ribbonButton91.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton91.SmallImage = global::Program.Properties.Resources.kalk1;
            this.ribbonButton91.Text = "ribbonButton91";
            this.ribbonButton91.ToolTip = "Podliczenie tabeli zleceń";
            this.ribbonButton91.ToolTipTitle = "Analiza";
            this.ribbonButton91.Click += new System.EventHandler(this.ribbonButton91_Click);
            // 
            // ribbonButton92
            // 
            this.ribbonButton92.Enabled = false;
            this.ribbonButton92.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton92.Image")));
            this.ribbonButton92.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton92.SmallImage = global::Program.Properties.Resources.prog1;
            this.ribbonButton92.Text = "ribbonButton92";
            this.ribbonButton92.Click += new System.EventHandler(this.ribbonButton92_Click);
            // 
            // ribbonButton93
            // 
            this.ribbonButton93.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton93.Image")));
            this.ribbonButton93.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton93.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton93.Text = "ribbonButton93";
            this.ribbonButton93.ToolTip = "Zestawienia wyników i analizy";
            this.ribbonButton93.ToolTipTitle = "Zestawienia";
            this.ribbonButton93.Click += new System.EventHandler(this.ribbonButton93_Click);
            // 
            // ribbonButton94
            // 
            this.ribbonButton94.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton94.Image")));
            this.ribbonButton94.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton94.SmallImage = global::Program.Properties.Resources.www1;
            this.ribbonButton94.Text = "ribbonButton94";
            this.ribbonButton94.ToolTip = "infirmacje o zmianach, programie i nowościach";
            this.ribbonButton94.ToolTipTitle = "Strona www Optyka";
            this.ribbonButton94.Click += new System.EventHandler(this.ribbonButton94_Click);
            // 
            // ribbonButton95
            // 
            this.ribbonButton95.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton95.Image")));
            this.ribbonButton95.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton95.SmallImage = global::Program.Properties.Resources.info2;
            this.ribbonButton95.Text = "ribbonButton95";
            this.ribbonButton95.ToolTip = "Wysyłka wezwań i promocji e-mail i SMS";
            this.ribbonButton95.ToolTipTitle = "NewsNEX";
            this.ribbonButton95.Click += new System.EventHandler(this.ribbonButton95_Click);
            // 
            // ribbonButton164
            // 
            this.ribbonButton164.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton164.Image")));
            this.ribbonButton164.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton164.SmallImage = global::Program.Properties.Resources.rez1;
            this.ribbonButton164.Text = "ribbonButton164";
            this.ribbonButton164.ToolTip = "Rezerwuj / Odrezerwuj Towar";
            this.ribbonButton164.ToolTipTitle = "Towary";
            this.ribbonButton164.Click += new System.EventHandler(this.ribbonButton164_Click);
            // 
            // ribbonTab7
            // 
            this.ribbonTab7.Panels.Add(this.ribbonPanel26);
            this.ribbonTab7.Panels.Add(this.ribbonPanel20);
            this.ribbonTab7.Panels.Add(this.ribbonPanel21);
            this.ribbonTab7.Panels.Add(this.ribbonPanel22);
            this.ribbonTab7.Text = "TimeNEX";
            this.ribbonTab7.ToolTip = "dla salonów, gabinetów, klubów fitnes i innych";
            this.ribbonTab7.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ribbonTab7.ToolTipTitle = "Program TimeNEX - terminarz i wizyty";
            // 
            // ribbonPanel26
            // 
            this.ribbonPanel26.Items.Add(this.ribbonButton116);
            this.ribbonPanel26.Items.Add(this.ribbonButton117);
            this.ribbonPanel26.Items.Add(this.ribbonButton118);
            this.ribbonPanel26.Text = "Sprzedaż bez wizyty";
            // 
            // ribbonButton116
            // 
            this.ribbonButton116.Image = global::Program.Properties.Resources.mfv3;
            this.ribbonButton116.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton116.SmallImage")));
            this.ribbonButton116.Text = "Dodaj Fakturę";
            this.ribbonButton116.Click += new System.EventHandler(this.ribbonButton116_Click);
            // 
            // ribbonButton117
            // 
            this.ribbonButton117.Image = global::Program.Properties.Resources.mPA3;
            this.ribbonButton117.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton117.SmallImage")));
            this.ribbonButton117.Text = "Dodaj Paragon";
            this.ribbonButton117.Click += new System.EventHandler(this.ribbonButton117_Click);
            // 
            // ribbonButton118
            // 
            this.ribbonButton118.Image = global::Program.Properties.Resources.mSI3;
            this.ribbonButton118.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton118.SmallImage")));
            this.ribbonButton118.Text = "Dodaj Inny";
            this.ribbonButton118.Click += new System.EventHandler(this.ribbonButton118_Click);
            // 
            // ribbonPanel20
            // 
            this.ribbonPanel20.Items.Add(this.ribbonButton99);
            this.ribbonPanel20.Items.Add(this.ribbonButton100);
            this.ribbonPanel20.Text = "TimeNEX";
            // 
            // ribbonButton99
            // 
            this.ribbonButton99.Image = global::Program.Properties.Resources.mKALedit3;
            this.ribbonButton99.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton99.SmallImage")));
            this.ribbonButton99.Text = "Dodaj Popraw";
            this.ribbonButton99.Click += new System.EventHandler(this.ribbonButton99_Click);
            // 
            // ribbonButton100
            // 
            this.ribbonButton100.Image = global::Program.Properties.Resources.mKALdel3;
            this.ribbonButton100.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton100.SmallImage")));
            this.ribbonButton100.Text = "Usuń";
            this.ribbonButton100.Click += new System.EventHandler(this.ribbonButton100_Click);
            // 
            // ribbonPanel21
            // 
            this.ribbonPanel21.Items.Add(this.ribbonButton101);
            this.ribbonPanel21.Items.Add(this.ribbonButton102);
            this.ribbonPanel21.Text = "Kartoteki";
            // 
            // ribbonButton101
            // 
            this.ribbonButton101.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton101.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton101.SmallImage")));
            this.ribbonButton101.Text = "Klienci";
            this.ribbonButton101.Click += new System.EventHandler(this.ribbonButton101_Click);
            // 
            // ribbonButton102
            // 
            this.ribbonButton102.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton102.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton102.SmallImage")));
            this.ribbonButton102.Text = "Towary i usługi";
            this.ribbonButton102.Click += new System.EventHandler(this.ribbonButton102_Click);
            // 
            // ribbonPanel22
            // 
            this.ribbonPanel22.Items.Add(this.ribbonButton103);
            this.ribbonPanel22.Items.Add(this.ribbonButton104);
            this.ribbonPanel22.Items.Add(this.ribbonButton105);
            this.ribbonPanel22.Items.Add(this.ribbonButton106);
            this.ribbonPanel22.Text = "Operacje";
            // 
            // ribbonButton103
            // 
            this.ribbonButton103.Image = global::Program.Properties.Resources.smsHarmonogram1;
            this.ribbonButton103.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton103.SmallImage")));
            this.ribbonButton103.Text = "SMS";
            this.ribbonButton103.Click += new System.EventHandler(this.ribbonButton103_Click);
            // 
            // ribbonButton104
            // 
            this.ribbonButton104.Image = global::Program.Properties.Resources.mail5;
            this.ribbonButton104.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton104.SmallImage")));
            this.ribbonButton104.Text = "e-mail";
            this.ribbonButton104.Click += new System.EventHandler(this.ribbonButton104_Click);
            // 
            // ribbonButton105
            // 
            this.ribbonButton105.Image = global::Program.Properties.Resources.odswiez2;
            this.ribbonButton105.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton105.SmallImage")));
            this.ribbonButton105.Text = "Odśwież";
            this.ribbonButton105.Click += new System.EventHandler(this.ribbonButton105_Click);
            // 
            // ribbonButton106
            // 
            this.ribbonButton106.Image = global::Program.Properties.Resources.image018;
            this.ribbonButton106.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton106.SmallImage")));
            this.ribbonButton106.Text = "Ustawienia";
            this.ribbonButton106.Click += new System.EventHandler(this.ribbonButton106_Click);
            // 
            // ribbonTab8
            // 
            this.ribbonTab8.Panels.Add(this.ribbonPanel23);
            this.ribbonTab8.Panels.Add(this.ribbonPanel24);
            this.ribbonTab8.Panels.Add(this.ribbonPanel25);
            this.ribbonTab8.Panels.Add(this.ribbonPanel27);
            this.ribbonTab8.Text = "RestoNEX";
            // 
            // ribbonPanel23
            // 
            this.ribbonPanel23.Items.Add(this.ribbonButton107);
            this.ribbonPanel23.Items.Add(this.ribbonButton108);
            this.ribbonPanel23.Items.Add(this.ribbonButton109);
            this.ribbonPanel23.Text = "Sprzedaż bez stolika";
            // 
            // ribbonButton107
            // 
            this.ribbonButton107.Image = global::Program.Properties.Resources.mfv3;
            this.ribbonButton107.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton107.SmallImage")));
            this.ribbonButton107.Text = "Dodaj Fakturę";
            this.ribbonButton107.Click += new System.EventHandler(this.ribbonButton107_Click);
            // 
            // ribbonButton108
            // 
            this.ribbonButton108.Image = global::Program.Properties.Resources.mPA3;
            this.ribbonButton108.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton108.SmallImage")));
            this.ribbonButton108.Text = "Dodaj Paragon";
            this.ribbonButton108.Click += new System.EventHandler(this.ribbonButton108_Click);
            // 
            // ribbonButton109
            // 
            this.ribbonButton109.Image = global::Program.Properties.Resources.mSI3;
            this.ribbonButton109.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton109.SmallImage")));
            this.ribbonButton109.Text = "Dodaj Inny";
            this.ribbonButton109.Click += new System.EventHandler(this.ribbonButton109_Click);
            // 
            // ribbonPanel24
            // 
            this.ribbonPanel24.Items.Add(this.ribbonButton110);
            this.ribbonPanel24.Items.Add(this.ribbonButton111);
            this.ribbonPanel24.Text = "Kartoteki";
            // 
            // ribbonButton110
            // 
            this.ribbonButton110.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton110.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton110.SmallImage")));
            this.ribbonButton110.Text = "Klienci";
            this.ribbonButton110.Click += new System.EventHandler(this.ribbonButton110_Click);
            // 
            // ribbonButton111
            // 
            this.ribbonButton111.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton111.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton111.SmallImage")));
        }
    }
}
