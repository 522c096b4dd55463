/*
 * Completes the template row Form1 inserted, then queues one message row per recipient line in
 * nex_email_wiadomosci, all over one open connection. On load, typ decides whether the subject box
 * is usable and what the recipient label says. btUtworz_Click updates the template first, then
 * inserts the rows, then reports the count and closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace program
{
    /// <summary>
    /// A collective message (typ "email" or "sms") written once and queued for every recipient
    /// listed, one address or phone number a line. Its text is kept in the nex_email_szablony row
    /// with sz_id = id that Form1 adds before opening the window; polacz is the connection string.
    /// </summary>
    public partial class NowaWiadomosc : Form
    {
        public string id = "";
        public string typ = "";
        public string polacz = "";

        public NowaWiadomosc()
        {
            InitializeComponent();
        }

        private void NowaWiadomosc_Load(object sender, EventArgs e)
        {
            // SMS messages have no subject, so the subject box is disabled for them.
            textTemat.Enabled = typ == "email";
            label3.Text = typ == "sms" ? "Telefony (jeden w wierszu):" : "Adresy e-mail (jeden w wierszu):";
        }

        private void btUtworz_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(polacz);
            cn.Open();
            // The template name is the window title, which Form1 set to include the type.
            SqlCommand szablon = new SqlCommand("update nex_email_szablony set sz_nazwa=@nazwa, sz_temat=@temat, sz_wiadomosc=@wiadomosc where sz_id=@id", cn);
            szablon.Parameters.AddWithValue("@id", id);
            szablon.Parameters.AddWithValue("@nazwa", Text);
            szablon.Parameters.AddWithValue("@temat", textTemat.Text);
            szablon.Parameters.AddWithValue("@wiadomosc", textWiadomosc.Text);
            szablon.ExecuteNonQuery();

            int ile = 0;
            foreach (string linia in textOdbiorcy.Lines)
            {
                string odbiorca = linia.Trim();
                // Blank and whitespace-only lines are skipped, so ile counts only real recipients.
                if (odbiorca == "") continue;

                // Each insert computes its own wia_id as MAX+1 (1 for an empty table) in the same
                // batch. New rows start with status 'N', zero tries and no send date.
                string query1 = "declare @id numeric set @id = (select ISNULL( MAX(wia_id)+1,1) from [nex_email_wiadomosci])   INSERT INTO [nex_email_wiadomosci] ([wia_id],wia_typ,[wia_status],[wia_dataUtworzenia],[wia_dataWyslania],[wia_IloscProb],[wia_nazwa],wia_miasto,wia_ulica,[wia_email],wia_tel,[wia_temat],[wia_wiadomosc],[wia_dokumenty],[wia_dozaplaty],[wia_inne1],[wia_inne2],[wia_inne3],[wia_inne4],wia_idWiadomosci,wia_dotpay,wia_kwota,wia_procent,wia_dozaplatypierwotna)  VALUES (@id,@typ,'N',@data,null,0,@nazwa,'','',@email,@tel,@temat,@wiadomosc,'','','','','','',@idWiadomosci,'',0,0,'') ";
                SqlCommand cmdc = new SqlCommand(query1, cn);
                // The type code is 'S' for sms and 'E' otherwise. The recipient goes into wia_tel
                // or wia_email to match, and SMS rows use the window title as their subject.
                cmdc.Parameters.AddWithValue("@typ", typ == "sms" ? "S" : "E");
                // The creation date is stored as a yyyyMMdd string.
                cmdc.Parameters.AddWithValue("@data", DateTime.Now.ToString("yyyyMMdd"));
                cmdc.Parameters.AddWithValue("@nazwa", odbiorca);
                cmdc.Parameters.AddWithValue("@email", typ == "sms" ? "" : odbiorca);
                cmdc.Parameters.AddWithValue("@tel", typ == "sms" ? odbiorca : "");
                cmdc.Parameters.AddWithValue("@temat", typ == "sms" ? Text : textTemat.Text);
                cmdc.Parameters.AddWithValue("@wiadomosc", textWiadomosc.Text);
                // wia_idWiadomosci comes from the idWiadomosci setting, not from this template's
                // id.
                cmdc.Parameters.AddWithValue("@idWiadomosci", Properties.Settings.Default.idWiadomosci);
                cmdc.ExecuteNonQuery();
                ile++;
            }
            cn.Close();
            MessageBox.Show("Utworzono wiadomości: " + ile);
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.textTemat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textWiadomosc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textOdbiorcy = new System.Windows.Forms.TextBox();
            this.btUtworz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Temat:";
            // 
            // textTemat
            // 
            this.textTemat.Location = new System.Drawing.Point(90, 12);
            this.textTemat.Name = "textTemat";
            this.textTemat.Size = new System.Drawing.Size(480, 20);
            this.textTemat.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Treść:";
            // 
            // textWiadomosc
            // 
            this.textWiadomosc.Location = new System.Drawing.Point(90, 38);
            this.textWiadomosc.Multiline = true;
            this.textWiadomosc.Name = "textWiadomosc";
            this.textWiadomosc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textWiadomosc.Size = new System.Drawing.Size(480, 160);
            this.textWiadomosc.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 207);
            this.label3.Name = "label3";
            this.label3.Text = "Odbiorcy:";
            // 
            // textOdbiorcy
            // 
            this.textOdbiorcy.Location = new System.Drawing.Point(15, 225);
            this.textOdbiorcy.Multiline = true;
            this.textOdbiorcy.Name = "textOdbiorcy";
            this.textOdbiorcy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOdbiorcy.Size = new System.Drawing.Size(555, 140);
            this.textOdbiorcy.TabIndex = 2;
            // 
            // btUtworz
            // 
            this.btUtworz.Location = new System.Drawing.Point(440, 374);
            this.btUtworz.Name = "btUtworz";
            this.btUtworz.Size = new System.Drawing.Size(130, 23);
            this.btUtworz.TabIndex = 3;
            this.btUtworz.Text = "Utwórz wiadomości";
            this.btUtworz.UseVisualStyleBackColor = true;
            this.btUtworz.Click += new System.EventHandler(this.btUtworz_Click);
            // 
            // NowaWiadomosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 409);
            this.Controls.Add(this.btUtworz);
            this.Controls.Add(this.textOdbiorcy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textWiadomosc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textTemat);
            this.Controls.Add(this.label1);
            this.Name = "NowaWiadomosc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa wiadomość";
            this.Load += new System.EventHandler(this.NowaWiadomosc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textTemat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textWiadomosc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textOdbiorcy;
        private System.Windows.Forms.Button btUtworz;
    }
}
