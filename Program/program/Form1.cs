/*
 * Holds the main Windows Forms window's per-instance state: settings-like strings and numbers,
 * decimal totals, two empty DataTables, an SMS API client, every control field, and two SQL Server
 * batch strings. The batch in insert builds a temporary stock table and the batch in update
 * applies it, so the two must run in that order, once each, per cycle. The constructor only runs
 * field initializers and InitializeComponent. RestoreApplication makes the window visible but
 * leaves it minimized.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using NET.SMSAPI;

namespace program
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each Form1 instance gets its own copy of these fields, with these starting values set by
        /// the initializers before the constructor body runs.
        /// </summary>
        private int nro = 0;
        private string haslo = "";
        /// <summary>
        /// The client is created as soon as the form object is constructed, before
        /// InitializeComponent runs, so it exists even if the form is never shown.
        /// </summary>
        private SmsApiClient _client = new SmsApiClient();
        private string ilosc_s = "";
        private string nip = "";
        private string nipbaza = "";
        /// <summary>
        /// A long holds 64-bit values, so a number wider than int's range of about 2.1 billion
        /// still fits.
        /// </summary>
        private long nipbazaliczba = 0;
        private long nipliczba = 12345;
        private int nr = 2360;
        private int nrp = 2;
        private string demo = "nie";
        private string idadr = "";
        private string select = "";
        private string tabelaDokumentow = "";
        /// <summary>
        /// These totals are decimal, so base-10 fractions such as 0.10 add up exactly instead of
        /// drifting as double would; all start at zero.
        /// </summary>
        private decimal tabelaDokumentowSumaPierwotna = 0;
        private decimal tabelaDokumentowSumaAktualna = 0;
        private string tabelaDokumentowSumaAktualnaWieleWalut = "";
        private decimal tabelaDokumentowSumaAktualnaPlusProwizja = 0;
        private decimal tabelaDokumentowDotpayProwizjaKwota = 0;
        private bool tabelaDokumentowRecznie = false;
        private string dotPayLink = "";
        private string WiadomosciFiltr = "nowe";
        private string WiadomosciFiltrSMS = "nowe";
        /// <summary>
        /// Both tables start with no columns and no rows, so code reading them before they are
        /// filled sees an empty table rather than null.
        /// </summary>
        private DataTable naglowkiTabela = new DataTable();
        private DataTable pozycjeTabela = new DataTable();
        /// <summary>
        /// SELECT INTO creates nex_towary_aktualizacja, so this batch fails if that table already
        /// exists, for example when it runs twice without update in between. It takes only pending
        /// transfer documents (mm_Status 0 and mm_NumerPrzychod starting with mm) and, per item,
        /// adds the stock once to the sum of the expected quantities. Example: stock 10 with
        /// pending lines of 3 and 4 gives suma 17. Items with no pending line get no row.
        /// </summary>
        private string insert = " SELECT    twr_id,twr_nazwa, (sum (mmp_iloscspodziewana)+twr_StanMagazynowy)as suma into nex_towary_aktualizacja FROM         mag_Pozycje INNER JOIN twr__Towary ON mag_Pozycje.mmp_TowarId = twr__Towary.twr_Id where mmp_MMId in ( SELECT mm_Id FROM mag_Dokumenty where mm_Status =0 and mm_NumerPrzychod like 'mm%') group by twr_Id,twr_nazwa,twr_StanMagazynowy";
        /// <summary>
        /// Must run after insert: it copies suma into twr_StanMagazynowy only for items that have a
        /// row in the temporary table, then sets the same pending documents to status 2 so they are
        /// no longer picked up, then drops the table so insert can create it again next time. Run
        /// alone, it fails because the table is missing.
        /// </summary>
        private string update = " update twr__Towary set twr_StanMagazynowy = suma from nex_towary_aktualizacja where nex_towary_aktualizacja.twr_id = twr__Towary.twr_Id update mag_Dokumenty  set mm_Status = 2 where  mm_NumerPrzychod like 'mm%' and mm_Status=0 drop table nex_towary_aktualizacja";
        private string trybAuto = "";
        private bool uruchamiam = true;

        /// <summary>
        /// Stays null until something assigns it; nothing here creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// None of the control fields below has an initializer, so each is null until assigned;
        /// touching one earlier throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtbaza;
        private System.Windows.Forms.TextBox txtserver1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button txtPolacz;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkedwymaga;
        private System.Windows.Forms.TextBox txthaslo;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.TextBox txtlogin;
        private System.Windows.Forms.TextBox txtserwer;
        private System.Windows.Forms.CheckBox checkssl;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checktest;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown liczbadni;
        private System.Windows.Forms.Button btZapiszLic;
        /// <summary>
        /// Unlike every other control here, this one is public, so code outside Form1 can read or
        /// change its text directly.
        /// </summary>
        public System.Windows.Forms.TextBox licencja;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btLista;
        private System.Windows.Forms.DataGridView dgvPozycje;
        private System.Windows.Forms.DataGridView dgvNaglowki;
        private System.Windows.Forms.DataGridView dgvWiadomosci;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btWyslij;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button bt_usun;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.LinkLabel liOdznacz;
        private System.Windows.Forms.LinkLabel liZaznacz;
        private System.Windows.Forms.LinkLabel liOdznaczWiad;
        private System.Windows.Forms.LinkLabel liZaznaczWiad;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btNowe;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox chKopiaWiadomosci;
        private System.Windows.Forms.Button btWyslijWybrane;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btWyslijSMS;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textTelSMS;
        private System.Windows.Forms.Button btTestSMS;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textHasloSMS;
        private System.Windows.Forms.TextBox textLoginSMS;
        private System.Windows.Forms.Button btUtworzSMSjeden;
        private System.Windows.Forms.Button btUtworzSMSzaznaczone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbSzablony;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbSzablonySMS;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btWyslijSMSWybrane;
        private System.Windows.Forms.DataGridView dgvWiadomosciSMS;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.CheckBox chTestSMS;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btSzukajNAL;
        private System.Windows.Forms.TextBox textSzukajNAL;
        private System.Windows.Forms.Button btSzukajEmail;
        private System.Windows.Forms.TextBox textSzukajEmail;
        private System.Windows.Forms.Button btSzukajSMS;
        private System.Windows.Forms.TextBox textSzukajSMS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown liczbadniDo;
        private System.Windows.Forms.CheckBox chKFS;
        private System.Windows.Forms.CheckBox chSkype;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbWspolpraca;
        private System.Windows.Forms.RichTextBox richNaglowki;
        private System.Windows.Forms.RichTextBox richPozycje;
        private System.Windows.Forms.Label lbNipPodmiotu;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btNowaWiadomosc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textIdWiadomosci;
        private System.Windows.Forms.CheckBox chMojeEmail;
        private System.Windows.Forms.CheckBox chMojeSMS;
        private System.Windows.Forms.LinkLabel liKupSMS;
        private System.Windows.Forms.LinkLabel liStanSMS;
        private System.Windows.Forms.LinkLabel liKupSMS2;
        private System.Windows.Forms.Label lbIloscEmail;
        private System.Windows.Forms.Label lbIloscSMS;
        private System.Windows.Forms.LinkLabel liWypiszZaznaczonym;
        private System.Windows.Forms.LinkLabel liOdznaczPozycje;
        private System.Windows.Forms.LinkLabel liZaznaczPozycje;
        private System.Windows.Forms.RichTextBox richPozycjeWfmag;
        private System.Windows.Forms.RichTextBox richNaglowkiWfmag;
        private System.Windows.Forms.ComboBox cbFirmaWfmag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox richNaglowkiOptima;
        private System.Windows.Forms.RichTextBox richPozycjeOptima;
        private System.Windows.Forms.CheckBox chZlyTel;
        private System.Windows.Forms.CheckBox chZlyEmail;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chEmailHandlowy;
        private System.Windows.Forms.TextBox textBlad;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textECOsms;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNazwa;
        private System.Windows.Forms.RichTextBox richNaglowkiVeldaniaNEX;
        private System.Windows.Forms.RichTextBox richPozycjeVeldaniaNEX;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.RichTextBox rBlad;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbCentrumSMS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chZam;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textIdDotpay;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown nrDotpayProwizja;
        private DataGridView dgvWieleWalut;

        /// <summary>
        /// Builds the form in two stages: first the field initializers above run, then
        /// InitializeComponent. No other setup happens here.
        /// </summary>
        public Form1()
        {
            // Nothing else happens in the constructor, so after construction the form's state is
            // the field initializers plus whatever this call sets.
            InitializeComponent();
        }

        /// <summary>
        /// Brings a hidden form back on screen without giving it normal size: it ends up shown but
        /// minimized to the taskbar.
        /// </summary>
        private void RestoreApplication()
        {
            // Show makes the form visible; if it is already visible, this has no visible effect.
            this.Show();
            // Setting Minimized after Show leaves the window iconized, so the user has to click it
            // on the taskbar to see it at full size.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
