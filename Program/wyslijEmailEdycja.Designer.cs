namespace Program
{
    partial class wyslijEmailEdycja
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wyslijEmailEdycja));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.aats = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTS = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsFontSize = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFontFamily = new System.Windows.Forms.ToolStripSplitButton();
            this.verdanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ariaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timesNewRomanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comicSansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookAntiquaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kodKreskowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTextColor = new System.Windows.Forms.ToolStripButton();
            this.tsBackColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBold = new System.Windows.Forms.ToolStripButton();
            this.tsUnderline = new System.Windows.Forms.ToolStripButton();
            this.tsItalics = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLeft = new System.Windows.Forms.ToolStripButton();
            this.tsCenter = new System.Windows.Forms.ToolStripButton();
            this.tsJustify = new System.Windows.Forms.ToolStripButton();
            this.tsRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBullets = new System.Windows.Forms.ToolStripButton();
            this.tsNumeric = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelWww = new System.Windows.Forms.Panel();
            this.btStronaWww = new System.Windows.Forms.Button();
            this.btKontakt = new System.Windows.Forms.Button();
            this.btOferta = new System.Windows.Forms.Button();
            this.btLogo = new System.Windows.Forms.Button();
            this.btCennik = new System.Windows.Forms.Button();
            this.btOfirmie = new System.Windows.Forms.Button();
            this.btGlowna = new System.Windows.Forms.Button();
            this.panelEmail = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textDo = new System.Windows.Forms.TextBox();
            this.textTemat = new System.Windows.Forms.TextBox();
            this.textDoDW = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textDoUDW = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btUstawienia = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btWyslij = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.laStrona = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.aats.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelWww.SuspendLayout();
            this.panelEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.aats, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.webBrowser1, 0, 2);
            this.tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(882, 647);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // aats
            // 
            this.aats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.newTS,
            this.printToolStripButton,
            this.tsSeparator1,
            this.tsCut,
            this.tsCopy,
            this.tsPaste,
            this.toolStripSeparator1,
            this.tsFontSize,
            this.tsFontFamily,
            this.tsTextColor,
            this.tsBackColor,
            this.toolStripSeparator2,
            this.tsBold,
            this.tsUnderline,
            this.tsItalics,
            this.toolStripSeparator5,
            this.tsLeft,
            this.tsCenter,
            this.tsJustify,
            this.tsRight,
            this.toolStripSeparator3,
            this.tsBullets,
            this.tsNumeric,
            this.toolStripSeparator6,
            this.toolStripButton1});
            this.aats.Location = new System.Drawing.Point(0, 197);
            this.aats.Name = "aats";
            this.aats.Size = new System.Drawing.Size(882, 28);
            this.aats.TabIndex = 184;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(42, 25);
            this.toolStripSplitButton1.Text = "Plik";
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.otwórzToolStripMenuItem.Text = "Otwórz";
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            this.zapiszJakoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.zapiszJakoToolStripMenuItem.Text = "Zapisz jako";
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // newTS
            // 
            this.newTS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newTS.Image = ((System.Drawing.Image)(resources.GetObject("newTS.Image")));
            this.newTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newTS.Name = "newTS";
            this.newTS.Size = new System.Drawing.Size(23, 25);
            this.newTS.Text = "Wyczyść";
            this.newTS.Click += new System.EventHandler(this.newTS_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.printToolStripButton.Text = "Drukuj";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsCut
            // 
            this.tsCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCut.Image = ((System.Drawing.Image)(resources.GetObject("tsCut.Image")));
            this.tsCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCut.Name = "tsCut";
            this.tsCut.Size = new System.Drawing.Size(23, 25);
            this.tsCut.Text = "Wytnij";
            this.tsCut.Click += new System.EventHandler(this.tsCut_Click);
            // 
            // tsCopy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsCopy.Image")));
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(23, 25);
            this.tsCopy.Text = "Kopiuj";
            this.tsCopy.Click += new System.EventHandler(this.tsCopy_Click);
            // 
            // tsPaste
            // 
            this.tsPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsPaste.Image")));
            this.tsPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPaste.Name = "tsPaste";
            this.tsPaste.Size = new System.Drawing.Size(23, 25);
            this.tsPaste.Text = "Wklej";
            this.tsPaste.Click += new System.EventHandler(this.tsPaste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsFontSize
            // 
            this.tsFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsFontSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17});
            this.tsFontSize.Image = ((System.Drawing.Image)(resources.GetObject("tsFontSize.Image")));
            this.tsFontSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFontSize.Name = "tsFontSize";
            this.tsFontSize.RightToLeftAutoMirrorImage = true;
            this.tsFontSize.Size = new System.Drawing.Size(43, 25);
            this.tsFontSize.Text = "Size";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem2.Text = "8";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem3.Text = "9";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem4.Text = "10";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem5.Text = "11";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem6.Text = "12";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem7.Text = "14";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem8.Text = "16";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem16.Text = "18";
            this.toolStripMenuItem16.Visible = false;
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(86, 22);
            this.toolStripMenuItem17.Text = "20";
            this.toolStripMenuItem17.Visible = false;
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // tsFontFamily
            // 
            this.tsFontFamily.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsFontFamily.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verdanaToolStripMenuItem,
            this.ariaToolStripMenuItem,
            this.timesNewRomanToolStripMenuItem,
            this.currierToolStripMenuItem,
            this.comicSansToolStripMenuItem,
            this.helveToolStripMenuItem,
            this.bookAntiquaToolStripMenuItem,
            this.kodKreskowyToolStripMenuItem});
            this.tsFontFamily.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsFontFamily.Image = ((System.Drawing.Image)(resources.GetObject("tsFontFamily.Image")));
            this.tsFontFamily.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFontFamily.Name = "tsFontFamily";
            this.tsFontFamily.Size = new System.Drawing.Size(47, 25);
            this.tsFontFamily.Text = "Font";
            // 
            // verdanaToolStripMenuItem
            // 
            this.verdanaToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 9F);
            this.verdanaToolStripMenuItem.Name = "verdanaToolStripMenuItem";
            this.verdanaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.verdanaToolStripMenuItem.Text = "Verdana";
            this.verdanaToolStripMenuItem.Click += new System.EventHandler(this.verdanaToolStripMenuItem_Click);
            // 
            // ariaToolStripMenuItem
            // 
            this.ariaToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F);
            this.ariaToolStripMenuItem.Name = "ariaToolStripMenuItem";
            this.ariaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.ariaToolStripMenuItem.Text = "Arial";
            this.ariaToolStripMenuItem.Click += new System.EventHandler(this.ariaToolStripMenuItem_Click);
            // 
            // timesNewRomanToolStripMenuItem
            // 
            this.timesNewRomanToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.timesNewRomanToolStripMenuItem.Name = "timesNewRomanToolStripMenuItem";
            this.timesNewRomanToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.timesNewRomanToolStripMenuItem.Text = "Times New Roman";
            this.timesNewRomanToolStripMenuItem.Click += new System.EventHandler(this.timesNewRomanToolStripMenuItem_Click);
            // 
            // currierToolStripMenuItem
            // 
            this.currierToolStripMenuItem.Font = new System.Drawing.Font("Courier New", 9F);
            this.currierToolStripMenuItem.Name = "currierToolStripMenuItem";
            this.currierToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.currierToolStripMenuItem.Text = "Currier New";
            this.currierToolStripMenuItem.Click += new System.EventHandler(this.currierToolStripMenuItem_Click);
            // 
            // comicSansToolStripMenuItem
            // 
            this.comicSansToolStripMenuItem.Font = new System.Drawing.Font("Cambria", 9F);
            this.comicSansToolStripMenuItem.Name = "comicSansToolStripMenuItem";
            this.comicSansToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.comicSansToolStripMenuItem.Text = "Cambria";
            this.comicSansToolStripMenuItem.Click += new System.EventHandler(this.comicSansToolStripMenuItem_Click);
            // 
            // helveToolStripMenuItem
            // 
            this.helveToolStripMenuItem.Name = "helveToolStripMenuItem";
            this.helveToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.helveToolStripMenuItem.Text = "Tahoma";
            this.helveToolStripMenuItem.Click += new System.EventHandler(this.helveToolStripMenuItem_Click);
            // 
            // bookAntiquaToolStripMenuItem
            // 
            this.bookAntiquaToolStripMenuItem.Name = "bookAntiquaToolStripMenuItem";
            this.bookAntiquaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.bookAntiquaToolStripMenuItem.Text = "Book Antiqua";
            this.bookAntiquaToolStripMenuItem.Click += new System.EventHandler(this.bookAntiquaToolStripMenuItem_Click);
            // 
            // kodKreskowyToolStripMenuItem
            // 
            this.kodKreskowyToolStripMenuItem.Name = "kodKreskowyToolStripMenuItem";
            this.kodKreskowyToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.kodKreskowyToolStripMenuItem.Text = "KOD KRESKOWY";
            this.kodKreskowyToolStripMenuItem.Visible = false;
            this.kodKreskowyToolStripMenuItem.Click += new System.EventHandler(this.kodKreskowyToolStripMenuItem_Click);
            // 
            // tsTextColor
            // 
            this.tsTextColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTextColor.Image = ((System.Drawing.Image)(resources.GetObject("tsTextColor.Image")));
            this.tsTextColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTextColor.Name = "tsTextColor";
            this.tsTextColor.Size = new System.Drawing.Size(23, 25);
            this.tsTextColor.Text = "Kolor czcionki";
            this.tsTextColor.Click += new System.EventHandler(this.tsTextColor_Click);
            // 
            // tsBackColor
            // 
            this.tsBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBackColor.Image = ((System.Drawing.Image)(resources.GetObject("tsBackColor.Image")));
            this.tsBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBackColor.Name = "tsBackColor";
            this.tsBackColor.Size = new System.Drawing.Size(23, 25);
            this.tsBackColor.Text = "Kolor tła";
            this.tsBackColor.Click += new System.EventHandler(this.tsBackColor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tsBold
            // 
            this.tsBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBold.Image = ((System.Drawing.Image)(resources.GetObject("tsBold.Image")));
            this.tsBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBold.Name = "tsBold";
            this.tsBold.Size = new System.Drawing.Size(23, 25);
            this.tsBold.Text = "Pogrubienie";
            this.tsBold.Click += new System.EventHandler(this.tsBold_Click);
            // 
            // tsUnderline
            // 
            this.tsUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUnderline.Image = ((System.Drawing.Image)(resources.GetObject("tsUnderline.Image")));
            this.tsUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUnderline.Name = "tsUnderline";
            this.tsUnderline.Size = new System.Drawing.Size(23, 25);
            this.tsUnderline.Text = "Podkreślenie";
            this.tsUnderline.Click += new System.EventHandler(this.tsUnderline_Click);
            // 
            // tsItalics
            // 
            this.tsItalics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsItalics.Image = ((System.Drawing.Image)(resources.GetObject("tsItalics.Image")));
            this.tsItalics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsItalics.Name = "tsItalics";
            this.tsItalics.Size = new System.Drawing.Size(23, 25);
            this.tsItalics.Text = "Kursywa";
            this.tsItalics.Click += new System.EventHandler(this.tsItalics_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // tsLeft
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsLeft.Image")));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 25);
            this.tsLeft.Text = "Do lewej";
            this.tsLeft.Click += new System.EventHandler(this.tsLeft_Click);
            // 
            // tsCenter
            // 
            this.tsCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsCenter.Image")));
            this.tsCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCenter.Name = "tsCenter";
            this.tsCenter.Size = new System.Drawing.Size(23, 25);
            this.tsCenter.Text = "Wyśrodkuj";
            this.tsCenter.Click += new System.EventHandler(this.tsCenter_Click);
            // 
            // tsJustify
            // 
            this.tsJustify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsJustify.Image = ((System.Drawing.Image)(resources.GetObject("tsJustify.Image")));
            this.tsJustify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsJustify.Name = "tsJustify";
            this.tsJustify.Size = new System.Drawing.Size(23, 25);
            this.tsJustify.Text = "Wyjustuj";
            this.tsJustify.Click += new System.EventHandler(this.tsJustify_Click);
            // 
            // tsRight
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = ((System.Drawing.Image)(resources.GetObject("tsRight.Image")));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 25);
            this.tsRight.Text = "Do prawej";
            this.tsRight.Click += new System.EventHandler(this.tsRight_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsBullets
            // 
            this.tsBullets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBullets.Image = ((System.Drawing.Image)(resources.GetObject("tsBullets.Image")));
            this.tsBullets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBullets.Name = "tsBullets";
            this.tsBullets.Size = new System.Drawing.Size(23, 25);
            this.tsBullets.Text = "Punktowanie";
            this.tsBullets.Click += new System.EventHandler(this.tsBullets_Click);
            // 
            // tsNumeric
            // 
            this.tsNumeric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNumeric.Image = ((System.Drawing.Image)(resources.GetObject("tsNumeric.Image")));
            this.tsNumeric.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNumeric.Name = "tsNumeric";
            this.tsNumeric.Size = new System.Drawing.Size(23, 25);
            this.tsNumeric.Text = "Numerowanie";
            this.tsNumeric.Click += new System.EventHandler(this.tsNumeric_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelWww);
            this.panel1.Controls.Add(this.panelEmail);
            this.panel1.Controls.Add(this.btUstawienia);
            this.panel1.Controls.Add(this.btZamknij);
            this.panel1.Controls.Add(this.btWyslij);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(876, 191);
            this.panel1.TabIndex = 0;
            // 
            // panelWww
            // 
            this.panelWww.Controls.Add(this.laStrona);
            this.panelWww.Controls.Add(this.btStronaWww);
            this.panelWww.Controls.Add(this.btKontakt);
            this.panelWww.Controls.Add(this.btOferta);
            this.panelWww.Controls.Add(this.btLogo);
            this.panelWww.Controls.Add(this.btCennik);
            this.panelWww.Controls.Add(this.btOfirmie);
            this.panelWww.Controls.Add(this.btGlowna);
            this.panelWww.Location = new System.Drawing.Point(0, 0);
            this.panelWww.Name = "panelWww";
            this.panelWww.Size = new System.Drawing.Size(720, 191);
            this.panelWww.TabIndex = 186;
            this.panelWww.Visible = false;
            // 
            // btStronaWww
            // 
            this.btStronaWww.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btStronaWww.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStronaWww.ForeColor = System.Drawing.Color.Navy;
            this.btStronaWww.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btStronaWww.Location = new System.Drawing.Point(555, 135);
            this.btStronaWww.Name = "btStronaWww";
            this.btStronaWww.Size = new System.Drawing.Size(132, 23);
            this.btStronaWww.TabIndex = 190;
            this.btStronaWww.Text = "Pokaż stronę www";
            this.btStronaWww.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStronaWww.UseVisualStyleBackColor = true;
            this.btStronaWww.Click += new System.EventHandler(this.btStronaWww_Click);
            // 
            // btKontakt
            // 
            this.btKontakt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btKontakt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKontakt.ForeColor = System.Drawing.Color.Navy;
            this.btKontakt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btKontakt.Location = new System.Drawing.Point(555, 161);
            this.btKontakt.Name = "btKontakt";
            this.btKontakt.Size = new System.Drawing.Size(132, 23);
            this.btKontakt.TabIndex = 189;
            this.btKontakt.Text = "Kontakt";
            this.btKontakt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btKontakt.UseVisualStyleBackColor = true;
            this.btKontakt.Click += new System.EventHandler(this.btKontakt_Click);
            // 
            // btOferta
            // 
            this.btOferta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOferta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOferta.ForeColor = System.Drawing.Color.Navy;
            this.btOferta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOferta.Location = new System.Drawing.Point(279, 161);
            this.btOferta.Name = "btOferta";
            this.btOferta.Size = new System.Drawing.Size(132, 23);
            this.btOferta.TabIndex = 188;
            this.btOferta.Text = "Oferta";
            this.btOferta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOferta.UseVisualStyleBackColor = true;
            this.btOferta.Click += new System.EventHandler(this.btOferta_Click);
            // 
            // btLogo
            // 
            this.btLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLogo.ForeColor = System.Drawing.Color.Navy;
            this.btLogo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btLogo.Location = new System.Drawing.Point(3, 135);
            this.btLogo.Name = "btLogo";
            this.btLogo.Size = new System.Drawing.Size(132, 23);
            this.btLogo.TabIndex = 187;
            this.btLogo.Text = "Wyślij logo";
            this.btLogo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLogo.UseVisualStyleBackColor = true;
            this.btLogo.Click += new System.EventHandler(this.btLogo_Click);
            // 
            // btCennik
            // 
            this.btCennik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCennik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCennik.ForeColor = System.Drawing.Color.Navy;
            this.btCennik.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCennik.Location = new System.Drawing.Point(417, 161);
            this.btCennik.Name = "btCennik";
            this.btCennik.Size = new System.Drawing.Size(132, 23);
            this.btCennik.TabIndex = 186;
            this.btCennik.Text = "Cennik";
            this.btCennik.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCennik.UseVisualStyleBackColor = true;
            this.btCennik.Click += new System.EventHandler(this.btCennik_Click);
            // 
            // btOfirmie
            // 
            this.btOfirmie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btOfirmie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOfirmie.ForeColor = System.Drawing.Color.Navy;
            this.btOfirmie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOfirmie.Location = new System.Drawing.Point(141, 161);
            this.btOfirmie.Name = "btOfirmie";
            this.btOfirmie.Size = new System.Drawing.Size(132, 23);
            this.btOfirmie.TabIndex = 185;
            this.btOfirmie.Text = "O firmie";
            this.btOfirmie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOfirmie.UseVisualStyleBackColor = true;
            this.btOfirmie.Click += new System.EventHandler(this.btOfirmie_Click);
            // 
            // btGlowna
            // 
            this.btGlowna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btGlowna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGlowna.ForeColor = System.Drawing.Color.Navy;
            this.btGlowna.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btGlowna.Location = new System.Drawing.Point(3, 161);
            this.btGlowna.Name = "btGlowna";
            this.btGlowna.Size = new System.Drawing.Size(132, 23);
            this.btGlowna.TabIndex = 184;
            this.btGlowna.Text = "Strona główna";
            this.btGlowna.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btGlowna.UseVisualStyleBackColor = true;
            this.btGlowna.Click += new System.EventHandler(this.btGlowna_Click);
            // 
            // panelEmail
            // 
            this.panelEmail.Controls.Add(this.label4);
            this.panelEmail.Controls.Add(this.textDo);
            this.panelEmail.Controls.Add(this.textTemat);
            this.panelEmail.Controls.Add(this.textDoDW);
            this.panelEmail.Controls.Add(this.label3);
            this.panelEmail.Controls.Add(this.textDoUDW);
            this.panelEmail.Controls.Add(this.label2);
            this.panelEmail.Controls.Add(this.label27);
            this.panelEmail.Controls.Add(this.label1);
            this.panelEmail.Location = new System.Drawing.Point(740, 43);
            this.panelEmail.Name = "panelEmail";
            this.panelEmail.Size = new System.Drawing.Size(227, 53);
            this.panelEmail.TabIndex = 185;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(48, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 13);
            this.label4.TabIndex = 184;
            this.label4.Text = "Adresy odzielaj średnikami \";\"";
            // 
            // textDo
            // 
            this.textDo.Location = new System.Drawing.Point(51, 17);
            this.textDo.Multiline = true;
            this.textDo.Name = "textDo";
            this.textDo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textDo.Size = new System.Drawing.Size(683, 37);
            this.textDo.TabIndex = 0;
            this.textDo.TextChanged += new System.EventHandler(this.textDo_TextChanged);
            // 
            // textTemat
            // 
            this.textTemat.Location = new System.Drawing.Point(51, 164);
            this.textTemat.Name = "textTemat";
            this.textTemat.Size = new System.Drawing.Size(683, 20);
            this.textTemat.TabIndex = 3;
            // 
            // textDoDW
            // 
            this.textDoDW.Location = new System.Drawing.Point(51, 60);
            this.textDoDW.Multiline = true;
            this.textDoDW.Name = "textDoDW";
            this.textDoDW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textDoDW.Size = new System.Drawing.Size(683, 46);
            this.textDoDW.TabIndex = 1;
            this.textDoDW.TextChanged += new System.EventHandler(this.textDoDW_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(5, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 182;
            this.label3.Text = "Temat:";
            // 
            // textDoUDW
            // 
            this.textDoUDW.Location = new System.Drawing.Point(51, 112);
            this.textDoUDW.Multiline = true;
            this.textDoUDW.Name = "textDoUDW";
            this.textDoUDW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textDoUDW.Size = new System.Drawing.Size(683, 46);
            this.textDoUDW.TabIndex = 2;
            this.textDoUDW.TextChanged += new System.EventHandler(this.textDoUDW_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(5, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 181;
            this.label2.Text = "UDW:";
            this.toolTip1.SetToolTip(this.label2, "Wybierz odbiorcę");
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(5, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 13);
            this.label27.TabIndex = 179;
            this.label27.Text = "Do:    ";
            this.toolTip1.SetToolTip(this.label27, "Wybierz odbiorcę");
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(5, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 180;
            this.label1.Text = "DW:  ";
            this.toolTip1.SetToolTip(this.label1, "Wybierz odbiorcę");
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // btUstawienia
            // 
            this.btUstawienia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btUstawienia.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btUstawienia.ForeColor = System.Drawing.Color.Navy;
            this.btUstawienia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btUstawienia.Location = new System.Drawing.Point(740, 17);
            this.btUstawienia.Name = "btUstawienia";
            this.btUstawienia.Size = new System.Drawing.Size(132, 20);
            this.btUstawienia.TabIndex = 183;
            this.btUstawienia.Text = "Ustawienia konta";
            this.btUstawienia.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btUstawienia.UseVisualStyleBackColor = true;
            this.btUstawienia.Click += new System.EventHandler(this.btUstawienia_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZamknij.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btZamknij.ForeColor = System.Drawing.Color.Navy;
            this.btZamknij.Image = global::Program.Properties.Resources.x002;
            this.btZamknij.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btZamknij.Location = new System.Drawing.Point(809, 112);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(63, 72);
            this.btZamknij.TabIndex = 173;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btWyslij
            // 
            this.btWyslij.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWyslij.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btWyslij.ForeColor = System.Drawing.Color.Navy;
            this.btWyslij.Image = global::Program.Properties.Resources.mail5;
            this.btWyslij.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btWyslij.Location = new System.Drawing.Point(740, 112);
            this.btWyslij.Name = "btWyslij";
            this.btWyslij.Size = new System.Drawing.Size(63, 72);
            this.btWyslij.TabIndex = 5;
            this.btWyslij.Text = "Wyślij\r\ne-mail";
            this.btWyslij.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btWyslij.UseVisualStyleBackColor = true;
            this.btWyslij.Click += new System.EventHandler(this.btWyslij_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 228);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(876, 416);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // laStrona
            // 
            this.laStrona.AutoSize = true;
            this.laStrona.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laStrona.ForeColor = System.Drawing.Color.Navy;
            this.laStrona.Location = new System.Drawing.Point(141, 141);
            this.laStrona.Name = "laStrona";
            this.laStrona.Size = new System.Drawing.Size(125, 13);
            this.laStrona.TabIndex = 191;
            this.laStrona.Text = "Wybierz stronę do edycji.";
            this.toolTip1.SetToolTip(this.laStrona, "Wybierz stronę do edycji.");
            // 
            // wyslijEmailEdycja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 647);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "wyslijEmailEdycja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja wiadomości";
            this.Load += new System.EventHandler(this.wyslijEmailEdycja_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.aats.ResumeLayout(false);
            this.aats.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelWww.ResumeLayout(false);
            this.panelWww.PerformLayout();
            this.panelEmail.ResumeLayout(false);
            this.panelEmail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btZamknij;
        public System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button btWyslij;
        public System.Windows.Forms.TextBox textDoUDW;
        public System.Windows.Forms.TextBox textDoDW;
        public System.Windows.Forms.TextBox textTemat;
        public System.Windows.Forms.TextBox textDo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btUstawienia;
        public System.Windows.Forms.Label label27;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip aats;
        private System.Windows.Forms.ToolStripButton newTS;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsCut;
        private System.Windows.Forms.ToolStripButton tsCopy;
        private System.Windows.Forms.ToolStripButton tsPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBold;
        private System.Windows.Forms.ToolStripButton tsUnderline;
        private System.Windows.Forms.ToolStripButton tsItalics;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsLeft;
        private System.Windows.Forms.ToolStripButton tsCenter;
        private System.Windows.Forms.ToolStripButton tsJustify;
        private System.Windows.Forms.ToolStripButton tsRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsBullets;
        private System.Windows.Forms.ToolStripButton tsNumeric;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsBackColor;
        private System.Windows.Forms.ToolStripButton tsTextColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSplitButton tsFontSize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripSplitButton tsFontFamily;
        private System.Windows.Forms.ToolStripMenuItem verdanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ariaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timesNewRomanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comicSansToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookAntiquaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kodKreskowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private System.Windows.Forms.Panel panelEmail;
        private System.Windows.Forms.Panel panelWww;
        private System.Windows.Forms.Button btGlowna;
        private System.Windows.Forms.Button btKontakt;
        private System.Windows.Forms.Button btOferta;
        private System.Windows.Forms.Button btLogo;
        private System.Windows.Forms.Button btCennik;
        private System.Windows.Forms.Button btOfirmie;
        private System.Windows.Forms.Button btStronaWww;
        public System.Windows.Forms.Label laStrona;
    }
}
