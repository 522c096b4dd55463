/*
 * Pushes rental data that changed in the local SQL Server database to a remote MySQL database, and
 * vehicle photos to an FTP server. Each of the two public methods checks the update subscription,
 * picks a tenant id, and reads the rows whose change stamp is at or after a mark stored in
 * nex_wyp__Synchronizacja. It then replaces each row remotely with a delete followed by an insert,
 * and moves the mark forward when the run completes, so the next call picks up from there. The
 * field wykonano holds the count sent by the last call, and results and errors are reported
 * through message boxes.
 */
using System;
using System.Linq;

namespace Program
{
    /// <summary>
    /// Holds no connections between calls; the only state kept on the instance is the result count,
    /// so one instance can run both methods in turn.
    /// </summary>
    class ustawieniaWwwSynchronizacja
    {

        /// <summary>
        /// Rows inserted remotely by the last call that got past the subscription check; reset to 0
        /// at the start of that work and set only on success, so a failed run leaves 0.
        /// </summary>
        public int wykonano;
        void zerowanie()
        {
            wykonano = 0;
        }
        /// <summary>
        /// Sends changed reservations; cicho only suppresses the final count message, while
        /// warnings and errors are still shown. Returns false on an expired subscription or on a
        /// general error, and true otherwise, even when some rows failed.
        /// </summary>
        public bool rezerwacje(bool cicho)
        {
            // The stored subscription value is compared as a yyyyMMdd number with today's date in
            // the same form, so a value equal to today still passes and only a smaller one stops
            // the run. This return comes before zerowanie, so wykonano keeps its previous value.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                System.Windows.Forms.MessageBox.Show("Uwaga: Twój abonament na aktualizację wygasł: " + Properties.Settings.Default.programAbonamentData.ToString() + ". \r\nTa opcja wymaga aktywnego abonamentu.\r\nWyłączono automatyczną synchronizację wypożyczalni.", "Abonament na aktualizację", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Turning off automatic sync and saving the settings means the expiry message is
                // not repeated by scheduled runs.
                Properties.Settings.Default.wypozyczalniaSynchronizacjaAutomat = false;
                Properties.Settings.Default.Save();
                return false;
            }

