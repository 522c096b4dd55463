/*
 * Builds the vehicle card window. A two-row table fills the form: the upper row holds a tab
 * control with pages for data, prices and costs, and photos and files, and a fixed 40-pixel lower
 * row holds the save button. Field initializers read the connection string from settings and set
 * an id of "0", the 1.23 multiplier and empty tables. The constructor then builds every control in
 * InitializeComponent and attaches the two handlers of the combo box created in code.
 * InitializeComponent also subscribes control events, Load among them, to methods of this class,
 * so loading and saving run from those events once the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Program
{
    public partial class pojazdyAdd : Form
    {
        /// <summary>
        /// Read once when the form is constructed. A later change to the setting does not reach a
        /// form that is already open.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Kept as a string, not a number. Code comparing or building queries from it sees "0"
        /// until a vehicle id is assigned.
        /// </summary>
        public string id_pojazdu = "0";
        /// <summary>
        /// A decimal literal, so it does not depend on the thread culture. It is always 1.23,
        /// so a net price of 100 becomes a gross price of 123.
        /// </summary>
        public decimal mnoznik = 1.23m;
        /// <summary>
        /// Starts as true for every new instance, while dodawanie and powiel have no initializer
        /// and so start as false.
        /// </summary>
        public bool odczyt = true;
        /// <summary>
        /// Each form instance gets its own empty tables. They hold no rows or columns until
        /// something fills them, so code reading them beforehand sees zero rows.
        /// </summary>
        System.Data.DataTable dtNrrej = new System.Data.DataTable(); 
        System.Data.DataTable dtNrrej1 = new System.Data.DataTable(); 
        System.Data.DataTable dtmarka = new System.Data.DataTable();
        System.Data.DataTable dtmodel = new System.Data.DataTable();
        System.Data.DataTable dtpoj = new System.Data.DataTable();
        System.Data.DataTable inneCeny = new System.Data.DataTable();
        System.Data.DataTable polaWlasneDT = new System.Data.DataTable();
        System.Data.DataTable polaWlasneWybor = new System.Data.DataTable();
        /// <summary>
        /// Created in code rather than by the designer. InitializeComponent neither places it on
        /// the form nor wires its events, so the constructor attaches its handlers.
        /// </summary>
        ComboBox cbPolaWlasne = new ComboBox();
        bool caps = false;
        public bool dodawanie;
        public bool powiel;
        /// <summary>
        /// Has no initializer, so it starts at 0.
        /// </summary>
        int liczcacadu;

        private System.ComponentModel.IContainer components;
        private RibbonPanel ribbonPanel1;
        private RibbonTextBox ribbonTextBox1;
        private RibbonTextBox ribbonTextBox2;
        private RibbonTextBox ribbonTextBox3;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel2;
        private RibbonPanel ribbonPanel3;
        /// <summary>
        /// The lower row is absolute and takes 40 pixels, and the upper row takes the rest. With
        /// the 640-pixel client height, the tabs get 600 and the save panel 40.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private RibbonLabel ribbonLabel1;
        private RibbonLabel ribbonLabel2;
        /// <summary>
        /// Docked to fill the first tab with AutoScroll on. Its lowest children end near y = 1199
        /// (1178 plus 21), well below the 600 pixels visible, so it scrolls vertically.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Pages are added in the order data, prices and costs, photos and files, giving them
        /// indexes 0, 1 and 2 for SelectedIndexChanged.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label10;
        private TabPage tabPage2;
        private Label label13;
        private TextBox textPrzebieg;
        private Label label14;
        private Label label4;
        private Label label5;
        private Label label3;
        private Label label1;
        private Label label8;
        /// <summary>
        /// Hidden, with its text loaded from the form's resources under the key "rGtInsert.Text".
        /// The same holds for rGtUpdate under its own key.
        /// </summary>
        private RichTextBox rGtInsert;
        /// <summary>
        /// Its size is set twice in InitializeComponent, and the later 120 by 28 wins. Placed at y
        /// = 3, it ends at 31 and fits inside the 40-pixel bottom row.
        /// </summary>
        private Button bt_zapisz;
        private DateTimePicker dtUbezpieczenie;
        private CheckBox chKlima;
        private CheckBox chHak;
        private GroupBox groupBox3;
        private Label label11;
        private Label label7;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private DateTimePicker dtPrzegladOkresowy;
        private Label label9;
        private DateTimePicker dtPrzegladTechniczny;
        private Label label12;
        public DataGridView dgvPojazdy;
        private RichTextBox rGtUpdate;
        private Label label15;
        private Label label16;
        private Label label34;
        /// <summary>
        /// The price fields take two decimal places between the default Minimum of 0 and a Maximum
        /// of 100000000. Setting Value outside that range throws ArgumentOutOfRangeException, so
        /// prices derived in code must stay within it.
        /// </summary>
        private NumericUpDown nrCenaNetto;
        private NumericUpDown nrCenaBrutto;
        private Label label17;
        /// <summary>
        /// Has no DecimalPlaces setting, so it shows whole numbers, up to 100000000.
        /// </summary>
        private NumericUpDown nrPrzegladOkresowyLicznik;
        private Label label2;
        private Label label18;
        private NumericUpDown nrKaucja;
        /// <summary>
        /// Subscribes to five events, among them DataError, which receives grid data errors, and
        /// CellFormatting, which runs for each cell as it is painted.
        /// </summary>
        public DataGridView dgvFoto;
        private Button btFotoUsun;
        private Button btFotoPopraw;
        private Button btFotoDodaj;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        public TextBox textRokprod;
        public TextBox textModel;
        public TextBox textPojemnosc;
        public TextBox textRej;
        public TextBox textMarka;
        public ComboBox cbNadwozie;
        public TextBox textOpis;
        public ComboBox cbPaliwo;
        public TextBox textSymbol;
        public NumericUpDown nrIloscOsob;
        public ComboBox cbRodzaj;
        private Label label24;
        public TextBox textNrVin;
        private Label laPW3;
        private Label laPW1;
        private Label laPW2;
        public TextBox textPw2;
        public TextBox textPw1;
        private Label laPW4;
        public TextBox textPw4;
        public TextBox textPw3;
        private CheckBox chGenerujSymbolPojazd;
        private GroupBox groupBox4;
        /// <summary>
        /// Wired to both CheckedChanged and MouseClick. CheckedChanged also fires when code sets
        /// Checked, while MouseClick fires only for a mouse click, not for the space key.
        /// </summary>
        public CheckBox chAktywny;
        private DateTimePicker dtGwarancja;
        private Label label25;
        private Label label26;
        public TextBox textOpisUkryty;
        public TextBox textMoc;
        private Label label27;
        private CheckBox checkBox1;
        private Label label28;
        /// <summary>
        /// Added straight to the form's Controls rather than to panel1 or a tab page, with no
        /// Location set, so it sits at (0, 0). The same holds for btCzytnik, fz, btInfo and
        /// cbPolaWlasne.
        /// </summary>
        private LinkLabel liCzytnik;
        private TextBox fz;
        private DataGridView dataGridView1;
        private CheckBox chSamochodyAddPodpowidz;
        private DateTimePicker dtNabycia;
        private Label label31;
        private Button btCzytnik;
        private ToolTip toolTip1;
        private Label label33;
        private Label label35;
        public TextBox textOpisWww;
        private CheckBox chUzupelnijSzukaniem;
        private GroupBox groupBox5;
        private Button btInfo;
        private PictureBox pcSMSszybkiKh;
        private Button btOdbiorca;
        public TextBox textTelefon;
        private Label label50;
        public TextBox textKhId;
        private Label label32;
        private Label label36;
        private Label label37;
        private Label label38;
        public Label lbUlica;
        public Label lbMiasto;
        public Label lbNazwa;
        public Label lbSymbol;
        public Label lbNip;
        public TextBox textEmail;
        private TabPage tabPage3;
        public CheckBox chAktywnyWyposazenie;
        private Label label42;
        private Label label41;
        private NumericUpDown nrCenaNettoGodzina;
        private NumericUpDown nrCenaBruttoGodzina;
        public CheckBox chAktywnyWww;
        public TextBox textWwwGps;
        private Label label39;
        private Button btWwwGps;
        private CheckBox chZastepcze;
        private GroupBox groupBox7;
        private Label label43;
        private Label label40;
        private NumericUpDown nrZbiornik;
        private GroupBox groupBox6;
        private GroupBox groupBox8;
        private Label label46;
        private NumericUpDown nrKosztNabyciaNetto;
        private Button btKosztyWyliczGlowne;
        private Button btKosztyWyliczWszystkie;
        private Label label44;
        private DateTimePicker dtUbezpieczenieAc;
        private PictureBox pcPrzeniesOc;
        private LinkLabel dtDzis;
        /// <summary>
        /// The six small 21 by 21 picture boxes in this row each get their own Click handler.
        /// </summary>
        private PictureBox dtDzisOc;
        private PictureBox dtDzisNabycie;
        private PictureBox dtDzisGwar;
        private PictureBox dtDzisOkres;
        private PictureBox dtDzisTech;
        private PictureBox dtDzisAc;
        private PictureBox pcUzupelnij;
        private CheckBox chUzupelniaj;
        private Button btInneCenyUsun;
        private Button btInneCenyPopraw;
        private Button btInneCenyAdd;
        /// <summary>
        /// AllowUserToAddRows is off, so the grid shows no blank new-row line and only rows from
        /// its source. dgvPolaWlasne is set the same way.
        /// </summary>
        public DataGridView dgvInneCeny;
        private GroupBox gbInneCeny;
        private GroupBox gbSprzedaz;
        private DataGridView dgvZakupFull;
        private DataGridView dgvSprzedazFull;
        private Label laSprzWylicz;
        private DateTimePicker dtSprzDo;
        private DateTimePicker dtSprzOd;
        private GroupBox gbKredyt;
        private NumericUpDown nrUbezpKwota;
        private NumericUpDown nrWypKredytWykup;
        private DateTimePicker dtWypKredytKoniec;
        private Label label49;
        private Label label47;
        private Label label45;
        private NumericUpDown nrWypKredytKwota;
        private Label label48;
        private NumericUpDown nrCenaBruttoMiesiac;
        private Label label19;
        private NumericUpDown nrCenaNettoMiesiac;
        public DataGridView dgvPolaWlasne;
        /// <summary>
        /// Uses CheckedChanged, so it reacts to code setting Checked as well as to clicks, unlike
        /// the neighbouring check boxes wired only to MouseClick.
        /// </summary>
        private CheckBox chPolaWlasneAll;
        private PictureBox pcUzupelnijModel;
        private Label label29;
        private Panel panelKolor;
        public PictureBox pcPowiadomieniaGw;
        public PictureBox pcPowiadomieniaPod;
        public PictureBox pcPowiadomieniaPot;
        public PictureBox pcPowiadomieniaAc;
        public PictureBox pcPowiadomieniaOc;
        public PictureBox pcPowiadomieniaNp;
        private Label label30;
        private NumericUpDown nrPriorytet;
        private Label label51;
        public ComboBox cbGrCenowa;
        private Label label52;
        private ComboBox cbOddzial;
        private Label label6;

        /// <summary>
        /// Win32 call that synthesizes a keyboard event. The parameters are a virtual-key code, a
        /// scan code, flags and extra info, marshalled as byte, byte, uint and pointer-sized values
        /// to match the native signature.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        /// <summary>
        /// keybd_event takes these as flags. 0 sends a key press, KEYEVENTF_KEYUP sends the
        /// release, and OR-ing in the extended flag gives 0x3 for releasing an extended key.
        /// </summary>
        const uint KEYEVENTF_EXTENDEDKEY = 0x1;
        const uint KEYEVENTF_KEYUP = 0x2;

        /// <summary>
        /// Field initializers, including cbPolaWlasne and the tables, run before this body, so
        /// InitializeComponent can name cbPolaWlasne and add it to Controls. Load fires later on
        /// Show, so a caller can set id_pojazdu, dodawanie or powiel in between.
        /// </summary>
        public pojazdyAdd()
        {
            // Must run first, because it creates every designer field listed above. Touching any
            // of them before this call would hit null references.
            InitializeComponent();

            // Attached exactly once per instance, here in the constructor. Adding the same
            // subscription again elsewhere would make each selection change fire the handler more
            // than once.
            cbPolaWlasne.SelectedIndexChanged += new EventHandler(cbPolaWlasne_SelectedIndexChanged);
            // DropDownClosed fires when the list closes, even when the selection did not change.
            // SelectedIndexChanged covers changes made without opening the list.
            cbPolaWlasne.DropDownClosed += new EventHandler(cbPolaWlasne_DropDownClosed);
        }

        /// <summary>
        /// Builds the vehicle or device card: data, prices and costs, photos and files, and the save button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pojazdyAdd));
            this.btKosztyWylicz = new System.Windows.Forms.Button();
            this.laSymbolGeneruj = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.dgvPolaWlasne = new System.Windows.Forms.DataGridView();
            this.dtSprzOd = new System.Windows.Forms.DateTimePicker();
            this.dgvInneCeny = new System.Windows.Forms.DataGridView();
            this.chAktywny = new System.Windows.Forms.CheckBox();
            this.chSamochodyAddPodpowidz = new System.Windows.Forms.CheckBox();
            this.chGenerujSymbolPojazd = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chUzupelnijSzukaniem = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.chHak = new System.Windows.Forms.CheckBox();
            this.chKlima = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.liCzytnik = new System.Windows.Forms.LinkLabel();
            this.btCzytnik = new System.Windows.Forms.Button();
            this.pcUzupelnij = new System.Windows.Forms.PictureBox();
            this.chUzupelniaj = new System.Windows.Forms.CheckBox();
            this.fz = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.laPW1 = new System.Windows.Forms.Label();
            this.laPW2 = new System.Windows.Forms.Label();
            this.laPW3 = new System.Windows.Forms.Label();
            this.laPW4 = new System.Windows.Forms.Label();
            this.dgvPojazdy = new System.Windows.Forms.DataGridView();
            this.cbRodzaj = new System.Windows.Forms.ComboBox();
            this.cbNadwozie = new System.Windows.Forms.ComboBox();
            this.cbPaliwo = new System.Windows.Forms.ComboBox();
            this.cbGrCenowa = new System.Windows.Forms.ComboBox();
            this.cbOddzial = new System.Windows.Forms.ComboBox();
            this.textSymbol = new System.Windows.Forms.TextBox();
            this.bt_zapisz = new System.Windows.Forms.Button();
            this.gbInneCeny = new System.Windows.Forms.GroupBox();
            this.chPolaWlasneAll = new System.Windows.Forms.CheckBox();
            this.textRej = new System.Windows.Forms.TextBox();
            this.textMarka = new System.Windows.Forms.TextBox();
            this.textModel = new System.Windows.Forms.TextBox();
            this.textPojemnosc = new System.Windows.Forms.TextBox();
            this.textMoc = new System.Windows.Forms.TextBox();
            this.textRokprod = new System.Windows.Forms.TextBox();
            this.nrIloscOsob = new System.Windows.Forms.NumericUpDown();
            this.textOpis = new System.Windows.Forms.TextBox();
            this.textOpisUkryty = new System.Windows.Forms.TextBox();
            this.textOpisWww = new System.Windows.Forms.TextBox();
            this.textWwwGps = new System.Windows.Forms.TextBox();
            this.dtUbezpieczenie = new System.Windows.Forms.DateTimePicker();
            this.dtPrzegladOkresowy = new System.Windows.Forms.DateTimePicker();
            this.dtPrzegladTechniczny = new System.Windows.Forms.DateTimePicker();
            this.dtUbezpieczenieAc = new System.Windows.Forms.DateTimePicker();
            this.dtGwarancja = new System.Windows.Forms.DateTimePicker();
            this.chAktywnyWyposazenie = new System.Windows.Forms.CheckBox();
            this.chAktywnyWww = new System.Windows.Forms.CheckBox();
            this.chZastepcze = new System.Windows.Forms.CheckBox();
            this.nrCenaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBrutto = new System.Windows.Forms.NumericUpDown();
            this.nrKaucja = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNettoGodzina = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBruttoGodzina = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNettoMiesiac = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBruttoMiesiac = new System.Windows.Forms.NumericUpDown();
            this.nrKosztNabyciaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrWypKredytKwota = new System.Windows.Forms.NumericUpDown();
            this.nrWypKredytWykup = new System.Windows.Forms.NumericUpDown();
            this.nrUbezpKwota = new System.Windows.Forms.NumericUpDown();
            this.nrPrzegladOkresowyLicznik = new System.Windows.Forms.NumericUpDown();
            this.textPrzebieg = new System.Windows.Forms.TextBox();
            this.textPw1 = new System.Windows.Forms.TextBox();
            this.textPw2 = new System.Windows.Forms.TextBox();
            this.textPw3 = new System.Windows.Forms.TextBox();
            this.textPw4 = new System.Windows.Forms.TextBox();
            this.textNrVin = new System.Windows.Forms.TextBox();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.nrZbiornik = new System.Windows.Forms.NumericUpDown();
            this.nrPriorytet = new System.Windows.Forms.NumericUpDown();
            this.dtNabycia = new System.Windows.Forms.DateTimePicker();
            this.dtWypKredytKoniec = new System.Windows.Forms.DateTimePicker();
            this.panelKolor = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.lbUlica = new System.Windows.Forms.Label();
            this.lbNip = new System.Windows.Forms.Label();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.btInfo = new System.Windows.Forms.Button();
            this.dgvFoto = new System.Windows.Forms.DataGridView();
            this.pcSMSszybkiKh = new System.Windows.Forms.PictureBox();
            this.gbSprzedaz = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.laSprzWylicz = new System.Windows.Forms.Label();
            this.dgvSprzedazFull = new System.Windows.Forms.DataGridView();
            this.dtSprzDo = new System.Windows.Forms.DateTimePicker();
            this.dgvZakupFull = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rGtInsert = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rGtUpdate = new System.Windows.Forms.RichTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btFotoUsun = new System.Windows.Forms.Button();
            this.btFotoPopraw = new System.Windows.Forms.Button();
            this.btFotoDodaj = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btOdbiorca = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btWwwGps = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.btKosztyWyliczGlowne = new System.Windows.Forms.Button();
            this.btKosztyWyliczWszystkie = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.pcPrzeniesOc = new System.Windows.Forms.PictureBox();
            this.dtDzis = new System.Windows.Forms.LinkLabel();
            this.dtDzisOc = new System.Windows.Forms.PictureBox();
            this.dtDzisNabycie = new System.Windows.Forms.PictureBox();
            this.dtDzisGwar = new System.Windows.Forms.PictureBox();
            this.dtDzisOkres = new System.Windows.Forms.PictureBox();
            this.dtDzisTech = new System.Windows.Forms.PictureBox();
            this.dtDzisAc = new System.Windows.Forms.PictureBox();
            this.btInneCenyUsun = new System.Windows.Forms.Button();
            this.btInneCenyPopraw = new System.Windows.Forms.Button();
            this.btInneCenyAdd = new System.Windows.Forms.Button();
            this.gbKredyt = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pcUzupelnijModel = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaGw = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaPod = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaPot = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaAc = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaOc = new System.Windows.Forms.PictureBox();
            this.pcPowiadomieniaNp = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            // 
            // dgvPolaWlasne
            // 
            this.dgvPolaWlasne.Name = "dgvPolaWlasne";
            this.dgvPolaWlasne.AllowUserToAddRows = false;
            this.dgvPolaWlasne.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPolaWlasne_CellClick);
            this.dgvPolaWlasne.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPolaWlasne_CellEndEdit);
            // 
            // dtSprzOd
            // 
            this.dtSprzOd.Name = "dtSprzOd";
            // 
            // dgvInneCeny
            // 
            this.dgvInneCeny.Name = "dgvInneCeny";
            this.dgvInneCeny.AllowUserToAddRows = false;
            this.dgvInneCeny.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInneCeny_CellDoubleClick);
            // 
            // chAktywny
            // 
            this.chAktywny.Name = "chAktywny";
            this.chAktywny.CheckedChanged += new System.EventHandler(this.chAktywny_CheckedChanged);
            this.chAktywny.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chAktywny_MouseClick);
            // 
            // chSamochodyAddPodpowidz
            // 
            this.chSamochodyAddPodpowidz.Name = "chSamochodyAddPodpowidz";
            this.chSamochodyAddPodpowidz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chSamochodyAddPodpowidz_MouseClick);
            // 
            // chGenerujSymbolPojazd
            // 
            this.chGenerujSymbolPojazd.Name = "chGenerujSymbolPojazd";
            this.chGenerujSymbolPojazd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chGenerujSymbolPojazd_MouseClick);
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // chUzupelnijSzukaniem
            // 
            this.chUzupelnijSzukaniem.Name = "chUzupelnijSzukaniem";
            this.chUzupelnijSzukaniem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chUzupelnijSzukaniem_MouseClick);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            // 
            // label12
            // 
            this.label12.Name = "label12";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            // 
            // label10
            // 
            this.label10.Name = "label10";
            // 
            // label16
            // 
            this.label16.Name = "label16";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            // 
            // label24
            // 
            this.label24.Name = "label24";
            // 
            // label27
            // 
            this.label27.Name = "label27";
            // 
            // chHak
            // 
            this.chHak.Name = "chHak";
            // 
            // chKlima
            // 
            this.chKlima.Name = "chKlima";
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // liCzytnik
            // 
            this.liCzytnik.Name = "liCzytnik";
            this.liCzytnik.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liCzytnik_LinkClicked);
            // 
            // btCzytnik
            // 
            this.btCzytnik.Name = "btCzytnik";
            this.btCzytnik.Click += new System.EventHandler(this.btCzytnik_Click);
            // 
            // pcUzupelnij
            // 
            this.pcUzupelnij.Name = "pcUzupelnij";
            this.pcUzupelnij.Click += new System.EventHandler(this.pcUzupelnij_Click);
            // 
            // chUzupelniaj
            // 
            this.chUzupelniaj.Name = "chUzupelniaj";
            this.chUzupelniaj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chUzupelniaj_MouseClick);
            // 
            // fz
            // 
            this.fz.Name = "fz";
            this.fz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fz_KeyUp);
            this.fz.TextChanged += new System.EventHandler(this.fz_TextChanged);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // laPW1
            // 
            this.laPW1.Name = "laPW1";
            // 
            // laPW2
            // 
            this.laPW2.Name = "laPW2";
            // 
            // laPW3
            // 
            this.laPW3.Name = "laPW3";
            // 
            // laPW4
            // 
            this.laPW4.Name = "laPW4";
            // 
            // dgvPojazdy
            // 
            this.dgvPojazdy.Name = "dgvPojazdy";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbRodzaj_KeyPress);
            // 
            // cbNadwozie
            // 
            this.cbNadwozie.Name = "cbNadwozie";
            this.cbNadwozie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbNadwozie_KeyPress);
            // 
            // cbPaliwo
            // 
            this.cbPaliwo.Name = "cbPaliwo";
            // 
            // cbGrCenowa
            // 
            this.cbGrCenowa.Name = "cbGrCenowa";
            // 
            // cbOddzial
            // 
            this.cbOddzial.Name = "cbOddzial";
            // 
            // textSymbol
            // 
            this.textSymbol.Name = "textSymbol";
            this.textSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymbol_KeyPress);
            // 
            // bt_zapisz
            // 
            this.bt_zapisz.Name = "bt_zapisz";
            this.bt_zapisz.Click += new System.EventHandler(this.bt_zapisz_Click);
            // 
            // gbInneCeny
            // 
            this.gbInneCeny.Name = "gbInneCeny";
            // 
            // chPolaWlasneAll
            // 
            this.chPolaWlasneAll.Name = "chPolaWlasneAll";
            this.chPolaWlasneAll.CheckedChanged += new System.EventHandler(this.chPolaWlasneAll_CheckedChanged);
            // 
            // textRej
            // 
            this.textRej.Name = "textRej";
            this.textRej.Leave += new System.EventHandler(this.textRej_Leave);
            this.textRej.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textRej_KeyPress);
            // 
            // textMarka
            // 
            this.textMarka.Name = "textMarka";
            this.textMarka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMarka_KeyPress);
            // 
            // textModel
            // 
            this.textModel.Name = "textModel";
            this.textModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textModel_KeyPress);
            // 
            // textPojemnosc
            // 
            this.textPojemnosc.Name = "textPojemnosc";
            this.textPojemnosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPojemnosc_KeyPress);
            // 
            // textMoc
            // 
            this.textMoc.Name = "textMoc";
            // 
            // textRokprod
            // 
            this.textRokprod.Name = "textRokprod";
            // 
            // nrIloscOsob
            // 
            this.nrIloscOsob.Name = "nrIloscOsob";
            // 
            // textOpis
            // 
            this.textOpis.Name = "textOpis";
            // 
            // textOpisUkryty
            // 
            this.textOpisUkryty.Name = "textOpisUkryty";
            // 
            // textOpisWww
            // 
            this.textOpisWww.Name = "textOpisWww";
            // 
            // textWwwGps
            // 
            this.textWwwGps.Name = "textWwwGps";
            // 
            // dtUbezpieczenie
            // 
            this.dtUbezpieczenie.Name = "dtUbezpieczenie";
            // 
            // dtPrzegladOkresowy
            // 
            this.dtPrzegladOkresowy.Name = "dtPrzegladOkresowy";
            // 
            // dtPrzegladTechniczny
            // 
            this.dtPrzegladTechniczny.Name = "dtPrzegladTechniczny";
            // 
            // dtUbezpieczenieAc
            // 
            this.dtUbezpieczenieAc.Name = "dtUbezpieczenieAc";
            // 
            // dtGwarancja
            // 
            this.dtGwarancja.Name = "dtGwarancja";
            // 
            // chAktywnyWyposazenie
            // 
            this.chAktywnyWyposazenie.Name = "chAktywnyWyposazenie";
            // 
            // chAktywnyWww
            // 
            this.chAktywnyWww.Name = "chAktywnyWww";
            // 
            // chZastepcze
            // 
            this.chZastepcze.Name = "chZastepcze";
            // 
            // nrCenaNetto
            // 
            this.nrCenaNetto.Name = "nrCenaNetto";
            this.nrCenaNetto.DecimalPlaces = 2;
            this.nrCenaNetto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaNetto.ValueChanged += new System.EventHandler(this.nrCenaNetto_ValueChanged);
            // 
            // nrCenaBrutto
            // 
            this.nrCenaBrutto.Name = "nrCenaBrutto";
            this.nrCenaBrutto.DecimalPlaces = 2;
            this.nrCenaBrutto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaBrutto.ValueChanged += new System.EventHandler(this.nrCenaBrutto_ValueChanged);
            // 
            // nrKaucja
            // 
            this.nrKaucja.Name = "nrKaucja";
            this.nrKaucja.DecimalPlaces = 2;
            this.nrKaucja.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrCenaNettoGodzina
            // 
            this.nrCenaNettoGodzina.Name = "nrCenaNettoGodzina";
            this.nrCenaNettoGodzina.DecimalPlaces = 2;
            this.nrCenaNettoGodzina.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaNettoGodzina.ValueChanged += new System.EventHandler(this.nrCenaNettoGodzina_ValueChanged);
            // 
            // nrCenaBruttoGodzina
            // 
            this.nrCenaBruttoGodzina.Name = "nrCenaBruttoGodzina";
            this.nrCenaBruttoGodzina.DecimalPlaces = 2;
            this.nrCenaBruttoGodzina.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaBruttoGodzina.ValueChanged += new System.EventHandler(this.nrCenaBruttoGodzina_ValueChanged);
            // 
            // nrCenaNettoMiesiac
            // 
            this.nrCenaNettoMiesiac.Name = "nrCenaNettoMiesiac";
            this.nrCenaNettoMiesiac.DecimalPlaces = 2;
            this.nrCenaNettoMiesiac.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaNettoMiesiac.ValueChanged += new System.EventHandler(this.nrCenaNettoMiesiac_ValueChanged);
            // 
            // nrCenaBruttoMiesiac
            // 
            this.nrCenaBruttoMiesiac.Name = "nrCenaBruttoMiesiac";
            this.nrCenaBruttoMiesiac.DecimalPlaces = 2;
            this.nrCenaBruttoMiesiac.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaBruttoMiesiac.ValueChanged += new System.EventHandler(this.nrCenaBruttoMiesiac_ValueChanged);
            // 
            // nrKosztNabyciaNetto
            // 
            this.nrKosztNabyciaNetto.Name = "nrKosztNabyciaNetto";
            this.nrKosztNabyciaNetto.DecimalPlaces = 2;
            this.nrKosztNabyciaNetto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrWypKredytKwota
            // 
            this.nrWypKredytKwota.Name = "nrWypKredytKwota";
            this.nrWypKredytKwota.DecimalPlaces = 2;
            this.nrWypKredytKwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrWypKredytWykup
            // 
            this.nrWypKredytWykup.Name = "nrWypKredytWykup";
            this.nrWypKredytWykup.DecimalPlaces = 2;
            this.nrWypKredytWykup.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrUbezpKwota
            // 
            this.nrUbezpKwota.Name = "nrUbezpKwota";
            this.nrUbezpKwota.DecimalPlaces = 2;
            this.nrUbezpKwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrPrzegladOkresowyLicznik
            // 
            this.nrPrzegladOkresowyLicznik.Name = "nrPrzegladOkresowyLicznik";
            this.nrPrzegladOkresowyLicznik.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // textPrzebieg
            // 
            this.textPrzebieg.Name = "textPrzebieg";
            // 
            // textPw1
            // 
            this.textPw1.Name = "textPw1";
            // 
            // textPw2
            // 
            this.textPw2.Name = "textPw2";
            // 
            // textPw3
            // 
            this.textPw3.Name = "textPw3";
            // 
            // textPw4
            // 
            this.textPw4.Name = "textPw4";
            // 
            // textNrVin
            // 
            this.textNrVin.Name = "textNrVin";
            this.textNrVin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNrVin_KeyPress);
            // 
            // textKhId
            // 
            this.textKhId.Name = "textKhId";
            this.textKhId.TextChanged += new System.EventHandler(this.textKhId_TextChanged);
            // 
            // nrZbiornik
            // 
            this.nrZbiornik.Name = "nrZbiornik";
            this.nrZbiornik.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // nrPriorytet
            // 
            this.nrPriorytet.Name = "nrPriorytet";
            this.nrPriorytet.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // dtNabycia
            // 
            this.dtNabycia.Name = "dtNabycia";
            this.dtNabycia.ValueChanged += new System.EventHandler(this.dtNabycia_ValueChanged);
            // 
            // dtWypKredytKoniec
            // 
            this.dtWypKredytKoniec.Name = "dtWypKredytKoniec";
            // 
            // panelKolor
            // 
            this.panelKolor.Name = "panelKolor";
            this.panelKolor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelKolor_MouseClick);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            // 
            // lbSymbol
            // 
            this.lbSymbol.Name = "lbSymbol";
            // 
            // lbNazwa
            // 
            this.lbNazwa.Name = "lbNazwa";
            // 
            // lbMiasto
            // 
            this.lbMiasto.Name = "lbMiasto";
            // 
            // lbUlica
            // 
            this.lbUlica.Name = "lbUlica";
            // 
            // lbNip
            // 
            this.lbNip.Name = "lbNip";
            // 
            // textTelefon
            // 
            this.textTelefon.Name = "textTelefon";
            // 
            // textEmail
            // 
            this.textEmail.Name = "textEmail";
            // 
            // btInfo
            // 
            this.btInfo.Name = "btInfo";
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // dgvFoto
            // 
            this.dgvFoto.Name = "dgvFoto";
            this.dgvFoto.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvFoto_RowHeightChanged);
            this.dgvFoto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFoto_CellClick);
            this.dgvFoto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFoto_CellDoubleClick);
            this.dgvFoto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvFoto_DataError);
            this.dgvFoto.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgvFoto_CellFormatting);
            // 
            // toolTip1
            // 
            // 
            // pcSMSszybkiKh
            // 
            this.pcSMSszybkiKh.Name = "pcSMSszybkiKh";
            this.pcSMSszybkiKh.Click += new System.EventHandler(this.pcSMSszybkiKh_Click);
            // 
            // gbSprzedaz
            // 
            this.gbSprzedaz.Name = "gbSprzedaz";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // laSprzWylicz
            // 
            this.laSprzWylicz.Name = "laSprzWylicz";
            this.laSprzWylicz.Click += new System.EventHandler(this.laSprzWylicz_Click);
            // 
            // dgvSprzedazFull
            // 
            this.dgvSprzedazFull.Name = "dgvSprzedazFull";
            this.dgvSprzedazFull.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSprzedazFull_CellDoubleClick);
            // 
            // dtSprzDo
            // 
            this.dtSprzDo.Name = "dtSprzDo";
            // 
            // dgvZakupFull
            // 
            this.dgvZakupFull.Name = "dgvZakupFull";
            this.dgvZakupFull.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZakupFull_CellDoubleClick);
            // 
            // cbPolaWlasne
            // 
            this.cbPolaWlasne.Name = "cbPolaWlasne";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // rGtInsert
            // 
            this.rGtInsert.Name = "rGtInsert";
            this.rGtInsert.Text = resources.GetString("rGtInsert.Text");
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            // 
            // rGtUpdate
            // 
            this.rGtUpdate.Name = "rGtUpdate";
            this.rGtUpdate.Text = resources.GetString("rGtUpdate.Text");
            // 
            // label34
            // 
            this.label34.Name = "label34";
            // 
            // label17
            // 
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.Name = "label18";
            // 
            // btFotoUsun
            // 
            this.btFotoUsun.Name = "btFotoUsun";
            this.btFotoUsun.Click += new System.EventHandler(this.btFotoUsun_Click);
            // 
            // btFotoPopraw
            // 
            this.btFotoPopraw.Name = "btFotoPopraw";
            this.btFotoPopraw.Click += new System.EventHandler(this.btFotoPopraw_Click);
            // 
            // btFotoDodaj
            // 
            this.btFotoDodaj.Name = "btFotoDodaj";
            this.btFotoDodaj.Click += new System.EventHandler(this.btFotoDodaj_Click);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            // 
            // label25
            // 
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.Name = "label26";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            // 
            // label31
            // 
            this.label31.Name = "label31";
            // 
            // label33
            // 
            this.label33.Name = "label33";
            // 
            // label35
            // 
            this.label35.Name = "label35";
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            // 
            // btOdbiorca
            // 
            this.btOdbiorca.Name = "btOdbiorca";
            this.btOdbiorca.Click += new System.EventHandler(this.btOdbiorca_Click);
            // 
            // label50
            // 
            this.label50.Name = "label50";
            // 
            // label32
            // 
            this.label32.Name = "label32";
            // 
            // label36
            // 
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.Name = "label37";
            // 
            // label38
            // 
            this.label38.Name = "label38";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            // 
            // label42
            // 
            this.label42.Name = "label42";
            // 
            // label41
            // 
            this.label41.Name = "label41";
            // 
            // label39
            // 
            this.label39.Name = "label39";
            // 
            // btWwwGps
            // 
            this.btWwwGps.Name = "btWwwGps";
            this.btWwwGps.Click += new System.EventHandler(this.btWwwGps_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Name = "groupBox7";
            // 
            // label43
            // 
            this.label43.Name = "label43";
            // 
            // label40
            // 
            this.label40.Name = "label40";
            // 
            // groupBox6
            // 
            this.groupBox6.Name = "groupBox6";
            // 
            // groupBox8
            // 
            this.groupBox8.Name = "groupBox8";
            // 
            // label46
            // 
            this.label46.Name = "label46";
            // 
            // btKosztyWyliczGlowne
            // 
            this.btKosztyWyliczGlowne.Name = "btKosztyWyliczGlowne";
            // 
            // btKosztyWyliczWszystkie
            // 
            this.btKosztyWyliczWszystkie.Name = "btKosztyWyliczWszystkie";
            this.btKosztyWyliczWszystkie.Click += new System.EventHandler(this.btKosztyWyliczWszystkie_Click);
            // 
            // label44
            // 
            this.label44.Name = "label44";
            // 
            // pcPrzeniesOc
            // 
            this.pcPrzeniesOc.Name = "pcPrzeniesOc";
            this.pcPrzeniesOc.Click += new System.EventHandler(this.pcPrzeniesOc_Click);
            // 
            // dtDzis
            // 
            this.dtDzis.Name = "dtDzis";
            this.dtDzis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dtDzis_LinkClicked);
            // 
            // dtDzisOc
            // 
            this.dtDzisOc.Name = "dtDzisOc";
            this.dtDzisOc.Click += new System.EventHandler(this.dtDzisOc_Click);
            // 
            // dtDzisNabycie
            // 
            this.dtDzisNabycie.Name = "dtDzisNabycie";
            this.dtDzisNabycie.Click += new System.EventHandler(this.dtDzisNabycie_Click);
            // 
            // dtDzisGwar
            // 
            this.dtDzisGwar.Name = "dtDzisGwar";
            this.dtDzisGwar.Click += new System.EventHandler(this.dtDzisGwar_Click);
            // 
            // dtDzisOkres
            // 
            this.dtDzisOkres.Name = "dtDzisOkres";
            this.dtDzisOkres.Click += new System.EventHandler(this.dtDzisOkres_Click);
            // 
            // dtDzisTech
            // 
            this.dtDzisTech.Name = "dtDzisTech";
            this.dtDzisTech.Click += new System.EventHandler(this.dtDzisTech_Click);
            // 
            // dtDzisAc
            // 
            this.dtDzisAc.Name = "dtDzisAc";
            this.dtDzisAc.Click += new System.EventHandler(this.dtDzisAc_Click);
            // 
            // btInneCenyUsun
            // 
            this.btInneCenyUsun.Name = "btInneCenyUsun";
            this.btInneCenyUsun.Click += new System.EventHandler(this.btInneCenyUsun_Click);
            // 
            // btInneCenyPopraw
            // 
            this.btInneCenyPopraw.Name = "btInneCenyPopraw";
            this.btInneCenyPopraw.Click += new System.EventHandler(this.btInneCenyPopraw_Click);
            // 
            // btInneCenyAdd
            // 
            this.btInneCenyAdd.Name = "btInneCenyAdd";
            this.btInneCenyAdd.Click += new System.EventHandler(this.btInneCenyAdd_Click);
            // 
            // gbKredyt
            // 
            this.gbKredyt.Name = "gbKredyt";
            // 
            // label49
            // 
            this.label49.Name = "label49";
            // 
            // label47
            // 
            this.label47.Name = "label47";
            // 
            // label45
            // 
            this.label45.Name = "label45";
            // 
            // label48
            // 
            this.label48.Name = "label48";
            // 
            // label19
            // 
            this.label19.Name = "label19";
            // 
            // pcUzupelnijModel
            // 
            this.pcUzupelnijModel.Name = "pcUzupelnijModel";
            this.pcUzupelnijModel.Click += new System.EventHandler(this.pcUzupelnijModel_Click);
            // 
            // pcPowiadomieniaGw
            // 
            this.pcPowiadomieniaGw.Name = "pcPowiadomieniaGw";
            this.pcPowiadomieniaGw.Click += new System.EventHandler(this.pcPowiadomieniaGw_Click);
            // 
            // pcPowiadomieniaPod
            // 
            this.pcPowiadomieniaPod.Name = "pcPowiadomieniaPod";
            this.pcPowiadomieniaPod.Click += new System.EventHandler(this.pcPowiadomieniaPod_Click);
            // 
            // pcPowiadomieniaPot
            // 
            this.pcPowiadomieniaPot.Name = "pcPowiadomieniaPot";
            this.pcPowiadomieniaPot.Click += new System.EventHandler(this.pcPowiadomieniaPot_Click);
            // 
            // pcPowiadomieniaAc
            // 
            this.pcPowiadomieniaAc.Name = "pcPowiadomieniaAc";
            this.pcPowiadomieniaAc.Click += new System.EventHandler(this.pcPowiadomieniaAc_Click);
            // 
            // pcPowiadomieniaOc
            // 
            this.pcPowiadomieniaOc.Name = "pcPowiadomieniaOc";
            this.pcPowiadomieniaOc.Click += new System.EventHandler(this.pcPowiadomieniaOc_Click);
            // 
            // pcPowiadomieniaNp
            // 
            this.pcPowiadomieniaNp.Name = "pcPowiadomieniaNp";
            this.pcPowiadomieniaNp.Click += new System.EventHandler(this.pcPowiadomieniaNp_Click);
            // 
            // label30
            // 
            this.label30.Name = "label30";
            // 
            // label51
            // 
            this.label51.Name = "label51";
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.TabIndex = 0;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabPage1.Text = "Dane";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage2.Text = "Ceny i koszty";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.AutoScroll = true;
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabPage3.Text = "Zdjęcia i pliki";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.bt_zapisz);
            this.bt_zapisz.Location = new System.Drawing.Point(3, 3);
            this.bt_zapisz.Size = new System.Drawing.Size(100, 23);
            this.tabPage2.Controls.Add(this.dtSprzOd);
            this.dtSprzOd.Location = new System.Drawing.Point(3, 3);
            this.dtSprzOd.Size = new System.Drawing.Size(120, 20);
            this.tabPage2.Controls.Add(this.dgvInneCeny);
            this.dgvInneCeny.Location = new System.Drawing.Point(3, 29);
            this.dgvInneCeny.Size = new System.Drawing.Size(930, 150);
            this.tabPage2.Controls.Add(this.gbInneCeny);
            this.gbInneCeny.Location = new System.Drawing.Point(3, 185);
            this.gbInneCeny.Size = new System.Drawing.Size(300, 120);
            this.tabPage2.Controls.Add(this.nrCenaNetto);
            this.nrCenaNetto.Location = new System.Drawing.Point(309, 185);
            this.nrCenaNetto.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrCenaBrutto);
            this.nrCenaBrutto.Location = new System.Drawing.Point(395, 185);
            this.nrCenaBrutto.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrKaucja);
            this.nrKaucja.Location = new System.Drawing.Point(481, 185);
            this.nrKaucja.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrCenaNettoGodzina);
            this.nrCenaNettoGodzina.Location = new System.Drawing.Point(567, 185);
            this.nrCenaNettoGodzina.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrCenaBruttoGodzina);
            this.nrCenaBruttoGodzina.Location = new System.Drawing.Point(653, 185);
            this.nrCenaBruttoGodzina.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrCenaNettoMiesiac);
            this.nrCenaNettoMiesiac.Location = new System.Drawing.Point(739, 185);
            this.nrCenaNettoMiesiac.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrCenaBruttoMiesiac);
            this.nrCenaBruttoMiesiac.Location = new System.Drawing.Point(825, 185);
            this.nrCenaBruttoMiesiac.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrKosztNabyciaNetto);
            this.nrKosztNabyciaNetto.Location = new System.Drawing.Point(3, 311);
            this.nrKosztNabyciaNetto.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrWypKredytKwota);
            this.nrWypKredytKwota.Location = new System.Drawing.Point(89, 311);
            this.nrWypKredytKwota.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrWypKredytWykup);
            this.nrWypKredytWykup.Location = new System.Drawing.Point(175, 311);
            this.nrWypKredytWykup.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.nrUbezpKwota);
            this.nrUbezpKwota.Location = new System.Drawing.Point(261, 311);
            this.nrUbezpKwota.Size = new System.Drawing.Size(80, 20);
            this.tabPage2.Controls.Add(this.dtWypKredytKoniec);
            this.dtWypKredytKoniec.Location = new System.Drawing.Point(347, 311);
            this.dtWypKredytKoniec.Size = new System.Drawing.Size(120, 20);
            this.tabPage2.Controls.Add(this.gbSprzedaz);
            this.gbSprzedaz.Location = new System.Drawing.Point(473, 311);
            this.gbSprzedaz.Size = new System.Drawing.Size(300, 120);
            this.gbSprzedaz.Text = "Sprzedaz";
            this.tabPage2.Controls.Add(this.laSprzWylicz);
            this.laSprzWylicz.Location = new System.Drawing.Point(779, 311);
            this.laSprzWylicz.AutoSize = true;
            this.laSprzWylicz.Text = "Sprz wylicz";
            this.tabPage2.Controls.Add(this.dgvSprzedazFull);
            this.dgvSprzedazFull.Location = new System.Drawing.Point(3, 437);
            this.dgvSprzedazFull.Size = new System.Drawing.Size(930, 150);
            this.tabPage2.Controls.Add(this.dtSprzDo);
            this.dtSprzDo.Location = new System.Drawing.Point(3, 593);
            this.dtSprzDo.Size = new System.Drawing.Size(120, 20);
            this.tabPage2.Controls.Add(this.dgvZakupFull);
            this.dgvZakupFull.Location = new System.Drawing.Point(3, 619);
            this.dgvZakupFull.Size = new System.Drawing.Size(930, 150);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.groupBox4.Location = new System.Drawing.Point(3, 775);
            this.groupBox4.Size = new System.Drawing.Size(300, 120);
            this.groupBox4.Text = "Group box4";
            this.tabPage2.Controls.Add(this.groupBox5);
            this.groupBox5.Location = new System.Drawing.Point(309, 775);
            this.groupBox5.Size = new System.Drawing.Size(300, 120);
            this.groupBox5.Text = "Group box5";
            this.tabPage2.Controls.Add(this.groupBox7);
            this.groupBox7.Location = new System.Drawing.Point(615, 775);
            this.groupBox7.Size = new System.Drawing.Size(300, 120);
            this.groupBox7.Text = "Group box7";
            this.tabPage2.Controls.Add(this.groupBox6);
            this.groupBox6.Location = new System.Drawing.Point(3, 901);
            this.groupBox6.Size = new System.Drawing.Size(300, 120);
            this.groupBox6.Text = "Group box6";
            this.tabPage2.Controls.Add(this.groupBox8);
            this.groupBox8.Location = new System.Drawing.Point(309, 901);
            this.groupBox8.Size = new System.Drawing.Size(300, 120);
            this.groupBox8.Text = "Group box8";
            this.tabPage2.Controls.Add(this.btKosztyWyliczGlowne);
            this.btKosztyWyliczGlowne.Location = new System.Drawing.Point(615, 901);
            this.btKosztyWyliczGlowne.Size = new System.Drawing.Size(100, 23);
            this.btKosztyWyliczGlowne.Text = "Koszty wylicz glowne";
            this.tabPage2.Controls.Add(this.btKosztyWyliczWszystkie);
            this.btKosztyWyliczWszystkie.Location = new System.Drawing.Point(721, 901);
            this.btKosztyWyliczWszystkie.Size = new System.Drawing.Size(100, 23);
            this.btKosztyWyliczWszystkie.Text = "Koszty wylicz wszystkie";
            this.tabPage2.Controls.Add(this.btInneCenyUsun);
            this.btInneCenyUsun.Location = new System.Drawing.Point(827, 901);
            this.btInneCenyUsun.Size = new System.Drawing.Size(100, 23);
            this.btInneCenyUsun.Text = "Inne ceny usun";
            this.tabPage2.Controls.Add(this.btInneCenyPopraw);
            this.btInneCenyPopraw.Location = new System.Drawing.Point(3, 1027);
            this.btInneCenyPopraw.Size = new System.Drawing.Size(100, 23);
            this.btInneCenyPopraw.Text = "Inne ceny popraw";
            this.tabPage2.Controls.Add(this.btInneCenyAdd);
            this.btInneCenyAdd.Location = new System.Drawing.Point(109, 1027);
            this.btInneCenyAdd.Size = new System.Drawing.Size(100, 23);
            this.btInneCenyAdd.Text = "Inne ceny add";
            this.tabPage2.Controls.Add(this.gbKredyt);
            this.gbKredyt.Location = new System.Drawing.Point(215, 1027);
            this.gbKredyt.Size = new System.Drawing.Size(300, 120);
            this.gbKredyt.Text = "Kredyt";
            this.tabPage3.Controls.Add(this.dgvFoto);
            this.dgvFoto.Location = new System.Drawing.Point(3, 3);
            this.dgvFoto.Size = new System.Drawing.Size(930, 150);
            this.tabPage3.Controls.Add(this.btFotoUsun);
            this.btFotoUsun.Location = new System.Drawing.Point(3, 159);
            this.btFotoUsun.Size = new System.Drawing.Size(100, 23);
            this.btFotoUsun.Text = "Foto usun";
            this.tabPage3.Controls.Add(this.btFotoPopraw);
            this.btFotoPopraw.Location = new System.Drawing.Point(109, 159);
            this.btFotoPopraw.Size = new System.Drawing.Size(100, 23);
            this.btFotoPopraw.Text = "Foto popraw";
            this.tabPage3.Controls.Add(this.btFotoDodaj);
            this.btFotoDodaj.Location = new System.Drawing.Point(215, 159);
            this.btFotoDodaj.Size = new System.Drawing.Size(100, 23);
            this.btFotoDodaj.Text = "Foto dodaj";
            this.panel1.Controls.Add(this.dgvPolaWlasne);
            this.dgvPolaWlasne.Location = new System.Drawing.Point(3, 3);
            this.dgvPolaWlasne.Size = new System.Drawing.Size(930, 150);
            this.panel1.Controls.Add(this.chAktywny);
            this.chAktywny.Location = new System.Drawing.Point(3, 159);
            this.chAktywny.AutoSize = true;
            this.chAktywny.Text = "Aktywny";
            this.panel1.Controls.Add(this.chSamochodyAddPodpowidz);
            this.chSamochodyAddPodpowidz.Location = new System.Drawing.Point(129, 159);
            this.chSamochodyAddPodpowidz.AutoSize = true;
            this.chSamochodyAddPodpowidz.Text = "Samochody add podpowidz";
            this.panel1.Controls.Add(this.chGenerujSymbolPojazd);
            this.chGenerujSymbolPojazd.Location = new System.Drawing.Point(255, 159);
            this.chGenerujSymbolPojazd.AutoSize = true;
            this.chGenerujSymbolPojazd.Text = "Generuj symbol pojazd";
            this.panel1.Controls.Add(this.checkBox1);
            this.checkBox1.Location = new System.Drawing.Point(381, 159);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Text = "Check box1";
            this.panel1.Controls.Add(this.chUzupelnijSzukaniem);
            this.chUzupelnijSzukaniem.Location = new System.Drawing.Point(507, 159);
            this.chUzupelnijSzukaniem.AutoSize = true;
            this.chUzupelnijSzukaniem.Text = "Uzupelnij szukaniem";
            this.panel1.Controls.Add(this.label15);
            this.label15.Location = new System.Drawing.Point(633, 159);
            this.label15.AutoSize = true;
            this.panel1.Controls.Add(this.label12);
            this.label12.Location = new System.Drawing.Point(739, 159);
            this.label12.AutoSize = true;
            this.panel1.Controls.Add(this.label5);
            this.label5.Location = new System.Drawing.Point(3, 182);
            this.label5.AutoSize = true;
            this.panel1.Controls.Add(this.label10);
            this.label10.Location = new System.Drawing.Point(109, 182);
            this.label10.AutoSize = true;
            this.panel1.Controls.Add(this.label16);
            this.label16.Location = new System.Drawing.Point(215, 182);
            this.label16.AutoSize = true;
            this.panel1.Controls.Add(this.label3);
            this.label3.Location = new System.Drawing.Point(321, 182);
            this.label3.AutoSize = true;
            this.panel1.Controls.Add(this.label4);
            this.label4.Location = new System.Drawing.Point(427, 182);
            this.label4.AutoSize = true;
            this.panel1.Controls.Add(this.label7);
            this.label7.Location = new System.Drawing.Point(533, 182);
            this.label7.AutoSize = true;
            this.panel1.Controls.Add(this.label6);
            this.label6.Location = new System.Drawing.Point(639, 182);
            this.label6.AutoSize = true;
            this.panel1.Controls.Add(this.label14);
            this.label14.Location = new System.Drawing.Point(745, 182);
            this.label14.AutoSize = true;
            this.panel1.Controls.Add(this.label24);
            this.label24.Location = new System.Drawing.Point(3, 201);
            this.label24.AutoSize = true;
            this.panel1.Controls.Add(this.label27);
            this.label27.Location = new System.Drawing.Point(109, 201);
            this.label27.AutoSize = true;
            this.panel1.Controls.Add(this.chHak);
            this.chHak.Location = new System.Drawing.Point(215, 201);
            this.chHak.AutoSize = true;
            this.panel1.Controls.Add(this.chKlima);
            this.chKlima.Location = new System.Drawing.Point(341, 201);
            this.chKlima.AutoSize = true;
            this.panel1.Controls.Add(this.label28);
            this.label28.Location = new System.Drawing.Point(467, 201);
            this.label28.AutoSize = true;
            this.label28.Text = "Label28";
            this.panel1.Controls.Add(this.pcUzupelnij);
            this.pcUzupelnij.Location = new System.Drawing.Point(573, 201);
            this.pcUzupelnij.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.chUzupelniaj);
            this.chUzupelniaj.Location = new System.Drawing.Point(600, 201);
            this.chUzupelniaj.AutoSize = true;
            this.chUzupelniaj.Text = "Uzupelniaj";
            this.panel1.Controls.Add(this.label8);
            this.label8.Location = new System.Drawing.Point(726, 201);
            this.label8.AutoSize = true;
            this.panel1.Controls.Add(this.label9);
            this.label9.Location = new System.Drawing.Point(832, 201);
            this.label9.AutoSize = true;
            this.panel1.Controls.Add(this.label2);
            this.label2.Location = new System.Drawing.Point(3, 228);
            this.label2.AutoSize = true;
            this.panel1.Controls.Add(this.laPW1);
            this.laPW1.Location = new System.Drawing.Point(109, 228);
            this.laPW1.AutoSize = true;
            this.panel1.Controls.Add(this.laPW2);
            this.laPW2.Location = new System.Drawing.Point(215, 228);
            this.laPW2.AutoSize = true;
            this.panel1.Controls.Add(this.laPW3);
            this.laPW3.Location = new System.Drawing.Point(321, 228);
            this.laPW3.AutoSize = true;
            this.panel1.Controls.Add(this.laPW4);
            this.laPW4.Location = new System.Drawing.Point(427, 228);
            this.laPW4.AutoSize = true;
            this.panel1.Controls.Add(this.dgvPojazdy);
            this.dgvPojazdy.Location = new System.Drawing.Point(3, 247);
            this.dgvPojazdy.Size = new System.Drawing.Size(930, 150);
            this.panel1.Controls.Add(this.cbRodzaj);
            this.cbRodzaj.Location = new System.Drawing.Point(3, 403);
            this.cbRodzaj.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.cbNadwozie);
            this.cbNadwozie.Location = new System.Drawing.Point(159, 403);
            this.cbNadwozie.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.cbPaliwo);
            this.cbPaliwo.Location = new System.Drawing.Point(315, 403);
            this.cbPaliwo.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.cbGrCenowa);
            this.cbGrCenowa.Location = new System.Drawing.Point(471, 403);
            this.cbGrCenowa.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.cbOddzial);
            this.cbOddzial.Location = new System.Drawing.Point(627, 403);
            this.cbOddzial.Size = new System.Drawing.Size(150, 21);
            this.panel1.Controls.Add(this.textSymbol);
            this.textSymbol.Location = new System.Drawing.Point(783, 403);
            this.textSymbol.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.chPolaWlasneAll);
            this.chPolaWlasneAll.Location = new System.Drawing.Point(3, 430);
            this.chPolaWlasneAll.AutoSize = true;
            this.chPolaWlasneAll.Text = "Pola wlasne all";
            this.panel1.Controls.Add(this.textRej);
            this.textRej.Location = new System.Drawing.Point(129, 430);
            this.textRej.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textMarka);
            this.textMarka.Location = new System.Drawing.Point(285, 430);
            this.textMarka.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textModel);
            this.textModel.Location = new System.Drawing.Point(441, 430);
            this.textModel.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textPojemnosc);
            this.textPojemnosc.Location = new System.Drawing.Point(597, 430);
            this.textPojemnosc.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textMoc);
            this.textMoc.Location = new System.Drawing.Point(753, 430);
            this.textMoc.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textRokprod);
            this.textRokprod.Location = new System.Drawing.Point(3, 456);
            this.textRokprod.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.nrIloscOsob);
            this.nrIloscOsob.Location = new System.Drawing.Point(159, 456);
            this.nrIloscOsob.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.textOpis);
            this.textOpis.Location = new System.Drawing.Point(245, 456);
            this.textOpis.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textOpisUkryty);
            this.textOpisUkryty.Location = new System.Drawing.Point(401, 456);
            this.textOpisUkryty.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textOpisWww);
            this.textOpisWww.Location = new System.Drawing.Point(557, 456);
            this.textOpisWww.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textWwwGps);
            this.textWwwGps.Location = new System.Drawing.Point(713, 456);
            this.textWwwGps.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.dtUbezpieczenie);
            this.dtUbezpieczenie.Location = new System.Drawing.Point(3, 482);
            this.dtUbezpieczenie.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.dtPrzegladOkresowy);
            this.dtPrzegladOkresowy.Location = new System.Drawing.Point(129, 482);
            this.dtPrzegladOkresowy.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.dtPrzegladTechniczny);
            this.dtPrzegladTechniczny.Location = new System.Drawing.Point(255, 482);
            this.dtPrzegladTechniczny.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.dtUbezpieczenieAc);
            this.dtUbezpieczenieAc.Location = new System.Drawing.Point(381, 482);
            this.dtUbezpieczenieAc.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.dtGwarancja);
            this.dtGwarancja.Location = new System.Drawing.Point(507, 482);
            this.dtGwarancja.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.chAktywnyWyposazenie);
            this.chAktywnyWyposazenie.Location = new System.Drawing.Point(633, 482);
            this.chAktywnyWyposazenie.AutoSize = true;
            this.chAktywnyWyposazenie.Text = "Aktywny wyposazenie";
            this.panel1.Controls.Add(this.chAktywnyWww);
            this.chAktywnyWww.Location = new System.Drawing.Point(759, 482);
            this.chAktywnyWww.AutoSize = true;
            this.chAktywnyWww.Text = "Aktywny www";
            this.panel1.Controls.Add(this.chZastepcze);
            this.chZastepcze.Location = new System.Drawing.Point(3, 508);
            this.chZastepcze.AutoSize = true;
            this.chZastepcze.Text = "Zastepcze";
            this.panel1.Controls.Add(this.nrPrzegladOkresowyLicznik);
            this.nrPrzegladOkresowyLicznik.Location = new System.Drawing.Point(129, 508);
            this.nrPrzegladOkresowyLicznik.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.textPrzebieg);
            this.textPrzebieg.Location = new System.Drawing.Point(215, 508);
            this.textPrzebieg.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textPw1);
            this.textPw1.Location = new System.Drawing.Point(371, 508);
            this.textPw1.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textPw2);
            this.textPw2.Location = new System.Drawing.Point(527, 508);
            this.textPw2.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textPw3);
            this.textPw3.Location = new System.Drawing.Point(683, 508);
            this.textPw3.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textPw4);
            this.textPw4.Location = new System.Drawing.Point(3, 534);
            this.textPw4.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textNrVin);
            this.textNrVin.Location = new System.Drawing.Point(159, 534);
            this.textNrVin.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textKhId);
            this.textKhId.Location = new System.Drawing.Point(315, 534);
            this.textKhId.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.nrZbiornik);
            this.nrZbiornik.Location = new System.Drawing.Point(471, 534);
            this.nrZbiornik.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.nrPriorytet);
            this.nrPriorytet.Location = new System.Drawing.Point(557, 534);
            this.nrPriorytet.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.dtNabycia);
            this.dtNabycia.Location = new System.Drawing.Point(643, 534);
            this.dtNabycia.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.panelKolor);
            this.panelKolor.Location = new System.Drawing.Point(3, 560);
            this.panelKolor.Size = new System.Drawing.Size(300, 100);
            this.panel1.Controls.Add(this.label29);
            this.label29.Location = new System.Drawing.Point(309, 560);
            this.label29.AutoSize = true;
            this.label29.Text = "Label29";
            this.panel1.Controls.Add(this.lbSymbol);
            this.lbSymbol.Location = new System.Drawing.Point(415, 560);
            this.lbSymbol.AutoSize = true;
            this.panel1.Controls.Add(this.lbNazwa);
            this.lbNazwa.Location = new System.Drawing.Point(521, 560);
            this.lbNazwa.AutoSize = true;
            this.panel1.Controls.Add(this.lbMiasto);
            this.lbMiasto.Location = new System.Drawing.Point(627, 560);
            this.lbMiasto.AutoSize = true;
            this.panel1.Controls.Add(this.lbUlica);
            this.lbUlica.Location = new System.Drawing.Point(733, 560);
            this.lbUlica.AutoSize = true;
            this.panel1.Controls.Add(this.lbNip);
            this.lbNip.Location = new System.Drawing.Point(839, 560);
            this.lbNip.AutoSize = true;
            this.panel1.Controls.Add(this.textTelefon);
            this.textTelefon.Location = new System.Drawing.Point(3, 666);
            this.textTelefon.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.textEmail);
            this.textEmail.Location = new System.Drawing.Point(159, 666);
            this.textEmail.Size = new System.Drawing.Size(150, 20);
            this.panel1.Controls.Add(this.pcSMSszybkiKh);
            this.pcSMSszybkiKh.Location = new System.Drawing.Point(315, 666);
            this.pcSMSszybkiKh.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.label13);
            this.label13.Location = new System.Drawing.Point(342, 666);
            this.label13.AutoSize = true;
            this.label13.Text = "Label13";
            this.panel1.Controls.Add(this.label1);
            this.label1.Location = new System.Drawing.Point(448, 666);
            this.label1.AutoSize = true;
            this.label1.Text = "Label1";
            this.panel1.Controls.Add(this.groupBox3);
            this.groupBox3.Location = new System.Drawing.Point(554, 666);
            this.groupBox3.Size = new System.Drawing.Size(300, 120);
            this.groupBox3.Text = "Group box3";
            this.panel1.Controls.Add(this.label11);
            this.label11.Location = new System.Drawing.Point(3, 792);
            this.label11.AutoSize = true;
            this.label11.Text = "Label11";
            this.panel1.Controls.Add(this.groupBox2);
            this.groupBox2.Location = new System.Drawing.Point(109, 792);
            this.groupBox2.Size = new System.Drawing.Size(300, 120);
            this.groupBox2.Text = "Group box2";
            this.panel1.Controls.Add(this.groupBox1);
            this.groupBox1.Location = new System.Drawing.Point(415, 792);
            this.groupBox1.Size = new System.Drawing.Size(300, 120);
            this.groupBox1.Text = "Group box1";
            this.panel1.Controls.Add(this.label34);
            this.label34.Location = new System.Drawing.Point(721, 792);
            this.label34.AutoSize = true;
            this.label34.Text = "Label34";
            this.panel1.Controls.Add(this.label17);
            this.label17.Location = new System.Drawing.Point(827, 792);
            this.label17.AutoSize = true;
            this.label17.Text = "Label17";
            this.panel1.Controls.Add(this.label18);
            this.label18.Location = new System.Drawing.Point(3, 918);
            this.label18.AutoSize = true;
            this.label18.Text = "Label18";
            this.panel1.Controls.Add(this.label20);
            this.label20.Location = new System.Drawing.Point(109, 918);
            this.label20.AutoSize = true;
            this.label20.Text = "Label20";
            this.panel1.Controls.Add(this.label21);
            this.label21.Location = new System.Drawing.Point(215, 918);
            this.label21.AutoSize = true;
            this.label21.Text = "Label21";
            this.panel1.Controls.Add(this.label22);
            this.label22.Location = new System.Drawing.Point(321, 918);
            this.label22.AutoSize = true;
            this.label22.Text = "Label22";
            this.panel1.Controls.Add(this.label23);
            this.label23.Location = new System.Drawing.Point(427, 918);
            this.label23.AutoSize = true;
            this.label23.Text = "Label23";
            this.panel1.Controls.Add(this.label25);
            this.label25.Location = new System.Drawing.Point(533, 918);
            this.label25.AutoSize = true;
            this.label25.Text = "Label25";
            this.panel1.Controls.Add(this.label26);
            this.label26.Location = new System.Drawing.Point(639, 918);
            this.label26.AutoSize = true;
            this.label26.Text = "Label26";
            this.panel1.Controls.Add(this.dataGridView1);
            this.dataGridView1.Location = new System.Drawing.Point(3, 937);
            this.dataGridView1.Size = new System.Drawing.Size(930, 150);
            this.panel1.Controls.Add(this.label31);
            this.label31.Location = new System.Drawing.Point(3, 1093);
            this.label31.AutoSize = true;
            this.label31.Text = "Label31";
            this.panel1.Controls.Add(this.label33);
            this.label33.Location = new System.Drawing.Point(109, 1093);
            this.label33.AutoSize = true;
            this.label33.Text = "Label33";
            this.panel1.Controls.Add(this.label35);
            this.label35.Location = new System.Drawing.Point(215, 1093);
            this.label35.AutoSize = true;
            this.label35.Text = "Label35";
            this.panel1.Controls.Add(this.btOdbiorca);
            this.btOdbiorca.Location = new System.Drawing.Point(321, 1093);
            this.btOdbiorca.Size = new System.Drawing.Size(100, 23);
            this.btOdbiorca.Text = "Odbiorca";
            this.panel1.Controls.Add(this.label50);
            this.label50.Location = new System.Drawing.Point(427, 1093);
            this.label50.AutoSize = true;
            this.label50.Text = "Label50";
            this.panel1.Controls.Add(this.label32);
            this.label32.Location = new System.Drawing.Point(533, 1093);
            this.label32.AutoSize = true;
            this.label32.Text = "Label32";
            this.panel1.Controls.Add(this.label36);
            this.label36.Location = new System.Drawing.Point(639, 1093);
            this.label36.AutoSize = true;
            this.label36.Text = "Label36";
            this.panel1.Controls.Add(this.label37);
            this.label37.Location = new System.Drawing.Point(745, 1093);
            this.label37.AutoSize = true;
            this.label37.Text = "Label37";
            this.panel1.Controls.Add(this.label38);
            this.label38.Location = new System.Drawing.Point(3, 1122);
            this.label38.AutoSize = true;
            this.label38.Text = "Label38";
            this.panel1.Controls.Add(this.label42);
            this.label42.Location = new System.Drawing.Point(109, 1122);
            this.label42.AutoSize = true;
            this.label42.Text = "Label42";
            this.panel1.Controls.Add(this.label41);
            this.label41.Location = new System.Drawing.Point(215, 1122);
            this.label41.AutoSize = true;
            this.label41.Text = "Label41";
            this.panel1.Controls.Add(this.label39);
            this.label39.Location = new System.Drawing.Point(321, 1122);
            this.label39.AutoSize = true;
            this.label39.Text = "Label39";
            this.panel1.Controls.Add(this.btWwwGps);
            this.btWwwGps.Location = new System.Drawing.Point(427, 1122);
            this.btWwwGps.Size = new System.Drawing.Size(100, 23);
            this.btWwwGps.Text = "Www gps";
            this.panel1.Controls.Add(this.label43);
            this.label43.Location = new System.Drawing.Point(533, 1122);
            this.label43.AutoSize = true;
            this.label43.Text = "Label43";
            this.panel1.Controls.Add(this.label40);
            this.label40.Location = new System.Drawing.Point(639, 1122);
            this.label40.AutoSize = true;
            this.label40.Text = "Label40";
            this.panel1.Controls.Add(this.label46);
            this.label46.Location = new System.Drawing.Point(745, 1122);
            this.label46.AutoSize = true;
            this.label46.Text = "Label46";
            this.panel1.Controls.Add(this.label44);
            this.label44.Location = new System.Drawing.Point(3, 1151);
            this.label44.AutoSize = true;
            this.label44.Text = "Label44";
            this.panel1.Controls.Add(this.pcPrzeniesOc);
            this.pcPrzeniesOc.Location = new System.Drawing.Point(109, 1151);
            this.pcPrzeniesOc.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzis);
            this.dtDzis.Location = new System.Drawing.Point(136, 1151);
            this.dtDzis.AutoSize = true;
            this.dtDzis.Text = "Dzis";
            this.panel1.Controls.Add(this.dtDzisOc);
            this.dtDzisOc.Location = new System.Drawing.Point(242, 1151);
            this.dtDzisOc.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzisNabycie);
            this.dtDzisNabycie.Location = new System.Drawing.Point(269, 1151);
            this.dtDzisNabycie.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzisGwar);
            this.dtDzisGwar.Location = new System.Drawing.Point(296, 1151);
            this.dtDzisGwar.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzisOkres);
            this.dtDzisOkres.Location = new System.Drawing.Point(323, 1151);
            this.dtDzisOkres.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzisTech);
            this.dtDzisTech.Location = new System.Drawing.Point(350, 1151);
            this.dtDzisTech.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.dtDzisAc);
            this.dtDzisAc.Location = new System.Drawing.Point(377, 1151);
            this.dtDzisAc.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.label49);
            this.label49.Location = new System.Drawing.Point(404, 1151);
            this.label49.AutoSize = true;
            this.label49.Text = "Label49";
            this.panel1.Controls.Add(this.label47);
            this.label47.Location = new System.Drawing.Point(510, 1151);
            this.label47.AutoSize = true;
            this.label47.Text = "Label47";
            this.panel1.Controls.Add(this.label45);
            this.label45.Location = new System.Drawing.Point(616, 1151);
            this.label45.AutoSize = true;
            this.label45.Text = "Label45";
            this.panel1.Controls.Add(this.label48);
            this.label48.Location = new System.Drawing.Point(722, 1151);
            this.label48.AutoSize = true;
            this.label48.Text = "Label48";
            this.panel1.Controls.Add(this.label19);
            this.label19.Location = new System.Drawing.Point(828, 1151);
            this.label19.AutoSize = true;
            this.label19.Text = "Label19";
            this.panel1.Controls.Add(this.pcUzupelnijModel);
            this.pcUzupelnijModel.Location = new System.Drawing.Point(3, 1178);
            this.pcUzupelnijModel.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaGw);
            this.pcPowiadomieniaGw.Location = new System.Drawing.Point(30, 1178);
            this.pcPowiadomieniaGw.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaPod);
            this.pcPowiadomieniaPod.Location = new System.Drawing.Point(57, 1178);
            this.pcPowiadomieniaPod.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaPot);
            this.pcPowiadomieniaPot.Location = new System.Drawing.Point(84, 1178);
            this.pcPowiadomieniaPot.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaAc);
            this.pcPowiadomieniaAc.Location = new System.Drawing.Point(111, 1178);
            this.pcPowiadomieniaAc.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaOc);
            this.pcPowiadomieniaOc.Location = new System.Drawing.Point(138, 1178);
            this.pcPowiadomieniaOc.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.pcPowiadomieniaNp);
            this.pcPowiadomieniaNp.Location = new System.Drawing.Point(165, 1178);
            this.pcPowiadomieniaNp.Size = new System.Drawing.Size(21, 21);
            this.panel1.Controls.Add(this.label30);
            this.label30.Location = new System.Drawing.Point(192, 1178);
            this.label30.AutoSize = true;
            this.label30.Text = "Label30";
            this.panel1.Controls.Add(this.label51);
            this.label51.Location = new System.Drawing.Point(298, 1178);
            this.label51.AutoSize = true;
            this.label51.Text = "Label51";
            this.panel1.Controls.Add(this.label52);
            this.label52.Location = new System.Drawing.Point(404, 1178);
            this.label52.AutoSize = true;
            this.label52.Text = "Label52";
            this.Controls.Add(this.liCzytnik);
            this.Controls.Add(this.btCzytnik);
            this.Controls.Add(this.fz);
            this.Controls.Add(this.btInfo);
            this.Controls.Add(this.cbPolaWlasne);
            this.Controls.Add(this.rGtInsert);
            this.rGtInsert.Visible = false;
            this.Controls.Add(this.rGtUpdate);
            this.rGtUpdate.Visible = false;
            this.bt_zapisz.Text = "Zapisz";
            this.bt_zapisz.Size = new System.Drawing.Size(120, 28);
            // 
            // pojazdyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "pojazdyAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pojazd";
            this.Load += new System.EventHandler(this.pojazdy_Load);
            this.ResumeLayout(false);
            // 
            // btKosztyWylicz
            // 
            this.tabPage2.Controls.Add(this.btKosztyWylicz);
            this.btKosztyWylicz.Name = "btKosztyWylicz";
            this.btKosztyWylicz.Location = new System.Drawing.Point(800, 3);
            this.btKosztyWylicz.Size = new System.Drawing.Size(120, 23);
            this.btKosztyWylicz.Text = "Wylicz koszty";
            this.btKosztyWylicz.UseVisualStyleBackColor = true;
            this.btKosztyWylicz.Click += new System.EventHandler(this.btKosztyWylicz_Click);
            // 
            // laSymbolGeneruj
            // 
            this.panel1.Controls.Add(this.laSymbolGeneruj);
            this.laSymbolGeneruj.Name = "laSymbolGeneruj";
            this.laSymbolGeneruj.AutoSize = true;
            this.laSymbolGeneruj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laSymbolGeneruj.ForeColor = System.Drawing.Color.Navy;
            this.laSymbolGeneruj.Location = new System.Drawing.Point(870, 3);
            this.laSymbolGeneruj.Text = "generuj symbol";
            this.laSymbolGeneruj.Click += new System.EventHandler(this.laSymbolGeneruj_Click);
        }
        /// <summary>
        /// Created at the start of InitializeComponent but added to tabPage2 only after
        /// ResumeLayout, at (800, 3) on the same row as dtSprzOd.
        /// </summary>
        private System.Windows.Forms.Button btKosztyWylicz;
        /// <summary>
        /// Added to panel1 last, after ResumeLayout. It shows a hand cursor and navy text, and its
        /// Click goes to laSymbolGeneruj_Click.
        /// </summary>
        private System.Windows.Forms.Label laSymbolGeneruj;
    }
}
