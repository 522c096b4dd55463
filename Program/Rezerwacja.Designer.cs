namespace Program
{
    partial class Rezerwacja
    {
        /// <summary>
        /// Creates every control, then lays out the booking window; InitializeComponentPart2, Part3 and Part5 set up the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rezerwacja));
            this.tpRodzaj = new System.Windows.Forms.Label();
            this.tpNrRej = new System.Windows.Forms.Label();
            this.tpNadwozie = new System.Windows.Forms.Label();
            this.tpIloscOsob = new System.Windows.Forms.Label();
            this.tpOpis = new System.Windows.Forms.Label();
            this.tpStart = new System.Windows.Forms.Label();
            this.tpStop = new System.Windows.Forms.Label();
            this.btTowarDodaj = new System.Windows.Forms.Button();
            this.btTowarPopraw = new System.Windows.Forms.Button();
            this.btTowarUsun = new System.Windows.Forms.Button();
            this.btWyposazenieUsun = new System.Windows.Forms.Button();
            this.btCzytnik = new System.Windows.Forms.Button();
            this.chGodziny = new System.Windows.Forms.CheckBox();
            this.chOdPo17 = new System.Windows.Forms.CheckBox();
            this.chDoPo17 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.nrWartoscBruttoPoWyposazenie = new System.Windows.Forms.NumericUpDown();
            this.btUmowaGeneruj = new System.Windows.Forms.Button();
            this.btUmowaUsun = new System.Windows.Forms.Button();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textReprezentant = new System.Windows.Forms.TextBox();
            this.textPojID = new System.Windows.Forms.TextBox();
            this.btPojEdit = new System.Windows.Forms.Button();
            this.pcZadatek = new System.Windows.Forms.PictureBox();
            this.nrZadatek = new System.Windows.Forms.NumericUpDown();
            this.pcKaucja = new System.Windows.Forms.PictureBox();
            this.nrKaucja = new System.Windows.Forms.NumericUpDown();
            this.textSymbolZlec = new System.Windows.Forms.TextBox();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.lbZlecNrPelny = new System.Windows.Forms.Label();
            this.dgvTowary = new System.Windows.Forms.DataGridView();
            this.nrTowaryWartosc = new System.Windows.Forms.NumericUpDown();
            this.btWczytajCeny = new System.Windows.Forms.Button();
            this.gbCeny = new System.Windows.Forms.GroupBox();
            this.gbLimity = new System.Windows.Forms.GroupBox();
            this.gbPodsumowanie = new System.Windows.Forms.GroupBox();
            this.gbPaliwo = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.panelZapisz = new System.Windows.Forms.Panel();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.panelZapisz2 = new System.Windows.Forms.Panel();
            this.nrCenaBruttoDoba = new System.Windows.Forms.NumericUpDown();
            this.textPojOpis = new System.Windows.Forms.TextBox();
            this.nrCenaNettoGodzina = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.nrKaucjaDoba = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBruttoGodzina = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pcAddPracownik = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pcPowiadomieniaZwrot = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaWyd = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.nrWartoscBruttoPoRazem = new System.Windows.Forms.NumericUpDown();
            this.nrDoZaplaty = new System.Windows.Forms.NumericUpDown();
            this.nrWartoscNettoPoRazem = new System.Windows.Forms.NumericUpDown();
            this.nrWartoscBruttoPo = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBruttoPo = new System.Windows.Forms.NumericUpDown();
            this.nrWartoscNetto = new System.Windows.Forms.NumericUpDown();
            this.nrRabat = new System.Windows.Forms.NumericUpDown();
            this.nrWartoscNettoPo = new System.Windows.Forms.NumericUpDown();
            this.nrWartoscBrutto = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNettoPo = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBrutto = new System.Windows.Forms.NumericUpDown();
            this.tpZbiornikPrzed = new System.Windows.Forms.TrackBar();
            this.nrPaliwoDoZaplaty = new System.Windows.Forms.NumericUpDown();
            this.nrPaliwoCena = new System.Windows.Forms.NumericUpDown();
            this.nrPaliwoZuzyte = new System.Windows.Forms.NumericUpDown();
            this.tpZbiornikPo = new System.Windows.Forms.TrackBar();
            this.pcModbioruAdd = new System.Windows.Forms.PictureBox();
            this.pcMwydaniaAdd = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pcDoPlus = new System.Windows.Forms.PictureBox();
            this.pcDoMinus = new System.Windows.Forms.PictureBox();
            this.pcOdPlus = new System.Windows.Forms.PictureBox();
            this.pcOdMinus = new System.Windows.Forms.PictureBox();
            this.nrDni = new System.Windows.Forms.NumericUpDown();
            this.nrLimitPonad = new System.Windows.Forms.NumericUpDown();
            this.nrPojPrzebiegRoznica = new System.Windows.Forms.NumericUpDown();
            this.nrLimitDoZaplaty = new System.Windows.Forms.NumericUpDown();
            this.nrPojPrzebiegStart = new System.Windows.Forms.NumericUpDown();
            this.nrPojPrzebiegStop = new System.Windows.Forms.NumericUpDown();
            this.nrLimitDzienny = new System.Windows.Forms.NumericUpDown();
            this.nrLimitSuma = new System.Windows.Forms.NumericUpDown();
            this.nrLimitCenaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrLimitCenaBrutto = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown30 = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvWyposazenie = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelWyposazenie = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panelDodatkowePojazd = new System.Windows.Forms.Panel();
            this.dgvCenyKh = new System.Windows.Forms.DataGridView();
            this.dgvFifo = new System.Windows.Forms.DataGridView();
            this.nrUslugi = new System.Windows.Forms.NumericUpDown();
            this.nrTowary = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNettoMiesiac = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBruttoMiesiac = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNettoDoba = new System.Windows.Forms.NumericUpDown();
            this.rbDolicz = new System.Windows.Forms.RadioButton();
            this.rbOsobno = new System.Windows.Forms.RadioButton();
            this.rbGratis = new System.Windows.Forms.RadioButton();
            this.btPojazd = new System.Windows.Forms.Button();
            this.textUmowaId = new System.Windows.Forms.TextBox();
            this.btOdbiorca = new System.Windows.Forms.Button();
            this.cbRodzajRez = new System.Windows.Forms.ComboBox();
            this.chInnaDataOdbioru = new System.Windows.Forms.CheckBox();
            this.dtRezOdbior = new System.Windows.Forms.DateTimePicker();
            this.dtRezDo = new System.Windows.Forms.DateTimePicker();
            this.dtKalDoGOdbior = new System.Windows.Forms.ComboBox();
            this.dtKalDoG = new System.Windows.Forms.ComboBox();
            this.cbGodziny = new System.Windows.Forms.ComboBox();
            this.dtRezOd = new System.Windows.Forms.DateTimePicker();
            this.dtKalOdG = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btWyposazenieDodaj = new System.Windows.Forms.Button();
            this.textPojSymbol = new System.Windows.Forms.TextBox();
            this.textPojRodzaj = new System.Windows.Forms.TextBox();
            this.textPojNrRej = new System.Windows.Forms.TextBox();
            this.textPojNadwozie = new System.Windows.Forms.TextBox();
            this.textPojMarka = new System.Windows.Forms.TextBox();
            this.textPojModel = new System.Windows.Forms.TextBox();
            this.textPojPojemnosc = new System.Windows.Forms.TextBox();
            this.textPojRokprod = new System.Windows.Forms.TextBox();
            this.textPojPaliwo = new System.Windows.Forms.TextBox();
            this.textPojOsob = new System.Windows.Forms.TextBox();
            this.laZlPW1 = new System.Windows.Forms.Label();
            this.laZlPW2 = new System.Windows.Forms.Label();
            this.laZlPW3 = new System.Windows.Forms.Label();
            this.laZlPW4 = new System.Windows.Forms.Label();
            this.laZlPW5 = new System.Windows.Forms.Label();
            this.laZlPW6 = new System.Windows.Forms.Label();
            this.cbVat = new System.Windows.Forms.ComboBox();
            this.cbVat2 = new System.Windows.Forms.ComboBox();
            this.cbModbioru = new System.Windows.Forms.ComboBox();
            this.cbMwydania = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.cbRodzaj = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btAnuluj2 = new System.Windows.Forms.Button();
            this.btZapisz2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.toolTip001 = new System.Windows.Forms.ToolTip(this.components);
            this.laReprezentantWybierz = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.textUwagiUkryte = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textZlPw1 = new System.Windows.Forms.TextBox();
            this.textZlPw2 = new System.Windows.Forms.TextBox();
            this.textZlPw6 = new System.Windows.Forms.TextBox();
            this.textZlPw4 = new System.Windows.Forms.TextBox();
            this.textZlPw5 = new System.Windows.Forms.TextBox();
            this.textZlPw3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.textKodKreskowy = new System.Windows.Forms.TextBox();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.lbUlica = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.lbNip = new System.Windows.Forms.Label();
            this.cbPracownicy = new System.Windows.Forms.ComboBox();
            this.lbMc = new System.Windows.Forms.Label();
            this.dtZgloszenia = new System.Windows.Forms.DateTimePicker();
            this.lbRok = new System.Windows.Forms.Label();
            this.lbZlecenie = new System.Windows.Forms.Label();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btDrukujUmowa = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.laSumaFv = new System.Windows.Forms.Label();
            this.laSuma = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.laZadatek = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textMOdbioru = new System.Windows.Forms.TextBox();
            this.textMWydania = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.btJednorazowa = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btInfo = new System.Windows.Forms.Button();
            this.tpPojemnosc = new System.Windows.Forms.Label();
            this.tpRodzajPaliwa = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tpRokProd = new System.Windows.Forms.Label();
            this.cbStatusRez = new System.Windows.Forms.ComboBox();
            this.cbHandlowiec = new System.Windows.Forms.ComboBox();
            this.textOdebral = new System.Windows.Forms.TextBox();
            this.textPesel = new System.Windows.Forms.TextBox();
            this.textPrawojazdy = new System.Windows.Forms.TextBox();
            this.textDowodOsobisty = new System.Windows.Forms.TextBox();
            this.textAdres = new System.Windows.Forms.TextBox();
            this.rGtInsert = new System.Windows.Forms.RichTextBox();
            this.rGtUpdate = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPoWyposazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcZadatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrZadatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcKaucja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowaryWartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoDoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoGodzina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucjaDoba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoGodzina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAddPracownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomieniaZwrot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomieniaWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPoRazem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDoZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNettoPoRazem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRabat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNettoPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpZbiornikPrzed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoDoZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoZuzyte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpZbiornikPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcModbioruAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcMwydaniaAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDoPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDoMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcOdPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcOdMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitPonad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegRoznica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitDoZaplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitDzienny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitSuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitCenaNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitCenaBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWyposazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCenyKh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoDoba)).BeginInit();
            this.gbCeny.SuspendLayout();
            this.gbLimity.SuspendLayout();
            this.gbPodsumowanie.SuspendLayout();
            this.gbPaliwo.SuspendLayout();
            this.panelZapisz.SuspendLayout();
            this.panelZapisz2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panelWyposazenie.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelDodatkowePojazd.SuspendLayout();
            this.SuspendLayout();
            // 
            // nrWartoscBruttoPoWyposazenie
            // 
            this.nrWartoscBruttoPoWyposazenie.Name = "nrWartoscBruttoPoWyposazenie";
            this.nrWartoscBruttoPoWyposazenie.DecimalPlaces = 2;
            this.nrWartoscBruttoPoWyposazenie.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrWartoscBruttoPoWyposazenie.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nrWartoscBruttoPoWyposazenie.ValueChanged += new System.EventHandler(this.nrWartoscBruttoPoWyposazenie_ValueChanged);
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.Name = "dgvNaglowek";
            this.dgvNaglowek.AllowUserToAddRows = false;
            // 
            // textPojID
            // 
            this.textPojID.Name = "textPojID";
            this.textPojID.TextChanged += new System.EventHandler(this.textPojID_TextChanged);
            // 
            // btPojEdit
            // 
            this.btPojEdit.Name = "btPojEdit";
            this.btPojEdit.Click += new System.EventHandler(this.btPojEdit_Click);
            // 
            // textSymbolZlec
            // 
            this.textSymbolZlec.Name = "textSymbolZlec";
            // 
            // textKhId
            // 
            this.textKhId.Name = "textKhId";
            this.textKhId.TextChanged += new System.EventHandler(this.textKhId_TextChanged);
            // 
            // lbZlecNrPelny
            // 
            this.lbZlecNrPelny.Name = "lbZlecNrPelny";
            // 
            // dgvTowary
            // 
            this.dgvTowary.Name = "dgvTowary";
            this.dgvTowary.AllowUserToAddRows = false;
            this.dgvTowary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellClick);
            this.dgvTowary.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTowary_CellBeginEdit);
            this.dgvTowary.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellEndEdit);
            this.dgvTowary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellDoubleClick);
            this.dgvTowary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvTowary_MouseUp);
            this.dgvTowary.SelectionChanged += new System.EventHandler(this.dgvTowary_SelectionChanged);
            // 
            // nrTowaryWartosc
            // 
            this.nrTowaryWartosc.Name = "nrTowaryWartosc";
            this.nrTowaryWartosc.DecimalPlaces = 2;
            this.nrTowaryWartosc.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrTowaryWartosc.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nrTowaryWartosc.ValueChanged += new System.EventHandler(this.nrTowaryWartosc_ValueChanged);
            // 
            // nrCenaBruttoDoba
            // 
            this.nrCenaBruttoDoba.Name = "nrCenaBruttoDoba";
            this.nrCenaBruttoDoba.DecimalPlaces = 2;
            this.nrCenaBruttoDoba.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrCenaBruttoDoba.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            // 
            // pcAddPracownik
            // 
            this.pcAddPracownik.Name = "pcAddPracownik";
            this.pcAddPracownik.Click += new System.EventHandler(this.pcAddPracownik_Click);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            // 
            // pcPowiadomieniaZwrot
            // 
            this.pcPowiadomieniaZwrot.Name = "pcPowiadomieniaZwrot";
            this.pcPowiadomieniaZwrot.Click += new System.EventHandler(this.pcPowiadomieniaZwrot_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // dgvWyposazenie
            // 
            this.dgvWyposazenie.Name = "dgvWyposazenie";
            this.dgvWyposazenie.AllowUserToAddRows = false;
            this.dgvWyposazenie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvWyposazenie_KeyDown);
            this.dgvWyposazenie.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvWyposazenie_RowsAdded);
            this.dgvWyposazenie.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvWyposazenie_RowsRemoved);
            this.dgvWyposazenie.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWyposazenie_CellDoubleClick);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // panelWyposazenie
            // 
            this.panelWyposazenie.Name = "panelWyposazenie";
            // 
            // panel8
            // 
            this.panel8.Name = "panel8";
            // 
            // tabPage8
            // 
            this.tabPage8.Name = "tabPage8";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            // 
            // panelDodatkowePojazd
            // 
            this.panelDodatkowePojazd.Name = "panelDodatkowePojazd";
            // 
            // dgvCenyKh
            // 
            this.dgvCenyKh.Name = "dgvCenyKh";
            this.dgvCenyKh.AllowUserToAddRows = false;
            // 
            // dgvFifo
            // 
            this.dgvFifo.Name = "dgvFifo";
            this.dgvFifo.AllowUserToAddRows = false;
            // 
            // nrUslugi
            // 
            this.nrUslugi.Name = "nrUslugi";
            this.nrUslugi.DecimalPlaces = 2;
            this.nrUslugi.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrUslugi.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            // 
            // nrTowary
            // 
            this.nrTowary.Name = "nrTowary";
            this.nrTowary.DecimalPlaces = 2;
            this.nrTowary.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrTowary.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            // 
            // nrCenaNettoMiesiac
            // 
            this.nrCenaNettoMiesiac.Name = "nrCenaNettoMiesiac";
            this.nrCenaNettoMiesiac.DecimalPlaces = 2;
            this.nrCenaNettoMiesiac.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrCenaNettoMiesiac.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nrCenaNettoMiesiac.ValueChanged += new System.EventHandler(this.nrCenaNettoMiesiac_ValueChanged);
            // 
            // nrCenaBruttoMiesiac
            // 
            this.nrCenaBruttoMiesiac.Name = "nrCenaBruttoMiesiac";
            this.nrCenaBruttoMiesiac.DecimalPlaces = 2;
            this.nrCenaBruttoMiesiac.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrCenaBruttoMiesiac.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nrCenaBruttoMiesiac.ValueChanged += new System.EventHandler(this.nrCenaBruttoMiesiac_ValueChanged);
            // 
            // nrCenaNettoDoba
            // 
            this.nrCenaNettoDoba.Name = "nrCenaNettoDoba";
            this.nrCenaNettoDoba.DecimalPlaces = 2;
            this.nrCenaNettoDoba.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrCenaNettoDoba.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nrCenaNettoDoba.ValueChanged += new System.EventHandler(this.nrCenaNettoDoba_ValueChanged);
            // 
            // rbDolicz
            // 
            this.rbDolicz.Name = "rbDolicz";
            this.rbDolicz.CheckedChanged += new System.EventHandler(this.rbDolicz_CheckedChanged);
            // 
            // rbOsobno
            // 
            this.rbOsobno.Name = "rbOsobno";
            this.rbOsobno.CheckedChanged += new System.EventHandler(this.rbOsobno_CheckedChanged);
            // 
            // rbGratis
            // 
            this.rbGratis.Name = "rbGratis";
            this.rbGratis.CheckedChanged += new System.EventHandler(this.rbGratis_CheckedChanged);
            // 
            // btPojazd
            // 
            this.btPojazd.Name = "btPojazd";
            this.btPojazd.Click += new System.EventHandler(this.btPojazd_Click);
            // 
            // btOdbiorca
            // 
            this.btOdbiorca.Name = "btOdbiorca";
            this.btOdbiorca.Click += new System.EventHandler(this.btOdbiorca_Click);
            // 
            // cbRodzajRez
            // 
            this.cbRodzajRez.Name = "cbRodzajRez";
            this.cbRodzajRez.SelectedIndexChanged += new System.EventHandler(this.cbRodzajRez_SelectedIndexChanged);
            // 
            // btWyposazenieDodaj
            // 
            this.btWyposazenieDodaj.Name = "btWyposazenieDodaj";
            this.btWyposazenieDodaj.Click += new System.EventHandler(this.btWyposazenieDodaj_Click);
            // 
            // textPojSymbol
            // 
            this.textPojSymbol.Name = "textPojSymbol";
            // 
            // textPojRodzaj
            // 
            this.textPojRodzaj.Name = "textPojRodzaj";
            // 
            // textPojNrRej
            // 
            this.textPojNrRej.Name = "textPojNrRej";
            // 
            // textPojNadwozie
            // 
            this.textPojNadwozie.Name = "textPojNadwozie";
            // 
            // textPojMarka
            // 
            this.textPojMarka.Name = "textPojMarka";
            // 
            // textPojModel
            // 
            this.textPojModel.Name = "textPojModel";
            // 
            // textPojPojemnosc
            // 
            this.textPojPojemnosc.Name = "textPojPojemnosc";
            // 
            // textPojRokprod
            // 
            this.textPojRokprod.Name = "textPojRokprod";
            // 
            // textPojPaliwo
            // 
            this.textPojPaliwo.Name = "textPojPaliwo";
            // 
            // textPojOsob
            // 
            this.textPojOsob.Name = "textPojOsob";
            // 
            // toolTip001
            // 
            // 
            // lbNazwa
            // 
            this.lbNazwa.Name = "lbNazwa";
            // 
            // textTelefon
            // 
            this.textTelefon.Name = "textTelefon";
            // 
            // textKodKreskowy
            // 
            this.textKodKreskowy.Name = "textKodKreskowy";
            this.textKodKreskowy.TextChanged += new System.EventHandler(this.textKodKreskowy_TextChanged);
            this.textKodKreskowy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textKodKreskowy_KeyDown);
            // 
            // lbSymbol
            // 
            this.lbSymbol.Name = "lbSymbol";
            // 
            // lbMiasto
            // 
            this.lbMiasto.Name = "lbMiasto";
            // 
            // lbUlica
            // 
            this.lbUlica.Name = "lbUlica";
            // 
            // textEmail
            // 
            this.textEmail.Name = "textEmail";
            // 
            // lbNip
            // 
            this.lbNip.Name = "lbNip";
            // 
            // cbPracownicy
            // 
            this.cbPracownicy.Name = "cbPracownicy";
            this.cbPracownicy.SelectedIndexChanged += new System.EventHandler(this.cbPracownicy_SelectedIndexChanged);
            // 
            // lbMc
            // 
            this.lbMc.Name = "lbMc";
            // 
            // dtZgloszenia
            // 
            this.dtZgloszenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtZgloszenia.Name = "dtZgloszenia";
            this.dtZgloszenia.ValueChanged += new System.EventHandler(this.dtZgloszenia_ValueChanged);
            // 
            // lbRok
            // 
            this.lbRok.Name = "lbRok";
            // 
            // lbZlecenie
            // 
            this.lbZlecenie.Name = "lbZlecenie";
            // 
            // btJednorazowa
            // 
            this.btJednorazowa.Name = "btJednorazowa";
            this.btJednorazowa.Click += new System.EventHandler(this.btJednorazowa_Click);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            // 
            // btInfo
            // 
            this.btInfo.Name = "btInfo";
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // tpPojemnosc
            // 
            this.tpPojemnosc.Name = "tpPojemnosc";
            // 
            // tpRodzajPaliwa
            // 
            this.tpRodzajPaliwa.Name = "tpRodzajPaliwa";
            // 
            // label48
            // 
            this.label48.Name = "label48";
            // 
            // tpRokProd
            // 
            this.tpRokProd.Name = "tpRokProd";
            // 
            // cbStatusRez
            // 
            this.cbStatusRez.Name = "cbStatusRez";
            // 
            // cbHandlowiec
            // 
            this.cbHandlowiec.Name = "cbHandlowiec";
            // 
            // textOdebral
            // 
            this.textOdebral.Name = "textOdebral";
            // 
            // textPesel
            // 
            this.textPesel.Name = "textPesel";
            // 
            // textPrawojazdy
            // 
            this.textPrawojazdy.Name = "textPrawojazdy";
            // 
            // textDowodOsobisty
            // 
            this.textDowodOsobisty.Name = "textDowodOsobisty";
            // 
            // textAdres
            // 
            this.textAdres.Name = "textAdres";
            // 
            // toolTip1
            // 
            // 
            // rGtInsert
            // 
            this.rGtInsert.Name = "rGtInsert";
            this.rGtInsert.Text = resources.GetString("rGtInsert.Text");
            // 
            // rGtUpdate
            // 
            this.rGtUpdate.Name = "rGtUpdate";
            this.rGtUpdate.Text = resources.GetString("rGtUpdate.Text");
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart5();
            // 
            // tableLayoutPanel1: the client, the person and the document on top, the booking's tabs
            // (dates, prices, places, Zapisz) under them, the vehicle and the positions at the bottom
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tabControl2, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 331F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 701);
            this.tableLayoutPanel1.TabIndex = 0;
            // captions of the fields that have no label of their own
            void podpis(System.Windows.Forms.Control rodzic, string tekst, int x, int y)
            {
                rodzic.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Text = tekst });
            }
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.TabIndex = 0;
            // 
            // groupBox5: the client (btOdbiorca fills it)
            // 
            this.groupBox5.Controls.Add(this.btOdbiorca);
            this.groupBox5.Controls.Add(this.lbSymbol);
            this.groupBox5.Controls.Add(this.btInfo);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.lbNazwa);
            this.groupBox5.Controls.Add(this.lbUlica);
            this.groupBox5.Controls.Add(this.lbMiasto);
            this.groupBox5.Controls.Add(this.lbNip);
            this.groupBox5.Controls.Add(this.textTelefon);
            this.groupBox5.Controls.Add(this.textEmail);
            podpis(this.groupBox5, "Telefon:", 6, 115);
            podpis(this.groupBox5, "E-mail:", 162, 115);
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Size = new System.Drawing.Size(330, 148);
            this.groupBox5.Text = "Klient";
            this.btOdbiorca.Location = new System.Drawing.Point(6, 16);
            this.btOdbiorca.Size = new System.Drawing.Size(100, 23);
            this.btOdbiorca.Text = "Odbiorca";
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(112, 21);
            this.btInfo.Location = new System.Drawing.Point(212, 16);
            this.btInfo.Size = new System.Drawing.Size(60, 23);
            this.btInfo.Text = "Info";
            this.btInfo.Visible = false;
            this.lbNazwa.Location = new System.Drawing.Point(6, 44);
            this.lbNazwa.Size = new System.Drawing.Size(318, 15);
            this.lbUlica.Location = new System.Drawing.Point(6, 60);
            this.lbUlica.Size = new System.Drawing.Size(318, 15);
            this.lbMiasto.Location = new System.Drawing.Point(6, 76);
            this.lbMiasto.Size = new System.Drawing.Size(318, 15);
            this.lbNip.Location = new System.Drawing.Point(6, 92);
            this.lbNip.Size = new System.Drawing.Size(318, 15);
            this.textTelefon.Location = new System.Drawing.Point(60, 112);
            this.textTelefon.Size = new System.Drawing.Size(96, 20);
            this.textEmail.Location = new System.Drawing.Point(210, 112);
            this.textEmail.Size = new System.Drawing.Size(114, 20);
            // 
            // groupBox4: the person who takes the vehicle (cbPracownicy fills it from the client's card)
            // 
            this.groupBox4.Controls.Add(this.cbPracownicy);
            this.groupBox4.Controls.Add(this.pcAddPracownik);
            this.groupBox4.Controls.Add(this.textOdebral);
            this.groupBox4.Controls.Add(this.textPesel);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.textPrawojazdy);
            this.groupBox4.Controls.Add(this.textDowodOsobisty);
            this.groupBox4.Controls.Add(this.textAdres);
            podpis(this.groupBox4, "Pracownik:", 6, 19);
            podpis(this.groupBox4, "Odebrał:", 6, 45);
            podpis(this.groupBox4, "PESEL:", 6, 71);
            podpis(this.groupBox4, "Dowód osob.:", 6, 97);
            podpis(this.groupBox4, "Adres:", 6, 123);
            this.groupBox4.Location = new System.Drawing.Point(334, 0);
            this.groupBox4.Size = new System.Drawing.Size(390, 148);
            this.groupBox4.Text = "Odbierający";
            this.cbPracownicy.Location = new System.Drawing.Point(88, 16);
            this.cbPracownicy.Size = new System.Drawing.Size(268, 21);
            this.pcAddPracownik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcAddPracownik.Image = global::Program.Properties.Resources.btPlus;
            this.pcAddPracownik.Location = new System.Drawing.Point(360, 16);
            this.pcAddPracownik.Size = new System.Drawing.Size(21, 21);
            this.pcAddPracownik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.toolTip001.SetToolTip(this.pcAddPracownik, "Dodaj pracownika kontrahenta");
            this.textOdebral.Location = new System.Drawing.Point(88, 42);
            this.textOdebral.Size = new System.Drawing.Size(293, 20);
            this.textPesel.Location = new System.Drawing.Point(88, 68);
            this.textPesel.Size = new System.Drawing.Size(100, 20);
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(192, 71);
            this.label48.Text = "Prawo jazdy:";
            this.textPrawojazdy.Location = new System.Drawing.Point(275, 68);
            this.textPrawojazdy.Size = new System.Drawing.Size(106, 20);
            this.textDowodOsobisty.Location = new System.Drawing.Point(88, 94);
            this.textDowodOsobisty.Size = new System.Drawing.Size(100, 20);
            this.textAdres.Location = new System.Drawing.Point(88, 120);
            this.textAdres.Size = new System.Drawing.Size(293, 20);
            // 
            // panel3: the booking's number, date, status, seller and type; the vehicle buttons
            // 
            this.panel3.Controls.Add(this.lbZlecNrPelny);
            this.panel3.Controls.Add(this.dtZgloszenia);
            this.panel3.Controls.Add(this.cbStatusRez);
            this.panel3.Controls.Add(this.cbHandlowiec);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.cbRodzajRez);
            this.panel3.Controls.Add(this.btPojazd);
            this.panel3.Controls.Add(this.btPojEdit);
            podpis(this.panel3, "Data:", 3, 27);
            podpis(this.panel3, "Status:", 3, 51);
            podpis(this.panel3, "Wystawił:", 3, 75);
            this.panel3.Location = new System.Drawing.Point(728, 0);
            this.panel3.Size = new System.Drawing.Size(250, 148);
            this.lbZlecNrPelny.AutoSize = true;
            this.lbZlecNrPelny.Location = new System.Drawing.Point(3, 5);
            this.lbZlecNrPelny.Text = "Rezerwacja nr: (AUTO)";
            this.dtZgloszenia.Location = new System.Drawing.Point(70, 24);
            this.dtZgloszenia.Size = new System.Drawing.Size(110, 20);
            this.cbStatusRez.Location = new System.Drawing.Point(70, 48);
            this.cbStatusRez.Size = new System.Drawing.Size(177, 21);
            this.cbHandlowiec.Location = new System.Drawing.Point(70, 72);
            this.cbHandlowiec.Size = new System.Drawing.Size(177, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 99);
            this.label5.Text = "Rodzaj:";
            this.label5.Visible = false;
            this.cbRodzajRez.Location = new System.Drawing.Point(70, 96);
            this.cbRodzajRez.Size = new System.Drawing.Size(177, 21);
            this.cbRodzajRez.Visible = false;
            this.btPojazd.Location = new System.Drawing.Point(3, 122);
            this.btPojazd.Size = new System.Drawing.Size(120, 23);
            this.btPojazd.Text = "Pojazd";
            this.btPojEdit.Location = new System.Drawing.Point(127, 122);
            this.btPojEdit.Size = new System.Drawing.Size(120, 23);
            this.btPojEdit.Text = "Karta pojazdu";
            // 
            // tabControl1: Rezerwacja (the places set by InitializeComponentPart2), Dodatkowe
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.TabIndex = 1;
            this.tabPage1.Controls.Add(this.btWczytajCeny);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.gbCeny);
            this.tabPage1.Controls.Add(this.gbLimity);
            this.tabPage1.Controls.Add(this.gbPodsumowanie);
            this.tabPage1.Controls.Add(this.gbPaliwo);
            this.tabPage1.Controls.Add(this.panelZapisz);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.textUwagi);
            this.tabPage1.Controls.Add(this.cbMwydania);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.pcMwydaniaAdd);
            this.tabPage1.Controls.Add(this.pcPowiadomieniaWyd);
            this.tabPage1.Controls.Add(this.textMWydania);
            this.tabPage1.Controls.Add(this.dtRezOdbior);
            this.tabPage1.Controls.Add(this.chInnaDataOdbioru);
            this.tabPage1.Controls.Add(this.dtKalDoGOdbior);
            this.tabPage1.Controls.Add(this.cbModbioru);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.pcModbioruAdd);
            this.tabPage1.Controls.Add(this.pcPowiadomieniaZwrot);
            this.tabPage1.Controls.Add(this.textMOdbioru);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Size = new System.Drawing.Size(968, 299);
            this.tabPage1.Text = "Rezerwacja";
            this.pcPowiadomieniaZwrot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaZwrot.Image = global::Program.Properties.Resources.powiadom01out;
            this.pcPowiadomieniaZwrot.Location = new System.Drawing.Point(237, 229);
            this.pcPowiadomieniaZwrot.Size = new System.Drawing.Size(23, 21);
            this.pcPowiadomieniaZwrot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.toolTip001.SetToolTip(this.pcPowiadomieniaZwrot, "Dodaj przypomnienie o zwrocie");
            this.panelZapisz.Controls.Add(this.btUmowaGeneruj);
            this.panelZapisz.Controls.Add(this.btDrukujUmowa);
            this.panelZapisz.Controls.Add(this.btUmowaUsun);
            this.panelZapisz.Controls.Add(this.btZapisz);
            this.panelZapisz.Controls.Add(this.btAnuluj);
            // 
            // tabControl2: the vehicle, its equipment, the goods and services, the vehicle's prices
            // 
            this.tabPage3.Text = "Pojazd";
            this.tabPage7.Controls.Add(this.tableLayoutPanel5);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Size = new System.Drawing.Size(976, 188);
            this.tabPage7.Text = "Wyposażenie";
            this.tabPage8.Controls.Add(this.tableLayoutPanel3);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Size = new System.Drawing.Size(976, 188);
            this.tabPage8.Text = "Towary i usługi";
            this.tabPage4.Controls.Add(this.panelDodatkowePojazd);
            this.tabPage4.Text = "Cennik pojazdu";
            // tableLayoutPanel2: the vehicle's card on the left, the client's own prices on the right
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel5.Controls.Add(this.textPojSymbol);
            this.panel5.Controls.Add(this.tpNrRej);
            this.panel5.Controls.Add(this.textPojNrRej);
            this.panel5.Controls.Add(this.textPojMarka);
            this.panel5.Controls.Add(this.textPojModel);
            this.panel5.Controls.Add(this.tpRodzaj);
            this.panel5.Controls.Add(this.textPojRodzaj);
            this.panel5.Controls.Add(this.tpNadwozie);
            this.panel5.Controls.Add(this.textPojNadwozie);
            this.panel5.Controls.Add(this.tpPojemnosc);
            this.panel5.Controls.Add(this.textPojPojemnosc);
            this.panel5.Controls.Add(this.tpRokProd);
            this.panel5.Controls.Add(this.textPojRokprod);
            this.panel5.Controls.Add(this.tpRodzajPaliwa);
            this.panel5.Controls.Add(this.textPojPaliwo);
            this.panel5.Controls.Add(this.tpIloscOsob);
            this.panel5.Controls.Add(this.textPojOsob);
            podpis(this.panel5, "Symbol:", 3, 9);
            podpis(this.panel5, "Marka:", 3, 61);
            podpis(this.panel5, "Model:", 3, 87);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPojSymbol.Location = new System.Drawing.Point(76, 6);
            this.textPojSymbol.Size = new System.Drawing.Size(160, 20);
            this.tpNrRej.Location = new System.Drawing.Point(3, 35);
            this.textPojNrRej.Location = new System.Drawing.Point(76, 32);
            this.textPojNrRej.Size = new System.Drawing.Size(160, 20);
            this.textPojMarka.Location = new System.Drawing.Point(76, 58);
            this.textPojMarka.Size = new System.Drawing.Size(160, 20);
            this.textPojModel.Location = new System.Drawing.Point(76, 84);
            this.textPojModel.Size = new System.Drawing.Size(160, 20);
            this.tpRodzaj.Location = new System.Drawing.Point(3, 113);
            this.textPojRodzaj.Location = new System.Drawing.Point(76, 110);
            this.textPojRodzaj.Size = new System.Drawing.Size(160, 20);
            this.tpNadwozie.Location = new System.Drawing.Point(245, 9);
            this.textPojNadwozie.Location = new System.Drawing.Point(318, 6);
            this.textPojNadwozie.Size = new System.Drawing.Size(160, 20);
            this.tpPojemnosc.AutoSize = true;
            this.tpPojemnosc.Location = new System.Drawing.Point(245, 35);
            this.tpPojemnosc.Text = "Pojemność:";
            this.textPojPojemnosc.Location = new System.Drawing.Point(318, 32);
            this.textPojPojemnosc.Size = new System.Drawing.Size(160, 20);
            this.tpRokProd.AutoSize = true;
            this.tpRokProd.Location = new System.Drawing.Point(245, 61);
            this.tpRokProd.Text = "Rok prod.:";
            this.textPojRokprod.Location = new System.Drawing.Point(318, 58);
            this.textPojRokprod.Size = new System.Drawing.Size(160, 20);
            this.tpRodzajPaliwa.AutoSize = true;
            this.tpRodzajPaliwa.Location = new System.Drawing.Point(245, 87);
            this.tpRodzajPaliwa.Text = "Paliwo:";
            this.textPojPaliwo.Location = new System.Drawing.Point(318, 84);
            this.textPojPaliwo.Size = new System.Drawing.Size(160, 20);
            this.tpIloscOsob.Location = new System.Drawing.Point(245, 113);
            this.textPojOsob.Location = new System.Drawing.Point(318, 110);
            this.textPojOsob.Size = new System.Drawing.Size(160, 20);
            this.panel2.Controls.Add(this.dgvCenyKh);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCenyKh.Dock = System.Windows.Forms.DockStyle.Fill;
            // tableLayoutPanel5: the equipment (further vehicles of the booking) above its buttons
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.dgvWyposazenie, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.dgvWyposazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panelWyposazenie, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel8, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelWyposazenie.Controls.Add(this.btWyposazenieDodaj);
            this.panelWyposazenie.Controls.Add(this.btWyposazenieUsun);
            this.panelWyposazenie.Controls.Add(this.textKodKreskowy);
            this.panelWyposazenie.Controls.Add(this.btCzytnik);
            this.panelWyposazenie.Controls.Add(this.nrWartoscBruttoPoWyposazenie);
            podpis(this.panelWyposazenie, "Wartość:", 440, 6);
            this.panelWyposazenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btWyposazenieDodaj.Location = new System.Drawing.Point(0, 1);
            this.btWyposazenieDodaj.Size = new System.Drawing.Size(120, 23);
            this.btWyposazenieDodaj.Text = "Dodaj wyposażenie";
            this.btWyposazenieUsun.Location = new System.Drawing.Point(124, 1);
            this.btWyposazenieUsun.Size = new System.Drawing.Size(120, 23);
            this.btWyposazenieUsun.Text = "Usuń wyposażenie";
            this.textKodKreskowy.Location = new System.Drawing.Point(250, 2);
            this.textKodKreskowy.Size = new System.Drawing.Size(120, 20);
            this.btCzytnik.Location = new System.Drawing.Point(374, 1);
            this.btCzytnik.Size = new System.Drawing.Size(60, 23);
            this.btCzytnik.Text = "Czytnik";
            this.nrWartoscBruttoPoWyposazenie.Location = new System.Drawing.Point(492, 2);
            this.nrWartoscBruttoPoWyposazenie.Size = new System.Drawing.Size(100, 20);
            this.panel8.Controls.Add(this.rbDolicz);
            this.panel8.Controls.Add(this.rbOsobno);
            this.panel8.Controls.Add(this.rbGratis);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDolicz.Location = new System.Drawing.Point(0, 4);
            this.rbDolicz.Size = new System.Drawing.Size(70, 20);
            this.rbDolicz.Text = "Dolicz";
            this.rbOsobno.Location = new System.Drawing.Point(76, 4);
            this.rbOsobno.Size = new System.Drawing.Size(75, 20);
            this.rbOsobno.Text = "Osobno";
            this.rbGratis.Location = new System.Drawing.Point(157, 4);
            this.rbGratis.Size = new System.Drawing.Size(70, 20);
            this.rbGratis.Text = "Gratis";
            // tableLayoutPanel3: the goods and services above their buttons
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dgvTowary, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.dgvTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Controls.Add(this.btTowarDodaj);
            this.panel6.Controls.Add(this.btTowarPopraw);
            this.panel6.Controls.Add(this.btTowarUsun);
            this.panel6.Controls.Add(this.btJednorazowa);
            this.panel6.Controls.Add(this.nrTowaryWartosc);
            podpis(this.panel6, "Wartość:", 480, 6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btJednorazowa.Location = new System.Drawing.Point(342, 1);
            this.btJednorazowa.Size = new System.Drawing.Size(130, 23);
            this.btJednorazowa.Text = "Usługa jednorazowa";
            this.nrTowaryWartosc.Location = new System.Drawing.Point(532, 2);
            this.nrTowaryWartosc.Size = new System.Drawing.Size(100, 20);
            // panelDodatkowePojazd: the vehicle's deposit and prices for this booking, its description
            this.panelDodatkowePojazd.Controls.Add(this.nrKaucjaDoba);
            this.panelDodatkowePojazd.Controls.Add(this.label23);
            this.panelDodatkowePojazd.Controls.Add(this.label24);
            this.panelDodatkowePojazd.Controls.Add(this.label22);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaNettoDoba);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaBruttoDoba);
            this.panelDodatkowePojazd.Controls.Add(this.label3);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaNettoGodzina);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaBruttoGodzina);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaNettoMiesiac);
            this.panelDodatkowePojazd.Controls.Add(this.nrCenaBruttoMiesiac);
            this.panelDodatkowePojazd.Controls.Add(this.tpOpis);
            this.panelDodatkowePojazd.Controls.Add(this.textPojOpis);
            podpis(this.panelDodatkowePojazd, "Kaucja:", 3, 6);
            podpis(this.panelDodatkowePojazd, "1 miesiąc:", 3, 85);
            this.panelDodatkowePojazd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaNettoDoba.Location = new System.Drawing.Point(73, 37);
            this.nrCenaNettoDoba.Size = new System.Drawing.Size(71, 20);
            this.nrCenaBruttoDoba.Location = new System.Drawing.Point(150, 37);
            this.nrCenaNettoMiesiac.Location = new System.Drawing.Point(73, 83);
            this.nrCenaNettoMiesiac.Size = new System.Drawing.Size(71, 20);
            this.nrCenaBruttoMiesiac.Location = new System.Drawing.Point(150, 83);
            this.nrCenaBruttoMiesiac.Size = new System.Drawing.Size(71, 20);
            // 
            // controls that only hold data for the code: the header row, ids, number parts, the VAT
            // multiplier, the client's discounts, the saving templates
            // 
            this.Controls.Add(this.dgvNaglowek);
            this.Controls.Add(this.dgvFifo);
            this.Controls.Add(this.textPojID);
            this.Controls.Add(this.textKhId);
            this.Controls.Add(this.textSymbolZlec);
            this.Controls.Add(this.lbMc);
            this.Controls.Add(this.lbRok);
            this.Controls.Add(this.lbZlecenie);
            this.Controls.Add(this.cbVat2);
            this.Controls.Add(this.nrUslugi);
            this.Controls.Add(this.nrTowary);
            this.Controls.Add(this.chGodziny);
            this.Controls.Add(this.chOdPo17);
            this.Controls.Add(this.chDoPo17);
            this.Controls.Add(this.textUmowaId);
            this.Controls.Add(this.rGtInsert);
            this.Controls.Add(this.rGtUpdate);
            this.dgvNaglowek.Visible = false;
            this.dgvFifo.Visible = false;
            this.textPojID.Visible = false;
            this.textKhId.Visible = false;
            this.textSymbolZlec.Visible = false;
            this.lbMc.Visible = false;
            this.lbRok.Visible = false;
            this.lbZlecenie.Text = "(AUTO)";
            this.lbZlecenie.Visible = false;
            this.cbVat2.Visible = false;
            this.nrUslugi.Visible = false;
            this.nrTowary.Visible = false;
            this.chGodziny.Visible = false;
            this.chOdPo17.Visible = false;
            this.chDoPo17.Visible = false;
            this.rGtInsert.Visible = false;
            this.rGtUpdate.Visible = false;
            // 
            // tpRodzaj
            // 
            this.tpRodzaj.Name = "tpRodzaj";
            this.tpRodzaj.AutoSize = true;
            this.tpRodzaj.Text = "Rodzaj:";
            // 
            // tpNrRej
            // 
            this.tpNrRej.Name = "tpNrRej";
            this.tpNrRej.AutoSize = true;
            this.tpNrRej.Text = "Nr rej.:";
            // 
            // tpNadwozie
            // 
            this.tpNadwozie.Name = "tpNadwozie";
            this.tpNadwozie.AutoSize = true;
            this.tpNadwozie.Text = "Nadwozie:";
            // 
            // tpIloscOsob
            // 
            this.tpIloscOsob.Name = "tpIloscOsob";
            this.tpIloscOsob.AutoSize = true;
            this.tpIloscOsob.Text = "Ilość osób:";
            // 
            // tpOpis
            // 
            this.tpOpis.Name = "tpOpis";
            this.tpOpis.AutoSize = true;
            this.tpOpis.Text = "Opis:";
            // 
            // tpStart
            // 
            this.tpStart.Name = "tpStart";
            this.tpStart.AutoSize = true;
            this.tpStart.Text = "Start:";
            // 
            // tpStop
            // 
            this.tpStop.Name = "tpStop";
            this.tpStop.AutoSize = true;
            this.tpStop.Text = "Stop:";
            // 
            // btTowarDodaj
            // 
            this.btTowarDodaj.Name = "btTowarDodaj";
            this.btTowarDodaj.Location = new System.Drawing.Point(0, 1);
            this.btTowarDodaj.Size = new System.Drawing.Size(110, 23);
            this.btTowarDodaj.Text = "Dodaj pozycję";
            this.btTowarDodaj.UseVisualStyleBackColor = true;
            this.btTowarDodaj.Click += new System.EventHandler(this.btTowarDodaj_Click);
            // 
            // btTowarPopraw
            // 
            this.btTowarPopraw.Name = "btTowarPopraw";
            this.btTowarPopraw.Location = new System.Drawing.Point(114, 1);
            this.btTowarPopraw.Size = new System.Drawing.Size(110, 23);
            this.btTowarPopraw.Text = "Popraw pozycję";
            this.btTowarPopraw.UseVisualStyleBackColor = true;
            this.btTowarPopraw.Click += new System.EventHandler(this.btTowarPopraw_Click);
            // 
            // btTowarUsun
            // 
            this.btTowarUsun.Name = "btTowarUsun";
            this.btTowarUsun.Location = new System.Drawing.Point(228, 1);
            this.btTowarUsun.Size = new System.Drawing.Size(110, 23);
            this.btTowarUsun.Text = "Usuń pozycję";
            this.btTowarUsun.UseVisualStyleBackColor = true;
            this.btTowarUsun.Click += new System.EventHandler(this.btTowarUsun_Click);
            // 
            // btWyposazenieUsun
            // 
            this.btWyposazenieUsun.Name = "btWyposazenieUsun";
            this.btWyposazenieUsun.UseVisualStyleBackColor = true;
            this.btWyposazenieUsun.Click += new System.EventHandler(this.btWyposazenieUsun_Click);
            // 
            // btCzytnik
            // 
            this.btCzytnik.Name = "btCzytnik";
            this.btCzytnik.UseVisualStyleBackColor = true;
            this.btCzytnik.Click += new System.EventHandler(this.btCzytnik_Click);
            // 
            // chGodziny
            // 
            this.chGodziny.Name = "chGodziny";
            this.chGodziny.AutoSize = true;
            this.chGodziny.Text = "Godziny";
            this.chGodziny.UseVisualStyleBackColor = true;
            this.chGodziny.CheckedChanged += new System.EventHandler(this.chGodziny_CheckedChanged);
            this.chGodziny.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chGodziny_MouseClick);
            // 
            // chOdPo17
            // 
            this.chOdPo17.Name = "chOdPo17";
            this.chOdPo17.AutoSize = true;
            this.chOdPo17.Text = "Od po 17:00";
            this.chOdPo17.UseVisualStyleBackColor = true;
            this.chOdPo17.CheckedChanged += new System.EventHandler(this.chOdPo17_CheckedChanged);
            // 
            // chDoPo17
            // 
            this.chDoPo17.Name = "chDoPo17";
            this.chDoPo17.AutoSize = true;
            this.chDoPo17.Text = "Do po 17:00";
            this.chDoPo17.UseVisualStyleBackColor = true;
            this.chDoPo17.CheckedChanged += new System.EventHandler(this.chDoPo17_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Location = new System.Drawing.Point(280, 21);
            this.label7.Text = "VIP";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // Mono binds a DataGridView again when its window is made, which for a tab not shown yet comes after
            // Rezerwacja_Load has set its columns up; the grids of the tabs get their windows here, before their data
            System.IntPtr uchwyt = this.dgvWyposazenie.Handle;
            uchwyt = this.dgvTowary.Handle;
        }

        private void InitializeComponentPart2()
        {
            //
            // panelZapisz
            //
            this.panelZapisz.Location = new System.Drawing.Point(731, 235);
            this.panelZapisz.Margin = new System.Windows.Forms.Padding(0);
            this.panelZapisz.Name = "panelZapisz";
            this.panelZapisz.Size = new System.Drawing.Size(234, 63);
            this.panelZapisz.TabIndex = 0;
            //
            // btUmowaGeneruj
            //
            this.btUmowaGeneruj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btUmowaGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUmowaGeneruj.Location = new System.Drawing.Point(2, 3);
            this.btUmowaGeneruj.Name = "btUmowaGeneruj";
            this.btUmowaGeneruj.Size = new System.Drawing.Size(161, 23);
            this.btUmowaGeneruj.TabIndex = 135;
            this.btUmowaGeneruj.Text = "Generuj umowę";
            this.btUmowaGeneruj.UseVisualStyleBackColor = false;
            this.btUmowaGeneruj.Click += new System.EventHandler(this.btUmowaGeneruj_Click);
            //
            // btAnuluj
            //
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnuluj.Location = new System.Drawing.Point(168, 35);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(62, 23);
            this.btAnuluj.TabIndex = 134;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = false;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            //
            // btZapisz
            //
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(2, 35);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(161, 23);
            this.btZapisz.TabIndex = 37;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            //
            // btDrukujUmowa
            //
            this.btDrukujUmowa.BackgroundImage = global::Program.Properties.Resources.drukujA;
            this.btDrukujUmowa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDrukujUmowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDrukujUmowa.Location = new System.Drawing.Point(168, 3);
            this.btDrukujUmowa.Name = "btDrukujUmowa";
            this.btDrukujUmowa.Size = new System.Drawing.Size(23, 23);
            this.btDrukujUmowa.TabIndex = 186;
            this.toolTip001.SetToolTip(this.btDrukujUmowa, "Drukuj umowę");
            this.btDrukujUmowa.UseVisualStyleBackColor = true;
            this.btDrukujUmowa.Click += new System.EventHandler(this.btDrukujUmowa_Click);
            //
            // textUmowaId
            //
            this.textUmowaId.Enabled = false;
            this.textUmowaId.Location = new System.Drawing.Point(60, 13);
            this.textUmowaId.MaxLength = 55;
            this.textUmowaId.Name = "textUmowaId";
            this.textUmowaId.Size = new System.Drawing.Size(76, 20);
            this.textUmowaId.TabIndex = 66;
            this.textUmowaId.Visible = false;
            //
            // btUmowaUsun
            //
            this.btUmowaUsun.BackgroundImage = global::Program.Properties.Resources.del002;
            this.btUmowaUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUmowaUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUmowaUsun.Location = new System.Drawing.Point(207, 3);
            this.btUmowaUsun.Name = "btUmowaUsun";
            this.btUmowaUsun.Size = new System.Drawing.Size(23, 23);
            this.btUmowaUsun.TabIndex = 139;
            this.toolTip001.SetToolTip(this.btUmowaUsun, "Usuń umowę");
            this.btUmowaUsun.UseVisualStyleBackColor = true;
            this.btUmowaUsun.Click += new System.EventHandler(this.btUmowaUsun_Click);
            //
            // btWczytajCeny
            //
            this.btWczytajCeny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btWczytajCeny.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btWczytajCeny.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWczytajCeny.Location = new System.Drawing.Point(269, 139);
            this.btWczytajCeny.Name = "btWczytajCeny";
            this.btWczytajCeny.Size = new System.Drawing.Size(199, 23);
            this.btWczytajCeny.TabIndex = 172;
            this.btWczytajCeny.Text = "Wczytaj ceny";
            this.btWczytajCeny.UseVisualStyleBackColor = false;
            this.btWczytajCeny.Click += new System.EventHandler(this.btWczytajCeny_Click);
            //
            // pcPowiadomieniaWyd
            //
            this.pcPowiadomieniaWyd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcPowiadomieniaWyd.Image = global::Program.Properties.Resources.powiadom01out;
            this.pcPowiadomieniaWyd.Location = new System.Drawing.Point(237, 133);
            this.pcPowiadomieniaWyd.Name = "pcPowiadomieniaWyd";
            this.pcPowiadomieniaWyd.Size = new System.Drawing.Size(23, 21);
            this.pcPowiadomieniaWyd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcPowiadomieniaWyd.TabIndex = 208;
            this.pcPowiadomieniaWyd.TabStop = false;
            this.toolTip001.SetToolTip(this.pcPowiadomieniaWyd, "Dodaj przypomnienie o wydaniu");
            this.pcPowiadomieniaWyd.Click += new System.EventHandler(this.pcPowiadomieniaWyd_Click);
            //
            // gbCeny
            //
            this.gbCeny.Controls.Add(this.tableLayoutPanel6);
            this.gbCeny.Location = new System.Drawing.Point(266, 3);
            this.gbCeny.Margin = new System.Windows.Forms.Padding(0);
            this.gbCeny.Name = "gbCeny";
            this.gbCeny.Padding = new System.Windows.Forms.Padding(0);
            this.gbCeny.Size = new System.Drawing.Size(462, 132);
            this.gbCeny.TabIndex = 93;
            this.gbCeny.TabStop = false;
            this.gbCeny.Text = "Ceny za dobę";
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.39827F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.09957F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.30736F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.09957F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.99567F));
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBruttoPoRazem, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.label15, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.nrDoZaplaty, 5, 5);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNettoPoRazem, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.label29, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label82, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBruttoPo, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaNetto, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaBruttoPo, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.label33, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label37, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNetto, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.cbVat, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label38, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.label42, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.nrRabat, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscNettoPo, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.label12, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrWartoscBrutto, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaNettoPo, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.label41, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.nrCenaBrutto, 0, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 6;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(462, 119);
            this.tableLayoutPanel6.TabIndex = 0;
            //
            // nrWartoscBruttoPoRazem
            //
            this.nrWartoscBruttoPoRazem.DecimalPlaces = 2;
            this.nrWartoscBruttoPoRazem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBruttoPoRazem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrWartoscBruttoPoRazem.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBruttoPoRazem.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nrWartoscBruttoPoRazem.Location = new System.Drawing.Point(366, 56);
            this.nrWartoscBruttoPoRazem.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBruttoPoRazem.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscBruttoPoRazem.Name = "nrWartoscBruttoPoRazem";
            this.nrWartoscBruttoPoRazem.ReadOnly = true;
            this.nrWartoscBruttoPoRazem.Size = new System.Drawing.Size(93, 20);
            this.nrWartoscBruttoPoRazem.TabIndex = 180;
            this.nrWartoscBruttoPoRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(363, 79);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 13);
            this.label15.TabIndex = 53;
            this.label15.Text = "Do zapłaty (-Zad.)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label15.MouseLeave += new System.EventHandler(this.label15_MouseLeave);
            this.label15.MouseHover += new System.EventHandler(this.label15_MouseHover);
            //
            // nrDoZaplaty
            //
            this.nrDoZaplaty.DecimalPlaces = 2;
            this.nrDoZaplaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrDoZaplaty.Enabled = false;
            this.nrDoZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrDoZaplaty.ForeColor = System.Drawing.Color.Black;
            this.nrDoZaplaty.Location = new System.Drawing.Point(366, 95);
            this.nrDoZaplaty.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrDoZaplaty.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrDoZaplaty.Name = "nrDoZaplaty";
            this.nrDoZaplaty.Size = new System.Drawing.Size(93, 20);
            this.nrDoZaplaty.TabIndex = 52;
            this.nrDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrDoZaplaty.ValueChanged += new System.EventHandler(this.nrDoZaplaty_ValueChanged);
            //
            // nrWartoscNettoPoRazem
            //
            this.nrWartoscNettoPoRazem.DecimalPlaces = 2;
            this.nrWartoscNettoPoRazem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNettoPoRazem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrWartoscNettoPoRazem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nrWartoscNettoPoRazem.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nrWartoscNettoPoRazem.Location = new System.Drawing.Point(366, 16);
            this.nrWartoscNettoPoRazem.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNettoPoRazem.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscNettoPoRazem.Name = "nrWartoscNettoPoRazem";
            this.nrWartoscNettoPoRazem.ReadOnly = true;
            this.nrWartoscNettoPoRazem.Size = new System.Drawing.Size(93, 20);
            this.nrWartoscNettoPoRazem.TabIndex = 182;
            this.nrWartoscNettoPoRazem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(363, 40);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(99, 13);
            this.label29.TabIndex = 179;
            this.label29.Text = "Razem Brutto";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 13);
            this.label34.TabIndex = 62;
            this.label34.Text = "Cena netto";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label34.Click += new System.EventHandler(this.label34_Click);
            //
            // label82
            //
            this.label82.AutoSize = true;
            this.label82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label82.ForeColor = System.Drawing.Color.Navy;
            this.label82.Location = new System.Drawing.Point(363, 0);
            this.label82.Margin = new System.Windows.Forms.Padding(0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(99, 13);
            this.label82.TabIndex = 181;
            this.label82.Text = "Razem Netto";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscBruttoPo
            //
            this.nrWartoscBruttoPo.DecimalPlaces = 2;
            this.nrWartoscBruttoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBruttoPo.Enabled = false;
            this.nrWartoscBruttoPo.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBruttoPo.Location = new System.Drawing.Point(289, 56);
            this.nrWartoscBruttoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBruttoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscBruttoPo.Name = "nrWartoscBruttoPo";
            this.nrWartoscBruttoPo.Size = new System.Drawing.Size(71, 20);
            this.nrWartoscBruttoPo.TabIndex = 81;
            this.nrWartoscBruttoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrWartoscBruttoPo.ValueChanged += new System.EventHandler(this.nrWartoscBruttoPo_ValueChanged);
            //
            // nrCenaNetto
            //
            this.nrCenaNetto.DecimalPlaces = 2;
            this.nrCenaNetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaNetto.Location = new System.Drawing.Point(3, 16);
            this.nrCenaNetto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaNetto.Name = "nrCenaNetto";
            this.nrCenaNetto.Size = new System.Drawing.Size(79, 20);
            this.nrCenaNetto.TabIndex = 60;
            this.nrCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaNetto.ValueChanged += new System.EventHandler(this.nrCenaNetto_ValueChanged);
            //
            // nrCenaBruttoPo
            //
            this.nrCenaBruttoPo.DecimalPlaces = 2;
            this.nrCenaBruttoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaBruttoPo.Enabled = false;
            this.nrCenaBruttoPo.ForeColor = System.Drawing.Color.Black;
            this.nrCenaBruttoPo.Location = new System.Drawing.Point(210, 56);
            this.nrCenaBruttoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaBruttoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrCenaBruttoPo.Name = "nrCenaBruttoPo";
            this.nrCenaBruttoPo.Size = new System.Drawing.Size(73, 20);
            this.nrCenaBruttoPo.TabIndex = 80;
            this.nrCenaBruttoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaBruttoPo.ValueChanged += new System.EventHandler(this.nrCenaBruttoPo_ValueChanged);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(85, 0);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 13);
            this.label33.TabIndex = 63;
            this.label33.Text = "Wartość netto";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(286, 40);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 13);
            this.label37.TabIndex = 77;
            this.label37.Text = "W.B. po R.";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscNetto
            //
            this.nrWartoscNetto.DecimalPlaces = 2;
            this.nrWartoscNetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNetto.Enabled = false;
            this.nrWartoscNetto.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscNetto.Location = new System.Drawing.Point(88, 16);
            this.nrWartoscNetto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNetto.Name = "nrWartoscNetto";
            this.nrWartoscNetto.Size = new System.Drawing.Size(73, 20);
            this.nrWartoscNetto.TabIndex = 61;
            this.nrWartoscNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cbVat
            //
            this.cbVat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.Enabled = false;
            this.cbVat.FormattingEnabled = true;
            this.cbVat.ItemHeight = 13;
            this.cbVat.Location = new System.Drawing.Point(167, 16);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(37, 21);
            this.cbVat.TabIndex = 173;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(164, 0);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 175;
            this.label26.Text = "VAT";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(207, 40);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 13);
            this.label38.TabIndex = 76;
            this.label38.Text = "C.B. po R.";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(207, 0);
            this.label42.Margin = new System.Windows.Forms.Padding(0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(79, 13);
            this.label42.TabIndex = 74;
            this.label42.Text = "C.N. po R.";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrRabat
            //
            this.nrRabat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrRabat.Location = new System.Drawing.Point(167, 56);
            this.nrRabat.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nrRabat.Name = "nrRabat";
            this.nrRabat.Size = new System.Drawing.Size(37, 20);
            this.nrRabat.TabIndex = 41;
            this.nrRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrRabat.ValueChanged += new System.EventHandler(this.nrRabat_ValueChanged);
            //
            // nrWartoscNettoPo
            //
            this.nrWartoscNettoPo.DecimalPlaces = 2;
            this.nrWartoscNettoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscNettoPo.Enabled = false;
            this.nrWartoscNettoPo.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscNettoPo.Location = new System.Drawing.Point(289, 16);
            this.nrWartoscNettoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscNettoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrWartoscNettoPo.Name = "nrWartoscNettoPo";
            this.nrWartoscNettoPo.Size = new System.Drawing.Size(71, 20);
            this.nrWartoscNettoPo.TabIndex = 79;
            this.nrWartoscNettoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrWartoscNettoPo.ValueChanged += new System.EventHandler(this.nrWartoscNettoPo_ValueChanged);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(164, 40);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Rabat";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(85, 40);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 47;
            this.label12.Text = "Wartość brutto";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // nrWartoscBrutto
            //
            this.nrWartoscBrutto.DecimalPlaces = 2;
            this.nrWartoscBrutto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrWartoscBrutto.Enabled = false;
            this.nrWartoscBrutto.ForeColor = System.Drawing.Color.Black;
            this.nrWartoscBrutto.Location = new System.Drawing.Point(88, 56);
            this.nrWartoscBrutto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrWartoscBrutto.Name = "nrWartoscBrutto";
            this.nrWartoscBrutto.Size = new System.Drawing.Size(73, 20);
            this.nrWartoscBrutto.TabIndex = 43;
            this.nrWartoscBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nrCenaNettoPo
            //
            this.nrCenaNettoPo.DecimalPlaces = 2;
            this.nrCenaNettoPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaNettoPo.Enabled = false;
            this.nrCenaNettoPo.ForeColor = System.Drawing.Color.Black;
            this.nrCenaNettoPo.Location = new System.Drawing.Point(210, 16);
            this.nrCenaNettoPo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaNettoPo.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrCenaNettoPo.Name = "nrCenaNettoPo";
            this.nrCenaNettoPo.Size = new System.Drawing.Size(73, 20);
            this.nrCenaNettoPo.TabIndex = 78;
            this.nrCenaNettoPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.Location = new System.Drawing.Point(286, 0);
            this.label41.Margin = new System.Windows.Forms.Padding(0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 75;
            this.label41.Text = "W.N. po R.";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(0, 40);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "Cena brutto";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            //
            // nrCenaBrutto
            //
            this.nrCenaBrutto.DecimalPlaces = 2;
            this.nrCenaBrutto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrCenaBrutto.Location = new System.Drawing.Point(3, 56);
            this.nrCenaBrutto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrCenaBrutto.Name = "nrCenaBrutto";
            this.nrCenaBrutto.Size = new System.Drawing.Size(79, 20);
            this.nrCenaBrutto.TabIndex = 42;
            this.nrCenaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaBrutto.ValueChanged += new System.EventHandler(this.nrCenaBrutto_ValueChanged);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(263, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 55;
            this.label16.Text = "Uwagi:";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            //
            // gbPodsumowanie
            //
            this.gbPodsumowanie.Controls.Add(this.pcKaucja);
            this.gbPodsumowanie.Controls.Add(this.label89);
            this.gbPodsumowanie.Controls.Add(this.pcZadatek);
            this.gbPodsumowanie.Controls.Add(this.label88);
            this.gbPodsumowanie.Controls.Add(this.laSumaFv);
            this.gbPodsumowanie.Controls.Add(this.nrKaucja);
            this.gbPodsumowanie.Controls.Add(this.label14);
            this.gbPodsumowanie.Controls.Add(this.laSuma);
            this.gbPodsumowanie.Controls.Add(this.nrZadatek);
            this.gbPodsumowanie.Controls.Add(this.label92);
            this.gbPodsumowanie.Controls.Add(this.label87);
            this.gbPodsumowanie.Controls.Add(this.laZadatek);
            this.gbPodsumowanie.Location = new System.Drawing.Point(496, 137);
            this.gbPodsumowanie.Name = "gbPodsumowanie";
            this.gbPodsumowanie.Size = new System.Drawing.Size(232, 97);
            this.gbPodsumowanie.TabIndex = 190;
            this.gbPodsumowanie.TabStop = false;
            this.gbPodsumowanie.Text = "Podsumowanie";
            //
            // pcKaucja
            //
            this.pcKaucja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcKaucja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcKaucja.Image = global::Program.Properties.Resources.z_zaplata;
            this.pcKaucja.Location = new System.Drawing.Point(114, 56);
            this.pcKaucja.Name = "pcKaucja";
            this.pcKaucja.Size = new System.Drawing.Size(21, 20);
            this.pcKaucja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcKaucja.TabIndex = 202;
            this.pcKaucja.TabStop = false;
            this.pcKaucja.Tag = "Dodaj";
            this.toolTip001.SetToolTip(this.pcKaucja, "Dodaj kaucję");
            this.pcKaucja.Visible = false;
            this.pcKaucja.Click += new System.EventHandler(this.pcKaucja_Click);
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label89.ForeColor = System.Drawing.Color.Navy;
            this.label89.Location = new System.Drawing.Point(3, 79);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(89, 16);
            this.label89.TabIndex = 191;
            this.label89.Text = "Do zapłaty:";
            //
            // pcZadatek
            //
            this.pcZadatek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcZadatek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcZadatek.Image = global::Program.Properties.Resources.z_zaplata;
            this.pcZadatek.Location = new System.Drawing.Point(113, 30);
            this.pcZadatek.Name = "pcZadatek";
            this.pcZadatek.Size = new System.Drawing.Size(21, 20);
            this.pcZadatek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcZadatek.TabIndex = 201;
            this.pcZadatek.TabStop = false;
            this.toolTip001.SetToolTip(this.pcZadatek, "Lista zadatków");
            this.pcZadatek.Visible = false;
            this.pcZadatek.Click += new System.EventHandler(this.pcZadatek_Click);
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label88.ForeColor = System.Drawing.Color.Blue;
            this.label88.Location = new System.Drawing.Point(3, 11);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(72, 16);
            this.label88.TabIndex = 190;
            this.label88.Text = "Dokument:";
            //
            // laSumaFv
            //
            this.laSumaFv.AutoSize = true;
            this.laSumaFv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laSumaFv.ForeColor = System.Drawing.Color.Blue;
            this.laSumaFv.Location = new System.Drawing.Point(68, 13);
            this.laSumaFv.MaximumSize = new System.Drawing.Size(160, 10);
            this.laSumaFv.MinimumSize = new System.Drawing.Size(160, 13);
            this.laSumaFv.Name = "laSumaFv";
            this.laSumaFv.Size = new System.Drawing.Size(160, 13);
            this.laSumaFv.TabIndex = 187;
            this.laSumaFv.Text = "0,00";
            this.laSumaFv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip001.SetToolTip(this.laSumaFv, "Suma dok.\r\n(wynajem+limity+paliwo)");
            this.laSumaFv.MouseLeave += new System.EventHandler(this.laSumaFv_MouseLeave);
            this.laSumaFv.MouseHover += new System.EventHandler(this.laSumaFv_MouseHover);
            //
            // nrKaucja
            //
            this.nrKaucja.DecimalPlaces = 2;
            this.nrKaucja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrKaucja.ForeColor = System.Drawing.Color.Green;
            this.nrKaucja.Location = new System.Drawing.Point(137, 56);
            this.nrKaucja.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrKaucja.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrKaucja.Name = "nrKaucja";
            this.nrKaucja.Size = new System.Drawing.Size(91, 20);
            this.nrKaucja.TabIndex = 48;
            this.nrKaucja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip001.SetToolTip(this.nrKaucja, "Pobrana kaucja");
            this.nrKaucja.ValueChanged += new System.EventHandler(this.nrKaucja_ValueChanged);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(3, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 16);
            this.label14.TabIndex = 51;
            this.label14.Text = "Zadatek (-):";
            //
            // laSuma
            //
            this.laSuma.AutoSize = true;
            this.laSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laSuma.ForeColor = System.Drawing.Color.Navy;
            this.laSuma.Location = new System.Drawing.Point(68, 79);
            this.laSuma.MaximumSize = new System.Drawing.Size(160, 13);
            this.laSuma.MinimumSize = new System.Drawing.Size(160, 13);
            this.laSuma.Name = "laSuma";
            this.laSuma.Size = new System.Drawing.Size(160, 13);
            this.laSuma.TabIndex = 176;
            this.laSuma.Text = "0,00";
            this.laSuma.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip001.SetToolTip(this.laSuma, "Należność (wynajem+limity+paliwo) -zadatek");
            this.laSuma.MouseLeave += new System.EventHandler(this.laSuma_MouseLeave);
            this.laSuma.MouseHover += new System.EventHandler(this.laSuma_MouseHover);
            //
            // nrZadatek
            //
            this.nrZadatek.DecimalPlaces = 2;
            this.nrZadatek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nrZadatek.ForeColor = System.Drawing.Color.Red;
            this.nrZadatek.Location = new System.Drawing.Point(137, 30);
            this.nrZadatek.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrZadatek.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrZadatek.Name = "nrZadatek";
            this.nrZadatek.Size = new System.Drawing.Size(91, 20);
            this.nrZadatek.TabIndex = 50;
            this.nrZadatek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrZadatek.ValueChanged += new System.EventHandler(this.nrZadatek_ValueChanged);
            //
            // label92
            //
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label92.ForeColor = System.Drawing.Color.Navy;
            this.label92.Location = new System.Drawing.Point(3, 56);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(52, 16);
            this.label92.TabIndex = 191;
            this.label92.Text = "Kaucja:";
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label87.ForeColor = System.Drawing.Color.Red;
            this.label87.Location = new System.Drawing.Point(3, 30);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(50, 13);
            this.label87.TabIndex = 180;
            this.label87.Text = "Zadatek:";
            this.label87.Visible = false;
            //
            // laZadatek
            //
            this.laZadatek.AutoSize = true;
            this.laZadatek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laZadatek.ForeColor = System.Drawing.Color.Red;
            this.laZadatek.Location = new System.Drawing.Point(17, 31);
            this.laZadatek.MaximumSize = new System.Drawing.Size(160, 10);
            this.laZadatek.MinimumSize = new System.Drawing.Size(160, 13);
            this.laZadatek.Name = "laZadatek";
            this.laZadatek.Size = new System.Drawing.Size(160, 13);
            this.laZadatek.TabIndex = 189;
            this.laZadatek.Text = "Zadatek: -0,00";
            this.laZadatek.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.laZadatek.Visible = false;
            //
            // gbPaliwo
            //
            this.gbPaliwo.Controls.Add(this.tpZbiornikPrzed);
            this.gbPaliwo.Controls.Add(this.label31);
            this.gbPaliwo.Controls.Add(this.nrPaliwoDoZaplaty);
            this.gbPaliwo.Controls.Add(this.label32);
            this.gbPaliwo.Controls.Add(this.label35);
            this.gbPaliwo.Controls.Add(this.nrPaliwoCena);
            this.gbPaliwo.Controls.Add(this.nrPaliwoZuzyte);
            this.gbPaliwo.Controls.Add(this.tpZbiornikPo);
            this.gbPaliwo.Location = new System.Drawing.Point(733, 137);
            this.gbPaliwo.Name = "gbPaliwo";
            this.gbPaliwo.Size = new System.Drawing.Size(232, 98);
            this.gbPaliwo.TabIndex = 185;
            this.gbPaliwo.TabStop = false;
            this.gbPaliwo.Text = "Stan paliwa przed i po";
            //
            // tpZbiornikPrzed
            //
            this.tpZbiornikPrzed.AutoSize = false;
            this.tpZbiornikPrzed.BackColor = System.Drawing.Color.White;
            this.tpZbiornikPrzed.LargeChange = 1;
            this.tpZbiornikPrzed.Location = new System.Drawing.Point(6, 14);
            this.tpZbiornikPrzed.MaximumSize = new System.Drawing.Size(220, 25);
            this.tpZbiornikPrzed.Name = "tpZbiornikPrzed";
            this.tpZbiornikPrzed.Size = new System.Drawing.Size(220, 20);
            this.tpZbiornikPrzed.TabIndex = 0;
            this.tpZbiornikPrzed.Value = 10;
            this.tpZbiornikPrzed.Scroll += new System.EventHandler(this.tpZbiornikPrzed_Scroll);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(147, 33);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 179;
            this.label31.Text = "Do zapłaty:";
            //
            // nrPaliwoDoZaplaty
            //
            this.nrPaliwoDoZaplaty.DecimalPlaces = 2;
            this.nrPaliwoDoZaplaty.Enabled = false;
            this.nrPaliwoDoZaplaty.Location = new System.Drawing.Point(148, 47);
            this.nrPaliwoDoZaplaty.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoDoZaplaty.Name = "nrPaliwoDoZaplaty";
            this.nrPaliwoDoZaplaty.Size = new System.Drawing.Size(74, 20);
            this.nrPaliwoDoZaplaty.TabIndex = 178;
            this.nrPaliwoDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoDoZaplaty.ValueChanged += new System.EventHandler(this.nrPaliwoDoZaplaty_ValueChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(10, 33);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 13);
            this.label32.TabIndex = 175;
            this.label32.Text = "Cena za L.:";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(79, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 13);
            this.label35.TabIndex = 177;
            this.label35.Text = "Zużyto:";
            //
            // nrPaliwoCena
            //
            this.nrPaliwoCena.DecimalPlaces = 2;
            this.nrPaliwoCena.Location = new System.Drawing.Point(11, 47);
            this.nrPaliwoCena.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoCena.Name = "nrPaliwoCena";
            this.nrPaliwoCena.Size = new System.Drawing.Size(61, 20);
            this.nrPaliwoCena.TabIndex = 174;
            this.nrPaliwoCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoCena.ValueChanged += new System.EventHandler(this.nrPaliwoCena_ValueChanged);
            //
            // nrPaliwoZuzyte
            //
            this.nrPaliwoZuzyte.DecimalPlaces = 2;
            this.nrPaliwoZuzyte.Enabled = false;
            this.nrPaliwoZuzyte.Location = new System.Drawing.Point(80, 47);
            this.nrPaliwoZuzyte.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrPaliwoZuzyte.Name = "nrPaliwoZuzyte";
            this.nrPaliwoZuzyte.Size = new System.Drawing.Size(61, 20);
            this.nrPaliwoZuzyte.TabIndex = 176;
            this.nrPaliwoZuzyte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrPaliwoZuzyte.ValueChanged += new System.EventHandler(this.nrPaliwoZuzyte_ValueChanged);
            //
            // tpZbiornikPo
            //
            this.tpZbiornikPo.AutoSize = false;
            this.tpZbiornikPo.BackColor = System.Drawing.Color.White;
            this.tpZbiornikPo.Location = new System.Drawing.Point(6, 73);
            this.tpZbiornikPo.MaximumSize = new System.Drawing.Size(220, 25);
            this.tpZbiornikPo.Name = "tpZbiornikPo";
            this.tpZbiornikPo.Size = new System.Drawing.Size(220, 20);
            this.tpZbiornikPo.TabIndex = 1;
            this.tpZbiornikPo.Value = 10;
            this.tpZbiornikPo.Scroll += new System.EventHandler(this.tpZbiornikPo_Scroll);
            //
            // dtRezOdbior
            //
            this.dtRezOdbior.CustomFormat = "yyyy-MM-dd";
            this.dtRezOdbior.Enabled = false;
            this.dtRezOdbior.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezOdbior.Location = new System.Drawing.Point(106, 203);
            this.dtRezOdbior.Name = "dtRezOdbior";
            this.dtRezOdbior.Size = new System.Drawing.Size(100, 20);
            this.dtRezOdbior.TabIndex = 183;
            this.dtRezOdbior.ValueChanged += new System.EventHandler(this.dtRezOdbior_ValueChanged);
            //
            // chInnaDataOdbioru
            //
            this.chInnaDataOdbioru.AutoSize = true;
            this.chInnaDataOdbioru.ForeColor = System.Drawing.Color.Navy;
            this.chInnaDataOdbioru.Location = new System.Drawing.Point(0, 202);
            this.chInnaDataOdbioru.Name = "chInnaDataOdbioru";
            this.chInnaDataOdbioru.Size = new System.Drawing.Size(112, 17);
            this.chInnaDataOdbioru.TabIndex = 181;
            this.chInnaDataOdbioru.Text = "Inna data odbioru:";
            this.toolTip001.SetToolTip(this.chInnaDataOdbioru, "Wynajem: doba / godzina");
            this.chInnaDataOdbioru.UseVisualStyleBackColor = true;
            this.chInnaDataOdbioru.CheckedChanged += new System.EventHandler(this.chInnaDataOdbioru_CheckedChanged);
            //
            // dtKalDoGOdbior
            //
            this.dtKalDoGOdbior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalDoGOdbior.Enabled = false;
            this.dtKalDoGOdbior.FormattingEnabled = true;
            this.dtKalDoGOdbior.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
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
            "22.00",
            "23.00"});
            this.dtKalDoGOdbior.Location = new System.Drawing.Point(209, 202);
            this.dtKalDoGOdbior.Name = "dtKalDoGOdbior";
            this.dtKalDoGOdbior.Size = new System.Drawing.Size(51, 21);
            this.dtKalDoGOdbior.TabIndex = 184;
            this.dtKalDoGOdbior.SelectedIndexChanged += new System.EventHandler(this.dtKalDoGOdbior_SelectedIndexChanged);
            //
            // pcModbioruAdd
            //
            this.pcModbioruAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcModbioruAdd.Image = global::Program.Properties.Resources.btPlus;
            this.pcModbioruAdd.Location = new System.Drawing.Point(213, 229);
            this.pcModbioruAdd.Name = "pcModbioruAdd";
            this.pcModbioruAdd.Size = new System.Drawing.Size(21, 20);
            this.pcModbioruAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcModbioruAdd.TabIndex = 182;
            this.pcModbioruAdd.TabStop = false;
            //
            // pcMwydaniaAdd
            //
            this.pcMwydaniaAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcMwydaniaAdd.Image = global::Program.Properties.Resources.btPlus;
            this.pcMwydaniaAdd.Location = new System.Drawing.Point(213, 134);
            this.pcMwydaniaAdd.Name = "pcMwydaniaAdd";
            this.pcMwydaniaAdd.Size = new System.Drawing.Size(21, 20);
            this.pcMwydaniaAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcMwydaniaAdd.TabIndex = 181;
            this.pcMwydaniaAdd.TabStop = false;
            this.pcMwydaniaAdd.Click += new System.EventHandler(this.pcMwydaniaAdd_Click);
            //
            // cbModbioru
            //
            this.cbModbioru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModbioru.DropDownWidth = 222;
            this.cbModbioru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbModbioru.ForeColor = System.Drawing.Color.Navy;
            this.cbModbioru.FormattingEnabled = true;
            this.cbModbioru.Location = new System.Drawing.Point(86, 229);
            this.cbModbioru.Name = "cbModbioru";
            this.cbModbioru.Size = new System.Drawing.Size(123, 21);
            this.cbModbioru.TabIndex = 141;
            this.cbModbioru.SelectedIndexChanged += new System.EventHandler(this.cbModbioru_SelectedIndexChanged);
            //
            // textUwagi
            //
            this.textUwagi.Location = new System.Drawing.Point(266, 236);
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textUwagi.Size = new System.Drawing.Size(462, 60);
            this.textUwagi.TabIndex = 54;
            this.toolTip001.SetToolTip(this.textUwagi, "Uwagi do rezerwacji");
            //
            // cbMwydania
            //
            this.cbMwydania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMwydania.DropDownWidth = 222;
            this.cbMwydania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMwydania.ForeColor = System.Drawing.Color.Navy;
            this.cbMwydania.FormattingEnabled = true;
            this.cbMwydania.Location = new System.Drawing.Point(86, 133);
            this.cbMwydania.Name = "cbMwydania";
            this.cbMwydania.Size = new System.Drawing.Size(123, 21);
            this.cbMwydania.TabIndex = 140;
            this.cbMwydania.SelectedIndexChanged += new System.EventHandler(this.cbMwydania_SelectedIndexChanged);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(-1, 234);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.TabIndex = 57;
            this.label18.Text = "Miejsce odbioru:";
            //
            // textMOdbioru
            //
            this.textMOdbioru.Location = new System.Drawing.Point(2, 251);
            this.textMOdbioru.Multiline = true;
            this.textMOdbioru.Name = "textMOdbioru";
            this.textMOdbioru.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textMOdbioru.Size = new System.Drawing.Size(257, 45);
            this.textMOdbioru.TabIndex = 59;
            //
            // textMWydania
            //
            this.textMWydania.Location = new System.Drawing.Point(3, 155);
            this.textMWydania.Multiline = true;
            this.textMWydania.Name = "textMWydania";
            this.textMWydania.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textMWydania.Size = new System.Drawing.Size(257, 45);
            this.textMWydania.TabIndex = 58;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(0, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 56;
            this.label17.Text = "Miejsce wydania:";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.cbGodziny);
            this.groupBox3.Controls.Add(this.dtRezOd);
            this.groupBox3.Controls.Add(this.dtRezDo);
            this.groupBox3.Controls.Add(this.pcDoPlus);
            this.groupBox3.Controls.Add(this.pcDoMinus);
            this.groupBox3.Controls.Add(this.pcOdPlus);
            this.groupBox3.Controls.Add(this.pcOdMinus);
            this.groupBox3.Controls.Add(this.dtKalDoG);
            this.groupBox3.Controls.Add(this.dtKalOdG);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nrDni);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(257, 129);
            this.groupBox3.TabIndex = 94;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Terminy umowy";
            //
            // cbGodziny
            //
            this.cbGodziny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGodziny.FormattingEnabled = true;
            this.cbGodziny.Items.AddRange(new object[] {
            "godz.",
            "doba",
            "m-c"});
            this.cbGodziny.Location = new System.Drawing.Point(203, 93);
            this.cbGodziny.Name = "cbGodziny";
            this.cbGodziny.Size = new System.Drawing.Size(51, 21);
            this.cbGodziny.TabIndex = 181;
            this.cbGodziny.SelectedIndexChanged += new System.EventHandler(this.cbGodziny_SelectedIndexChanged);
            this.cbGodziny.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbGodziny_MouseClick);
            //
            // dtRezOd
            //
            this.dtRezOd.CustomFormat = "yyyy-MM-dd";
            this.dtRezOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezOd.Location = new System.Drawing.Point(28, 69);
            this.dtRezOd.Name = "dtRezOd";
            this.dtRezOd.Size = new System.Drawing.Size(92, 20);
            this.dtRezOd.TabIndex = 10;
            this.dtRezOd.ValueChanged += new System.EventHandler(this.dtRezOd_ValueChanged);
            //
            // dtRezDo
            //
            this.dtRezDo.CustomFormat = "yyyy-MM-dd";
            this.dtRezDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRezDo.Location = new System.Drawing.Point(28, 93);
            this.dtRezDo.Name = "dtRezDo";
            this.dtRezDo.Size = new System.Drawing.Size(92, 20);
            this.dtRezDo.TabIndex = 11;
            this.dtRezDo.ValueChanged += new System.EventHandler(this.dtRezDo_ValueChanged);
            //
            // pcDoPlus
            //
            this.pcDoPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcDoPlus.Image = global::Program.Properties.Resources.btPlus;
            this.pcDoPlus.Location = new System.Drawing.Point(119, 93);
            this.pcDoPlus.Name = "pcDoPlus";
            this.pcDoPlus.Size = new System.Drawing.Size(21, 20);
            this.pcDoPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcDoPlus.TabIndex = 180;
            this.pcDoPlus.TabStop = false;
            this.pcDoPlus.Click += new System.EventHandler(this.pcDoPlus_Click);
            //
            // pcDoMinus
            //
            this.pcDoMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcDoMinus.Image = global::Program.Properties.Resources.btMinus;
            this.pcDoMinus.Location = new System.Drawing.Point(7, 93);
            this.pcDoMinus.Name = "pcDoMinus";
            this.pcDoMinus.Size = new System.Drawing.Size(21, 20);
            this.pcDoMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcDoMinus.TabIndex = 179;
            this.pcDoMinus.TabStop = false;
            this.pcDoMinus.Click += new System.EventHandler(this.pcDoMinus_Click);
            //
            // pcOdPlus
            //
            this.pcOdPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcOdPlus.Image = global::Program.Properties.Resources.btPlus;
            this.pcOdPlus.Location = new System.Drawing.Point(119, 68);
            this.pcOdPlus.Name = "pcOdPlus";
            this.pcOdPlus.Size = new System.Drawing.Size(21, 20);
            this.pcOdPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcOdPlus.TabIndex = 178;
            this.pcOdPlus.TabStop = false;
            this.pcOdPlus.Click += new System.EventHandler(this.pcOdPlus_Click);
            //
            // pcOdMinus
            //
            this.pcOdMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcOdMinus.Image = global::Program.Properties.Resources.btMinus;
            this.pcOdMinus.Location = new System.Drawing.Point(7, 68);
            this.pcOdMinus.Name = "pcOdMinus";
            this.pcOdMinus.Size = new System.Drawing.Size(21, 20);
            this.pcOdMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcOdMinus.TabIndex = 177;
            this.pcOdMinus.TabStop = false;
            this.pcOdMinus.Click += new System.EventHandler(this.pcOdMinus_Click);
            //
            // dtKalDoG
            //
            this.dtKalDoG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalDoG.FormattingEnabled = true;
            this.dtKalDoG.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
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
            "22.00",
            "23.00"});
            this.dtKalDoG.Location = new System.Drawing.Point(146, 93);
            this.dtKalDoG.Name = "dtKalDoG";
            this.dtKalDoG.Size = new System.Drawing.Size(51, 21);
            this.dtKalDoG.TabIndex = 141;
            this.dtKalDoG.SelectedIndexChanged += new System.EventHandler(this.dtKalDoG_SelectedIndexChanged);
            //
            // dtKalOdG
            //
            this.dtKalOdG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtKalOdG.FormattingEnabled = true;
            this.dtKalOdG.Items.AddRange(new object[] {
            "00.00",
            "01.00",
            "02.00",
            "03.00",
            "04.00",
            "05.00",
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
            "22.00",
            "23.00"});
            this.dtKalOdG.Location = new System.Drawing.Point(146, 68);
            this.dtKalOdG.Name = "dtKalOdG";
            this.dtKalOdG.Size = new System.Drawing.Size(51, 21);
            this.dtKalOdG.TabIndex = 140;
            this.dtKalOdG.SelectedIndexChanged += new System.EventHandler(this.dtKalOdG_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Data wydania i zwrotu:";
            //
            // nrDni
            //
            this.nrDni.Location = new System.Drawing.Point(203, 69);
            this.nrDni.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrDni.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.nrDni.Name = "nrDni";
            this.nrDni.Size = new System.Drawing.Size(51, 20);
            this.nrDni.TabIndex = 40;
            this.nrDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrDni.ValueChanged += new System.EventHandler(this.nrDni_ValueChanged);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(204, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Dni";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(4, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 16);
            this.label21.TabIndex = 84;
            this.label21.Text = "Termin wolny";
            //
            // gbLimity
            //
            this.gbLimity.Controls.Add(this.label30);
            this.gbLimity.Controls.Add(this.nrLimitPonad);
            this.gbLimity.Controls.Add(this.label28);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegRoznica);
            this.gbLimity.Controls.Add(this.nrLimitDoZaplaty);
            this.gbLimity.Controls.Add(this.label27);
            this.gbLimity.Controls.Add(this.label40);
            this.gbLimity.Controls.Add(this.tpStop);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegStart);
            this.gbLimity.Controls.Add(this.tpStart);
            this.gbLimity.Controls.Add(this.label45);
            this.gbLimity.Controls.Add(this.nrPojPrzebiegStop);
            this.gbLimity.Controls.Add(this.nrLimitDzienny);
            this.gbLimity.Controls.Add(this.nrLimitSuma);
            this.gbLimity.Controls.Add(this.nrLimitCenaNetto);
            this.gbLimity.Controls.Add(this.label43);
            this.gbLimity.Controls.Add(this.label44);
            this.gbLimity.Controls.Add(this.nrLimitCenaBrutto);
            this.gbLimity.Location = new System.Drawing.Point(733, 3);
            this.gbLimity.Name = "gbLimity";
            this.gbLimity.Size = new System.Drawing.Size(232, 132);
            this.gbLimity.TabIndex = 92;
            this.gbLimity.TabStop = false;
            this.gbLimity.Text = "Limity i stan licznika";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(142, 56);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 13);
            this.label30.TabIndex = 173;
            this.label30.Text = "Ponad limit:";
            //
            // nrLimitPonad
            //
            this.nrLimitPonad.DecimalPlaces = 1;
            this.nrLimitPonad.Enabled = false;
            this.nrLimitPonad.Location = new System.Drawing.Point(143, 70);
            this.nrLimitPonad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nrLimitPonad.Name = "nrLimitPonad";
            this.nrLimitPonad.Size = new System.Drawing.Size(74, 20);
            this.nrLimitPonad.TabIndex = 172;
        }

        public Rezerwacja()
        {
            InitializeComponent();
        }

        string polacz = Properties.Settings.Default.connectString;
        public bool dodawanie = true;
        public bool powiel = false;
        public bool zapiszAutomatycznie = false;
        public string rez_nr = "0";
        public string rez_pojID = "0";
        public string rez_zlId = "0";
        public string kontrahentOnline = "";
        bool ZmianyDokonane = false;
        bool odczyt = true;
        bool odczytLoadForm = true;
        bool multiSelect = false;
        bool zmianyGridTowary = false;
        string przedZmiana = "";
        decimal mnoznik = 1.23m;
        decimal zbiornikPaliwa = 0;
        decimal paliwoPrzed = 0;
        decimal paliwoPo = 0;
        long dataStart;
        long dataStop;
        long dataOdbior;
        public int maxIdRezerwacji;
        string wyposazenieDolicz = "dolicz";
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btAnuluj2;
        private System.Windows.Forms.Button btDrukujUmowa;
        public System.Windows.Forms.Button btInfo;
        public System.Windows.Forms.Button btJednorazowa;
        public System.Windows.Forms.Button btOdbiorca;
        public System.Windows.Forms.Button btPojEdit;
        public System.Windows.Forms.Button btPojazd;
        public System.Windows.Forms.Button btUmowaGeneruj;
        public System.Windows.Forms.Button btUmowaUsun;
        private System.Windows.Forms.Button btWczytajCeny;
        private System.Windows.Forms.Button btWyposazenieDodaj;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btZapisz2;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox cbGodziny;
        private System.Windows.Forms.ComboBox cbHandlowiec;
        private System.Windows.Forms.ComboBox cbModbioru;
        private System.Windows.Forms.ComboBox cbMwydania;
        private System.Windows.Forms.ComboBox cbPracownicy;
        public System.Windows.Forms.ComboBox cbRodzaj;
        private System.Windows.Forms.ComboBox cbRodzajRez;
        private System.Windows.Forms.ComboBox cbStatusRez;
        public System.Windows.Forms.ComboBox cbVat;
        public System.Windows.Forms.ComboBox cbVat2;
        private System.Windows.Forms.CheckBox chInnaDataOdbioru;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        public System.Windows.Forms.DataGridView dgvCenyKh;
        public System.Windows.Forms.DataGridView dgvFifo;
        public System.Windows.Forms.DataGridView dgvNaglowek;
        public System.Windows.Forms.DataGridView dgvTowary;
        private System.Windows.Forms.DataGridView dgvWyposazenie;
        public System.Windows.Forms.ComboBox dtKalDoG;
        public System.Windows.Forms.ComboBox dtKalDoGOdbior;
        public System.Windows.Forms.ComboBox dtKalOdG;
        public System.Windows.Forms.DateTimePicker dtRezDo;
        public System.Windows.Forms.DateTimePicker dtRezOd;
        public System.Windows.Forms.DateTimePicker dtRezOdbior;
        private System.Windows.Forms.DateTimePicker dtZgloszenia;
        private System.Windows.Forms.GroupBox gbCeny;
        private System.Windows.Forms.GroupBox gbLimity;
        private System.Windows.Forms.GroupBox gbPaliwo;
        private System.Windows.Forms.GroupBox gbPodsumowanie;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label laReprezentantWybierz;
        public System.Windows.Forms.Label laSuma;
        private System.Windows.Forms.Label laSumaFv;
        private System.Windows.Forms.Label laZadatek;
        public System.Windows.Forms.Label laZlPW1;
        public System.Windows.Forms.Label laZlPW2;
        public System.Windows.Forms.Label laZlPW3;
        public System.Windows.Forms.Label laZlPW4;
        public System.Windows.Forms.Label laZlPW5;
        public System.Windows.Forms.Label laZlPW6;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label30;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label40;
        public System.Windows.Forms.Label label41;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.Label label45;
        public System.Windows.Forms.Label label48;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label52;
        public System.Windows.Forms.Label label53;
        public System.Windows.Forms.Label label54;
        public System.Windows.Forms.Label label55;
        public System.Windows.Forms.Label label56;
        public System.Windows.Forms.Label label57;
        public System.Windows.Forms.Label label58;
        public System.Windows.Forms.Label label59;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label60;
        public System.Windows.Forms.Label label61;
        public System.Windows.Forms.Label label62;
        public System.Windows.Forms.Label label63;
        public System.Windows.Forms.Label label64;
        public System.Windows.Forms.Label label65;
        public System.Windows.Forms.Label label66;
        public System.Windows.Forms.Label label67;
        public System.Windows.Forms.Label label68;
        public System.Windows.Forms.Label label69;
        public System.Windows.Forms.Label label70;
        public System.Windows.Forms.Label label71;
        public System.Windows.Forms.Label label72;
        public System.Windows.Forms.Label label73;
        public System.Windows.Forms.Label label74;
        public System.Windows.Forms.Label label75;
        public System.Windows.Forms.Label label76;
        public System.Windows.Forms.Label label77;
        public System.Windows.Forms.Label label78;
        public System.Windows.Forms.Label label79;
        public System.Windows.Forms.Label label80;
        public System.Windows.Forms.Label label81;
        public System.Windows.Forms.Label label82;
        public System.Windows.Forms.Label label83;
        public System.Windows.Forms.Label label84;
        public System.Windows.Forms.Label label85;
        public System.Windows.Forms.Label label86;
        public System.Windows.Forms.Label label87;
        public System.Windows.Forms.Label label88;
        public System.Windows.Forms.Label label89;
        public System.Windows.Forms.Label label91;
        public System.Windows.Forms.Label label92;
        public System.Windows.Forms.Label label93;
        public System.Windows.Forms.Label lbMc;
        public System.Windows.Forms.Label lbMiasto;
        public System.Windows.Forms.Label lbNazwa;
        public System.Windows.Forms.Label lbNip;
        public System.Windows.Forms.Label lbRok;
        public System.Windows.Forms.Label lbSymbol;
        public System.Windows.Forms.Label lbUlica;
        public System.Windows.Forms.Label lbZlecNrPelny;
        public System.Windows.Forms.Label lbZlecenie;
        public System.Windows.Forms.NumericUpDown nrCenaBrutto;
        private System.Windows.Forms.NumericUpDown nrCenaBruttoDoba;
        private System.Windows.Forms.NumericUpDown nrCenaBruttoGodzina;
        private System.Windows.Forms.NumericUpDown nrCenaBruttoMiesiac;
        private System.Windows.Forms.NumericUpDown nrCenaBruttoPo;
        public System.Windows.Forms.NumericUpDown nrCenaNetto;
        private System.Windows.Forms.NumericUpDown nrCenaNettoDoba;
        private System.Windows.Forms.NumericUpDown nrCenaNettoGodzina;
        private System.Windows.Forms.NumericUpDown nrCenaNettoMiesiac;
        private System.Windows.Forms.NumericUpDown nrCenaNettoPo;
        private System.Windows.Forms.NumericUpDown nrDni;
        private System.Windows.Forms.NumericUpDown nrDoZaplaty;
        public System.Windows.Forms.NumericUpDown nrKaucja;
        private System.Windows.Forms.NumericUpDown nrKaucjaDoba;
        private System.Windows.Forms.NumericUpDown nrLimitCenaBrutto;
        private System.Windows.Forms.NumericUpDown nrLimitCenaNetto;
        private System.Windows.Forms.NumericUpDown nrLimitDoZaplaty;
        private System.Windows.Forms.NumericUpDown nrLimitDzienny;
        private System.Windows.Forms.NumericUpDown nrLimitPonad;
        private System.Windows.Forms.NumericUpDown nrLimitSuma;
        private System.Windows.Forms.NumericUpDown nrPaliwoCena;
        private System.Windows.Forms.NumericUpDown nrPaliwoDoZaplaty;
        private System.Windows.Forms.NumericUpDown nrPaliwoZuzyte;
        private System.Windows.Forms.NumericUpDown nrPojPrzebiegRoznica;
        private System.Windows.Forms.NumericUpDown nrPojPrzebiegStart;
        private System.Windows.Forms.NumericUpDown nrPojPrzebiegStop;
        public System.Windows.Forms.NumericUpDown nrRabat;
        public System.Windows.Forms.NumericUpDown nrTowary;
        private System.Windows.Forms.NumericUpDown nrTowaryWartosc;
        public System.Windows.Forms.NumericUpDown nrUslugi;
        private System.Windows.Forms.NumericUpDown nrWartoscBrutto;
        private System.Windows.Forms.NumericUpDown nrWartoscBruttoPo;
        private System.Windows.Forms.NumericUpDown nrWartoscBruttoPoRazem;
        private System.Windows.Forms.NumericUpDown nrWartoscBruttoPoWyposazenie;
        private System.Windows.Forms.NumericUpDown nrWartoscNetto;
        private System.Windows.Forms.NumericUpDown nrWartoscNettoPo;
        private System.Windows.Forms.NumericUpDown nrWartoscNettoPoRazem;
        private System.Windows.Forms.NumericUpDown nrZadatek;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown20;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        private System.Windows.Forms.NumericUpDown numericUpDown23;
        private System.Windows.Forms.NumericUpDown numericUpDown24;
        private System.Windows.Forms.NumericUpDown numericUpDown25;
        private System.Windows.Forms.NumericUpDown numericUpDown26;
        private System.Windows.Forms.NumericUpDown numericUpDown27;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown30;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelDodatkowePojazd;
        private System.Windows.Forms.Panel panelWyposazenie;
        private System.Windows.Forms.Panel panelZapisz;
        private System.Windows.Forms.Panel panelZapisz2;
        private System.Windows.Forms.PictureBox pcAddPracownik;
        private System.Windows.Forms.PictureBox pcDoMinus;
        private System.Windows.Forms.PictureBox pcDoPlus;
        private System.Windows.Forms.PictureBox pcKaucja;
        private System.Windows.Forms.PictureBox pcModbioruAdd;
        private System.Windows.Forms.PictureBox pcMwydaniaAdd;
        private System.Windows.Forms.PictureBox pcOdMinus;
        private System.Windows.Forms.PictureBox pcOdPlus;
        private System.Windows.Forms.PictureBox pcPowiadomieniaWyd;
        private System.Windows.Forms.PictureBox pcPowiadomieniaZwrot;
        private System.Windows.Forms.PictureBox pcZadatek;
        private System.Windows.Forms.RichTextBox rGtInsert;
        private System.Windows.Forms.RichTextBox rGtUpdate;
        private System.Windows.Forms.RadioButton rbDolicz;
        private System.Windows.Forms.RadioButton rbGratis;
        private System.Windows.Forms.RadioButton rbOsobno;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabControl tabControl2;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.TabPage tabPage8;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TextBox textAdres;
        private System.Windows.Forms.TextBox textDowodOsobisty;
        public System.Windows.Forms.TextBox textEmail;
        public System.Windows.Forms.TextBox textKhId;
        public System.Windows.Forms.TextBox textKodKreskowy;
        private System.Windows.Forms.TextBox textMOdbioru;
        private System.Windows.Forms.TextBox textMWydania;
        private System.Windows.Forms.TextBox textOdebral;
        private System.Windows.Forms.TextBox textPesel;
        public System.Windows.Forms.TextBox textPojID;
        public System.Windows.Forms.TextBox textPojMarka;
        public System.Windows.Forms.TextBox textPojModel;
        public System.Windows.Forms.TextBox textPojNadwozie;
        public System.Windows.Forms.TextBox textPojNrRej;
        private System.Windows.Forms.TextBox textPojOpis;
        private System.Windows.Forms.TextBox textPojOsob;
        public System.Windows.Forms.TextBox textPojPaliwo;
        public System.Windows.Forms.TextBox textPojPojemnosc;
        public System.Windows.Forms.TextBox textPojRodzaj;
        public System.Windows.Forms.TextBox textPojRokprod;
        private System.Windows.Forms.TextBox textPojSymbol;
        private System.Windows.Forms.TextBox textPrawojazdy;
        private System.Windows.Forms.TextBox textReprezentant;
        public System.Windows.Forms.TextBox textSymbolZlec;
        public System.Windows.Forms.TextBox textTelefon;
        private System.Windows.Forms.TextBox textUmowaId;
        public System.Windows.Forms.TextBox textUwagi;
        public System.Windows.Forms.TextBox textUwagiUkryte;
        public System.Windows.Forms.TextBox textZlPw1;
        public System.Windows.Forms.TextBox textZlPw2;
        public System.Windows.Forms.TextBox textZlPw3;
        public System.Windows.Forms.TextBox textZlPw4;
        public System.Windows.Forms.TextBox textZlPw5;
        public System.Windows.Forms.TextBox textZlPw6;
        private System.Windows.Forms.ToolTip toolTip001;
        public System.Windows.Forms.ToolTip toolTip1;
        System.Data.DataTable towary = new System.Data.DataTable();
        public System.Windows.Forms.Label tpPojemnosc;
        public System.Windows.Forms.Label tpRodzajPaliwa;
        public System.Windows.Forms.Label tpRokProd;
        private System.Windows.Forms.TrackBar tpZbiornikPo;
        private System.Windows.Forms.TrackBar tpZbiornikPrzed;
        System.Data.DataTable wyposazenie = new System.Data.DataTable();
        private System.Windows.Forms.Label tpRodzaj;
        private System.Windows.Forms.Label tpNrRej;
        private System.Windows.Forms.Label tpNadwozie;
        private System.Windows.Forms.Label tpIloscOsob;
        private System.Windows.Forms.Label tpOpis;
        private System.Windows.Forms.Label tpStart;
        private System.Windows.Forms.Label tpStop;
        private System.Windows.Forms.Button btTowarDodaj;
        private System.Windows.Forms.Button btTowarPopraw;
        private System.Windows.Forms.Button btTowarUsun;
        private System.Windows.Forms.Button btWyposazenieUsun;
        private System.Windows.Forms.Button btCzytnik;
        private System.Windows.Forms.CheckBox chGodziny;
        private System.Windows.Forms.CheckBox chOdPo17;
        private System.Windows.Forms.CheckBox chDoPo17;
        private System.Windows.Forms.Label label7;
        classZlecenieEdytuj zlecenieClass = new classZlecenieEdytuj();
    }
}
