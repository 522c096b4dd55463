/*
 * A Windows Forms print window, declared here as a partial class, holds its controls,
 * print-template and printer settings, email text, footer and RODO strings, and StringBuilders for
 * HTML tables, most of them starting empty. Public fields such as rodzajWydruku, id, email,
 * tabelaCzcionka and tabelaSize, and the public grids, can be set or read by other code on a
 * Drukuj instance. The helpers shown here send a synthetic left click, check internet reachability
 * (HTTP first, then ping) and look up a permission id in the settings table. A separate static
 * class sets the Windows default printer through winspool and reports failure as false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Program
{
    public partial class Drukuj : Form
    {
        #region mouse_event

        /// <summary>
        /// The parameters are UInt32 to match the DWORD arguments of the Win32 function.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "mouse_event", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern void mouse_event(UInt32 dwFlags, UInt32 dx, UInt32 dy, UInt32 cButtons, UInt32 dwExtraInfo);

        /// <summary>
        /// These are the flag bits that mouse_event reads from dwFlags; OR-ing a down and an up
        /// flag into one call produces a complete press-and-release.
        /// </summary>
        private const int MOUSEEVENTF_LEFTDOWN = 0x02;
        private const int MOUSEEVENTF_LEFTUP = 0x04;
        private const int MOUSEEVENTF_RIGHTDOWN = 0x08;
        private const int MOUSEEVENTF_RIGHTUP = 0x10;

        /// <summary>
        /// The click goes through the system input stream, so it lands on whatever window is under
        /// the cursor, not necessarily this form.
        /// </summary>
        public void DoMouseClick()
        {
            //Call the imported function with the cursor's current position
            uint X = 100;
            // No move flag is set in dwFlags, so mouse_event ignores dx and dy and clicks at the
            // current cursor position, not at (100, 100).
            uint Y = 100;
            mouse_event(MOUSEEVENTF_LEFTDOWN | MOUSEEVENTF_LEFTUP, X, Y, 0, 0);
            // Called on the UI thread, this blocks the form for one second after the click, so it
            // does not repaint or react to input during that time.
            System.Threading.Thread.Sleep(1000);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Button btPodglad;
        private Button btDrukuj;
        private WebBrowser webBrowser1;
        private ComboBox cbWzorceWydrukow;
        private Button btEdytujWzorzec;
        private DataGridView dgvPozycje;
        private RichTextBox richTowaryPozycje;
        private RichTextBox richTowaryNaglowek;
        private RichTextBox rNaglowekSerZlecWczytajNEXO;
        private RichTextBox rNaglowekRezerwacjaWczytajNEXO;
        private Button btEmail;
        private RichTextBox rHistoriaNaprawGTPlus;
        private RichTextBox rHistoriaNaprawNEXO;
        private RichTextBox rHistoriaNaprawGT;
        private Button btUstawienia;
        private ToolTip toolTip1;
        private Button btDoPdf;
        private RichTextBox rHistoriaNaprawAcomNEX;
        private RichTextBox richTowaryVatPozycje;
        private RichTextBox richTowaryVatNaglowek;
        private DataGridView dgvVat;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private RichTextBox richStopka;
        private PrintDialog printDialog1;
        public DataGridView dgvNaglowek;
        private RichTextBox richTowaryNaglowekBezRabatu;
        private RichTextBox richTowaryPozycjeBezRabatu;
        private LinkLabel liFiskalizuj;
        private CheckBox chFiskalizuj;
        private Label label27;
        private NumericUpDown nrWzorceKopii;
        private CheckBox chDrukarkaDomyslna;
        private RichTextBox rNaglowekRozliczenie;
        private RichTextBox richTabelaNaglowekOponyStandard;
        private RichTextBox richTabelaPozycjeOponyStandard;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem operacjeDodatkoweToolStripMenuItem;
        private ToolStripMenuItem ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem;
        private ToolStripMenuItem ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem;
        private Timer timer1;
        private RichTextBox richTowaryPozycjeBezSymbolu;
        private RichTextBox richTowaryNaglowekBezSymbolu;
        private TabPage tabPage7;
        public DataGridView dgvDodatkowa1;
        private DataGridView dgvMaterialy;
        private CheckBox chNrSeryjny;
        private Button btZamknij;
        private Button btPotwierdz;
        public Button btPublikacja;
        public DataGridView dgvDodatkowa2;
        public DataGridView dgvDodatkowa3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button btCsv;
        private Timer timer2;
        private Button btDoPlikow;
        private ToolStripStatusLabel laFiskalna;
        private CheckBox chZapisujWzorzec;
        private Button btScreen;

        private string connectWydruk = "";
        /// <summary>
        /// Read once, when the form instance is created, so a later change to the setting does not
        /// reach an open form.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public bool ftp = false;
        public string rodzajWydruku = "";

        public string wzorzecLewa = "";
        public string nadTabela = "";
        public string id = "";
        DataTable czasPracy;
        int kopii = 0;

        StringBuilder tabelaTowaryHTML = new StringBuilder();
        StringBuilder tabelaTowaryHTMLBezSymbolu = new StringBuilder();
        StringBuilder tabelaTowaryHTMLBezRabatu = new StringBuilder();
        StringBuilder tabelaMaterialyHTML = new StringBuilder();
        StringBuilder tabelaMaterialyHTMLBezSymbolu = new StringBuilder();
        StringBuilder tabelaMaterialyHTMLBezRabatu = new StringBuilder();
        StringBuilder tabelaDodatkowaHTML1 = new StringBuilder();
        StringBuilder tabelaDodatkowaHTML2 = new StringBuilder();
        StringBuilder tabelaDodatkowaHTML3 = new StringBuilder();
        StringBuilder tabelaTowaryVatHTML = new StringBuilder();
        StringBuilder tabelaOponyHTML = new StringBuilder();

        public string tabelaCzcionka = "Arial Narrow, sans-serif";
        public string tabelaSize = "2";

        string temppath1 = Path.GetTempPath();
        public string email = "wpisz@email.pl";
        string drukarkaDomyslna = "";
        string drukarkaDomyslnaChwila = "";
        string drukarkaMarginesL = "";
        string drukarkaMarginesP = "";
        string drukarkaMarginesG = "";
        string drukarkaMarginesD = "";
        string emailTemat = "";
        string emailWiadomosc = "";
        string nrDokumentu = "";

        string stopkaZleceniaRodo = "";
        string stopkaRezerwacjeRodo = "";
        string stopkaDokumentyRodo = "";

        string stopkaZlecenia = "";
        string stopkaRezerwacje = "";
        string stopkaDokumenty = "";

        string rodoAdministrator = "";
        string rodoInspektor = "";
        string rodoOdbiorcy = "";
        string rodoZrodloPozyskania = "";
        string rodoPrawoDostepu = "";
        string rodoCofniecieZgody = "";

        DataTable tabeleWlasneDt;

        string typKartoteki = "";

        public Drukuj()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it overrides the designer height; VirtualScreen
            // spans all monitors, so for a single 1080-pixel-high screen the form becomes 1010
            // pixels tall.
            this.Height = SystemInformation.VirtualScreen.Height - 70;
        }

        bool pierwszyOdczyt = true;
        /// <summary>
        /// Returns true on the first probe that succeeds; each probe swallows its own exceptions,
        /// so the method always returns false instead of throwing.
        /// </summary>
        private bool czyJestInternet()
        {
            try
            {
                // Opening the stream is enough to prove reachability; the response body is never
                // read, and any network or HTTP error jumps to the ping fallback.
                using (var client = new System.Net.WebClient())
                using (client.OpenRead("http://google.com/generate_204"))
                    return true;
            }
            catch
            {
                try
                {
                    var ping = new System.Net.NetworkInformation.Ping();
                    // The ping target comes from settings, and the timeout is 5500 ms although
                    // replies are accepted only below 5000 ms.
                    var result = ping.Send(Properties.Settings.Default.internetPingAdres, 5500);

                    // A failed or timed-out ping reports a round trip of 0, so the lower bound
                    // rejects it; a 4999 ms reply counts as online, while 5200 ms does not. A 0 ms
                    // reply to a very close host is also rejected.
                    if ((result.RoundtripTime > 0) && (result.RoundtripTime < 5000))
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }


            }
        }

        /// <summary>
        /// Finding the id in the table yields false, and its absence yields true, so the table
        /// lists ids that this check turns down.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                // Comparison is an exact, case-sensitive string match against upr_id converted
                // with ToString; a DBNull value becomes an empty string.
                foreach (DataRow row in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (row["upr_id"].ToString() == uprawnienie)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, for example the settings table or its upr_id column being
                // missing, gives false, the same answer as a listed id.
                return false;
            }
        }
    }

    /// <summary>
    /// Drukarka domyślna Windows (winspool); gdzie jej nie ma, nic nie zmienia i zwraca false.
    /// (Za klasą Drukuj: pierwsza klasa pliku daje nazwę zasobom Drukuj.resx.)
    /// </summary>
    public static class myPrinters
    {
        /// <summary>
        /// SetLastError lets a caller read the Win32 error with Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetDefaultPrinterWinspool(string Name);

        /// <summary>
        /// Only a missing DLL or entry point is turned into false; other exceptions from the call
        /// still reach the caller.
        /// </summary>
        public static bool SetDefaultPrinter(string Name)
        {
            try
            {
                return SetDefaultPrinterWinspool(Name);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
