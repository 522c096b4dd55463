/*
 * Lets the user choose which print templates, or in RODO mode which consent templates, are
 * assigned to one contractor, and stores that list in nex_wyp__KantrahenciWydruki. On load, filtry
 * fills the combo with the available templates and wzorce loads the contractor's current
 * assignments into dtWydrukiKh, which backs the grid. btDodaj only appends rows to that table in
 * memory. Nothing reaches the database until zapisz replaces all of the contractor's rows for the
 * current mode in one transaction. khId and trybWyswietlenia must be set before the form loads,
 * because Load reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program {
    public partial class kontrahenciWydruki : Form {
        public string khId = "0";
        /// <summary>
        /// zapisz sets this to false at its start and to true only after the batch ran without an
        /// exception; btDrukuj reads it to decide whether to print.
        /// </summary>
        private bool zapisOk = false;

        /// <summary>
        /// Filled once by wzorce and bound to the grid; btDodaj appends rows by position, so its
        /// column order must match the SELECT in wzorce (three columns, or six in RODO mode).
        /// </summary>
        private DataTable dtWydrukiKh = new DataTable();
        /// <summary>
        /// Only "" and "RODO" are handled by the branches below; any other value gets the standard
        /// queries in filtry and wzorce, while btDodaj adds no row and zapisz deletes and inserts
        /// nothing.
        /// </summary>
        public string trybWyswietlenia = ""; //puste - standardowe wydruki indywid.

        public kontrahenciWydruki() {
            InitializeComponent();
        }

        private void kontrahenciWydruki_Load(object sender, EventArgs e) {
            // RODO mode relabels the form and shows the print and settings buttons, which the
            // designer leaves hidden.
            if (trybWyswietlenia == "RODO") {
                this.Text = "Zgody na przetwarzanie danych";

                btDodaj.Text = "Dodaj zgodę"; 
                btDrukuj.Visible = true;
                btUstawienia.Visible = true;

            }

            // The combo is filled before the grid, and both read the mode, so trybWyswietlenia
            // must already hold its final value.
            filtry(trybWyswietlenia); 
            wzorce(khId,trybWyswietlenia);

            // With the programStandard setting on, saving is disabled and label3 is shown; adding
            // rows still works, but they cannot be stored.
            if(Properties.Settings.Default.programStandard == true) {
                label3.Visible = true;
                btZapisz.Enabled = false;
            }
        }


        private void filtry(string tryb) {
            SqlConnection con = new SqlConnection(Properties.Settings.Default.connectString);
            // Templates with rezw_id <= 0 are hidden unless chWszystkie is checked, which clears
            // this condition.
            string standard = " and rezw_id > 0 ";
            if(chWszystkie.Checked == true) { standard = ""; }
            try {
                // The first row is a placeholder with id -9999999 and text ' Wybierz'; under usual
                // collations its leading space sorts it ahead of the names in the shared ORDER BY,
                // and btDodaj tests for this exact text. Each real row shows kind and name joined
                // by ' / ', and kinds starting 'RODO - ' are excluded.
                string sSQL = "select -9999999 id,' Wybierz' [Rodzaj i nazwa wzorca]\r\n" +
                             "union all\r\n" +
                             "SELECT [rezw_id],[rezw_rodzaj]+' / '+[rezw_nazwa] FROM [nex_wyp__sl_wzorceWydrukow] where isnull( rezw_rodzaj,'')<>'' " + standard + " and rezw_przeznaczenie=@przeznaczenie and isnull(rezw_del,0)=0 and rezw_rodzaj not like 'RODO - %' order by [Rodzaj i nazwa wzorca]";
                // Same query, but it keeps only kinds starting 'RODO - '.
                if(tryb == "RODO") {
                    sSQL = "select -9999999 id,' Wybierz' [Rodzaj i nazwa wzorca]\r\n" +
                     "union all\r\n" +
                     "SELECT [rezw_id],[rezw_rodzaj]+' / '+[rezw_nazwa] FROM [nex_wyp__sl_wzorceWydrukow] where isnull( rezw_rodzaj,'')<>'' " + standard + " and rezw_przeznaczenie=@przeznaczenie and isnull(rezw_del,0)=0 and rezw_rodzaj like 'RODO - %' order by [Rodzaj i nazwa wzorca]";
                }
                con.Open();
                SqlDataAdapter daWszystkieKh = new SqlDataAdapter(sSQL, con);
                // A null setting is sent as an empty string, which then matches only templates
                // whose rezw_przeznaczenie is empty.
                daWszystkieKh.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");

                DataTable dtWszystkieKh = new DataTable();

                daWszystkieKh.Fill(dtWszystkieKh);


                // ValueMember and DisplayMember are set before DataSource so the combo binds to
                // the right columns as soon as it gets the data.
                cbWydruki.ValueMember = "id";
                cbWydruki.DisplayMember = "Rodzaj i nazwa wzorca";
                cbWydruki.DataSource = dtWszystkieKh;

                con.Close();

            } catch(Exception ex) {
                // Errors are only shown; if the query fails, the combo keeps its previous
                // contents.
                MessageBox.Show("filtry: " + ex.Message);
            }
        }

        private void wzorce(string kontrahent, string tryb) {
            SqlConnection con = new SqlConnection(Properties.Settings.Default.connectString);
            try {
                // Joins the contractor's assignments to the template dictionary, skipping deleted
                // templates and RODO kinds; the columns rezw_id, Rodzaj and Nazwa wzorca are
                // looked up by name in the grid setup and in zapisz.
                string sSQL = "select [rezw_id],[rezw_rodzaj] Rodzaj, [rezw_nazwa]  [Nazwa wzorca] from nex_wyp__KantrahenciWydruki inner join nex_wyp__sl_wzorceWydrukow on khw_wydrukId=rezw_id \r\n" +
                    "where isnull( rezw_rodzaj,'')<>'' and rezw_przeznaczenie=@przeznaczenie and isnull(rezw_del,0)=0 and khw_khid=@kontrahent and khw_wydrukRodzaj not like 'RODO -%' \r\n" +
                    "order by rezw_rodzaj,rezw_nazwa";

                if(tryb == "RODO") {
                    // The RODO variant adds the date added, expiry and remarks columns, which
                    // zapisz writes back.
                    sSQL = "select [rezw_id],[rezw_rodzaj] Rodzaj, [rezw_nazwa]  [Nazwa wzorca],khw_dodano Dodano, khw_wygasa Wygasa, khw_uwagi Uwagi  from nex_wyp__KantrahenciWydruki inner join nex_wyp__sl_wzorceWydrukow on khw_wydrukId=rezw_id \r\n" +
                    "where isnull( rezw_rodzaj,'')<>'' and rezw_przeznaczenie=@przeznaczenie and isnull(rezw_del,0)=0 and khw_khid=@kontrahent and khw_wydrukRodzaj like 'RODO -%' \r\n" +
                    "order by rezw_rodzaj,rezw_nazwa";
                }
                con.Open();
                SqlDataAdapter daWszystkieKh = new SqlDataAdapter(sSQL, con);
                daWszystkieKh.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                daWszystkieKh.SelectCommand.Parameters.AddWithValue("@kontrahent", kontrahent);

                // Fill appends to the field table, so a second call would add the rows again; the
                // form calls wzorce once, from Load.
                daWszystkieKh.Fill(dtWydrukiKh);
                dgvWydruki.DataSource = dtWydrukiKh;

                con.Close();

                // The id column is hidden but still read by zapisz; kind and name are locked, so
                // in RODO mode only expiry and remarks stay editable.
                dgvWydruki.Columns["rezw_id"].Visible = false;
                dgvWydruki.Columns["rezw_id"].ReadOnly = true;
                dgvWydruki.Columns["Rodzaj"].ReadOnly = true;
                dgvWydruki.Columns["Nazwa wzorca"].ReadOnly = true;
                // Standard mode has no Dodano column, so this line fails and the empty catch lets
                // the method continue.
                try {
                dgvWydruki.Columns["Dodano"].ReadOnly = true;
                } catch { }
            } catch(Exception ex) {
                MessageBox.Show("wzorce: " + ex.Message);
            }
        }

        private void btDodaj_Click(object sender, EventArgs e) {
            // Nothing is added while the placeholder is selected.
            if(cbWydruki.Text == " Wybierz") { return; }
            SqlConnection con = new SqlConnection(Properties.Settings.Default.connectString);
            try {
                // Looks up the picked template by id to get its kind and name in the same shape as
                // the grid.
                string sSQL = "select [rezw_id],[rezw_rodzaj] Rodzaj, [rezw_nazwa]  [Nazwa] from nex_wyp__sl_wzorceWydrukow  \r\n" +
                    "where   rezw_id=@idWzorca \r\n" +
                    "order by rezw_rodzaj,rezw_nazwa";
                con.Open();
                SqlDataAdapter daWszystkieKh = new SqlDataAdapter(sSQL, con);
                daWszystkieKh.SelectCommand.Parameters.AddWithValue("@idWzorca", cbWydruki.SelectedValue.ToString());

                DataTable dtWszystkieKh = new DataTable();

                daWszystkieKh.Fill(dtWszystkieKh);
                con.Close();

                // Each kind may appear only once per contractor: if any grid row has the same
                // Rodzaj, the user is told and nothing is added. Rows[0] assumes the id still
                // exists in the dictionary; an empty result ends in the catch below.
                foreach(DataGridViewRow k in dgvWydruki.Rows) {
                    if(dtWszystkieKh.Rows[0]["rodzaj"].ToString() == k.Cells["Rodzaj"].Value.ToString()) {

                        if(trybWyswietlenia == "") { MessageBox.Show("Istnieje już wybrany wzorec tego rodzaju. \r\nUsuń go z listy i wybierz ponownie."); }
                        else if(trybWyswietlenia == "RODO") { MessageBox.Show("Istnieje już zgoda wybranego rodzaju. \r\nUsuń ją z listy i wybierz ponownie."); }                
                        return;
                    }
                }
                // Values go by position into the bound table, so the grid shows the row at once.
                // In RODO mode a new consent gets today's date as yyyy-MM-dd, the expiry text
                // 'Bezterminowo' and empty remarks.
                if(trybWyswietlenia == "") {
                    dtWydrukiKh.Rows.Add(dtWszystkieKh.Rows[0]["rezw_id"].ToString(), dtWszystkieKh.Rows[0]["rodzaj"].ToString(), dtWszystkieKh.Rows[0]["nazwa"].ToString());    //dodaj wiersz na końcu kolekcji                        
                } else if(trybWyswietlenia == "RODO") {
                    //khw_dodano, khw_wygasa, khw_uwagi
                    dtWydrukiKh.Rows.Add(dtWszystkieKh.Rows[0]["rezw_id"].ToString(), dtWszystkieKh.Rows[0]["rodzaj"].ToString(), dtWszystkieKh.Rows[0]["nazwa"].ToString(), DateTime.Now.ToString("yyyy-MM-dd"), "Bezterminowo", "");    //dodaj wiersz na końcu kolekcji                        

                }
                
                // Setting Text selects the placeholder again, so a further click returns at the
                // first check until another template is picked.
                cbWydruki.Text = " Wybierz";

                toolTip1.ToolTipTitle = "Wydruki indywidualne";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                // Confirmation tooltip beside the button, shown for 5000 ms.
                toolTip1.Show("Dodano", btDodaj, btDodaj.Width, 0, 5000);
            } catch(Exception ex) {
                MessageBox.Show("dodanie: " + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e) {
            // Saves and closes on success; on failure zapisz returns before Close, so the form
            // stays open with the user's edits.
            zapisz(true);
        }

        void zapisz(bool zamknij) {
            // Reset first, so a failed save never leaves an earlier true behind.
            zapisOk = false;
            SqlConnection con = new SqlConnection(Properties.Settings.Default.connectString);
            // The connection is opened before the try, so a connection failure is not caught here
            // and reaches the caller.
            con.Open();
            try {
                // All statements go into one batch inside a server-side transaction. First the
                // contractor's rows for the current mode are deleted, then one INSERT is appended
                // per grid row, so the table ends up matching the grid. An empty grid leaves only
                // the delete, which clears every assignment of that mode.
                string usuwanie = " begin transaction begin try ";
                usuwanie += "\r\n";

                if(trybWyswietlenia == "") { usuwanie += " delete from [nex_wyp__KantrahenciWydruki] where  khw_wydrukRodzaj not like 'RODO - %' and [khw_khid]=@khId"; }
                else if(trybWyswietlenia == "RODO") { usuwanie += " delete from [nex_wyp__KantrahenciWydruki] where  khw_wydrukRodzaj like 'RODO - %' and [khw_khid]=@khId"; }


                usuwanie += "\r\n";

                // AllowUserToAddRows is off in the designer, so Rows holds only data rows and no
                // blank new-row entry.
                foreach(DataGridViewRow dw in dgvWydruki.Rows) {
                    if(trybWyswietlenia == "") {
                        // Replace fills the angle-bracket placeholders, and text values get single
                        // quotes doubled so they fit inside SQL literals. khw_id is computed as
                        // max+1 for each INSERT within the same batch, so with a current maximum
                        // of 41, three rows get 42, 43 and 44.
                        usuwanie += (" INSERT INTO [nex_wyp__KantrahenciWydruki]\r\n" +
                        "           ([khw_id]\r\n" +
                        "      ,[khw_khid]\r\n" +
                        "      ,[khw_wydrukRodzaj]\r\n" +
                        "      ,[khw_wydrukId])\r\n" +
                        "     VALUES\r\n" +
                        "           (<khw_id>\r\n" +
                        "           ,<khw_khid>\r\n" +
                        "           ,'<khw_wydrukRodzaj>'\r\n" +
                        "           ,<khw_wydrukId>)")
                        .Replace("<khw_id>", " (select isnull(max(khw_id)+1,1) from nex_wyp__KantrahenciWydruki)")
                        .Replace("<khw_khid>", "@khId")
                        .Replace("<khw_wydrukRodzaj>", dw.Cells["rodzaj"].Value.ToString().Replace("'", "''"))
                        .Replace("<khw_wydrukId>", dw.Cells["rezw_id"].Value.ToString());
                        usuwanie += "\r\n";
                    } else if(trybWyswietlenia == "RODO") {

                        // RODO rows also store Dodano, Wygasa and Uwagi as quoted strings taken
                        // from the grid cells.
                        usuwanie += (" INSERT INTO [nex_wyp__KantrahenciWydruki]\r\n" +
                        "           ([khw_id]\r\n" +
                        "      ,[khw_khid]\r\n" +
                        "      ,[khw_wydrukRodzaj]\r\n" +
                        "      ,[khw_wydrukId]\r\n" +
                        "           ,[khw_dodano]\r\n" +
                        "           ,[khw_wygasa]\r\n" +
                        "           ,[khw_uwagi])\r\n" +
                        "     VALUES\r\n" +
                        "           (<khw_id>\r\n" +
                        "           ,<khw_khid>\r\n" +
                        "           ,'<khw_wydrukRodzaj>'\r\n" +
                        "           ,<khw_wydrukId>\r\n" +
                        "           ,'<khw_dodano>'\r\n" +
                        "           ,'<khw_wygasa>'\r\n" +
                        "           ,'<khw_uwagi>')")
                        .Replace("<khw_id>", " (select isnull(max(khw_id)+1,1) from nex_wyp__KantrahenciWydruki)")
                        .Replace("<khw_khid>", "@khId")
                        .Replace("<khw_wydrukRodzaj>", dw.Cells["rodzaj"].Value.ToString().Replace("'", "''"))
                        .Replace("<khw_wydrukId>", dw.Cells["rezw_id"].Value.ToString())
                        .Replace("<khw_dodano>", dw.Cells["Dodano"].Value.ToString().Replace("'", "''"))
                        .Replace("<khw_wygasa>", dw.Cells["Wygasa"].Value.ToString().Replace("'", "''"))
                        .Replace("<khw_uwagi>", dw.Cells["Uwagi"].Value.ToString().Replace("'", "''"));
                        usuwanie += "\r\n";
                    }
                }
                   
                // If any statement fails, the SQL catch block rolls back and raises the message at
                // severity 16, which makes ExecuteNonQuery throw so the C# catch below reports it.
                usuwanie += " end try     begin catch     rollback transaction    declare @blad nvarchar(2048)    set @blad = ERROR_MESSAGE()    raiserror(@blad, 16, 1)    return     end catch  commit transaction ";
                SqlCommand cmd = new SqlCommand(usuwanie, con);
                cmd.Parameters.AddWithValue("@khId", khId);
                
                cmd.ExecuteNonQuery();
                zapisOk = true;

            } catch(Exception ex) {
                // On error the form stays open and zapisOk stays false.
                MessageBox.Show("Błąd zapisu: " + ex.Message);

                con.Close();
                return;
            }

            con.Close();
            // btDrukuj passes false, so the form stays open for printing.
            if(zamknij == true) { Close();}
        }

        private void btDrukuj_Click(object sender, EventArgs e) {
            try {
                // The current list is saved without closing before anything is printed; a failed
                // save stops here.
                zapisz(false);
                if(!zapisOk) { return; }
                Drukuj d = new Drukuj();
                // The selected row's kind and the contractor id are passed to Drukuj; a khId of 0
                // shows a tooltip instead of the dialog.
                d.rodzajWydruku = dgvWydruki.CurrentRow.Cells["Rodzaj"].Value.ToString();
                d.id = this.khId;
                if(Convert.ToInt32(this.khId) != 0) {
                    d.ShowDialog();
                } else {
                    toolTip1.ToolTipTitle = "Zaznacz zgodę";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("\r\nProszę zaznaczyć zgodę", btDrukuj, 50, 50, 3000);
                }
            } catch {
                toolTip1.ToolTipTitle = "Zaznacz zgodę";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("\r\nProszę zaznaczyć zgodę", btDrukuj, 50, 50, 3000);
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e) {
            Close();
        }

        private void chWszystkie_CheckedChanged(object sender, EventArgs e) {
            // Reloads the combo so that checking the box adds templates with rezw_id <= 0 and
            // unchecking it removes them.
            filtry(trybWyswietlenia);
        }

        private void btUstawienia_Click(object sender, EventArgs e) {
            // Opens the settings dialog in RODO mode, sized from the saved OknoUstawienia setting.
            Ustawienia u = new Ustawienia();
            u.Size = Properties.Settings.Default.OknoUstawienia;
            u.tryb = "RODO";
            u.ShowDialog();
        }
    }
}
