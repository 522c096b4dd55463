/*
 * Writes a piecework commission row for one document line, one mechanic and one day into a SQL
 * Server table, after checking that the mechanic has an attendance record for that day. The single
 * method first validates the mechanic id, then counts attendance rows found by a key built from
 * mechanic id and date. With no attendance it deletes the line's existing commission and returns
 * false; with several it returns false and changes nothing. Otherwise it replaces the line's
 * commission rows with a new one in one T-SQL transaction. Outcomes reach the user through message
 * boxes, and the return value tells the caller whether a row was written.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Data;

namespace Program
{
    class menadzerDodajAkord
    {
        /// <summary>
        /// The connection string is read from the application settings when the object is created;
        /// each call to dodajAkord builds its own connection from it.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;


        /// <summary>
        /// Returns true only when the commission row was written; every failure path shows a
        /// message box and returns false.
        /// </summary>
        public bool dodajAkord(string akId, string mechanikId, string data, string nazwa, string opis, string stawka, string ilosc, string dokId, string dokTyp, string dokPozId, string dokPozTyp)
        {
            // One connection object serves all three database steps. It is opened and closed
            // around each step rather than held open, so every branch below calls Open again
            // before use.
            SqlConnection conn = new SqlConnection(polacz);
            try
            {
                // An empty or non-numeric id throws in Convert and is treated the same as an id
                // below 1.
                if (Convert.ToInt64(mechanikId) < 1)
                {
                    MessageBox.Show("Nie podano pracownika");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("Nie podano pracownika");
                return false;
            }

            try
            {
                conn.Open();

                // Only the number of matching attendance rows is used, not their contents.
                SqlDataAdapter daczy55czyJeObecnosc = new SqlDataAdapter("SELECT * FROM  [nex_wyp_MenCzas] where cz_id=@cz_id", conn);
                // The attendance key is the mechanic id concatenated directly with the date
                // string, so both must be formatted exactly as when the attendance row was
                // written; the insert below uses the same key for ak_czid.
                daczy55czyJeObecnosc.SelectCommand.Parameters.AddWithValue("@cz_id", mechanikId + data);
                DataTable dtczy55czyJeObecnosc = new System.Data.DataTable();
                daczy55czyJeObecnosc.Fill(dtczy55czyJeObecnosc);
                conn.Close();

                // Exactly one attendance row is required: none clears the line's commission and
                // warns, more than one only warns and changes nothing.
                if (dtczy55czyJeObecnosc.Rows.Count != 1)
                {
                    if (dtczy55czyJeObecnosc.Rows.Count == 0)
                    {
                        conn.Open();

                        // This query is loaded only to build the warning. Its first column,
                        // pracownik, is surname and first name joined by a space, and the message
                        // reads it as Rows[0][0].
                        SqlDataAdapter daczy552 = new SqlDataAdapter(@"select rezm_nazwisko+' '+rezm_imie pracownik, * from nex_wyp__sl_mechnik where rezm_id=@rezm_id", conn);
                        daczy552.SelectCommand.Parameters.AddWithValue("@rezm_id", mechanikId);
                        dtczy55czyJeObecnosc = new System.Data.DataTable();
                        daczy552.Fill(dtczy55czyJeObecnosc);


                        // The delete matches on the four document fields alone, so it removes the
                        // line's commission rows whatever mechanic or day they carry. The ak_czid
                        // test is commented out inside the SQL, and the <ak_czid> replacement
                        // lands in that SQL comment, so no @ak_czid parameter is needed. The other
                        // value replacements find no placeholder here and change nothing.
                        SqlCommand cmdUsun = new SqlCommand(
                        (@" begin transaction begin try " + "\r\n"
                        + @" delete from [nex_wyp_MenCzasAkord] where 
            [ak_dokId]=<ak_dokId>
            and [ak_dokTyp]=<ak_dokTyp>
            and [ak_dokPozId]=<ak_dokPozId>
            and [ak_dokPozTyp]=<ak_dokPozTyp>
            --and [ak_czid]=<ak_czid>
 "

                        + @" end try     begin catch     rollback transaction    return     end catch  commit transaction ")

                            .Replace("<ak_czid>", "@ak_czid")
                            .Replace("<ak_lp>", "9999")
                            .Replace("<ak_nazwa>", "@ak_nazwa")
                            .Replace("<ak_opis>", "@ak_opis")
                            .Replace("<ak_stawka>", "@ak_stawka")
                            .Replace("<ak_ilosc>", "@ak_ilosc")

                            .Replace("<ak_dokId>", "@ak_dokId")
                            .Replace("<ak_dokTyp>", "@ak_dokTyp")
                            .Replace("<ak_dokPozId>", "@ak_dokPozId")
                            .Replace("<ak_dokPozTyp>", "@ak_dokPozTyp")
                          , conn);
                        // Each argument is a string, so all four keys are sent to SQL Server as
                        // text.
                        cmdUsun.Parameters.AddWithValue("@ak_dokId", dokId);
                        cmdUsun.Parameters.AddWithValue("@ak_dokTyp", dokTyp);
                        cmdUsun.Parameters.AddWithValue("@ak_dokPozId", dokPozId);
                        cmdUsun.Parameters.AddWithValue("@ak_dokPozTyp", dokPozTyp);
                        cmdUsun.ExecuteNonQuery();

                        conn.Close();
                        // For mechanic id "1" the old commission is still cleared, but no warning
                        // is shown.
                        if (!(mechanikId == "1"))
                            MessageBox.Show("Nie naniesiono prowizji.\r\nWypełnij w programie Menadżer, obecność pracownika: \r\n" + dtczy55czyJeObecnosc.Rows[0][0].ToString() + " \r\nw wybranym dniu: " + data);
                        // The method returns false even though the delete has already run, so the
                        // document line is left with no commission row.
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Błąd bazy danych, wiele obecności w jednym dniu");
                        return false;
                    }
                }
            }
            catch { }






            try
            {
                // Delete and insert run in one transaction, so the line ends up with just the new
                // row, or keeps its previous rows if anything fails. ak_lp is written as the
                // literal 9999. Unlike the earlier delete, this T-SQL catch re-raises the error
                // text with severity 16. That makes ExecuteNonQuery throw and brings the message
                // into the box below.
                conn.Open();
                // The new ak_id is max plus one, or 1 on an empty table, computed inside the same
                // statement as the insert.
                SqlCommand cmdDodaj = new SqlCommand(
                        (@" begin transaction begin try " + "\r\n"
                        + @" delete from [nex_wyp_MenCzasAkord] where 
            [ak_dokId]=<ak_dokId>
            and [ak_dokTyp]=<ak_dokTyp>
            and [ak_dokPozId]=<ak_dokPozId>
            and [ak_dokPozTyp]=<ak_dokPozTyp>
            --and [ak_czid]=<ak_czid>
 "
                        + "\r\n"
                        + @" INSERT INTO [dbo].[nex_wyp_MenCzasAkord]
           ([ak_id]
           ,[ak_czid]
           ,[ak_lp]
           ,[ak_nazwa]
           ,[ak_opis]
           ,[ak_stawka]
           ,[ak_ilosc]
           ,[ak_dokId]
           ,[ak_dokTyp]
           ,[ak_dokPozId]
           ,[ak_dokPozTyp]
)
     VALUES
           ((select isnull(max([ak_id])+1,1)  from [nex_wyp_MenCzasAkord])
           ,<ak_czid>
           ,<ak_lp>
           ,<ak_nazwa>
           ,<ak_opis>
           ,<ak_stawka>
           ,<ak_ilosc>
           ,<ak_dokId>
           ,<ak_dokTyp>
           ,<ak_dokPozId>
           ,<ak_dokPozTyp>)"

                        + @" end try     begin catch     rollback transaction    declare @msg nvarchar(2048)    set @msg = error_message()    raiserror(@msg, 16, 1)    return     end catch  commit transaction ")

                            .Replace("<ak_czid>", "@ak_czid")
                            .Replace("<ak_lp>", "9999")
                            .Replace("<ak_nazwa>", "@ak_nazwa")
                            .Replace("<ak_opis>", "@ak_opis")
                            .Replace("<ak_stawka>", "@ak_stawka")
                            .Replace("<ak_ilosc>", "@ak_ilosc")

                            .Replace("<ak_dokId>", "@ak_dokId")
                            .Replace("<ak_dokTyp>", "@ak_dokTyp")
                            .Replace("<ak_dokPozId>", "@ak_dokPozId")
                            .Replace("<ak_dokPozTyp>", "@ak_dokPozTyp")
                          , conn);
                // This is the same key the attendance lookup used, which ties the commission to
                // that day's attendance row.
                cmdDodaj.Parameters.AddWithValue("@ak_czid", mechanikId + data);
                cmdDodaj.Parameters.AddWithValue("@ak_nazwa", nazwa);
                cmdDodaj.Parameters.AddWithValue("@ak_opis", opis);
                // A comma becomes the decimal point and non-breaking spaces (thousand separators)
                // are removed, so "1 234,50" with a non-breaking space is sent as "1234.50".
                cmdDodaj.Parameters.AddWithValue("@ak_stawka", stawka.Replace(",", ".").Replace("\u00A0", ""));
                // Quantity gets the same text clean-up as the rate. Both stay strings, so the
                // database converts them when storing.
                cmdDodaj.Parameters.AddWithValue("@ak_ilosc", ilosc.Replace(",", ".").Replace("\u00A0", ""));
                cmdDodaj.Parameters.AddWithValue("@ak_dokId", dokId);
                cmdDodaj.Parameters.AddWithValue("@ak_dokTyp", dokTyp);
                cmdDodaj.Parameters.AddWithValue("@ak_dokPozId", dokPozId);
                cmdDodaj.Parameters.AddWithValue("@ak_dokPozTyp", dokPozTyp);
                cmdDodaj.ExecuteNonQuery();

                conn.Close();
                // This is the only path that returns true, and it is reached only after the
                // transaction has committed.
                return true;
            }
            catch(Exception ex)
            {
                // Failures to open the connection, run the batch or convert a value all end here,
                // together with the re-raised SQL error.
                MessageBox.Show("Nie podano prowizji.\r\n"+ex.Message);
                return false;
            }
        }

    }
}
