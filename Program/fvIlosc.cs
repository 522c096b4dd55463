/*
 * Modal dialog that collects a decimal quantity in nrIlosc, shown with a default of 1. The caller
 * fills the public controls, shows the dialog, and after an OK result reads nrIlosc.Value and
 * przelicz. Both save buttons return OK and differ only in the przelicz flag.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Podanie ilości (lub ceny) pozycji. OK zapisuje, btZapisPrzelicz (gdy pokazany) zapisuje i
    /// ustawia przelicz, po którym wołający przelicza ceny.
    /// </summary>
    public class fvIlosc : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown nrIlosc;
        public System.Windows.Forms.Label lbJm;
        private System.Windows.Forms.Button btZapis;
        public System.Windows.Forms.Button btZapisPrzelicz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Cancelling leaves this flag unchanged, so callers must check DialogResult before reading
        /// it.
        /// </summary>
        public bool przelicz = false;

        public fvIlosc()
        {
            InitializeComponent();
        }

        private void fvIlosc_Shown(object sender, EventArgs e)
        {
            nrIlosc.Select();
            // Selecting all the text makes the first keystroke replace the default 1 rather than
            // append to it.
            nrIlosc.Select(0, nrIlosc.Text.Length);
        }

        private void btZapis_Click(object sender, EventArgs e)
        {
            // Cleared explicitly so a reused instance does not keep true from an earlier close.
            przelicz = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btZapisPrzelicz_Click(object sender, EventArgs e)
        {
            przelicz = true;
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
        /// Enter clicks btZapis and Esc clicks btAnuluj. btZapisPrzelicz starts hidden at x=341,
        /// and the client area is only 345 wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.nrIlosc = new System.Windows.Forms.NumericUpDown();
            this.lbJm = new System.Windows.Forms.Label();
            this.btZapis = new System.Windows.Forms.Button();
            this.btZapisPrzelicz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).BeginInit();
            this.SuspendLayout();
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(12, 15);
            this.label8.Name = "label8";
            this.label8.Text = "Ilość:";
            this.nrIlosc.BackColor = System.Drawing.Color.Azure;
            this.nrIlosc.DecimalPlaces = 3;
            this.nrIlosc.Location = new System.Drawing.Point(60, 12);
            this.nrIlosc.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrIlosc.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nrIlosc.Name = "nrIlosc";
            this.nrIlosc.Size = new System.Drawing.Size(110, 20);
            this.nrIlosc.TabIndex = 0;
            this.nrIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrIlosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lbJm.AutoSize = true;
            this.lbJm.Location = new System.Drawing.Point(176, 15);
            this.lbJm.Name = "lbJm";
            this.btZapis.Location = new System.Drawing.Point(260, 10);
            this.btZapis.Name = "btZapis";
            this.btZapis.Size = new System.Drawing.Size(75, 25);
            this.btZapis.TabIndex = 1;
            this.btZapis.Text = "OK";
            this.btZapis.Click += new System.EventHandler(this.btZapis_Click);
            this.btZapisPrzelicz.Location = new System.Drawing.Point(341, 10);
            this.btZapisPrzelicz.Name = "btZapisPrzelicz";
            this.btZapisPrzelicz.Size = new System.Drawing.Size(160, 25);
            this.btZapisPrzelicz.TabIndex = 2;
            this.btZapisPrzelicz.Text = "OK i przelicz ceny kartotekowe";
            this.btZapisPrzelicz.Visible = false;
            this.btZapisPrzelicz.Click += new System.EventHandler(this.btZapisPrzelicz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(260, 40);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapis;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(345, 75);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nrIlosc);
            this.Controls.Add(this.lbJm);
            this.Controls.Add(this.btZapis);
            this.Controls.Add(this.btZapisPrzelicz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fvIlosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ilość";
            this.Shown += new System.EventHandler(this.fvIlosc_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
