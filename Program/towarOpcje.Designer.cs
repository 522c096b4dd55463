namespace Program
{
    partial class towarOpcje
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbDodatkowe;
        private System.Windows.Forms.CheckBox chHaldlowiecProwizja;
        private System.Windows.Forms.CheckBox chMechanikProwizja;
        private System.Windows.Forms.CheckBox chWymuszajOpisUkryty;
        private System.Windows.Forms.CheckBox chWymuszajOpis;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label laTwPole1;
        private System.Windows.Forms.TextBox textTwPole1;
        private System.Windows.Forms.Label laTwPole2;
        private System.Windows.Forms.TextBox textTwPole2;
        private System.Windows.Forms.Label laTwPole6;
        private System.Windows.Forms.TextBox textTwPole6;
        private System.Windows.Forms.Label laTwPole5;
        private System.Windows.Forms.TextBox textTwPole5;
        private System.Windows.Forms.Label laTwPole4;
        private System.Windows.Forms.TextBox textTwPole4;
        private System.Windows.Forms.Label laTwPole3;
        private System.Windows.Forms.TextBox textTwPole3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nrMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nrMin;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TextBox textUwagi;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox textKodyInne;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbBazar;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox textKomunikat;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chKomunikatOkno;
        private System.Windows.Forms.CheckBox chLiczCzasRezerwacji;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(towarOpcje));
            this.gbDodatkowe = new System.Windows.Forms.GroupBox();
            this.cbBazar = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.nrMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.nrMin = new System.Windows.Forms.NumericUpDown();
            this.laTwPole1 = new System.Windows.Forms.Label();
            this.textTwPole1 = new System.Windows.Forms.TextBox();
            this.laTwPole2 = new System.Windows.Forms.Label();
            this.chWymuszajOpis = new System.Windows.Forms.CheckBox();
            this.chWymuszajOpisUkryty = new System.Windows.Forms.CheckBox();
            this.textTwPole2 = new System.Windows.Forms.TextBox();
            this.chMechanikProwizja = new System.Windows.Forms.CheckBox();
            this.laTwPole6 = new System.Windows.Forms.Label();
            this.chHaldlowiecProwizja = new System.Windows.Forms.CheckBox();
            this.textTwPole6 = new System.Windows.Forms.TextBox();
            this.laTwPole5 = new System.Windows.Forms.Label();
            this.textTwPole5 = new System.Windows.Forms.TextBox();
            this.laTwPole4 = new System.Windows.Forms.Label();
            this.textTwPole4 = new System.Windows.Forms.TextBox();
            this.laTwPole3 = new System.Windows.Forms.Label();
            this.textTwPole3 = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textKomunikat = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chKomunikatOkno = new System.Windows.Forms.CheckBox();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textKodyInne = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chLiczCzasRezerwacji = new System.Windows.Forms.CheckBox();
            this.gbDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMin)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDodatkowe
            // 
            this.gbDodatkowe.Controls.Add(this.chLiczCzasRezerwacji);
            this.gbDodatkowe.Controls.Add(this.cbBazar);
            this.gbDodatkowe.Controls.Add(this.label15);
            this.gbDodatkowe.Controls.Add(this.label20);
            this.gbDodatkowe.Controls.Add(this.nrMax);
            this.gbDodatkowe.Controls.Add(this.label19);
            this.gbDodatkowe.Controls.Add(this.nrMin);
            this.gbDodatkowe.Controls.Add(this.laTwPole1);
            this.gbDodatkowe.Controls.Add(this.textTwPole1);
            this.gbDodatkowe.Controls.Add(this.laTwPole2);
            this.gbDodatkowe.Controls.Add(this.chWymuszajOpis);
            this.gbDodatkowe.Controls.Add(this.chWymuszajOpisUkryty);
            this.gbDodatkowe.Controls.Add(this.textTwPole2);
            this.gbDodatkowe.Controls.Add(this.chMechanikProwizja);
            this.gbDodatkowe.Controls.Add(this.laTwPole6);
            this.gbDodatkowe.Controls.Add(this.chHaldlowiecProwizja);
            this.gbDodatkowe.Controls.Add(this.textTwPole6);
            this.gbDodatkowe.Controls.Add(this.laTwPole5);
            this.gbDodatkowe.Controls.Add(this.textTwPole5);
            this.gbDodatkowe.Controls.Add(this.laTwPole4);
            this.gbDodatkowe.Controls.Add(this.textTwPole4);
            this.gbDodatkowe.Controls.Add(this.laTwPole3);
            this.gbDodatkowe.Controls.Add(this.textTwPole3);
            this.gbDodatkowe.Location = new System.Drawing.Point(6, 6);
            this.gbDodatkowe.Name = "gbDodatkowe";
            this.gbDodatkowe.Size = new System.Drawing.Size(387, 401);
            this.gbDodatkowe.TabIndex = 15;
            this.gbDodatkowe.TabStop = false;
            this.gbDodatkowe.Text = "Dodatkowe";
            // 
            // cbBazar
            // 
            this.cbBazar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBazar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbBazar.ForeColor = System.Drawing.Color.Navy;
            this.cbBazar.FormattingEnabled = true;
            this.cbBazar.Items.AddRange(new object[] {
            "Nie",
            "Grupa",
            "Wszyscy"});
            this.cbBazar.Location = new System.Drawing.Point(299, 303);
            this.cbBazar.Name = "cbBazar";
            this.cbBazar.Size = new System.Drawing.Size(82, 21);
            this.cbBazar.TabIndex = 228;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(234, 306);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 227;
            this.label15.Text = "BazarNEX:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(6, 280);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(160, 13);
            this.label20.TabIndex = 225;
            this.label20.Text = "Stan maksymalny dla magazynu:";
            // 
            // nrMax
            // 
            this.nrMax.DecimalPlaces = 3;
            this.nrMax.ForeColor = System.Drawing.Color.Green;
            this.nrMax.Location = new System.Drawing.Point(299, 278);
            this.nrMax.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.nrMax.Name = "nrMax";
            this.nrMax.Size = new System.Drawing.Size(82, 20);
            this.nrMax.TabIndex = 226;
            this.nrMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(6, 255);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(148, 13);
            this.label19.TabIndex = 223;
            this.label19.Text = "Stan minimalny dla magazynu:";
            // 
            // nrMin
            // 
            this.nrMin.DecimalPlaces = 3;
            this.nrMin.ForeColor = System.Drawing.Color.Red;
            this.nrMin.Location = new System.Drawing.Point(299, 253);
            this.nrMin.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.nrMin.Name = "nrMin";
            this.nrMin.Size = new System.Drawing.Size(82, 20);
            this.nrMin.TabIndex = 224;
            this.nrMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // laTwPole1
            // 
            this.laTwPole1.AutoSize = true;
            this.laTwPole1.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole1.Location = new System.Drawing.Point(6, 16);
            this.laTwPole1.Name = "laTwPole1";
            this.laTwPole1.Size = new System.Drawing.Size(77, 13);
            this.laTwPole1.TabIndex = 222;
            this.laTwPole1.Text = "Kod kreskowy:";
            // 
            // textTwPole1
            // 
            this.textTwPole1.BackColor = System.Drawing.Color.Azure;
            this.textTwPole1.Location = new System.Drawing.Point(28, 32);
            this.textTwPole1.MaxLength = 100;
            this.textTwPole1.Name = "textTwPole1";
            this.textTwPole1.Size = new System.Drawing.Size(353, 20);
            this.textTwPole1.TabIndex = 221;
            // 
            // laTwPole2
            // 
            this.laTwPole2.AutoSize = true;
            this.laTwPole2.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole2.Location = new System.Drawing.Point(6, 55);
            this.laTwPole2.Name = "laTwPole2";
            this.laTwPole2.Size = new System.Drawing.Size(77, 13);
            this.laTwPole2.TabIndex = 220;
            this.laTwPole2.Text = "Kod kreskowy:";
            // 
            // chWymuszajOpis
            // 
            this.chWymuszajOpis.AutoSize = true;
            this.chWymuszajOpis.ForeColor = System.Drawing.Color.Navy;
            this.chWymuszajOpis.Location = new System.Drawing.Point(9, 305);
            this.chWymuszajOpis.Name = "chWymuszajOpis";
            this.chWymuszajOpis.Size = new System.Drawing.Size(183, 17);
            this.chWymuszajOpis.TabIndex = 199;
            this.chWymuszajOpis.Text = "Wymuszaj \"Opis nasz\" do pozycji";
            this.chWymuszajOpis.UseVisualStyleBackColor = true;
            // 
            // chWymuszajOpisUkryty
            // 
            this.chWymuszajOpisUkryty.AutoSize = true;
            this.chWymuszajOpisUkryty.ForeColor = System.Drawing.Color.Navy;
            this.chWymuszajOpisUkryty.Location = new System.Drawing.Point(9, 328);
            this.chWymuszajOpisUkryty.Name = "chWymuszajOpisUkryty";
            this.chWymuszajOpisUkryty.Size = new System.Drawing.Size(189, 17);
            this.chWymuszajOpisUkryty.TabIndex = 200;
            this.chWymuszajOpisUkryty.Text = "Wymuszaj \"Opis ukryty\" do pozycji";
            this.chWymuszajOpisUkryty.UseVisualStyleBackColor = true;
            // 
            // textTwPole2
            // 
            this.textTwPole2.BackColor = System.Drawing.Color.Azure;
            this.textTwPole2.Location = new System.Drawing.Point(28, 71);
            this.textTwPole2.MaxLength = 100;
            this.textTwPole2.Name = "textTwPole2";
            this.textTwPole2.Size = new System.Drawing.Size(353, 20);
            this.textTwPole2.TabIndex = 219;
            // 
            // chMechanikProwizja
            // 
            this.chMechanikProwizja.AutoSize = true;
            this.chMechanikProwizja.ForeColor = System.Drawing.Color.Navy;
            this.chMechanikProwizja.Location = new System.Drawing.Point(9, 351);
            this.chMechanikProwizja.Name = "chMechanikProwizja";
            this.chMechanikProwizja.Size = new System.Drawing.Size(182, 17);
            this.chMechanikProwizja.TabIndex = 201;
            this.chMechanikProwizja.Text = "Nie naliczaj prowizji mechanikowi";
            this.chMechanikProwizja.UseVisualStyleBackColor = true;
            // 
            // laTwPole6
            // 
            this.laTwPole6.AutoSize = true;
            this.laTwPole6.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole6.Location = new System.Drawing.Point(6, 211);
            this.laTwPole6.Name = "laTwPole6";
            this.laTwPole6.Size = new System.Drawing.Size(77, 13);
            this.laTwPole6.TabIndex = 218;
            this.laTwPole6.Text = "Kod kreskowy:";
            // 
            // chHaldlowiecProwizja
            // 
            this.chHaldlowiecProwizja.AutoSize = true;
            this.chHaldlowiecProwizja.ForeColor = System.Drawing.Color.Navy;
            this.chHaldlowiecProwizja.Location = new System.Drawing.Point(9, 374);
            this.chHaldlowiecProwizja.Name = "chHaldlowiecProwizja";
            this.chHaldlowiecProwizja.Size = new System.Drawing.Size(182, 17);
            this.chHaldlowiecProwizja.TabIndex = 202;
            this.chHaldlowiecProwizja.Text = "Nie naliczaj prowizji handlowcowi";
            this.chHaldlowiecProwizja.UseVisualStyleBackColor = true;
            // 
            // textTwPole6
            // 
            this.textTwPole6.BackColor = System.Drawing.Color.Azure;
            this.textTwPole6.Location = new System.Drawing.Point(28, 227);
            this.textTwPole6.MaxLength = 100;
            this.textTwPole6.Name = "textTwPole6";
            this.textTwPole6.Size = new System.Drawing.Size(353, 20);
            this.textTwPole6.TabIndex = 217;
            // 
            // laTwPole5
            // 
            this.laTwPole5.AutoSize = true;
            this.laTwPole5.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole5.Location = new System.Drawing.Point(6, 172);
            this.laTwPole5.Name = "laTwPole5";
            this.laTwPole5.Size = new System.Drawing.Size(77, 13);
            this.laTwPole5.TabIndex = 216;
            this.laTwPole5.Text = "Kod kreskowy:";
            // 
            // textTwPole5
            // 
            this.textTwPole5.BackColor = System.Drawing.Color.Azure;
            this.textTwPole5.Location = new System.Drawing.Point(28, 188);
            this.textTwPole5.MaxLength = 100;
            this.textTwPole5.Name = "textTwPole5";
            this.textTwPole5.Size = new System.Drawing.Size(353, 20);
            this.textTwPole5.TabIndex = 215;
            // 
            // laTwPole4
            // 
            this.laTwPole4.AutoSize = true;
            this.laTwPole4.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole4.Location = new System.Drawing.Point(6, 133);
            this.laTwPole4.Name = "laTwPole4";
            this.laTwPole4.Size = new System.Drawing.Size(77, 13);
            this.laTwPole4.TabIndex = 214;
            this.laTwPole4.Text = "Kod kreskowy:";
            // 
            // textTwPole4
            // 
            this.textTwPole4.BackColor = System.Drawing.Color.Azure;
            this.textTwPole4.Location = new System.Drawing.Point(28, 149);
            this.textTwPole4.MaxLength = 100;
            this.textTwPole4.Name = "textTwPole4";
            this.textTwPole4.Size = new System.Drawing.Size(353, 20);
            this.textTwPole4.TabIndex = 213;
            // 
            // laTwPole3
            // 
            this.laTwPole3.AutoSize = true;
            this.laTwPole3.ForeColor = System.Drawing.Color.Navy;
            this.laTwPole3.Location = new System.Drawing.Point(6, 94);
            this.laTwPole3.Name = "laTwPole3";
            this.laTwPole3.Size = new System.Drawing.Size(77, 13);
            this.laTwPole3.TabIndex = 212;
            this.laTwPole3.Text = "Kod kreskowy:";
            // 
            // textTwPole3
            // 
            this.textTwPole3.BackColor = System.Drawing.Color.Azure;
            this.textTwPole3.Location = new System.Drawing.Point(28, 110);
            this.textTwPole3.MaxLength = 100;
            this.textTwPole3.Name = "textTwPole3";
            this.textTwPole3.Size = new System.Drawing.Size(353, 20);
            this.textTwPole3.TabIndex = 211;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Location = new System.Drawing.Point(334, 444);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 16;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(7, 449);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Opcja dostępna w wersji PRO";
            this.label3.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(407, 439);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbDodatkowe);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(399, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dodatkowe";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textKomunikat);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.chKomunikatOkno);
            this.tabPage2.Controls.Add(this.textUwagi);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.textKodyInne);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(399, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Inne";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textKomunikat
            // 
            this.textKomunikat.BackColor = System.Drawing.Color.Azure;
            this.textKomunikat.Location = new System.Drawing.Point(3, 263);
            this.textKomunikat.MaxLength = 1110;
            this.textKomunikat.Multiline = true;
            this.textKomunikat.Name = "textKomunikat";
            this.textKomunikat.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textKomunikat.Size = new System.Drawing.Size(393, 72);
            this.textKomunikat.TabIndex = 213;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(4, 247);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(117, 13);
            this.label25.TabIndex = 214;
            this.label25.Text = "Komunikat po wyborze:";
            // 
            // chKomunikatOkno
            // 
            this.chKomunikatOkno.AutoSize = true;
            this.chKomunikatOkno.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chKomunikatOkno.ForeColor = System.Drawing.Color.Navy;
            this.chKomunikatOkno.Location = new System.Drawing.Point(138, 245);
            this.chKomunikatOkno.Name = "chKomunikatOkno";
            this.chKomunikatOkno.Size = new System.Drawing.Size(258, 17);
            this.chKomunikatOkno.TabIndex = 215;
            this.chKomunikatOkno.Text = "Wyświetl okno z komunikatem (domyślnie dymek)\r\n";
            this.chKomunikatOkno.UseVisualStyleBackColor = true;
            // 
            // textUwagi
            // 
            this.textUwagi.BackColor = System.Drawing.Color.Azure;
            this.textUwagi.Location = new System.Drawing.Point(3, 142);
            this.textUwagi.MaxLength = 1110;
            this.textUwagi.Multiline = true;
            this.textUwagi.Name = "textUwagi";
            this.textUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textUwagi.Size = new System.Drawing.Size(393, 88);
            this.textUwagi.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(4, 126);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Uwagi:";
            // 
            // textKodyInne
            // 
            this.textKodyInne.BackColor = System.Drawing.Color.Azure;
            this.textKodyInne.Location = new System.Drawing.Point(3, 25);
            this.textKodyInne.MaxLength = 1110;
            this.textKodyInne.Multiline = true;
            this.textKodyInne.Name = "textKodyInne";
            this.textKodyInne.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textKodyInne.Size = new System.Drawing.Size(393, 88);
            this.textKodyInne.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(4, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Kody powiązane:";
            // 
            // chLiczCzasRezerwacji
            // 
            this.chLiczCzasRezerwacji.AutoSize = true;
            this.chLiczCzasRezerwacji.ForeColor = System.Drawing.Color.Navy;
            this.chLiczCzasRezerwacji.Location = new System.Drawing.Point(237, 328);
            this.chLiczCzasRezerwacji.Name = "chLiczCzasRezerwacji";
            this.chLiczCzasRezerwacji.Size = new System.Drawing.Size(147, 17);
            this.chLiczCzasRezerwacji.TabIndex = 229;
            this.chLiczCzasRezerwacji.Text = "Licz czas w rezerwacjach";
            this.chLiczCzasRezerwacji.UseVisualStyleBackColor = true;
            // 
            // towarOpcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(418, 474);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btZapisz);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "towarOpcje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opcje dodatkowe - Towar";
            this.Load += new System.EventHandler(this.towarOpcje_Load);
            this.gbDodatkowe.ResumeLayout(false);
            this.gbDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMin)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
