/*
 * Stores a file picked in an OpenFileDialog as a binary row in the nex_wyp_pojazdyFoto table, and
 * later reads such a row back into the temp directory and opens it. dodajPlik reads the whole file
 * into memory and inserts it together with its descriptive fields. odczytajPlik first queries the
 * stored file name by id, then fetches the binary column in a second query and writes it to disk.
 * Each method opens its own connections from the connection string in application settings. Errors
 * are shown in a message box instead of being thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace Program
{
    class biblioteka
    {
        public biblioteka() {
        }

        /// <summary>
        /// Returns true after a successful insert, and also when the dialog has no file name, in
        /// which case nothing is inserted. Returns false after any error. Null string arguments are
        /// stored as DBNull.
        /// </summary>
        public Boolean dodajPlik(string idKartoteki, string typKartoteki, OpenFileDialog plk, string nazwa, string opis, string plik,string kategoria)
        {
            try
            {
                // An empty FileName means no file was chosen, so the insert is skipped and the
                // method falls through to return true.
                if (plk.FileName.ToString() != "")
                {
                    try
                    {
                        byte[] data;
                        using (FileStream fs = new FileStream(plk.FileName.ToString(), FileMode.Open, FileAccess.Read))
                        {
                            using (BinaryReader reader = new BinaryReader(fs))
                            {
                                // The length is cast to int, so the whole file is read into one
                                // buffer in a single call.
                                data = reader.ReadBytes((int)fs.Length);
                            }
                        }

                        try
                        {
                            using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                            {
                                // The new id is computed inside the insert as the current maximum
                                // plus one, or 1 when the table is empty; with a maximum of 41 the
                                // row gets 42. pojf_del starts at 0 and pojf_Dodano takes the
                                // server time.
                                using (SqlCommand cmd = new SqlCommand("insert into nex_wyp_pojazdyFoto(pojf_id,pojf_idpoj,pojf_nazwa,pojf_opis,pojf_Dodano,pojf_image,pojf_del,pojf_rodzaj,pojf_plik,pojf_kategoria) values ((select isnull(max(pojf_id)+1,1) idd from nex_wyp_pojazdyFoto),@IdKartoteki,@Nazwa,@Opis,getdate(),@File,0,@Typ,@Plik,@Kategoria)", conn))
                                {
                                    cmd.Parameters.AddWithValue("@IdKartoteki", (object)idKartoteki ?? DBNull.Value);
                                    cmd.Parameters.AddWithValue("@Nazwa", (object)nazwa ?? DBNull.Value);
                                    cmd.Parameters.AddWithValue("@Opis", (object)opis ?? DBNull.Value);
                                    cmd.Parameters.AddWithValue("@Typ", (object)typKartoteki ?? DBNull.Value);
                                    cmd.Parameters.AddWithValue("@Plik", (object)plik ?? DBNull.Value);
                                    cmd.Parameters.AddWithValue("@Kategoria", (object)kategoria ?? DBNull.Value);
                                    // The parameter is typed explicitly as VarBinary with the
                                    // exact byte count, so the content is sent as binary rather
                                    // than having its type inferred.
                                    cmd.Parameters.Add("@File", SqlDbType.VarBinary, data.Length).Value = data;

                                    if (conn.State != ConnectionState.Open)
                                    {
                                        conn.Open();
                                    }
                                    cmd.ExecuteNonQuery();
                                    conn.Close();
                                }
                            }
                        }
                        catch (Exception x)
                        {
                            MessageBox.Show(x.Message.ToString());
                            return false;
                        }
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message.ToString());
                        return false;
                    }

                }


                return true;
            }
            catch
            {
                // Reached for failures outside the inner handlers, such as a null dialog. In that
                // case false is returned without a message.
                return false;
            }

        }

        /// <summary>
        /// Works in two steps. The first query gets the stored file name for the id. If a row
        /// exists, a second query reads the binary content, which is written under that name in the
        /// temp directory and opened.
        /// </summary>
        public void odczytajPlik(string idPliku)
        {
            try
            {
                string nazwaPliku = "";
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = Properties.Settings.Default.connectString;
                string sql = "select pojf_plik,pojf_Opis from nex_wyp_pojazdyFoto where pojf_id=@IdPliku";
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sql, cnn);
                da.SelectCommand.Parameters.AddWithValue("@IdPliku", (object)idPliku ?? DBNull.Value);
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }
                da.Fill(dt);
                // Rows already filled stay readable after Dispose, which the row check below
                // depends on.
                dt.Dispose();
                cnn.Close();
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // Column 0 is pojf_plik, the file name saved by dodajPlik. It becomes the
                        // name of the temp file.
                        nazwaPliku = dt.Rows[0][0].ToString();
                        using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                        {
                            using (SqlCommand cmd = new SqlCommand("select pojf_image from nex_wyp_pojazdyFoto where pojf_id=@IdPliku", conn))
                            {
                                cmd.Parameters.AddWithValue("@IdPliku", (object)idPliku ?? DBNull.Value);
                                if (conn.State != ConnectionState.Open)
                                {
                                    conn.Open();
                                }
                                try
                                {
                                    using (SqlDataReader dr = cmd.ExecuteReader())
                                    {
                                        if (dr != null)
                                        {
                                            dr.Read();
                                    // Calling GetBytes with a null buffer returns the field's
                                    // total length, which sizes the array. The second call then
                                    // copies the whole field starting at offset 0.
                                    Byte[] buffer = new Byte[dr.GetBytes(0, 0, null, 0, int.MaxValue)];

                                    dr.GetBytes(0, 0, buffer, 0, buffer.Length);

                                    string katalogTemp = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
                                    string sciezkaPliku = System.IO.Path.GetFullPath(System.IO.Path.Combine(katalogTemp, nazwaPliku));
                                    // The resolved path must stay inside the temp directory and
                                    // must not be the directory itself. A name like "..\x.pdf"
                                    // resolves outside it, and an empty name resolves to the
                                    // directory; both throw and end in the message box below.
                                    if (!sciezkaPliku.StartsWith(katalogTemp, StringComparison.OrdinalIgnoreCase) || sciezkaPliku.Length == katalogTemp.Length)
                                    {
                                        throw new InvalidOperationException("Nieprawidłowa nazwa pliku: " + nazwaPliku);
                                    }

                                    // FileMode.Create overwrites an existing temp file with the
                                    // same name.
                                    using (System.IO.FileStream fs = new System.IO.FileStream(sciezkaPliku, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                    {
                                        fs.Write(buffer, 0, buffer.Length);
                                        // Opens the written file with the program associated with
                                        // its extension.
                                        System.Diagnostics.Process.Start(sciezkaPliku);
                                    }
                                }
                                    }
                                }
                                catch (Exception x)
                                {
                                    // Read and write errors are reported here, and the connection
                                    // is still closed afterwards.
                                    MessageBox.Show(x.Message.ToString());
                                }
                                conn.Close();
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message.ToString());
                    }
                }
            }
            catch (Exception x)
            {
                // Catches failures of the first query, such as a connection that cannot be opened.
                MessageBox.Show(x.Message.ToString());
            }
            
        }
    }
}
