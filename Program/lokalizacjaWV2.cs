/*
 * Looks up coordinates for an address while a small modal waiting dialog is shown. Shown starts an
 * asynchronous download from the templated URL and a 15-second timer. Whichever ends first, the
 * completion handler or the timer tick, stops the timer, sets DialogResult and closes the form.
 * After ShowDialog the caller reads adresWspolrzedne: "(lat, lon)" on OK, and the unchanged
 * address on No or Abort.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Szuka współrzędnych adresu w usłudze geokodowania (adresUslugi, {adres} zastępuje
    /// szukany adres). OK - adresWspolrzedne ma
    /// "(szerokość, długość)", No - nie znaleziono, Abort - brak odpowiedzi w czasie.
    /// </summary>
    public class lokalizacjaWV2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laAdres;
        private System.Windows.Forms.Timer timer1;

        public string adres = "";
        public string adresWspolrzedne = "";
        /// <summary>
        /// Static, so a change applies to every later lookup. {adres} is replaced by the
        /// percent-escaped address, so "Main St 1" becomes "Main%20St%201".
        /// </summary>
        public static string adresUslugi = "https://nominatim.openstreetmap.org/search?format=json&limit=1&q={adres}";
        WebClient klient;

        public lokalizacjaWV2(string adres)
        {
            InitializeComponent();
            this.adres = adres;
            // Preset to the input so that an Abort, which never writes this field, still hands the
            // address back.
            adresWspolrzedne = adres;
            laAdres.Text = "Szukam: " + adres;
        }

        private void lokalizacjaWV2_Shown(object sender, EventArgs e)
        {
            try
            {
                klient = new WebClient();
                klient.Encoding = System.Text.Encoding.UTF8;
                klient.Headers.Add("User-Agent", "Program");
                klient.DownloadStringCompleted += klient_DownloadStringCompleted;
                klient.DownloadStringAsync(new Uri(adresUslugi.Replace("{adres}", Uri.EscapeDataString(adres))));
                timer1.Start();
            }
            catch
            {
                // A failure while starting the request, such as a malformed URL built from the
                // template, ends as Abort.
                DialogResult = DialogResult.Abort;
                Close();
            }
        }

        private void klient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // Stopped first so a tick cannot fire after the result has been decided.
            timer1.Stop();
            // A timeout also arrives here: the tick's CancelAsync makes Cancelled true, and Abort
            // is set again.
            if (e.Cancelled || e.Error != null)
            {
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }
            // Matched with regular expressions on the raw JSON, taking the first "lat" and "lon"
            // found, quoted or not; "lat":"52.1" and "lon":"21.0" give "(52.1, 21.0)".
            Match lat = Regex.Match(e.Result, "\"lat\"\\s*:\\s*\"?(-?[0-9.]+)");
            Match lon = Regex.Match(e.Result, "\"lon\"\\s*:\\s*\"?(-?[0-9.]+)");
            if (lat.Success && lon.Success)
            {
                adresWspolrzedne = "(" + lat.Groups[1].Value + ", " + lon.Groups[1].Value + ")";
                DialogResult = DialogResult.OK;
            }
            else
            {
                adresWspolrzedne = adres;
                DialogResult = DialogResult.No;
            }
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            try { klient.CancelAsync(); } catch { }
            DialogResult = DialogResult.Abort;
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
            this.components = new System.ComponentModel.Container();
            this.laAdres = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.laAdres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laAdres.ForeColor = System.Drawing.Color.Navy;
            this.laAdres.Name = "laAdres";
            this.laAdres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(360, 70);
            this.Controls.Add(this.laAdres);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "lokalizacjaWV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lokalizacja adresu";
            this.Shown += new System.EventHandler(this.lokalizacjaWV2_Shown);
            this.ResumeLayout(false);
        }
    }
}
