namespace program
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.liczbadni = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.liczbadniDo = new System.Windows.Forms.NumericUpDown();
            this.btLista = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.textSzukajNAL = new System.Windows.Forms.TextBox();
            this.btSzukajNAL = new System.Windows.Forms.Button();
            this.chKFS = new System.Windows.Forms.CheckBox();
            this.chSkype = new System.Windows.Forms.CheckBox();
            this.chZam = new System.Windows.Forms.CheckBox();
            this.chEmailHandlowy = new System.Windows.Forms.CheckBox();
            this.chZlyEmail = new System.Windows.Forms.CheckBox();
            this.chZlyTel = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.dgvNaglowki = new System.Windows.Forms.DataGridView();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.dgvWieleWalut = new System.Windows.Forms.DataGridView();
            this.liZaznacz = new System.Windows.Forms.LinkLabel();
            this.liOdznacz = new System.Windows.Forms.LinkLabel();
            this.liZaznaczPozycje = new System.Windows.Forms.LinkLabel();
            this.liOdznaczPozycje = new System.Windows.Forms.LinkLabel();
            this.liWypiszZaznaczonym = new System.Windows.Forms.LinkLabel();
            this.label39 = new System.Windows.Forms.Label();
            this.cbSzablony = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cbSzablonySMS = new System.Windows.Forms.ComboBox();
            this.btUtworzSMSjeden = new System.Windows.Forms.Button();
            this.btUtworzSMSzaznaczone = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btNowaWiadomosc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtserver1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbaza = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtPolacz = new System.Windows.Forms.Button();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbWspolpraca = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbFirmaWfmag = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lbNipPodmiotu = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.licencja = new System.Windows.Forms.TextBox();
            this.btZapiszLic = new System.Windows.Forms.Button();
            this.richNaglowki = new System.Windows.Forms.RichTextBox();
            this.richPozycje = new System.Windows.Forms.RichTextBox();
            this.richNaglowkiWfmag = new System.Windows.Forms.RichTextBox();
            this.richPozycjeWfmag = new System.Windows.Forms.RichTextBox();
            this.richNaglowkiOptima = new System.Windows.Forms.RichTextBox();
            this.richPozycjeOptima = new System.Windows.Forms.RichTextBox();
            this.richNaglowkiVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.richPozycjeVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtserwer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtlogin = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txthaslo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNazwa = new System.Windows.Forms.TextBox();
            this.checkedwymaga = new System.Windows.Forms.CheckBox();
            this.checkssl = new System.Windows.Forms.CheckBox();
            this.chKopiaWiadomosci = new System.Windows.Forms.CheckBox();
            this.checktest = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cbCentrumSMS = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.textLoginSMS = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textHasloSMS = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textECOsms = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textTelSMS = new System.Windows.Forms.TextBox();
            this.chTestSMS = new System.Windows.Forms.CheckBox();
            this.btTestSMS = new System.Windows.Forms.Button();
            this.liKupSMS2 = new System.Windows.Forms.LinkLabel();
            this.liKupSMS = new System.Windows.Forms.LinkLabel();
            this.liStanSMS = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textIdWiadomosci = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textIdDotpay = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.nrDotpayProwizja = new System.Windows.Forms.NumericUpDown();
            this.textSzukajEmail = new System.Windows.Forms.TextBox();
            this.btSzukajEmail = new System.Windows.Forms.Button();
            this.chMojeEmail = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBlad = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btNowe = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btWyslij = new System.Windows.Forms.Button();
            this.btWyslijWybrane = new System.Windows.Forms.Button();
            this.bt_usun = new System.Windows.Forms.Button();
            this.liZaznaczWiad = new System.Windows.Forms.LinkLabel();
            this.liOdznaczWiad = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.lbIloscEmail = new System.Windows.Forms.Label();
            this.dgvWiadomosci = new System.Windows.Forms.DataGridView();
            this.textSzukajSMS = new System.Windows.Forms.TextBox();
            this.btSzukajSMS = new System.Windows.Forms.Button();
            this.chMojeSMS = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btWyslijSMS = new System.Windows.Forms.Button();
            this.btWyslijSMSWybrane = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.lbIloscSMS = new System.Windows.Forms.Label();
            this.dgvWiadomosciSMS = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.rBlad = new System.Windows.Forms.RichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liczbadni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liczbadniDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWieleWalut)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrDotpayProwizja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWiadomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWiadomosciSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(12, 387);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(1076, 353);
            this.tabControl2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1076, 369);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btNowaWiadomosc);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.btUtworzSMSzaznaczone);
            this.tabPage2.Controls.Add(this.btUtworzSMSjeden);
            this.tabPage2.Controls.Add(this.cbSzablonySMS);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.cbSzablony);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.liWypiszZaznaczonym);
            this.tabPage2.Controls.Add(this.liOdznaczPozycje);
            this.tabPage2.Controls.Add(this.liZaznaczPozycje);
            this.tabPage2.Controls.Add(this.liOdznacz);
            this.tabPage2.Controls.Add(this.liZaznacz);
            this.tabPage2.Controls.Add(this.dgvWieleWalut);
            this.tabPage2.Controls.Add(this.dgvPozycje);
            this.tabPage2.Controls.Add(this.dgvNaglowki);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.chZlyTel);
            this.tabPage2.Controls.Add(this.chZlyEmail);
            this.tabPage2.Controls.Add(this.chEmailHandlowy);
            this.tabPage2.Controls.Add(this.chZam);
            this.tabPage2.Controls.Add(this.chSkype);
            this.tabPage2.Controls.Add(this.chKFS);
            this.tabPage2.Controls.Add(this.btSzukajNAL);
            this.tabPage2.Controls.Add(this.textSzukajNAL);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.btLista);
            this.tabPage2.Controls.Add(this.liczbadniDo);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.liczbadni);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1068, 343);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Należności";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richPozycjeVeldaniaNEX);
            this.tabPage1.Controls.Add(this.richNaglowkiVeldaniaNEX);
            this.tabPage1.Controls.Add(this.richPozycjeOptima);
            this.tabPage1.Controls.Add(this.richNaglowkiOptima);
            this.tabPage1.Controls.Add(this.richPozycjeWfmag);
            this.tabPage1.Controls.Add(this.richNaglowkiWfmag);
            this.tabPage1.Controls.Add(this.richPozycje);
            this.tabPage1.Controls.Add(this.richNaglowki);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1068, 343);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Ustawienia SQL";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1068, 343);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ustawienia e-mail i SMS";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvWiadomosci);
            this.tabPage5.Controls.Add(this.lbIloscEmail);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.liOdznaczWiad);
            this.tabPage5.Controls.Add(this.liZaznaczWiad);
            this.tabPage5.Controls.Add(this.bt_usun);
            this.tabPage5.Controls.Add(this.btWyslijWybrane);
            this.tabPage5.Controls.Add(this.btWyslij);
            this.tabPage5.Controls.Add(this.button6);
            this.tabPage5.Controls.Add(this.button5);
            this.tabPage5.Controls.Add(this.btNowe);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.textBlad);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.chMojeEmail);
            this.tabPage5.Controls.Add(this.btSzukajEmail);
            this.tabPage5.Controls.Add(this.textSzukajEmail);
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1068, 327);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Wiadomości e-mail";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgvWiadomosciSMS);
            this.tabPage6.Controls.Add(this.lbIloscSMS);
            this.tabPage6.Controls.Add(this.linkLabel2);
            this.tabPage6.Controls.Add(this.linkLabel1);
            this.tabPage6.Controls.Add(this.button12);
            this.tabPage6.Controls.Add(this.btWyslijSMSWybrane);
            this.tabPage6.Controls.Add(this.btWyslijSMS);
            this.tabPage6.Controls.Add(this.button7);
            this.tabPage6.Controls.Add(this.button9);
            this.tabPage6.Controls.Add(this.button10);
            this.tabPage6.Controls.Add(this.button11);
            this.tabPage6.Controls.Add(this.label40);
            this.tabPage6.Controls.Add(this.chMojeSMS);
            this.tabPage6.Controls.Add(this.btSzukajSMS);
            this.tabPage6.Controls.Add(this.textSzukajSMS);
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1068, 327);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Wiadomości SMS";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.rBlad);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1068, 327);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Błędy";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Dni po terminie od:";
            // 
            // liczbadni
            // 
            this.liczbadni.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.liczbadni.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.liczbadni.Location = new System.Drawing.Point(118, 6);
            this.liczbadni.Name = "liczbadni";
            this.liczbadni.Size = new System.Drawing.Size(60, 20);
            this.liczbadni.TabIndex = 1;
            this.liczbadni.ValueChanged += new System.EventHandler(this.liczbadni_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(184, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "do:";
            // 
            // liczbadniDo
            // 
            this.liczbadniDo.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.liczbadniDo.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.liczbadniDo.Location = new System.Drawing.Point(210, 6);
            this.liczbadniDo.Name = "liczbadniDo";
            this.liczbadniDo.Size = new System.Drawing.Size(60, 20);
            this.liczbadniDo.TabIndex = 3;
            this.liczbadniDo.ValueChanged += new System.EventHandler(this.liczbadniDo_ValueChanged);
            // 
            // btLista
            // 
            this.btLista.UseVisualStyleBackColor = true;
            this.btLista.Location = new System.Drawing.Point(276, 4);
            this.btLista.Name = "btLista";
            this.btLista.Size = new System.Drawing.Size(75, 23);
            this.btLista.TabIndex = 4;
            this.btLista.Text = "Lista";
            this.btLista.Click += new System.EventHandler(this.btLista_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(360, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(43, 13);
            this.label27.TabIndex = 5;
            this.label27.Text = "Szukaj:";
            // 
            // textSzukajNAL
            // 
            this.textSzukajNAL.Location = new System.Drawing.Point(405, 6);
            this.textSzukajNAL.Name = "textSzukajNAL";
            this.textSzukajNAL.Size = new System.Drawing.Size(160, 20);
            this.textSzukajNAL.TabIndex = 6;
            this.textSzukajNAL.TextChanged += new System.EventHandler(this.textSzukajNAL_TextChanged);
            // 
            // btSzukajNAL
            // 
            this.btSzukajNAL.UseVisualStyleBackColor = true;
            this.btSzukajNAL.Location = new System.Drawing.Point(571, 4);
            this.btSzukajNAL.Name = "btSzukajNAL";
            this.btSzukajNAL.Size = new System.Drawing.Size(60, 23);
            this.btSzukajNAL.TabIndex = 7;
            this.btSzukajNAL.Text = "Szukaj";
            this.btSzukajNAL.Click += new System.EventHandler(this.btSzukajNAL_Click);
            // 
            // chKFS
            // 
            this.chKFS.AutoSize = true;
            this.chKFS.Location = new System.Drawing.Point(640, 8);
            this.chKFS.Name = "chKFS";
            this.chKFS.Size = new System.Drawing.Size(130, 17);
            this.chKFS.TabIndex = 8;
            this.chKFS.Text = "Odejmuj korekty (KFS)";
            this.chKFS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chKFS_MouseClick);
            // 
            // chSkype
            // 
            this.chSkype.AutoSize = true;
            this.chSkype.Location = new System.Drawing.Point(780, 8);
            this.chSkype.Name = "chSkype";
            this.chSkype.Size = new System.Drawing.Size(125, 17);
            this.chSkype.TabIndex = 9;
            this.chSkype.Text = "E-mail z pola Skype";
            // 
            // chZam
            // 
            this.chZam.AutoSize = true;
            this.chZam.Location = new System.Drawing.Point(910, 8);
            this.chZam.Name = "chZam";
            this.chZam.Size = new System.Drawing.Size(120, 17);
            this.chZam.TabIndex = 10;
            this.chZam.Text = "Zamówienia (P)";
            this.chZam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZam_MouseClick);
            // 
            // chEmailHandlowy
            // 
            this.chEmailHandlowy.AutoSize = true;
            this.chEmailHandlowy.Location = new System.Drawing.Point(640, 30);
            this.chEmailHandlowy.Name = "chEmailHandlowy";
            this.chEmailHandlowy.Size = new System.Drawing.Size(130, 17);
            this.chEmailHandlowy.TabIndex = 11;
            this.chEmailHandlowy.Text = "E-mail handlowca";
            this.chEmailHandlowy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chEmailHandlowy_MouseClick);
            // 
            // chZlyEmail
            // 
            this.chZlyEmail.AutoSize = true;
            this.chZlyEmail.Location = new System.Drawing.Point(780, 30);
            this.chZlyEmail.Name = "chZlyEmail";
            this.chZlyEmail.Size = new System.Drawing.Size(100, 17);
            this.chZlyEmail.TabIndex = 12;
            this.chZlyEmail.Text = "Zły e-mail";
            this.chZlyEmail.CheckedChanged += new System.EventHandler(this.chZlyEmail_CheckedChanged);
            this.chZlyEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZlyEmail_MouseClick);
            // 
            // chZlyTel
            // 
            this.chZlyTel.AutoSize = true;
            this.chZlyTel.Location = new System.Drawing.Point(910, 30);
            this.chZlyTel.Name = "chZlyTel";
            this.chZlyTel.Size = new System.Drawing.Size(100, 17);
            this.chZlyTel.TabIndex = 13;
            this.chZlyTel.Text = "Zły telefon";
            this.chZlyTel.CheckedChanged += new System.EventHandler(this.chZlyTel_CheckedChanged);
            this.chZlyTel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chZlyTel_MouseClick);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(160, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Kontrahenci z zaległościami:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(652, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(140, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Dokumenty kontrahenta:";
            // 
            // dgvNaglowki
            // 
            this.dgvNaglowki.AllowUserToAddRows = false;
            this.dgvNaglowki.AllowUserToDeleteRows = false;
            this.dgvNaglowki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNaglowki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNaglowki.Location = new System.Drawing.Point(6, 68);
            this.dgvNaglowki.Name = "dgvNaglowki";
            this.dgvNaglowki.Size = new System.Drawing.Size(640, 230);
            this.dgvNaglowki.TabIndex = 16;
            this.dgvNaglowki.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNaglowki_CellClick);
            this.dgvNaglowki.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNaglowki_CellDoubleClick);
            this.dgvNaglowki.Sorted += new System.EventHandler(this.dgvNaglowki_Sorted);
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.AllowUserToAddRows = false;
            this.dgvPozycje.AllowUserToDeleteRows = false;
            this.dgvPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPozycje.Location = new System.Drawing.Point(652, 68);
            this.dgvPozycje.Name = "dgvPozycje";
            this.dgvPozycje.Size = new System.Drawing.Size(410, 230);
            this.dgvPozycje.TabIndex = 17;
            // 
            // dgvWieleWalut
            // 
            this.dgvWieleWalut.AllowUserToAddRows = false;
            this.dgvWieleWalut.AllowUserToDeleteRows = false;
            this.dgvWieleWalut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWieleWalut.Visible = false;
            this.dgvWieleWalut.Location = new System.Drawing.Point(900, 68);
            this.dgvWieleWalut.Name = "dgvWieleWalut";
            this.dgvWieleWalut.Size = new System.Drawing.Size(150, 100);
            this.dgvWieleWalut.TabIndex = 18;
            // 
            // liZaznacz
            // 
            this.liZaznacz.AutoSize = true;
            this.liZaznacz.Location = new System.Drawing.Point(6, 302);
            this.liZaznacz.Name = "liZaznacz";
            this.liZaznacz.Size = new System.Drawing.Size(50, 13);
            this.liZaznacz.TabIndex = 19;
            this.liZaznacz.Text = "Zaznacz";
            this.liZaznacz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liZaznacz_LinkClicked);
            // 
            // liOdznacz
            // 
            this.liOdznacz.AutoSize = true;
            this.liOdznacz.Location = new System.Drawing.Point(62, 302);
            this.liOdznacz.Name = "liOdznacz";
            this.liOdznacz.Size = new System.Drawing.Size(50, 13);
            this.liOdznacz.TabIndex = 20;
            this.liOdznacz.Text = "Odznacz";
            this.liOdznacz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liOdznacz_LinkClicked);
            // 
            // liZaznaczPozycje
            // 
            this.liZaznaczPozycje.AutoSize = true;
            this.liZaznaczPozycje.Location = new System.Drawing.Point(652, 302);
            this.liZaznaczPozycje.Name = "liZaznaczPozycje";
            this.liZaznaczPozycje.Size = new System.Drawing.Size(50, 13);
            this.liZaznaczPozycje.TabIndex = 21;
            this.liZaznaczPozycje.Text = "Zaznacz";
            this.liZaznaczPozycje.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liZaznaczPozycje_LinkClicked);
            // 
            // liOdznaczPozycje
            // 
            this.liOdznaczPozycje.AutoSize = true;
            this.liOdznaczPozycje.Location = new System.Drawing.Point(708, 302);
            this.liOdznaczPozycje.Name = "liOdznaczPozycje";
            this.liOdznaczPozycje.Size = new System.Drawing.Size(50, 13);
            this.liOdznaczPozycje.TabIndex = 22;
            this.liOdznaczPozycje.Text = "Odznacz";
            this.liOdznaczPozycje.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liOdznaczPozycje_LinkClicked);
            // 
            // liWypiszZaznaczonym
            // 
            this.liWypiszZaznaczonym.AutoSize = true;
            this.liWypiszZaznaczonym.Location = new System.Drawing.Point(770, 302);
            this.liWypiszZaznaczonym.Name = "liWypiszZaznaczonym";
            this.liWypiszZaznaczonym.Size = new System.Drawing.Size(200, 13);
            this.liWypiszZaznaczonym.TabIndex = 23;
            this.liWypiszZaznaczonym.Text = "Wezwanie z zaznaczonych dokumentów";
            this.liWypiszZaznaczonym.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liWypiszZaznaczonym_LinkClicked);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 322);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 13);
            this.label39.TabIndex = 24;
            this.label39.Text = "Szablon e-mail:";
            // 
            // cbSzablony
            // 
            this.cbSzablony.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablony.FormattingEnabled = true;
            this.cbSzablony.Location = new System.Drawing.Point(90, 319);
            this.cbSzablony.Name = "cbSzablony";
            this.cbSzablony.Size = new System.Drawing.Size(140, 21);
            this.cbSzablony.TabIndex = 25;
            // 
            // button3
            // 
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Location = new System.Drawing.Point(236, 317);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(95, 23);
            this.button3.TabIndex = 26;
            this.button3.Text = "E-mail bieżący";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Location = new System.Drawing.Point(333, 317);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "E-mail zaznaczone";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(452, 322);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Szablon SMS:";
            // 
            // cbSzablonySMS
            // 
            this.cbSzablonySMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablonySMS.FormattingEnabled = true;
            this.cbSzablonySMS.Location = new System.Drawing.Point(526, 319);
            this.cbSzablonySMS.Name = "cbSzablonySMS";
            this.cbSzablonySMS.Size = new System.Drawing.Size(140, 21);
            this.cbSzablonySMS.TabIndex = 29;
            // 
            // btUtworzSMSjeden
            // 
            this.btUtworzSMSjeden.UseVisualStyleBackColor = true;
            this.btUtworzSMSjeden.Location = new System.Drawing.Point(672, 317);
            this.btUtworzSMSjeden.Name = "btUtworzSMSjeden";
            this.btUtworzSMSjeden.Size = new System.Drawing.Size(90, 23);
            this.btUtworzSMSjeden.TabIndex = 30;
            this.btUtworzSMSjeden.Text = "SMS bieżący";
            this.btUtworzSMSjeden.Click += new System.EventHandler(this.btUtworzSMSjeden_Click);
            // 
            // btUtworzSMSzaznaczone
            // 
            this.btUtworzSMSzaznaczone.UseVisualStyleBackColor = true;
            this.btUtworzSMSzaznaczone.Location = new System.Drawing.Point(764, 317);
            this.btUtworzSMSzaznaczone.Name = "btUtworzSMSzaznaczone";
            this.btUtworzSMSzaznaczone.Size = new System.Drawing.Size(105, 23);
            this.btUtworzSMSzaznaczone.TabIndex = 31;
            this.btUtworzSMSzaznaczone.Text = "SMS zaznaczone";
            this.btUtworzSMSzaznaczone.Click += new System.EventHandler(this.btUtworzSMSzaznaczone_Click);
            // 
            // button2
            // 
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Location = new System.Drawing.Point(878, 317);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Szablony";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btNowaWiadomosc
            // 
            this.btNowaWiadomosc.UseVisualStyleBackColor = true;
            this.btNowaWiadomosc.Location = new System.Drawing.Point(960, 317);
            this.btNowaWiadomosc.Name = "btNowaWiadomosc";
            this.btNowaWiadomosc.Size = new System.Drawing.Size(102, 23);
            this.btNowaWiadomosc.TabIndex = 33;
            this.btNowaWiadomosc.Text = "Nowa wiadomość";
            this.btNowaWiadomosc.Click += new System.EventHandler(this.btNowaWiadomosc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.buttonZapisz);
            this.groupBox1.Controls.Add(this.txtPolacz);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtUser);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.txtbaza);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtserver1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Serwer SQL";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Serwer SQL:";
            // 
            // txtserver1
            // 
            this.txtserver1.Location = new System.Drawing.Point(110, 22);
            this.txtserver1.Name = "txtserver1";
            this.txtserver1.Size = new System.Drawing.Size(250, 20);
            this.txtserver1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Baza danych:";
            // 
            // txtbaza
            // 
            this.txtbaza.Location = new System.Drawing.Point(110, 48);
            this.txtbaza.Name = "txtbaza";
            this.txtbaza.Size = new System.Drawing.Size(250, 20);
            this.txtbaza.TabIndex = 3;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(110, 74);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(160, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Logowanie Windows";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Użytkownik:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(110, 97);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(250, 20);
            this.txtUser.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Hasło:";
            // 
            // txtPassword
            // 
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Location = new System.Drawing.Point(110, 123);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(250, 20);
            this.txtPassword.TabIndex = 8;
            // 
            // txtPolacz
            // 
            this.txtPolacz.UseVisualStyleBackColor = true;
            this.txtPolacz.Location = new System.Drawing.Point(110, 152);
            this.txtPolacz.Name = "txtPolacz";
            this.txtPolacz.Size = new System.Drawing.Size(120, 23);
            this.txtPolacz.TabIndex = 9;
            this.txtPolacz.Text = "Test połączenia";
            this.txtPolacz.Click += new System.EventHandler(this.txtPolacz_Click);
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.UseVisualStyleBackColor = true;
            this.buttonZapisz.Location = new System.Drawing.Point(236, 152);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(124, 23);
            this.buttonZapisz.TabIndex = 10;
            this.buttonZapisz.Text = "Zapisz ustawienia";
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click_1);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 184);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(360, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Zapis ustawień zamyka program, uruchom go ponownie.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbFirmaWfmag);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cbWspolpraca);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(392, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Współpraca";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Program:";
            // 
            // cbWspolpraca
            // 
            this.cbWspolpraca.FormattingEnabled = true;
            this.cbWspolpraca.Items.AddRange(new object[] {
            "Subiekt GT lub Rewizor GT",
            "Subiekt NEXO lub Rewizor NEXO",
            "WF-MAG",
            "CDN Optima",
            "Tryb samodzielny VeldaniaNEX"});
            this.cbWspolpraca.Location = new System.Drawing.Point(110, 22);
            this.cbWspolpraca.Name = "cbWspolpraca";
            this.cbWspolpraca.Size = new System.Drawing.Size(250, 21);
            this.cbWspolpraca.TabIndex = 1;
            this.cbWspolpraca.SelectedIndexChanged += new System.EventHandler(this.cbWspolpraca_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Firma WF-MAG:";
            // 
            // cbFirmaWfmag
            // 
            this.cbFirmaWfmag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirmaWfmag.Enabled = false;
            this.cbFirmaWfmag.FormattingEnabled = true;
            this.cbFirmaWfmag.Location = new System.Drawing.Point(110, 51);
            this.cbFirmaWfmag.Name = "cbFirmaWfmag";
            this.cbFirmaWfmag.Size = new System.Drawing.Size(250, 21);
            this.cbFirmaWfmag.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btZapiszLic);
            this.groupBox3.Controls.Add(this.licencja);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lbNipPodmiotu);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Location = new System.Drawing.Point(392, 102);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 114);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Licencja";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "NIP podmiotu:";
            // 
            // lbNipPodmiotu
            // 
            this.lbNipPodmiotu.AutoSize = true;
            this.lbNipPodmiotu.Location = new System.Drawing.Point(110, 25);
            this.lbNipPodmiotu.Name = "lbNipPodmiotu";
            this.lbNipPodmiotu.Size = new System.Drawing.Size(100, 13);
            this.lbNipPodmiotu.TabIndex = 1;
            this.lbNipPodmiotu.Text = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 51);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Numer licencji:";
            // 
            // licencja
            // 
            this.licencja.Location = new System.Drawing.Point(110, 48);
            this.licencja.Name = "licencja";
            this.licencja.Size = new System.Drawing.Size(250, 20);
            this.licencja.TabIndex = 3;
            // 
            // btZapiszLic
            // 
            this.btZapiszLic.UseVisualStyleBackColor = true;
            this.btZapiszLic.Location = new System.Drawing.Point(110, 76);
            this.btZapiszLic.Name = "btZapiszLic";
            this.btZapiszLic.Size = new System.Drawing.Size(124, 23);
            this.btZapiszLic.TabIndex = 4;
            this.btZapiszLic.Text = "Zapisz licencję";
            this.btZapiszLic.Click += new System.EventHandler(this.btZapiszLic_Click);
            // 
            // richNaglowki
            // 
            this.richNaglowki.Visible = false;
            this.richNaglowki.Location = new System.Drawing.Point(780, 6);
            this.richNaglowki.Name = "richNaglowki";
            this.richNaglowki.Size = new System.Drawing.Size(280, 18);
            this.richNaglowki.TabIndex = 3;
            // 
            // richPozycje
            // 
            this.richPozycje.Visible = false;
            this.richPozycje.Location = new System.Drawing.Point(780, 26);
            this.richPozycje.Name = "richPozycje";
            this.richPozycje.Size = new System.Drawing.Size(280, 18);
            this.richPozycje.TabIndex = 4;
            // 
            // richNaglowkiWfmag
            // 
            this.richNaglowkiWfmag.Visible = false;
            this.richNaglowkiWfmag.Location = new System.Drawing.Point(780, 46);
            this.richNaglowkiWfmag.Name = "richNaglowkiWfmag";
            this.richNaglowkiWfmag.Size = new System.Drawing.Size(280, 18);
            this.richNaglowkiWfmag.TabIndex = 5;
            // 
            // richPozycjeWfmag
            // 
            this.richPozycjeWfmag.Visible = false;
            this.richPozycjeWfmag.Location = new System.Drawing.Point(780, 66);
            this.richPozycjeWfmag.Name = "richPozycjeWfmag";
            this.richPozycjeWfmag.Size = new System.Drawing.Size(280, 18);
            this.richPozycjeWfmag.TabIndex = 6;
            // 
            // richNaglowkiOptima
            // 
            this.richNaglowkiOptima.Visible = false;
            this.richNaglowkiOptima.Location = new System.Drawing.Point(780, 86);
            this.richNaglowkiOptima.Name = "richNaglowkiOptima";
            this.richNaglowkiOptima.Size = new System.Drawing.Size(280, 18);
            this.richNaglowkiOptima.TabIndex = 7;
            // 
            // richPozycjeOptima
            // 
            this.richPozycjeOptima.Visible = false;
            this.richPozycjeOptima.Location = new System.Drawing.Point(780, 106);
            this.richPozycjeOptima.Name = "richPozycjeOptima";
            this.richPozycjeOptima.Size = new System.Drawing.Size(280, 18);
            this.richPozycjeOptima.TabIndex = 8;
            // 
            // richNaglowkiVeldaniaNEX
            // 
            this.richNaglowkiVeldaniaNEX.Visible = false;
            this.richNaglowkiVeldaniaNEX.Location = new System.Drawing.Point(780, 126);
            this.richNaglowkiVeldaniaNEX.Name = "richNaglowkiVeldaniaNEX";
            this.richNaglowkiVeldaniaNEX.Size = new System.Drawing.Size(280, 18);
            this.richNaglowkiVeldaniaNEX.TabIndex = 9;
            this.richNaglowkiVeldaniaNEX.Text = "select id, CONVERT(bit, 0) AS Wybrane, kh_symbol Symbol, Nazwa, NIP, SUM([Wartość z dokumentu]) [Wartość z dokumentu], SUM([Pozostało do zapłaty]) [Pozostało do zapłaty], MAX([Dni spóźnienia]) [MAX dni]\r\n, case when isnull(email,'')='' then 'Brak e-maila' else email end [E-mail]\r\n, case when len(isnull(Telefon,''))<9 then 'Brak lub zły tel.' else Telefon end Telefon, miasto Miasto, ulica, Miejscowość\r\nfrom (\r\nselect kh_id id, kh_symbol, kh_kod+' '+kh_miasto miasto, kh_ulica+' '+kh_nrdomu+case when kh_nrlokalu<>'' then '/'+kh_nrlokalu else '' end ulica, kh_miasto Miejscowość\r\n, DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE()) [Dni spóźnienia]\r\n, dok_wartoscTowaryB+dok_wartoscUslugiB [Wartość z dokumentu]\r\n, (dok_wartoscTowaryB+dok_wartoscUslugiB)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew) [Pozostało do zapłaty]\r\n, kh_nazwapelna Nazwa, kh_nip NIP, kh_email email, kh_telefon Telefon\r\nfrom nex_wyp_dokumenty\r\ninner join nex_wyp__kontrahenci on kh_Id=dok_khid\r\nwhere dok_id >0 and dok_typ in (10,15,19)\r\nand (dok_wartoscTowaryB+dok_wartoscUslugiB) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo)\r\nand DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE()) between {@od@} and {@do@}\r\nand kh_symbol+' '+kh_nazwapelna+' '+kh_nip+' '+kh_miasto like '%{@szukaj@}%'\r\n) as naglowki\r\ngroup by id, kh_symbol, Nazwa, NIP, email, Telefon, miasto, ulica, Miejscowość\r\nhaving SUM([Pozostało do zapłaty])>0";
            // 
            // richPozycjeVeldaniaNEX
            // 
            this.richPozycjeVeldaniaNEX.Visible = false;
            this.richPozycjeVeldaniaNEX.Location = new System.Drawing.Point(780, 146);
            this.richPozycjeVeldaniaNEX.Name = "richPozycjeVeldaniaNEX";
            this.richPozycjeVeldaniaNEX.Size = new System.Drawing.Size(280, 18);
            this.richPozycjeVeldaniaNEX.TabIndex = 10;
            this.richPozycjeVeldaniaNEX.Text = "select CONVERT(bit, 1) AS Wybrane, dok_dataWystawienia [Data wystawienia], dok_mnem+' '+dok_nrpelny [Nr dokumentu]\r\n, DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE()) [Dni spóźnienia], dok_zaplaconoPrzelewTermin [Termin płatności], 39 nzf_Typ\r\n, dok_wartoscTowaryB+dok_wartoscUslugiB [Wartość z dokumentu]\r\n, (dok_wartoscTowaryB+dok_wartoscUslugiB)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew) [Pozostało do zapłaty]\r\n, kh_nazwapelna Nazwa, kh_nip NIP, kh_email email, kh_telefon Telefon\r\nfrom nex_wyp_dokumenty\r\ninner join nex_wyp__kontrahenci on kh_Id=dok_khid\r\nwhere dok_id >0 and dok_typ in (10,15,19) and kh_id={@id@}\r\nand (dok_wartoscTowaryB+dok_wartoscUslugiB) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo)\r\nand DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE()) between {@od@} and {@do@}\r\norder by dok_dataWystawienia";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.checktest);
            this.groupBox4.Controls.Add(this.chKopiaWiadomosci);
            this.groupBox4.Controls.Add(this.checkssl);
            this.groupBox4.Controls.Add(this.checkedwymaga);
            this.groupBox4.Controls.Add(this.txtNazwa);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtemail);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.txthaslo);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtlogin);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtport);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtserwer);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 330);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Poczta e-mail (SMTP)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serwer SMTP:";
            // 
            // txtserwer
            // 
            this.txtserwer.Location = new System.Drawing.Point(110, 22);
            this.txtserwer.Name = "txtserwer";
            this.txtserwer.Size = new System.Drawing.Size(225, 20);
            this.txtserwer.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Port:";
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(110, 48);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(225, 20);
            this.txtport.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Login:";
            // 
            // txtlogin
            // 
            this.txtlogin.Location = new System.Drawing.Point(110, 74);
            this.txtlogin.Name = "txtlogin";
            this.txtlogin.Size = new System.Drawing.Size(225, 20);
            this.txtlogin.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Hasło:";
            // 
            // txthaslo
            // 
            this.txthaslo.PasswordChar = '*';
            this.txthaslo.Location = new System.Drawing.Point(110, 100);
            this.txthaslo.Name = "txthaslo";
            this.txthaslo.Size = new System.Drawing.Size(225, 20);
            this.txthaslo.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "E-mail nadawcy:";
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(110, 126);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(225, 20);
            this.txtemail.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "Nazwa nadawcy:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(110, 152);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(225, 20);
            this.txtNazwa.TabIndex = 11;
            // 
            // checkedwymaga
            // 
            this.checkedwymaga.AutoSize = true;
            this.checkedwymaga.Location = new System.Drawing.Point(110, 180);
            this.checkedwymaga.Name = "checkedwymaga";
            this.checkedwymaga.Size = new System.Drawing.Size(170, 17);
            this.checkedwymaga.TabIndex = 12;
            this.checkedwymaga.Text = "Serwer wymaga logowania";
            // 
            // checkssl
            // 
            this.checkssl.AutoSize = true;
            this.checkssl.Location = new System.Drawing.Point(110, 200);
            this.checkssl.Name = "checkssl";
            this.checkssl.Size = new System.Drawing.Size(170, 17);
            this.checkssl.TabIndex = 13;
            this.checkssl.Text = "SSL";
            // 
            // chKopiaWiadomosci
            // 
            this.chKopiaWiadomosci.AutoSize = true;
            this.chKopiaWiadomosci.Location = new System.Drawing.Point(110, 220);
            this.chKopiaWiadomosci.Name = "chKopiaWiadomosci";
            this.chKopiaWiadomosci.Size = new System.Drawing.Size(170, 17);
            this.chKopiaWiadomosci.TabIndex = 14;
            this.chKopiaWiadomosci.Text = "Kopia do nadawcy (UDW)";
            // 
            // checktest
            // 
            this.checktest.AutoSize = true;
            this.checktest.Location = new System.Drawing.Point(110, 240);
            this.checktest.Name = "checktest";
            this.checktest.Size = new System.Drawing.Size(220, 17);
            this.checktest.TabIndex = 15;
            this.checktest.Text = "Tryb testowy (tylko do nadawcy)";
            this.checktest.CheckedChanged += new System.EventHandler(this.checktest_CheckedChanged);
            // 
            // button4
            // 
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Location = new System.Drawing.Point(110, 264);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(124, 23);
            this.button4.TabIndex = 16;
            this.button4.Text = "Wyślij test e-mail";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 298);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(330, 26);
            this.label17.TabIndex = 17;
            this.label17.Text = "Port 25 lub 587; SSL zwykle z portem 587.";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.liStanSMS);
            this.groupBox5.Controls.Add(this.liKupSMS);
            this.groupBox5.Controls.Add(this.liKupSMS2);
            this.groupBox5.Controls.Add(this.btTestSMS);
            this.groupBox5.Controls.Add(this.chTestSMS);
            this.groupBox5.Controls.Add(this.textTelSMS);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.textECOsms);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.textHasloSMS);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.textLoginSMS);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.cbCentrumSMS);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Location = new System.Drawing.Point(362, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(350, 330);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "SMS";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Centrum SMS:";
            // 
            // cbCentrumSMS
            // 
            this.cbCentrumSMS.FormattingEnabled = true;
            this.cbCentrumSMS.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbCentrumSMS.Location = new System.Drawing.Point(110, 22);
            this.cbCentrumSMS.Name = "cbCentrumSMS";
            this.cbCentrumSMS.Size = new System.Drawing.Size(60, 21);
            this.cbCentrumSMS.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(176, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(170, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "0 - SMSApi, 1 - bramka własna";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Login SMS:";
            // 
            // textLoginSMS
            // 
            this.textLoginSMS.Location = new System.Drawing.Point(110, 48);
            this.textLoginSMS.Name = "textLoginSMS";
            this.textLoginSMS.Size = new System.Drawing.Size(225, 20);
            this.textLoginSMS.TabIndex = 4;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 77);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 13);
            this.label34.TabIndex = 5;
            this.label34.Text = "Hasło SMS:";
            // 
            // textHasloSMS
            // 
            this.textHasloSMS.PasswordChar = '*';
            this.textHasloSMS.Location = new System.Drawing.Point(110, 74);
            this.textHasloSMS.Name = "textHasloSMS";
            this.textHasloSMS.Size = new System.Drawing.Size(225, 20);
            this.textHasloSMS.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Nadawca SMS:";
            // 
            // textECOsms
            // 
            this.textECOsms.Location = new System.Drawing.Point(110, 100);
            this.textECOsms.Name = "textECOsms";
            this.textECOsms.Size = new System.Drawing.Size(225, 20);
            this.textECOsms.TabIndex = 8;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 129);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 13);
            this.label35.TabIndex = 9;
            this.label35.Text = "Telefon testowy:";
            // 
            // textTelSMS
            // 
            this.textTelSMS.Location = new System.Drawing.Point(110, 126);
            this.textTelSMS.Name = "textTelSMS";
            this.textTelSMS.Size = new System.Drawing.Size(225, 20);
            this.textTelSMS.TabIndex = 10;
            // 
            // chTestSMS
            // 
            this.chTestSMS.AutoSize = true;
            this.chTestSMS.Location = new System.Drawing.Point(110, 154);
            this.chTestSMS.Name = "chTestSMS";
            this.chTestSMS.Size = new System.Drawing.Size(230, 17);
            this.chTestSMS.TabIndex = 11;
            this.chTestSMS.Text = "Tryb testowy (tylko na telefon testowy)";
            this.chTestSMS.CheckedChanged += new System.EventHandler(this.chTestSMS_CheckedChanged);
            // 
            // btTestSMS
            // 
            this.btTestSMS.UseVisualStyleBackColor = true;
            this.btTestSMS.Location = new System.Drawing.Point(110, 178);
            this.btTestSMS.Name = "btTestSMS";
            this.btTestSMS.Size = new System.Drawing.Size(124, 23);
            this.btTestSMS.TabIndex = 12;
            this.btTestSMS.Text = "Wyślij test SMS";
            this.btTestSMS.Click += new System.EventHandler(this.btTestSMS_Click);
            // 
            // liKupSMS2
            // 
            this.liKupSMS2.AutoSize = true;
            this.liKupSMS2.Location = new System.Drawing.Point(110, 212);
            this.liKupSMS2.Name = "liKupSMS2";
            this.liKupSMS2.Size = new System.Drawing.Size(100, 13);
            this.liKupSMS2.TabIndex = 13;
            this.liKupSMS2.Text = "Stan konta SMS";
            this.liKupSMS2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liKupSMS2_LinkClicked);
            // 
            // liKupSMS
            // 
            this.liKupSMS.AutoSize = true;
            this.liKupSMS.Location = new System.Drawing.Point(110, 232);
            this.liKupSMS.Name = "liKupSMS";
            this.liKupSMS.Size = new System.Drawing.Size(100, 13);
            this.liKupSMS.TabIndex = 14;
            this.liKupSMS.Text = "Kup pakiet SMS";
            this.liKupSMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liKupSMS_LinkClicked);
            // 
            // liStanSMS
            // 
            this.liStanSMS.AutoSize = true;
            this.liStanSMS.Location = new System.Drawing.Point(110, 252);
            this.liStanSMS.Name = "liStanSMS";
            this.liStanSMS.Size = new System.Drawing.Size(100, 13);
            this.liStanSMS.TabIndex = 15;
            this.liStanSMS.Text = "Pakiety SMS";
            this.liStanSMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liStanSMS_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.textIdWiadomosci);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Location = new System.Drawing.Point(718, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(344, 200);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.Text = "Wiadomości";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Id wiadomości:";
            // 
            // textIdWiadomosci
            // 
            this.textIdWiadomosci.Location = new System.Drawing.Point(110, 22);
            this.textIdWiadomosci.Name = "textIdWiadomosci";
            this.textIdWiadomosci.Size = new System.Drawing.Size(220, 20);
            this.textIdWiadomosci.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(320, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Tym znacznikiem są oznaczane moje wiadomości.";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(320, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Znaczniki: {Platnik} {Miasto} {Ulica} {Nr} {DataWystawienia}";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(320, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "{TabelaDokumentow} {TabelaDokumentowEn}";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 114);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(320, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "{WartoscRazem} {WartoscPierwotnaRazem}";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 134);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(320, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "{LinkDotpay} {KwotaDotpay} {ProcentDotpay}";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.nrDotpayProwizja);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.textIdDotpay);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Location = new System.Drawing.Point(718, 212);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(344, 124);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.Text = "Dotpay";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 25);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Id Dotpay:";
            // 
            // textIdDotpay
            // 
            this.textIdDotpay.Location = new System.Drawing.Point(110, 22);
            this.textIdDotpay.Name = "textIdDotpay";
            this.textIdDotpay.Size = new System.Drawing.Size(220, 20);
            this.textIdDotpay.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 51);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "Prowizja %:";
            // 
            // nrDotpayProwizja
            // 
            this.nrDotpayProwizja.DecimalPlaces = 2;
            this.nrDotpayProwizja.Location = new System.Drawing.Point(110, 48);
            this.nrDotpayProwizja.Name = "nrDotpayProwizja";
            this.nrDotpayProwizja.Size = new System.Drawing.Size(80, 20);
            this.nrDotpayProwizja.TabIndex = 3;
            // 
            // textSzukajEmail
            // 
            this.textSzukajEmail.Location = new System.Drawing.Point(126, 6);
            this.textSzukajEmail.Name = "textSzukajEmail";
            this.textSzukajEmail.Size = new System.Drawing.Size(250, 20);
            this.textSzukajEmail.TabIndex = 0;
            this.textSzukajEmail.TextChanged += new System.EventHandler(this.textSzukajEmail_TextChanged);
            // 
            // btSzukajEmail
            // 
            this.btSzukajEmail.UseVisualStyleBackColor = true;
            this.btSzukajEmail.Location = new System.Drawing.Point(382, 4);
            this.btSzukajEmail.Name = "btSzukajEmail";
            this.btSzukajEmail.Size = new System.Drawing.Size(60, 23);
            this.btSzukajEmail.TabIndex = 1;
            this.btSzukajEmail.Text = "Szukaj";
            this.btSzukajEmail.Click += new System.EventHandler(this.btSzukajEmail_Click);
            // 
            // chMojeEmail
            // 
            this.chMojeEmail.AutoSize = true;
            this.chMojeEmail.Location = new System.Drawing.Point(452, 8);
            this.chMojeEmail.Name = "chMojeEmail";
            this.chMojeEmail.Size = new System.Drawing.Size(120, 17);
            this.chMojeEmail.TabIndex = 2;
            this.chMojeEmail.Text = "Tylko moje";
            this.chMojeEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chMojeEmail_MouseClick);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(580, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "Temat:";
            // 
            // textBlad
            // 
            this.textBlad.ReadOnly = true;
            this.textBlad.Location = new System.Drawing.Point(624, 6);
            this.textBlad.Name = "textBlad";
            this.textBlad.Size = new System.Drawing.Size(300, 20);
            this.textBlad.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 13);
            this.label31.TabIndex = 5;
            this.label31.Text = "Wiadomości e-mail";
            // 
            // btNowe
            // 
            this.btNowe.UseVisualStyleBackColor = true;
            this.btNowe.Location = new System.Drawing.Point(6, 32);
            this.btNowe.Name = "btNowe";
            this.btNowe.Size = new System.Drawing.Size(114, 23);
            this.btNowe.TabIndex = 6;
            this.btNowe.Text = "Do wysłania";
            this.btNowe.Click += new System.EventHandler(this.btNowe_Click);
            // 
            // button5
            // 
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Location = new System.Drawing.Point(6, 58);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(114, 23);
            this.button5.TabIndex = 7;
            this.button5.Text = "Wysłane";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Location = new System.Drawing.Point(6, 84);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(114, 23);
            this.button6.TabIndex = 8;
            this.button6.Text = "Wszystkie";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btWyslij
            // 
            this.btWyslij.UseVisualStyleBackColor = true;
            this.btWyslij.Location = new System.Drawing.Point(6, 120);
            this.btWyslij.Name = "btWyslij";
            this.btWyslij.Size = new System.Drawing.Size(114, 23);
            this.btWyslij.TabIndex = 9;
            this.btWyslij.Text = "Wyślij wszystkie";
            this.btWyslij.Click += new System.EventHandler(this.btWyslij_Click);
            // 
            // btWyslijWybrane
            // 
            this.btWyslijWybrane.UseVisualStyleBackColor = true;
            this.btWyslijWybrane.Location = new System.Drawing.Point(6, 146);
            this.btWyslijWybrane.Name = "btWyslijWybrane";
            this.btWyslijWybrane.Size = new System.Drawing.Size(114, 23);
            this.btWyslijWybrane.TabIndex = 10;
            this.btWyslijWybrane.Text = "Wyślij zaznaczone";
            this.btWyslijWybrane.Click += new System.EventHandler(this.btWyslijWybrane_Click);
            // 
            // bt_usun
            // 
            this.bt_usun.UseVisualStyleBackColor = true;
            this.bt_usun.Location = new System.Drawing.Point(6, 182);
            this.bt_usun.Name = "bt_usun";
            this.bt_usun.Size = new System.Drawing.Size(114, 23);
            this.bt_usun.TabIndex = 11;
            this.bt_usun.Text = "Usuń zaznaczone";
            this.bt_usun.Click += new System.EventHandler(this.bt_usun_Click);
            // 
            // liZaznaczWiad
            // 
            this.liZaznaczWiad.AutoSize = true;
            this.liZaznaczWiad.Location = new System.Drawing.Point(6, 214);
            this.liZaznaczWiad.Name = "liZaznaczWiad";
            this.liZaznaczWiad.Size = new System.Drawing.Size(50, 13);
            this.liZaznaczWiad.TabIndex = 12;
            this.liZaznaczWiad.Text = "Zaznacz";
            this.liZaznaczWiad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liZaznaczWiad_LinkClicked);
            // 
            // liOdznaczWiad
            // 
            this.liOdznaczWiad.AutoSize = true;
            this.liOdznaczWiad.Location = new System.Drawing.Point(62, 214);
            this.liOdznaczWiad.Name = "liOdznaczWiad";
            this.liOdznaczWiad.Size = new System.Drawing.Size(50, 13);
            this.liOdznaczWiad.TabIndex = 13;
            this.liOdznaczWiad.Text = "Odznacz";
            this.liOdznaczWiad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liOdznaczWiad_LinkClicked);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 238);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "Ilość:";
            // 
            // lbIloscEmail
            // 
            this.lbIloscEmail.AutoSize = true;
            this.lbIloscEmail.Location = new System.Drawing.Point(50, 238);
            this.lbIloscEmail.Name = "lbIloscEmail";
            this.lbIloscEmail.Size = new System.Drawing.Size(40, 13);
            this.lbIloscEmail.TabIndex = 15;
            this.lbIloscEmail.Text = "0";
            // 
            // dgvWiadomosci
            // 
            this.dgvWiadomosci.AllowUserToAddRows = false;
            this.dgvWiadomosci.AllowUserToDeleteRows = false;
            this.dgvWiadomosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWiadomosci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWiadomosci.Location = new System.Drawing.Point(126, 32);
            this.dgvWiadomosci.Name = "dgvWiadomosci";
            this.dgvWiadomosci.Size = new System.Drawing.Size(935, 290);
            this.dgvWiadomosci.TabIndex = 16;
            this.dgvWiadomosci.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWiadomosci_CellDoubleClick);
            this.dgvWiadomosci.Sorted += new System.EventHandler(this.dgvWiadomosci_Sorted);
            // 
            // textSzukajSMS
            // 
            this.textSzukajSMS.Location = new System.Drawing.Point(126, 6);
            this.textSzukajSMS.Name = "textSzukajSMS";
            this.textSzukajSMS.Size = new System.Drawing.Size(250, 20);
            this.textSzukajSMS.TabIndex = 0;
            this.textSzukajSMS.TextChanged += new System.EventHandler(this.textSzukajSMS_TextChanged);
            // 
            // btSzukajSMS
            // 
            this.btSzukajSMS.UseVisualStyleBackColor = true;
            this.btSzukajSMS.Location = new System.Drawing.Point(382, 4);
            this.btSzukajSMS.Name = "btSzukajSMS";
            this.btSzukajSMS.Size = new System.Drawing.Size(60, 23);
            this.btSzukajSMS.TabIndex = 1;
            this.btSzukajSMS.Text = "Szukaj";
            this.btSzukajSMS.Click += new System.EventHandler(this.btSzukajSMS_Click);
            // 
            // chMojeSMS
            // 
            this.chMojeSMS.AutoSize = true;
            this.chMojeSMS.Location = new System.Drawing.Point(452, 8);
            this.chMojeSMS.Name = "chMojeSMS";
            this.chMojeSMS.Size = new System.Drawing.Size(120, 17);
            this.chMojeSMS.TabIndex = 2;
            this.chMojeSMS.Text = "Tylko moje";
            this.chMojeSMS.Click += new System.EventHandler(this.chMojeSMS_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "Wiadomości SMS";
            // 
            // button11
            // 
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Location = new System.Drawing.Point(6, 32);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(114, 23);
            this.button11.TabIndex = 4;
            this.button11.Text = "Do wysłania";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Location = new System.Drawing.Point(6, 58);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(114, 23);
            this.button10.TabIndex = 5;
            this.button10.Text = "Wysłane";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Location = new System.Drawing.Point(6, 84);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(114, 23);
            this.button9.TabIndex = 6;
            this.button9.Text = "Wszystkie";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Location = new System.Drawing.Point(6, 110);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(114, 23);
            this.button7.TabIndex = 7;
            this.button7.Text = "Zaplanowane";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btWyslijSMS
            // 
            this.btWyslijSMS.UseVisualStyleBackColor = true;
            this.btWyslijSMS.Location = new System.Drawing.Point(6, 146);
            this.btWyslijSMS.Name = "btWyslijSMS";
            this.btWyslijSMS.Size = new System.Drawing.Size(114, 23);
            this.btWyslijSMS.TabIndex = 8;
            this.btWyslijSMS.Text = "Wyślij wszystkie";
            this.btWyslijSMS.Click += new System.EventHandler(this.btWyslijSMS_Click);
            // 
            // btWyslijSMSWybrane
            // 
            this.btWyslijSMSWybrane.UseVisualStyleBackColor = true;
            this.btWyslijSMSWybrane.Location = new System.Drawing.Point(6, 172);
            this.btWyslijSMSWybrane.Name = "btWyslijSMSWybrane";
            this.btWyslijSMSWybrane.Size = new System.Drawing.Size(114, 23);
            this.btWyslijSMSWybrane.TabIndex = 9;
            this.btWyslijSMSWybrane.Text = "Wyślij zaznaczone";
            this.btWyslijSMSWybrane.Click += new System.EventHandler(this.btWyslijSMSWybrane_Click);
            // 
            // button12
            // 
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Location = new System.Drawing.Point(6, 208);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(114, 23);
            this.button12.TabIndex = 10;
            this.button12.Text = "Usuń zaznaczone";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 240);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(50, 13);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.Text = "Zaznacz";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(62, 240);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(50, 13);
            this.linkLabel2.TabIndex = 12;
            this.linkLabel2.Text = "Odznacz";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // lbIloscSMS
            // 
            this.lbIloscSMS.AutoSize = true;
            this.lbIloscSMS.Location = new System.Drawing.Point(6, 264);
            this.lbIloscSMS.Name = "lbIloscSMS";
            this.lbIloscSMS.Size = new System.Drawing.Size(40, 13);
            this.lbIloscSMS.TabIndex = 13;
            this.lbIloscSMS.Text = "0";
            // 
            // dgvWiadomosciSMS
            // 
            this.dgvWiadomosciSMS.AllowUserToAddRows = false;
            this.dgvWiadomosciSMS.AllowUserToDeleteRows = false;
            this.dgvWiadomosciSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWiadomosciSMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWiadomosciSMS.Location = new System.Drawing.Point(126, 32);
            this.dgvWiadomosciSMS.Name = "dgvWiadomosciSMS";
            this.dgvWiadomosciSMS.Size = new System.Drawing.Size(935, 290);
            this.dgvWiadomosciSMS.TabIndex = 14;
            this.dgvWiadomosciSMS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWiadomosciSMS_CellDoubleClick);
            this.dgvWiadomosciSMS.Sorted += new System.EventHandler(this.dgvWiadomosciSMS_Sorted);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 32);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Błędy wysyłki:";
            // 
            // rBlad
            // 
            this.rBlad.ReadOnly = true;
            this.rBlad.Location = new System.Drawing.Point(126, 32);
            this.rBlad.Name = "rBlad";
            this.rBlad.Size = new System.Drawing.Size(935, 290);
            this.rBlad.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 752);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wezwania do zapłaty - e-mail i SMS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWiadomosciSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWiadomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDotpayProwizja)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWieleWalut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liczbadniDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liczbadni)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
