/*
 * Edits one alternative price entry: a period type, a starting number of periods and a gross
 * price, with net and gross kept in step through the fixed multiplier. The odczyt flag stops each
 * ValueChanged handler from re-triggering the other. Because the flag starts true, the caller can
 * preset nrCenaBrutto before showing the form; Shown then derives the net value once and unlocks
 * editing.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Cena inna kartoteki pojazdu/urządzenia: za ile okresów (numericUpDown1) jakiego rodzaju
    /// (comboBox1: Doba, Godz.) obowiązuje cena brutto nrCenaBrutto. Netto przelicza się z
    /// brutto i odwrotnie (stawka 23%); odczyt wstrzymuje przeliczanie w czasie wypełniania pól.
    /// </summary>
    public class pojazdyAddCeny : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.NumericUpDown nrCenaNetto;
        public System.Windows.Forms.NumericUpDown nrCenaBrutto;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public bool odczyt = true;
        /// <summary>
        /// Gross = net × mnoznik and net = gross ÷ mnoznik, both rounded to 2 places; e.g. gross
        /// 123.00 gives net 100.00, and net 10.00 gives gross 12.30.
        /// </summary>
        public decimal mnoznik = 1.23m;

        public pojazdyAddCeny()
        {
            InitializeComponent();
        }

        private void pojazdyAddCeny_Shown(object sender, EventArgs e)
        {
            odczyt = true;
            nrCenaNetto.Value = Math.Round(nrCenaBrutto.Value / mnoznik, 2);
            odczyt = false;
        }

        private void nrCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt) return;
            odczyt = true;
            // The product is clamped to the gross control's Maximum because assigning a larger
            // Value to a NumericUpDown throws.
            nrCenaBrutto.Value = Math.Min(nrCenaBrutto.Maximum, Math.Round(nrCenaNetto.Value * mnoznik, 2));
            odczyt = false;
        }

        private void nrCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt) return;
            odczyt = true;
            // Dividing by a multiplier above 1 always gives less than the gross value, so the
            // result stays within the net control's equal Maximum without a clamp.
            nrCenaNetto.Value = Math.Round(nrCenaBrutto.Value / mnoznik, 2);
            odczyt = false;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, empty text means no period type was chosen, and the
            // dialog then stays open.
            if (comboBox1.Text == "") { MessageBox.Show("Wybierz rodzaj okresu"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.nrCenaNetto = new System.Windows.Forms.NumericUpDown();
            this.nrCenaBrutto = new System.Windows.Forms.NumericUpDown();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBrutto)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Okres:";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Doba", "Godz." });
            this.comboBox1.Location = new System.Drawing.Point(110, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "Od ilości okresów:";
            this.numericUpDown1.Location = new System.Drawing.Point(110, 38);
            this.numericUpDown1.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Text = "Cena netto:";
            this.nrCenaNetto.DecimalPlaces = 2;
            this.nrCenaNetto.Location = new System.Drawing.Point(110, 64);
            this.nrCenaNetto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaNetto.Name = "nrCenaNetto";
            this.nrCenaNetto.Size = new System.Drawing.Size(100, 20);
            this.nrCenaNetto.ValueChanged += new System.EventHandler(this.nrCenaNetto_ValueChanged);
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Text = "Cena brutto:";
            this.nrCenaBrutto.DecimalPlaces = 2;
            this.nrCenaBrutto.Location = new System.Drawing.Point(110, 90);
            this.nrCenaBrutto.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrCenaBrutto.Name = "nrCenaBrutto";
            this.nrCenaBrutto.Size = new System.Drawing.Size(100, 20);
            this.nrCenaBrutto.ValueChanged += new System.EventHandler(this.nrCenaBrutto_ValueChanged);
            this.btZapisz.Location = new System.Drawing.Point(34, 122);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "OK";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(125, 122);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(224, 158);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.label2, this.numericUpDown1, this.label3, this.nrCenaNetto, this.label4, this.nrCenaBrutto, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pojazdyAddCeny";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cena inna";
            this.Shown += new System.EventHandler(this.pojazdyAddCeny_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBrutto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
