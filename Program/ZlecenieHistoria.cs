/*
 * A small dialog with a minute-precision date picker and a Zapisz button in a top strip, above a
 * multiline text box that fills the rest. The caller reads the public controls once the dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Notatka do historii zlecenia (data i tekst, po OK wołający dopisuje je do notatek) albo
    /// powiększony podgląd tekstu, gdy wołający ukrywa datę i przycisk zapisu.
    /// </summary>
    public class ZlecenieHistoria : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Panel panel1;

        public ZlecenieHistoria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult before Close makes ShowDialog return OK. That is the only signal
        /// the caller gets to keep the note.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ZlecenieHistoria_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting a result, so a modal ShowDialog returns Cancel.
            // KeyPreview lets the form see Escape even while the text box has focus.
            if (e.KeyCode == Keys.Escape) Close();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btZapisz = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(500, 34);
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 20);
            this.btZapisz.Location = new System.Drawing.Point(400, 5);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(90, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ZlecenieHistoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notatka";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZlecenieHistoria_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
