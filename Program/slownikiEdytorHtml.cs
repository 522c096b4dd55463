/*
 * Loads the name and HTML body of the print template idWzorca from nex_wyp__sl_wzorceWydrukow into
 * a plain text box. The edited text is written back with an update, and the current text can be
 * previewed in the browser through a temporary file. Zapisz closes the form with OK after a
 * successful update, while Podgląd saves nothing. If no row matches idWzorca, the box stays empty
 * and the window keeps its designer title.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Edycja treści HTML wzorca wydruku idWzorca (rezw_tresc w nex_wyp__sl_wzorceWydrukow) z
    /// podglądem w przeglądarce.
    /// </summary>
    public class slownikiEdytorHtml : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtZapisz;
        private System.Windows.Forms.ToolStripButton tBtPodglad;
        public System.Windows.Forms.TextBox textHtml;

        /// <summary>
        /// Template id set by the caller before Load. It selects the row on read and on save and
        /// also names the preview file.
        /// </summary>
        public string idWzorca = "0";
        string polacz = Properties.Settings.Default.connectString;

        public slownikiEdytorHtml()
        {
            InitializeComponent();
        }

        private void slownikiEdytorHtml_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select rezw_nazwa, rezw_tresc from nex_wyp__sl_wzorceWydrukow where rezw_id=@id", conn);
                    cmd.Parameters.AddWithValue("@id", idWzorca);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // Only the first row is read.
                        if (r.Read())
                        {
                            this.Text = "Wzorzec: " + r[0].ToString();
                            textHtml.Text = r[1].ToString();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu wzorca\r\n" + ex.Message);
            }
        }

        private void tBtZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Only rezw_tresc changes. If no row matches, the update affects nothing and
                    // the form still closes with OK.
                    SqlCommand cmd = new SqlCommand("update nex_wyp__sl_wzorceWydrukow set rezw_tresc=@tresc where rezw_id=@id", conn);
                    cmd.Parameters.AddWithValue("@tresc", textHtml.Text);
                    cmd.Parameters.AddWithValue("@id", idWzorca);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu wzorca\r\n" + ex.Message);
                // On error the form stays open, so the edited text is not lost.
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tBtPodglad_Click(object sender, EventArgs e)
        {
            try
            {
                // There is one file per template id in the temp folder, so previewing the same
                // template again overwrites the earlier file.
                string plik = Path.Combine(Path.GetTempPath(), "wzorzec" + idWzorca + ".html");
                // Written as UTF-8 so non-ASCII characters in the template keep their form.
                // Encoding.UTF8 also writes a byte order mark at the start of the file.
                File.WriteAllText(plik, textHtml.Text, System.Text.Encoding.UTF8);
                // Starting a file path rather than a program opens it with whatever application is
                // associated with .html files.
                System.Diagnostics.Process.Start(plik);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtZapisz = new System.Windows.Forms.ToolStripButton();
            this.tBtPodglad = new System.Windows.Forms.ToolStripButton();
            this.textHtml = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tBtZapisz, this.tBtPodglad });
            this.tBtZapisz.Text = "Zapisz";
            this.tBtZapisz.Click += new System.EventHandler(this.tBtZapisz_Click);
            this.tBtPodglad.Text = "Podgląd";
            this.tBtPodglad.Click += new System.EventHandler(this.tBtPodglad_Click);
            this.textHtml.AcceptsTab = true;
            this.textHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textHtml.Font = new System.Drawing.Font("Courier New", 9F);
            this.textHtml.MaxLength = 0;
            this.textHtml.Multiline = true;
            this.textHtml.Name = "textHtml";
            this.textHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textHtml.WordWrap = false;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.textHtml);
            this.Controls.Add(this.toolStrip1);
            this.Name = "slownikiEdytorHtml";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edytor wzorca";
            this.Load += new System.EventHandler(this.slownikiEdytorHtml_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
