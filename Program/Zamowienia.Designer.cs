using System.Data;
using System.Windows.Forms;

namespace Program
{
    partial class Zamowienia
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Czyœci wszystkie u¿ywane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, je¿eli zarz¹dzane zasoby powinny zostaæ zlikwidowane; Fa³sz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows
        /// <summary>
        /// Metoda wymagana do obs³ugi projektanta — nie nale¿y modyfikowaæ
        /// jej zawartoœci w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zamowienia));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvZamowienia = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rNexoPozycje = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rNexo = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvZamowieniaPozycje = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btDodaj = new System.Windows.Forms.Button();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonTextBox1 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox2 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTextBox3 = new System.Windows.Forms.RibbonTextBox();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowienia)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowieniaPozycje)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvZamowienia, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 637);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dgvZamowienia
            // 
            this.dgvZamowienia.AllowUserToAddRows = false;
            this.dgvZamowienia.AllowUserToDeleteRows = false;
            this.dgvZamowienia.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZamowienia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZamowienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZamowienia.Location = new System.Drawing.Point(3, 86);
            this.dgvZamowienia.Name = "dgvZamowienia";
            this.dgvZamowienia.RowHeadersVisible = false;
            this.dgvZamowienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZamowienia.Size = new System.Drawing.Size(978, 201);
            this.dgvZamowienia.TabIndex = 2;
            this.dgvZamowienia.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZamowienia_CellClick);
            this.dgvZamowienia.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZamowienia_CellContentDoubleClick);
            this.dgvZamowienia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKH_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rNexoPozycje);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.rNexo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 77);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // rNexoPozycje
            // 
            this.rNexoPozycje.Location = new System.Drawing.Point(509, 8);
            this.rNexoPozycje.Name = "rNexoPozycje";
            this.rNexoPozycje.Size = new System.Drawing.Size(100, 96);
            this.rNexoPozycje.TabIndex = 19;
            this.rNexoPozycje.Text = resources.GetString("rNexoPozycje.Text");
            this.rNexoPozycje.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(3, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "Zapisz ustawienia tabeli";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // rNexo
            // 
            this.rNexo.Location = new System.Drawing.Point(376, 8);
            this.rNexo.Name = "rNexo";
            this.rNexo.Size = new System.Drawing.Size(100, 96);
            this.rNexo.TabIndex = 4;
            this.rNexo.Text = resources.GetString("rNexo.Text");
            this.rNexo.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvZamowieniaPozycje);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 304);
            this.panel2.TabIndex = 1;
            // 
            // dgvZamowieniaPozycje
            // 
            this.dgvZamowieniaPozycje.AllowUserToAddRows = false;
            this.dgvZamowieniaPozycje.AllowUserToDeleteRows = false;
            this.dgvZamowieniaPozycje.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZamowieniaPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZamowieniaPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZamowieniaPozycje.Location = new System.Drawing.Point(0, 0);
            this.dgvZamowieniaPozycje.Name = "dgvZamowieniaPozycje";
            this.dgvZamowieniaPozycje.RowHeadersVisible = false;
            this.dgvZamowieniaPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZamowieniaPozycje.Size = new System.Drawing.Size(978, 304);
            this.dgvZamowieniaPozycje.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btDodaj);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 603);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(978, 31);
            this.panel3.TabIndex = 3;
            // 
            // btDodaj
            // 
            this.btDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.btDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDodaj.Location = new System.Drawing.Point(811, 3);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(162, 23);
            this.btDodaj.TabIndex = 18;
            this.btDodaj.Text = "Dodaj do zlecenia";
            this.btDodaj.UseVisualStyleBackColor = false;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.ribbonTextBox1);
            this.ribbonPanel1.Items.Add(this.ribbonTextBox2);
            this.ribbonPanel1.Items.Add(this.ribbonTextBox3);
            this.ribbonPanel1.Text = "ribbonPanel1";
            // 
            // ribbonTextBox1
            // 
            ((System.Windows.Forms.RibbonItem)this.ribbonTextBox1).Text = "ribbonTextBox1";
            this.ribbonTextBox1.TextBoxText = "";
            this.ribbonTextBox1.TextBoxWidth = 200;
            // 
            // ribbonTextBox2
            // 
            ((System.Windows.Forms.RibbonItem)this.ribbonTextBox2).Text = "ribbonTextBox2";
            this.ribbonTextBox2.TextBoxText = "";
            this.ribbonTextBox2.TextBoxWidth = 200;
            // 
            // ribbonTextBox3
            // 
            ((System.Windows.Forms.RibbonItem)this.ribbonTextBox3).Text = "ribbonTextBox3";
            this.ribbonTextBox3.TextBoxText = "";
            this.ribbonTextBox3.TextBoxWidth = 200;
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Text = "ribbonTab1";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Text = "ribbonPanel2";
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Text = "ribbonPanel3";
            // 
            // Zamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zamowienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Towary";
            this.Load += new System.EventHandler(this.Towary_Load);
            this.ResizeEnd += new System.EventHandler(this.Towary_ResizeEnd);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowienia)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowieniaPozycje)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private RichTextBox rNexo;
        private Panel panel2;
        private RibbonPanel ribbonPanel1;
        private RibbonTextBox ribbonTextBox1;
        private RibbonTextBox ribbonTextBox2;
        private RibbonTextBox ribbonTextBox3;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel2;
        private RibbonPanel ribbonPanel3;
        private Label label6;
        public DataGridView dgvZamowienia;
        public Button btDodaj;
        private RichTextBox rNexoPozycje;
        public DataGridView dgvZamowieniaPozycje;
        private Panel panel3;
    }
}
