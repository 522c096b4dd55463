/*
 * Loads one service order's details from SQL Server into the main form's detail panels, and
 * handles the buttons, menus and text boxes around them. szczegolyZlecenia and
 * szczegolyZleceniaOptyk each open a connection from polacz and read, in order, the order header
 * with its vehicle and dictionary names, the item rows, the material rows and the attached photos.
 * They bind each result to a control or grid and reapply per-column widths from user settings.
 * Several handlers reload the panel with the zl_id of the current dgvSerwisGt row, so that column
 * links the order list to this panel. Other handlers gate actions on uprawnieniaOdczt permission
 * codes, pick dgvSerwisGt or dgvOptyk by the programWybrany setting, open modal windows, build the
 * order tracking link, fill connection presets or set up the sales context menu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using Environment = System.Environment;
using Microsoft.Web.WebView2;
using DevComponents.DotNetBar.Controls;

namespace Program
{
    public partial class Form1 : Form
    {
        #region Usługi
 
        /// <summary>
        /// Fills the service variant's detail panel for the given order id: header texts, vehicle
        /// fields, staff and status labels, delivery flags and dates, the item and material grids
        /// and the photo grid, all over one connection opened here. A failure outside the inner try
        /// blocks shows one error box and returns. Controls filled before the failure keep the new
        /// order's data; later ones keep whatever they showed before.
        /// </summary>
        private void szczegolyZlecenia(string id)
        {

            // Every call makes a new connection. Because it is already open, each adapter's Fill
            // below leaves it open instead of opening and closing it per query.
            SqlConnection sqlConnection11 = new SqlConnection(polacz);
            sqlConnection11.Open();
            
            try
            {
                // The leading explicit columns are also returned by *. DataTable gives the
                // repeated names a numeric suffix, so the name lookups below read the first copy.
                // The left joins keep the order even with no vehicle or dictionary match; the
                // missing poj_ and name columns then come back as DBNull, and ToString turns them
                // into empty strings.
                SqlDataAdapter da = new SqlDataAdapter("select zl_zgloszenieklienta ,zl_opisserwisu,zl_uwagi,zl_wlasne1,zl_wlasne2,zl_szpieg, * from nex_wyp_SerZlecenia  left join nex_wyp_pojazdy on poj_id=zl_pojid  left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id left join nex_wyp__sl_zlecRodzaj on zl_rodzaj=zlecr_id left join nex_wyp__sl_zlecRodzajPod on zl_podtyp=zlecrp_id where zl_id= @id", sqlConnection11);
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable dt = new DataTable();
                da.Fill(dt);

                // Only row 0 is read; when no order matches the id, this indexer throws and the
                // outer catch reports it. Bare \n breaks become \r\n because a multiline TextBox
                // starts a new line only on \r\n.
                textSzczegulyZlecenieZgloszenieKlienta.Text = dt.Rows[0]["zl_zgloszenieklienta"].ToString().Replace("\n", "\r\n");
                textSzczegulyZlecenieOpisSerwisu.Text = dt.Rows[0]["zl_opisserwisu"].ToString().Replace("\n", "\r\n");
                textSzczegulyZlecenieUwagi.Text = dt.Rows[0]["zl_uwagi"].ToString();
                textSzczegulyZlecenieZlPw1sg.Text = dt.Rows[0]["zl_wlasne1"].ToString();
                textSzczegulyZlecenieZlPw2sg.Text = dt.Rows[0]["zl_wlasne2"].ToString();
                // zl_wlasne3 to zl_wlasne5 and zl_notatka are not in the explicit list; they come
                // from the * part of the query.
                textSzczegulyZlecenieZlPw3sg.Text = dt.Rows[0]["zl_wlasne3"].ToString();
                textSzczegulyZlecenieZlPw4sg.Text = dt.Rows[0]["zl_wlasne4"].ToString();
                textSzczegulyZlecenieZlPw5sg.Text = dt.Rows[0]["zl_wlasne5"].ToString();
                textHistoriaZleceniasg.Text = dt.Rows[0]["zl_notatka"].ToString();
                textSzpiegSzczegolySg.Text = dt.Rows[0]["zl_szpieg"].ToString().Replace("\n", "\r\n");

                // textPojIDsg doubles as the current-vehicle key read by btPojazdKartasg_Click and
                // btHistoriasg_Click, where an empty value means no vehicle is linked to the
                // order.
                textPojIDsg.Text = dt.Rows[0]["poj_id"].ToString();
                textPojNrRejsg.Text = dt.Rows[0]["poj_nrrej"].ToString();
                textPojMarkasg.Text = dt.Rows[0]["poj_marka"].ToString();
                textPojModelsg.Text = dt.Rows[0]["poj_model"].ToString();
                textPojPojemnoscsg.Text = dt.Rows[0]["poj_pojemnosc"].ToString();
                textPojMocsg.Text = dt.Rows[0]["poj_moc"].ToString();
                textPojVinsg.Text = dt.Rows[0]["poj_vin"].ToString();
                textPojRokprodsg.Text = dt.Rows[0]["poj_dtprodukcja"].ToString();
                textPojPaliwosg.Text = dt.Rows[0]["poj_paliwo"].ToString();
                textPojW1sg.Text = dt.Rows[0]["poj_w1"].ToString();
                textPojW2sg.Text = dt.Rows[0]["poj_w2"].ToString();
                textPojW3sg.Text = dt.Rows[0]["poj_w3"].ToString();
                textPojW4sg.Text = dt.Rows[0]["poj_w4"].ToString();

                // Each label has a fixed prefix. The status line joins the status, type and
                // subtype names as "ST: a | T: b | pT: c", with an empty part wherever a
                // dictionary join found nothing.
                laProwadzacySg.Text = "Prowadzący: " + dt.Rows[0]["zl_mechanik"].ToString();
                laWystawilSg.Text = "Wystawił: " +  dt.Rows[0]["zl_handlowiec"].ToString();
                laStatusSg.Text = "ST: " + dt.Rows[0]["zlecs_nazwa"].ToString() + " | T: " + dt.Rows[0]["zlecr_nazwa"].ToString() + " | pT: " + dt.Rows[0]["zlecrp_nazwa"].ToString();

                // Both pickers start hidden and become visible below only when their flag is set.
                // Their Value is still assigned either way, so toggling a box later shows a date
                // that belongs to this order.
                dtSzczegulyZlecenieZamowienia.Visible = false;
                dtSzczegulyZleceniePrzyjeciaFZ.Visible = false;
                try
                {
                    // A DBNull date becomes an empty string, Convert.ToDateTime throws
                    // FormatException on it, and the catch sets a fixed fallback date instead of
                    // keeping the previous order's date.
                    dtSzczegulyZlecenieZamowienia.Value = Convert.ToDateTime(dt.Rows[0]["zl_dostZamowioneDt"].ToString());
                }
                catch (Exception e)
                {
                    dtSzczegulyZlecenieZamowienia.Value = new DateTime(2000, 1, 1);
                }
                try
                {
                    dtSzczegulyZleceniePrzyjeciaFZ.Value = Convert.ToDateTime(dt.Rows[0]["zl_dostPrzyjeteDt"].ToString());
                }
                catch (Exception e)
                {
                    dtSzczegulyZleceniePrzyjeciaFZ.Value = new DateTime(2000, 1, 1);
                }
                // Both checkboxes are cleared first so a previous order's flags never carry over
                // when the new order has none.
                chSzczegulyZlecenieTwZamowiony.Checked = false;
                chSzczegulyZlecenieTwPrzyjety.Checked = false;
                try
                {
                    // A set bit column converts to the string "True". DBNull gives an empty
                    // string, so the box stays clear and the picker stays hidden.
                    if (dt.Rows[0]["zl_dostZamowione"].ToString() == "True")
                    {
                        chSzczegulyZlecenieTwZamowiony.Checked = true;
                        dtSzczegulyZlecenieZamowienia.Visible = true;
                    }
                }
                catch (Exception e) { }
                try
                {
                    if (dt.Rows[0]["zl_dostPrzyjete"].ToString() == "True")
                    {
                        chSzczegulyZlecenieTwPrzyjety.Checked = true;
                        dtSzczegulyZleceniePrzyjeciaFZ.Visible = true;
                    }
                }
                catch (Exception e) { }

                textSzczegulyZlecenieZamowienieUwagi.Text = dt.Rows[0]["zl_zamowienieUwagi"].ToString();

                #region tabela

                // Item rows of the order in zlp_lp order. The aliases become grid column names,
                // and the formatting block below looks columns up by these names, so renaming an
                // alias needs the same change there.
                SqlDataAdapter sda = new SqlDataAdapter("select zlp_lp Lp, zlp_rodzaj R,zlp_Symbol Symbol,zlp_Nazwa Nazwa," +
                    "zlp_ilosc Ilość," +
                    "zlp_rabat Rabat," +
                    "zlp_cenaNettoPo [C.Netto]," +
                    "zlp_cenaBruttoPo [C.Brutto]," +
                    "zlp_wartoscNetto [W.Netto]," +
                    "zlp_wartoscBrutto[W.Brutto],zlp_mechanik[Mechanik], zlp_opisNasz [Opis nasz],zlp_opisUkryty [Opis ukryty]" +

                    " from nex_wyp_SerZleceniaPozycje where zlp_zlid= @id order by zlp_lp", sqlConnection11);
                sda.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable datatable = new DataTable();

                sda.Fill(datatable);
                // Binding creates the grid's columns, so all column setup has to come after this
                // assignment.
                dgvSzczegolyZlecenie.DataSource = datatable;
                try
                {
                    // In the devices variant, the mechanic column is headed Serwisant instead.
                    if (Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    { dgvSzczegolyZlecenie.Columns["Mechanik"].HeaderText = "Serwisant"; }
                    // A column name that does not resolve throws here, and the bare catch skips
                    // all remaining formatting for this grid without a message.
                    dgvSzczegolyZlecenie.Columns["Lp"].Width = 20;
                    dgvSzczegolyZlecenie.Columns["R"].Width = 20;
                    dgvSzczegolyZlecenie.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenie.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenie.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenie.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenie.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenie.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // n3 shows quantities with three decimals and group separators: 1234.5
                    // displays as 1,234.500 under en-US. Money and discount columns use two
                    // decimals.
                    dgvSzczegolyZlecenie.Columns["ilość"].DefaultCellStyle.Format = "n3";
                    dgvSzczegolyZlecenie.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenie.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenie.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenie.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenie.Columns["rabat"].DefaultCellStyle.Format = "n2";

                    // User widths are a ;-separated list indexed by column position, and the
                    // material grid below reads the same setting. With "20;20;90;200;6", the fifth
                    // column, Ilość, gets width 6 and is hidden because 6 < 7.
                    string[] sz = Properties.Settings.Default.tabelaZleceniaSerwisSzczegoly.Split(';');

                    foreach (DataGridViewColumn column in this.dgvSzczegolyZlecenie.Columns)
                    {
                        try
                        {
                            // A non-numeric entry, or a list shorter than the column count, throws
                            // here. The break then ends the loop, so later columns keep the widths
                            // set above or the grid's defaults.
                            column.Width = Convert.ToInt16(sz[column.Index]);
                            if (Convert.ToInt16(sz[column.Index]) < 7)
                            {
                                column.Visible = false;
                            }

                        }
                        catch (Exception err)
                        {
                            break;
                        }
                    }
                }
                catch
                { }

                #endregion

                #region materialy

                // Same query shape as the item rows but read from the material table. Both grids
                // therefore share aliases, formatting and the width list.
                SqlDataAdapter sdam = new SqlDataAdapter("select zlp_lp Lp, zlp_rodzaj R,zlp_Symbol Symbol,zlp_Nazwa Nazwa," +
                    "zlp_ilosc Ilość," +
                    "zlp_rabat Rabat," +
                    "zlp_cenaNettoPo [C.Netto]," +
                    "zlp_cenaBruttoPo [C.Brutto]," +
                    "zlp_wartoscNetto [W.Netto]," +
                    "zlp_wartoscBrutto[W.Brutto],zlp_mechanik[Mechanik], zlp_opisNasz [Opis nasz],zlp_opisUkryty [Opis ukryty]" +

                    " from nex_wyp_SerZleceniaPozycjeMaterial where zlp_zlid= @id order by zlp_lp", sqlConnection11);
                sdam.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable datatablem = new DataTable();

                sdam.Fill(datatablem);
                // Binding again creates the columns the block below formats.
                dgvSzczegolyZlecenieMaterialy.DataSource = datatablem;
                try
                {
                    if (Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    { dgvSzczegolyZlecenieMaterialy.Columns["Mechanik"].HeaderText = "Serwisant"; }
                    dgvSzczegolyZlecenieMaterialy.Columns["Lp"].Width = 20;
                    dgvSzczegolyZlecenieMaterialy.Columns["R"].Width = 20;
                    dgvSzczegolyZlecenieMaterialy.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenieMaterialy.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenieMaterialy.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenieMaterialy.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenieMaterialy.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSzczegolyZlecenieMaterialy.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvSzczegolyZlecenieMaterialy.Columns["ilość"].DefaultCellStyle.Format = "n3";
                    dgvSzczegolyZlecenieMaterialy.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenieMaterialy.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenieMaterialy.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenieMaterialy.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                    dgvSzczegolyZlecenieMaterialy.Columns["rabat"].DefaultCellStyle.Format = "n2";

                    string[] sz = Properties.Settings.Default.tabelaZleceniaSerwisSzczegoly.Split(';');

                    foreach (DataGridViewColumn column in this.dgvSzczegolyZlecenieMaterialy.Columns)
                    {
                        try
                        {
                            column.Width = Convert.ToInt16(sz[column.Index]);
                            if (Convert.ToInt16(sz[column.Index]) < 7)
                            {
                                column.Visible = false;
                            }

                        }
                        catch (Exception err)
                        {
                            break;
                        }
                    }
                }
                catch
                { }


                #endregion



                #region foto

                // Photos have their own try, so a failure here leaves the order and item data on
                // screen. The rows selected are of kind 'zlecSerw' whose pojf_idpoj equals the
                // order id passed in; pojf_id stays in the bound table but is hidden.
                try
                {
                    SqlDataAdapter sdafoto = new SqlDataAdapter("select  pojf_id,pojf_nazwa Nazwa,pojf_opis Opis, pojf_plik Plik,pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj='zlecSerw' and pojf_idpoj=@id order by pojf_nazwa", sqlConnection11);
                    sdafoto.SelectCommand.Parameters.AddWithValue("@id", id);
                    DataTable tablefoto = new DataTable();
                    sdafoto.Fill(tablefoto);
                    dgvFoto.DataSource = tablefoto;
                    dgvFoto.Columns["pojf_id"].Visible = false;
                }
                catch { }
                #endregion
            }
            catch (Exception err)
            { MessageBox.Show("blad tabeli zleceń szczegoly f87s" + "\r\n" + err.Message); return; }


            // Closes the connection once all reads above have completed.
            sqlConnection11.Close();
        }

        /// <summary>
        /// Reloads the detail panel for the current dgvSerwisGt row whenever a column's sort mode
        /// changes. With no current row, the exception is swallowed and the panel keeps its
        /// content.
        /// </summary>
        private void dgvSerwisGt_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            { }
        }

        private void btPojazdKartasg_Click(object sender, EventArgs e)
        {
            // An empty vehicle id shows an error tooltip beside the button for 5000 ms, and
            // nothing opens.
            if(textPojIDsg.Text == "")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano do zlecenia", this.btPojazdKartasg, this.btPojazdKartasg.Width, 0, 5000);
                return;
            }
            try
            {
                // Opens the vehicle window modally with its dodawanie flag false and the vehicle
                // id. After it closes, the details are reloaded so any change to the vehicle shows
                // in the panel.
                pojazdyAdd pojazdyAdd = new pojazdyAdd();
                pojazdyAdd.dodawanie = false;
                pojazdyAdd.id_pojazdu = textPojIDsg.Text;
                pojazdyAdd.ShowDialog();
                try
                {
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                { }
            }
            catch
            { }
        }

        private void btHistoriasg_Click(object sender, EventArgs e)
        {
            // Both an empty id and "0" count as no vehicle here.
            if (textPojIDsg.Text == "" || textPojIDsg.Text == "0")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Info;
                toolTip11.Show("Nie wybrano zlecenia", this.btHistoriasg, this.btHistoriasg.Width, 0, 5000);
                return;
            }
            try
            {
                // Drukuj receives the print kind and the vehicle id. ShowDialog blocks until the
                // print window closes, and any exception from it is ignored.
                Drukuj Drukuj = new Drukuj();
                Drukuj.rodzajWydruku = "Historia napraw";
                Drukuj.id = textPojIDsg.Text;
                Drukuj.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the customer report text in a larger ZlecenieHistoria window, opened with its date
        /// picker and save button hidden. The handler reads neither sender nor e, so buttons can
        /// call it with nulls.
        /// </summary>
        private void textSzczegulyZlecenieZgloszenieKlienta_MouseClick(object sender, MouseEventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Podgląd";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.btZapisz.Visible = false;
            ZlecenieHistoria.textBox1.Text = textSzczegulyZlecenieZgloszenieKlienta.Text.Replace("\n", "\r\n");
            ZlecenieHistoria.ShowDialog();
        }

        /// <summary>
        /// Reuses the text box's click handler; passing nulls is fine because that handler ignores
        /// its arguments.
        /// </summary>
        private void btMaxZgloszenieKlient_Click(object sender, EventArgs e)
        {
            textSzczegulyZlecenieZgloszenieKlienta_MouseClick(null, null);
        }

        /// <summary>
        /// Same preview as for the customer report, but filled from the service description box.
        /// </summary>
        private void textSzczegulyZlecenieOpisSerwisu_MouseClick(object sender, MouseEventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Podgląd";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.btZapisz.Visible = false;
            ZlecenieHistoria.textBox1.Text = textSzczegulyZlecenieOpisSerwisu.Text.Replace("\n", "\r\n");
            ZlecenieHistoria.ShowDialog();
        }

        /// <summary>
        /// Opens the service description preview through the click handler, which ignores its null
        /// arguments.
        /// </summary>
        private void btMaxOpisSerwis_Click(object sender, EventArgs e)
        {
            textSzczegulyZlecenieOpisSerwisu_MouseClick(null, null);
        }

        /// <summary>
        /// Unlike the other previews, this one keeps the save button visible but disabled.
        /// </summary>
        private void textHistoriaZleceniasg_MouseClick(object sender, MouseEventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Podgląd";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.btZapisz.Enabled = false;
            ZlecenieHistoria.textBox1.Text = textHistoriaZleceniasg.Text.Replace("\n", "\r\n");
            ZlecenieHistoria.ShowDialog();
        }

        /// <summary>
        /// Opens the notes preview through the click handler, which ignores its null arguments.
        /// </summary>
        private void btMaxNotatkisg_Click(object sender, EventArgs e)
        {
            textHistoriaZleceniasg_MouseClick(null, null);
        }

        /// <summary>
        /// Previews the text loaded from zl_szpieg. historiaZmianZleceniaToolStripMenuItem_Click
        /// also calls this for the SerwisGT variant.
        /// </summary>
        private void btSzpiegMaxSg_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Podgląd";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.btZapisz.Visible = false;
            ZlecenieHistoria.textBox1.Text = textSzpiegSzczegolySg.Text.Replace("\n", "\r\n");
            ZlecenieHistoria.ShowDialog();
        }

        /// <summary>
        /// Each change to the order number box refreshes the list through TabelaSerwisZlecenia,
        /// using the current row's zl_id, or "0" when there is no current row or the read fails. It
        /// then reloads the details of whatever row is current after the refresh.
        /// </summary>
        private void tZlecNumer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch { TabelaSerwisZlecenia("0"); }
            try
            {
                szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            { }
        }

        private void tZlecNumer_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key. Making row 0's Numer cell current selects the first
            // result; its details load before poprawZlecenie(false) runs. An empty grid makes
            // Rows[0] throw, and the key is ignored.
            if (e.KeyValue.ToString() == "13")
            {
                try
                {
                    dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[0].Cells["Numer"];
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                    poprawZlecenie(false);
                }
                catch
                { }
            }
        }

        private void tZlecInstynkt_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting all on click lets the first keystroke replace the hint text.
            tZlecInstynkt.SelectAll();
        }

        private void tZlecInstynkt_TextChanged(object sender, EventArgs e)
        {
            // The fixed hint text works as a placeholder: it is drawn gray, and anything else is
            // drawn blue. The comparison is exact, so the hint with an extra space turns blue.
            if (tZlecInstynkt.Text == "zgłoszenie, opis, uwagi, pola własne")
            {
                tZlecInstynkt.ForeColor = Color.DarkGray;
            }
            else
            {
                tZlecInstynkt.ForeColor = Color.Blue;
            }
        }

        private void tZlecInstynkt_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter or Space starts the search. KeyUp fires after the key is processed, so a Space
            // has already been typed into the box.
            if (e.KeyData == Keys.Return || e.KeyData.ToString() == "Space")
            {
                // A blank box gets the hint text back before btSzukajZlec_Click runs, so the gray
                // placeholder reappears.
                if (tZlecInstynkt.Text.Trim() == "")
                {
                    tZlecInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
                }
                btSzukajZlec_Click(null, null);

            }
        }

        private void wyślijSMSZLinkiemDoZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permission code and the website-publishing setting are both checked before any
            // row is read. Either failure shows a message and stops.
            if (!uprawnieniaOdczt("91200084"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp)
            {
                MessageBox.Show("Nie zaznaczono publikacji zleceń na www.\r\nZaznacz opcję w ustawieniach zlecenia.");
                return;
            }
            string telefon = "";
            string id = "";
            string nr = "";

            SMSokno SMSokno;

            try
            {
                // Picks the order grid for the active program variant. For any other
                // programWybrany value dgvx stays null, the first Cells access throws, and the
                // catch leaves telefon, id and nr empty while the SMS window still opens.
                DataGridView dgvx = null;

                if (Program.Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    dgvx = dgvSerwisGt;
                }
                else if (Program.Properties.Settings.Default.programWybrany == "Optyk" || Program.Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    dgvx = dgvOptyk;
                }

                // Removes spaces, dashes, slashes, backslashes, parentheses and CRLF and doubles
                // apostrophes, so "(12) 345-67 89" becomes "123456789". The cleaned number is used
                // both as the recipient and inside the tracking link.
                telefon = dgvx.CurrentRow.Cells["Telefon"].Value.ToString().Replace("'", "''").Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("\r\n", "");
                id = dgvx.CurrentRow.Cells["zl_id"].Value.ToString();
                nr = dgvx.CurrentRow.Cells["zl_nr"].Value.ToString();
            }
            catch
            {

            }
            SMSokno = new SMSokno();
            SMSokno.textTelefon.Text = telefon;
            SMSokno.zlecenieId = id;
            // The message is the tracking link built from the order number and the cleaned phone,
            // then the ProgramPodmiotNaglowekStopkaWww setting, then the user's name, each on its
            // own line.
            SMSokno.textWiadomosc.Text = "Sledz Swoje zlecenie: https://orders.example/zlecenia/zl" + nr + telefon + ".html " + "\r\n" + Program.Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww + "\r\n" + Program.Properties.Settings.Default.programUzytkownikNazwiskoImie;
            // Places the caret at the start of the message and gives the box focus before the
            // dialog opens.
            SMSokno.textWiadomosc.Select(0, 0);
            SMSokno.textWiadomosc.Select();
            SMSokno.ShowDialog();
        }

        private void zobaczZlecenieNaWwwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same permission and publishing checks as the SMS action, with its own permission
            // code.
            if (!uprawnieniaOdczt("91200085"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp)
            {
                MessageBox.Show("Nie zaznaczono publikacji zleceń na www.\r\nZaznacz opcję w ustawieniach programu, zakładka inne.");
                return;
            }
            string telefon = "";
            string id = "";
            string nr = "";
            try
            {
                // Same grid choice as the SMS action; an unknown variant leaves nr and telefon
                // empty through the catch.
                DataGridView dgvx = null;

                if (Program.Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    dgvx = dgvSerwisGt;
                }
                else if (Program.Properties.Settings.Default.programWybrany == "Optyk" || Program.Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    dgvx = dgvOptyk;
                }

                telefon = dgvx.CurrentRow.Cells["Telefon"].Value.ToString().Replace("'", "''").Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("\r\n", "");
                id = dgvx.CurrentRow.Cells["zl_id"].Value.ToString();
                nr = dgvx.CurrentRow.Cells["zl_nr"].Value.ToString();
            }
            catch (Exception err)
            {

            }
            // Opens in the default browser the same tracking link the SMS text contains. When the
            // grid read failed, the link is built from its fixed parts only.
            Process.Start("https://orders.example/zlecenia/zl" + nr + telefon + ".html");
        }

        private void historiaZmianZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200014"))
            {
                MessageBox.Show("Brak uprawnień.");
                return;
            }
            // With programStandard set, the change history shows a PRO-only message even when the
            // permission check passed.
            if (Program.Properties.Settings.Default.programStandard) { MessageBox.Show("Opcja dostępna w wersji PRO"); return; }
            // Dispatches to the change-history preview of the active variant; any other
            // programWybrany value does nothing.
            if (Program.Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                btSzpiegMaxSg_Click(null, null);
            }
            else if (Program.Properties.Settings.Default.programWybrany == "Optyk" || Program.Properties.Settings.Default.programWybrany == "Produkcja")
            {
                btOptSzczegolySzpieg_Click(null, null);
            }
        }

        #endregion

        private void ribbonButton68_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91299000"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            opony opony = new opony();
            // Opens the opony window modally, sized from the OknoOponyWielkosc setting.
            opony.Size = Program.Properties.Settings.Default.OknoOponyWielkosc;           
            opony.ShowDialog();
        }

        private void liCzyChmura_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Fills the connection form from the dialog's result. OK loads a local-server preset
            // and Yes loads the serwerOnline preset; any other result leaves the fields unchanged.
            // Windows authentication is switched off in both presets.
            UstawieniaDanePodstawowe d2 = new UstawieniaDanePodstawowe();
            d2.ShowDialog();
            if (d2.DialogResult == DialogResult.OK)
            {
                textserver.Text = "(local)\\ACOMNEX";
                chkwindows.Checked = false;
                textuser.Text = "sa";
                textpass.Text = "";
                textbaza.Text = "VeldaniaNEX";
            }
            else if (d2.DialogResult == DialogResult.Yes)
            {
                // Setting textserver here fires textserver_TextChanged, which masks the server and
                // user boxes for this preset straight away.
                textserver.Text = serwerOnline;
                chkwindows.Checked = false;
                textuser.Text = "user";
                textpass.Text = "<database-password>";
                textbaza.Text = "_nex_VeldaniaNEXdemo";
            }

        }

        private void textserver_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the part of serwerOnline before its first comma is compared. The server and
                // user boxes are masked and linkLabel1 is disabled whenever the server text
                // contains that part; any other text unmasks them and enables the link. An
                // exception leaves the current state.
                string[] weryfikacja = serwerOnline.Split(',');
                if (textserver.Text.Contains(weryfikacja[0]))
                {
                    textserver.UseSystemPasswordChar = true;
                    linkLabel1.Enabled = false;
                    textuser.UseSystemPasswordChar = true;
                }
                else
                {
                    textserver.UseSystemPasswordChar = false;
                    linkLabel1.Enabled = true;
                    textuser.UseSystemPasswordChar = false;
                }
            }
            catch { }

        }

        private void textuser_TextChanged(object sender, EventArgs e)
        {

        }

        private void ribbonButton69_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300070"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Zestawienia opens modelessly with Show, so the main form stays usable while it is
            // open.
            Zestawienia ust = new Zestawienia();
            ust.Show();
        }

        private void dgvSprzedazFV_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                try
                {
                    // Loads the sale details for the row that is current when the click is
                    // handled. A failure there is ignored so the menu setup below still runs.
                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
                catch { }
                // Makes the clicked row current so the type checks below read it. A header click
                // has RowIndex -1; Rows[-1] throws, and the outer catch skips the menu.
                dgvSprzedazFV.CurrentCell = dgvSprzedazFV.Rows[e.RowIndex].Cells["klient"];
                if (e.Button == MouseButtons.Right)
                {
                    // The receipt-to-invoice item is offered only for type PA.
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PA")
                    {
                        contextMenuStrip2.Items["przekształćWFakturęDoParagonuToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip2.Items["przekształćWFakturęDoParagonuToolStripMenuItem"].Visible = false;
                    }
                    // Correction is enabled for FV, FVp, PA, SI, FZ and FZk, and disabled for
                    // every other type. The comparisons are exact and case-sensitive.
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FV" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FVp" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PA" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "SI"
                            || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZ" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZk"
                        )
                    {
                        contextMenuStrip2.Items["korygujToolStripMenuItem"].Enabled = true;
                    }
                    else
                    {
                        contextMenuStrip2.Items["korygujToolStripMenuItem"].Enabled = false;
                    }
                    // && binds tighter than ||. The convert item is therefore hidden when the type
                    // contains "kr", or when the basis contains "Zlec.:" and the type is neither
                    // WZv nor PZv. A WZv based on an order keeps it visible; an FVkr hides it
                    // whatever its basis.
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString().Contains("kr") || dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("Zlec.:")
                        && dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString() != "WZv" && dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString() != "PZv"
                        )
                    {
                        contextMenuStrip2.Items["przeksztalcToolStripMenuItem"].Visible = false;
                    }
                    else
                    {
                        contextMenuStrip2.Items["przeksztalcToolStripMenuItem"].Visible = true;
                    }
                    // Documents whose basis contains "Zlec.:" have the duplicate item hidden.
                    if (dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("Zlec.:"))
                    {
                        contextMenuStrip2.Items["powielDokumentToolStripMenuItem"].Visible = false;
                    }
                    else
                    {
                        contextMenuStrip2.Items["powielDokumentToolStripMenuItem"].Visible = true;
                    }
                    // ZK, ZD, WZv and PZv disable settlement history, get a convert-style caption
                    // and allow adding a deposit. All other types get the reverse, with a
                    // duplicate-style caption such as "Powiel dokument FV jako...".
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "ZK" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "ZD" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "WZv" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PZv")
                    {
                        contextMenuStrip2.Items["rozliczHistoriaRozliczeniaToolStripMenuItem"].Enabled = false;
                        przeksztalcToolStripMenuItem.Text = "Przekształć " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() + " w...";
                        contextMenuStrip2.Items["dodajZadatekDoZKToolStripMenuItem"].Enabled = true;
                    }
                    else
                    {
                        contextMenuStrip2.Items["rozliczHistoriaRozliczeniaToolStripMenuItem"].Enabled = true;
                        przeksztalcToolStripMenuItem.Text = "Powiel dokument " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() + " jako...";
                        contextMenuStrip2.Items["dodajZadatekDoZKToolStripMenuItem"].Enabled = false;
                    }
                    // Only types containing MMp show the stock-effect item.
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString().Contains("MMp"))
                    {
                        contextMenuStrip2.Items["wywołajSkutekMagazynowyToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip2.Items["wywołajSkutekMagazynowyToolStripMenuItem"].Visible = false;
                    }
                    // MousePosition is in screen coordinates, which Show(x, y) expects, so the
                    // menu opens at the pointer.
                    contextMenuStrip2.Show(MousePosition.X, MousePosition.Y);
                }
            }
            catch { }
        }



        /// <summary>
        /// Optyk and Produkcja counterpart of szczegolyZlecenia. It runs the same header, item,
        /// material and photo queries but fills the Optyk controls and takes column widths from
        /// tabelaZleceniaOptykSzczegoly. It sets no vehicle fields, delivery flags or order
        /// remarks.
        /// </summary>
        private void szczegolyZleceniaOptyk(string id)
        {

            SqlConnection sqlConnection11 = new SqlConnection(polacz);
            sqlConnection11.Open();

            try
            {
                // Same query as the service variant. The left joins keep an order with no
                // dictionary match, and its missing names read back as empty strings in the labels
                // below.
                SqlDataAdapter da = new SqlDataAdapter("select zl_zgloszenieklienta ,zl_opisserwisu,zl_uwagi,zl_wlasne1,zl_wlasne2,zl_szpieg, * from nex_wyp_SerZlecenia  left join nex_wyp_pojazdy on poj_id=zl_pojid  left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id left join nex_wyp__sl_zlecRodzaj on zl_rodzaj=zlecr_id left join nex_wyp__sl_zlecRodzajPod on zl_podtyp=zlecrp_id where zl_id= @id", sqlConnection11);
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable dt = new DataTable();
                da.Fill(dt);

                // Only the first row is read. If no order matches the id, Rows[0] throws, the
                // outer catch shows the "f87so" message and the method returns before Close, so the
                // connection is left open.
                textOptSzczegolyZgloszenie.Text = dt.Rows[0]["zl_zgloszenieklienta"].ToString().Replace("\n", "\r\n");
                textOptSzczegolyOpis.Text = dt.Rows[0]["zl_opisserwisu"].ToString().Replace("\n", "\r\n");
                textOptSzczegolyUwagi.Text = dt.Rows[0]["zl_uwagi"].ToString();
                textOptSzczegolyW1.Text = dt.Rows[0]["zl_wlasne1"].ToString();
                textOptSzczegolyW2.Text = dt.Rows[0]["zl_wlasne2"].ToString();
                textOptSzczegolyW3.Text = dt.Rows[0]["zl_wlasne3"].ToString();
                textOptSzczegolyW4.Text = dt.Rows[0]["zl_wlasne4"].ToString();
                textOptSzczegolyW5.Text = dt.Rows[0]["zl_wlasne5"].ToString();
                textOptSzczegolyHistoria.Text = dt.Rows[0]["zl_notatka"].ToString();
                textOptSzczegolySzpieg.Text = dt.Rows[0]["zl_szpieg"].ToString().Replace("\n", "\r\n");


                // label49 and label50 carry the staff names with the same prefixes as the service
                // panel.
                label49.Text = "Prowadzący: " + dt.Rows[0]["zl_mechanik"].ToString();
                label50.Text = "Wystawił: " +  dt.Rows[0]["zl_handlowiec"].ToString();
                laOptStatusSg.Text = "ST: " + dt.Rows[0]["zlecs_nazwa"].ToString() + " | T: " + dt.Rows[0]["zlecr_nazwa"].ToString() + " | pT: " + dt.Rows[0]["zlecrp_nazwa"].ToString();


                #region tabela

                // Item rows; the formatting block below looks columns up by these aliases.
                SqlDataAdapter sda = new SqlDataAdapter("select zlp_lp Lp, zlp_rodzaj R,zlp_Symbol Symbol,zlp_Nazwa Nazwa," +
                    "zlp_ilosc Ilość," +
                    "zlp_rabat Rabat," +
                    "zlp_cenaNettoPo [C.Netto]," +
                    "zlp_cenaBruttoPo [C.Brutto]," +
                    "zlp_wartoscNetto [W.Netto]," +
                    "zlp_wartoscBrutto[W.Brutto],zlp_mechanik[Mechanik], zlp_opisNasz [Opis nasz],zlp_opisUkryty [Opis ukryty]" +

                    " from nex_wyp_SerZleceniaPozycje where zlp_zlid= @id order by zlp_lp", sqlConnection11);
                sda.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable datatable = new DataTable();

                sda.Fill(datatable);
                dgvOptykSzczegoly.DataSource = datatable;
                try
                {
                    // Same devices-variant heading swap as the service grid; a missing column
                    // skips the rest through the bare catch.
                    if (Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    { dgvOptykSzczegoly.Columns["Mechanik"].HeaderText = "Serwisant"; }
                    dgvOptykSzczegoly.Columns["Lp"].Width = 20;
                    dgvOptykSzczegoly.Columns["R"].Width = 20;
                    dgvOptykSzczegoly.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegoly.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegoly.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegoly.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegoly.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegoly.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvOptykSzczegoly.Columns["ilość"].DefaultCellStyle.Format = "n3";
                    dgvOptykSzczegoly.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegoly.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegoly.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegoly.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegoly.Columns["rabat"].DefaultCellStyle.Format = "n2";

                    // Widths come from the Optyk setting, which this grid shares with the material
                    // grid below. Entries under 7 hide the column, so "20;20;6" hides Symbol.
                    string[] sz = Properties.Settings.Default.tabelaZleceniaOptykSzczegoly.Split(';');

                    foreach (DataGridViewColumn column in this.dgvOptykSzczegoly.Columns)
                    {
                        try
                        {
                            // The first non-numeric entry, or the end of a short list, throws and
                            // ends the loop; later columns keep their widths.
                            column.Width = Convert.ToInt16(sz[column.Index]);
                            if (Convert.ToInt16(sz[column.Index]) < 7)
                            {
                                column.Visible = false;
                            }

                        }
                        catch (Exception err)
                        {
                            break;
                        }
                    }
                }
                catch
                { }

                #endregion

                #region materialy

                // Material rows, with the same aliases so the same formatting and width list
                // apply.
                SqlDataAdapter sdam = new SqlDataAdapter("select zlp_lp Lp, zlp_rodzaj R,zlp_Symbol Symbol,zlp_Nazwa Nazwa," +
                    "zlp_ilosc Ilość," +
                    "zlp_rabat Rabat," +
                    "zlp_cenaNettoPo [C.Netto]," +
                    "zlp_cenaBruttoPo [C.Brutto]," +
                    "zlp_wartoscNetto [W.Netto]," +
                    "zlp_wartoscBrutto[W.Brutto],zlp_mechanik[Mechanik], zlp_opisNasz [Opis nasz],zlp_opisUkryty [Opis ukryty]" +

                    " from nex_wyp_SerZleceniaPozycjeMaterial where zlp_zlid= @id order by zlp_lp", sqlConnection11);
                sdam.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable datatablem = new DataTable();

                sdam.Fill(datatablem);
                dgvOptykSzczegolyMaterialy.DataSource = datatablem;
                try
                {
                    if (Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    { dgvOptykSzczegolyMaterialy.Columns["Mechanik"].HeaderText = "Serwisant"; }
                    dgvOptykSzczegolyMaterialy.Columns["Lp"].Width = 20;
                    dgvOptykSzczegolyMaterialy.Columns["R"].Width = 20;
                    dgvOptykSzczegolyMaterialy.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegolyMaterialy.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegolyMaterialy.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegolyMaterialy.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegolyMaterialy.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvOptykSzczegolyMaterialy.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvOptykSzczegolyMaterialy.Columns["ilość"].DefaultCellStyle.Format = "n3";
                    dgvOptykSzczegolyMaterialy.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegolyMaterialy.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegolyMaterialy.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegolyMaterialy.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                    dgvOptykSzczegolyMaterialy.Columns["rabat"].DefaultCellStyle.Format = "n2";

                    // Same Optyk width list as the item grid, applied by column position.
                    string[] sz = Properties.Settings.Default.tabelaZleceniaOptykSzczegoly.Split(';');

                    foreach (DataGridViewColumn column in this.dgvOptykSzczegolyMaterialy.Columns)
                    {
                        try
                        {
                            column.Width = Convert.ToInt16(sz[column.Index]);
                            if (Convert.ToInt16(sz[column.Index]) < 7)
                            {
                                column.Visible = false;
                            }

                        }
                        catch (Exception err)
                        {
                            break;
                        }
                    }
                }
                catch
                { }


                #endregion



                #region foto

                // Photos of kind 'zlecSerw' keyed by the order id, in their own try so a failure
                // keeps the rest of the panel; pojf_id is hidden.
                try
                {
                    SqlDataAdapter sdafoto = new SqlDataAdapter("select  pojf_id,pojf_nazwa Nazwa,pojf_opis Opis, pojf_plik Plik,pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj='zlecSerw' and pojf_idpoj=@id order by pojf_nazwa", sqlConnection11);
                    sdafoto.SelectCommand.Parameters.AddWithValue("@id", id);
                    DataTable tablefoto = new DataTable();
                    sdafoto.Fill(tablefoto);
                    dgvFotoOptyk.DataSource = tablefoto;
                    dgvFotoOptyk.Columns["pojf_id"].Visible = false;
                }
                catch { }
                #endregion
            }
            catch (Exception err)
            { MessageBox.Show("blad tabeli zleceń szczegoly f87so" + "\r\n" + err.Message); return; }


            // Closes the connection after all four reads have completed.
            sqlConnection11.Close();
        }
    }


}
