/*
 * Lets the user pick the sales document to issue for a finished order: a receipt, an invoice or
 * another kind of sale. The caller reads cbSprzedaz after an OK result.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zakończenie zamówienia RestoNEX: wybór dokumentu sprzedaży (Paragon, Faktura, Sprzedaż
    /// inna), który wołający wystawia po OK.
    /// </summary>
    public class RestoZakoncz : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbSprzedaz;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public RestoZakoncz()
        {
            InitializeComponent();
            // Selects the first entry so OK always returns a choice. With DropDownList the user
            // can only pick one of the three listed items, never type one.
            cbSprzedaz.SelectedIndex = 0;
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
            this.cbSprzedaz = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Wystaw:";
            this.cbSprzedaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSprzedaz.Items.AddRange(new object[] { "Paragon", "Faktura", "Sprzedaż inna" });
            this.cbSprzedaz.Location = new System.Drawing.Point(70, 12);
            this.cbSprzedaz.Name = "cbSprzedaz";
            this.cbSprzedaz.Size = new System.Drawing.Size(160, 21);
            this.btOk.Location = new System.Drawing.Point(54, 46);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(145, 46);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(244, 82);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbSprzedaz, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoZakoncz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zakończ zamówienie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
