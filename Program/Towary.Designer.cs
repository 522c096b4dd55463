namespace Program
{
    partial class Towary
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgvKH;
        private System.Windows.Forms.Button btSynchronizuj;
        private System.Data.SqlClient.SqlConnection polaczenie;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Towary()
        {
            InitializeComponent();
        }

        string polacz = Properties.Settings.Default.connectString;
        string nazwakomputera = System.Windows.Forms.SystemInformation.ComputerName.Replace("'", "") + System.Windows.Forms.SystemInformation.UserName.Replace("'", "");
        public string tryb = "";
        public string towarZamiennikGlowny;
        public string recepturaSymbol = "";
        public string magSymbol = Properties.Settings.Default.SubiektMagazynSymbol;
        public string magId = Properties.Settings.Default.SubiektMagazyn;
        public string ZleceniaSymbol = "";
        public string synch = "";
        string towaryAktywne = "1";
        bool odczyt = false;
        string bNip = "";
        string bMag = "";
        string bKom = "";
        string bSprzedawca = "";
        string bTel = "";
        string bEmail = "";
        string bBranza = "";
        private System.Windows.Forms.TabControl tabTowary;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cbBazarGrupa;
        private System.Windows.Forms.ComboBox cbBranza;
        public System.Windows.Forms.TextBox symbol;
        private System.Windows.Forms.DataGridView dgvTowaryBazar;
        public System.Windows.Forms.Label laWierszy;
        private System.Windows.Forms.CheckBox chReceptury;
        public System.Windows.Forms.ComboBox cbgrupa;
        public System.Windows.Forms.CheckBox chStan;
        private System.Windows.Forms.CheckBox chTowary;
        private System.Windows.Forms.CheckBox chUslugi;
        private System.Windows.Forms.ComboBox cbInne;
        public System.Windows.Forms.RichTextBox rGT;
        public System.Windows.Forms.RichTextBox rNexo;
        public System.Windows.Forms.ComboBox cbDzial;
        private System.Windows.Forms.CheckBox chPetlaSzukaj;
        public System.Windows.Forms.RichTextBox rVeldaniaNEX;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Panel panelBok;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chPrzyrostoweTowar;
        public System.Windows.Forms.DataGridView dgvZlecenia;
        public System.Windows.Forms.DataGridView dgvDokumenty;
        private System.Windows.Forms.CheckBox chSynchronizuj;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridView dgvZamienniki;
        public System.Windows.Forms.TabControl tabSzczegoly;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton tBtBazarSynch;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        public System.Windows.Forms.ToolStrip tMenu;
        private System.Windows.Forms.CheckBox chAktywne;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.ToolStripButton tBtDodajU;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tBtDodajT;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tBtPopraw;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tBtInformator;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tBtUsun;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tBtDodajBezSfery;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripButton tBtPliki;
        private System.Windows.Forms.Button btBazarUstawienia;
        public System.Windows.Forms.Button btTabelaCzysc;
        public System.Windows.Forms.Button btTabelaZapisz;
        public System.Windows.Forms.Button btTabelaCzcionka;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.PictureBox pcCzyscSymbol;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.RibbonPanel ribbonPanel1;
        public System.Windows.Forms.RibbonTextBox ribbonTextBox1;
        public System.Windows.Forms.RibbonTextBox ribbonTextBox2;
        public System.Windows.Forms.RibbonTextBox ribbonTextBox3;
        public System.Windows.Forms.RibbonTab ribbonTab1;
        public System.Windows.Forms.RibbonPanel ribbonPanel2;
        public System.Windows.Forms.RibbonPanel ribbonPanel3;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem towaryOpcjeDodatkoweToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dodajZamiennikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usunZamiennikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielTowarLubUsługęToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operacjeZbiorczeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmienGrupeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmienDzialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmieńGTUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bazarNEXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grupaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wszyscyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmieńKomunikatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawJakoNieaktywnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawJakoAktywnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mPPVATAktywujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mPPVATDeaktywujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokażTowaryNieaktywneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pokażTowaryAktywneToolStripMenuItem;
    }
}
