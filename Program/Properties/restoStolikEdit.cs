/*
 * A dialog for editing one item's name, count, X/Y position, width, height, hide flag and color,
 * each kept in a public control so the caller can fill it before showing the form and read it back
 * afterwards. It does no saving itself: the save button only returns DialogResult.OK, and clicking
 * the color panel changes only that panel's BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Program.Properties
{
    public class RestoStolikEdit : Form
    {
        private IContainer components;
        public TextBox textNazwa;
        private Label label9;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        public Button btZapisz;
        public NumericUpDown nrMiejsc;
        public NumericUpDown nrLx;
        public NumericUpDown nrLy;
        public NumericUpDown nrSw;
        public NumericUpDown nrSh;
        public CheckBox checkBox1;
        private Label label6;
        public Panel panelKolor;

        public RestoStolikEdit()
        {
            this.InitializeComponent();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return OK, so the caller can tell
            // a save from closing with the window's close box, which returns Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void panelKolor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.FullOpen = true;
            // Seeding the dialog with the panel's current color means a cancelled dialog leaves
            // the color unchanged.
            cd.Color = this.panelKolor.BackColor;

            if (cd.ShowDialog()== DialogResult.OK)
            {
                this.panelKolor.BackColor = cd.Color;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoStolikEdit));
            this.textNazwa = new TextBox();
            this.label9 = new Label();
            this.label1 = new Label();
            this.nrMiejsc = new NumericUpDown();
            this.nrLx = new NumericUpDown();
            this.label2 = new Label();
            this.nrLy = new NumericUpDown();
            this.label3 = new Label();
            this.nrSw = new NumericUpDown();
            this.label4 = new Label();
            this.nrSh = new NumericUpDown();
            this.label5 = new Label();
            this.checkBox1 = new CheckBox();
            this.btZapisz = new Button();
            this.panelKolor = new Panel();
            this.label6 = new Label();
            ((ISupportInitialize)(this.nrMiejsc)).BeginInit();
            ((ISupportInitialize)(this.nrLx)).BeginInit();
            ((ISupportInitialize)(this.nrLy)).BeginInit();
            ((ISupportInitialize)(this.nrSw)).BeginInit();
            ((ISupportInitialize)(this.nrSh)).BeginInit();
            this.panelKolor.SuspendLayout();
            this.SuspendLayout();
            // 
            // textNazwa
            // 
            this.textNazwa.Location = new Point(61, 16);
            this.textNazwa.MaxLength = 55;
            this.textNazwa.Name = "textNazwa";
            this.textNazwa.Size = new Size(212, 20);
            this.textNazwa.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(12, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(43, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Nazwa:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(12, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Ilość miejsc / max ZK:";
            // 
            // nrMiejsc
            // 
            this.nrMiejsc.Location = new Point(142, 42);
            this.nrMiejsc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrMiejsc.Name = "nrMiejsc";
            this.nrMiejsc.Size = new Size(50, 20);
            this.nrMiejsc.TabIndex = 21;
            this.nrMiejsc.TextAlign = HorizontalAlignment.Right;
            this.nrMiejsc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nrLx
            // 
            this.nrLx.Location = new Point(142, 68);
            this.nrLx.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nrLx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrLx.Name = "nrLx";
            this.nrLx.Size = new Size(50, 20);
            this.nrLx.TabIndex = 23;
            this.nrLx.TextAlign = HorizontalAlignment.Right;
            this.nrLx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Pozycja X:";
            // 
            // nrLy
            // 
            this.nrLy.Location = new Point(142, 94);
            this.nrLy.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nrLy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrLy.Name = "nrLy";
            this.nrLy.Size = new Size(50, 20);
            this.nrLy.TabIndex = 25;
            this.nrLy.TextAlign = HorizontalAlignment.Right;
            this.nrLy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(12, 97);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Pozycja Y:";
            // 
            // nrSw
            // 
            this.nrSw.Location = new Point(142, 120);
            this.nrSw.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nrSw.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nrSw.Name = "nrSw";
            this.nrSw.Size = new Size(50, 20);
            this.nrSw.TabIndex = 27;
            this.nrSw.TextAlign = HorizontalAlignment.Right;
            this.nrSw.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(12, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Szerokość:";
            // 
            // nrSh
            // 
            this.nrSh.Location = new Point(142, 146);
            this.nrSh.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nrSh.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nrSh.Name = "nrSh";
            this.nrSh.Size = new Size(50, 20);
            this.nrSh.TabIndex = 29;
            this.nrSh.TextAlign = HorizontalAlignment.Right;
            this.nrSh.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(12, 149);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Wysokość:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = Color.Navy;
            this.checkBox1.Location = new Point(15, 176);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(131, 17);
            this.checkBox1.TabIndex = 30;
            this.checkBox1.Text = "Ukryj stolik / kierowcę";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = Color.FromArgb(192, 255, 192);
            this.btZapisz.FlatStyle = FlatStyle.Flat;
            this.btZapisz.Location = new Point(198, 172);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new Size(75, 23);
            this.btZapisz.TabIndex = 31;
            this.btZapisz.Text = "Zapisz (F12)";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new EventHandler(this.btZapisz_Click);
            // 
            // panelKolor
            // 
            this.panelKolor.Controls.Add(this.label6);
            this.panelKolor.Cursor = Cursors.Hand;
            this.panelKolor.Location = new Point(224, 42);
            this.panelKolor.Name = "panelKolor";
            this.panelKolor.Size = new Size(49, 72);
            this.panelKolor.TabIndex = 197;
            this.panelKolor.Click += new EventHandler(this.panelKolor_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(10, 4);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Kolor";
            // 
            // RestoStolikEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(217, 231, 247);
            this.ClientSize = new Size(293, 201);
            this.Controls.Add(this.panelKolor);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.nrSh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nrSw);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nrLy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nrLx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nrMiejsc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textNazwa);
            this.Controls.Add(this.label9);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RestoStolikEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edycja stolika";
            ((ISupportInitialize)(this.nrMiejsc)).EndInit();
            ((ISupportInitialize)(this.nrLx)).EndInit();
            ((ISupportInitialize)(this.nrLy)).EndInit();
            ((ISupportInitialize)(this.nrSw)).EndInit();
            ((ISupportInitialize)(this.nrSh)).EndInit();
            this.panelKolor.ResumeLayout(false);
            this.panelKolor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
