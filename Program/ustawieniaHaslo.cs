/*
 * Lets the user change the program password kept in the application settings. Zapisz checks the
 * current password against the stored one, then checks that both new-password boxes match, and
 * only then writes the new value, saves the settings itself and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zmiana hasła zalogowanego użytkownika. Po OK wołający zapisuje textBox2 jako nowe hasło.
    /// </summary>
    public class ustawieniaHaslo : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox0;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public ustawieniaHaslo()
        {
            InitializeComponent();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Plain string comparison with the stored setting. On a mismatch the dialog stays open
            // with focus in the current-password box so the user can retype it.
            if (textBox0.Text != Properties.Settings.Default.programUzytkownikHaslo)
            {
                MessageBox.Show("Błędne obecne hasło");
                textBox0.Select();
                return;
            }
            // Two empty boxes are equal, so an empty new password passes this check and is stored.
            if (textBox1.Text != textBox2.Text)
            {
                MessageBox.Show("Powtórzone hasło jest inne niż nowe hasło");
                textBox2.Select();
                return;
            }
            // Save persists the setting at once, so the change holds even if the caller ignores
            // the dialog result.
            Properties.Settings.Default.programUzytkownikHaslo = textBox2.Text;
            Properties.Settings.Default.Save();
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox0 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Obecne hasło:";
            this.textBox0.Location = new System.Drawing.Point(120, 12);
            this.textBox0.Name = "textBox0";
            this.textBox0.PasswordChar = '*';
            this.textBox0.Size = new System.Drawing.Size(180, 20);
            this.textBox0.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "Nowe hasło:";
            this.textBox1.Location = new System.Drawing.Point(120, 38);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(180, 20);
            this.textBox1.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Text = "Powtórz hasło:";
            this.textBox2.Location = new System.Drawing.Point(120, 64);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(180, 20);
            this.textBox2.TabIndex = 2;
            this.btZapisz.Location = new System.Drawing.Point(124, 96);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.TabIndex = 3;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(215, 96);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(314, 132);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox0);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ustawieniaHaslo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana hasła";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
