/*
 * Each button only sets DialogResult and closes, and nothing is stored here, so the caller has to
 * branch on the returned value.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Pierwsze uruchomienie: wybór miejsca bazy danych. OK - własny serwer SQL na tym komputerze
    /// (local)\ACOMNEX, Yes - baza demonstracyjna online. Wołający wypełnia pola połączenia.
    /// </summary>
    public class UstawieniaDanePodstawowe : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btLokalna;
        private System.Windows.Forms.Button btOnline;
        private System.Windows.Forms.Button btAnuluj;

        public UstawieniaDanePodstawowe()
        {
            InitializeComponent();
        }

        private void btLokalna_Click(object sender, EventArgs e)
        {
            // OK marks the local-server choice and Yes the online one, so the caller must tell
            // these two apart.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btOnline_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // Esc also ends here through CancelButton, and closing the modal dialog with the
            // title-bar X reports Cancel as well.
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
            this.btLokalna = new System.Windows.Forms.Button();
            this.btOnline = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 40);
            this.label1.Text = "Wybierz bazę danych programu:";
            // 
            // btLokalna
            // 
            this.btLokalna.Location = new System.Drawing.Point(12, 55);
            this.btLokalna.Name = "btLokalna";
            this.btLokalna.Size = new System.Drawing.Size(400, 40);
            this.btLokalna.TabIndex = 0;
            this.btLokalna.Text = "Baza na tym komputerze - serwer SQL (local)\\ACOMNEX";
            this.btLokalna.UseVisualStyleBackColor = true;
            this.btLokalna.Click += new System.EventHandler(this.btLokalna_Click);
            // 
            // btOnline
            // 
            this.btOnline.Location = new System.Drawing.Point(12, 101);
            this.btOnline.Name = "btOnline";
            this.btOnline.Size = new System.Drawing.Size(400, 40);
            this.btOnline.TabIndex = 1;
            this.btOnline.Text = "Baza demonstracyjna online (w chmurze)";
            this.btOnline.UseVisualStyleBackColor = true;
            this.btOnline.Click += new System.EventHandler(this.btOnline_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(312, 152);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(100, 25);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // UstawieniaDanePodstawowe
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(424, 189);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btLokalna);
            this.Controls.Add(this.btOnline);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaDanePodstawowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia podstawowe";
            this.ResumeLayout(false);
        }
    }
}
