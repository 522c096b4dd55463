/*
 * Shows a short message in a small always-on-top window near the bottom-right corner of the
 * primary screen's working area, hiding it after five seconds or when the text is clicked; it is
 * hidden rather than closed, so one instance can show many messages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Okienko komunikatu bez przerywania pracy: pokaz(tekst) wyświetla je w prawym dolnym rogu
    /// ekranu, a timer zamyka je po kilku sekundach.
    /// </summary>
    public class komunikaty : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label laKomunikat;
        private System.Windows.Forms.Timer timer1;

        public komunikaty()
        {
            InitializeComponent();
        }

        public void pokaz(string tekst)
        {
            laKomunikat.Text = tekst;
            Rectangle ekran = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(ekran.Right - this.Width - 10, ekran.Bottom - this.Height - 10);
            this.Show();
            // Stop before Start restarts the countdown, so a message shown within five seconds of
            // another still stays up for the full interval.
            timer1.Stop();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Hide();
        }

        private void laKomunikat_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartPosition Manual makes the window use the Location computed in pokaz, and Interval
        /// 5000 ms is the five-second display time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.laKomunikat = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.laKomunikat.BackColor = System.Drawing.Color.LightYellow;
            this.laKomunikat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laKomunikat.ForeColor = System.Drawing.Color.Navy;
            this.laKomunikat.Name = "laKomunikat";
            this.laKomunikat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laKomunikat.Click += new System.EventHandler(this.laKomunikat_Click);
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.laKomunikat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "komunikaty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Komunikat";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
