namespace jpk
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbWersja = new System.Windows.Forms.Label();
            this.cbWersja = new System.Windows.Forms.ComboBox();
            this.lbOd = new System.Windows.Forms.Label();
            this.dtOd = new System.Windows.Forms.DateTimePicker();
            this.lbDo = new System.Windows.Forms.Label();
            this.dtDo = new System.Windows.Forms.DateTimePicker();
            this.lbCel = new System.Windows.Forms.Label();
            this.cbCel = new System.Windows.Forms.ComboBox();
            this.lbEwidencja = new System.Windows.Forms.Label();
            this.cbEwidencja = new System.Windows.Forms.ComboBox();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.chOsobaFizyczna = new System.Windows.Forms.CheckBox();
            this.chParagony = new System.Windows.Forms.CheckBox();
            this.btGeneruj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbWersja
            // 
            this.lbWersja.AutoSize = true;
            this.lbWersja.Location = new System.Drawing.Point(12, 18);
            this.lbWersja.Name = "lbWersja";
            this.lbWersja.TabIndex = 0;
            this.lbWersja.Text = "Wersja:";
            // 
            // cbWersja
            // 
            this.cbWersja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWersja.Location = new System.Drawing.Point(110, 15);
            this.cbWersja.Name = "cbWersja";
            this.cbWersja.Size = new System.Drawing.Size(220, 21);
            this.cbWersja.TabIndex = 1;
            // 
            // lbOd
            // 
            this.lbOd.AutoSize = true;
            this.lbOd.Location = new System.Drawing.Point(12, 48);
            this.lbOd.Name = "lbOd";
            this.lbOd.TabIndex = 2;
            this.lbOd.Text = "Okres od:";
            // 
            // dtOd
            // 
            this.dtOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOd.Location = new System.Drawing.Point(110, 45);
            this.dtOd.Name = "dtOd";
            this.dtOd.Size = new System.Drawing.Size(220, 21);
            this.dtOd.TabIndex = 3;
            // 
            // lbDo
            // 
            this.lbDo.AutoSize = true;
            this.lbDo.Location = new System.Drawing.Point(12, 78);
            this.lbDo.Name = "lbDo";
            this.lbDo.TabIndex = 4;
            this.lbDo.Text = "Okres do:";
            // 
            // dtDo
            // 
            this.dtDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDo.Location = new System.Drawing.Point(110, 75);
            this.dtDo.Name = "dtDo";
            this.dtDo.Size = new System.Drawing.Size(220, 21);
            this.dtDo.TabIndex = 5;
            // 
            // lbCel
            // 
            this.lbCel.AutoSize = true;
            this.lbCel.Location = new System.Drawing.Point(12, 108);
            this.lbCel.Name = "lbCel";
            this.lbCel.TabIndex = 6;
            this.lbCel.Text = "Cel złożenia:";
            // 
            // cbCel
            // 
            this.cbCel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCel.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbCel.Location = new System.Drawing.Point(110, 105);
            this.cbCel.Name = "cbCel";
            this.cbCel.Size = new System.Drawing.Size(220, 21);
            this.cbCel.TabIndex = 7;
            // 
            // lbEwidencja
            // 
            this.lbEwidencja.AutoSize = true;
            this.lbEwidencja.Location = new System.Drawing.Point(12, 138);
            this.lbEwidencja.Name = "lbEwidencja";
            this.lbEwidencja.TabIndex = 8;
            this.lbEwidencja.Text = "Ewidencja:";
            // 
            // cbEwidencja
            // 
            this.cbEwidencja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEwidencja.Items.AddRange(new object[] {
            "Sprzedaż Zakup",
            "Sprzedaż",
            "Zakup"});
            this.cbEwidencja.Location = new System.Drawing.Point(110, 135);
            this.cbEwidencja.Name = "cbEwidencja";
            this.cbEwidencja.Size = new System.Drawing.Size(220, 21);
            this.cbEwidencja.TabIndex = 9;
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(12, 168);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.TabIndex = 10;
            this.lbMagazyn.Text = "Magazyn:";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.Location = new System.Drawing.Point(110, 165);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(220, 21);
            this.cbMagazyn.TabIndex = 11;
            // 
            // chOsobaFizyczna
            // 
            this.chOsobaFizyczna.AutoSize = true;
            this.chOsobaFizyczna.Location = new System.Drawing.Point(110, 195);
            this.chOsobaFizyczna.Name = "chOsobaFizyczna";
            this.chOsobaFizyczna.TabIndex = 12;
            this.chOsobaFizyczna.Text = "Osoba fizyczna";
            this.chOsobaFizyczna.UseVisualStyleBackColor = true;
            // 
            // chParagony
            // 
            this.chParagony.AutoSize = true;
            this.chParagony.Location = new System.Drawing.Point(110, 220);
            this.chParagony.Name = "chParagony";
            this.chParagony.TabIndex = 13;
            this.chParagony.Text = "Paragony";
            this.chParagony.UseVisualStyleBackColor = true;
            // 
            // btGeneruj
            // 
            this.btGeneruj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btGeneruj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGeneruj.Location = new System.Drawing.Point(234, 255);
            this.btGeneruj.Name = "btGeneruj";
            this.btGeneruj.Size = new System.Drawing.Size(96, 23);
            this.btGeneruj.TabIndex = 14;
            this.btGeneruj.Text = "Generuj";
            this.btGeneruj.UseVisualStyleBackColor = false;
            this.btGeneruj.Click += new System.EventHandler(this.btGeneruj_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.btGeneruj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(344, 291);
            this.Controls.Add(this.btGeneruj);
            this.Controls.Add(this.chParagony);
            this.Controls.Add(this.chOsobaFizyczna);
            this.Controls.Add(this.cbMagazyn);
            this.Controls.Add(this.lbMagazyn);
            this.Controls.Add(this.cbEwidencja);
            this.Controls.Add(this.lbEwidencja);
            this.Controls.Add(this.cbCel);
            this.Controls.Add(this.lbCel);
            this.Controls.Add(this.dtDo);
            this.Controls.Add(this.lbDo);
            this.Controls.Add(this.dtOd);
            this.Controls.Add(this.lbOd);
            this.Controls.Add(this.cbWersja);
            this.Controls.Add(this.lbWersja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JPK";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbWersja;
        private System.Windows.Forms.ComboBox cbWersja;
        private System.Windows.Forms.Label lbOd;
        private System.Windows.Forms.DateTimePicker dtOd;
        private System.Windows.Forms.Label lbDo;
        private System.Windows.Forms.DateTimePicker dtDo;
        private System.Windows.Forms.Label lbCel;
        private System.Windows.Forms.ComboBox cbCel;
        private System.Windows.Forms.Label lbEwidencja;
        private System.Windows.Forms.ComboBox cbEwidencja;
        private System.Windows.Forms.Label lbMagazyn;
        private System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.CheckBox chOsobaFizyczna;
        private System.Windows.Forms.CheckBox chParagony;
        private System.Windows.Forms.Button btGeneruj;
    }
}
