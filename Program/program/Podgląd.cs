/*
 * Shows an HTML string in a browser control that fills the form. A caller sets dokument before
 * showing the form, because the text is handed to the browser only once, when the form loads.
 */
using System;
using System.Windows.Forms;

namespace program
{
    /// <summary>
    /// Shows a message as it will be sent: dokument holds its HTML.
    /// </summary>
    public partial class Podgląd : Form
    {
        public string dokument = "";

        public Podgląd()
        {
            InitializeComponent();
        }

        private void Podgląd_Load(object sender, EventArgs e)
        {
            // DocumentText is parsed as HTML, so markup renders rather than showing as text; an
            // empty dokument gives a blank page.
            webBrowser1.DocumentText = dokument;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(784, 561);
            this.webBrowser1.TabIndex = 0;
            // 
            // Podgląd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.webBrowser1);
            this.Name = "Podgląd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd";
            this.Load += new System.EventHandler(this.Podgląd_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
