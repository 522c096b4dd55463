/*
 * Shows a licence page in a WebView2 control and records whether the user accepts it. The
 * constructor starts InitializeAsync, which creates a WebView2 environment. When initialization
 * completes, the handler waits 500 ms and navigates to the page. The accept button sets the
 * lic_zgoda setting to true before closing, the other button only closes, and closing the form
 * disposes the control.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Windows.Forms;

namespace Program {
    public partial class licencja : Form {
        public bool lokalizacja;
        int czas;

        public string adres = "";
        public string adresWynik = "";

        bool gotowoscWebView2=false;


        public licencja() {
            InitializeComponent();
            gotowoscWebView2 = false;
            InitializeAsync();
        }
        /// <summary>
        /// Uses the system temp folder as the user data folder; the constructor does not wait for
        /// this to finish.
        /// </summary>
        async void InitializeAsync() {

            var env = await CoreWebView2Environment.CreateAsync(null, System.IO.Path.GetTempPath(), new CoreWebView2EnvironmentOptions());
            await webView21.EnsureCoreWebView2Async(env);
        }
        private void button2_Click(object sender, EventArgs e) {
            Close();
        }

        private void button1_Click(object sender, EventArgs e) {
            Properties.Settings.Default.lic_zgoda = true;
            Close();
        }

        private void licencja_Load(object sender, EventArgs e) {
        }

        private void timer1_Tick(object sender, EventArgs e) {
        }

        private void licencja_FormClosing(object sender, FormClosingEventArgs e) {
            webView21.Dispose();
        }

        private void zaladujStrone(string url) {
            try {
                webView21.CoreWebView2.Navigate(url);
            } catch(Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void webView21_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e) {
            // This handler runs on the UI thread, so the pause blocks the form for 500 ms before
            // navigation starts.
            System.Threading.Thread.Sleep(500); //jeżeli nie to kontrolka WebView2 zawiesa się ... na pierwszym ładowaniu :)
            gotowoscWebView2 = true;

            zaladujStrone("https://vendor.example/!ustawienia/multiprogram/licencja/licencja.html");
        }

        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e) {
            System.Threading.Thread.Sleep(500); //jeżeli nie to kontrolka WebView2 zawiesa się ... na pierwszym ładowaniu :)
        }
    }
}
