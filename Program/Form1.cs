/*
 * Declares the state and control fields of Form1, a Windows Forms window. A handful of private
 * flags, counters, strings and colours come first with their starting values, followed by
 * references to ribbon items, panels, grids, text boxes, combo boxes, date pickers, rich text
 * boxes, menus, timers, a background worker and web browsers. The fields do no work by themselves;
 * they hold the objects and state that the form's methods read and change. Each control reference
 * is null until something creates and assigns it, and using a member through one before that
 * throws NullReferenceException. Most fields are private, but a set of text boxes, check boxes,
 * combo boxes, grids and a date picker are public, so they belong to the type's surface for other
 * code and cannot be renamed or hidden without affecting it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Program
    {
        public partial class Form1 : Form
        {
            /// <summary>
            /// Starts at zero; the shown code never changes it.
            /// </summary>
            private int czasPracy = 0;
            /// <summary>
            /// Instance flags start false. Each new Form1 begins with none of these states set
            /// until other code sets them.
            /// </summary>
            private bool demoKoniec = false;
            /// <summary>
            /// Any code that tests this flag before something sets it reads false, the same value a
            /// bool field holds even without an explicit initializer. This flag and demoKoniec are
            /// independent, so setting one leaves the other unchanged.
            /// </summary>
            private bool abonamentKoniec = false;
            /// <summary>
            /// Null until assigned. Code that reads it before assignment must handle null.
            /// </summary>
            private string nipZbazyPodmiotu;
            /// <summary>
            /// Int64 rather than int, so values above Int32.MaxValue (2,147,483,647) fit. It starts
            /// at zero, so zero also means "not yet set".
            /// </summary>
            private Int64 nipZbazyPodmiotuLiczba = 0;
            /// <summary>
            /// Plain bool flags, private by default. Only code of this class (all partial files)
            /// can change them.
            /// </summary>
            bool blokada = false;
            /// <summary>
            /// It has no access modifier, so C# makes it private and another form cannot read it
            /// directly. A bool holds only true or false, so any third state would need a separate
            /// field.
            /// </summary>
            bool polaczono = false;
            /// <summary>
            /// Null until assigned, like nipZbazyPodmiotu.
            /// </summary>
            string polacz;
            /// <summary>
            /// Windows Forms raises events on the UI thread, so a plain bool can guard against
            /// re-entry there. It is not synchronised for use from other threads such as
            /// backgroundWorker1.
            /// </summary>
            private bool czyWtrakcieAktualizacji = false;

            /// <summary>
            /// System.Drawing.Color is a struct. Until assigned, both fields hold default(Color),
            /// which equals Color.Empty, not a visible colour.
            /// </summary>
            Color kolozWizytTimeNEX;
            /// <summary>
            /// System.Drawing.Color equality compares more than the ARGB value. Color.Red and
            /// Color.FromArgb(255, 255, 0, 0) both give ToArgb() of -65536, yet == reports them as
            /// different because one is a named colour. Comparing this field or kolozWizytTimeNEX
            /// against colours from other sources is therefore safer through ToArgb(), and IsEmpty
            /// tells whether either was ever assigned.
            /// </summary>
            Color kolozWizytTimeNEXParagon;

            /// <summary>
            /// Defaults to false, so grids start in single-selection handling unless set otherwise.
            /// </summary>
            bool multiSelect = false;
            /// <summary>
            /// Starts false like multiSelect, so a reader that runs before any assignment takes the
            /// false branch of whatever test it appears in.
            /// </summary>
            bool nieWykonujLicencja = false;
            /// <summary>
            /// Counters start at zero and are int. They wrap to negative past Int32.MaxValue if
            /// incremented without bound.
            /// </summary>
            private int dobudowanychOvners = 0;
            /// <summary>
            /// In C#'s default unchecked context, adding 1 to 2,147,483,647 gives -2,147,483,648
            /// rather than throwing. A checked expression or block turns the same step into an
            /// OverflowException. dobudowanychOvners follows the same rule.
            /// </summary>
            private int zmian = 0;

            /// <summary>
            /// Counts timer1 ticks. It starts at zero and only goes back to zero if code resets it.
            /// </summary>
            private int timer1IleRazy = 0;
            /// <summary>
            /// An int counter that starts at zero and shares no storage with timer1IleRazy, so
            /// resetting one leaves the other as it was.
            /// </summary>
            private int proba = 0;

            /// <summary>
            /// P/Invoke into the Win32 user32.dll ShowWindow. The handle must belong to an existing
            /// window. The return value reports whether the window was visible before the call, not
            /// whether the call succeeded.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
            /// <summary>
            /// Passed as nCmdShow to ShowWindow. Win32 interprets the integer itself, so the name
            /// of the constant does not change the effect.
            /// </summary>
            private const int SW_SHOWNORMAL = 1;

            //ZmienneZlecenie
            /// <summary>
            /// Direction toggle for the "Numer" column redirect: 0 means the next sort is ascending, 1
            /// means descending.
            /// </summary>
            int sort = 0;
            /// <summary>
            /// A plain int whose type enforces no range, so any value can be stored in it. Code
            /// that treats it as a two-way switch must keep it within the values it expects. It
            /// starts at zero and is independent of sort.
            /// </summary>
            int sortO = 0;
            /// <summary>
            /// Starts false, so nothing is printed afterwards unless it is set.
            /// </summary>
            bool umowaDrukujPo = false;

            /// <summary>
            /// Container for non-visual components such as timers, tooltips and dialogs. Components
            /// added to it can be disposed together with it.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private System.Windows.Forms.RibbonTab ribbonTab1;
            private System.Windows.Forms.RibbonTab ribbonTab2;
            private System.Windows.Forms.RibbonPanel ribbonPanel1;
            /// <summary>
            /// Unlike its neighbours, this field name starts with a capital letter. C# identifiers
            /// are case sensitive, so operacje would be a different name, and code must use this
            /// exact spelling.
            /// </summary>
            private System.Windows.Forms.RibbonPanel Operacje;
            /// <summary>
            /// cmdNew and cmdNew1 further down are two separate buttons. The trailing digit makes a
            /// distinct identifier, so a handler attached to one is not attached to the other.
            /// </summary>
            private System.Windows.Forms.RibbonButton cmdNew;
            /// <summary>
            /// The ribbon holds the tabs, panels and buttons below. A RibbonButton only shows once
            /// it is added to a panel, and the panel to a tab.
            /// </summary>
            private System.Windows.Forms.Ribbon ribbon1;
            private System.Windows.Forms.RibbonButton ribbonButton1;
            private System.Windows.Forms.RibbonButton ribbonButton2;
            private System.Windows.Forms.RibbonButton ribbonButton3;
            private System.Windows.Forms.RibbonButton ribbonButton4;
            private System.Windows.Forms.RibbonButton ribbonButton5;
            private System.Windows.Forms.RibbonButton ribbonButton6;
            /// <summary>
            /// A Panel owns the controls in its Controls collection. Disposing the panel disposes
            /// those children as well, and moving it moves them, because their Location is relative
            /// to the panel's top-left corner.
            /// </summary>
            private System.Windows.Forms.Panel panelRezerwacje;
            /// <summary>
            /// A DataGridView raises its cell and selection events on the UI thread. Filling it
            /// from backgroundWorker1 directly would throw a cross-thread exception.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvZlecenia;
            private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItem1;
            private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItem2;
            private System.Windows.Forms.RibbonButton cmdNew1;
            private System.Windows.Forms.RibbonButton ribbonButton8;
            private System.Windows.Forms.RibbonButton ribbonButton9;
            private System.Windows.Forms.RibbonTab ribbonTab3;
            private System.Windows.Forms.RibbonPanel ribbonPanel3;
            private System.Windows.Forms.RibbonButton btUstawieniaSQL;
            private System.Windows.Forms.Panel panelUstawienia;
            private System.Windows.Forms.GroupBox groupBox8;
            private System.Windows.Forms.Label label32;
            /// <summary>
            /// A Label cannot take focus, so tabbing between controls skips it. When AutoSize is
            /// on, the label resizes to fit whatever Text is assigned, which can push or overlap
            /// neighbouring controls.
            /// </summary>
            private System.Windows.Forms.Label dlaSystemu;
            /// <summary>
            /// For a LinkLabel the event to handle is LinkClicked, which fires only when the link
            /// area of the text is clicked. LinkVisited is not set automatically after a click;
            /// code has to set it.
            /// </summary>
            private System.Windows.Forms.LinkLabel liWyszukajSerwer;
            /// <summary>
            /// A Button raises Click for a mouse click, for Enter or Space while it has focus, and
            /// when PerformClick is called. A Click handler can therefore run without the mouse.
            /// </summary>
            private System.Windows.Forms.Button btTest;
            /// <summary>
            /// If the form's AcceptButton refers to a button, pressing Enter elsewhere on the form
            /// clicks it. A Button whose DialogResult is anything but None closes a modally shown
            /// form after the click.
            /// </summary>
            private System.Windows.Forms.Button btZapisz;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.Label label3;
            /// <summary>
            /// The connection settings controls are public, so code outside Form1 can read and
            /// write them directly. Renaming or making them private breaks such callers.
            /// </summary>
            public System.Windows.Forms.CheckBox chkwindows;
            /// <summary>
            /// A TextBox keeps its Text in memory as plain text. Whether it shows masked characters
            /// depends on its PasswordChar or UseSystemPasswordChar setting.
            /// </summary>
            public System.Windows.Forms.TextBox textpass;
            /// <summary>
            /// Public, so code of other types can assign Text directly. Each assignment raises
            /// TextChanged on this box, just as typing would.
            /// </summary>
            public System.Windows.Forms.TextBox textuser;
            private System.Windows.Forms.Label LbNIP;
            private System.Windows.Forms.Label label25;
            /// <summary>
            /// Leading and trailing spaces typed into a TextBox stay in Text, and nothing trims
            /// them. A value read from here may need Trim before it is compared or used.
            /// </summary>
            public System.Windows.Forms.TextBox textserver;
            private System.Windows.Forms.Label iloscstanowisk_label;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Label label5;
            /// <summary>
            /// Public like the other connection setting fields, for the same reason.
            /// </summary>
            public System.Windows.Forms.TextBox textbaza;
            /// <summary>
            /// With nothing chosen, a ComboBox reports SelectedIndex -1 and SelectedItem null. With
            /// DropDownStyle DropDown the user can also type freely, so Text may hold a value that
            /// is not among Items.
            /// </summary>
            private System.Windows.Forms.ComboBox cbMagazyn;
            /// <summary>
            /// SelectedIndexChanged fires when SelectedIndex is set in code as well as when the
            /// user picks an entry. Filling or resetting this combo can therefore run its handler
            /// while the form is still being set up.
            /// </summary>
            private System.Windows.Forms.ComboBox cbWspolpraca;
            private System.Windows.Forms.Label label8;
            /// <summary>
            /// A DataGridView bound through DataSource shows the rows its source holds. Assigning a
            /// new DataSource rebuilds the rows, and with AutoGenerateColumns on, which is the
            /// default, it can also regenerate the columns, so widths or formats set on earlier
            /// columns can be lost.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvZleceniaPrzyszle;
            /// <summary>
            /// Setting SelectedIndex or SelectedTab in code raises SelectedIndexChanged just as a
            /// click does. Controls on a tab page that has not been shown yet may not have window
            /// handles, so anything that depends on a created handle can behave differently until
            /// that page is first displayed.
            /// </summary>
            private System.Windows.Forms.TabControl tabZlecenia;
            private System.Windows.Forms.TabPage tabPage1;
            private System.Windows.Forms.TabPage tabPage2;
            /// <summary>
            /// The pickers hold independent values. Nothing in these declarations forces the "from"
            /// date to be on or before the "to" date.
            /// </summary>
            private System.Windows.Forms.DateTimePicker dtRezOd;
            /// <summary>
            /// DateTimePicker.Value is a full DateTime and keeps a time of day even when only the
            /// date is shown. Using it as the end of a range without .Date or an end-of-day time
            /// can drop records later on that day; for example, 10:30 on a given day is greater
            /// than 00:00 of the same day.
            /// </summary>
            private System.Windows.Forms.DateTimePicker dtRezDo;
            private System.Windows.Forms.RibbonPanel ribbonPanel4;
            private System.Windows.Forms.RibbonButton ribbonButton12;
            private System.Windows.Forms.RibbonButton ribbonButton13;
            /// <summary>
            /// SelectedValue is meaningful only when a DataSource is set. For a combo filled
            /// through Items without a DataSource it returns null, so SelectedItem or SelectedIndex
            /// must be read instead.
            /// </summary>
            private System.Windows.Forms.ComboBox cbCeny;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.RibbonButton ribbonButton14;
            /// <summary>
            /// Public, so other forms can set the symbol directly.
            /// </summary>
            public System.Windows.Forms.TextBox textSymbolZlec;
            private System.Windows.Forms.Label label7;
            /// <summary>
            /// A TableLayoutPanel places each child in a cell by row and column. Percent-sized
            /// columns share the space left after absolute and auto-sized ones. For example, in a
            /// 600 pixel panel with one 100 pixel absolute column and two 50 percent columns, each
            /// percent column gets 250 pixels, ignoring borders and padding.
            /// </summary>
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            private System.Windows.Forms.RibbonPanel ribbonPanel5;
            private System.Windows.Forms.RibbonButton ribbonButton7;
            private System.Windows.Forms.RibbonButton ribbonButton15;
            private System.Windows.Forms.RibbonButton ribbonButton16;
            private System.Windows.Forms.RibbonButton ribbonButton17;
            private System.Windows.Forms.RibbonButton ribbonButton11;
            private System.Windows.Forms.RibbonButton ribbonButton18;
            /// <summary>
            /// AutoScroll is false by default on a Panel, so children placed beyond its edges are
            /// clipped rather than reached through scroll bars.
            /// </summary>
            private System.Windows.Forms.Panel panelWypozyczalnia;
            private System.Windows.Forms.Label label20;
            private System.Windows.Forms.Label label19;
            /// <summary>
            /// Private, unlike the public detail text boxes, so reading or setting it from outside
            /// Form1 needs a member of Form1 to do so.
            /// </summary>
            private System.Windows.Forms.TextBox textSymbolKH;
            private System.Windows.Forms.Label label15;
            private System.Windows.Forms.Label label14;
            private System.Windows.Forms.ComboBox cbPaliwo;
            private System.Windows.Forms.Label label17;
            private System.Windows.Forms.ComboBox cbRodzaj;
            private System.Windows.Forms.ComboBox cbNadwozie;
            private System.Windows.Forms.Label label18;
            private System.Windows.Forms.TextBox textSymbolPoj;
            /// <summary>
            /// A disabled Button raises no Click for the user, and PerformClick on it is ignored
            /// too. Disabling a button therefore also stops code that simulates a click this way.
            /// </summary>
            private System.Windows.Forms.Button btCzysc;
            private System.Windows.Forms.Button btSzukaj;
            private System.Windows.Forms.Label label21;
            private System.Windows.Forms.Label label22;
            /// <summary>
            /// Items can hold objects of any type. The combo shows each item's ToString(), or the
            /// property named by DisplayMember, so the text on screen and the object stored can
            /// differ.
            /// </summary>
            private System.Windows.Forms.ComboBox cbRezStatus;
            private System.Windows.Forms.ComboBox cbRezRodzaj;
            private System.Windows.Forms.RibbonButton ribbonButton19;
            private System.Windows.Forms.RibbonButton ribbonButton20;
            private System.Windows.Forms.RibbonButton ribbonButton21;
            /// <summary>
            /// A MenuStrip docks to the top of its parent by default. An ampersand in an item's
            /// Text gives it an access key. ShortcutKeys on an enabled ToolStripMenuItem fire its
            /// Click even while the menu is closed.
            /// </summary>
            private System.Windows.Forms.MenuStrip menuStrip1;
            private System.Windows.Forms.ToolStripMenuItem podmiotToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem zmienUzytkownikaToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel2;
            private System.Windows.Forms.RibbonButton ribbonButton22;
            /// <summary>
            /// A PictureBox cannot receive focus, so its Click can be reached only with the mouse;
            /// unlike a Button, it has no keyboard path.
            /// </summary>
            private System.Windows.Forms.PictureBox pcCzyscKh;
            private System.Windows.Forms.PictureBox pcCzyscPoj;
            private System.Windows.Forms.RibbonButton ribbonButton23;
            /// <summary>
            /// Public checkboxes expose Checked to other forms. Changing their visibility affects
            /// those callers.
            /// </summary>
            public System.Windows.Forms.CheckBox chSubiektUruchamianie;
            /// <summary>
            /// A System.Windows.Forms.Timer ticks on the UI thread through the message loop. A long
            /// Tick handler freezes the window, and ticks are not queued up while it runs.
            /// </summary>
            private System.Windows.Forms.Timer timer1;
            private System.Windows.Forms.RibbonTab ribbonTab4;
            private System.Windows.Forms.PictureBox pcUstawieniaCloce;
            /// <summary>
            /// One ToolTip component serves many controls. The text for each control is set by
            /// SetToolTip on this instance.
            /// </summary>
            private System.Windows.Forms.ToolTip toolTip1;
            /// <summary>
            /// A ToolStripMenuItem with DropDownItems opens its submenu when clicked, and its own
            /// Click event still fires. A parent item that has both children and a Click handler
            /// runs that handler too.
            /// </summary>
            private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem sprawdzAbonamentToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel6;
            private System.Windows.Forms.RibbonButton ribbonButton24;
            private System.Windows.Forms.RibbonButton ribbonButton25;
            private System.Windows.Forms.RibbonButton ribbonButton26;
            private System.Windows.Forms.RibbonButton ribbonButton27;
            private System.Windows.Forms.RibbonPanel ribbonPanel7;
            private System.Windows.Forms.RibbonButton ribbonButton28;
            private System.Windows.Forms.RibbonButton ribbonButton29;
            private System.Windows.Forms.RibbonButton ribbonButton30;
            private System.Windows.Forms.RibbonButton ribbonButton31;
            /// <summary>
            /// Child controls with Dock set are laid out in reverse z-order. A Fill child laid out
            /// before an edge-docked sibling can end up partly underneath it; BringToFront on the
            /// Fill child makes it take only the space that is left.
            /// </summary>
            private System.Windows.Forms.Panel panelSerwis;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            private System.Windows.Forms.TabControl tabControl1;
            private System.Windows.Forms.TabPage tabPage3;
            private System.Windows.Forms.TabPage tabPage4;
            /// <summary>
            /// These grids are separate instances. Columns or settings applied to one do not carry
            /// over to the others.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvSzczegolyZlecenie;
            /// <summary>
            /// Cell values come back as object. In a grid bound to database data, a cell can hold
            /// DBNull.Value, and casting that directly to a string or number throws
            /// InvalidCastException, so readers of cells must test for it first.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvSerwisGt;
            private System.Windows.Forms.Panel panel3;
            /// <summary>
            /// With SizeMode Normal, the default, a PictureBox draws its image at its own size from
            /// the top-left corner and clips the rest. Zoom keeps the aspect ratio inside the box,
            /// and StretchImage does not.
            /// </summary>
            private System.Windows.Forms.PictureBox pictureBox1;
            private System.Windows.Forms.PictureBox pictureBox2;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.Label label11;
            /// <summary>
            /// With Sorted true, a ComboBox orders Items alphabetically by their text as they are
            /// added. An index saved before an item is added can then point to a different entry,
            /// and Sorted cannot be combined with a DataSource.
            /// </summary>
            private System.Windows.Forms.ComboBox cbZlecStatus;
            private System.Windows.Forms.ComboBox cbZlecRodzaj;
            private System.Windows.Forms.Button btSzukajZlecCzysc;
            private System.Windows.Forms.Button btSzukajZlec;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.Label zlKlientZl;
            /// <summary>
            /// TextChanged is raised for every typed character and every programmatic change. Work
            /// attached to it runs once per keystroke; for example, typing a five-letter word runs
            /// it five times.
            /// </summary>
            private System.Windows.Forms.TextBox tZlecKlient;
            /// <summary>
            /// ValueChanged fires when Value is set in code as well as by the user, but not when
            /// the value it already holds is assigned again.
            /// </summary>
            private System.Windows.Forms.DateTimePicker dtZlecDo;
            private System.Windows.Forms.DateTimePicker dtZlecOd;
            private System.Windows.Forms.Label laPojZl;
            private System.Windows.Forms.TextBox tZlecPojazd;
            private System.Windows.Forms.Label laOddzialZl;
            private System.Windows.Forms.TextBox tZlecOddzial;
            /// <summary>
            /// C# identifiers may contain letters such as ń. Code that refers to this field, or to
            /// others like usuńToolStripMenuItem, must spell the name exactly, including that
            /// letter.
            /// </summary>
            private System.Windows.Forms.ToolStripMenuItem zmieńProgramToolStripMenuItem;
            /// <summary>
            /// The RichTextBox fields named with a trailing number hold report or print templates
            /// as text. The number is part of the name that code refers to, so renaming one breaks
            /// every lookup by that field.
            /// </summary>
            private System.Windows.Forms.RichTextBox rZleceniaSerwisGT;
            private System.Windows.Forms.RibbonButton ribbonButton32;
            private System.Windows.Forms.RibbonPanel ribbonPanel8;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup1;
            private System.Windows.Forms.RibbonButton ribbonButton33;
            private System.Windows.Forms.RibbonButton ribbonButton34;
            private System.Windows.Forms.RibbonButton ribbonButton35;
            private System.Windows.Forms.RibbonButton ribbonButton36;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup2;
            private System.Windows.Forms.RibbonButton ribbonButton37;
            private System.Windows.Forms.RibbonButton ribbonButton38;
            private System.Windows.Forms.RibbonButton ribbonButton39;
            private System.Windows.Forms.RibbonButton ribbonButton40;
            private System.Windows.Forms.RibbonButton ribbonButton41;
            private System.Windows.Forms.RibbonButton ribbonButton42;
            private System.Windows.Forms.ToolStripMenuItem operacjeZleceniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszRWZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem operacjeRezerwacjeToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszRWNiepowiazaneToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszWZvZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem paragonyUstawieniaToolStripMenuItem;
            /// <summary>
            /// This field and wypisujParagonyImienneToolStripMenuItem further down differ by one
            /// letter, and wypisujParagonyZwykłe differs from wypisujParagonyZwykle by ł versus l.
            /// They are four distinct fields, so code must use the exact spelling of the item it
            /// means.
            /// </summary>
            private System.Windows.Forms.ToolStripMenuItem wypisujParagonyImenneToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypisujParagonyZwykłeToolStripMenuItem;
            /// <summary>
            /// Public, so its Checked state can be read from other forms.
            /// </summary>
            public System.Windows.Forms.CheckBox chBezDok;
            private System.Windows.Forms.RibbonButton ribbonButton43;
            private System.Windows.Forms.RibbonButton ribbonButton44;
            private System.Windows.Forms.Button btUstawienia;
            private System.Windows.Forms.Button btUstawieniaWypTabela;
            private System.Windows.Forms.Button btOdswiez;
            /// <summary>
            /// Public, so its Text can be changed from outside Form1 at any time. A reader gets
            /// whatever was last assigned, whether by the user, by the form or by other code.
            /// </summary>
            public System.Windows.Forms.TextBox textMiejsceWystDok;
            private System.Windows.Forms.Label label2;
            /// <summary>
            /// Even when it holds digits, TextBox.Text is a string. int.Parse throws
            /// FormatException on empty or non-numeric text, while int.TryParse returns false and
            /// outputs 0. For example, "12a" fails both ways, and "0012" parses to 12.
            /// </summary>
            private System.Windows.Forms.TextBox tZlecNumer;
            private System.Windows.Forms.Label label23;
            /// <summary>
            /// Setting Visible on a single TabPage has no effect inside a TabControl. A page is
            /// hidden by removing it from TabPages and shown again by inserting it back at the
            /// wanted index.
            /// </summary>
            private System.Windows.Forms.TabControl tabZestawienia;
            private System.Windows.Forms.TabPage tabPage5;
            /// <summary>
            /// RichTextBox.Text returns plain text with each line break as a single \n, not \r\n,
            /// so splitting or counting lines by \r\n finds none. Lines gives the lines already
            /// split, and Rtf holds the formatted content separately from Text.
            /// </summary>
            private System.Windows.Forms.RichTextBox rRozliczenieMechanikowZpozycjiZlecenia100;
            private System.Windows.Forms.TabPage tabPage6;
            /// <summary>
            /// Assigning Text to a RichTextBox replaces its content and formatting with plain text
            /// in the control's current font and colour. Assigning Rtf keeps whatever formatting
            /// the RTF string describes.
            /// </summary>
            private System.Windows.Forms.RichTextBox rZleceniaSerwisNEXO;
            private System.Windows.Forms.ComboBox cbOdzial;
            private System.Windows.Forms.Label label24;
            /// <summary>
            /// A RichTextBox's MaxLength defaults to Int32.MaxValue, unlike a TextBox's 32767, so
            /// long text fits without changing the setting.
            /// </summary>
            private System.Windows.Forms.RichTextBox rPrzyszleWizyty1000;
            private System.Windows.Forms.RichTextBox rPrzyszleWizytyKalendarz2000;
            /// <summary>
            /// Opening fires before the menu appears and can cancel it through e.Cancel; a handler
            /// there can also enable or hide items. SourceControl reports which control opened the
            /// menu when one strip serves several controls.
            /// </summary>
            private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            private System.Windows.Forms.ToolStripMenuItem drukujInspekcjaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem drukujSpecjalne1ToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem drukujSpecjalne2ToolStripMenuItem;
            /// <summary>
            /// LoadFile and SaveFile read and write RTF by default. Loading a plain-text file needs
            /// RichTextBoxStreamType.PlainText; otherwise the call throws ArgumentException for an
            /// invalid format.
            /// </summary>
            private System.Windows.Forms.RichTextBox rRozliczenieMechanikowProcentZlecenia120;
            private System.Windows.Forms.RichTextBox rRozliczenieMechanikowGodziny160;
            private System.Windows.Forms.Button btSerwisZleceniaKolor;
            private System.Windows.Forms.Button btSerwisZleceniaCzcionka;
            /// <summary>
            /// A FontDialog returns a Font only when ShowDialog returns DialogResult.OK. On Cancel
            /// the previous Font stays unchanged.
            /// </summary>
            private System.Windows.Forms.FontDialog fontDialog1;
            private System.Windows.Forms.RibbonButton ribbonButton45;
            private System.Windows.Forms.RibbonButton ribbonButton46;
            private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
            /// <summary>
            /// Also a UI-thread WinForms timer, with the same blocking behaviour as timer1.
            /// </summary>
            private System.Windows.Forms.Timer timerSMS;
            private System.Windows.Forms.ToolStripMenuItem pomocZdalnaProducentaValraNexToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszFVZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszParagonZeZleceniaToolStripMenuItem;
            /// <summary>
            /// A ToolStripSeparator only draws a dividing line, but it counts as an entry in
            /// DropDownItems. Code that picks menu items by position has to step over it.
            /// </summary>
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            private System.Windows.Forms.Label laLicznik;
            /// <summary>
            /// Panel controls are visible or hidden as a whole. Hiding a panel hides every child
            /// control with it.
            /// </summary>
            private System.Windows.Forms.Panel panelBladSql2005;
            private System.Windows.Forms.Label label39;
            private System.Windows.Forms.RichTextBox rZleceniaSerwisVeldaniaNEX;
            private System.Windows.Forms.RibbonTab ribbonTab5;
            private System.Windows.Forms.RibbonButton ribbonButton47;
            private System.Windows.Forms.RibbonButton ribbonButton48;
            private System.Windows.Forms.RibbonButton ribbonButton49;
            private System.Windows.Forms.RibbonPanel ribbonPanel10;
            private System.Windows.Forms.RibbonButton ribbonButton52;
            private System.Windows.Forms.RibbonButton ribbonButton53;
            private System.Windows.Forms.RibbonButton ribbonButton54;
            private System.Windows.Forms.RibbonButton ribbonButton55;
            private System.Windows.Forms.Panel panelSprzedaz;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
            private System.Windows.Forms.TabControl tabControl2;
            private System.Windows.Forms.TabPage tabPage7;
            /// <summary>
            /// SelectionChanged can fire while rows are being filled or cleared, when CurrentRow
            /// may be null. Handlers that read CurrentRow must allow for that, just as for a grid
            /// with no rows at all.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvSprzedazFV;
            private System.Windows.Forms.Panel panel2;
            private System.Windows.Forms.RichTextBox rSprzedazAcomnex;
            private System.Windows.Forms.Button btSprzedazKolorowanie;
            private System.Windows.Forms.Button btSprzedazCzcionka;
            private System.Windows.Forms.RichTextBox rSprzedazNEXO;
            /// <summary>
            /// A single-line TextBox has AcceptsReturn false by default, so Enter goes to the form,
            /// for example to its AcceptButton, instead of into the text.
            /// </summary>
            private System.Windows.Forms.TextBox textSprzedazNr;
            private System.Windows.Forms.Button btSprzedazOdswiez;
            private System.Windows.Forms.Button btSprzedazUstawienia;
            private System.Windows.Forms.RichTextBox rSprzedazGT;
            private System.Windows.Forms.Label label27;
            private System.Windows.Forms.TextBox textSprzedazOddzial;
            private System.Windows.Forms.ComboBox cbSprzedazRodzaj;
            private System.Windows.Forms.PictureBox pictureBox4;
            private System.Windows.Forms.Label label28;
            private System.Windows.Forms.Button btSprzedazCzysc;
            private System.Windows.Forms.Button btSprzedazSzukaj;
            private System.Windows.Forms.Label laZakresyDatSprzedaz;
            private System.Windows.Forms.Label laKlientSprzedaz;
            /// <summary>
            /// With AutoCompleteSource CustomSource, suggestions come only from
            /// AutoCompleteCustomSource. That list does not update by itself when the data behind
            /// it changes; code has to refill it.
            /// </summary>
            private System.Windows.Forms.TextBox textSprzedazKlient;
            /// <summary>
            /// Subtracting two picker values gives a TimeSpan. From 28 February 00:00 to 1 March
            /// 00:00, Days is 1 in a non-leap year and 2 in a leap year. A later time of day on the
            /// second value adds nothing until it completes another full day.
            /// </summary>
            private System.Windows.Forms.DateTimePicker dtSprzedazDo;
            private System.Windows.Forms.DateTimePicker dtSprzedazOd;
            private System.Windows.Forms.Label label34;
            private System.Windows.Forms.Label laLicznikDokumenty;
            private System.Windows.Forms.ComboBox cbZlecProwadzacy;
            private System.Windows.Forms.ComboBox cbZlecWystawil;
            private System.Windows.Forms.ToolStripMenuItem danePodmiotuToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel11;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup3;
            private System.Windows.Forms.RibbonButton ribbonButton57;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup4;
            private System.Windows.Forms.RibbonButton ribbonButton58;
            private System.Windows.Forms.RibbonButton ribbonButton59;
            private System.Windows.Forms.Label label26;
            private System.Windows.Forms.ComboBox cbSprzedazPlatnosc;
            private System.Windows.Forms.RibbonButton ribbonButton61;
            private System.Windows.Forms.ComboBox cbNierozliczone;
            private System.Windows.Forms.RibbonPanel ribbonPanel12;
            private System.Windows.Forms.RibbonButton ribbonButton62;
            private System.Windows.Forms.RibbonPanel ribbonPanel13;
            private System.Windows.Forms.RibbonButton ribbonButton63;
            private System.Windows.Forms.RibbonButton ribbonButton64;
            private System.Windows.Forms.RibbonButton ribbonButton65;
            private System.Windows.Forms.RibbonButton ribbonButton66;
            private System.Windows.Forms.ToolStripMenuItem rezerwujOdrezerwujTowarToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel14;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup5;
            private System.Windows.Forms.RibbonButton ribbonButton50;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup6;
            private System.Windows.Forms.RibbonButton ribbonButton51;
            private System.Windows.Forms.RibbonButton ribbonButton56;
            private System.Windows.Forms.RibbonButton ribbonButton60;
            private System.Windows.Forms.LinkLabel linkLabel1;
            private System.Windows.Forms.ToolStripMenuItem podgladZleceniaToolStripMenuItem;
            /// <summary>
            /// This rich text box and rTowaryNaZleceniachOtwartych3000 differ only by a word and a
            /// number in their names. They are separate controls, so filling one leaves the other's
            /// content unchanged.
            /// </summary>
            private System.Windows.Forms.RichTextBox rTowaryNaZleceniachOtwartychSuma3010;
            private System.Windows.Forms.RichTextBox rTowaryNaZleceniachOtwartych3000;
            private System.Windows.Forms.RibbonButton ribbonButton67;
            private System.Windows.Forms.ToolStripMenuItem wypiszWZvZeZleceniaToolStripMenuItem1;
            private System.Windows.Forms.ToolStripMenuItem wypiszRWZeZleceniaToolStripMenuItem1;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            private System.Windows.Forms.ToolStripMenuItem wypiszZKZeZleceniaToolStripMenuItem1;
            private System.Windows.Forms.ToolStripMenuItem wypiszZDZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.RichTextBox rPunktyMechanikSuma220;
            private System.Windows.Forms.Button btMaxOpisSerwis;
            private System.Windows.Forms.Button btMaxZgloszenieKlient;
            private System.Windows.Forms.Label label29sg;
            private System.Windows.Forms.Label label31sg;
            private System.Windows.Forms.Label label35sg;
            /// <summary>
            /// The detail text boxes are public so other forms can fill or read them. A TextBox
            /// holds a string, and empty text is "" rather than null.
            /// </summary>
            public System.Windows.Forms.TextBox textSzczegulyZlecenieUwagi;
            private System.Windows.Forms.Label laZlPW1sg;
            private System.Windows.Forms.Label laZlPW2sg;
            /// <summary>
            /// The order of these declarations does not control layout or tab order. On screen
            /// those come from Location, TabIndex and each container's Controls collection, so the
            /// Pw2 box appearing before Pw1 here changes nothing at runtime.
            /// </summary>
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZlPw2sg;
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZlPw1sg;
            /// <summary>
            /// A multiline TextBox breaks lines only at \r\n. A string built with bare \n shows on
            /// a single line, while Lines splits on the same \r\n pairs.
            /// </summary>
            public System.Windows.Forms.TextBox textSzczegulyZlecenieOpisSerwisu;
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZgloszenieKlienta;
            private System.Windows.Forms.TabPage tabPage9;
            private System.Windows.Forms.Label tpMocsg;
            /// <summary>
            /// If ReadOnly is set on a TextBox, only typing is blocked: code can still assign Text,
            /// and the user can still select and copy it.
            /// </summary>
            public System.Windows.Forms.TextBox textPojMocsg;
            private System.Windows.Forms.Button btHistoriasg;
            private System.Windows.Forms.Label tpVinsg;
            private System.Windows.Forms.Label tpW2sg;
            private System.Windows.Forms.Label tpPojemnoscsg;
            public System.Windows.Forms.TextBox textPojW2sg;
            /// <summary>
            /// An id held as text keeps "0" and an empty box as different values: "0" parses to 0,
            /// while "" does not parse at all. Code that converts it must decide how to treat each
            /// case.
            /// </summary>
            public System.Windows.Forms.TextBox textPojIDsg;
            public System.Windows.Forms.TextBox textPojVinsg;
            private System.Windows.Forms.Button btPojazdKartasg;
            public System.Windows.Forms.TextBox textPojPojemnoscsg;
            private System.Windows.Forms.Label tpModelsg;
            private System.Windows.Forms.Label tpMarkasg;
            public System.Windows.Forms.TextBox textPojMarkasg;
            public System.Windows.Forms.TextBox textPojNrRejsg;
            public System.Windows.Forms.TextBox textPojModelsg;
            private System.Windows.Forms.Label tpW4sg;
            private System.Windows.Forms.Label tpW3sg;
            private System.Windows.Forms.Label tpW1sg;
            private System.Windows.Forms.Label tpRodzajPaliwasg;
            private System.Windows.Forms.Label tpRokProdsg;
            public System.Windows.Forms.TextBox textPojW4sg;
            public System.Windows.Forms.TextBox textPojW3sg;
            public System.Windows.Forms.TextBox textPojW1sg;
            public System.Windows.Forms.TextBox textPojRokprodsg;
            public System.Windows.Forms.TextBox textPojPaliwosg;
            private System.Windows.Forms.TabPage tabPage10;
            /// <summary>
            /// TextBox MaxLength defaults to 32767 characters and limits only what the user types
            /// or pastes. Text assigned in code can be longer than that.
            /// </summary>
            public System.Windows.Forms.TextBox textHistoriaZleceniasg;
            private System.Windows.Forms.Button btMaxNotatkisg;
            private System.Windows.Forms.ComboBox cbZlecPodTyp;
            private System.Windows.Forms.ComboBox cbZlecPojNadwozie;
            private System.Windows.Forms.ComboBox cbZlecPojRodzaj;
            /// <summary>
            /// CheckedChanged fires when Checked is set from code as well as on a click, but not
            /// when it is set to the value it already has. A handler that adjusts other controls
            /// therefore also runs during programmatic resets.
            /// </summary>
            private System.Windows.Forms.CheckBox chZlecDataZamkniecia;
            private System.Windows.Forms.TextBox tZlecInstynkt;
            private System.Windows.Forms.ToolStripMenuItem wyślijSMSZLinkiemDoZleceniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem zobaczZlecenieNaWwwToolStripMenuItem;
            private System.Windows.Forms.CheckBox chZlecPojZaawansowany;
            private System.Windows.Forms.Button btSzpiegMaxSg;
            public System.Windows.Forms.TextBox textSzpiegSzczegolySg;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            private System.Windows.Forms.ToolStripMenuItem historiaZmianZleceniaToolStripMenuItem;
            private System.Windows.Forms.RichTextBox rPunktyMechanikSzczegoly219;
            private System.Windows.Forms.RibbonButton ribbonButton68;
            private System.Windows.Forms.LinkLabel liCzyChmura;
            private System.Windows.Forms.RibbonButton ribbonButton69;
            private System.Windows.Forms.RibbonButton ribbonButton70;
            /// <summary>
            /// The trailing digits are part of each identifier. rRejestrVatZakupy1001000 and
            /// rRejestrVatZakupy1001001 are two separate controls, and so are the two
            /// rRejestrVatSprzedaz fields, so a lookup by name must match every digit.
            /// </summary>
            private System.Windows.Forms.RichTextBox rRejestrVatZakupy1001000;
            private System.Windows.Forms.RichTextBox rRejestrVatSprzedaz1001010;
            private System.Windows.Forms.RichTextBox rRejestrVatSprzedaz1001011;
            private System.Windows.Forms.RichTextBox rRejestrVatZakupy1001001;
            private System.Windows.Forms.RichTextBox rSprzedazWgDok1000100;
            private System.Windows.Forms.RichTextBox rZakupWgDok1000200;
            /// <summary>
            /// A second context menu. Each ContextMenuStrip only opens for controls whose
            /// ContextMenuStrip property points to it.
            /// </summary>
            private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
            private System.Windows.Forms.ToolStripMenuItem rozliczHistoriaRozliczeniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem poprawToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wyślijSMSToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem drukujListęToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            private System.Windows.Forms.ToolStripMenuItem ustawieniaTabeliToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem czcionkaTabeliToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem kolorowanieTabeliToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
            private System.Windows.Forms.TabPage tabPage11;
            /// <summary>
            /// AllowUserToAddRows is true by default and adds an empty new row at the bottom, which
            /// Rows.Count includes. A grid showing 5 data rows then reports Rows.Count as 6, so
            /// loops over rows may need to skip IsNewRow.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvSzczegolySprzedaz;
            private System.Windows.Forms.Label laSzczegolySprzedazPw1;
            private System.Windows.Forms.Label laSzczegolySprzedazPw2;
            public System.Windows.Forms.TextBox textSzczegolySprzedazPw2;
            public System.Windows.Forms.TextBox textSzczegolySprzedazPw1;
            private System.Windows.Forms.Label label31;
            public System.Windows.Forms.TextBox textSzczegolySprzedazUwagiZlecenie;
            private System.Windows.Forms.Button button2;
            private System.Windows.Forms.Button button3;
            private System.Windows.Forms.Label label33;
            private System.Windows.Forms.Label label35;
            public System.Windows.Forms.TextBox textSzczegolySprzedazUwagiUkryte;
            public System.Windows.Forms.TextBox textSzczegolySprzedazUwagi;
            private System.Windows.Forms.ToolStripMenuItem powielDokumentToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton71;
            private System.Windows.Forms.RibbonPanel ribbonPanel15;
            private System.Windows.Forms.ComboBox cbZakresyDat;
            private System.Windows.Forms.RibbonButton ribbonButton76;
            private System.Windows.Forms.RibbonButton ribbonButton74;
            private System.Windows.Forms.ToolStripMenuItem przeksztalcToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem fVFakturaVatToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem pAParagonToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem sISprzedazInnaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem fZFakturaVatZakupuToolStripMenuItem;
            /// <summary>
            /// Public checkbox whose state other forms can read.
            /// </summary>
            public System.Windows.Forms.CheckBox chZamNiezrealizowane;
            private System.Windows.Forms.RichTextBox rSprzedZakupKosztWynik1000300;
            private System.Windows.Forms.RichTextBox rPunktyMechanikMaxy230;
            private System.Windows.Forms.ToolStripMenuItem zarzadzajWersjamiProgramowToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton72;
            private System.Windows.Forms.LinkLabel liSynchronizacjaID;
            /// <summary>
            /// If two combo boxes are bound to the same list object, they share one
            /// CurrencyManager, and choosing in one moves the other. Each needs its own list or its
            /// own BindingSource to keep an independent selection.
            /// </summary>
            private System.Windows.Forms.ComboBox cbSerwisOddzial;
            private System.Windows.Forms.ComboBox cbSprzedazOdzial;
            private System.Windows.Forms.ToolStripMenuItem zmieńStatusTypPodtypToolStripMenuItem;
            /// <summary>
            /// ThreeState is off by default, so CheckState moves only between Checked and
            /// Unchecked. With ThreeState on, Checked reports true for both Checked and
            /// Indeterminate.
            /// </summary>
            private System.Windows.Forms.CheckBox chSprzedazKlientZaawansowany;
            /// <summary>
            /// This item and kopiujNrDoSchowkaToolStripMenuItem1 are two separate menu items. A
            /// Click handler wired to one does not run for the other unless it is wired to both.
            /// </summary>
            private System.Windows.Forms.ToolStripMenuItem kopiujNrDoSchowkaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem kopiujNrDoSchowkaToolStripMenuItem1;
            private System.Windows.Forms.Label laProwadzacySg;
            private System.Windows.Forms.Label laWystawilSg;
            private System.Windows.Forms.ToolStripMenuItem zmieńKolorDlaWybranegoStatusuToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem stronaWwwtuplToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem stronaWwwvalranexplToolStripMenuItem;
            private System.Windows.Forms.CheckBox chZlecKlientZaawansowany;
            private System.Windows.Forms.TextBox tZlecRodzajWybrane;
            private System.Windows.Forms.TextBox tZlecNadwozieWybrane;
            private System.Windows.Forms.Panel panelOptyk;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
            /// <summary>
            /// Clicking a header of a bound grid sorts through the data source when that source
            /// supports sorting. SortedColumn and SortOrder then report the current sort, and
            /// reloading the DataSource can drop it.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvOptyk;
            private System.Windows.Forms.Panel panel4;
            private System.Windows.Forms.RichTextBox rOptNEXO;
            private System.Windows.Forms.RichTextBox rOptSubiektGT;
            private System.Windows.Forms.RichTextBox rOptAcomNEX;
            private System.Windows.Forms.TextBox tOptInstynkt;
            private System.Windows.Forms.CheckBox chOptDataZamkniecia;
            private System.Windows.Forms.ComboBox cbOptTypPod;
            private System.Windows.Forms.ComboBox cbOptProwadzacy;
            private System.Windows.Forms.ComboBox cbOptWystawil;
            private System.Windows.Forms.Button btOptKoloruj;
            private System.Windows.Forms.Button btOptCzcionka;
            private System.Windows.Forms.TextBox tOptNumer;
            private System.Windows.Forms.Button btOptOdswiez;
            private System.Windows.Forms.Button btOptUstawienia;
            /// <summary>
            /// Public like chBezDok. The two are separate check boxes, so setting one does not
            /// change the other.
            /// </summary>
            public System.Windows.Forms.CheckBox chOptBezDokumentu;
            private System.Windows.Forms.Label label29;
            private System.Windows.Forms.TextBox tOptOddzial;
            private System.Windows.Forms.ComboBox cbOptStatus;
            private System.Windows.Forms.ComboBox cbOptTyp;
            private System.Windows.Forms.Label label36;
            private System.Windows.Forms.Label label37;
            private System.Windows.Forms.Button btOptCzysc;
            private System.Windows.Forms.Button btOptSzukaj;
            private System.Windows.Forms.Label label38;
            private System.Windows.Forms.DateTimePicker dtOptDo;
            private System.Windows.Forms.DateTimePicker dtOptOd;
            private System.Windows.Forms.Label laIloscOptyk;
            private System.Windows.Forms.ComboBox cbOptOddzial;
            private System.Windows.Forms.Label label43;
            private System.Windows.Forms.TabControl tabControl3;
            private System.Windows.Forms.TabPage tabPage8;
            private System.Windows.Forms.Label laOptSzczegolyW1;
            private System.Windows.Forms.Label laOptSzczegolyW2;
            public System.Windows.Forms.TextBox textOptSzczegolyW2;
            public System.Windows.Forms.TextBox textOptSzczegolyW1;
            private System.Windows.Forms.Label label46;
            public System.Windows.Forms.TextBox textOptSzczegolyUwagi;
            private System.Windows.Forms.Button button10;
            private System.Windows.Forms.Button button11;
            private System.Windows.Forms.Label label47;
            private System.Windows.Forms.Label label48;
            public System.Windows.Forms.TextBox textOptSzczegolyOpis;
            public System.Windows.Forms.TextBox textOptSzczegolyZgloszenie;
            private System.Windows.Forms.Label label49;
            private System.Windows.Forms.Label label50;
            private System.Windows.Forms.TabPage tabPage12;
            private System.Windows.Forms.DataGridView dgvOptykSzczegoly;
            private System.Windows.Forms.TabPage tabPage14;
            private System.Windows.Forms.Button btOptSzczegolySzpieg;
            public System.Windows.Forms.TextBox textOptSzczegolySzpieg;
            public System.Windows.Forms.TextBox textOptSzczegolyHistoria;
            private System.Windows.Forms.Button button15;
            private System.Windows.Forms.CheckBox chOptKlientZaawansowany;
            private System.Windows.Forms.PictureBox pictureBox5;
            private System.Windows.Forms.Label label40;
            private System.Windows.Forms.TextBox tOptKlient;
            private System.Windows.Forms.RibbonTab ribbonTab6;
            private System.Windows.Forms.RibbonPanel ribbonPanel16;
            private System.Windows.Forms.RibbonButton ribbonButton73;
            private System.Windows.Forms.RibbonButton ribbonButton75;
            private System.Windows.Forms.RibbonPanel ribbonPanel17;
            private System.Windows.Forms.RibbonButton ribbonButton77;
            private System.Windows.Forms.RibbonButton ribbonButton78;
            private System.Windows.Forms.RibbonButton ribbonButton79;
            private System.Windows.Forms.RibbonButton ribbonButton80;
            private System.Windows.Forms.RibbonButton ribbonButton81;
            private System.Windows.Forms.RibbonButton ribbonButton82;
            private System.Windows.Forms.RibbonButton ribbonButton83;
            private System.Windows.Forms.RibbonPanel ribbonPanel18;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup7;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup8;
            private System.Windows.Forms.RibbonButton ribbonButton84;
            private System.Windows.Forms.RibbonButton ribbonButton86;
            private System.Windows.Forms.RibbonButton ribbonButton87;
            private System.Windows.Forms.RibbonButton ribbonButton85;
            private System.Windows.Forms.RibbonButton ribbonButton88;
            private System.Windows.Forms.RibbonButton ribbonButton89;
            private System.Windows.Forms.RibbonButton ribbonButton90;
            private System.Windows.Forms.RibbonButton ribbonButton91;
            private System.Windows.Forms.RibbonButton ribbonButton92;
            private System.Windows.Forms.RibbonButton ribbonButton93;
            private System.Windows.Forms.RibbonButton ribbonButton94;
            private System.Windows.Forms.RibbonButton ribbonButton95;
            private System.Windows.Forms.TabPage tabPage15;
            /// <summary>
            /// Each grid has its own Columns collection. A DataGridViewColumn belongs to one grid
            /// at a time, and adding a column already in one grid to another throws
            /// InvalidOperationException.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvSzczegolyZlecenieMaterialy;
            private System.Windows.Forms.TabPage tabPage16;
            private System.Windows.Forms.DataGridView dgvOptykSzczegolyMaterialy;
            private System.Windows.Forms.TabPage tabPage17;
            private System.Windows.Forms.DataGridView dgvSzczegolySprzedazMaterialy;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            private System.Windows.Forms.ToolStripMenuItem wypiszRWNaMateriałyToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton96;
            private System.Windows.Forms.ToolStripMenuItem ukryjWybraneProgramyToolStripMenuItem;
            private System.Windows.Forms.Label label16;
            private System.Windows.Forms.RichTextBox rIloscZlecenProwadzacy260;
            private System.Windows.Forms.RichTextBox rIloscZlecenWystawil270;
            private System.Windows.Forms.TextBox tOptStatusWybrane;
            private System.Windows.Forms.TextBox tZlecStatusWybrane;
            private System.Windows.Forms.ToolStripMenuItem zadatkiDoZleceniaToolStripMenuItem;
            private System.Windows.Forms.Label laZlPW5sg;
            /// <summary>
            /// The numbered detail boxes are declared in mixed order: 2 then 1, later 5, 4 and 3.
            /// Nothing in C# ties the number in a name to its position, so code that handles them
            /// in sequence must list them by name.
            /// </summary>
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZlPw5sg;
            private System.Windows.Forms.Label laZlPW4sg;
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZlPw4sg;
            private System.Windows.Forms.Label laZlPW3sg;
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZlPw3sg;
            private System.Windows.Forms.Label laOptSzczegolyW5;
            public System.Windows.Forms.TextBox textOptSzczegolyW5;
            private System.Windows.Forms.Label laOptSzczegolyW4;
            public System.Windows.Forms.TextBox textOptSzczegolyW4;
            private System.Windows.Forms.Label laOptSzczegolyW3;
            public System.Windows.Forms.TextBox textOptSzczegolyW3;
            private System.Windows.Forms.Label laSzczegolySprzedazPw5;
            public System.Windows.Forms.TextBox textSzczegolySprzedazPw5;
            private System.Windows.Forms.Label laSzczegolySprzedazPw4;
            public System.Windows.Forms.TextBox textSzczegolySprzedazPw4;
            private System.Windows.Forms.Label laSzczegolySprzedazPw3;
            public System.Windows.Forms.TextBox textSzczegolySprzedazPw3;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
            private System.Windows.Forms.PictureBox minLewoSerwis;
            private System.Windows.Forms.PictureBox minPrawoSerwis;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.ComboBox cbLewaSerwis;
            /// <summary>
            /// Controls.Find(name, true) searches by each control's Name property and returns an
            /// array that is empty when none matches. Code that picks one of the numbered panels by
            /// a built name must check the length before indexing.
            /// </summary>
            private System.Windows.Forms.Panel panelLewaSerwis0;
            private System.Windows.Forms.Panel panelLewaSerwis1;
            private System.Windows.Forms.Panel panelLewaSerwis2;
            private System.Windows.Forms.DataGridView dgvSerwisGtLewa2;
            private System.Windows.Forms.PictureBox minLewoOdswiez;
            /// <summary>
            /// The WinForms WebBrowser hosts the Internet Explorer engine. It must be created and
            /// used on the UI thread, which needs an STA apartment.
            /// </summary>
            private System.Windows.Forms.WebBrowser wbLewaSerwis;
            private System.Windows.Forms.PictureBox minSerwisLewoDrukuj;
            private System.Windows.Forms.ToolStripMenuItem archiwizacjaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem archiwizujPodmiotToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem komunikatorWiadomościToolStripMenuItem;
            /// <summary>
            /// A further UI-thread timer. Its Tick runs between other UI events, never at the same
            /// time as them.
            /// </summary>
            private System.Windows.Forms.Timer timerKomunikator;
            private System.Windows.Forms.TabPage tabPage18;
            private System.Windows.Forms.Label label52;
            public System.Windows.Forms.TextBox textSzczegulyZlecenieZamowienieUwagi;
            private System.Windows.Forms.Label label42;
            /// <summary>
            /// A DateTimePicker always holds a date. Letting a date stay unset needs ShowCheckBox,
            /// whose Checked tells whether the value counts, and Value still returns a date when
            /// that box is unchecked.
            /// </summary>
            private System.Windows.Forms.DateTimePicker dtSzczegulyZlecenieZamowienia;
            private System.Windows.Forms.Label label41;
            /// <summary>
            /// These two check boxes are independent: unlike RadioButtons, checking one does not
            /// clear the other. Any rule linking their states must be enforced by code.
            /// </summary>
            public System.Windows.Forms.CheckBox chSzczegulyZlecenieTwPrzyjety;
            public System.Windows.Forms.CheckBox chSzczegulyZlecenieTwZamowiony;
            private System.Windows.Forms.Label label44;
            private System.Windows.Forms.DateTimePicker dtSzczegulyZleceniePrzyjeciaFZ;
            private System.Windows.Forms.Label laStatusSg;
            private System.Windows.Forms.Label laOptStatusSg;
            private System.Windows.Forms.ToolStripMenuItem zakończBezDokumentuToolStripMenuItem;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
            private System.Windows.Forms.Panel panel5;
            private System.Windows.Forms.PictureBox minOptykLewoDrukuj;
            private System.Windows.Forms.PictureBox minLewoOdswiezOptyk;
            private System.Windows.Forms.ComboBox cbLewaOptyk;
            private System.Windows.Forms.PictureBox minLewoOptyk;
            private System.Windows.Forms.PictureBox minPrawoOptyk;
            private System.Windows.Forms.Panel panelLewaOptyk0;
            private System.Windows.Forms.Panel panelLewaOptyk2;
            private System.Windows.Forms.DataGridView dgvOptykLewa2;
            private System.Windows.Forms.Panel panelLewaOptyk1;
            /// <summary>
            /// DocumentCompleted can fire more than once for a page with frames, once per frame.
            /// Comparing the event's Url with the browser's Url tells the main document apart from
            /// the frames.
            /// </summary>
            private System.Windows.Forms.WebBrowser wbLewaOptyk;
            /// <summary>
            /// A RichTextBox shows its Text as plain characters. Markup stored here is displayed or
            /// kept as text and never rendered.
            /// </summary>
            private System.Windows.Forms.RichTextBox rObrazekLogoHtml;
            private System.Windows.Forms.ToolStripMenuItem wypiszMMZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.RichTextBox rRemanentEwid1001101;
            private System.Windows.Forms.Button btHistoriaSzczegolygs;
            private System.Windows.Forms.Label label45;
            private System.Windows.Forms.TextBox textSprzedazUwagi;
            private System.Windows.Forms.ToolStripMenuItem przekształćWFakturęDoParagonuToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel19;
            private System.Windows.Forms.RibbonButton ribbonButton97;
            private System.Windows.Forms.RibbonButton ribbonButton98;
            private System.Windows.Forms.ToolStripMenuItem korygujToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypiszMMZeZleceniaToolStripMenuItem1;
            private System.Windows.Forms.RibbonTab ribbonTab7;
            private System.Windows.Forms.Panel panelTimeNEX;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
            /// <summary>
            /// Setting Rows[i].DefaultCellStyle.BackColor colours a whole row. CellFormatting runs
            /// for each visible cell whenever it is painted, so styling done there has to stay
            /// quick.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvTimeNEX;
            private System.Windows.Forms.RibbonPanel ribbonPanel20;
            private System.Windows.Forms.Panel panel7;
            private System.Windows.Forms.DateTimePicker dtTimeNEXOdPion;
            private System.Windows.Forms.DateTimePicker dtTimeNEXDoPion;
            private System.Windows.Forms.RibbonButton ribbonButton99;
            /// <summary>
            /// MonthCalendar allows a selection range limited by MaxSelectionCount. A single click
            /// selects one day, so SelectionStart equals SelectionEnd.
            /// </summary>
            private System.Windows.Forms.MonthCalendar kalendarz1;
            private System.Windows.Forms.RibbonButton ribbonButton100;
            private System.Windows.Forms.RibbonPanel ribbonPanel21;
            private System.Windows.Forms.RibbonButton ribbonButton101;
            private System.Windows.Forms.RibbonButton ribbonButton102;
            private System.Windows.Forms.RibbonPanel ribbonPanel22;
            private System.Windows.Forms.RibbonButton ribbonButton103;
            private System.Windows.Forms.RibbonButton ribbonButton104;
            private System.Windows.Forms.RibbonButton ribbonButton105;
            private System.Windows.Forms.RibbonButton ribbonButton106;
            private System.Windows.Forms.TextBox textTimeNEXSzczegoly1;
            private System.Windows.Forms.TextBox textTimeNEXZkId;
            private System.Windows.Forms.TextBox textTimeNEXDokId;
            private System.Windows.Forms.Label laTimeNEXData;
            private System.Windows.Forms.TextBox textTimeNEXSzczegoly0;
            private System.Windows.Forms.ToolStripMenuItem dodajZadatekDoZKToolStripMenuItem;
            /// <summary>
            /// Setting DocumentText or calling Navigate returns before the page has loaded. The
            /// Document is complete only when DocumentCompleted fires, so elements read or changed
            /// right after the assignment belong to the old or an empty document.
            /// </summary>
            private System.Windows.Forms.WebBrowser webBrTimeNEX;
            private System.Windows.Forms.Label laTimeNexEmail;
            private System.Windows.Forms.Label laTimeNexTelefon;
            private System.Windows.Forms.Label laTimeNexProwadzacy;
            private System.Windows.Forms.Label label51;
            private System.Windows.Forms.Label label53;
            private System.Windows.Forms.Panel panelRestoNEX;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
            private System.Windows.Forms.DataGridView dgvRestoNEX;
            private System.Windows.Forms.Panel panel8;
            private System.Windows.Forms.Label label54;
            private System.Windows.Forms.Label label55;
            private System.Windows.Forms.Label label56;
            private System.Windows.Forms.Label label57;
            private System.Windows.Forms.Label label58;
            private System.Windows.Forms.TextBox textRestoStolikIlosc;
            private System.Windows.Forms.TextBox textRestoStolikID;
            private System.Windows.Forms.Label label59;
            /// <summary>
            /// ScriptErrorsSuppressed hides script error dialogs raised by the hosted page.
            /// AllowNavigation set to false stops links in the shown HTML from replacing the
            /// document.
            /// </summary>
            private System.Windows.Forms.WebBrowser webBrRestoNEX;
            private System.Windows.Forms.RibbonTab ribbonTab8;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
            private System.Windows.Forms.TabControl tabRestoNEX;
            private System.Windows.Forms.TabPage tabPage19;
            /// <summary>
            /// Children of a Panel are positioned by Location relative to the panel's top-left
            /// corner, in pixels. Moving or resizing the panel carries its children with it without
            /// changing their own Location values.
            /// </summary>
            private System.Windows.Forms.Panel panelSala1;
            /// <summary>
            /// The table panels on the first floor plan are named in pairs: pS01sNN is the Panel
            /// and pS01soNN the Label. The two-digit number ties each Label to its Panel, so code
            /// that builds the names from a number needs the zero padding kept (01 to 30).
            /// </summary>
            private System.Windows.Forms.Panel pS01s03;
            private System.Windows.Forms.Panel pS01s02;
            private System.Windows.Forms.Panel pS01s01;
            private System.Windows.Forms.Label pS01so03;
            private System.Windows.Forms.Label pS01so02;
            private System.Windows.Forms.Label pS01so01;
            /// <summary>
            /// The pairs are declared out of numeric order here: 03, 02 and 01, then 30 down to 04.
            /// Declaration order has no effect at runtime; on screen, z-order comes from the order
            /// of each parent's Controls collection.
            /// </summary>
            private System.Windows.Forms.Panel pS01s30;
            private System.Windows.Forms.Label pS01so30;
            private System.Windows.Forms.Panel pS01s29;
            private System.Windows.Forms.Label pS01so29;
            private System.Windows.Forms.Panel pS01s28;
            private System.Windows.Forms.Label pS01so28;
            private System.Windows.Forms.Panel pS01s27;
            private System.Windows.Forms.Label pS01so27;
            private System.Windows.Forms.Panel pS01s26;
            private System.Windows.Forms.Label pS01so26;
            private System.Windows.Forms.Panel pS01s25;
            private System.Windows.Forms.Label pS01so25;
            private System.Windows.Forms.Panel pS01s24;
            private System.Windows.Forms.Label pS01so24;
            private System.Windows.Forms.Panel pS01s23;
            private System.Windows.Forms.Label pS01so23;
            private System.Windows.Forms.Panel pS01s22;
            private System.Windows.Forms.Label pS01so22;
            private System.Windows.Forms.Panel pS01s21;
            private System.Windows.Forms.Label pS01so21;
            private System.Windows.Forms.Panel pS01s20;
            private System.Windows.Forms.Label pS01so20;
            private System.Windows.Forms.Panel pS01s19;
            private System.Windows.Forms.Label pS01so19;
            private System.Windows.Forms.Panel pS01s18;
            private System.Windows.Forms.Label pS01so18;
            private System.Windows.Forms.Panel pS01s17;
            private System.Windows.Forms.Label pS01so17;
            private System.Windows.Forms.Panel pS01s16;
            private System.Windows.Forms.Label pS01so16;
            private System.Windows.Forms.Panel pS01s15;
            private System.Windows.Forms.Label pS01so15;
            private System.Windows.Forms.Panel pS01s14;
            private System.Windows.Forms.Label pS01so14;
            private System.Windows.Forms.Panel pS01s13;
            private System.Windows.Forms.Label pS01so13;
            private System.Windows.Forms.Panel pS01s12;
            private System.Windows.Forms.Label pS01so12;
            private System.Windows.Forms.Panel pS01s11;
            private System.Windows.Forms.Label pS01so11;
            private System.Windows.Forms.Panel pS01s10;
            private System.Windows.Forms.Label pS01so10;
            private System.Windows.Forms.Panel pS01s09;
            private System.Windows.Forms.Label pS01so09;
            private System.Windows.Forms.Panel pS01s08;
            private System.Windows.Forms.Label pS01so08;
            private System.Windows.Forms.Panel pS01s07;
            private System.Windows.Forms.Label pS01so07;
            private System.Windows.Forms.Panel pS01s06;
            private System.Windows.Forms.Label pS01so06;
            private System.Windows.Forms.Panel pS01s05;
            private System.Windows.Forms.Label pS01so05;
            private System.Windows.Forms.Panel pS01s04;
            private System.Windows.Forms.Label pS01so04;
            private System.Windows.Forms.Panel panel6;
            private System.Windows.Forms.CheckBox chUkryte;
            private System.Windows.Forms.Panel panelSala1Y;
            private System.Windows.Forms.Label label69;
            private System.Windows.Forms.Label label70;
            private System.Windows.Forms.Label label71;
            private System.Windows.Forms.Label label72;
            private System.Windows.Forms.Label label73;
            private System.Windows.Forms.Label label74;
            private System.Windows.Forms.Label label75;
            private System.Windows.Forms.Panel panelSala1X;
            private System.Windows.Forms.Label label67;
            private System.Windows.Forms.Label label66;
            private System.Windows.Forms.Label label65;
            private System.Windows.Forms.Label label64;
            private System.Windows.Forms.Label label63;
            private System.Windows.Forms.Label label62;
            private System.Windows.Forms.Label label61;
            private System.Windows.Forms.Label label60;
            private System.Windows.Forms.Button btRestoNexZkDodaj;
            private System.Windows.Forms.Button btRestoNexZkEdytuj;
            /// <summary>
            /// Changing a cell value in code raises CellValueChanged at once. A user's edit raises
            /// it only after the cell leaves edit mode, unless CommitEdit is called from
            /// CurrentCellDirtyStateChanged.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvRestoNEXpozycje;
            private System.Windows.Forms.Panel panel9;
            /// <summary>
            /// The same naming pair for the pS09 set, numbered 01 to 04.
            /// </summary>
            private System.Windows.Forms.Panel pS09s04;
            private System.Windows.Forms.Label pS09so04;
            private System.Windows.Forms.Panel pS09s03;
            private System.Windows.Forms.Label pS09so03;
            private System.Windows.Forms.Panel pS09s02;
            private System.Windows.Forms.Label pS09so02;
            private System.Windows.Forms.Panel pS09s01;
            private System.Windows.Forms.Label pS09so01;
            private System.Windows.Forms.Button btRestoNexZkZakoncz;
            private System.Windows.Forms.RibbonPanel ribbonPanel23;
            private System.Windows.Forms.RibbonButton ribbonButton107;
            private System.Windows.Forms.RibbonButton ribbonButton108;
            private System.Windows.Forms.RibbonButton ribbonButton109;
            private System.Windows.Forms.RibbonPanel ribbonPanel24;
            private System.Windows.Forms.RibbonButton ribbonButton110;
            private System.Windows.Forms.RibbonButton ribbonButton111;
            private System.Windows.Forms.RibbonPanel ribbonPanel25;
            private System.Windows.Forms.RibbonButton ribbonButton112;
            private System.Windows.Forms.RibbonButton ribbonButton113;
            private System.Windows.Forms.RibbonButton ribbonButton114;
            private System.Windows.Forms.RibbonButton ribbonButton115;
            /// <summary>
            /// Checked holds only the current state of the running form. A check box does not
            /// remember its state between runs of the program unless code saves and restores it.
            /// </summary>
            private System.Windows.Forms.CheckBox chRestoNEXDrukujSprzedazPoZapisie;
            private System.Windows.Forms.CheckBox chRestoNEXDrukujZkPoZapisie;
            private System.Windows.Forms.Label laRestoNexCzcionka;
            private System.Windows.Forms.Label laBrakPozycji;
            private System.Windows.Forms.Label laBrakZK;
            private System.Windows.Forms.Label laRestoNexPw2;
            private System.Windows.Forms.Label laRestoNexPw1;
            private System.Windows.Forms.RibbonPanel ribbonPanel26;
            private System.Windows.Forms.RibbonButton ribbonButton116;
            private System.Windows.Forms.RibbonButton ribbonButton117;
            private System.Windows.Forms.RibbonButton ribbonButton118;
            private System.Windows.Forms.RichTextBox rSprzedazWgDokProw1000150;
            private System.Windows.Forms.Label laRestoNexKolorSala;
            private System.Windows.Forms.RibbonPanel ribbonPanel27;
            private System.Windows.Forms.RibbonButton ribbonButton119;
            private System.Windows.Forms.ToolStripMenuItem kartaCzasuPracyToolStripMenuItem;
            private System.Windows.Forms.RichTextBox rKartaCzasuPracySerwis163;
            private System.Windows.Forms.RichTextBox rKartaCzasuPracySprzedaz1000155;
            private System.Windows.Forms.ToolStripMenuItem stronaFacebookvalranexToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton120;
            private System.Windows.Forms.RibbonButton ribbonButton121;
            private System.Windows.Forms.ToolStripMenuItem wypiszPWProdukcyjneZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.TabPage tabPage20;
            private System.Windows.Forms.RichTextBox rWidokRuch;
            private System.Windows.Forms.RichTextBox rWidokStan;
            private System.Windows.Forms.RibbonPanel ribbonPanel28;
            private System.Windows.Forms.RibbonButton ribbonButton122;
            private System.Windows.Forms.RibbonButton ribbonButton123;
            private System.Windows.Forms.RibbonPanel ribbonPanel29;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup9;
            private System.Windows.Forms.RibbonButton ribbonButton124;
            private System.Windows.Forms.RibbonButton ribbonButton126;
            private System.Windows.Forms.RibbonButton ribbonButton127;
            private System.Windows.Forms.RibbonButton ribbonButton128;
            private System.Windows.Forms.RibbonButton ribbonButton129;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup10;
            private System.Windows.Forms.RibbonButton ribbonButton125;
            private System.Windows.Forms.RibbonButton ribbonButton130;
            private System.Windows.Forms.RibbonButton ribbonButton131;
            private System.Windows.Forms.RibbonButton ribbonButton132;
            private System.Windows.Forms.RibbonButton ribbonButton133;
            private System.Windows.Forms.RibbonButton ribbonButton134;
            private System.Windows.Forms.RibbonButton ribbonButton135;
            private System.Windows.Forms.RibbonButton ribbonButton136;
            private System.Windows.Forms.RibbonButton ribbonButton137;
            private System.Windows.Forms.RibbonButton ribbonButton138;
            /// <summary>
            /// Public checkbox exposed to other forms.
            /// </summary>
            public System.Windows.Forms.CheckBox chNavireo;
            private System.Windows.Forms.RibbonButton ribbonButton139;
            /// <summary>
            /// Text read from a RichTextBox is whatever it holds at that moment, including any
            /// edits the user made while ReadOnly was off.
            /// </summary>
            private System.Windows.Forms.RichTextBox rSmsPrzegladTechniczny2001001;
            private System.Windows.Forms.RichTextBox rSmsPrzegladOkresowy2001002;
            private System.Windows.Forms.RichTextBox rSmsUbezpieczenie2001003;
            private System.Windows.Forms.RichTextBox rSmsZlecObroty2001101;
            private System.Windows.Forms.RibbonButton ribbonButton140;
            private System.Windows.Forms.RibbonButton ribbonButton141;
            private System.Windows.Forms.RibbonButton ribbonButton142;
            private System.Windows.Forms.ToolStripMenuItem potwierdźKosztyZleceniaToolStripMenuItem;
            private System.Windows.Forms.TabPage tabPage13;
            /// <summary>
            /// The btSerwis and btOptyk buttons are separate controls on different tab pages. A
            /// handler attached to one set does not serve the other unless it is wired to both.
            /// </summary>
            private System.Windows.Forms.Button btSerwisD3;
            private System.Windows.Forms.Button btSerwisD2;
            private System.Windows.Forms.Button btSerwisD1;
            private System.Windows.Forms.Button btSerwisWwwZlecenie;
            private System.Windows.Forms.Button btSerwisSMSkoszty;
            private System.Windows.Forms.Button btSerwisSMSZlecenie;
            private System.Windows.Forms.Button btSerwisMailNewsNEX;
            private System.Windows.Forms.Button btSerwisMail;
            private System.Windows.Forms.Button btSerwisKartaPracy;
            private System.Windows.Forms.Button btSerwisEmailKoszty;
            private System.Windows.Forms.ToolStripMenuItem potwierdźKosztyZleceniaEmailToolStripMenuItem;
            private System.Windows.Forms.TabPage tabPage21;
            private System.Windows.Forms.Button btOptykEmailKoszty;
            private System.Windows.Forms.Button btOptykKartaPracy;
            private System.Windows.Forms.Button btOptykD3;
            private System.Windows.Forms.Button btOptykD2;
            private System.Windows.Forms.Button btOptykD1;
            private System.Windows.Forms.Button btOptykZobaczZlecenie;
            private System.Windows.Forms.Button btOptykSmsKoszty;
            private System.Windows.Forms.Button btOptykSmsLinkZlecenie;
            private System.Windows.Forms.Button btOptykMailNewsnex;
            private System.Windows.Forms.Button btOptykMail;
            private System.Windows.Forms.ToolStripMenuItem edytujPublikacjęZleceniaToolStripMenuItem;
            private System.Windows.Forms.RibbonTab ribbonTab9;
            private System.Windows.Forms.RibbonPanel ribbonPanel30;
            private System.Windows.Forms.Panel panelMenadzer;
            private System.Windows.Forms.RibbonButton ribbonButton143;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
            private System.Windows.Forms.Panel panel11;
            /// <summary>
            /// Setting Frozen on a column keeps it and every column to its left in view while the
            /// grid scrolls sideways.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvMenadzer;
            private System.Windows.Forms.Panel panel10;
            /// <summary>
            /// Another MonthCalendar, with the same selection rules as kalendarz1.
            /// </summary>
            private System.Windows.Forms.MonthCalendar dtMenOd;
            private System.Windows.Forms.Button btMenSzukaj;
            private System.Windows.Forms.RibbonButton ribbonButton144;
            private System.Windows.Forms.CheckBox chMenNiedziele;
            private System.Windows.Forms.CheckBox chMenSoboty;
            private System.Windows.Forms.Label label68;
            private System.Windows.Forms.PictureBox pcMenPracownikCzysc;
            private System.Windows.Forms.TextBox tMenPracownik;
            private System.Windows.Forms.Label label76;
            private System.Windows.Forms.TextBox tMenOddzial;
            private System.Windows.Forms.ComboBox cbMenOddzial;
            private System.Windows.Forms.RibbonPanel ribbonPanel31;
            private System.Windows.Forms.RibbonButton ribbonButton145;
            private System.Windows.Forms.RichTextBox rMenZestGodzimyPrzepracowane2010001;
            private System.Windows.Forms.RibbonButton ribbonButton146;
            private System.Windows.Forms.RichTextBox rMenZestZbiorowka2010002;
            private System.Windows.Forms.RibbonButton ribbonButton147;
            private System.Windows.Forms.CheckBox chMenKalendarz;
            private System.Windows.Forms.Button btMenCzysc;
            private System.Windows.Forms.RibbonPanel ribbonPanel32;
            private System.Windows.Forms.RibbonButton ribbonButton151;
            private System.Windows.Forms.RibbonButton ribbonButton149;
            private System.Windows.Forms.RibbonButton ribbonButton150;
            private System.Windows.Forms.DataGridView dgvMenSzczegoly;
            private System.Windows.Forms.CheckBox chMenSzczegoly;
            private System.Windows.Forms.RibbonButton ribbonButton152;
            private System.Windows.Forms.CheckBox chMenWasko;
            private System.Windows.Forms.RibbonButton ribbonButton153;
            private System.Windows.Forms.RibbonPanel ribbonPanel33;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup11;
            private System.Windows.Forms.RibbonButton ribbonButton154;
            private System.Windows.Forms.RibbonButton ribbonButton155;
            private System.Windows.Forms.RibbonButton ribbonButton158;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup12;
            private System.Windows.Forms.RibbonButton ribbonButton156;
            private System.Windows.Forms.RibbonButton ribbonButton159;
            private System.Windows.Forms.TabPage tabPage22;
            private System.Windows.Forms.RibbonButton ribbonButton157;
            private System.Windows.Forms.RibbonButton ribbonButton148;
            private System.Windows.Forms.ToolStripMenuItem wywołajSkutekMagazynowyToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton160;
            private System.Windows.Forms.RibbonButton ribbonButton161;
            private System.Windows.Forms.RichTextBox rWidokPzkiDoFv;
            private System.Windows.Forms.RichTextBox rWidokFvDoPz;
            private System.Windows.Forms.RichTextBox rWidokDoDokId;
            private System.Windows.Forms.Panel panel12;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
            private System.Windows.Forms.Panel panel13;
            private System.Windows.Forms.PictureBox minSprzedazLewoDrukuj;
            private System.Windows.Forms.PictureBox minLewoSprzedazOdswiez;
            private System.Windows.Forms.ComboBox cbLewaSprzedaz;
            private System.Windows.Forms.PictureBox minLewoSprzedaz;
            private System.Windows.Forms.PictureBox minPrawoSprzedaz;
            private System.Windows.Forms.Panel panelLewaSprzedaz0;
            private System.Windows.Forms.Panel panelLewaSprzedaz2;
            private System.Windows.Forms.DataGridView dgvSprzedazLewa2;
            private System.Windows.Forms.Panel panelLewaSprzedaz1;
            /// <summary>
            /// Each WebBrowser field holds its own browser with its own document and history. The
            /// three wbLewa controls, webBrTimeNEX and webBrRestoNEX share no navigation state.
            /// </summary>
            private System.Windows.Forms.WebBrowser wbLewaSprzedaz;
            private System.Windows.Forms.RichTextBox rMenZestZbiorowkaAkord2010003;
            private System.Windows.Forms.TabPage tabPage23;
            /// <summary>
            /// The sales detail text boxes are public so other forms can fill or read the customer
            /// and document fields.
            /// </summary>
            public System.Windows.Forms.TextBox sprzSzczSymbol;
            private System.Windows.Forms.Label label30;
            private System.Windows.Forms.Label label77;
            public System.Windows.Forms.TextBox sprzSzczNazwapelna;
            private System.Windows.Forms.Label label78;
            public System.Windows.Forms.TextBox sprzSzczEmail;
            public System.Windows.Forms.TextBox sprzSzczTelefon;
            private System.Windows.Forms.Label label79;
            private System.Windows.Forms.Label label80;
            private System.Windows.Forms.Label label81;
            public System.Windows.Forms.TextBox sprzSzczEmail2;
            public System.Windows.Forms.TextBox sprzSzczTelefon2;
            /// <summary>
            /// A value read from here is text, so leading zeros and separators typed by the user
            /// are kept. For example, Int64.Parse("0012") gives 12 and loses the zeros, while
            /// Int64.Parse("12-34") throws FormatException.
            /// </summary>
            public System.Windows.Forms.TextBox sprzSzczNip;
            private System.Windows.Forms.Label label83;
            private System.Windows.Forms.Label label82;
            /// <summary>
            /// Multiline and WordWrap change only how the text is shown. Neither changes the string
            /// stored in Text.
            /// </summary>
            public System.Windows.Forms.TextBox sprzSzczUwagi;
            /// <summary>
            /// Holds an id as text. Code that parses it must handle empty or non-numeric text.
            /// </summary>
            public System.Windows.Forms.TextBox sprzSzczKhId;
            private System.Windows.Forms.PictureBox sprzSzczEmail2Send;
            private System.Windows.Forms.PictureBox sprzSzczEmailSend;
            /// <summary>
            /// A disabled PictureBox raises no Click, so an icon used as a button stops reacting
            /// once Enabled is false, even though it stays visible.
            /// </summary>
            private System.Windows.Forms.PictureBox sprzSzczSms2Send;
            private System.Windows.Forms.PictureBox sprzSzczSmsSend;
            public System.Windows.Forms.TextBox sprzSzczNrDok;
            public System.Windows.Forms.TextBox sprzSzczDokId;
            private System.Windows.Forms.Button szczKhEdit;
            private System.Windows.Forms.PictureBox sprzSzczEmail2NexSend;
            private System.Windows.Forms.PictureBox sprzSzczEmailNexSend;
            private System.Windows.Forms.ToolStripMenuItem uruchomPonownieProgramToolStripMenuItem;
            /// <summary>
            /// A StatusStrip docks to the bottom by default. A ToolStripStatusLabel with Spring
            /// true takes the leftover width, and the labels are laid out in the order of the
            /// strip's Items.
            /// </summary>
            private System.Windows.Forms.StatusStrip statusForm1;
            private System.Windows.Forms.ToolStripStatusLabel statusForm1Program;
            private System.Windows.Forms.ToolStripStatusLabel statusForm1Abonament;
            private System.Windows.Forms.ToolStripStatusLabel statusForm1Wersja;
            private System.Windows.Forms.ToolStripMenuItem eksportDoKsięgowościToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem zmieńHasłoToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton162;
            private System.Windows.Forms.ToolStripMenuItem brudnopisF11ToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem dearchiwizacjaToolStripMenuItem;
            private System.Windows.Forms.RibbonPanel ribbonPanel9;
            private System.Windows.Forms.ToolStripMenuItem dodajFakturaVATMarżaToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButtonFvMarza;
            private System.Windows.Forms.PictureBox pictureBox3;
            private System.Windows.Forms.Label laTowarSprzedaz;
            private System.Windows.Forms.TextBox textSprzedazTowar;
            /// <summary>
            /// A UI-thread timer. Restarting it on each keystroke delays work until typing pauses.
            /// </summary>
            private System.Windows.Forms.Timer timerSzukajSprzedaz;
            private System.Windows.Forms.PictureBox pictureBox6;
            /// <summary>
            /// NumericUpDown clamps Value to the range Minimum to Maximum and throws if a value
            /// outside it is set in code. The "from" and "to" controls are not linked to each
            /// other.
            /// </summary>
            private System.Windows.Forms.NumericUpDown nrSprzedazDo;
            /// <summary>
            /// Value is a decimal, not an int. The library defaults are Minimum 0, Maximum 100 and
            /// DecimalPlaces 0, and reading it as an int needs a cast; for example,
            /// (int)nrSprzedazOd.Value turns 12m into 12.
            /// </summary>
            private System.Windows.Forms.NumericUpDown nrSprzedazOd;
            private System.Windows.Forms.Label label84;
            private System.Windows.Forms.TextBox textSerwisFiltrTowar;
            private System.Windows.Forms.Label laSerwisFiltrTowar;
            /// <summary>
            /// Text typed by the user becomes Value only after validation, when focus leaves the
            /// control or Enter is pressed. A handler that reads Value while the user is still
            /// typing sees the previous number.
            /// </summary>
            private System.Windows.Forms.NumericUpDown nrOptykDo;
            private System.Windows.Forms.NumericUpDown nrOptykOd;
            private System.Windows.Forms.PictureBox pictureBox7;
            private System.Windows.Forms.TextBox tOptykTowar;
            private System.Windows.Forms.Label label85;
            private System.Windows.Forms.Label laOptykFiltrTowar;
            private System.Windows.Forms.ComboBox cbWypoZakresyDat;
            private System.Windows.Forms.RichTextBox rSprzedazTowOkres1000101;
            private System.Windows.Forms.PictureBox pictureBox8;
            private System.Windows.Forms.PictureBox pictureBox9;
            private System.Windows.Forms.Button button4;
            /// <summary>
            /// Rental detail fields are public, for use by other forms. The id fields hold ids as
            /// text.
            /// </summary>
            public System.Windows.Forms.TextBox wypSzczKhId;
            public System.Windows.Forms.TextBox wypSzczWypId;
            public System.Windows.Forms.TextBox wypSzczKhNip;
            private System.Windows.Forms.Label label87;
            private System.Windows.Forms.Label label88;
            public System.Windows.Forms.TextBox wypSzczKhEmail1;
            public System.Windows.Forms.TextBox wypSzczKhTel1;
            private System.Windows.Forms.Label label89;
            private System.Windows.Forms.Label label90;
            private System.Windows.Forms.Label label91;
            public System.Windows.Forms.TextBox wypSzczKhEmail2;
            public System.Windows.Forms.TextBox wypSzczKhTel2;
            private System.Windows.Forms.Label label92;
            public System.Windows.Forms.TextBox wypSzczKhNazwa;
            public System.Windows.Forms.TextBox wypSzczKhSymbol;
            private System.Windows.Forms.Label label93;
            private System.Windows.Forms.PictureBox pictureBox10;
            private System.Windows.Forms.PictureBox pictureBox11;
            private System.Windows.Forms.PictureBox pictureBox12;
            private System.Windows.Forms.PictureBox pictureBox13;
            private System.Windows.Forms.Label laWypSzczRezStatus;
            private System.Windows.Forms.Label laWypSzczRezDo;
            private System.Windows.Forms.Label laWypSzczRezOd;
            private System.Windows.Forms.Label laWypSzczRezPojazd;
            public System.Windows.Forms.TextBox wypSzczWypPojId;
            private System.Windows.Forms.DataGridView dgvZleceniaKopia;
            private System.Windows.Forms.CheckBox chWypWyposazenie;
            /// <summary>
            /// A TrackBar's Value always stays between Minimum and Maximum. Setting a value outside
            /// that range in code throws ArgumentOutOfRangeException.
            /// </summary>
            private System.Windows.Forms.TrackBar trackBarPrecyzjaWypozyczalnia;
            private System.Windows.Forms.ToolStripMenuItem licencjaToolStripMenuItem;
            private System.Windows.Forms.TabPage tabPage24;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
            private System.Windows.Forms.Panel panel14;
            private System.Windows.Forms.DataGridView dgvWypOnline;
            private System.Windows.Forms.Button btWypOnlineWczytaj;
            private System.Windows.Forms.Panel panel15;
            private System.Windows.Forms.Button btWypOnlineDodaj;
            private System.Windows.Forms.Button btWypOnlineOdczytane;
            private System.Windows.Forms.ToolStripStatusLabel statusForm1Rezerwacje;
            private System.Windows.Forms.ToolStripStatusLabel statusForm1Wizyty;
            private System.Windows.Forms.Label laWypOnlinePojazd;
            private System.Windows.Forms.Button btWypOnlinePojEdit;
            private System.Windows.Forms.Label laWypOnlinePojazdId;
            private System.Windows.Forms.Button btWypOnlineDodajKh;
            private System.Windows.Forms.Button btWypOnlineEmail1;
            private System.Windows.Forms.Button btWypOnlineEmail0;
            private System.Windows.Forms.Button btWypOnlineSms;
            private System.Windows.Forms.Button btWypOnlineWww;
            private System.Windows.Forms.CheckBox chWypOnlineOdczytane;
            private System.Windows.Forms.Label label86;
            private System.Windows.Forms.ComboBox cbSprzedazStatus;
            private System.Windows.Forms.RichTextBox rSprzedazMaterialyOkres1000108;
            private System.Windows.Forms.Button btWypWwwGps;
            private System.Windows.Forms.TabPage tabPage25;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
            private System.Windows.Forms.Panel panel16;
            private System.Windows.Forms.CheckBox chZglWszystkie;
            private System.Windows.Forms.Button btZglStronaWww;
            private System.Windows.Forms.Button btZglEmailNewsnex;
            private System.Windows.Forms.Button btZglEmail;
            private System.Windows.Forms.Button btZglSMS;
            private System.Windows.Forms.Button btZglPrzeczytane;
            private System.Windows.Forms.Button btZglDodajZlecenie;
            private System.Windows.Forms.Button btZglDodajKontrahenta;
            private System.Windows.Forms.Button btZglWczytaj;
            /// <summary>
            /// With AutoSizeColumnsMode Fill, the grid shares its width between columns by
            /// FillWeight, which defaults to 100 each. With weights of 100, 100 and 200 in a 400
            /// pixel client width, ignoring borders and row headers, the columns get 100, 100 and
            /// 200 pixels.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvZgloszeniaWww;
            private System.Windows.Forms.Panel panel17;
            private System.Windows.Forms.Label laZglPojazdId;
            private System.Windows.Forms.Label laZglPojazd;
            private System.Windows.Forms.Button btZglPojazdEdit;
            private System.Windows.Forms.ComboBox cbZakresyDatRok;
            private System.Windows.Forms.ToolStripMenuItem płatnośćOnlineDotpaySMSToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton163;
            private System.Windows.Forms.RibbonButton ribbonButton164;
            private System.Windows.Forms.ComboBox cbSprzedazCykliczne;
            /// <summary>
            /// DoWork runs on a thread-pool thread, so controls must not be touched there.
            /// ProgressChanged and RunWorkerCompleted run back on the UI thread when the worker was
            /// started from it.
            /// </summary>
            private System.ComponentModel.BackgroundWorker backgroundWorker1;
            /// <summary>
            /// A Windows Forms Timer starts with Enabled false and an Interval of 100 milliseconds
            /// unless set otherwise. Interval must be at least 1, or it throws
            /// ArgumentOutOfRangeException, and ticks begin only after Start or setting Enabled to
            /// true.
            /// </summary>
            private System.Windows.Forms.Timer timerBazar;
            private System.Windows.Forms.Label laWypSzczRezDoOdbior;
            private System.Windows.Forms.RibbonPanel ribbonPanel34;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup13;
            private System.Windows.Forms.RibbonButton ribbonButton165;
            private System.Windows.Forms.RibbonButton ribbonButton168;
            private System.Windows.Forms.RibbonItemGroup ribbonItemGroup14;
            private System.Windows.Forms.RibbonButton ribbonButton166;
            private System.Windows.Forms.RibbonButton ribbonButton167;
            private System.Windows.Forms.TabPage tabPage26;
            private System.Windows.Forms.RichTextBox rWypZestWynajmowGlowne2020001;
            private System.Windows.Forms.RibbonButton ribbonButton169;
            private System.Windows.Forms.Label laZglZlecenia;
            private System.Windows.Forms.RibbonButton ribbonButton170;
            private System.Windows.Forms.RibbonButton ribbonButton171;
            private System.Windows.Forms.PictureBox pcZglStronaWwwUstawienia;
            private System.Windows.Forms.Label laZglZlecenieNr;
            private System.Windows.Forms.Label laZglZlecenieId;
            private System.Windows.Forms.CheckBox chWypDostepne;
            private System.Windows.Forms.PictureBox pictureBoxInterCars;
            private System.Windows.Forms.RichTextBox rWypListaValranex;
            private System.Windows.Forms.Panel panel18;
            private System.Windows.Forms.DataGridView dgvZleceniaLista;
            private System.Windows.Forms.Label laWypGodzOd;
            /// <summary>
            /// Public ComboBox despite the dt prefix. Its value is read as a combo selection or
            /// text, not as a DateTime.
            /// </summary>
            public System.Windows.Forms.ComboBox dtWypGodzOd;
            private System.Windows.Forms.Button btUstawieniaWypTabelaZapisz;
            private System.Windows.Forms.TabPage tabPage27;
            /// <summary>
            /// Refresh on a grid only repaints it. New data appears only after the data source
            /// changes or the rows are reloaded.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvZleceniaZakonczone;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
            private System.Windows.Forms.RibbonButton ribbonButton173;
            private System.Windows.Forms.RibbonPanel widoki;
            private System.Windows.Forms.RibbonButton ribbonButton174;
            private System.Windows.Forms.RibbonButton ribbonButton175;
            private System.Windows.Forms.RibbonButton ribbonButton176;
            private System.Windows.Forms.RibbonButton ribbonButton172;
            public System.Windows.Forms.TextBox wypSzczWypRezSymbol;
            private System.Windows.Forms.ToolStripMenuItem paragonyUstawieniaToolStripMenuItem1;
            private System.Windows.Forms.ToolStripMenuItem wypisujParagonyImienneToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem wypisujParagonyZwykleToolStripMenuItem;
            private System.Windows.Forms.TabPage tabPage28;
            /// <summary>
            /// Public photo grids, reachable from other forms.
            /// </summary>
            public System.Windows.Forms.DataGridView dgvFoto;
            private System.Windows.Forms.Button btFotoDodaj;
            private System.Windows.Forms.Label label96;
            private System.Windows.Forms.Button btFotoPopraw;
            private System.Windows.Forms.Label label95;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
            private System.Windows.Forms.Panel panel19;
            private System.Windows.Forms.TabPage tabPage29;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
            private System.Windows.Forms.Panel panel20;
            private System.Windows.Forms.Button btFotoDodajOptyk;
            private System.Windows.Forms.Button btFotoPoprawOptyk;
            private System.Windows.Forms.Label label94;
            private System.Windows.Forms.Label label97;
            /// <summary>
            /// Public like dgvFoto. If images sit in a DataGridViewImageColumn, each Image holds
            /// GDI+ resources that only Dispose releases, and removing rows or clearing the grid
            /// does not call it.
            /// </summary>
            public System.Windows.Forms.DataGridView dgvFotoOptyk;
            private System.Windows.Forms.TabPage tabPage30;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
            private System.Windows.Forms.Panel panel21;
            private System.Windows.Forms.Button btFotoDodajSprzedaz;
            private System.Windows.Forms.Button btFotoPoprawSprzedaz;
            private System.Windows.Forms.Label label98;
            private System.Windows.Forms.Label label99;
            public System.Windows.Forms.DataGridView dgvFotoSprzedaz;
            private System.Windows.Forms.Button btFotoUsunSprzedaz;
            private System.Windows.Forms.Label label100;
            private System.Windows.Forms.RichTextBox rUmowaSamochody;
            private System.Windows.Forms.RichTextBox rRezerwacjaSamochody;
            private System.Windows.Forms.RichTextBox rRezerwacjaUrzadzenia;
            private System.Windows.Forms.RichTextBox rUmowaUrzadzenia;
            /// <summary>
            /// Declared from 2020008 down to 2020003. The numbers are only part of each name, so
            /// their order here has no effect at runtime.
            /// </summary>
            private System.Windows.Forms.RichTextBox rWypZest2020008;
            private System.Windows.Forms.RichTextBox rWypZest2020007;
            private System.Windows.Forms.RichTextBox rWypZest2020006;
            private System.Windows.Forms.RichTextBox rWypZest2020005;
            private System.Windows.Forms.RichTextBox rWypZest2020004;
            private System.Windows.Forms.RichTextBox rWypZest2020003;
            private System.Windows.Forms.ToolStripMenuItem ustawieniaStronyWwwToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton177;
            private System.Windows.Forms.ToolStripMenuItem synchronizyjRezerwacjeZWwwToolStripMenuItem;
            private System.Windows.Forms.CheckBox chWypDodatkoweRezerwacje;
            private System.Windows.Forms.ComboBox cbWypUmowyDoRez;
            private System.Windows.Forms.Label laWypUmowy;
            private System.Windows.Forms.ToolStripMenuItem stronaWwwEdycjaStronyToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem powielZlecenieToolStripMenuItem;
            private System.Windows.Forms.Button btHistoriaDodajSg;
            /// <summary>
            /// Public ComboBox, like dtWypGodzOd. Its value is read as a selection or text, not as
            /// a DateTime.
            /// </summary>
            public System.Windows.Forms.ComboBox dtRezListaDoData;
            private System.Windows.Forms.ToolStripMenuItem generujPlikJPKToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem jPKVATToolStripMenuItem;
            /// <summary>
            /// A panel that overlaps other controls is drawn above them only while it is ahead of
            /// them in z-order. Setting Visible to true does not bring it forward; BringToFront
            /// does.
            /// </summary>
            private System.Windows.Forms.Panel panelPowiadomienia;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
            private System.Windows.Forms.PictureBox pcPowiadomieniaClose;
            private System.Windows.Forms.Label laPowiadomieniaTytul;
            /// <summary>
            /// DataGridView raises DataError when a bound value cannot be displayed or parsed for a
            /// cell. With no handler attached, it shows a dialog box to the user.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvPowiadomienia;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
            private System.Windows.Forms.Panel panel22;
            private System.Windows.Forms.PictureBox pcPowiadomieniaMin;
            private System.Windows.Forms.PictureBox pcPowiadomieniaOdczytane;
            private System.Windows.Forms.PictureBox pcPowiadomieniaOdswiez;
            private System.Windows.Forms.PictureBox pcPowiadomieniaDelete;
            private System.Windows.Forms.PictureBox pcPowiadomieniaPopraw;
            private System.Windows.Forms.PictureBox pcPowiadomieniaDodaj;
            private System.Windows.Forms.PictureBox pcPowiadomieniaGodzinaAdd;
            private System.Windows.Forms.CheckBox chPowiadomieniaOdczytane;
            /// <summary>
            /// Public picker whose Value other forms can read or set. A DateTimePicker rejects
            /// values outside MinDate and MaxDate.
            /// </summary>
            public System.Windows.Forms.DateTimePicker dtPowiadomienia;
            /// <summary>
            /// A UI-thread timer, like the others.
            /// </summary>
            private System.Windows.Forms.Timer timerPowiadomienia;
            private System.Windows.Forms.ToolStripMenuItem powiadomieniaOtwórzF9ToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem powiadomieniaUstawieniaToolStripMenuItem1;
            private System.Windows.Forms.Panel panel23;
            private System.Windows.Forms.PictureBox pcPowiadomieniaIcon;
            private System.Windows.Forms.Label label101;
            private System.Windows.Forms.TableLayoutPanel tableDgvZlecenia;
            private System.Windows.Forms.Panel panel24;
            private System.Windows.Forms.Button btWypKalMiesiac;
            private System.Windows.Forms.Button btWypKalTydzien;
            private System.Windows.Forms.Button btWypKalDzien;
            private System.Windows.Forms.Button btWypKalRok;
            private System.Windows.Forms.Button btWypKalLiniaCzasu;
            private System.Windows.Forms.Button btWypKalTabela;
            private System.Windows.Forms.Panel panel25;
            /// <summary>
            /// A DevComponents DotNetBar schedule CalendarView. It is declared alongside the
            /// standard WinForms controls and shares their UI-thread rules.
            /// </summary>
            private DevComponents.DotNetBar.Schedule.CalendarView calendarView1;
            private System.Windows.Forms.CheckBox chWypGodzRobocze;
            private System.Windows.Forms.CheckBox chWypSkokMiesiaca;
            private System.Windows.Forms.ComboBox cbWypGrCenowa;
            private System.Windows.Forms.PictureBox pcSzczWypEditPoj;
            private System.Windows.Forms.TabPage tabPage31;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
            /// <summary>
            /// For a grid bound to a DataTable, removing a row marks its DataRow as Deleted rather
            /// than dropping it. The row stays in the table until AcceptChanges is called.
            /// </summary>
            private System.Windows.Forms.DataGridView dgvWypPozycje;
            private System.Windows.Forms.ComboBox cbWypOddzial;
            private System.Windows.Forms.ToolStripMenuItem zleceniaWybranegoKlientaToolStripMenuItem;
            /// <summary>
            /// The form has three ContextMenuStrip fields: contextMenuStrip1, contextMenuStrip2 and
            /// this one. Each has its own items, and a control shows whichever strip its
            /// ContextMenuStrip property refers to, or none.
            /// </summary>
            private System.Windows.Forms.ContextMenuStrip contextMenuWypozyczalnia;
            private System.Windows.Forms.ToolStripMenuItem zmieńStatusRezerwacjiToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            private System.Windows.Forms.ToolStripMenuItem generujUmowęToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem rozliczUmowęToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
            private System.Windows.Forms.ToolStripMenuItem powielRezerwacjęToolStripMenuItem;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            private System.Windows.Forms.ToolStripMenuItem drukujRezerwacjęToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem drukujUmowęToolStripMenuItem;
            private System.Windows.Forms.ComboBox cbSprzedazKategoria;
            private System.Windows.Forms.ComboBox cbSprzedazWystawil;
            private System.Windows.Forms.TabPage tabPage32;
            private System.Windows.Forms.RichTextBox rRodoZgodaKlient001;
            private System.Windows.Forms.Label laZglKlient;
            private System.Windows.Forms.ComboBox cbSprzedazPowiazanie;
            private System.Windows.Forms.ToolStripMenuItem jPKUstawieniaToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem jPKFAToolStripMenuItem;
            private System.Windows.Forms.ComboBox cbZlecZakresDat;
            private System.Windows.Forms.ComboBox cbRezZakres;
            private System.Windows.Forms.ToolStripMenuItem wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem;
            private System.Windows.Forms.RibbonButton ribbonButton10;
            /// <summary>
            /// Also a UI-thread timer.
            /// </summary>
            private System.Windows.Forms.Timer timerScrollBarCalendarz;
            private System.Windows.Forms.RichTextBox rWidokNaZleceniach;
            private System.Windows.Forms.ToolStripMenuItem raportDobowyFiskalnyToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem kartaProduktowToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem ustawieniaStronyWydrukToolStripMenuItem;
        }
    }
