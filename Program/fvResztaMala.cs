/*
 * Change calculator for cash payments. The caller sets the disabled nrGotowka, which is display
 * only, and the user types the received amount. ValueChanged on nrIlosc keeps laReszta current,
 * and OK refuses a nonzero amount below the total.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wydanie reszty przy płatności gotówką: nrGotowka - kwota do zapłaty, nrIlosc - kwota
    /// otrzymana od klienta, laReszta - reszta do wydania. OK, gdy otrzymano co najmniej tyle,
    /// ile trzeba zapłacić.
    /// </summary>
    public class fvResztaMala : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown nrGotowka;
        public System.Windows.Forms.NumericUpDown nrIlosc;
        public System.Windows.Forms.Label laReszta;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public fvResztaMala()
        {
            InitializeComponent();
        }

        private void nrIlosc_ValueChanged(object sender, EventArgs e)
        {
            // For example, 50.00 received against 37.40 due gives 12.60. A shortfall shows 0.00
            // and never a negative amount. Changes to nrGotowka do not refresh the label.
            decimal reszta = nrIlosc.Value - nrGotowka.Value;
            laReszta.Text = (reszta > 0 ? reszta : 0).ToString("n2");
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A zero amount passes and closes with OK. For example, with 37.40 due, 0 is accepted
            // and 20 is refused.
            if (nrIlosc.Value != 0 && nrIlosc.Value < nrGotowka.Value)
            {
                MessageBox.Show("Otrzymano mniej niż do zapłaty");
                nrIlosc.Select();
                return;
            }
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

        /// <summary>
        /// nrIlosc sets no Minimum, so it keeps the NumericUpDown default of zero and the received
        /// amount cannot go negative.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nrGotowka = new System.Windows.Forms.NumericUpDown();
            this.nrIlosc = new System.Windows.Forms.NumericUpDown();
            this.laReszta = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrGotowka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Do zapłaty:";
            this.nrGotowka.DecimalPlaces = 2;
            this.nrGotowka.Enabled = false;
            this.nrGotowka.Location = new System.Drawing.Point(110, 12);
            this.nrGotowka.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrGotowka.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nrGotowka.Name = "nrGotowka";
            this.nrGotowka.Size = new System.Drawing.Size(110, 20);
            this.nrGotowka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "Otrzymano:";
            this.nrIlosc.BackColor = System.Drawing.Color.Azure;
            this.nrIlosc.DecimalPlaces = 2;
            this.nrIlosc.Location = new System.Drawing.Point(110, 38);
            this.nrIlosc.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrIlosc.Name = "nrIlosc";
            this.nrIlosc.Size = new System.Drawing.Size(110, 20);
            this.nrIlosc.TabIndex = 0;
            this.nrIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrIlosc.ValueChanged += new System.EventHandler(this.nrIlosc_ValueChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Text = "Reszta:";
            this.laReszta.AutoSize = true;
            this.laReszta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.laReszta.ForeColor = System.Drawing.Color.Navy;
            this.laReszta.Location = new System.Drawing.Point(108, 63);
            this.laReszta.Name = "laReszta";
            this.laReszta.Text = "0,00";
            this.btOk.Location = new System.Drawing.Point(44, 96);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(135, 96);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(234, 132);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nrGotowka);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nrIlosc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.laReszta);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fvResztaMala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reszta";
            ((System.ComponentModel.ISupportInitialize)(this.nrGotowka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
