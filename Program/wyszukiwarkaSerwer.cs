/*
 * Helps fill the server and database boxes of another form, which the caller passes in through the
 * public fields before showing the dialog. Each of those fields may be null and is checked on
 * every use. The server list starts with the current server and a fixed local instance and can be
 * extended by a network probe. Pokaż bazy connects to master and lists the user databases, and
 * Wybierz copies the chosen one into boxbaza and closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wyszukiwanie serwera SQL w sieci i bazy na nim. Wybrany serwer i baza trafiają do pól
    /// ustawień okna głównego (boxserwer, boxbaza); do listy baz służą podane tam login, hasło
    /// i rodzaj logowania (logowanie - logowanie Windows).
    /// </summary>
    public class wyszukiwarkaSerwer : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbSerwery;
        private System.Windows.Forms.ListBox lbBazy;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btBazy;
        private System.Windows.Forms.Button btWybierz;

        public TextBox boxserwer;
        public TextBox boxlogin;
        public TextBox boxhaslo;
        public TextBox boxbaza;
        public CheckBox logowanie;

        public wyszukiwarkaSerwer()
        {
            InitializeComponent();
        }

        private void wyszukiwarkaSerwer_Load(object sender, EventArgs e)
        {
            // The current server goes first, and the fixed local entry is added only when it is
            // not the same text.
            if (boxserwer != null && boxserwer.Text != "") lbSerwery.Items.Add(boxserwer.Text);
            if (!lbSerwery.Items.Contains("(local)\\ACOMNEX")) lbSerwery.Items.Add("(local)\\ACOMNEX");
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = serweryWSieci();
                foreach (DataRow r in dt.Rows)
                {
                    string serwer = r["ServerName"].ToString();
                    // A default instance arrives with an empty instance name and gives just the
                    // host, e.g. "PC1", while a named one gives "PC1\SQLEXPRESS". Contains drops
                    // duplicates, such as one machine answering both the broadcast and the
                    // loopback probe.
                    if (r["InstanceName"].ToString() != "") serwer += "\\" + r["InstanceName"].ToString();
                    if (!lbSerwery.Items.Contains(serwer)) lbSerwery.Items.Add(serwer);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie udało się przeszukać sieci\r\n" + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Serwery SQL w sieci, tak jak je podaje SqlDataSourceEnumerator (którego Mono nie ma): zapytanie 0x02 do usługi
        /// SQL Server Browser (UDP 1434) rozesłane w sieci i wysłane do tego komputera. Odpowiedź: 3 bajty nagłówka, potem
        /// "ServerName;..;InstanceName;..;...;;" każdej instancji (MSSQLSERVER to instancja domyślna, bez nazwy).
        /// </summary>
        private DataTable serweryWSieci()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ServerName");
            dt.Columns.Add("InstanceName");
            using (UdpClient udp = new UdpClient())
            {
                udp.EnableBroadcast = true;
                // When nothing arrives, Receive throws a SocketException every half second, which
                // lets the loop recheck the deadline. A search therefore always takes at least two
                // seconds.
                udp.Client.ReceiveTimeout = 500;
                udp.Send(new byte[] { 0x02 }, 1, new IPEndPoint(IPAddress.Broadcast, 1434));
                udp.Send(new byte[] { 0x02 }, 1, new IPEndPoint(IPAddress.Loopback, 1434));
                DateTime koniec = DateTime.Now.AddSeconds(2);
                while (DateTime.Now < koniec)
                {
                    try
                    {
                        IPEndPoint od = null;
                        // Each datagram is split on ';' and scanned for name, value, name, value.
                        // EndsWith is needed because the header bytes are glued to the first
                        // field. For example, "…ServerName", "PC1", "InstanceName", "MSSQLSERVER"
                        // gives PC1 with an empty instance. The bound i + 3 < length keeps pola[i
                        // + 3] in range.
                        string[] pola = Encoding.ASCII.GetString(udp.Receive(ref od)).Split(';');
                        for (int i = 0; i + 3 < pola.Length; i++)
                            if (pola[i].EndsWith("ServerName") && pola[i + 2] == "InstanceName")
                                dt.Rows.Add(pola[i + 1], pola[i + 3] == "MSSQLSERVER" ? "" : pola[i + 3]);
                    }
                    catch (SocketException) { }
                }
            }
            return dt;
        }

        private void lbSerwery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calling form's box changes as soon as a server is selected, even if the dialog
            // is later closed without Wybierz.
            if (lbSerwery.SelectedItem != null && boxserwer != null) boxserwer.Text = lbSerwery.SelectedItem.ToString();
        }

        private void btBazy_Click(object sender, EventArgs e)
        {
            if (boxserwer == null || boxserwer.Text == "") { MessageBox.Show("Wybierz serwer"); return; }
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder();
            cs.DataSource = boxserwer.Text;
            // The connection opens against master, where the list query reads sys.databases, and
            // gives up after 10 seconds.
            cs.InitialCatalog = "master";
            cs.ConnectTimeout = 10;
            if (logowanie != null && logowanie.Checked) cs.IntegratedSecurity = true;
            else
            {
                cs.UserID = boxlogin == null ? "" : boxlogin.Text;
                cs.Password = boxhaslo == null ? "" : boxhaslo.Text;
            }
            // The list is cleared before connecting, so a failed connection leaves it empty.
            lbBazy.Items.Clear();
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(cs.ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select name from sys.databases where name not in ('master','tempdb','model','msdb') order by name", conn);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read()) lbBazy.Items.Add(r[0].ToString());
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd połączenia z serwerem\r\n" + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // With no database selected, boxbaza keeps its text, but the dialog still returns OK.
            if (lbBazy.SelectedItem != null && boxbaza != null) boxbaza.Text = lbBazy.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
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
            this.lbSerwery = new System.Windows.Forms.ListBox();
            this.lbBazy = new System.Windows.Forms.ListBox();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btBazy = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Text = "Serwery:";
            this.lbSerwery.Location = new System.Drawing.Point(12, 28);
            this.lbSerwery.Name = "lbSerwery";
            this.lbSerwery.Size = new System.Drawing.Size(220, 200);
            this.lbSerwery.SelectedIndexChanged += new System.EventHandler(this.lbSerwery_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(244, 9);
            this.label2.Text = "Bazy:";
            this.lbBazy.Location = new System.Drawing.Point(244, 28);
            this.lbBazy.Name = "lbBazy";
            this.lbBazy.Size = new System.Drawing.Size(220, 200);
            this.btSzukaj.Location = new System.Drawing.Point(12, 236);
            this.btSzukaj.Size = new System.Drawing.Size(110, 25);
            this.btSzukaj.Text = "Szukaj w sieci";
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            this.btBazy.Location = new System.Drawing.Point(244, 236);
            this.btBazy.Size = new System.Drawing.Size(110, 25);
            this.btBazy.Text = "Pokaż bazy";
            this.btBazy.Click += new System.EventHandler(this.btBazy_Click);
            this.btWybierz.Location = new System.Drawing.Point(379, 236);
            this.btWybierz.Size = new System.Drawing.Size(85, 25);
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            this.ClientSize = new System.Drawing.Size(476, 272);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.lbSerwery, this.label2, this.lbBazy, this.btSzukaj, this.btBazy, this.btWybierz });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wyszukiwarkaSerwer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyszukaj serwer SQL";
            this.Load += new System.EventHandler(this.wyszukiwarkaSerwer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
