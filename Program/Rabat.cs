/*
 * Asks for one percentage discount in a small modal window. The caller positions it by hand and
 * sets the caption in label1. After an OK result the caller reads nrRabat.Value; Escape or Anuluj
 * returns Cancel.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Rabat zbiorczy w procentach. Wołający ustawia położenie i w label1 rodzaj ("Rabat na
    /// wszystko", "Rabat na usługi", "Rabat na towary"), a po OK czyta nrRabat.Value.
    /// </summary>
    public class Rabat : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nrRabat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public Rabat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the window is visible. It focuses the number box and selects all its text, so
        /// the first keystroke replaces the old value instead of adding to it.
        /// </summary>
        private void Rabat_Shown(object sender, EventArgs e)
        {
            nrRabat.Select();
            nrRabat.Select(0, nrRabat.Text.Length);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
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
            this.nrRabat = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrRabat)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Rabat na wszystko";
            // 
            // nrRabat
            // 
            this.nrRabat.BackColor = System.Drawing.Color.Azure;
            this.nrRabat.DecimalPlaces = 2;
            this.nrRabat.Location = new System.Drawing.Point(12, 32);
            this.nrRabat.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.nrRabat.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.nrRabat.Name = "nrRabat";
            this.nrRabat.Size = new System.Drawing.Size(100, 20);
            this.nrRabat.TabIndex = 0;
            this.nrRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 34);
            this.label2.Name = "label2";
            this.label2.Text = "%";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(12, 64);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(95, 25);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(117, 64);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(95, 25);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // Rabat
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(224, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nrRabat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Rabat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rabat";
            this.Shown += new System.EventHandler(this.Rabat_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nrRabat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
