/*
 * A fixed-size modal dialog that collects a multi-line message and a flag. The caller reads
 * textKomunikat.Text and chKomunikatOkno.Checked from the public fields after ShowDialog returns
 * OK, and ignores them on Cancel.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Komunikat dla zaznaczonych towarów (pokazywany przy ich wstawianiu): tekst i czy w
    /// osobnym oknie; po OK wołający zapisuje go w parametrach towarów.
    /// </summary>
    public class towaryZbiorczeText : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textKomunikat;
        public System.Windows.Forms.CheckBox chKomunikatOkno;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public towaryZbiorczeText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No AcceptButton is set, so Enter inside the multi-line box adds a line break. This click
        /// handler is the only way to confirm, while Esc still cancels.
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textKomunikat = new System.Windows.Forms.TextBox();
            this.chKomunikatOkno = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Text = "Komunikat:";
            this.textKomunikat.Location = new System.Drawing.Point(12, 28);
            this.textKomunikat.Multiline = true;
            this.textKomunikat.Name = "textKomunikat";
            this.textKomunikat.Size = new System.Drawing.Size(360, 90);
            this.chKomunikatOkno.AutoSize = true;
            this.chKomunikatOkno.Location = new System.Drawing.Point(12, 126);
            this.chKomunikatOkno.Name = "chKomunikatOkno";
            this.chKomunikatOkno.Text = "Pokazuj w osobnym oknie";
            this.btOk.Location = new System.Drawing.Point(196, 150);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(287, 150);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(384, 186);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textKomunikat, this.chKomunikatOkno, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "towaryZbiorczeText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Komunikat towarów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