            zerowanie();
            System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
            c.Open();
            try
            {
                // The tenant id is the tax number unless a panel id is set, and demo installs add
                // a suffix so their remote rows stay apart from live ones; the same id is written
                // into every remote row and used to scope every delete.
                string id = Properties.Settings.Default.SubiektNIP;
                if (Properties.Settings.Default.wwwPanelId != "")
                {
                    id = Properties.Settings.Default.wwwPanelId;
                }
                if (Properties.Settings.Default.Demo) id = id + "_demo";
                // Server time is read before the rows, so it can later become the new mark without
                // depending on the local clock.
                DateTime start = (DateTime)new System.Data.SqlClient.SqlCommand("select GETDATE()", c).ExecuteScalar();
                bool blad = false;
                // The tenant id is selected as a constant column, and local columns are renamed to
                // the remote names, e.g. rez_nrroz becomes rez_oddzial and rez_pojazd becomes
                // rez_pojid.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(@"select rez_id,rez_idOjca,@rez_nipId rez_nipId , rez_nrroz rez_oddzial, rez_przeznaczenie, rez_pojazd rez_pojid, rez_start,rez_stopOdbior
from nex_wyp__rezerwacje " + "  where rez_poprawa >=(select syn_rezerwacje from nex_wyp__Synchronizacja) ", c);
                da.SelectCommand.Parameters.AddWithValue("@rez_nipId", id ?? "");
                System.Data.DataTable dtZestawienie = new System.Data.DataTable();
                da.Fill(dtZestawienie);
                int cout = 0;
                if (dtZestawienie.Rows.Count > 0)
                {
                    // The estimate assumes about five rows per second with integer division, e.g.
                    // 23 rows gives 4 seconds; batches of 19 or fewer get no warning.
                    if (dtZestawienie.Rows.Count > 19)
                    {
                        System.Windows.Forms.MessageBox.Show("Do zaktualizowania: " + dtZestawienie.Rows.Count.ToString() + ", może to potrwać ok: " + ((int)(dtZestawienie.Rows.Count / 5)).ToString() + " sekund");
                    }

                    MySql.Data.MySqlClient.MySqlConnection con = new MySql.Data.MySqlClient.MySqlConnection(@"server=" + Properties.Settings.Default.wwwSynchronizacjaSerwer + @";database=DATABASE_NAME;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");
                    // A failed open ends the run through the general error handler, before the
                    // sync mark is moved.
                    con.Open();
                    foreach (System.Data.DataRow r in dtZestawienie.Rows)
                    {
                        try
                        {
                            // Removes the reservation and any remote rows whose parent id matches
                            // it for this tenant, so the insert below acts as an upsert; only the
                            // reservation itself is inserted again.
                            MySql.Data.MySqlClient.MySqlCommand del = new MySql.Data.MySqlClient.MySqlCommand(@" delete from `zl_pojazdyRezerwacja` where (rez_id=@rez_id or rez_idOjca = @rez_id) and rez_nipId=@rez_nipId ", con);
                            del.Parameters.AddWithValue("@rez_id", r["rez_id"]);
                            del.Parameters.AddWithValue("@rez_nipId", id ?? "");
                            del.ExecuteNonQuery();

                            // The remote rez_stop column is filled from the local rez_stopOdbior
                            // value.
                            MySql.Data.MySqlClient.MySqlCommand ins = new MySql.Data.MySqlClient.MySqlCommand(@" INSERT INTO `zl_pojazdyRezerwacja`(`rez_id`, `rez_idOjca`, `rez_nipId`, `rez_oddzial`, `rez_przeznaczenie`, `rez_pojid`, `rez_start`, `rez_stop`) 
VALUES 
(
    @rez_id, @rez_idOjca, @rez_nipId,  @rez_oddzial,  @rez_przeznaczenie,  @rez_pojid,  @rez_start,  @rez_stop
)", con);
                            ins.Parameters.AddWithValue("@rez_id", r["rez_id"]);
                            ins.Parameters.AddWithValue("@rez_idOjca", r["rez_idOjca"]);
                            ins.Parameters.AddWithValue("@rez_nipId", id ?? "");
                            ins.Parameters.AddWithValue("@rez_oddzial", r["rez_oddzial"].ToString());
                            ins.Parameters.AddWithValue("@rez_przeznaczenie", r["rez_przeznaczenie"].ToString());
                            ins.Parameters.AddWithValue("@rez_pojid", r["rez_pojid"]);
                            ins.Parameters.AddWithValue("@rez_start", r["rez_start"]);
                            ins.Parameters.AddWithValue("@rez_stop", r["rez_stopOdbior"]);
                            ins.ExecuteNonQuery();
                            // Counts only rows whose delete and insert both succeeded.
                            cout++;


                        }
                        catch (Exception ex)
                        {
                            // A failing reservation only shows a message. The loop goes on, but the
                            // sync mark is left in place, so the batch is sent again next time.
                            blad = true;
                            System.Windows.Forms.MessageBox.Show("Błąd 02 wysyłania na www: " + ex.Message + "\r\nNr pozycji: " + r["rez_id"].ToString());
                        }
                    }
                    // Close errors are ignored so that they cannot undo a completed batch.
                    try { con.Close(); } catch { }
                    // The sync mark is set to the database server's time taken before the rows
                    // were read, so rows changed while the send was running are sent next time.
                    if (!blad)
                    {
                        System.Data.SqlClient.SqlCommand upd = new System.Data.SqlClient.SqlCommand("  update nex_wyp__Synchronizacja set syn_rezerwacje =@start where syn_id=1 ", c);
                        upd.Parameters.AddWithValue("@start", start);
                        upd.ExecuteNonQuery();
                    }
                }

                // With no changed rows the method skips the remote connection entirely, reports 0
                // and leaves the mark unchanged.
                if (cicho == false)
                {
                    System.Windows.Forms.MessageBox.Show("Zaktualizowano lub dodano: " + cout.ToString() + " rekordów");
                }
                try { c.Close(); } catch { }
                wykonano = cout;
                return true;
            }
            catch (Exception ex)
            {
                // Reached on SQL Server failures and on a failed remote open; the local connection
                // is left to the garbage collector and wykonano stays 0.
                System.Windows.Forms.MessageBox.Show("Błąd 02 wysyłania na www: " + ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Sends changed vehicles and up to ten photos for each published one; returns false as
        /// soon as any vehicle row fails.
        /// </summary>
        public bool pojazdy(bool cicho)
        {
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                System.Windows.Forms.MessageBox.Show("Uwaga: Twój abonament na aktualizację wygasł: " + Properties.Settings.Default.programAbonamentData.ToString() + ". \r\nTa opcja wymaga aktywnego abonamentu.\r\nWyłączono automatyczną synchronizację wypożyczalni.", "Abonament na aktualizację", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Properties.Settings.Default.wypozyczalniaSynchronizacjaAutomat = false;
                Properties.Settings.Default.Save();
                return false;
            }

            zerowanie();
            System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
            c.Open();
            try
            {
                string id = Properties.Settings.Default.SubiektNIP;
                if (Properties.Settings.Default.wwwPanelId != "")
                {
                    id = Properties.Settings.Default.wwwPanelId;
                }
                if (Properties.Settings.Default.Demo) id = id + "_demo";
                // Publikuj adds the active flag and the publish-on-web flag, treating null as 0;
                // for flags holding 0 or 1 it is 2 only when both are set. The purpose text has
                // 'ą' replaced with 'a'.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(@"select 
poj_id,poj_symbol, @nip poj_nipId, @oddzial poj_oddzial, replace(poj_przeznaczenie,'ą','a') poj_przeznaczenie
, poj_nrrej,poj_marka,poj_model,poj_paliwo,poj_dtprodukcja,poj_pojemnosc,poj_moc,poj_osob
,poj_rodzaj,poj_nadwozie
,poj_OpisWWW
,poj_w1,poj_w2,poj_w3,poj_w4 
,poj_cenaBrutto
,poj_cenaBruttoGodz
,CAST(isnull(poj_Aktywny,0) AS INT) +CAST(isnull(poj_publikujWww,0) AS INT)  Publikuj
 from nex_wyp_pojazdy "
 + "  where poj_poprawa >=(select syn_pojazdy from nex_wyp__Synchronizacja) ", c);
                da.SelectCommand.Parameters.AddWithValue("@nip", id ?? "");
                // Every vehicle is tagged with this program's order symbol as its branch, whatever
                // branch it has locally.
                da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                System.Data.DataTable dtZestawienie = new System.Data.DataTable();
                da.Fill(dtZestawienie);
                int cout = 0;
                if (dtZestawienie.Rows.Count > 0)
                {
                    if (dtZestawienie.Rows.Count > 19)
                    {
                        System.Windows.Forms.MessageBox.Show("Do zaktualizowania: " + dtZestawienie.Rows.Count.ToString() + ", może to potrwać ok: " + ((int)(dtZestawienie.Rows.Count / 5)).ToString() + " sekund");
                    }

                    MySql.Data.MySqlClient.MySqlConnection con = new MySql.Data.MySqlClient.MySqlConnection(@"server=" + Properties.Settings.Default.wwwSynchronizacjaSerwer + @";database=DATABASE_NAME;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");
                    // An open failure is swallowed here; the first remote command then throws, and
                    // the catch below ends the run.
                    try { con.Open(); } catch { }
                    foreach (System.Data.DataRow r in dtZestawienie.Rows)
                    {
                        try
                        {
                            //zawsze usuwa
                            MySql.Data.MySqlClient.MySqlCommand del = new MySql.Data.MySqlClient.MySqlCommand(@" delete from `zl_pojazdy` where poj_id=@poj_id and poj_nipId=@poj_nipId ", con);
                            del.Parameters.AddWithValue("@poj_id", r["poj_id"]);
                            del.Parameters.AddWithValue("@poj_nipId", r["poj_nipId"].ToString());
                            // The delete runs for every changed vehicle, so one that is inactive
                            // or not published is removed remotely and is not inserted again.
                            del.ExecuteNonQuery();

                            // dodaje tylko wybrane
                            if (r["Publikuj"].ToString() != "2") continue;

                            // Reached only when Publikuj equals 2.
                            MySql.Data.MySqlClient.MySqlCommand ins = new MySql.Data.MySqlClient.MySqlCommand(@" INSERT INTO `zl_pojazdy`(`poj_id`, `poj_symbol`, `poj_nipId`, `poj_oddzial`, `poj_przeznaczenie`, `poj_nrrej`, `poj_marka`, `poj_model`, `poj_paliwo`, `poj_dtprodukcja`, `poj_pojemnosc`, `poj_moc`, `poj_osob`, `poj_rodzaj`, `poj_nadwozie`, `poj_OpisWWW`, `poj_w1`, `poj_w2`, `poj_w3`, `poj_w4`, `poj_cenaBrutto`, `poj_cenaBruttoGodz`, `poj_email`) 
VALUES 
(
@poj_id, @poj_symbol, @poj_nipId, @poj_oddzial, @poj_przeznaczenie, @poj_nrrej, @poj_marka, @poj_model, @poj_paliwo, @poj_dtprodukcja, @poj_pojemnosc, @poj_moc, @poj_osob, @poj_rodzaj, @poj_nadwozie, @poj_OpisWWW, @poj_w1, @poj_w2, @poj_w3, @poj_w4, @poj_cenaBrutto, @poj_cenaBruttoGodz, @poj_email
)", con);

ins.Parameters.AddWithValue("@poj_id", r["poj_id"]);
ins.Parameters.AddWithValue("@poj_symbol", r["poj_symbol"].ToString());
ins.Parameters.AddWithValue("@poj_nipId", r["poj_nipId"].ToString());
ins.Parameters.AddWithValue("@poj_oddzial", r["poj_oddzial"].ToString());
ins.Parameters.AddWithValue("@poj_przeznaczenie", r["poj_przeznaczenie"].ToString());
ins.Parameters.AddWithValue("@poj_nrrej", r["poj_nrrej"].ToString());
ins.Parameters.AddWithValue("@poj_marka", r["poj_marka"].ToString());
ins.Parameters.AddWithValue("@poj_model", r["poj_model"].ToString());
ins.Parameters.AddWithValue("@poj_paliwo", r["poj_paliwo"].ToString());
ins.Parameters.AddWithValue("@poj_dtprodukcja", r["poj_dtprodukcja"].ToString());
ins.Parameters.AddWithValue("@poj_pojemnosc", r["poj_pojemnosc"].ToString());
ins.Parameters.AddWithValue("@poj_moc", r["poj_moc"].ToString());
ins.Parameters.AddWithValue("@poj_osob", r["poj_osob"].ToString());
ins.Parameters.AddWithValue("@poj_rodzaj", r["poj_rodzaj"].ToString());
ins.Parameters.AddWithValue("@poj_nadwozie", r["poj_nadwozie"].ToString());
ins.Parameters.AddWithValue("@poj_OpisWWW", r["poj_OpisWWW"].ToString());
ins.Parameters.AddWithValue("@poj_w1", r["poj_w1"].ToString());
ins.Parameters.AddWithValue("@poj_w2", r["poj_w2"].ToString());
ins.Parameters.AddWithValue("@poj_w3", r["poj_w3"].ToString());
ins.Parameters.AddWithValue("@poj_w4", r["poj_w4"].ToString());
ins.Parameters.AddWithValue("@poj_cenaBrutto", r["poj_cenaBrutto"]);
ins.Parameters.AddWithValue("@poj_cenaBruttoGodz", r["poj_cenaBruttoGodz"]);
// The e-mail column is always sent empty.
ins.Parameters.AddWithValue("@poj_email", "");


ins.ExecuteNonQuery();
                            cout++;

                            //uploand zdjec
                            System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select top 10 * from [nex_wyp_pojazdyFoto] where pojf_plik like '%.jpg' and [pojf_del] =0 and pojf_rodzaj='poj' and [pojf_idpoj]=@pojf_idpoj"
                                + " order by [pojf_nazwa]", c);
                            // Photos are read from the local connection while the remote one stays
                            // open; only non-deleted .jpg vehicle photos are read, at most ten,
                            // ordered by name.
                            da1.SelectCommand.Parameters.AddWithValue("@pojf_idpoj", r["poj_id"]);
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            da1.Fill(dt1);
                            // l numbers only the photos uploaded so far, so if the second of three
                            // fails, the third is uploaded as _nr1.
                            int l = 0;
                            foreach (System.Data.DataRow r1 in dt1.Rows)
                            {
                                try
                                {

                                    // The name combines the tenant id, the vehicle id and the
                                    // upload number, so a later sync of the same vehicle writes to
                                    // the same remote names.
                                    string nazwa = id + "_id" + r1["pojf_idpoj"].ToString().Replace("'", "''") + "_nr" + l.ToString() + ".jpg";
                                    // The stored bytes are decoded as an image and saved again as
                                    // JPEG in the temp folder, because the FTP upload sends a file
                                    // from disk.
                                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])r1["pojf_image"]);
                                    System.Windows.Forms.PictureBox pb = new System.Windows.Forms.PictureBox();
                                    pb.Image = System.Drawing.Image.FromStream(ms);
                                    pb.Image.Save(System.IO.Path.GetTempPath() + nazwa, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    using (var client = new System.Net.WebClient())
                                    {
                                        client.Credentials = new System.Net.NetworkCredential("FTP_USER", "FTP_PASSWORD");
                                        // STOR uploads the temp file to the photo folder under the
                                        // same name.
                                        client.UploadFile("ftp://files.example/foto/" + nazwa, "STOR", System.IO.Path.GetTempPath() + nazwa);
                                    }
                                    l++;
                                }
                                catch (Exception ex)
                                {
                                    // A failed photo shows a message and moves on to the next
                                    // photo; it does not stop the vehicle or the run.
                                    System.Windows.Forms.MessageBox.Show("Błąd 02 wysyłania na www: " + ex.Message + "\r\nSymbol pozycji: " + r["poj_symbol"].ToString());

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Returning here skips the rest of the batch and the mark update, so
                            // every changed vehicle is selected again on the next call.
                            System.Windows.Forms.MessageBox.Show("Błąd 02 wysyłania na www: " + ex.Message + "\r\nSymbol pozycji: " + r["poj_symbol"].ToString());
                            return false;
                        }
                    }
                    try { con.Close(); } catch { }
                    // Unlike reservations, the mark is the server time after the whole batch has
                    // been sent.
                    new System.Data.SqlClient.SqlCommand("  update nex_wyp__Synchronizacja set syn_pojazdy =GETDATE() where syn_id=1 ", c).ExecuteNonQuery();
                }

                if (cicho == false)
                {
                    System.Windows.Forms.MessageBox.Show("Zaktualizowano lub dodano: " + cout.ToString() + " rekordów");
                }
                try { c.Close(); } catch { }
                // wykonano counts vehicles inserted remotely, not photos and not the unpublished
                // vehicles that were only deleted.
                wykonano = cout;
                return true;
            }
            catch (Exception ex)
            {
                // Marked 01 so that failures on the local side or on the mark update can be told
                // apart from per-row errors.
                System.Windows.Forms.MessageBox.Show("Błąd 01 wysyłania na www: " + ex.Message);
                return false;
            }

        }

    }
}
