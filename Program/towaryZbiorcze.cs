/*
 * A small fixed-size modal dialog with one combo box and two buttons. The caller fills cbZbiorcze
 * before ShowDialog and, when the result is OK, reads its selection or typed text. Enter and Esc
 * trigger the same two handlers through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zbiorcza zmiana jednej cechy zaznaczonych towarów (grupa, dział, GTU): wołający wypełnia
    /// listę cbZbiorcze i tytuł, a po OK zapisuje wybraną lub wpisaną wartość.
    /// </summary>
    public class towaryZbiorcze : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the calling code can load the items beforehand and read the chosen value after
        /// the dialog closes.
        /// </summary>
        public System.Windows.Forms.ComboBox cbZbiorcze;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public towaryZbiorcze()
        {
            InitializeComponent();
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
            this.cbZbiorcze = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cbZbiorcze.Location = new System.Drawing.Point(12, 12);
            this.cbZbiorcze.Name = "cbZbiorcze";
            this.cbZbiorcze.Size = new System.Drawing.Size(300, 21);
            this.btOk.Location = new System.Drawing.Point(136, 46);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "Zmień";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(227, 46);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(324, 82);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbZbiorcze, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "towaryZbiorcze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana zbiorcza";
            this.ResumeLayout(false);
        }
    }
}
