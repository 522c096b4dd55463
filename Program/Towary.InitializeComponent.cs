namespace Program {
    using System;
    
    public partial class Towary : System.Windows.Forms.Form {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Towary));
            label4 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            cbInne = new System.Windows.Forms.ComboBox();
            panelMenu = new System.Windows.Forms.Panel();
            tMenu = new System.Windows.Forms.ToolStrip();
            tBtDodajU = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tBtDodajT = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tBtPopraw = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            tBtInformator = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            tBtUsun = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tBtDodajBezSfery = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            tBtBazarSynch = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            tBtPliki = new System.Windows.Forms.ToolStripButton();
            chReceptury = new System.Windows.Forms.CheckBox();
            cbDzial = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            panelBok = new System.Windows.Forms.Panel();
            chSynchronizuj = new System.Windows.Forms.CheckBox();
            btBazarUstawienia = new System.Windows.Forms.Button();
            btTabelaCzysc = new System.Windows.Forms.Button();
            btTabelaZapisz = new System.Windows.Forms.Button();
            btTabelaCzcionka = new System.Windows.Forms.Button();
            btSynchronizuj = new System.Windows.Forms.Button();
            laWierszy = new System.Windows.Forms.Label();
            button4 = new System.Windows.Forms.Button();
            label14 = new System.Windows.Forms.Label();
            chPetlaSzukaj = new System.Windows.Forms.CheckBox();
            rVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            pcCzyscSymbol = new System.Windows.Forms.PictureBox();
            chPrzyrostoweTowar = new System.Windows.Forms.CheckBox();
            chStan = new System.Windows.Forms.CheckBox();
            chUslugi = new System.Windows.Forms.CheckBox();
            chTowary = new System.Windows.Forms.CheckBox();
            rGT = new System.Windows.Forms.RichTextBox();
            button1 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            cbgrupa = new System.Windows.Forms.ComboBox();
            symbol = new System.Windows.Forms.TextBox();
            rNexo = new System.Windows.Forms.RichTextBox();
            label10 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            chAktywne = new System.Windows.Forms.CheckBox();
            tabSzczegoly = new System.Windows.Forms.TabControl();
            tabPage2 = new System.Windows.Forms.TabPage();
            dgvZlecenia = new System.Windows.Forms.DataGridView();
            label16 = new System.Windows.Forms.Label();
            tabPage1 = new System.Windows.Forms.TabPage();
            dgvZamienniki = new System.Windows.Forms.DataGridView();
            label15 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            dgvDokumenty = new System.Windows.Forms.DataGridView();
            label17 = new System.Windows.Forms.Label();
            tabTowary = new System.Windows.Forms.TabControl();
            tabPage4 = new System.Windows.Forms.TabPage();
            dgvKH = new System.Windows.Forms.DataGridView();
            tabPage5 = new System.Windows.Forms.TabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            cbBranza = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cbBazarGrupa = new System.Windows.Forms.ComboBox();
            dgvTowaryBazar = new System.Windows.Forms.DataGridView();
            ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            ribbonTextBox1 = new System.Windows.Forms.RibbonTextBox();
            ribbonTextBox2 = new System.Windows.Forms.RibbonTextBox();
            ribbonTextBox3 = new System.Windows.Forms.RibbonTextBox();
            ribbonTab1 = new System.Windows.Forms.RibbonTab();
            ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            towaryOpcjeDodatkoweToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dodajZamiennikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            usunZamiennikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            powielTowarLubUsługęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            operacjeZbiorczeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zmienGrupeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zmienDzialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zmieńGTUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bazarNEXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            grupaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wszyscyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zmieńKomunikatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ustawJakoNieaktywnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ustawJakoAktywnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mPPVATAktywujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mPPVATDeaktywujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pokażTowaryNieaktywneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pokażTowaryAktywneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fontDialog1 = new System.Windows.Forms.FontDialog();
            timer1 = new System.Windows.Forms.Timer(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelMenu.SuspendLayout();
            tMenu.SuspendLayout();
            panelBok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pcCzyscSymbol)).BeginInit();
            tabSzczegoly.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvZlecenia)).BeginInit();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvZamienniki)).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDokumenty)).BeginInit();
            tabTowary.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvKH)).BeginInit();
            tabPage5.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvTowaryBazar)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // label4
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(17, 38);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 13);
            label4.TabIndex = 12;
            label4.Text = "Grupa:";
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(tabSzczegoly, 0, 2);
            tableLayoutPanel1.Controls.Add(tabTowary, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel1.Size = new System.Drawing.Size(984, 637);
            tableLayoutPanel1.TabIndex = 1;
            // panel1
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(cbInne);
            panel1.Controls.Add(panelMenu);
            panel1.Controls.Add(chReceptury);
            panel1.Controls.Add(cbDzial);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(panelBok);
            panel1.Controls.Add(button4);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(chPetlaSzukaj);
            panel1.Controls.Add(rVeldaniaNEX);
            panel1.Controls.Add(pcCzyscSymbol);
            panel1.Controls.Add(chPrzyrostoweTowar);
            panel1.Controls.Add(chStan);
            panel1.Controls.Add(chUslugi);
            panel1.Controls.Add(chTowary);
            panel1.Controls.Add(rGT);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(button3);
            panel1.Controls.Add(cbgrupa);
            panel1.Controls.Add(symbol);
            panel1.Controls.Add(rNexo);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(chAktywne);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(978, 144);
            panel1.TabIndex = 0;
            panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);
            // pictureBox1
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = global::Program.Properties.Resources.x002;
            pictureBox1.Location = new System.Drawing.Point(207, 37);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(15, 15);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 167;
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, "Wyczyść pole");
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
            // cbInne
            cbInne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbInne.DropDownWidth = 160;
            cbInne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbInne.ForeColor = System.Drawing.Color.Navy;
            cbInne.FormattingEnabled = true;
            cbInne.Items.AddRange(new object[] {
            "Inne filtry",
            "Brak kodu GTU",
            "MPP aktywne",
            "MPP nieaktywne",
            "Poniżej stanu minimalnego",
            "Powyżej stanu maksymalnego",
            "Ujemne stany towarów",
            "Zerowe stany towarów"});
            cbInne.Location = new System.Drawing.Point(283, 120);
            cbInne.Name = "cbInne";
            cbInne.Size = new System.Drawing.Size(160, 21);
            cbInne.TabIndex = 166;
            cbInne.SelectedIndexChanged += new System.EventHandler(cbInne_SelectedIndexChanged);
            // panelMenu
            panelMenu.Controls.Add(tMenu);
            panelMenu.Location = new System.Drawing.Point(3, 63);
            panelMenu.Margin = new System.Windows.Forms.Padding(0);
            panelMenu.Name = "panelMenu";
            panelMenu.Size = new System.Drawing.Size(513, 56);
            panelMenu.TabIndex = 165;
            // tMenu
            tMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            tMenu.Dock = System.Windows.Forms.DockStyle.None;
            tMenu.GripMargin = new System.Windows.Forms.Padding(0);
            tMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tMenu.ImageScalingSize = new System.Drawing.Size(30, 30);
            tMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tBtDodajU,
            toolStripSeparator2,
            tBtDodajT,
            toolStripSeparator3,
            tBtPopraw,
            toolStripSeparator4,
            tBtInformator,
            toolStripSeparator5,
            tBtUsun,
            toolStripSeparator6,
            toolStripButton2,
            toolStripSeparator7,
            toolStripButton3,
            toolStripSeparator1,
            tBtDodajBezSfery,
            toolStripSeparator8,
            tBtBazarSynch,
            toolStripSeparator9,
            tBtPliki});
            tMenu.Location = new System.Drawing.Point(0, 0);
            tMenu.Name = "tMenu";
            tMenu.Padding = new System.Windows.Forms.Padding(0);
            tMenu.Size = new System.Drawing.Size(469, 53);
            tMenu.TabIndex = 163;
            tMenu.Text = "toolStrip1";
            // tBtDodajU
            tBtDodajU.AutoSize = false;
            tBtDodajU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            tBtDodajU.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtDodajU.ForeColor = System.Drawing.Color.Navy;
            tBtDodajU.Image = global::Program.Properties.Resources.image013;
            tBtDodajU.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtDodajU.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtDodajU.Name = "tBtDodajU";
            tBtDodajU.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtDodajU.Size = new System.Drawing.Size(40, 50);
            tBtDodajU.Text = "Usługa";
            tBtDodajU.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtDodajU.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtDodajU.Click += new System.EventHandler(tBtDodajU_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // tBtDodajT
            tBtDodajT.AutoSize = false;
            tBtDodajT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            tBtDodajT.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtDodajT.ForeColor = System.Drawing.Color.Navy;
            tBtDodajT.Image = global::Program.Properties.Resources.image013;
            tBtDodajT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtDodajT.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtDodajT.Name = "tBtDodajT";
            tBtDodajT.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtDodajT.Size = new System.Drawing.Size(40, 50);
            tBtDodajT.Text = "Towar";
            tBtDodajT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtDodajT.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtDodajT.Click += new System.EventHandler(tBtDodajT_Click);
            // toolStripSeparator3
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 53);
            // tBtPopraw
            tBtPopraw.AutoSize = false;
            tBtPopraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            tBtPopraw.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtPopraw.ForeColor = System.Drawing.Color.Navy;
            tBtPopraw.Image = global::Program.Properties.Resources.image014;
            tBtPopraw.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtPopraw.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtPopraw.Name = "tBtPopraw";
            tBtPopraw.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtPopraw.Size = new System.Drawing.Size(40, 50);
            tBtPopraw.Text = "Popraw";
            tBtPopraw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtPopraw.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtPopraw.Click += new System.EventHandler(tBtPopraw_Click);
            // toolStripSeparator4
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 53);
            // tBtInformator
            tBtInformator.AutoSize = false;
            tBtInformator.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtInformator.ForeColor = System.Drawing.Color.Navy;
            tBtInformator.Image = global::Program.Properties.Resources.infor;
            tBtInformator.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtInformator.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtInformator.Name = "tBtInformator";
            tBtInformator.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtInformator.Size = new System.Drawing.Size(40, 50);
            tBtInformator.Text = "Infor.";
            tBtInformator.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtInformator.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtInformator.Click += new System.EventHandler(tBtInformator_Click);
            // toolStripSeparator5
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 53);
            // tBtUsun
            tBtUsun.AutoSize = false;
            tBtUsun.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtUsun.ForeColor = System.Drawing.Color.Red;
            tBtUsun.Image = global::Program.Properties.Resources.x002;
            tBtUsun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtUsun.Name = "tBtUsun";
            tBtUsun.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtUsun.Size = new System.Drawing.Size(40, 50);
            tBtUsun.Text = "Usuń";
            tBtUsun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtUsun.Click += new System.EventHandler(tBtUsun_Click);
            // toolStripSeparator6
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 53);
            // toolStripButton2
            toolStripButton2.AutoSize = false;
            toolStripButton2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            toolStripButton2.ForeColor = System.Drawing.Color.Navy;
            toolStripButton2.Image = global::Program.Properties.Resources.image022;
            toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            toolStripButton2.Size = new System.Drawing.Size(40, 50);
            toolStripButton2.Text = "Zestawy";
            toolStripButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // toolStripSeparator7
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 53);
            // toolStripButton3
            toolStripButton3.AutoSize = false;
            toolStripButton3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            toolStripButton3.ForeColor = System.Drawing.Color.Navy;
            toolStripButton3.Image = global::Program.Properties.Resources.image023;
            toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            toolStripButton3.Size = new System.Drawing.Size(45, 50);
            toolStripButton3.Text = "Receptury";
            toolStripButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            // tBtDodajBezSfery
            tBtDodajBezSfery.AutoSize = false;
            tBtDodajBezSfery.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtDodajBezSfery.ForeColor = System.Drawing.Color.Navy;
            tBtDodajBezSfery.Image = global::Program.Properties.Resources.image013;
            tBtDodajBezSfery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtDodajBezSfery.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtDodajBezSfery.Name = "tBtDodajBezSfery";
            tBtDodajBezSfery.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtDodajBezSfery.Size = new System.Drawing.Size(40, 50);
            tBtDodajBezSfery.Text = "Bez sfery";
            tBtDodajBezSfery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtDodajBezSfery.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtDodajBezSfery.ToolTipText = "Dodaj bez sfery";
            tBtDodajBezSfery.Click += new System.EventHandler(tBtDodajBezSfery_Click);
            // toolStripSeparator8
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 53);
            // tBtBazarSynch
            tBtBazarSynch.AutoSize = false;
            tBtBazarSynch.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtBazarSynch.ForeColor = System.Drawing.Color.Navy;
            tBtBazarSynch.Image = global::Program.Properties.Resources.odswiez2;
            tBtBazarSynch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtBazarSynch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtBazarSynch.Name = "tBtBazarSynch";
            tBtBazarSynch.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtBazarSynch.Size = new System.Drawing.Size(45, 50);
            tBtBazarSynch.Text = "BazarNEX";
            tBtBazarSynch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtBazarSynch.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtBazarSynch.ToolTipText = "Synchronizuj BazarNEX";
            tBtBazarSynch.Click += new System.EventHandler(tBtBazarSynch_Click);
            // toolStripSeparator9
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 53);
            // tBtPliki
            tBtPliki.AutoSize = false;
            tBtPliki.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tBtPliki.ForeColor = System.Drawing.Color.Navy;
            tBtPliki.Image = global::Program.Properties.Resources.biblioteka;
            tBtPliki.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tBtPliki.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtPliki.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            tBtPliki.Name = "tBtPliki";
            tBtPliki.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            tBtPliki.Size = new System.Drawing.Size(40, 50);
            tBtPliki.Text = "Pliki";
            tBtPliki.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tBtPliki.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            tBtPliki.ToolTipText = "Pliki";
            tBtPliki.Click += new System.EventHandler(tBtPliki_Click);
            // chReceptury
            chReceptury.AutoSize = true;
            chReceptury.Location = new System.Drawing.Point(133, 122);
            chReceptury.Name = "chReceptury";
            chReceptury.Size = new System.Drawing.Size(75, 17);
            chReceptury.TabIndex = 159;
            chReceptury.Text = "Receptury";
            chReceptury.UseVisualStyleBackColor = true;
            chReceptury.MouseClick += new System.Windows.Forms.MouseEventHandler(chReceptury_MouseClick);
            // cbDzial
            cbDzial.FormattingEnabled = true;
            cbDzial.Location = new System.Drawing.Point(278, 34);
            cbDzial.Name = "cbDzial";
            cbDzial.Size = new System.Drawing.Size(106, 21);
            cbDzial.TabIndex = 157;
            cbDzial.SelectedIndexChanged += new System.EventHandler(cbDzial_SelectedIndexChanged);
            // label18
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label18.ForeColor = System.Drawing.Color.Navy;
            label18.Location = new System.Drawing.Point(245, 38);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(35, 13);
            label18.TabIndex = 158;
            label18.Text = "Dział:";
            // panelBok
            panelBok.Controls.Add(chSynchronizuj);
            panelBok.Controls.Add(btBazarUstawienia);
            panelBok.Controls.Add(btTabelaCzysc);
            panelBok.Controls.Add(btTabelaZapisz);
            panelBok.Controls.Add(btTabelaCzcionka);
            panelBok.Controls.Add(btSynchronizuj);
            panelBok.Controls.Add(laWierszy);
            panelBok.Location = new System.Drawing.Point(768, 3);
            panelBok.Name = "panelBok";
            panelBok.Size = new System.Drawing.Size(205, 140);
            panelBok.TabIndex = 156;
            // chSynchronizuj
            chSynchronizuj.AutoSize = true;
            chSynchronizuj.Location = new System.Drawing.Point(43, 31);
            chSynchronizuj.Name = "chSynchronizuj";
            chSynchronizuj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chSynchronizuj.Size = new System.Drawing.Size(157, 17);
            chSynchronizuj.TabIndex = 167;
            chSynchronizuj.Text = "Synchronizuj automatycznie";
            toolTip1.SetToolTip(chSynchronizuj, "Synchronizuj automatycznie po otwarciu okna towary");
            chSynchronizuj.UseVisualStyleBackColor = true;
            chSynchronizuj.Visible = false;
            // btBazarUstawienia
            btBazarUstawienia.BackgroundImage = global::Program.Properties.Resources.image018;
            btBazarUstawienia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btBazarUstawienia.Location = new System.Drawing.Point(62, 106);
            btBazarUstawienia.Name = "btBazarUstawienia";
            btBazarUstawienia.Size = new System.Drawing.Size(30, 30);
            btBazarUstawienia.TabIndex = 166;
            toolTip1.SetToolTip(btBazarUstawienia, "Ustawienia BazarNEX");
            btBazarUstawienia.UseVisualStyleBackColor = true;
            btBazarUstawienia.Click += new System.EventHandler(btBazarUstawienia_Click);
            // btTabelaCzysc
            btTabelaCzysc.BackgroundImage = global::Program.Properties.Resources.image020;
            btTabelaCzysc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btTabelaCzysc.Location = new System.Drawing.Point(98, 106);
            btTabelaCzysc.Name = "btTabelaCzysc";
            btTabelaCzysc.Size = new System.Drawing.Size(30, 30);
            btTabelaCzysc.TabIndex = 165;
            toolTip1.SetToolTip(btTabelaCzysc, "Przywróć ukryte kolumny - reset tabeli");
            btTabelaCzysc.UseVisualStyleBackColor = true;
            btTabelaCzysc.Click += new System.EventHandler(btTabelaCzysc_Click);
            // btTabelaZapisz
            btTabelaZapisz.BackgroundImage = global::Program.Properties.Resources.save1;
            btTabelaZapisz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btTabelaZapisz.Location = new System.Drawing.Point(134, 106);
            btTabelaZapisz.Name = "btTabelaZapisz";
            btTabelaZapisz.Size = new System.Drawing.Size(30, 30);
            btTabelaZapisz.TabIndex = 164;
            toolTip1.SetToolTip(btTabelaZapisz, "Zapisz ustawienia tabeli");
            btTabelaZapisz.UseVisualStyleBackColor = true;
            btTabelaZapisz.Click += new System.EventHandler(btTabelaZapisz_Click);
            // btTabelaCzcionka
            btTabelaCzcionka.BackgroundImage = global::Program.Properties.Resources.font2;
            btTabelaCzcionka.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btTabelaCzcionka.Location = new System.Drawing.Point(170, 106);
            btTabelaCzcionka.Name = "btTabelaCzcionka";
            btTabelaCzcionka.Size = new System.Drawing.Size(30, 30);
            btTabelaCzcionka.TabIndex = 163;
            toolTip1.SetToolTip(btTabelaCzcionka, "Zmień czcionkę tabeli");
            btTabelaCzcionka.UseVisualStyleBackColor = true;
            btTabelaCzcionka.Click += new System.EventHandler(btTabelaCzcionka_Click);
            // btSynchronizuj
            btSynchronizuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            btSynchronizuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btSynchronizuj.Location = new System.Drawing.Point(36, 4);
            btSynchronizuj.Name = "btSynchronizuj";
            btSynchronizuj.Size = new System.Drawing.Size(164, 23);
            btSynchronizuj.TabIndex = 18;
            btSynchronizuj.Text = "Synchronizuj WF-Mag (F12)";
            btSynchronizuj.UseVisualStyleBackColor = false;
            btSynchronizuj.Visible = false;
            btSynchronizuj.Click += new System.EventHandler(btSynchronizuj_Click);
            // laWierszy
            laWierszy.AutoSize = true;
            laWierszy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            laWierszy.ForeColor = System.Drawing.Color.Navy;
            laWierszy.Location = new System.Drawing.Point(130, 92);
            laWierszy.MinimumSize = new System.Drawing.Size(70, 13);
            laWierszy.Name = "laWierszy";
            laWierszy.Size = new System.Drawing.Size(70, 13);
            laWierszy.TabIndex = 152;
            laWierszy.Text = "0";
            laWierszy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // button4
            button4.BackgroundImage = global::Program.Properties.Resources.drukujA;
            button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button4.Location = new System.Drawing.Point(478, 11);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(38, 38);
            button4.TabIndex = 154;
            toolTip1.SetToolTip(button4, "Drukuj listę");
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);
            // label14
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label14.ForeColor = System.Drawing.Color.Navy;
            label14.Location = new System.Drawing.Point(481, 47);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(32, 12);
            label14.TabIndex = 155;
            label14.Text = "Drukuj";
            // chPetlaSzukaj
            chPetlaSzukaj.AutoSize = true;
            chPetlaSzukaj.Checked = true;
            chPetlaSzukaj.CheckState = System.Windows.Forms.CheckState.Checked;
            chPetlaSzukaj.Location = new System.Drawing.Point(368, 12);
            chPetlaSzukaj.Name = "chPetlaSzukaj";
            chPetlaSzukaj.Size = new System.Drawing.Size(15, 14);
            chPetlaSzukaj.TabIndex = 153;
            toolTip1.SetToolTip(chPetlaSzukaj, "trzykrotna pętla w szukaniu");
            chPetlaSzukaj.UseVisualStyleBackColor = true;
            chPetlaSzukaj.Visible = false;
            chPetlaSzukaj.MouseClick += new System.Windows.Forms.MouseEventHandler(chPetlaSzukaj_MouseClick);
            // rVeldaniaNEX
            rVeldaniaNEX.Location = new System.Drawing.Point(734, 7);
            rVeldaniaNEX.Name = "rVeldaniaNEX";
            rVeldaniaNEX.Size = new System.Drawing.Size(100, 96);
            rVeldaniaNEX.TabIndex = 151;
            rVeldaniaNEX.Text = resources.GetString("rVeldaniaNEX.Text");
            rVeldaniaNEX.Visible = false;
            // pcCzyscSymbol
            pcCzyscSymbol.BackColor = System.Drawing.Color.White;
            pcCzyscSymbol.Cursor = System.Windows.Forms.Cursors.Hand;
            pcCzyscSymbol.Image = global::Program.Properties.Resources.x002;
            pcCzyscSymbol.Location = new System.Drawing.Point(331, 11);
            pcCzyscSymbol.Name = "pcCzyscSymbol";
            pcCzyscSymbol.Size = new System.Drawing.Size(15, 15);
            pcCzyscSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcCzyscSymbol.TabIndex = 101;
            pcCzyscSymbol.TabStop = false;
            pcCzyscSymbol.Click += new System.EventHandler(pcCzyscSymbol_Click);
            // chPrzyrostoweTowar
            chPrzyrostoweTowar.AutoSize = true;
            chPrzyrostoweTowar.Checked = true;
            chPrzyrostoweTowar.CheckState = System.Windows.Forms.CheckState.Checked;
            chPrzyrostoweTowar.Location = new System.Drawing.Point(351, 12);
            chPrzyrostoweTowar.Name = "chPrzyrostoweTowar";
            chPrzyrostoweTowar.Size = new System.Drawing.Size(15, 14);
            chPrzyrostoweTowar.TabIndex = 26;
            toolTip1.SetToolTip(chPrzyrostoweTowar, "Szukaj przyrostowo w trakcie wpisywania");
            chPrzyrostoweTowar.UseVisualStyleBackColor = true;
            chPrzyrostoweTowar.MouseClick += new System.Windows.Forms.MouseEventHandler(chPrzyrostoweTowar_MouseClick);
            // chStan
            chStan.AutoSize = true;
            chStan.Checked = true;
            chStan.CheckState = System.Windows.Forms.CheckState.Checked;
            chStan.Location = new System.Drawing.Point(214, 122);
            chStan.Name = "chStan";
            chStan.Size = new System.Drawing.Size(63, 17);
            chStan.TabIndex = 25;
            chStan.Text = "Stan >0";
            chStan.UseVisualStyleBackColor = true;
            chStan.MouseClick += new System.Windows.Forms.MouseEventHandler(chStan_MouseClick);
            // chUslugi
            chUslugi.AutoSize = true;
            chUslugi.Checked = true;
            chUslugi.CheckState = System.Windows.Forms.CheckState.Checked;
            chUslugi.Location = new System.Drawing.Point(70, 122);
            chUslugi.Name = "chUslugi";
            chUslugi.Size = new System.Drawing.Size(57, 17);
            chUslugi.TabIndex = 24;
            chUslugi.Text = "Usługi";
            chUslugi.UseVisualStyleBackColor = true;
            chUslugi.MouseClick += new System.Windows.Forms.MouseEventHandler(chUslugi_MouseClick);
            // chTowary
            chTowary.AutoSize = true;
            chTowary.Checked = true;
            chTowary.CheckState = System.Windows.Forms.CheckState.Checked;
            chTowary.Location = new System.Drawing.Point(3, 122);
            chTowary.Name = "chTowary";
            chTowary.Size = new System.Drawing.Size(61, 17);
            chTowary.TabIndex = 23;
            chTowary.Text = "Towary";
            chTowary.UseVisualStyleBackColor = true;
            chTowary.MouseClick += new System.Windows.Forms.MouseEventHandler(chTowary_MouseClick);
            // rGT
            rGT.Location = new System.Drawing.Point(698, 10);
            rGT.Name = "rGT";
            rGT.Size = new System.Drawing.Size(100, 96);
            rGT.TabIndex = 18;
            rGT.Text = resources.GetString("rGT.Text");
            rGT.Visible = false;
            // button1
            button1.BackgroundImage = global::Program.Properties.Resources.Zoom_Out_01;
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button1.Location = new System.Drawing.Point(434, 11);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(38, 38);
            button1.TabIndex = 14;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // button3
            button3.BackgroundImage = global::Program.Properties.Resources.Zoom_In_01;
            button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button3.Location = new System.Drawing.Point(390, 11);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(38, 38);
            button3.TabIndex = 13;
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            // cbgrupa
            cbgrupa.FormattingEnabled = true;
            cbgrupa.Location = new System.Drawing.Point(58, 34);
            cbgrupa.Name = "cbgrupa";
            cbgrupa.Size = new System.Drawing.Size(181, 21);
            cbgrupa.TabIndex = 3;
            cbgrupa.SelectedIndexChanged += new System.EventHandler(cbgrupa_SelectedIndexChanged);
            // symbol
            symbol.Location = new System.Drawing.Point(58, 8);
            symbol.Name = "symbol";
            symbol.Size = new System.Drawing.Size(290, 20);
            symbol.TabIndex = 0;
            symbol.TextChanged += new System.EventHandler(symbol_TextChanged);
            symbol.KeyUp += new System.Windows.Forms.KeyEventHandler(symbol_KeyUp);
            // rNexo
            rNexo.Location = new System.Drawing.Point(662, 9);
            rNexo.Name = "rNexo";
            rNexo.Size = new System.Drawing.Size(100, 96);
            rNexo.TabIndex = 4;
            rNexo.Text = resources.GetString("rNexo.Text");
            rNexo.Visible = false;
            // label10
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label10.ForeColor = System.Drawing.Color.Navy;
            label10.Location = new System.Drawing.Point(437, 47);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(32, 12);
            label10.TabIndex = 150;
            label10.Text = "Czyść";
            // label12
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label12.ForeColor = System.Drawing.Color.Navy;
            label12.Location = new System.Drawing.Point(399, 47);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(21, 12);
            label12.TabIndex = 149;
            label12.Text = "Filtr";
            // label2
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(17, 11);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 9;
            label2.Text = "Szukaj:";
            // chAktywne
            chAktywne.AutoSize = true;
            chAktywne.Checked = true;
            chAktywne.CheckState = System.Windows.Forms.CheckState.Checked;
            chAktywne.Location = new System.Drawing.Point(3, 11);
            chAktywne.Name = "chAktywne";
            chAktywne.Size = new System.Drawing.Size(15, 14);
            chAktywne.TabIndex = 168;
            toolTip1.SetToolTip(chAktywne, "Towary i uslugi aktywne/nieaktywne");
            chAktywne.UseVisualStyleBackColor = true;
            chAktywne.Visible = false;
            chAktywne.CheckedChanged += new System.EventHandler(chAktywne_CheckedChanged);
            // tabSzczegoly
            tabSzczegoly.Controls.Add(tabPage2);
            tabSzczegoly.Controls.Add(tabPage1);
            tabSzczegoly.Controls.Add(tabPage3);
            tabSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            tabSzczegoly.Location = new System.Drawing.Point(0, 490);
            tabSzczegoly.Margin = new System.Windows.Forms.Padding(0);
            tabSzczegoly.Name = "tabSzczegoly";
            tabSzczegoly.SelectedIndex = 0;
            tabSzczegoly.Size = new System.Drawing.Size(984, 147);
            tabSzczegoly.TabIndex = 4;
            tabSzczegoly.SelectedIndexChanged += new System.EventHandler(tabSzczegoly_SelectedIndexChanged);
            // tabPage2
            tabPage2.Controls.Add(dgvZlecenia);
            tabPage2.Controls.Add(label16);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(976, 121);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Zlecenia";
            tabPage2.UseVisualStyleBackColor = true;
            // dgvZlecenia
            dgvZlecenia.AllowUserToAddRows = false;
            dgvZlecenia.AllowUserToDeleteRows = false;
            dgvZlecenia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvZlecenia.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgvZlecenia.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dgvZlecenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvZlecenia.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvZlecenia.Location = new System.Drawing.Point(0, 0);
            dgvZlecenia.Name = "dgvZlecenia";
            dgvZlecenia.ReadOnly = true;
            dgvZlecenia.RowHeadersVisible = false;
            dgvZlecenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvZlecenia.Size = new System.Drawing.Size(976, 121);
            dgvZlecenia.TabIndex = 5;
            dgvZlecenia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvZlecenia_CellDoubleClick);
            // label16
            label16.AutoSize = true;
            label16.Cursor = System.Windows.Forms.Cursors.Hand;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label16.ForeColor = System.Drawing.Color.Navy;
            label16.Location = new System.Drawing.Point(7, 12);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(193, 40);
            label16.TabIndex = 19;
            label16.Text = "Lista zleceń \r\ndostępna w wersji PRO";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tabPage1
            tabPage1.Controls.Add(dgvZamienniki);
            tabPage1.Controls.Add(label15);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(976, 121);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Zamienniki";
            tabPage1.UseVisualStyleBackColor = true;
            // dgvZamienniki
            dgvZamienniki.AllowUserToAddRows = false;
            dgvZamienniki.AllowUserToDeleteRows = false;
            dgvZamienniki.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvZamienniki.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dgvZamienniki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvZamienniki.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvZamienniki.Location = new System.Drawing.Point(0, 0);
            dgvZamienniki.Name = "dgvZamienniki";
            dgvZamienniki.ReadOnly = true;
            dgvZamienniki.RowHeadersVisible = false;
            dgvZamienniki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvZamienniki.Size = new System.Drawing.Size(976, 121);
            dgvZamienniki.TabIndex = 4;
            dgvZamienniki.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvZamienniki_CellDoubleClick);
            dgvZamienniki.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvZamienniki_CellMouseClick);
            // label15
            label15.AutoSize = true;
            label15.Cursor = System.Windows.Forms.Cursors.Hand;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label15.ForeColor = System.Drawing.Color.Navy;
            label15.Location = new System.Drawing.Point(7, 10);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(193, 40);
            label15.TabIndex = 18;
            label15.Text = "Lista zamienników \r\ndostępna w wersji PRO";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tabPage3
            tabPage3.Controls.Add(dgvDokumenty);
            tabPage3.Controls.Add(label17);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(976, 121);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Ruch towaru";
            tabPage3.UseVisualStyleBackColor = true;
            // dgvDokumenty
            dgvDokumenty.AllowUserToAddRows = false;
            dgvDokumenty.AllowUserToDeleteRows = false;
            dgvDokumenty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvDokumenty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dgvDokumenty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvDokumenty.Location = new System.Drawing.Point(0, 0);
            dgvDokumenty.Name = "dgvDokumenty";
            dgvDokumenty.ReadOnly = true;
            dgvDokumenty.RowHeadersVisible = false;
            dgvDokumenty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvDokumenty.Size = new System.Drawing.Size(976, 121);
            dgvDokumenty.TabIndex = 6;
            dgvDokumenty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvDokumenty_CellDoubleClick);
            // label17
            label17.AutoSize = true;
            label17.Cursor = System.Windows.Forms.Cursors.Hand;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label17.ForeColor = System.Drawing.Color.Navy;
            label17.Location = new System.Drawing.Point(7, 9);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(193, 40);
            label17.TabIndex = 19;
            label17.Text = "Lista \r\ndostępna w wersji PRO";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tabTowary
            tabTowary.Controls.Add(tabPage4);
            tabTowary.Controls.Add(tabPage5);
            tabTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            tabTowary.Location = new System.Drawing.Point(3, 153);
            tabTowary.Name = "tabTowary";
            tabTowary.SelectedIndex = 0;
            tabTowary.Size = new System.Drawing.Size(978, 334);
            tabTowary.TabIndex = 5;
            tabTowary.SelectedIndexChanged += new System.EventHandler(tabTowary_SelectedIndexChanged);
            // tabPage4
            tabPage4.Controls.Add(dgvKH);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(970, 308);
            tabPage4.TabIndex = 0;
            tabPage4.Text = "Towary i usługi";
            tabPage4.UseVisualStyleBackColor = true;
            // dgvKH
            dgvKH.AllowUserToAddRows = false;
            dgvKH.AllowUserToDeleteRows = false;
            dgvKH.AllowUserToOrderColumns = true;
            dgvKH.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dgvKH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKH.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvKH.Location = new System.Drawing.Point(3, 3);
            dgvKH.Name = "dgvKH";
            dgvKH.ReadOnly = true;
            dgvKH.RowHeadersVisible = false;
            dgvKH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvKH.Size = new System.Drawing.Size(964, 302);
            dgvKH.TabIndex = 2;
            dgvKH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvKH_CellClick);
            dgvKH.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvKH_CellDoubleClick);
            dgvKH.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvKH_CellMouseClick);
            dgvKH.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvKH_Scroll);
            dgvKH.Sorted += new System.EventHandler(dgvKH_Sorted);
            dgvKH.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvKH_KeyDown);
            dgvKH.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvKH_KeyUp);
            // tabPage5
            tabPage5.Controls.Add(tableLayoutPanel2);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(970, 308);
            tabPage5.TabIndex = 1;
            tabPage5.Text = "BazarNEX";
            tabPage5.UseVisualStyleBackColor = true;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(panel2, 0, 0);
            tableLayoutPanel2.Controls.Add(dgvTowaryBazar, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(964, 302);
            tableLayoutPanel2.TabIndex = 0;
            // panel2
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(cbBranza);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(cbBazarGrupa);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(964, 29);
            panel2.TabIndex = 4;
            // cbBranza
            cbBranza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbBranza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbBranza.ForeColor = System.Drawing.Color.Navy;
            cbBranza.FormattingEnabled = true;
            cbBranza.Location = new System.Drawing.Point(271, 4);
            cbBranza.Name = "cbBranza";
            cbBranza.Size = new System.Drawing.Size(150, 21);
            cbBranza.TabIndex = 170;
            cbBranza.SelectedIndexChanged += new System.EventHandler(cbBranza_SelectedIndexChanged);
            // label3
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(222, 7);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 169;
            label3.Text = "Branża:";
            // label1
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(4, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(107, 13);
            label1.TabIndex = 168;
            label1.Text = "Grupa sprzedawców:";
            // cbBazarGrupa
            cbBazarGrupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbBazarGrupa.DropDownWidth = 160;
            cbBazarGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbBazarGrupa.ForeColor = System.Drawing.Color.Navy;
            cbBazarGrupa.FormattingEnabled = true;
            cbBazarGrupa.Items.AddRange(new object[] {
            "Wszyscy",
            "Moja grupa",
            "Moje oferty"});
            cbBazarGrupa.Location = new System.Drawing.Point(117, 3);
            cbBazarGrupa.Name = "cbBazarGrupa";
            cbBazarGrupa.Size = new System.Drawing.Size(92, 21);
            cbBazarGrupa.TabIndex = 167;
            cbBazarGrupa.SelectedIndexChanged += new System.EventHandler(cbBazarGrupa_SelectedIndexChanged);
            // dgvTowaryBazar
            dgvTowaryBazar.AllowUserToAddRows = false;
            dgvTowaryBazar.AllowUserToDeleteRows = false;
            dgvTowaryBazar.AllowUserToOrderColumns = true;
            dgvTowaryBazar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dgvTowaryBazar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTowaryBazar.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvTowaryBazar.Location = new System.Drawing.Point(0, 32);
            dgvTowaryBazar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            dgvTowaryBazar.Name = "dgvTowaryBazar";
            dgvTowaryBazar.ReadOnly = true;
            dgvTowaryBazar.RowHeadersVisible = false;
            dgvTowaryBazar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvTowaryBazar.Size = new System.Drawing.Size(964, 270);
            dgvTowaryBazar.TabIndex = 3;
            // ribbonPanel1
            ribbonPanel1.ButtonMoreVisible = false;
            ribbonPanel1.Items.Add(ribbonTextBox1);
            ribbonPanel1.Items.Add(ribbonTextBox2);
            ribbonPanel1.Items.Add(ribbonTextBox3);
            ribbonPanel1.Text = "ribbonPanel1";
            ribbonTextBox1.TextBoxText = "";
            ribbonTextBox1.TextBoxWidth = 200;
            ribbonTextBox1.Text = "ribbonTextBox1";
            ribbonTextBox2.TextBoxText = "";
            ribbonTextBox2.TextBoxWidth = 200;
            ribbonTextBox2.Text = "ribbonTextBox2";
            ribbonTextBox3.TextBoxText = "";
            ribbonTextBox3.TextBoxWidth = 200;
            ribbonTextBox3.Text = "ribbonTextBox3";
            // ribbonTab1
            ribbonTab1.Panels.Add(ribbonPanel1);
            ribbonTab1.Panels.Add(ribbonPanel2);
            ribbonTab1.Panels.Add(ribbonPanel3);
            ribbonTab1.Text = "ribbonTab1";
            // ribbonPanel2
            ribbonPanel2.Text = "ribbonPanel2";
            // ribbonPanel3
            ribbonPanel3.Text = "ribbonPanel3";
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            towaryOpcjeDodatkoweToolStripMenuItem,
            dodajZamiennikiToolStripMenuItem,
            usunZamiennikToolStripMenuItem,
            powielTowarLubUsługęToolStripMenuItem,
            operacjeZbiorczeToolStripMenuItem,
            pokażTowaryNieaktywneToolStripMenuItem,
            pokażTowaryAktywneToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(282, 158);
            // towaryOpcjeDodatkoweToolStripMenuItem
            towaryOpcjeDodatkoweToolStripMenuItem.Name = "towaryOpcjeDodatkoweToolStripMenuItem";
            towaryOpcjeDodatkoweToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            towaryOpcjeDodatkoweToolStripMenuItem.Text = "Towary - pola własne, opcje dodatkowe";
            towaryOpcjeDodatkoweToolStripMenuItem.Click += new System.EventHandler(towaryOpcjeDodatkoweToolStripMenuItem_Click);
            // dodajZamiennikiToolStripMenuItem
            dodajZamiennikiToolStripMenuItem.Name = "dodajZamiennikiToolStripMenuItem";
            dodajZamiennikiToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            dodajZamiennikiToolStripMenuItem.Text = "Dodaj zamienniki";
            dodajZamiennikiToolStripMenuItem.Click += new System.EventHandler(dodajZamiennikiToolStripMenuItem_Click);
            // usunZamiennikToolStripMenuItem
            usunZamiennikToolStripMenuItem.Name = "usunZamiennikToolStripMenuItem";
            usunZamiennikToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            usunZamiennikToolStripMenuItem.Text = "Usuń z zamienników";
            usunZamiennikToolStripMenuItem.Click += new System.EventHandler(usunZamiennikToolStripMenuItem_Click);
            // powielTowarLubUsługęToolStripMenuItem
            powielTowarLubUsługęToolStripMenuItem.Name = "powielTowarLubUsługęToolStripMenuItem";
            powielTowarLubUsługęToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            powielTowarLubUsługęToolStripMenuItem.Text = "Powiel towar lub usługę";
            powielTowarLubUsługęToolStripMenuItem.Click += new System.EventHandler(powielTowarLubUsługęToolStripMenuItem_Click);
            // operacjeZbiorczeToolStripMenuItem
            operacjeZbiorczeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            zmienGrupeToolStripMenuItem,
            zmienDzialToolStripMenuItem,
            zmieńGTUToolStripMenuItem,
            bazarNEXToolStripMenuItem,
            zmieńKomunikatToolStripMenuItem,
            ustawJakoNieaktywnyToolStripMenuItem,
            ustawJakoAktywnyToolStripMenuItem,
            mPPVATAktywujToolStripMenuItem,
            mPPVATDeaktywujToolStripMenuItem});
            operacjeZbiorczeToolStripMenuItem.Name = "operacjeZbiorczeToolStripMenuItem";
            operacjeZbiorczeToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            operacjeZbiorczeToolStripMenuItem.Text = "Operacje zbiorcze";
            // zmienGrupeToolStripMenuItem
            zmienGrupeToolStripMenuItem.Name = "zmienGrupeToolStripMenuItem";
            zmienGrupeToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            zmienGrupeToolStripMenuItem.Text = "Zmień grupę";
            zmienGrupeToolStripMenuItem.Click += new System.EventHandler(zmienGrupeToolStripMenuItem_Click);
            // zmienDzialToolStripMenuItem
            zmienDzialToolStripMenuItem.Name = "zmienDzialToolStripMenuItem";
            zmienDzialToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            zmienDzialToolStripMenuItem.Text = "Zmień dział";
            zmienDzialToolStripMenuItem.Click += new System.EventHandler(zmienDzialToolStripMenuItem_Click);
            // zmieńGTUToolStripMenuItem
            zmieńGTUToolStripMenuItem.Name = "zmieńGTUToolStripMenuItem";
            zmieńGTUToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            zmieńGTUToolStripMenuItem.Text = "Zmień GTU";
            zmieńGTUToolStripMenuItem.Click += new System.EventHandler(zmieńGTUToolStripMenuItem_Click);
            // bazarNEXToolStripMenuItem
            bazarNEXToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            nieToolStripMenuItem,
            grupaToolStripMenuItem,
            wszyscyToolStripMenuItem});
            bazarNEXToolStripMenuItem.Name = "bazarNEXToolStripMenuItem";
            bazarNEXToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            bazarNEXToolStripMenuItem.Text = "Wysyłaj na BazarNEX";
            // nieToolStripMenuItem
            nieToolStripMenuItem.Name = "nieToolStripMenuItem";
            nieToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            nieToolStripMenuItem.Text = "Nie";
            nieToolStripMenuItem.Click += new System.EventHandler(nieToolStripMenuItem_Click);
            // grupaToolStripMenuItem
            grupaToolStripMenuItem.Name = "grupaToolStripMenuItem";
            grupaToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            grupaToolStripMenuItem.Text = "Grupa";
            grupaToolStripMenuItem.Click += new System.EventHandler(grupaToolStripMenuItem_Click);
            // wszyscyToolStripMenuItem
            wszyscyToolStripMenuItem.Name = "wszyscyToolStripMenuItem";
            wszyscyToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            wszyscyToolStripMenuItem.Text = "Wszyscy";
            wszyscyToolStripMenuItem.Click += new System.EventHandler(wszyscyToolStripMenuItem_Click);
            // zmieńKomunikatToolStripMenuItem
            zmieńKomunikatToolStripMenuItem.Name = "zmieńKomunikatToolStripMenuItem";
            zmieńKomunikatToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            zmieńKomunikatToolStripMenuItem.Text = "Zmień komunikat";
            zmieńKomunikatToolStripMenuItem.Click += new System.EventHandler(zmieńKomunikatToolStripMenuItem_Click);
            // ustawJakoNieaktywnyToolStripMenuItem
            ustawJakoNieaktywnyToolStripMenuItem.Name = "ustawJakoNieaktywnyToolStripMenuItem";
            ustawJakoNieaktywnyToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            ustawJakoNieaktywnyToolStripMenuItem.Text = "Ustaw jako nieaktywny";
            ustawJakoNieaktywnyToolStripMenuItem.Click += new System.EventHandler(ustawJakoNieaktywnyToolStripMenuItem_Click);
            // ustawJakoAktywnyToolStripMenuItem
            ustawJakoAktywnyToolStripMenuItem.Name = "ustawJakoAktywnyToolStripMenuItem";
            ustawJakoAktywnyToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            ustawJakoAktywnyToolStripMenuItem.Text = "Ustaw jako aktywny";
            ustawJakoAktywnyToolStripMenuItem.Click += new System.EventHandler(ustawJakoAktywnyToolStripMenuItem_Click);
            // mPPVATAktywujToolStripMenuItem
            mPPVATAktywujToolStripMenuItem.Name = "mPPVATAktywujToolStripMenuItem";
            mPPVATAktywujToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            mPPVATAktywujToolStripMenuItem.Text = "MPP (VAT) aktywuj";
            mPPVATAktywujToolStripMenuItem.Click += new System.EventHandler(mPPVATAktywujToolStripMenuItem_Click);
            // mPPVATDeaktywujToolStripMenuItem
            mPPVATDeaktywujToolStripMenuItem.Name = "mPPVATDeaktywujToolStripMenuItem";
            mPPVATDeaktywujToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            mPPVATDeaktywujToolStripMenuItem.Text = "MPP (VAT) deaktywuj";
            mPPVATDeaktywujToolStripMenuItem.Click += new System.EventHandler(mPPVATDeaktywujToolStripMenuItem_Click);
            // pokażTowaryNieaktywneToolStripMenuItem
            pokażTowaryNieaktywneToolStripMenuItem.Name = "pokażTowaryNieaktywneToolStripMenuItem";
            pokażTowaryNieaktywneToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            pokażTowaryNieaktywneToolStripMenuItem.Text = "Pokaż towary nieaktywne";
            // pokażTowaryAktywneToolStripMenuItem
            pokażTowaryAktywneToolStripMenuItem.Name = "pokażTowaryAktywneToolStripMenuItem";
            pokażTowaryAktywneToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            pokażTowaryAktywneToolStripMenuItem.Text = "Pokaż towary aktywne";
            // timer1
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // backgroundWorker1
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // Towary
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 676);
            this.Name = "Towary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Towary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Towary_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(Towary_FormClosed);
            this.Load += new System.EventHandler(Towary_Load);
            this.ResizeEnd += new System.EventHandler(Towary_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Towary_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelMenu.ResumeLayout(false);
            panelMenu.PerformLayout();
            tMenu.ResumeLayout(false);
            tMenu.PerformLayout();
            panelBok.ResumeLayout(false);
            panelBok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pcCzyscSymbol)).EndInit();
            tabSzczegoly.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvZlecenia)).EndInit();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvZamienniki)).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDokumenty)).EndInit();
            tabTowary.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvKH)).EndInit();
            tabPage5.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvTowaryBazar)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
