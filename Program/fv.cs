/*
 * Windows Forms window that holds one document's state in plain fields and fills its lists from a
 * SQL Server database. filtry opens one connection from the connectString setting and binds the
 * staff, mechanic, VAT type and target-branch combos. wczytajPracownikow binds the workers of the
 * contractor in textKhId to whichever combo it is given. statusyLista rebuilds the stock-effect
 * choices and the category list from dok_typ. The connection string and dok_id are read once, when
 * the form instance is created, so every open form keeps its own values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Program
{
    public partial class fv : Form
    {
        public bool zeZlecenia = false, zZamowienia = false, zUmowy = false;
        bool wczytuje = false;
        decimal sumProc = 0;
        public MySqlConnection connwww;
        public bool wieleFormPlatnosci = false;
        /// <summary>
        /// Counter starting at zero; nothing in this class changes it.
        /// </summary>
        int pierwszeTabControl3 = 0;

        /// <summary>
        /// Default mechanic name, applied by display text once the mechanic list is bound.
        /// </summary>
        public string wybranyMechanik = ".......... ..........";
        /// <summary>
        /// Public selection defaults kept as strings, "0" for the station and empty for the
        /// receiver; the methods shown here do not read them.
        /// </summary>
        public string WybranyStanowisko = "0";
        public string WybranyOdebral = "";

        /// <summary>
        /// Each form creates its own contractor and vehicle windows as soon as it is constructed,
        /// even if neither is ever opened.
        /// </summary>
        private kontrahenci oknoKh = new kontrahenci();
        private pojazdy oknoPojazdy = new pojazdy();

        bool reczneMpp = false;

        /// <summary>
        /// These control fields have no initializers and stay null until assigned. filtry,
        /// statusyLista and wczytajPracownikow dereference several of them, so they can only run
        /// once the controls exist.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView dgvTowary;
        private Panel panel1;
        private Panel panel2;
        private Button btTowarDodaj;
        private Button btTowarPopraw;
        private Button btTowarUsun;
        private Label lbZlecNrPelny;
        private Button btOdbiorca;
        private Label lbZlecenie;
        private DateTimePicker dtFvZakonczenia;
        private DateTimePicker dtFvWystawienia;
        private Button button8;
        private RichTextBox rNaglowekDodaj;
        private TextBox textSymbolZlec;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label9;
        private Label label8;
        private Label label7;
        private DataGridView dgvNaglowek;
        private Label lbRok;
        private Label lbMc;
        private Label label1;
        private Label label50;
        private Label label19;
        private TabControl tabControl3;
        private TabPage tabPage5;
        private ToolTip toolTip2;
        /// <summary>
        /// The laZlPW1 to laZlPW6 captions are loaded from the oknoZleceniePw1 to oknoZleceniePw6
        /// settings in filtry. The matching textZlPw boxes are public so that code outside the form
        /// can read or fill them.
        /// </summary>
        private Label laZlPW5;
        public TextBox textZlPw5;
        private Label laZlPW3;
        private Label laZlPW1;
        private Label laZlPW2;
        public TextBox textZlPw2;
        public TextBox textZlPw1;
        private Label laZlPW4;
        public TextBox textZlPw4;
        public TextBox textZlPw3;
        private ComboBox cbUzytkownik;
        private Label label14;
        private Label label12;
        private Label label13;
        private Label label18;
        private Label label17;
        private PictureBox pcTelKartoteka;
        private GroupBox groupBox2;
        private Label lRazemNetto;
        private Label lRazemBrutto;
        private Label lUslugiNetto;
        private Label lUslugiBrutto;
        private Label lTowaryNetto;
        private Label lTowaryBrutto;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label lKosztNetto;
        private Label lZyskNetto;
        private Label label26;
        private PictureBox pcSMSszybki;
        private TabPage tabPage7;
        private CheckBox chAutomatOdbiorca;
        private Label laZlPW6;
        public TextBox textZlPw6;
        private RichTextBox rNaglowekPopraw;
        private RichTextBox rNaglowekWczytajGT;
        private RichTextBox rPozycjeDodaj;
        private RichTextBox rPozycjeWczytajGT;
        private ComboBox cbRabatNanies;
        private TabControl tabControl4;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private CheckBox chDrukuj;
        public TextBox textKhId;
        public TextBox textUwagi;
        public Label lbMiasto;
        public Label lbNazwa;
        public Label lbSymbol;
        public Label lbUlica;
        public TextBox textTelefon;
        public TextBox textEmail;
        public Label lbNip;
        public TextBox textZlTelefon;
        public ComboBox cbMechanik;
        public TextBox textUwagiUkryte;
        private PictureBox pcEmail;
        private RichTextBox rNaglowekWczytajNEXO;
        private RichTextBox rPozycjeWczytajNEXO;
        private PictureBox pcSMSszybkiKh;
        private PictureBox pcTelKartotekaKh;
        private Label label38;
        private PictureBox pcEmailPoprzedniaWizyta;
        private FontDialog fontDialog1;
        private RichTextBox rNaglowekFvWczytajVeldaniaNEX;
        private RichTextBox rPozycjeFvWczytajVeldaniaNEX;
        private GroupBox groupBox1;
        private ComboBox cbPlatnosc;
        private Label laZapGotowka;
        private Label label6;
        private DateTimePicker dtPlatnoscTermin;
        private Label laZapPozostalo;
        private PictureBox pcPrzeniesMechanika;
        private Label label24;
        private TabPage tabPage3;
        private Label label4;
        public Label lbDokument;
        private Button btJednorazowa;
        private Label label11;
        private Label label39;
        private Label label41;
        private Label label40;
        private Label laZapKarta;
        private Label laZapPrzelew;
        private RichTextBox rPozycjeWczytajVeldaniaNEX;
        private RichTextBox rNaglowekWczytajVeldaniaNEX;
        private Label label15;
        public TextBox textUwagiZlecenie;
        private Label laZapGotowkaPo;
        public Label lbZakonczeniaWystawienia;
        public Label lbWystawieniaOtrzymania;
        public Label lbNrOryginalu;
        public TextBox textNrOryginalu;
        private RichTextBox rZapiszRozliczenia;
        private Label laZapKartaPo;
        private RichTextBox rNaglowekUmowyWczytajVeldaniaNEX;
        private Panel panel3;
        public TextBox textSzukaj;
        public DataGridView dgvInstynkt;
        private CheckBox chStan;
        private RichTextBox rVeldaniaNExInstynkt;
        public NumericUpDown nrIlosc;
        private Button btOdkryjKolumny;
        private CheckBox chInstynktIloscInnaSzt;
        private CheckBox chInstynktIlosc;
        private CheckBox chPlatnoscWybor;
        private CheckBox chResztaMala;
        private CheckBox chKolejnyParagon;
        private DataGridView dgvFifo;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem poprawTowarToolStripMenuItem;
        private ToolStripMenuItem ruchTowaruSprzedażToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem sprzedażzakupKlientaToolStripMenuItem;
        private ToolStripMenuItem historiaCenToolStripMenuItem1;
        private CheckBox chLiczOdNetto;
        private CheckBox chLiczOdNettoZawsze;
        private ComboBox cbWczytajDane;
        private RichTextBox rImportDodajTw;
        public CheckBox chFZk;
        public NumericUpDown nrPlatnoscZaplacono;
        public NumericUpDown nrPlatnoscPozostaje;
        public NumericUpDown nrPlatnoscZaplaconoKarta;
        public NumericUpDown nrPlatnoscZaplaconoPrzelew;
        public NumericUpDown nrPlatnoscZaplaconoGotowkaPo;
        public NumericUpDown nrPlatnoscZaplaconoKartaPo;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panel7;
        private DataGridView dgvMaterialy;
        private Panel panel10;
        private Button btMaterialDoTowarow;
        private Label lKosztNettoMaterial;
        private Label label20;
        private Label lZyskNettoMaterial;
        private Label lUslugiNettoMaterial;
        private Label lUslugiBruttoMaterial;
        private Label label72;
        private Button btMaterialUsun;
        private Button btMaterialTowarDodaj;
        private Button btMaterialJednorazowa;
        private Button btMaterialPopraw;
        private Label lRazemNettoMaterial;
        private Label lRazemBruttoMaterial;
        private Label lTowaryNettoMaterial;
        private Label lTowaryBruttoMaterial;
        private Label label55;
        private Label label73;
        private Label label2;
        private Label label3;
        private Label lKosztNettoTowar;
        private Label lKosztNettoUslugi;
        public NumericUpDown nrPlatnoscZaplaconoZadatek;
        public Button btRabatKlient;
        private NumericUpDown nrUslugi;
        private Label label76;
        private Label label77;
        private NumericUpDown nrTowary;
        private GroupBox groupBox3;
        public Button btZapisz;
        public DataGridView dgvTowaryExpress;
        private Button btTowaryExpress;
        private Label laCzcionkaExpress;
        private Label laCzcionkaTabeli;
        private Button btInfo;
        private RichTextBox rMaterialyDoTowarow;
        private CheckBox chMaterialyPytanie;
        private Label laMaterialySpytaj;
        private Label laTrybExpress;
        private Button btTowaryGrupa;
        private CheckBox chPublikujWww;
        private Timer timer1;
        public Label laMmZoddzialu;
        public ComboBox cbMmDoOdzialu;
        private Label laStatus;
        public ComboBox cbStatus;
        private GroupBox gbMenadzer;
        private Button btAkordZaznaczAll;
        private Button btAkordDodaj;
        private ComboBox cbKategoria;
        private Label label82;
        private TabPage tabPage6;
        private DataGridView dgvCenyKh;
        private TabPage tabPage11;
        private DataGridView dgvVat;
        private DataGridView dgvImport;
        private Panel panelDaty;
        public Button btWyliczCenySprzedazy;
        private NumericUpDown nrNarzut;
        private CheckBox chNarzut;
        public GroupBox gbNarzut;
        private ComboBox cbCykliczna;
        private Label laCykliczna;
        private Button btOdebralAdd;
        private ComboBox cbOdebral;
        private DataGridView dgvNaglowekWyposazenie;
        private CheckBox chMenNalProw;
        public TextBox textPojId;
        private Label laPojMarkaModel;
        private Label laPojNrRej;
        private Button btPojazd;
        private Label laPojUsun;
        private Button btPojEdit;
        private TabPage tabPage12;
        private Button btOdbiorca2;
        public TextBox textOdbiorca2;
        public TextBox textKhId2;
        private CheckBox chMpp;
        private TabPage tabPage13;
        private TableLayoutPanel tableLayoutPanel3;
        private DataGridView dgvJpkGtu;
        private DataGridView dgvJpkVat;
        private Panel panel4;
        private CheckBox chJpkGtuAutomat;
        private Panel panel5;
        private Label label5;
        private ComboBox cbVatRodzaj;

        /// <summary>
        /// Field initializers such as polacz, dok_id, the two DataTables and toolTip1 run before
        /// this body. Their values are therefore already fixed when InitializeComponent is called.
        /// </summary>
        public fv()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the manager labels from settings and fills the staff, mechanic, VAT type and
        /// target-branch lists from the database. The mechanic combo must be bound before
        /// wybranyMechanik is applied.
        /// </summary>
        void filtry()
        {
            //menadzer
            laZlPW1.Text = Properties.Settings.Default.oknoZleceniePw1;
            // Each caption comes straight from user settings, so changing a setting changes the
            // label on the next call to filtry.
            laZlPW2.Text = Properties.Settings.Default.oknoZleceniePw2;
            laZlPW3.Text = Properties.Settings.Default.oknoZleceniePw3;
            laZlPW4.Text = Properties.Settings.Default.oknoZleceniePw4;
            laZlPW5.Text = Properties.Settings.Default.oknoZleceniePw5;
            laZlPW6.Text = Properties.Settings.Default.oknoZleceniePw6;
            //polaczenie
            System.Data.SqlClient.SqlConnection pol = new System.Data.SqlClient.SqlConnection(polacz);
            // One open connection serves every adapter below. Because it is already open, each
            // Fill leaves it open, and it is closed only at the end of the method.
            pol.Open();
            //wczytuj uzytkownikow
            System.Data.SqlClient.SqlDataAdapter readerZm = new System.Data.SqlClient.SqlDataAdapter("select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa,isnull(rezh_haslo,'') haslo,rezh_uprawnienia upr from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", pol);
            System.Data.DataTable zmNazwa = new System.Data.DataTable();
            readerZm.Fill(zmNazwa);
            // Only id and nazwa are used by the combo: the id is the selected value and the name
            // is the shown text.
            cbUzytkownik.ValueMember = "id";
            cbUzytkownik.DisplayMember = "nazwa";
            cbUzytkownik.DataSource = zmNazwa;

            //wczytaj mechanikow
            System.Data.SqlClient.SqlDataAdapter rmechanik = new System.Data.SqlClient.SqlDataAdapter("select rezm_id id,rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where (rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@oddzial ) and rezm_del=0 order by rezm_nazwisko+' '+rezm_imie ", pol);
            // The coalesce to an empty string keeps the parameter a string when the branch setting
            // is missing. With an empty branch only the placeholder row can match.
            rmechanik.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
            System.Data.DataTable mmechanik = new System.Data.DataTable();
            rmechanik.Fill(mmechanik);
            cbMechanik.ValueMember = "id";
            cbMechanik.DisplayMember = "nazwa";
            cbMechanik.DataSource = mmechanik;
            // This assigns by display text after binding, so it selects the mechanic whose name
            // matches wybranyMechanik.
            cbMechanik.Text = wybranyMechanik;
            //wczytaj vatTyp
            System.Data.SqlClient.SqlDataAdapter r1VatTyp = new System.Data.SqlClient.SqlDataAdapter("select vtp_id id, vtp_nazwa nazwa from nex_wyp__sl_vatTyp where vtp_typ='VRO' order by vtp_lp", pol);
            System.Data.DataTable vatTyp = new System.Data.DataTable();
            r1VatTyp.Fill(vatTyp);
            cbVatRodzaj.ValueMember = "id";
            cbVatRodzaj.DisplayMember = "nazwa";
            cbVatRodzaj.DataSource = vatTyp;

            //wczytaj odzial do
            System.Data.SqlClient.SqlDataAdapter rod = new System.Data.SqlClient.SqlDataAdapter("select -1 id, @symbol nazwa union all select 0 id, '---------' nazwa   union all select 1, dok_nrroz from nex_wyp_dokumenty where dok_nrroz<>@symbol group by dok_nrroz order by id,nazwa ", pol);
            // The own branch symbol is passed as a parameter and used twice: it becomes the first
            // row's name and is also excluded from the list of other branches. A missing setting
            // becomes an empty string.
            rod.SelectCommand.Parameters.AddWithValue("@symbol", Properties.Settings.Default.ProgramSymbolZlec ?? "");
            System.Data.DataTable odz = new System.Data.DataTable();
            rod.Fill(odz);
            cbMmDoOdzialu.ValueMember = "id";
            cbMmDoOdzialu.DisplayMember = "nazwa";
            cbMmDoOdzialu.DataSource = odz;
            //odkryj Menadzera Nali
            System.Data.SqlClient.SqlDataAdapter readerMenNalProw = new System.Data.SqlClient.SqlDataAdapter("SELECT us_wartosc1 FROM [nex_wyp_ustawienia] where us_id=8951 and us_wartosc1='t' ", pol);
            System.Data.DataTable MenNalProw = new System.Data.DataTable();
            readerMenNalProw.Fill(MenNalProw);
            if (MenNalProw.Rows.Count > 0)
            {
                chMenNalProw.Visible = true;
                chMenNalProw.Checked = true;
            }

            // Closes the shared connection once all five lists have been filled.
            pol.Close();
        }
        /// <summary>
        /// Fills the given combo with the workers of the contractor in textKhId. If loading fails
        /// for any reason, the combo is left unbound instead of raising an error.
        /// </summary>
        void wczytajPracownikow(ComboBox cbp)
        {
            // Any exception from the worker query or from binding ends up in the catch below. This
            // includes an empty or unknown contractor id in textKhId.
            try
            {
                // A new helper is created on each call and fills its pracownicyTabela from the
                // contractor id text. The combo is then bound to that table, with nazwa as the
                // shown text and id as the value.
                classZlecenieEdytuj cz = new classZlecenieEdytuj();
                cz.wczytajPracownicyTabela(textKhId.Text, false);
                cbp.DisplayMember = "nazwa";
                cbp.ValueMember = "id";
                cbp.DataSource = cz.pracownicyTabela;
            }
            catch
            {
                // Clearing DataSource leaves the combo empty. Any workers that were listed before
                // are removed.
                cbp.DataSource = null;
            }
        }
        /// <summary>
        /// Read from user settings when the instance is created. Later changes to the setting do
        /// not reach an already open form.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// The id comes from the local clock at construction time, as 15 digits (yyMMddHHmmssfff).
        /// Two forms created within the same millisecond get the same dok_id.
        /// </summary>
        public string dok_id = DateTime.Now.ToString("yyMMddHHmmssfff"),
            zl_id = "-1",
            zl_idy = "0",
            dok_typ = "0", dok_status1 = "-1", dok_status2 = "-1", dok_rodzaj = "0", ro_kierunek = "1",
            zl_numer = "";
        string typMnemonik = "Błąd ";
        public bool dodawanie = true;

        System.Data.DataTable towary = new System.Data.DataTable();
        System.Data.DataTable materialy = new System.Data.DataTable();

        ToolTip toolTip1 = new ToolTip();

        bool liczFifo = true;
        string przedZmiana = "";
        public string stolik = "0";
        /// <summary>
        /// Holds the construction time until statusyLista runs. Each later call replaces it with
        /// the current payment-term picker value.
        /// </summary>
        DateTime terminWczytany = DateTime.Now;
        string zDokumentuTyp = "Błąd ";
        /// <summary>
        /// "-100" is the starting vehicle id before any vehicle is loaded.
        /// </summary>
        string pojId = "-100";
        bool zmianyGridTowary = true;


        /// <summary>
        /// Builds the stock-effect choices for the current dok_typ and loads categories filtered by
        /// document direction. dok_typ has to be set before this runs.
        /// </summary>
        private void statusyLista()
        {
            // The payment term is remembered as it stands before the lists below are rebuilt.
            terminWczytany = dtPlatnoscTermin.Value;

            // Types 502 and 1502 get the partial-effect option "10". Every other type gets the two
            // postponed invoice variants "-10" and "-20" instead.
            if (dok_typ == "502" || dok_typ == "1502")
            {
                // The keys are the status codes kept as strings; the values are the captions shown
                // to the user.
                Dictionary<string, string> datasource = new Dictionary<string, string>();
                datasource.Add("1", "Wywołaj skutek magazynowy");
                datasource.Add("0", "Odłóż skutek magazynowy");
                datasource.Add("10", "Częściowy skutek, wywołaj na magazynie źródłowym");
                // A BindingSource over the dictionary exposes each entry as a KeyValuePair, which
                // is why DisplayMember is "Value" and ValueMember is "Key". The stored status is
                // the string key, e.g. "0" for a postponed effect.
                cbStatus.DataSource = new BindingSource(datasource, null);
                cbStatus.DisplayMember = "Value";
                cbStatus.ValueMember = "Key";
            }
            else
            {
                // For every type other than 502 and 1502, the choices are the same two base
                // options plus the two postponed variants. Example: dok_typ "1" gives keys "1",
                // "0", "-10" and "-20".
                Dictionary<string, string> datasource = new Dictionary<string, string>();
                datasource.Add("1", "Wywołaj skutek magazynowy");
                datasource.Add("0", "Odłóż skutek magazynowy");
                datasource.Add("-10", "FV z WZv odłożony skutek");
                datasource.Add("-20", "FV z PZv odłożony skutek");
                cbStatus.DataSource = new BindingSource(datasource, null);
                cbStatus.DisplayMember = "Value";
                cbStatus.ValueMember = "Key";
            }

            //kategoria
            System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
            polaczenie.Open();

            // The default query lists categories marked for sales or for purchases. It is used
            // when dok_typ falls in neither range below.
            string wiblCategory = "select kat_id, kat_nazwa from nex_wyp__sl_kategorie where [kat_sprzed]=1 or [kat_zakup]=1 order by kat_nazwa ";
            // dok_typ must parse as a 16-bit integer, otherwise Convert throws. Values 1 to 999
            // list sales categories and 1001 to 1999 list purchase categories. Any other value
            // lists categories flagged for either, including the default "0", exactly 1000, 2000
            // and above, and negatives.
            if (Convert.ToInt16(dok_typ) > 0 && Convert.ToInt16(dok_typ) < 1000)
            {
                // Example: dok_typ "502" is above 0 and below 1000, so only sales categories are
                // listed. It also got the partial-effect status "10" above.
                wiblCategory = "select kat_id, kat_nazwa from nex_wyp__sl_kategorie where [kat_sprzed]=1 order by kat_nazwa ";
            }
            else if (Convert.ToInt16(dok_typ) > 1000 && Convert.ToInt16(dok_typ) < 2000)
            {
                // Example: dok_typ "1502" is above 1000 and below 2000, so only purchase
                // categories are listed. It also shares the "10" status option with 502.
                wiblCategory = "select kat_id, kat_nazwa from nex_wyp__sl_kategorie where [kat_zakup]=1 order by kat_nazwa ";
            }
            System.Data.SqlClient.SqlDataAdapter readerCategory = new System.Data.SqlClient.SqlDataAdapter(wiblCategory, polaczenie);
            System.Data.DataTable cateogoryTable = new System.Data.DataTable();
            // The connection is closed before Fill. This works because SqlDataAdapter.Fill opens a
            // closed connection itself and closes it again afterwards.
            polaczenie.Close();
            readerCategory.Fill(cateogoryTable);
            // Value and display members are set before the table is assigned, so the combo shows
            // names and reports kat_id as its value from the first bind.
            cbKategoria.ValueMember = "kat_id";
            cbKategoria.DisplayMember = "kat_nazwa";
            cbKategoria.DataSource = cateogoryTable;
            // Preselects the category with id 1 when the list contains it.
            cbKategoria.SelectedValue = 1;


        }
    }
}
