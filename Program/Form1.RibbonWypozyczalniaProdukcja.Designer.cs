namespace Program
{
    public partial class Form1
    {
        #region Windows Form Designer generated code
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label86 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.rSprzedazAcomnex = new System.Windows.Forms.RichTextBox();
            this.rSprzedazGT = new System.Windows.Forms.RichTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btSprzedazCzysc = new System.Windows.Forms.Button();
            this.btSprzedazSzukaj = new System.Windows.Forms.Button();
            this.laKlientSprzedaz = new System.Windows.Forms.Label();
            this.dtSprzedazDo = new System.Windows.Forms.DateTimePicker();
            this.dtSprzedazOd = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.rSprzedazNEXO = new System.Windows.Forms.RichTextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.laTowarSprzedaz = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panelLewaSprzedaz0 = new System.Windows.Forms.Panel();
            this.panelLewaSprzedaz2 = new System.Windows.Forms.Panel();
            this.dgvSprzedazLewa2 = new System.Windows.Forms.DataGridView();
            this.panelLewaSprzedaz1 = new System.Windows.Forms.Panel();
            this.wbLewaSprzedaz = new System.Windows.Forms.WebBrowser();
            this.dgvSprzedazFV = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiujNrDoSchowkaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.poprawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.płatnośćOnlineDotpaySMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.rozliczHistoriaRozliczeniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wywołajSkutekMagazynowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.drukujListęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaTabeliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czcionkaTabeliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kolorowanieTabeliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielDokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeksztalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fVFakturaVatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pAParagonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sISprzedazInnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fZFakturaVatZakupuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przekształćWFakturęDoParagonuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.korygujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dodajZadatekDoZKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelOptyk = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label85 = new System.Windows.Forms.Label();
            this.laOptykFiltrTowar = new System.Windows.Forms.Label();
            this.tOptStatusWybrane = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.rOptNEXO = new System.Windows.Forms.RichTextBox();
            this.rOptSubiektGT = new System.Windows.Forms.RichTextBox();
            this.rOptAcomNEX = new System.Windows.Forms.RichTextBox();
            this.btOptUstawienia = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.btOptCzysc = new System.Windows.Forms.Button();
            this.btOptSzukaj = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.dtOptDo = new System.Windows.Forms.DateTimePicker();
            this.dtOptOd = new System.Windows.Forms.DateTimePicker();
            this.label43 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.laOptStatusSg = new System.Windows.Forms.Label();
            this.laOptSzczegolyW5 = new System.Windows.Forms.Label();
            this.textOptSzczegolyW5 = new System.Windows.Forms.TextBox();
            this.laOptSzczegolyW4 = new System.Windows.Forms.Label();
            this.textOptSzczegolyW4 = new System.Windows.Forms.TextBox();
            this.laOptSzczegolyW3 = new System.Windows.Forms.Label();
            this.textOptSzczegolyW3 = new System.Windows.Forms.TextBox();
            this.laOptSzczegolyW1 = new System.Windows.Forms.Label();
            this.laOptSzczegolyW2 = new System.Windows.Forms.Label();
            this.textOptSzczegolyW2 = new System.Windows.Forms.TextBox();
            this.textOptSzczegolyW1 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textOptSzczegolyUwagi = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textOptSzczegolyOpis = new System.Windows.Forms.TextBox();
            this.textOptSzczegolyZgloszenie = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dgvOptykSzczegoly = new System.Windows.Forms.DataGridView();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.dgvOptykSzczegolyMaterialy = new System.Windows.Forms.DataGridView();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.btOptSzczegolySzpieg = new System.Windows.Forms.Button();
            this.textOptSzczegolySzpieg = new System.Windows.Forms.TextBox();
            this.textOptSzczegolyHistoria = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.btFotoDodajOptyk = new System.Windows.Forms.Button();
            this.btFotoPoprawOptyk = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.dgvFotoOptyk = new System.Windows.Forms.DataGridView();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.btOptykEmailKoszty = new System.Windows.Forms.Button();
            this.btOptykKartaPracy = new System.Windows.Forms.Button();
            this.btOptykD3 = new System.Windows.Forms.Button();
            this.btOptykD2 = new System.Windows.Forms.Button();
            this.btOptykD1 = new System.Windows.Forms.Button();
            this.btOptykZobaczZlecenie = new System.Windows.Forms.Button();
            this.btOptykSmsKoszty = new System.Windows.Forms.Button();
            this.btOptykSmsLinkZlecenie = new System.Windows.Forms.Button();
            this.btOptykMailNewsnex = new System.Windows.Forms.Button();
            this.btOptykMail = new System.Windows.Forms.Button();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelLewaOptyk0 = new System.Windows.Forms.Panel();
            this.panelLewaOptyk2 = new System.Windows.Forms.Panel();
            this.dgvOptykLewa2 = new System.Windows.Forms.DataGridView();
            this.panelLewaOptyk1 = new System.Windows.Forms.Panel();
            this.wbLewaOptyk = new System.Windows.Forms.WebBrowser();
            this.dgvOptyk = new System.Windows.Forms.DataGridView();
            this.timerKomunikator = new System.Windows.Forms.Timer(this.components);
            this.panelTimeNEX = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvTimeNEX = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.laTimeNexEmail = new System.Windows.Forms.Label();
            this.laTimeNexTelefon = new System.Windows.Forms.Label();
            this.textTimeNEXSzczegoly0 = new System.Windows.Forms.TextBox();
            this.laTimeNEXData = new System.Windows.Forms.Label();
            this.textTimeNEXZkId = new System.Windows.Forms.TextBox();
            this.textTimeNEXDokId = new System.Windows.Forms.TextBox();
            this.textTimeNEXSzczegoly1 = new System.Windows.Forms.TextBox();
            this.kalendarz1 = new System.Windows.Forms.MonthCalendar();
            this.dtTimeNEXDoPion = new System.Windows.Forms.DateTimePicker();
            this.dtTimeNEXOdPion = new System.Windows.Forms.DateTimePicker();
            this.laTimeNexProwadzacy = new System.Windows.Forms.Label();
            this.webBrTimeNEX = new System.Windows.Forms.WebBrowser();
            this.panelRestoNEX = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.laBrakPozycji = new System.Windows.Forms.Label();
            this.laBrakZK = new System.Windows.Forms.Label();
            this.textRestoStolikIlosc = new System.Windows.Forms.TextBox();
            this.textRestoStolikID = new System.Windows.Forms.TextBox();
            this.btRestoNexZkZakoncz = new System.Windows.Forms.Button();
            this.dgvRestoNEXpozycje = new System.Windows.Forms.DataGridView();
            this.label58 = new System.Windows.Forms.Label();
            this.btRestoNexZkEdytuj = new System.Windows.Forms.Button();
            this.btRestoNexZkDodaj = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.dgvRestoNEX = new System.Windows.Forms.DataGridView();
            this.label55 = new System.Windows.Forms.Label();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tabRestoNEX = new System.Windows.Forms.TabControl();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.panelSala1 = new System.Windows.Forms.Panel();
            this.panelSala1Y = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.pS01s30 = new System.Windows.Forms.Panel();
            this.pS01so30 = new System.Windows.Forms.Label();
            this.pS01s29 = new System.Windows.Forms.Panel();
            this.pS01so29 = new System.Windows.Forms.Label();
            this.pS01s28 = new System.Windows.Forms.Panel();
            this.pS01so28 = new System.Windows.Forms.Label();
            this.pS01s27 = new System.Windows.Forms.Panel();
            this.pS01so27 = new System.Windows.Forms.Label();
            this.pS01s26 = new System.Windows.Forms.Panel();
            this.pS01so26 = new System.Windows.Forms.Label();
            this.pS01s25 = new System.Windows.Forms.Panel();
            this.pS01so25 = new System.Windows.Forms.Label();
            this.pS01s24 = new System.Windows.Forms.Panel();
            this.pS01so24 = new System.Windows.Forms.Label();
            this.pS01s23 = new System.Windows.Forms.Panel();
            this.pS01so23 = new System.Windows.Forms.Label();
            this.pS01s22 = new System.Windows.Forms.Panel();
            this.pS01so22 = new System.Windows.Forms.Label();
            this.pS01s21 = new System.Windows.Forms.Panel();
            this.pS01so21 = new System.Windows.Forms.Label();
            this.pS01s20 = new System.Windows.Forms.Panel();
            this.pS01so20 = new System.Windows.Forms.Label();
            this.pS01s19 = new System.Windows.Forms.Panel();
            this.pS01so19 = new System.Windows.Forms.Label();
            this.pS01s18 = new System.Windows.Forms.Panel();
            this.pS01so18 = new System.Windows.Forms.Label();
            this.pS01s17 = new System.Windows.Forms.Panel();
            this.pS01so17 = new System.Windows.Forms.Label();
            this.pS01s16 = new System.Windows.Forms.Panel();
            this.pS01so16 = new System.Windows.Forms.Label();
            this.pS01s15 = new System.Windows.Forms.Panel();
            this.pS01so15 = new System.Windows.Forms.Label();
            this.pS01s14 = new System.Windows.Forms.Panel();
            this.pS01so14 = new System.Windows.Forms.Label();
            this.pS01s13 = new System.Windows.Forms.Panel();
            this.pS01so13 = new System.Windows.Forms.Label();
            this.pS01s12 = new System.Windows.Forms.Panel();
            this.pS01so12 = new System.Windows.Forms.Label();
            this.pS01s11 = new System.Windows.Forms.Panel();
            this.pS01so11 = new System.Windows.Forms.Label();
            this.pS01s10 = new System.Windows.Forms.Panel();
            this.pS01so10 = new System.Windows.Forms.Label();
            this.pS01s09 = new System.Windows.Forms.Panel();
            this.pS01so09 = new System.Windows.Forms.Label();
            this.pS01s08 = new System.Windows.Forms.Panel();
            this.pS01so08 = new System.Windows.Forms.Label();
            this.pS01s07 = new System.Windows.Forms.Panel();
            this.pS01so07 = new System.Windows.Forms.Label();
            this.pS01s06 = new System.Windows.Forms.Panel();
            this.pS01so06 = new System.Windows.Forms.Label();
            this.pS01s05 = new System.Windows.Forms.Panel();
            this.pS01so05 = new System.Windows.Forms.Label();
            this.pS01s04 = new System.Windows.Forms.Panel();
            this.pS01so04 = new System.Windows.Forms.Label();
            this.pS01s03 = new System.Windows.Forms.Panel();
            this.pS01so03 = new System.Windows.Forms.Label();
            this.pS01s02 = new System.Windows.Forms.Panel();
            this.pS01so02 = new System.Windows.Forms.Label();
            this.pS01s01 = new System.Windows.Forms.Panel();
            this.pS01so01 = new System.Windows.Forms.Label();
            this.panelSala1X = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.laRestoNexKolorSala = new System.Windows.Forms.Label();
            this.laRestoNexCzcionka = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.laRestoNexPw2 = new System.Windows.Forms.Label();
            this.laRestoNexPw1 = new System.Windows.Forms.Label();
            this.pS09s04 = new System.Windows.Forms.Panel();
            this.pS09s03 = new System.Windows.Forms.Panel();
            this.pS09s02 = new System.Windows.Forms.Panel();
            this.pS09s01 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.webBrRestoNEX = new System.Windows.Forms.WebBrowser();
            this.panelMenadzer = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.dtMenOd = new System.Windows.Forms.MonthCalendar();
            this.dgvMenadzer = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chMenWasko = new System.Windows.Forms.CheckBox();
            this.chMenSzczegoly = new System.Windows.Forms.CheckBox();
            this.btMenCzysc = new System.Windows.Forms.Button();
            this.chMenKalendarz = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.chMenNiedziele = new System.Windows.Forms.CheckBox();
            this.chMenSoboty = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.btMenSzukaj = new System.Windows.Forms.Button();
            this.dgvMenSzczegoly = new System.Windows.Forms.DataGridView();
            this.statusForm1 = new System.Windows.Forms.StatusStrip();
            this.statusForm1Program = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusForm1Wersja = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusForm1Abonament = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusForm1Wizyty = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusForm1Rezerwacje = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerSzukajSprzedaz = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timerBazar = new System.Windows.Forms.Timer(this.components);
            this.panelPowiadomienia = new System.Windows.Forms.Panel();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPowiadomienia = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.pcPowiadomieniaIcon = new System.Windows.Forms.PictureBox();
            this.laPowiadomieniaTytul = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.timerPowiadomienia = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxInterCars = new System.Windows.Forms.PictureBox();
            this.ribbonOrbMenuItem1 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton17 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
            this.contextMenuWypozyczalnia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zmieńStatusRezerwacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.generujUmowęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rozliczUmowęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.powielRezerwacjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.drukujRezerwacjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujUmowęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerScrollBarCalendarz = new System.Windows.Forms.Timer(this.components);
            this.panelRezerwacje.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabZlecenia.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZleceniaKopia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcSzczWypEditPoj).BeginInit();
            this.tabPage31.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvWypPozycje).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZleceniaPrzyszle).BeginInit();
            this.tabPage27.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZleceniaZakonczone).BeginInit();
            this.tabPage24.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvWypOnline).BeginInit();
            this.panel15.SuspendLayout();
            this.panelWypozyczalnia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.trackBarPrecyzjaWypozyczalnia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcCzyscPoj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcCzyscKh).BeginInit();
            this.panel18.SuspendLayout();
            this.tableDgvZlecenia.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZlecenia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvZleceniaLista).BeginInit();
            this.panelUstawienia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pcUstawieniaCloce).BeginInit();
            this.groupBox8.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nrSprzedazOd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nrSprzedazDo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nrOptykDo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nrOptykOd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaOdczytane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaOdswiez).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaPopraw).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaDodaj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaGodzinaAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcZglStronaWwwUstawienia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minSerwisLewoDrukuj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoOdswiez).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoSerwis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minPrawoSerwis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minOptykLewoDrukuj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoOdswiezOptyk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoOptyk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minPrawoOptyk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczEmail2NexSend).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczEmailNexSend).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczEmail2Send).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczEmailSend).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczSms2Send).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sprzSzczSmsSend).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minSprzedazLewoDrukuj).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoSprzedazOdswiez).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minLewoSprzedaz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.minPrawoSprzedaz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pcMenPracownikCzysc).BeginInit();
            this.panelSerwis.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSzczegolyZlecenie).BeginInit();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSzczegolyZlecenieMaterialy).BeginInit();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZgloszeniaWww).BeginInit();
            this.panel17.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvFoto).BeginInit();
            this.tabPage13.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSerwisGt).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLewaSerwis0.SuspendLayout();
            this.panelLewaSerwis2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSerwisGtLewa2).BeginInit();
            this.panelLewaSerwis1.SuspendLayout();
            this.tabZestawienia.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.tabPage32.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelBladSql2005.SuspendLayout();
            this.panelSprzedaz.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSzczegolySprzedaz).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSzczegolySprzedazMaterialy).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvFotoSprzedaz).BeginInit();
            this.tabPage23.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelLewaSprzedaz0.SuspendLayout();
            this.panelLewaSprzedaz2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSprzedazLewa2).BeginInit();
            this.panelLewaSprzedaz1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSprzedazFV).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panelOptyk.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvOptykSzczegoly).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvOptykSzczegolyMaterialy).BeginInit();
            this.tabPage14.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvFotoOptyk).BeginInit();
            this.tabPage21.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelLewaOptyk0.SuspendLayout();
            this.panelLewaOptyk2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvOptykLewa2).BeginInit();
            this.panelLewaOptyk1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvOptyk).BeginInit();
            this.panelTimeNEX.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvTimeNEX).BeginInit();
            this.panel7.SuspendLayout();
            this.panelRestoNEX.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvRestoNEXpozycje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvRestoNEX).BeginInit();
            this.tableLayoutPanel13.SuspendLayout();
            this.tabRestoNEX.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.panelSala1.SuspendLayout();
            this.panelSala1Y.SuspendLayout();
            this.pS01s30.SuspendLayout();
            this.pS01s29.SuspendLayout();
            this.pS01s28.SuspendLayout();
            this.pS01s27.SuspendLayout();
            this.pS01s26.SuspendLayout();
            this.pS01s25.SuspendLayout();
            this.pS01s24.SuspendLayout();
            this.pS01s23.SuspendLayout();
            this.pS01s22.SuspendLayout();
            this.pS01s21.SuspendLayout();
            this.pS01s20.SuspendLayout();
            this.pS01s19.SuspendLayout();
            this.pS01s18.SuspendLayout();
            this.pS01s17.SuspendLayout();
            this.pS01s16.SuspendLayout();
            this.pS01s15.SuspendLayout();
            this.pS01s14.SuspendLayout();
            this.pS01s13.SuspendLayout();
            this.pS01s12.SuspendLayout();
            this.pS01s11.SuspendLayout();
            this.pS01s10.SuspendLayout();
            this.pS01s09.SuspendLayout();
            this.pS01s08.SuspendLayout();
            this.pS01s07.SuspendLayout();
            this.pS01s06.SuspendLayout();
            this.pS01s05.SuspendLayout();
            this.pS01s04.SuspendLayout();
            this.pS01s03.SuspendLayout();
            this.pS01s02.SuspendLayout();
            this.pS01s01.SuspendLayout();
            this.panelSala1X.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pS09s04.SuspendLayout();
            this.pS09s03.SuspendLayout();
            this.pS09s02.SuspendLayout();
            this.pS09s01.SuspendLayout();
            this.panelMenadzer.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvMenadzer).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvMenSzczegoly).BeginInit();
            this.statusForm1.SuspendLayout();
            this.panelPowiadomienia.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvPowiadomienia).BeginInit();
            this.tableLayoutPanel26.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pcPowiadomieniaIcon).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxInterCars).BeginInit();
            this.contextMenuWypozyczalnia.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Panels.Add(this.widoki);
            this.ribbonTab2.Panels.Add(this.Operacje);
            this.ribbonTab2.Panels.Add(this.ribbonPanel2);
            this.ribbonTab2.Panels.Add(this.ribbonPanel4);
            this.ribbonTab2.Panels.Add(this.ribbonPanel34);
            this.ribbonTab2.Panels.Add(this.ribbonPanel5);
            this.ribbonTab2.Text = "Wypożyczalnia";
            this.ribbonTab2.ToolTip = " ";
            this.ribbonTab2.ToolTipTitle = "Program Wypożyczalnia";
            // 
            // widoki
            // 
            this.widoki.Items.Add(this.ribbonButton174);
            this.widoki.Items.Add(this.ribbonButton175);
            this.widoki.Items.Add(this.ribbonButton176);
            this.widoki.Text = "Widoki";
            // 
            // ribbonButton174
            // 
            this.ribbonButton174.Image = global::Program.Properties.Resources.kalKal;
            this.ribbonButton174.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton174.SmallImage")));
            this.ribbonButton174.Text = "Widok dni";
            this.ribbonButton174.Click += new System.EventHandler(this.ribbonButton174_Click);
            // 
            // ribbonButton175
            // 
            this.ribbonButton175.Image = global::Program.Properties.Resources.kalLista1;
            this.ribbonButton175.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton175.SmallImage")));
            this.ribbonButton175.Text = "Widok pojazdy";
            this.ribbonButton175.Click += new System.EventHandler(this.ribbonButton175_Click);
            // 
            // ribbonButton176
            // 
            this.ribbonButton176.Image = global::Program.Properties.Resources.kalListaUmowy1;
            this.ribbonButton176.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton176.SmallImage")));
            this.ribbonButton176.Text = "Widok rezerw.";
            this.ribbonButton176.Click += new System.EventHandler(this.ribbonButton176_Click);
            // 
            // Operacje
            // 
            this.Operacje.Items.Add(this.cmdNew1);
            this.Operacje.Items.Add(this.ribbonButton8);
            this.Operacje.Items.Add(this.ribbonButton9);
            this.Operacje.Items.Add(this.ribbonButton173);
            this.Operacje.Items.Add(this.ribbonButton177);
            this.Operacje.Items.Add(this.ribbonButton20);
            this.Operacje.Items.Add(this.ribbonButton23);
            this.Operacje.Text = "Rezerwacje";
            // 
            // cmdNew1
            // 
            this.cmdNew1.Image = global::Program.Properties.Resources.mKal3;
            this.cmdNew1.SmallImage = ((System.Drawing.Image)(resources.GetObject("cmdNew1.SmallImage")));
            this.cmdNew1.Text = "Dodaj";
            this.cmdNew1.Click += new System.EventHandler(this.cmdNew1_Click);
            // 
            // ribbonButton8
            // 
            this.ribbonButton8.Image = global::Program.Properties.Resources.mKALedit3;
            this.ribbonButton8.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.SmallImage")));
            this.ribbonButton8.Text = "Popraw";
            this.ribbonButton8.Click += new System.EventHandler(this.ribbonButton8_Click);
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.DropDownItems.Add(this.ribbonButton19);
            this.ribbonButton9.Image = global::Program.Properties.Resources.mKALdel3;
            this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.SmallImage")));
            this.ribbonButton9.Text = "Usuń";
            this.ribbonButton9.Click += new System.EventHandler(this.ribbonButton9_Click);
            // 
            // ribbonButton19
            // 
            this.ribbonButton19.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.Image")));
            this.ribbonButton19.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.SmallImage")));
            this.ribbonButton19.Text = "zagubiony klawisz";
            // 
            // ribbonButton173
            // 
            this.ribbonButton173.Image = global::Program.Properties.Resources.mKal4;
            this.ribbonButton173.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton173.SmallImage")));
            this.ribbonButton173.Text = "Powiel";
            this.ribbonButton173.Click += new System.EventHandler(this.ribbonButton173_Click);
            // 
            // ribbonButton177
            // 
            this.ribbonButton177.Image = global::Program.Properties.Resources.biblioteka;
            this.ribbonButton177.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton177.SmallImage")));
            this.ribbonButton177.Text = "Pliki zdjęcia";
            this.ribbonButton177.Click += new System.EventHandler(this.ribbonButton177_Click);
            // 
            // ribbonButton20
            // 
            this.ribbonButton20.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton20.MinimumSize = new System.Drawing.Size(60, 0);
            this.ribbonButton20.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton20.SmallImage")));
            this.ribbonButton20.Text = "Drukuj rezerwację";
            this.ribbonButton20.Click += new System.EventHandler(this.ribbonButton20_Click);
            // 
            // ribbonButton23
            // 
            this.ribbonButton23.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton23.MinimumSize = new System.Drawing.Size(60, 0);
            this.ribbonButton23.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton23.SmallImage")));
            this.ribbonButton23.Text = "Drukuj umowę";
            this.ribbonButton23.Click += new System.EventHandler(this.ribbonButton23_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.ribbonButton172);
            this.ribbonPanel2.Items.Add(this.ribbonButton169);
            this.ribbonPanel2.Items.Add(this.ribbonButton22);
            this.ribbonPanel2.Text = "Dokumenty";
            // 
            // ribbonButton172
            // 
            this.ribbonButton172.Image = global::Program.Properties.Resources.fv002;
            this.ribbonButton172.MinimumSize = new System.Drawing.Size(53, 0);
            this.ribbonButton172.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton172.SmallImage")));
            this.ribbonButton172.Text = "Generuj umowę";
            this.ribbonButton172.Click += new System.EventHandler(this.ribbonButton172_Click);
            // 
            // ribbonButton169
            // 
            this.ribbonButton169.Image = global::Program.Properties.Resources.fv001;
            this.ribbonButton169.MinimumSize = new System.Drawing.Size(53, 0);
            this.ribbonButton169.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton169.SmallImage")));
            this.ribbonButton169.Text = "Rozlicz umowę";
            this.ribbonButton169.Click += new System.EventHandler(this.ribbonButton169_Click);
            // 
            // ribbonButton22
            // 
            this.ribbonButton22.Image = global::Program.Properties.Resources.fv002;
            this.ribbonButton22.MinimumSize = new System.Drawing.Size(46, 0);
            this.ribbonButton22.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton22.SmallImage")));
            this.ribbonButton22.Text = "Lista umów";
            this.ribbonButton22.Click += new System.EventHandler(this.ribbonButton22_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.Items.Add(this.ribbonButton12);
            this.ribbonPanel4.Items.Add(this.ribbonButton13);
            this.ribbonPanel4.Items.Add(this.ribbonButton15);
            this.ribbonPanel4.Items.Add(this.ribbonButton21);
            this.ribbonPanel4.Text = "Kartoteki";
            // 
            // ribbonButton12
            // 
            this.ribbonButton12.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton12.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton12.SmallImage")));
            this.ribbonButton12.Text = "Klienci";
            this.ribbonButton12.Click += new System.EventHandler(this.ribbonButton12_Click);
            // 
            // ribbonButton13
            // 
            this.ribbonButton13.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton13.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton13.SmallImage")));
            this.ribbonButton13.Text = "Towary i usługi";
            this.ribbonButton13.Click += new System.EventHandler(this.ribbonButton13_Click);
            // 
            // ribbonButton15
            // 
            this.ribbonButton15.AltKey = "";
            this.ribbonButton15.Image = global::Program.Properties.Resources.cars002;
            this.ribbonButton15.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.SmallImage")));
            this.ribbonButton15.Text = "Pojazdy";
            this.ribbonButton15.Click += new System.EventHandler(this.ribbonButton15_Click);
            // 
            // ribbonButton21
            // 
            this.ribbonButton21.Image = global::Program.Properties.Resources.urzadzenia001;
            this.ribbonButton21.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton21.SmallImage")));
            this.ribbonButton21.Text = "Urządzenia";
            this.ribbonButton21.Click += new System.EventHandler(this.ribbonButton21_Click);
            // 
            // ribbonPanel34
            // 
            this.ribbonPanel34.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel34.Items.Add(this.ribbonItemGroup13);
            this.ribbonPanel34.Items.Add(this.ribbonItemGroup14);
            this.ribbonPanel34.Text = "Operacje";
            // 
            // ribbonItemGroup13
            // 
            this.ribbonItemGroup13.Items.Add(this.ribbonButton165);
            this.ribbonItemGroup13.Items.Add(this.ribbonButton168);
            this.ribbonItemGroup13.Text = "ribbonItemGroup13";
            // 
            // ribbonButton165
            // 
            this.ribbonButton165.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton165.Image")));
            this.ribbonButton165.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton165.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton165.Text = "ribbonButton165";
            this.ribbonButton165.Click += new System.EventHandler(this.ribbonButton165_Click);
            // 
            // ribbonButton168
            // 
            this.ribbonButton168.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton168.Image")));
            this.ribbonButton168.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton168.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton168.Text = "ribbonButton168";
            this.ribbonButton168.Click += new System.EventHandler(this.ribbonButton168_Click);
            // 
            // ribbonItemGroup14
            // 
            this.ribbonItemGroup14.Items.Add(this.ribbonButton166);
            this.ribbonItemGroup14.Items.Add(this.ribbonButton167);
            this.ribbonItemGroup14.Text = "ribbonItemGroup14";
            // 
            // ribbonButton166
            // 
            this.ribbonButton166.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton166.Image")));
            this.ribbonButton166.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton166.SmallImage = global::Program.Properties.Resources.stat1;
            this.ribbonButton166.Text = "ribbonButton166";
            this.ribbonButton166.Click += new System.EventHandler(this.ribbonButton166_Click);
            // 
            // ribbonButton167
            // 
            this.ribbonButton167.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton167.Image")));
            this.ribbonButton167.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton167.SmallImage = global::Program.Properties.Resources.www1;
            this.ribbonButton167.Text = "ribbonButton167";
            this.ribbonButton167.Click += new System.EventHandler(this.ribbonButton167_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.Items.Add(this.ribbonButton7);
            this.ribbonPanel5.Text = "";
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.Image = global::Program.Properties.Resources.odswiez1;
            this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
            this.ribbonButton7.Text = "Synch. www";
            this.ribbonButton7.Value = "";
            this.ribbonButton7.Click += new System.EventHandler(this.ribbonButton7_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel28);
            this.ribbonTab1.Panels.Add(this.ribbonPanel29);
            this.ribbonTab1.Text = "Produkcja";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.cmdNew);
            this.ribbonPanel1.Items.Add(this.ribbonButton1);
            this.ribbonPanel1.Items.Add(this.ribbonButton6);
            this.ribbonPanel1.Items.Add(this.ribbonButton120);
            this.ribbonPanel1.Items.Add(this.ribbonButton121);
            this.ribbonPanel1.Text = "Zlecenia serwisowe";
            // 
            // cmdNew
            // 
            this.cmdNew.Image = global::Program.Properties.Resources.mZL3;
            this.cmdNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("cmdNew.SmallImage")));
            this.cmdNew.Text = "Dodaj";
            this.cmdNew.Click += new System.EventHandler(this.ribbonButton73_Click_1);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.DropDownItems.Add(this.ribbonButton2);
            this.ribbonButton1.DropDownItems.Add(this.ribbonButton3);
            this.ribbonButton1.DropDownItems.Add(this.ribbonButton4);
            this.ribbonButton1.DropDownItems.Add(this.ribbonButton5);
            this.ribbonButton1.Image = global::Program.Properties.Resources.mZLedit3;
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Text = "Popraw";
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton75_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "ribbonButton2";
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "ribbonButton3";
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.Image")));
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            this.ribbonButton4.Text = "ribbonButton4";
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            this.ribbonButton5.Text = "ribbonButton5";
            // 
            // ribbonButton6
            // 
            this.ribbonButton6.Image = global::Program.Properties.Resources.mZLdel3;
            this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.SmallImage")));
            this.ribbonButton6.Text = "Usuń";
            this.ribbonButton6.Click += new System.EventHandler(this.ribbonButton6_Click);
            // 
            // ribbonButton120
            // 
            this.ribbonButton120.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton120.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton120.SmallImage")));
            this.ribbonButton120.Text = "Drukuj klient";
            this.ribbonButton120.Click += new System.EventHandler(this.ribbonButton120_Click);
            // 
            // ribbonButton121
            // 
            this.ribbonButton121.Image = global::Program.Properties.Resources.drukujA;
            this.ribbonButton121.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton121.SmallImage")));
            this.ribbonButton121.Text = "Drukuj prod.";
            this.ribbonButton121.Click += new System.EventHandler(this.ribbonButton121_Click);
            // 
            // ribbonPanel28
            // 
            this.ribbonPanel28.Items.Add(this.ribbonButton122);
            this.ribbonPanel28.Items.Add(this.ribbonButton123);
            this.ribbonPanel28.Items.Add(this.ribbonButton136);
            this.ribbonPanel28.Items.Add(this.ribbonButton138);
            this.ribbonPanel28.Text = "Kartoteki";
            // 
            // ribbonButton122
            // 
            this.ribbonButton122.Image = global::Program.Properties.Resources.mKH3;
            this.ribbonButton122.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton122.SmallImage")));
            this.ribbonButton122.Text = "Klienci";
            this.ribbonButton122.Click += new System.EventHandler(this.ribbonButton122_Click);
            // 
            // ribbonButton123
            // 
            this.ribbonButton123.Image = global::Program.Properties.Resources.image026;
            this.ribbonButton123.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton123.SmallImage")));
            this.ribbonButton123.Text = "Towary i usługi";
            this.ribbonButton123.Click += new System.EventHandler(this.ribbonButton123_Click);
            // 
            // ribbonButton136
            // 
            this.ribbonButton136.DropDownItems.Add(this.ribbonButton137);
            this.ribbonButton136.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton136.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton136.SmallImage")));
            this.ribbonButton136.Text = "Produkcja Zlecenie";
            this.ribbonButton136.Click += new System.EventHandler(this.ribbonButton136_Click);
            // 
            // ribbonButton137
            // 
            this.ribbonButton137.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton137.Image")));
            this.ribbonButton137.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton137.SmallImage")));
            this.ribbonButton137.Text = "ribbonButton137";
            // 
            // ribbonButton138
            // 
            this.ribbonButton138.Image = global::Program.Properties.Resources.ustawinia;
            this.ribbonButton138.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton138.SmallImage")));
            this.ribbonButton138.Text = "Produkcja Wszystkie";
            this.ribbonButton138.Click += new System.EventHandler(this.ribbonButton138_Click);
            // 
            // ribbonPanel29
            // 
            this.ribbonPanel29.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Right;
            this.ribbonPanel29.Items.Add(this.ribbonItemGroup9);
            this.ribbonPanel29.Items.Add(this.ribbonItemGroup10);
            this.ribbonPanel29.Text = "Operacje";
            // 
            // ribbonItemGroup9
            // 
            this.ribbonItemGroup9.Items.Add(this.ribbonButton124);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton126);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton127);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton128);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton129);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton141);
            this.ribbonItemGroup9.Items.Add(this.ribbonButton134);
            this.ribbonItemGroup9.Text = "ribbonItemGroup9";
            // 
            // ribbonButton124
            // 
            this.ribbonButton124.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton124.Image")));
            this.ribbonButton124.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton124.SmallImage = global::Program.Properties.Resources.mFV3male24;
            this.ribbonButton124.Text = "ribbonButton124";
            this.ribbonButton124.Click += new System.EventHandler(this.ribbonButton124_Click);
            // 
            // ribbonButton126
            // 
            this.ribbonButton126.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton126.Image")));
            this.ribbonButton126.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton126.SmallImage = global::Program.Properties.Resources.mPA3male24;
            this.ribbonButton126.Text = "ribbonButton126";
            this.ribbonButton126.Click += new System.EventHandler(this.ribbonButton126_Click);
            // 
            // ribbonButton127
            // 
            this.ribbonButton127.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton127.Image")));
            this.ribbonButton127.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton127.SmallImage = global::Program.Properties.Resources.z_fv_wyslij;
            this.ribbonButton127.Text = "ribbonButton127";
            this.ribbonButton127.Click += new System.EventHandler(this.ribbonButton127_Click);
            // 
            // ribbonButton128
            // 
            this.ribbonButton128.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton128.Image")));
            this.ribbonButton128.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton128.SmallImage = global::Program.Properties.Resources.sms1;
            this.ribbonButton128.Text = "ribbonButton128";
            this.ribbonButton128.Click += new System.EventHandler(this.ribbonButton128_Click);
            // 
            // ribbonButton129
            // 
            this.ribbonButton129.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton129.Image")));
            this.ribbonButton129.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton129.SmallImage = global::Program.Properties.Resources.mail2;
            this.ribbonButton129.Text = "ribbonButton129";
            this.ribbonButton129.ToolTip = "Wyślij e-mail Klient poczty";
            this.ribbonButton129.ToolTipTitle = "Wiadomości";
            this.ribbonButton129.Click += new System.EventHandler(this.ribbonButton129_Click);
            // 
            // ribbonButton141
            // 
            this.ribbonButton141.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton141.Image")));
            this.ribbonButton141.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        }

        #endregion
    }
}
