namespace Program
{
    partial class filtrWybrane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Program.filtrWybrane));
            this.chWybrane = new System.Windows.Forms.CheckedListBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chWybrane
            // 
            this.chWybrane.CheckOnClick = true;
            this.chWybrane.FormattingEnabled = true;
            this.chWybrane.Location = new System.Drawing.Point(12, 12);
            this.chWybrane.Name = "chWybrane";
            this.chWybrane.Size = new System.Drawing.Size(209, 304);
            this.chWybrane.TabIndex = 0;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(146, 324);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 12;
            this.btZapisz.Text = "OK";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // filtrWybrane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(234, 358);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.chWybrane);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(250, 397);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(250, 397);
            this.Name = "filtrWybrane";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz filtr";
            this.Load += new System.EventHandler(this.filtrWybrane_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
