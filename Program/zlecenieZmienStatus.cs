/*
 * Sets status, type and subtype on one or more rows of nex_wyp_SerZlecenia, whose zl_id values
 * arrive as a comma-separated string in id. On load, filtry fills the three combo boxes from
 * lookup tables limited to the configured przeznaczenie, and the first matching row then
 * preselects them. Saving writes the chosen values to every listed row in one UPDATE and appends
 * an audit note to zl_szpieg. Both queries get their id placeholders from idParametry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Program
{
    public class zlecenieZmienStatus : Form
    {
        private IContainer components;
        private ComboBox cbZlecPodTyp;
        private ComboBox cbZlecRodzaj;
        private ComboBox cbStatus;
        private Label label4;
        private Label label15;
        private Label label44;
        public Label label1;
        private Button button1;

        /// <summary>
        /// This is a comma-separated list of zl_id values that must be set before the form loads;
        /// the default "0" gives a single id.
        /// </summary>
        public string id = "0";

        public zlecenieZmienStatus()
        {
            InitializeComponent();
        }

        private void zlecenieZmienStatus_Load(object sender, EventArgs e)
        {
            filtry();

            SqlConnection cnn = new SqlConnection(global::Program.Properties.Settings.Default.connectString);
            cnn.Open();
            SqlCommand select = new SqlCommand();
            select.Connection = cnn;
            // idParametry must receive this same command, because it adds the @id parameters that
            // the returned placeholder list refers to.
            select.CommandText = "select zl_status,zl_rodzaj,zl_podtyp  from nex_wyp_SerZlecenia where zl_id in (" + idParametry(select) + ")";
            SqlDataAdapter adapter = new SqlDataAdapter(select);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            cnn.Close();

            // Each assignment has its own try, so one failure does not block the others. If no row
            // matches, Rows[0] throws, the error is swallowed and the box keeps its first item.
            // With several ids, only the first returned row drives the preselection.
            try
            {
                cbStatus.SelectedValue = dt.Rows[0][0];
            }
            catch
            {
            }

            try
            {
                cbZlecRodzaj.SelectedValue = dt.Rows[0][1];
            }
            catch
            {
            }

            try
            {
                cbZlecPodTyp.SelectedValue = dt.Rows[0][2];
            }
            catch
            {
            }
        }

        private string idParametry(SqlCommand command)
        {
            // Example: "12, 15" adds @id0="12" and @id1="15" and returns "@id0,@id1". An empty
            // string still yields one parameter holding "".
            string[] ids = id.Split(',');
            string lista = "";
            for (int i = 0; i < ids.Length; i++)
            {
                command.Parameters.AddWithValue("@id" + i, ids[i].Trim());
                lista += (i > 0 ? "," : "") + "@id" + i;
            }
            return lista;
        }

        private void filtry()
        {
            SqlConnection cnn = new SqlConnection(global::Program.Properties.Settings.Default.connectString);
            cnn.Open();
            // The ?? "" keeps the @przeznaczenie parameter a string rather than null.
            string przeznaczenie = global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? "";
            //status zlecenia
            string sql = "select zlecs_id, zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";

            // For these two modes, SQL relabels one status name for display only; zlecs_id is
            // unchanged, so the preselection and the saved value are unaffected.
            if (global::Program.Properties.Settings.Default.programWybrany == "Produkcja" || global::Program.Properties.Settings.Default.programWybrany == "Optyk")
            {
                sql = "select zlecs_id, replace(zlecs_nazwa,'Otwarte na serwisie','Otwarte SKŁADANE') zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";
            }

            SqlDataAdapter adapter = new SqlDataAdapter(sql, cnn);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            DataTable dt = new DataTable();
            adapter.Fill(dt);

            // ValueMember and DisplayMember are set before DataSource, so binding uses these
            // columns from the start and SelectedValue returns the id, not the row.
            cbStatus.ValueMember = "zlecs_id";
            cbStatus.DisplayMember = "zlecs_nazwa";
            cbStatus.DataSource = dt;

            //podtyp zlecenia
            SqlDataAdapter adapterPod = new SqlDataAdapter("select zlecrp_id, zlecrp_nazwa,zlecrp_dom from nex_wyp__sl_zlecrodzajPod where zlecrp_nazwa<>'' and zlecrp_del=0 and zlecrp_przeznaczenie=@przeznaczenie  order by zlecrp_id, zlecrp_nazwa ", cnn);
            adapterPod.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            DataTable dtPod = new DataTable();
            adapterPod.Fill(dtPod);

            cbZlecPodTyp.ValueMember = "zlecrp_id";
            cbZlecPodTyp.DisplayMember = "zlecrp_nazwa";
            cbZlecPodTyp.DataSource = dtPod;

            //typ zlecenia
            SqlDataAdapter adapterRodzaj = new SqlDataAdapter("select zlecr_id, zlecr_nazwa,zlecr_dom from nex_wyp__sl_zlecrodzaj where zlecr_nazwa<>'' and zlecr_del=0 and zlecr_przeznaczenie=@przeznaczenie  order by zlecr_id, zlecr_nazwa ", cnn);
            adapterRodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            DataTable dtRodzaj = new DataTable();
            adapterRodzaj.Fill(dtRodzaj);

            cbZlecRodzaj.ValueMember = "zlecr_id";
            cbZlecRodzaj.DisplayMember = "zlecr_nazwa";
            cbZlecRodzaj.DataSource = dtRodzaj;
            cnn.Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The leading line break puts the note on a new line after the text already stored
                // in zl_szpieg.
                string historia = "\r\n";

                historia += "Zmiana Statusu/Typu/Podtypu\r\n";
                historia += DateTime.Now.ToString() + ", zalogowany: " + global::Program.Properties.Settings.Default.programUzytkownikNazwiskoImie + "\r\n\r\n";
                historia += "status: " + cbStatus.Text + ", typ: " + cbZlecRodzaj.Text + ", podtyp: " + cbZlecPodTyp.Text + "\r\n";
                historia += "------------------------------------------------------------------";

                SqlConnection cnn = new SqlConnection(global::Program.Properties.Settings.Default.connectString);
                cnn.Open();
                SqlCommand command = new SqlCommand();
                command.Connection = cnn;
                // If a box has no selection, SelectedValue is null and ToString throws. The catch
                // below turns this into the "choose all fields" message, and the dialog stays
                // open.
                command.Parameters.AddWithValue("@status", cbStatus.SelectedValue.ToString());
                command.Parameters.AddWithValue("@rodzaj", cbZlecRodzaj.SelectedValue.ToString());
                command.Parameters.AddWithValue("@podtyp", cbZlecPodTyp.SelectedValue.ToString());
                // A size of -1 maps to varchar(max), matching the CAST applied to zl_szpieg before
                // concatenation.
                command.Parameters.Add("@historia", SqlDbType.VarChar, -1).Value = historia;
                // idParametry is called while the text is being built and adds its @id parameters
                // to this same command, so one statement updates all listed orders.
                command.CommandText = "update nex_wyp_SerZlecenia set zl_status=@status" +
                    ",zl_rodzaj=@rodzaj,zl_podtyp=@podtyp, zl_szpieg= CAST(zl_szpieg as varchar(max)) + @historia where zl_id in (" + idParametry(command) + ") ";
                command.ExecuteNonQuery();
                cnn.Close();


                // OK is returned only after the UPDATE has run; any exception skips this and
                // leaves the form open.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wybierz wszystkie pola" + ex.Message);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(zlecenieZmienStatus));
            this.cbZlecPodTyp = new ComboBox();
            this.cbZlecRodzaj = new ComboBox();
            this.cbStatus = new ComboBox();
            this.label4 = new Label();
            this.label15 = new Label();
            this.label44 = new Label();
            this.label1 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // cbZlecPodTyp
            // 
            this.cbZlecPodTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZlecPodTyp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbZlecPodTyp.ForeColor = Color.Navy;
            this.cbZlecPodTyp.FormattingEnabled = true;
            this.cbZlecPodTyp.Location = new Point(105, 88);
            this.cbZlecPodTyp.Name = "cbZlecPodTyp";
            this.cbZlecPodTyp.Size = new Size(137, 21);
            this.cbZlecPodTyp.TabIndex = 25;
            // 
            // cbZlecRodzaj
            // 
            this.cbZlecRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZlecRodzaj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbZlecRodzaj.ForeColor = Color.Navy;
            this.cbZlecRodzaj.FormattingEnabled = true;
            this.cbZlecRodzaj.Location = new Point(105, 63);
            this.cbZlecRodzaj.Name = "cbZlecRodzaj";
            this.cbZlecRodzaj.Size = new Size(137, 21);
            this.cbZlecRodzaj.TabIndex = 23;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbStatus.ForeColor = Color.Navy;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "Przyjęte",
            "W trakcie realizacji",
            "Produkcyjne własne",
            "Zrealizowane"});
            this.cbStatus.Location = new Point(105, 39);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(137, 21);
            this.cbStatus.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(12, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Status:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(12, 66);
            this.label15.Name = "label15";
            this.label15.Size = new Size(53, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Typ zlec.:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label44.ForeColor = Color.Navy;
            this.label44.Location = new Point(14, 91);
            this.label44.Name = "label44";
            this.label44.Size = new Size(85, 13);
            this.label44.TabIndex = 24;
            this.label44.Text = "Podtyp zlecenie:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "Zlecenie: ";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(192, 255, 192);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Image = global::Program.Properties.Resources.ok15_16;
            this.button1.ImageAlign = ContentAlignment.BottomRight;
            this.button1.Location = new Point(167, 115);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Zapisz";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // zlecenieZmienStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(217, 231, 247);
            this.ClientSize = new Size(326, 150);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbZlecPodTyp);
            this.Controls.Add(this.cbZlecRodzaj);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label44);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zlecenieZmienStatus";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zmień status, typ, podtyp zlecenia";
            this.Load += new EventHandler(this.zlecenieZmienStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
