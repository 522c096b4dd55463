/*
 * Calendar dialog that shows how many days separate the chosen date from dataStart. After OK the
 * caller reads monthCalendar1.SelectionStart; StartPosition is Manual, so the caller also
 * positions the form.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wybór dnia zakończenia w kalendarzu z podpowiedzią liczby dni od dataStart; po OK wołający
    /// bierze monthCalendar1.SelectionStart.
    /// </summary>
    public class ileDni : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label laDni;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        public DateTime dataStart = DateTime.Today;
        public DateTime dataStop = DateTime.Today;

        public ileDni()
        {
            InitializeComponent();
        }

        private void ileDni_Load(object sender, EventArgs e)
        {
            // Opens on dataStop, or on dataStart when dataStop is earlier. The handler is then
            // called by hand so the label is filled even if SetDate raises no event.
            monthCalendar1.SetDate(dataStop < dataStart ? dataStart : dataStop);
            monthCalendar1_DateChanged(null, null);
        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Counts whole days between the dates: dataStart on the 1st and the 11th selected
            // gives 10, and an earlier selection gives a negative count.
            int dni = (monthCalendar1.SelectionStart.Date - dataStart.Date).Days;
            laDni.Text = "Dni od " + dataStart.ToShortDateString() + ": " + dni.ToString();
        }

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
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.laDni = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.monthCalendar1.Location = new System.Drawing.Point(9, 9);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            this.laDni.AutoSize = true;
            this.laDni.ForeColor = System.Drawing.Color.Navy;
            this.laDni.Location = new System.Drawing.Point(9, 180);
            this.laDni.Name = "laDni";
            this.btOk.Location = new System.Drawing.Point(9, 200);
            this.btOk.Size = new System.Drawing.Size(85, 25);
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(100, 200);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(250, 236);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.monthCalendar1, this.laDni, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ileDni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Data zakończenia";
            this.Load += new System.EventHandler(this.ileDni_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
