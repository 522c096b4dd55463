/*
 * Drives the restaurant tables screen. The user picks a table on the room panel, then adds or
 * edits customer orders for that table, or closes an order into a receipt, invoice or other sale.
 * Order lines already marked done in a remote MySQL table are highlighted. Shared state ties the
 * flow together: textRestoStolikID holds the selected table id, with "0" meaning none; dgvRestoNEX
 * lists that table's orders; toolTip11 anchored at label55 shows warnings. After any dialog
 * changes data, the code calls restoNEXStolikWybranyDokumenty and/or filtryRestoNEX. Other
 * handlers open customer, product, SMS, e-mail, print and time-sheet dialogs, store preferences in
 * Settings.Default and react to resize and activation.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Web.WebView2.Core;
using MySql.Data.MySqlClient;
using Pechkin;
using Program.Properties;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Authentication;
using System.ServiceModel;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Colours grid rows whose dokp_id equals a zlw_dokpid returned for this document, using
        /// btRestoNexZkEdytuj's background colour as the marker. Matching rows are only recoloured
        /// and nothing is reset, so a row coloured earlier keeps its colour until the grid is
        /// rebuilt.
        /// </summary>
        private void kolorowanieWierszyWykonane(DataGridView dgv, string dok_id)
        {
            // Avoids any network call when czyJestInternet reports no connection.
            if (!czyJestInternet())
                return;
            // Returns for the standard edition, when web publishing is off, when the grid is
            // empty, or when the subscription has expired. Today's date is formatted as yyyyMMdd
            // and read as a long, so plain numeric comparison matches calendar order.
            if (Settings.Default.programStandard || !Settings.Default.OknoSprzedazPublikujNaWww || dgv.Rows.Count <= 0 || Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
                return;
            // The remote tenant key is wwwPanelId when set, otherwise the NIP setting.
            // ribbonButton119_Click makes the same choice, so both address the same remote
            // records.
            string str1 = Settings.Default.SubiektNIP;
            if (Settings.Default.wwwPanelId != "")
                str1 = Settings.Default.wwwPanelId;
            try
            {
                // The two-second connect timeout limits how long the UI thread blocks when the
                // remote host cannot be reached.
                MySqlConnection connection = new MySqlConnection("server=db.example;database=YOUR_DATABASE;uid=YOUR_USER;password=YOUR_PASSWORD; connectiontimeout = 2");
                connection.Open();
                DataTable dataTable = new DataTable();
                // The filter on tenant key, branch symbol (ProgramSymbolZlec) and document id
                // returns only the completed lines of this one order.
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("SELECT * FROM `zl_zamowieniaWykonane` where zlw_nip=@nip and zlw_oddzial =@oddzial and zlw_dokid=@dokid", connection);
                mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@nip", str1);
                mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@oddzial", Settings.Default.ProgramSymbolZlec);
                mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@dokid", dok_id);
                mySqlDataAdapter.Fill(dataTable);
                connection.Close();
                // Every grid row is compared against every returned row. A grid without a dokp_id
                // column, or with a null cell there, throws and ends up in the catch below.
                foreach (DataGridViewRow row in (IEnumerable)dgv.Rows)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (row.Cells["dokp_id"].Value.ToString() == dataRow["zlw_dokpid"].ToString())
                            row.DefaultCellStyle.BackColor = btRestoNexZkEdytuj.BackColor;
                    }
                }
            }
            catch
            {
                // Any exception, whether from connecting, querying or reading a cell, shows the
                // same three-second warning at label55 and is not rethrown.
                this.toolTip11.ToolTipTitle = "Odczyt wykonanych pozycji";
                this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                this.toolTip11.Show("\r\nNie wykonano. Brak internetu.", (IWin32Window)this.label55, 0, 0, 3000);
            }
        }

        /// <summary>
        /// Double-clicking the room panel works on the selected table's orders in normal mode. When
        /// chUkryte is checked it instead opens the table's own properties for editing and saving.
        /// </summary>
        private void pS01s01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!this.chUkryte.Checked)
            {
                // With no orders the click starts a new one, and with exactly one it opens that
                // order. With two or more the target is ambiguous, so the user is asked to choose
                // a row in the grid.
                if (this.dgvRestoNEX.Rows.Count == 0)
                    this.dodajZkRestoNEX();
                else if (this.dgvRestoNEX.Rows.Count == 1)
                {
                    this.edytujZkRestoNEX();
                }
                else
                {
                    this.toolTip11.ToolTipTitle = "Wiele zamówień";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę wybrać właściwe z tabeli", (IWin32Window)this.label55, 0, 0, 3000);
                }
            }
            else
            {
                try
                {
                    SqlConnection sqlConnection = new SqlConnection(this.polacz);
                    sqlConnection.Open();
                    DataTable dataTable = new DataTable();
                    // Reads the selected table's row. If the id matches nothing, Rows[0] throws
                    // and the catch shows the exception message.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT * FROM  [nex_wyp_stoliki] where st_id=@id", sqlConnection);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", this.textRestoStolikID.Text);
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    RestoStolikEdit restoStolikEdit = new RestoStolikEdit();
                    restoStolikEdit.textNazwa.Text = Convert.ToString(dataTable.Rows[0]["st_nazwa"]);
                    restoStolikEdit.nrMiejsc.Text = Convert.ToString(dataTable.Rows[0]["st_miejsc"]);
                    // The position spinners are capped at the panel size minus 50, so a table
                    // cannot be placed outside the room. For example, an 800-pixel-wide panel
                    // allows X up to 750.
                    restoStolikEdit.nrLx.Maximum = this.panelSala1.Width - 50;
                    restoStolikEdit.nrLx.Text = Convert.ToString(dataTable.Rows[0]["st_Lx"]);
                    restoStolikEdit.nrLy.Maximum = this.panelSala1.Height - 50;
                    restoStolikEdit.nrLy.Text = Convert.ToString(dataTable.Rows[0]["st_Ly"]);
                    restoStolikEdit.nrSw.Text = Convert.ToString(dataTable.Rows[0]["st_w"]);
                    restoStolikEdit.nrSh.Text = Convert.ToString(dataTable.Rows[0]["st_h"]);
                    if (Convert.ToString(dataTable.Rows[0]["st_del"]) == "1")
                        restoStolikEdit.checkBox1.Checked = true;
                    // The colour is stored as three separate R, G and B columns. A stored value
                    // outside 0–255 makes Color.FromArgb throw, which ends up in the catch.
                    restoStolikEdit.panelKolor.BackColor = Color.FromArgb((int)Convert.ToInt16(dataTable.Rows[0]["st_kR"]), (int)Convert.ToInt16(dataTable.Rows[0]["st_kG"]), (int)Convert.ToInt16(dataTable.Rows[0]["st_kB"]));
                    // Tables with ids of 900 and above get their position and size fields locked.
                    // Only the name, seat count, hidden flag and colour stay editable for them.
                    if (Convert.ToInt16(this.textRestoStolikID.Text) >= 900)
                    {
                        restoStolikEdit.nrLx.Enabled = false;
                        restoStolikEdit.nrLy.Enabled = false;
                        restoStolikEdit.nrSw.Enabled = false;
                        restoStolikEdit.nrSh.Enabled = false;
                    }
                    restoStolikEdit.ShowDialog();
                    // Any result other than OK leaves the database untouched.
                    if (restoStolikEdit.DialogResult != DialogResult.OK)
                        return;
                    // The connection was closed after the read and is reopened here for the
                    // update.
                    sqlConnection.Open();
                    string str = "0";
                    if (restoStolikEdit.checkBox1.Checked)
                        str = "1";
                    // The hidden flag and the colour components are written into the command text
                    // as numbers: a "0"/"1" string and the bytes of the chosen colour. The fields
                    // the user typed are passed as parameters.
                    SqlCommand sqlCommand = new SqlCommand("UPDATE [nex_wyp_stoliki] SET [st_nazwa] = @nazwa ,[st_miejsc] = @miejsc    ,[st_Lx] = @lx    ,[st_Ly] = @ly    ,[st_w] = @w   ,[st_h] = @h    ,[st_del] = " + str + ",st_kR=" + restoStolikEdit.panelKolor.BackColor.R.ToString() + ",st_kG=" + restoStolikEdit.panelKolor.BackColor.G.ToString() + ",st_kB=" + restoStolikEdit.panelKolor.BackColor.B.ToString() + " where  st_id=@id", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@nazwa", restoStolikEdit.textNazwa.Text.Trim());
                    sqlCommand.Parameters.AddWithValue("@miejsc", restoStolikEdit.nrMiejsc.Text);
                    sqlCommand.Parameters.AddWithValue("@lx", restoStolikEdit.nrLx.Text);
                    sqlCommand.Parameters.AddWithValue("@ly", restoStolikEdit.nrLy.Text);
                    sqlCommand.Parameters.AddWithValue("@w", restoStolikEdit.nrSw.Text);
                    sqlCommand.Parameters.AddWithValue("@h", restoStolikEdit.nrSh.Text);
                    sqlCommand.Parameters.AddWithValue("@id", this.textRestoStolikID.Text);
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    this.filtryRestoNEX();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Creates a new order for the selected table after edition limits, user level and table
        /// selection are checked, in that order.
        /// </summary>
        private void dodajZkRestoNEX()
        {
            // In the free edition the form refuses when the table count in textRestoStolikIlosc
            // exceeds 5. Text that is not numeric makes Convert.ToInt16 throw out of this method.
            if (Settings.Default.programFreeWersja == "free" && Convert.ToInt16(this.textRestoStolikIlosc.Text) > 5)
            {
                int num = (int)MessageBox.Show("Wersja Free obsługuje do 5 stolików.\r\nUkryj stoliki aby korzystać z programu.\r\nWersja Standard obsługuje do 10 stolików, a wersja PRO nie ma ograniczeń.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The standard edition adds three rules, checked in order: at most 10 tables, one
                // order per table for ids below 900, and no table id above 901. For example, id
                // 901 passes the third rule while 902 is refused; each refusal returns before the
                // timer starts.
                if (Settings.Default.programStandard)
                {
                    if (Convert.ToInt16(this.textRestoStolikIlosc.Text) > 10)
                    {
                        int num = (int)MessageBox.Show("Wersja Standard obsługuje do 10 stolików.\r\nUkryj stoliki aby korzystać z programu.\r\nWersja PRO nie ma ograniczeń.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (this.dgvRestoNEX.Rows.Count > 0 && Convert.ToInt16(this.textRestoStolikID.Text) < 900)
                    {
                        int num = (int)MessageBox.Show("Wersja Standard obsługuje jedno zamówienie do stolika.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (Convert.ToInt16(this.textRestoStolikID.Text) > 901)
                    {
                        this.toolTip11.ToolTipTitle = "Wersja Standard";
                        this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        this.toolTip11.Show("\r\nWielu kierowców obsługuje wersja PRO.", (IWin32Window)this.label55, 0, 0, 3000);
                        return;
                    }
                }
                // timer1 starts even if the permission or selection check below then stops the
                // action.
                this.timer1.Start();
                // Creating an order needs user level 2 or higher, while editing and closing an
                // order need level 5.
                if (Settings.Default.programUzytkownikUpr < 2)
                {
                    int num = (int)MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (this.textRestoStolikID.Text == "0")
                {
                    // "0" is the no-selection marker written by panelSala1_MouseClick and the
                    // reset handlers.
                    this.toolTip11.ToolTipTitle = "Nie wybrano stolika";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć stolik", (IWin32Window)this.label55, 0, 0, 3000);
                }
                else
                {
                    // Sets up the document form for a customer order: a document type code, a
                    // fixed counterparty id with a temporary-client label, and the selected table.
                    // The codes are passed through as they stand.
                    fv fv = new fv();
                    fv.Size = Settings.Default.OknoSprzedazFV;
                    fv.dok_typ = "2010";
                    fv.Text = "Zamówienie od klienta";
                    fv.lbDokument.Text = "Zamówienie od klienta";
                    fv.textKhId.Text = "5000";
                    fv.lbSymbol.Text = "!KLIENT TYMCZASOWY";
                    fv.lbNazwa.Text = "";
                    fv.stolik = this.textRestoStolikID.Text;
                    fv.ShowDialog();
                    // Only a confirmed save reloads the table's orders. When the print preference
                    // is on, it also prints the new order, using the dok_id the form holds after
                    // saving.
                    if (fv.DialogResult == DialogResult.OK)
                    {
                        this.restoNEXStolikWybranyDokumenty();
                        if (Settings.Default.oknoRestoNEXZkDrukuj)
                        {
                            Drukuj drukuj = new Drukuj() { rodzajWydruku = "Zamówienia - Zamówienie od klienta", id = fv.dok_id };
                            drukuj.ShowDialog();
                        }
                    }
                    // filtryRestoNEX runs whether the order form was saved or cancelled.
                    this.filtryRestoNEX();
                }
            }
        }

        /// <summary>
        /// Opens the order selected in dgvRestoNEX for editing and then reloads the lists.
        /// </summary>
        private void edytujZkRestoNEX()
        {
            this.timer1.Start();
            if (Settings.Default.programUzytkownikUpr < 5)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // When nothing is selected, CurrentRow is null and this line throws. The catch
                    // then asks the user to select a document and returns before filtryRestoNEX.
                    if (this.dgvRestoNEX.CurrentRow.Index < 0 || this.dgvRestoNEX.CurrentCell.ColumnIndex < 0)
                        return;
                    // dodawanie = false together with a dok_id makes the form work on an existing
                    // document. The dialog result is ignored, and the order list is reloaded
                    // either way.
                    new fv()
                    {
                        Size = Settings.Default.OknoSprzedazFV,
                        dodawanie = false,
                        dok_id = this.dgvRestoNEX.CurrentRow.Cells["dok_id"].Value.ToString()
                    }.ShowDialog();
                    this.restoNEXStolikWybranyDokumenty();
                }
                catch
                {
                    this.toolTip11.ToolTipTitle = "Zaznacz dokument";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć dokument", (IWin32Window)this.label55, 0, 0, 2000);
                    return;
                }
                this.filtryRestoNEX();
            }
        }

        /// <summary>
        /// Clicking empty room space clears the table selection and the detail area.
        /// </summary>
        private void panelSala1_MouseClick(object sender, MouseEventArgs e)
        {
            this.textRestoStolikID.Text = "0";
            this.restoNexCzyscDane();
        }

        private void dgvRestoNEX_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.edytujZkRestoNEX();
        }

        private void btRestoNexZkDodaj_Click(object sender, EventArgs e)
        {
            this.dodajZkRestoNEX();
        }

        private void btRestoNexZkEdytuj_Click(object sender, EventArgs e)
        {
            this.edytujZkRestoNEX();
        }

        /// <summary>
        /// Loads the clicked order's lines first, then copies its contact and custom fields into
        /// the labels. Any failure, such as a missing column or no current row, is swallowed, so
        /// the labels can be left partly updated.
        /// </summary>
        private void dgvRestoNEX_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.laBrakPozycji.Visible = true;
                this.restoNEXStolikWybranyDokumentyPozycje();
                this.label59.Text = this.dgvRestoNEX.CurrentRow.Cells["dok_mechanik"].Value.ToString();
                this.label57.Text = this.dgvRestoNEX.CurrentRow.Cells["dok_telefon"].Value.ToString();
                this.label56.Text = this.dgvRestoNEX.CurrentRow.Cells["dok_email"].Value.ToString();
                this.label58.Text = this.dgvRestoNEX.CurrentRow.Cells["st_nazwa"].Value.ToString();
                this.laRestoNexPw1.Text = this.dgvRestoNEX.CurrentRow.Cells["dok_wlasne1"].Value.ToString();
                this.laRestoNexPw2.Text = this.dgvRestoNEX.CurrentRow.Cells["dok_wlasne2"].Value.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns the selected order into a sale document of the kind chosen in RestoZakoncz,
        /// optionally prints it, then refreshes the views.
        /// </summary>
        private void btRestoNexZkZakoncz_Click(object sender, EventArgs e)
        {
            // s stays "0" unless a row's dok_id is read. The later s != "0" check therefore
            // requires a real document id.
            string s = "0";
            this.timer1.Start();
            if (Settings.Default.programUzytkownikUpr < 5)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // The id is read before anything else, so a null CurrentRow throws straight
                    // into the catch, which shows the select-a-document tooltip.
                    s = this.dgvRestoNEX.CurrentRow.Cells["dok_id"].Value.ToString();
                    if (this.dgvRestoNEX.CurrentRow.Index < 0 || this.dgvRestoNEX.CurrentCell.ColumnIndex < 0)
                        return;
                    RestoZakoncz restoZakoncz = new RestoZakoncz();
                    restoZakoncz.ShowDialog();
                    // The sale is created only when the dialog returns OK, an id is present and
                    // programWspolpraca holds the standalone-mode value. Otherwise the method goes
                    // straight to the final filtryRestoNEX.
                    if (restoZakoncz.DialogResult == DialogResult.OK && s != "0" && Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        if (Settings.Default.programUzytkownikUpr < 2)
                        {
                            MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // The three branches differ only in document type code, caption and print
                        // template name. Each sets zZamowienia = true and zl_id to the order id,
                        // so the sale form starts from that order.
                        if (restoZakoncz.cbSprzedaz.Text == "Paragon")
                        {
                            fv fv = new fv();
                            fv.Size = Settings.Default.OknoSprzedazFV;
                            fv.dok_typ = "15";
                            fv.Text = "Paragon";
                            fv.lbDokument.Text = "Paragon";
                            fv.zZamowienia = true;
                            fv.zl_id = s;
                            fv.ShowDialog();
                            if (fv.DialogResult == DialogResult.OK && Settings.Default.oknoRestoNEXSprzedazDrukuj)
                            {
                                Drukuj drukuj = new Drukuj()
                                {
                                    rodzajWydruku = "Sprzedaż - Paragon",
                                    id = fv.dok_id
                                };
                                drukuj.ShowDialog();
                                // Refreshing the sale details is best-effort: if dgvSprzedazFV has
                                // no current row, the error is ignored.
                                try
                                {
                                    this.szczegolySprzedaz(Convert.ToString(this.dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value));
                                }
                                catch
                                {
                                }
                            }
                        }
                        if (restoZakoncz.cbSprzedaz.Text == "Faktura")
                        {
                            fv fv = new fv();
                            fv.Size = Settings.Default.OknoSprzedazFV;
                            fv.dok_typ = "10";
                            fv.Text = "Faktura VAT";
                            fv.lbDokument.Text = "Faktura VAT";
                            fv.zZamowienia = true;
                            fv.zl_id = s;
                            fv.ShowDialog();
                            if (fv.DialogResult == DialogResult.OK && Settings.Default.oknoRestoNEXSprzedazDrukuj)
                            {
                                Drukuj drukuj = new Drukuj()
                                {
                                    rodzajWydruku = "Sprzedaż - Faktura VAT",
                                    id = fv.dok_id
                                };
                                drukuj.ShowDialog();
                                try
                                {
                                    this.szczegolySprzedaz(Convert.ToString(this.dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value));
                                }
                                catch
                                {
                                }
                            }
                        }
                        if (restoZakoncz.cbSprzedaz.Text == "Sprzedaż inna")
                        {
                            fv fv = new fv();
                            fv.Size = Settings.Default.OknoSprzedazFV;
                            fv.dok_typ = "19";
                            fv.Text = "Inny";
                            fv.lbDokument.Text = "Inny";
                            fv.zZamowienia = true;
                            fv.zl_id = s;
                            fv.ShowDialog();
                            if (fv.DialogResult == DialogResult.OK && Settings.Default.oknoRestoNEXSprzedazDrukuj)
                            {
                                Drukuj drukuj = new Drukuj()
                                {
                                    rodzajWydruku = "Sprzedaż - Sprzedaż inna",
                                    id = fv.dok_id
                                };
                                drukuj.ShowDialog();
                                try
                                {
                                    this.szczegolySprzedaz(Convert.ToString(this.dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value));
                                }
                                catch
                                {
                                }
                            }
                        }
                        // The positions grid is cleared because it still shows the lines of the
                        // order just closed. The table's order list is then reloaded.
                        this.dgvRestoNEXpozycje.DataSource = null;
                        this.restoNEXStolikWybranyDokumenty();
                    }
                }
                catch
                {
                    this.toolTip11.ToolTipTitle = "Zaznacz dokument";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć dokument", (IWin32Window)this.label55, 0, 0, 2000);
                    return;
                }
                this.filtryRestoNEX();
            }
        }

        /// <summary>
        /// Resets the room view: reapplies the filters and clears the table selection and detail
        /// labels.
        /// </summary>
        private void ribbonButton114_Click(object sender, EventArgs e)
        {
            this.filtryRestoNEX();
            this.textRestoStolikID.Text = "0";
            this.restoNexCzyscDane();
        }

        /// <summary>
        /// This handler and the next five forward to ribbonButton47, 48 and 49 with null arguments,
        /// so those handlers must not rely on sender or e.
        /// </summary>
        private void ribbonButton107_Click(object sender, EventArgs e)
        {
            this.ribbonButton47_Click(null, null);
        }

        private void ribbonButton108_Click(object sender, EventArgs e)
        {
            this.ribbonButton48_Click(null, null);
        }

        private void ribbonButton109_Click(object sender, EventArgs e)
        {
            this.ribbonButton49_Click(null, null);
        }

        /// <summary>
        /// Reuses the calendar settings form in RestoNEX mode, with relabelled captions, and passes
        /// kolozWizytTimeNEX as the starting colour.
        /// </summary>
        private void ribbonButton115_Click(object sender, EventArgs e)
        {
            new KalendzrzSerwisUstawienia()
            {
                tryb = "RestoNEX",
                laKolor = {
          Text = "Kolor zajętych"
        },
                label4 = {
          Text = "Szerokość lewego okna:\r\n(min.: 280)"
        },
                kolor = this.kolozWizytTimeNEX
            }.ShowDialog();
            // While wczytuje is set, the view is not reset after the dialog closes.
            if (this.wczytuje)
                return;
            this.filtryRestoNEX();
            this.textRestoStolikID.Text = "0";
            this.restoNexCzyscDane();
        }

        private void chRestoNEXDrukujZkPoZapisie_MouseClick(object sender, MouseEventArgs e)
        {
            // The preference is saved on every mouse click. Toggling the box from the keyboard
            // does not raise MouseClick, so it does not save.
            Settings.Default.oknoRestoNEXZkDrukuj = this.chRestoNEXDrukujZkPoZapisie.Checked;
            Settings.Default.Save();
        }

        private void chRestoNEXDrukujSprzedazPoZapisie_MouseClick(object sender, MouseEventArgs e)
        {
            Settings.Default.oknoRestoNEXSprzedazDrukuj = this.chRestoNEXDrukujSprzedazPoZapisie.Checked;
            Settings.Default.Save();
        }

        private void laRestoNexCzcionka_Click(object sender, EventArgs e)
        {
            // The font is stored whichever button closes the dialog, because ShowDialog's result
            // is not checked.
            this.fontDialog1.Font = Settings.Default.oknoRestoNEXCzcionkaStolikow;
            this.fontDialog1.ShowDialog();
            Settings.Default.oknoRestoNEXCzcionkaStolikow = this.fontDialog1.Font;
            Settings.Default.Save();
        }

        private void ribbonButton116_Click(object sender, EventArgs e)
        {
            this.ribbonButton47_Click(null, null);
        }

        private void ribbonButton117_Click(object sender, EventArgs e)
        {
            this.ribbonButton48_Click(null, null);
        }

        private void ribbonButton118_Click(object sender, EventArgs e)
        {
            this.ribbonButton49_Click(null, null);
        }

        private void ribbonButton110_Click(object sender, EventArgs e)
        {
            // Access to the customer list is decided by uprawnieniaOdczt with this code.
            // ribbonButton122_Click uses the same code for the same dialog.
            if (!this.uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                new kontrahenci() { tryb = "klient" }.ShowDialog();
            }
        }

        private void ribbonButton111_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                new Towary() { Size = Settings.Default.OknoTowary, tryb = "towary" }.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the SMS window with the phone number taken from label57, with the word "Telefon"
        /// removed. The message starts with a blank line followed by the user's name. str2 stays
        /// empty, so no order id is attached.
        /// </summary>
        private void ribbonButton112_Click(object sender, EventArgs e)
        {
            string str1 = "";
            string str2 = "";
            try
            {
                str1 = this.label57.Text.Replace("Telefon", "");
            }
            catch
            {
            }
            SMSokno smSokno = new SMSokno()
            {
                textTelefon = { Text = str1 },
                zlecenieId = str2,
                textWiadomosc = { Text = "\r\n" + Settings.Default.programUzytkownikNazwiskoImie }
            };
            // Puts the caret at the very start, above the signature line, then focuses the message
            // box.
            smSokno.textWiadomosc.Select(0, 0);
            smSokno.textWiadomosc.Select();
            smSokno.ShowDialog();
        }

        /// <summary>
        /// Starts a new e-mail in the default mail handler, addressed to the text in label56.
        /// </summary>
        private void ribbonButton113_Click(object sender, EventArgs e)
        {
            string address = "";
            try
            {
                address = this.label56.Text;
                // Text without "@" is treated as no address. A five-second error tooltip appears
                // at label56's right edge, and the method stops before Process.Start.
                if (!address.Contains("@"))
                {
                    ToolTip toolTip = new ToolTip()
                    {
                        ToolTipTitle = "Wyślij e-mail",
                        ToolTipIcon = ToolTipIcon.Error
                    };
                    string text = "Nie podano email. ";
                    Label label56 = this.label56;
                    int width = this.label56.Width;
                    int num = 0;
                    int duration = 5000;
                    toolTip.Show(text, (IWin32Window)label56, width, num, duration);
                    return;
                }
            }
            catch
            {
            }
            // A mailto: URI is opened through the shell, which passes it to whatever program is
            // associated with that scheme.
            Process.Start("mailto:" + address);
        }

        private void laRestoNexKolorSala_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen = true;
            colorDialog.Color = Settings.Default.oknoRestoNEXKolorSali;
            // The colour is saved and applied to panelSala1 only when the dialog returns OK.
            if (colorDialog.ShowDialog() != DialogResult.OK)
                return;
            Settings.Default.oknoRestoNEXKolorSali = colorDialog.Color;
            Settings.Default.Save();
            this.panelSala1.BackColor = Settings.Default.oknoRestoNEXKolorSali;
        }

        /// <summary>
        /// Opens the online order panel for this tenant and branch in the browser.
        /// </summary>
        private void ribbonButton119_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200010"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Disabled publishing only triggers a warning; the page is still opened
                // afterwards.
                if (!Settings.Default.OknoSprzedazPublikujNaWww)
                {
                    MessageBox.Show("Publikacja Zamówień wyłączona\r\nPrzejdź w zamówieniu do zakładki Opcje i ustawienia i zaznacz Publikuj w Panelu zamówień", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Uses the same tenant key as kolorowanieWierszyWykonane (panel id, otherwise
                // NIP), sent as wID together with the branch symbol as oID.
                string str = Settings.Default.SubiektNIP;
                if (Settings.Default.wwwPanelId != "")
                    str = Settings.Default.wwwPanelId;
                Process.Start("http://online.example/zgloszenia/RestoNEX/?wID=" + str + "&oID=" + Settings.Default.ProgramSymbolZlec);
            }
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Keeps the notification panel 30 pixels in from the right edge of the window at any
            // width.
            this.panelPowiadomienia.Location = new Point(this.Width - this.panelPowiadomienia.Width - 30, 1);
            // The logo is always placed 130 pixels from the right edge. Its visibility depends
            // only on whether lic_Dystrybucja equals one specific value.
            if (Settings.Default.lic_Dystrybucja == "Dystrybucja Inter Cars")
            {
                this.pictureBoxInterCars.Location = new Point(this.Width - 130, 0);
                this.pictureBoxInterCars.Visible = true;
            }
            else
            {
                this.pictureBoxInterCars.Location = new Point(this.Width - 130, 0);
                this.pictureBoxInterCars.Visible = false;
            }
            this.scrollBarCalendarz(3, "Resize");
        }

        private void pomocToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            // activeForm records whether the main window has focus. Activated sets it back to true
            // and also calls scrollBarCalendarz.
            this.activeForm = false;
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            this.activeForm = true;
            this.scrollBarCalendarz(100, "Activ");
        }

        private void chZlecPojZaawansowany_MouseClick(object sender, MouseEventArgs e)
        {
            Settings.Default.filtrySerwisPojazdZaawansowany = this.chZlecPojZaawansowany.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Opens the work-time card for the record selected in the active module's grid. Each
        /// module has its own grid and its own label for anchoring tooltips.
        /// </summary>
        private void kartaCzasuPracyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200088"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                zlecenieCzasPracy zlecenieCzasPracy = new zlecenieCzasPracy();
                DataGridView dataGridView = (DataGridView)null;
                Label la = (Label)null;
                // SerwisGT uses dgvSerwisGt, Optyk and Produkcja share dgvOptyk, and Sprzedaż uses
                // dgvSprzedazFV. Any other module returns without a message.
                if (Settings.Default.programWybrany == "SerwisGT")
                {
                    la = this.label11;
                    dataGridView = this.dgvSerwisGt;
                }
                else if (Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja")
                {
                    la = this.label37;
                    dataGridView = this.dgvOptyk;
                }
                else
                {
                    if (!(Settings.Default.programWybrany == "Sprzedaż"))
                        return;
                    la = this.laZakresyDatSprzedaz;
                    dataGridView = this.dgvSprzedazFV;
                }
                try
                {
                    long num = 0L;
                    // Service and production grids are keyed by zl_id; sales are keyed by dok_id
                    // and also show the document type in the title.
                    if (Settings.Default.programWybrany == "SerwisGT" || Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja")
                    {
                        num = Convert.ToInt64(Convert.ToString(dataGridView.CurrentRow.Cells["zl_id"].Value));
                        zlecenieCzasPracy.id = Convert.ToString(dataGridView.CurrentRow.Cells["zl_id"].Value);
                        zlecenieCzasPracy.Text = zlecenieCzasPracy.Text + " do zlecenia: " + Convert.ToString(dataGridView.CurrentRow.Cells["numer"].Value);
                    }
                    else if (Settings.Default.programWybrany == "Sprzedaż")
                    {
                        num = Convert.ToInt64(Convert.ToString(dataGridView.CurrentRow.Cells["dok_id"].Value));
                        zlecenieCzasPracy.id = Convert.ToString(dataGridView.CurrentRow.Cells["dok_id"].Value);
                        zlecenieCzasPracy.Text = zlecenieCzasPracy.Text + " do dokumentu: " + Convert.ToString(dataGridView.CurrentRow.Cells["typ"].Value) + " " + Convert.ToString(dataGridView.CurrentRow.Cells["numer"].Value);
                    }
                    // The id must parse to a positive long. Zero gives the tooltip here, and text
                    // that is not numeric or a missing row reaches the catch, which shows the same
                    // tooltip.
                    if (num > 0L)
                    {
                        zlecenieCzasPracy.ShowDialog();
                    }
                    else
                    {
                        this.toolTip11.ToolTipTitle = "Zaznacz dokument";
                        this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)la, 50, 50, 3000);
                    }
                }
                catch
                {
                    this.toolTip11.ToolTipTitle = "Zaznacz dokument";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)la, 50, 50, 3000);
                }
            }
        }

        private void stronaFacebookvalranexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.facebook.com/example");
        }

        /// <summary>
        /// Prints the selected production order with the client template. ribbonButton121_Click
        /// does the same with the production template.
        /// </summary>
        private void ribbonButton120_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200004"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Drukuj drukuj = new Drukuj();
                drukuj.rodzajWydruku = "Zlecenie produkcja - klient";
                try
                {
                    drukuj.id = Convert.ToString(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value);
                    // A DBNull id makes Convert.ToInt64 throw InvalidCastException, which leads to
                    // the catch's tooltip. Only ids above zero reach printing.
                    if (Convert.ToInt64(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value) > 0L)
                    {
                        drukuj.ShowDialog();
                        try
                        {
                            // After printing, the order details are refreshed, and failures there
                            // are ignored.
                            this.szczegolyZleceniaOptyk(Convert.ToString(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value));
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        this.toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                        this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)this.label37, 50, 50, 3000);
                    }
                }
                catch
                {
                    this.toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)this.label37, 50, 50, 3000);
                }
            }
        }

        private void ribbonButton121_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200005"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Drukuj drukuj = new Drukuj();
                drukuj.rodzajWydruku = "Zlecenie produkcja - produkcja";
                try
                {
                    drukuj.id = Convert.ToString(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value);
                    if (Convert.ToInt64(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value) > 0L)
                    {
                        drukuj.ShowDialog();
                        try
                        {
                            this.szczegolyZleceniaOptyk(Convert.ToString(this.dgvOptyk.CurrentRow.Cells["zl_id"].Value));
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        this.toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                        this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)this.label37, 50, 50, 3000);
                    }
                }
                catch
                {
                    this.toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    this.toolTip11.Show("\r\nProszę zaznaczyć zlecenie", (IWin32Window)this.label37, 50, 50, 3000);
                }
            }
        }

        /// <summary>
        /// Repeats ribbonButton110_Click for a different ribbon button; ribbonButton123_Click
        /// likewise repeats ribbonButton111_Click.
        /// </summary>
        private void ribbonButton122_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                new kontrahenci() { tryb = "klient" }.ShowDialog();
            }
        }

        private void ribbonButton123_Click(object sender, EventArgs e)
        {
            if (!this.uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                new Towary() { Size = Settings.Default.OknoTowary, tryb = "towary" }.ShowDialog();
            }
        }

        /// <summary>
        /// Forwards to ribbonButton84_Click with null arguments, so that handler must not rely on
        /// sender or e.
        /// </summary>
        private void ribbonButton124_Click(object sender, EventArgs e)
        {
            this.ribbonButton84_Click(null, null);
        }
    }
}
