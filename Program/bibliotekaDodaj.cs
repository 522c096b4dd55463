/*
 * Works in two modes, chosen by idZdjecia, which the caller sets before showing the form. An empty
 * value adds a new file to the record; otherwise the form edits the name, description and category
 * of an existing row. In add mode, the path picked in the file dialog drives both the display and
 * the save through biblioteka.dodajPlik. In edit mode the file cannot be changed, and only an
 * UPDATE runs. The form returns OK only after a successful save.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Dodanie pliku lub zdjęcia do kartoteki idKartoteki rodzaju typKartoteki (zapis przez
    /// biblioteka.dodajPlik w nex_wyp_pojazdyFoto) albo, gdy podano idZdjecia, poprawa nazwy i
    /// opisu zapisanego pliku.
    /// </summary>
    public class bibliotekaDodaj : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textfotosciezka;
        public System.Windows.Forms.Label laPlik;
        private System.Windows.Forms.Button btPlik;
        public System.Windows.Forms.TextBox textFotonazwa;
        public System.Windows.Forms.TextBox textFotoopis;
        public System.Windows.Forms.ComboBox cbKategoria;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Record id and type, passed unchanged to dodajPlik. If the caller sets nothing, the
        /// defaults "0" and an empty string are used.
        /// </summary>
        public string idKartoteki = "0";
        public string typKartoteki = "";
        public string idZdjecia = "";

        public bibliotekaDodaj()
        {
            InitializeComponent();
        }

        private void bibliotekaDodaj_Load(object sender, EventArgs e)
        {
            // The mode check sits in Load because the caller sets idZdjecia after construction. In
            // the constructor it would always look like add mode.
            btPlik.Enabled = idZdjecia == "";
            this.Text = idZdjecia == "" ? "Dodaj plik" : "Popraw opis pliku";
        }

        private void btPlik_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            textfotosciezka.Text = openFileDialog1.FileName;
            laPlik.Text = Path.GetFileName(openFileDialog1.FileName);
            if (textFotonazwa.Text.Trim() == "") textFotonazwa.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Edit mode updates only the descriptive columns of row pojf_id. The stored file
            // itself is never touched.
            if (idZdjecia != "")
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("update nex_wyp_pojazdyFoto set pojf_nazwa=@nazwa, pojf_opis=@opis, pojf_kategoria=@kategoria where pojf_id=@id", conn);
                        cmd.Parameters.AddWithValue("@nazwa", textFotonazwa.Text.Trim());
                        cmd.Parameters.AddWithValue("@opis", textFotoopis.Text.Trim());
                        // The category is saved exactly as shown, untrimmed, unlike the name and
                        // description.
                        cmd.Parameters.AddWithValue("@kategoria", cbKategoria.Text);
                        cmd.Parameters.AddWithValue("@id", idZdjecia);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd zapisu\r\n" + ex.Message);
                    return;
                }
            }
            else
            {
                // The check uses the dialog's FileName rather than the read-only text box. It also
                // rejects a file that was removed after being picked.
                if (openFileDialog1.FileName == "" || !File.Exists(openFileDialog1.FileName)) { MessageBox.Show("Wybierz plik"); return; }
                biblioteka b = new biblioteka();
                // dodajPlik gets the whole dialog plus the displayed file name from laPlik. When
                // it returns false, the form stays open and nothing further happens here.
                if (!b.dodajPlik(idKartoteki, typKartoteki, openFileDialog1, textFotonazwa.Text.Trim(), textFotoopis.Text.Trim(), laPlik.Text, cbKategoria.Text)) return;
            }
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
            this.textfotosciezka = new System.Windows.Forms.TextBox();
            this.laPlik = new System.Windows.Forms.Label();
            this.btPlik = new System.Windows.Forms.Button();
            this.textFotonazwa = new System.Windows.Forms.TextBox();
            this.textFotoopis = new System.Windows.Forms.TextBox();
            this.cbKategoria = new System.Windows.Forms.ComboBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Wszystkie pliki|*.*|Zdjęcia|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Dokumenty|*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.txt";
            this.textfotosciezka.Location = new System.Drawing.Point(12, 12);
            this.textfotosciezka.Name = "textfotosciezka";
            this.textfotosciezka.ReadOnly = true;
            this.textfotosciezka.Size = new System.Drawing.Size(330, 20);
            this.btPlik.Location = new System.Drawing.Point(348, 10);
            this.btPlik.Name = "btPlik";
            this.btPlik.Size = new System.Drawing.Size(75, 23);
            this.btPlik.Text = "Wybierz...";
            this.btPlik.Click += new System.EventHandler(this.btPlik_Click);
            this.laPlik.AutoSize = true;
            this.laPlik.ForeColor = System.Drawing.Color.Navy;
            this.laPlik.Location = new System.Drawing.Point(12, 38);
            this.laPlik.Name = "laPlik";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Text = "Nazwa:";
            this.textFotonazwa.Location = new System.Drawing.Point(80, 60);
            this.textFotonazwa.MaxLength = 255;
            this.textFotonazwa.Name = "textFotonazwa";
            this.textFotonazwa.Size = new System.Drawing.Size(343, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Text = "Opis:";
            this.textFotoopis.Location = new System.Drawing.Point(80, 86);
            this.textFotoopis.Multiline = true;
            this.textFotoopis.Name = "textFotoopis";
            this.textFotoopis.Size = new System.Drawing.Size(343, 60);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 155);
            this.label3.Text = "Kategoria:";
            this.cbKategoria.Items.AddRange(new object[] { "", "Zdjęcie", "Dokument", "Umowa", "Protokół", "Inne" });
            this.cbKategoria.Location = new System.Drawing.Point(80, 152);
            this.cbKategoria.Name = "cbKategoria";
            this.cbKategoria.Size = new System.Drawing.Size(160, 21);
            this.btZapisz.Location = new System.Drawing.Point(247, 186);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(338, 186);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(436, 222);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.textfotosciezka, this.btPlik, this.laPlik, this.label1, this.textFotonazwa, this.label2, this.textFotoopis, this.label3, this.cbKategoria, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bibliotekaDodaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plik";
            this.Load += new System.EventHandler(this.bibliotekaDodaj_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
