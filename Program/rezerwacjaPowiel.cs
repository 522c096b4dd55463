/*
 * Dialog that only collects settings for duplicating a reservation: after ShowDialog returns OK,
 * the caller reads the public numericUpDown1 (1 to 100 copies, default 1) and chAutomat. Both
 * buttons just set DialogResult and close; no copying happens here.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Powielenie rezerwacji: liczba kopii (numericUpDown1) i czy zapisywać je bez otwierania
    /// okna każdej kopii (chAutomat).
    /// </summary>
    public class rezerwacjaPowiel : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.CheckBox chAutomat;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public rezerwacjaPowiel()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Enter also lands here because btOk is the AcceptButton, and Escape maps to btAnuluj.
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
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.chAutomat = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Liczba kopii:";
            this.numericUpDown1.Location = new System.Drawing.Point(100, 12);
            this.numericUpDown1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.chAutomat.AutoSize = true;
            this.chAutomat.ForeColor = System.Drawing.Color.Navy;
            this.chAutomat.Location = new System.Drawing.Point(12, 42);
            this.chAutomat.Name = "chAutomat";
            this.chAutomat.Text = "Zapisuj kopie automatycznie";
            this.btOk.Location = new System.Drawing.Point(54, 70);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "Powiel";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(145, 70);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(244, 106);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.numericUpDown1, this.chAutomat, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rezerwacjaPowiel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Powiel rezerwację";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
