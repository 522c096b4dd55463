/*
 * Modal dialog confirming the form of payment when a document is saved. The caller may preset the
 * choice in cbPlatnosc, show the dialog, and read the selection after OK.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Potwierdzenie formy płatności przy zapisie dokumentu; po OK wołający bierze cbPlatnosc.
    /// </summary>
    public class fvPlatnosc : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbPlatnosc;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public fvPlatnosc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No selection is required, so SelectedIndex is still -1 here if the caller preset
        /// nothing.
        /// </summary>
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

        /// <summary>
        /// DropDownList lets the user pick only one of the three fixed items and not type text.
        /// Enter maps to OK and Esc maps to Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbPlatnosc = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Forma płatności:";
            this.cbPlatnosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlatnosc.Items.AddRange(new object[] { "Gotówka", "Karta płatnicza", "Wiele form płatności" });
            this.cbPlatnosc.Location = new System.Drawing.Point(110, 12);
            this.cbPlatnosc.Name = "cbPlatnosc";
            this.cbPlatnosc.Size = new System.Drawing.Size(160, 21);
            this.btOk.Location = new System.Drawing.Point(94, 46);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(185, 46);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(284, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbPlatnosc);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fvPlatnosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Płatność";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
