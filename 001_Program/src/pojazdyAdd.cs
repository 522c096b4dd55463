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
        /// Parsed with the current thread culture. Under a culture whose decimal separator is a
        /// comma this gives 1.23, so a net price of 100 becomes a gross price of 123. Under a
        /// culture that treats the comma as a group separator, the same string parses as 123.
        /// </summary>
        public decimal mnoznik = Convert.ToDecimal("1,23");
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
        int liczcacadu;

        private System.ComponentModel.IContainer components;
        private RibbonPanel ribbonPanel1;
        private RibbonTextBox ribbonTextBox1;
        private RibbonTextBox ribbonTextBox2;
        private RibbonTextBox ribbonTextBox3;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel2;
        private RibbonPanel ribbonPanel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private RibbonLabel ribbonLabel1;
        private RibbonLabel ribbonLabel2;
        private Panel panel1;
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
        private RichTextBox rGtInsert;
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
        private NumericUpDown nrCenaNetto;
        private NumericUpDown nrCenaBrutto;
        private Label label17;
        private NumericUpDown nrPrzegladOkresowyLicznik;
        private Label label2;
        private Label label18;
        private NumericUpDown nrKaucja;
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
        public CheckBox chAktywny;
        private DateTimePicker dtGwarancja;
        private Label label25;
        private Label label26;
        public TextBox textOpisUkryty;
        public TextBox textMoc;
        private Label label27;
        private CheckBox checkBox1;
        private Label label28;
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
    }
}
