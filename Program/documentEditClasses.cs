/*
 * Helpers behind an order-editing workflow. They run parameterized SQL against the database named
 * by the connectString setting and report results through WinForms message boxes or desktop
 * alerts. Most methods open their own connection, fill a DataTable, close the connection and turn
 * the row count into a bool. Several also store the order id they were given in the public zl_id
 * field, which zleceniePopraw later replaces with the id the edit form holds. Which SQL runs often
 * depends on programWspolpraca and other settings, so one question can be answered from different
 * tables. A second class writes the visible columns of a DataGridView to a semicolon-separated
 * file.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using System.IO;
using System.Net.Mail;

namespace Program
{
    /// <summary>
    /// Holds state that its methods fill: the pracownik* fields after wczytajPracownika,
    /// pracownicyTabela after wczytajPracownicyTabela, and zl_id after the order checks. Callers
    /// read these fields after a call has returned true.
    /// </summary>
    class classZlecenieEdytuj
    {

        #region ??????
        /// <summary>
        /// The computer name and user name are joined with no separator and have single quotes
        /// removed; this string goes into the zd_komp column of the lock row inserted by
        /// czyEdytowanyDokumentZlecenie.
        /// </summary>
        string nazwakomputera = SystemInformation.ComputerName.ToString().Replace("\'", "") + SystemInformation.UserName.ToString().Replace("\'", "");//Pobranie nazwy komputera i użytkownika
        public string pracownikNazwisko = "";
        public string pracownikTelefon = "";
        public string pracownikEmail = "";
        public string pracownikDowod = "";
        public string pracownikPesel = "";
        public string pracownikUprawnienia = "";
        public string pracownikAdres = "";
        /// <summary>
        /// Last order id handled; starts as "0" and is overwritten by czyEdytowanyDokumentZlecenie,
        /// czyZastepczeOddano, czyWystawionoFV, czyRezerwacja and zleceniePopraw.
        /// </summary>
        public string zl_id = "0";
        #endregion
        /// <summary>
        /// 
        /// Sprawdza czy użutkownik ma uprawnienie do określonego zadania
        /// </summary>
        /// <param name="uprawnienie"></param>
        /// <returns>zwraca true jeżeli zadanie nie jest dostępne</returns>
     
        private bool uprawnieniaOdczt(string uprawnienie)//metoda daje warość true  jeżeli użytkonik NIE ma przypisanego uprawnienia
        {
            // Scans the cached permissions table from settings for a row whose upr_id equals the
            // given id. A match returns false, no match returns true, and any exception, for
            // example a null table, returns false.
            try
            {
                foreach (DataRow row in Program.Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (row["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// 
        /// Wczytuje tablę pracownicy dla danej firmy
        /// </summary>
        /// <param name="kontrahentId"></param>
        /// <param name="pozycjaWybierz"></param>
        /// <returns></returns>
        public DataTable pracownicyTabela;
        /// <summary>
        /// Fills pracownicyTabela with id/name pairs for people linked to one contractor, led by a
        /// placeholder row with id -1. On any exception it returns false, and pracownicyTabela has
        /// already been replaced by the new table.
        /// </summary>
        public bool wczytajPracownicyTabela(string kontrahentId,bool pozycjaWybierz)
        {
            try
            {
                
                pracownicyTabela = new DataTable();
                 // tablica z źrodłem grida
                SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
                // ORDER BY sorts the whole union by name, so the placeholder has no fixed
                // position; the leading space in its name puts it before names that start with a
                // letter.
                SqlDataAdapter dataAdapter = new SqlDataAdapter("select -1 id, ' Wybierz' nazwa \r\nunion all \r\nselect khp_id,khp_nazwisko from nex_wyp__kontrahenciPracownicy where khp_khId= @kontrahentId  order by nazwa", con);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@kontrahentId", (object)kontrahentId ?? "");
                // Without the placeholder option the same query runs with an empty name, so the -1
                // row still exists but shows blank; the parameter added above stays attached
                // because only CommandText changes.
                if (!pozycjaWybierz)
                    dataAdapter.SelectCommand.CommandText = "select -1 id, '' nazwa \r\nunion all \r\nselect khp_id,khp_nazwisko from nex_wyp__kontrahenciPracownicy where khp_khId= @kontrahentId  order by nazwa";
                // The connection is still closed here, so Fill opens it and closes it again by
                // itself.
                dataAdapter.Fill(pracownicyTabela);
                con.Close();
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// 
        /// Wczytuje pracownik o danym id
        /// </summary>
        /// <param name="pracownikId"></param>
        /// <returns></returns>
        public bool wczytajPracownika(string pracownikId)
        {
            try
            {
                // The fields are cleared first so that a missing row or a failed query leaves
                // empty strings rather than the previous person's data.
                pracownikNazwisko = "";
                pracownikTelefon = "";
                pracownikEmail = "";
                pracownikDowod = "";
                pracownikPesel = "";
                pracownikUprawnienia = "";
                pracownikAdres = "";
                SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
                SqlDataAdapter dataAdapter1 = new SqlDataAdapter(" select * from nex_wyp__kontrahenciPracownicy where khp_Id=@pracownikId", con);
                dataAdapter1.SelectCommand.Parameters.AddWithValue("@pracownikId", (object)pracownikId ?? "");
                DataTable dataTablePrac = new DataTable();
                dataAdapter1.Fill(dataTablePrac);
                con.Close();
                // Only the first matching row is used; the method returns true when a row exists
                // and false when no row matches khp_Id.
                if (dataTablePrac.Rows.Count > 0)
                {
                    pracownikNazwisko = dataTablePrac.Rows[0]["khp_nazwisko"].ToString();
                    pracownikTelefon = dataTablePrac.Rows[0]["khp_telefon"].ToString();
                    pracownikEmail = dataTablePrac.Rows[0]["khp_email"].ToString();
                    pracownikDowod = dataTablePrac.Rows[0]["khp_dowod"].ToString();
                    pracownikPesel = dataTablePrac.Rows[0]["khp_pesel"].ToString();
                    pracownikUprawnienia= dataTablePrac.Rows[0]["khp_uprawnienia"].ToString();
                    pracownikAdres = dataTablePrac.Rows[0]["khp_adres"].ToString();
                    return true;
                }
                else return false;
            }
            catch { return false; }
        }
        /// <summary>
        /// 
        /// Sprawdza czy dokument nie jest edytowany przez innego uzytkownika
        /// </summary>
        /// <param name="zlecenieId"></param>
        /// <returns></returns>
        
        
        public bool czyEdytowanyDokumentZlecenie(string zlecenieId, string programWybrany, bool blokuj)
        {
            // Returns true when a lock row for this program and document already exists, and false
            // when the document was free. In the free case, with blokuj set, it also inserts the
            // caller's own lock row.
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            SqlDataAdapter dataAdapter1 = new SqlDataAdapter(" select [zd_uzytkownik],[zd_komp],[zd_program],[zd_dokid],[zd_czas] from [nex_wyp_zdok] where zd_program =@programWybrany and zd_dokid=@zlecenieId", con);
            dataAdapter1.SelectCommand.Parameters.AddWithValue("@programWybrany", (object)programWybrany ?? "");
            dataAdapter1.SelectCommand.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
            DataTable dt = new DataTable();
            dataAdapter1.Fill(dt);
            this.zl_id = zlecenieId;
            if (dt.Rows.Count > 0)
            {
                // Shows who holds the lock from columns 0, 1 and 4 of the select: user, computer
                // and entry time.
                MessageBox.Show("Dokument zablokowany przez\r\n\r\n" + "Użytkownik: " + dt.Rows[0][0].ToString() + "\r\n" + "Komputer: " + dt.Rows[0][1].ToString() + "\r\n" + "Czas wejścia: " + dt.Rows[0][4].ToString(), "Dokument edytowany przez innego użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //blokada mozliwa do usunięcia  przez użytkowników
                if (uprawnieniaOdczt("10000102"))
                {
                    DialogResult result2 = MessageBox.Show("Posiadasz uprawnienia do odblokowania dokumentu.\r\n\r\nCzy wykonać odblokowanie?\r\nPamiętaj: NIE zalecamy takiej czynności.", "Usuń blokadę", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (result2 == DialogResult.Yes)
                    {
                        // Deleting the lock row frees the document for a later call; this call
                        // still returns true below, so the caller treats the current attempt as
                        // blocked.
                        SqlCommand deleteProg = new SqlCommand("delete from  [nex_wyp_zdok] where zd_dokid=@zlecenieId and zd_program = @programWybrany ", con);
                        deleteProg.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
                        deleteProg.Parameters.AddWithValue("@programWybrany", (object)programWybrany ?? "");
                        con.Open();
                        deleteProg.ExecuteNonQuery();
                        con.Close();
                    }
                }
                return true;
            }

            else
            {
                if (blokuj)
                {
                    // The lock row stores the computer/user string, the user's name from settings
                    // with quotes removed, the programWybrany setting and the server time from
                    // GETDATE(); only the document id is a parameter.
                    SqlCommand blokujUmowe = new SqlCommand("insert into [nex_wyp_zdok]([zd_komp], [zd_uzytkownik],[zd_program],[zd_dokid],[zd_czas]) values ('" + nazwakomputera.ToString() + "','" + Program.Properties.Settings.Default.programUzytkownikNazwiskoImie.Replace("\'", "") + "','" + Program.Properties.Settings.Default.programWybrany + "',@zlecenieId,GETDATE()) ", con);
                    blokujUmowe.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
                    con.Open();
                    blokujUmowe.ExecuteNonQuery();
                    con.Close();
                }
            }
            return false;
        }
        /// <summary>
        /// 
        /// Wyszukuje czy jest wystawiona faktura do umowy o określonym id
        /// </summary>
        /// <param name="umowaId"></param>
        /// <param name="komunikat"></param>
        /// <returns></returns>  
            


        public bool czyFvDoUmowy(string umowaId, string komunikat)  //znajduje fv na umowie raczej ale ma sens dla fv załączonych do rezerwacji
        {
            
            // The default query looks up the full number of any document linked to the agreement
            // through nex_wyp_umowyFv.
            string sql = " select dok_nrpelny from dok__dokument where dok_id in (select umof_idfv from nex_wyp_umowy inner join nex_wyp_umowyFv on umo_id=umof_idumo where umo_id=@umowaId) ";
            
            // programWspolpraca chooses which store holds the issued documents, so the same
            // agreement id is checked against a different table in each mode.
            if (Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                sql = "select dok_mnem+' '+ dok_nrpelny FV from nex_wyp_dokumenty where dok_id in (select umof_idfv from nex_wyp_umowy inner join nex_wyp_umowyFv on umo_id=umof_idumo where umo_id=@umowaId)";
                // In this mode, when wfmagPodmiot is positive and the SubiektNIP setting differs
                // from the fixed value, the match goes through the agreement's reservation. An
                // order row counts when NR_ZAMOWIENIA_KLIENTA equals 'Rezerwacja: ' plus the
                // reservation id; for example, reservation 15 matches 'Rezerwacja: 15'.
                if (Program.Properties.Settings.Default.wfmagPodmiot > 0 && Program.Properties.Settings.Default.SubiektNIP!= "8441836803")
                {
                    sql = "select numer, * from nex_wyp__rezerwacje inner join nex_wyp_umowy on rez_id=umo_idRez inner join ZAMOWIENIE on  'Rezerwacja: '+ cast(rez_id as varchar(25))= NR_ZAMOWIENIA_KLIENTA where umo_id=@umowaId";
                   
                } 
            }
            else if (Program.Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                sql = " select NumerWewnetrzny_PelnaSygnatura from ModelDanychContainer.Dokumenty where id in (select umof_idfv from nex_wyp_umowy inner join nex_wyp_umowyFv on umo_id=umof_idumo where umo_id=@umowaId) ";
            }
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            // The connection is opened before Fill, so Fill leaves it open and the explicit Close
            // below is what releases it.
            con.Open();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@umowaId", (object)umowaId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            // Only the first row's first column is shown after the caller's komunikat text; true
            // means at least one document was found.
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show(komunikat + "\r\nWystawiono już dokument nr: " + dt.Rows[0][0].ToString()); 
                return true; }
            return false;
        }
        /// <summary>
        /// 
        /// Zwraca true jeżeli jest umowa o określonym id rezerwacji
        /// </summary>
        /// <param name="rezerwacjaId"></param>
        /// <returns></returns>
        public bool czyUmowaDoRezerwacji(string rezerwacjaId)
        {

            // True when any agreement row has this reservation id in umo_idRez.
            string sql = " select * from nex_wyp_umowy where umo_idRez=@rezerwacjaId";
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            con.Open();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@rezerwacjaId", (object)rezerwacjaId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 
        /// Sprawdza czy zwrócono pojazd lub urządzenie zastępcze ze zlecenia; zwraca false jeżeli użytkownik zrezygnuje z wystawienia dokumentu
        /// </summary>
        /// <param name="zlecenieId"></param>
        /// <returns></returns>
        public bool czyZastepczeOddano(string zlecenieId)
        {
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            con.Open();
            // Selects the order's reservations whose main status is not 'Zwrócony'; the warning
            // shows only the first one's number.
            SqlDataAdapter dataAdapter = new SqlDataAdapter("select rezs_statusGlowny,rez_nrpelny from nex_wyp__rezerwacje inner join nex_wyp__sl_rezstatus on rez_status=rezs_id where rezs_statusGlowny != 'Zwrócony' and rez_zlId=@zlecenieId", con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            zl_id = zlecenieId;
            // Returns false only when such reservations exist and the user answers No, which is
            // the default button. With no open reservations, or after a Yes, it returns true.
            if (dt.Rows.Count > 0)
            {
                // The programWybranyPrzeznaczenie setting changes only the wording: vehicles for
                // "Samochody", devices for any other value.
                if (Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                {
                    if (DialogResult.No == MessageBox.Show("Nie zwrócono pojazdu zastępczego.\r\n Zmień status pojazdu zastępczego w zleceniu\r\n Rezerwacja nr: " + dt.Rows[0][1].ToString() + "\r\nCzy wystawić dokument?", "Pojazd zastępczy", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                }
                else
                {
                    if (DialogResult.No == MessageBox.Show("Nie zwrócono urządzenia zastępczego.\r\n Zmień status urządzenia zastępczego w zleceniu\r\n Rezerwacja nr: " + dt.Rows[0][1].ToString() + "\r\nCzy wystawić dokument?", "Urządzenie zastępcze", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;
        }
        /// <summary>
        /// 
        /// Zwraca true jeżeli jest fv na zleceniu
        /// </summary>
        /// <param name="zlecenieId"></param>
        /// <returns></returns>
        public bool czyWystawionoFV(string zlecenieId)
        {
            // zl_dokid is turned into a number before the join: null becomes '0' and then 0, an
            // empty string becomes 0, and '125' becomes 125. The dok_id>0 filter in this default
            // query then drops orders with no linked document.
            string sql = "select  zl_id from nex_wyp_SerZlecenia inner join dok__Dokument  on dok_id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where dok_id>0 and zl_id=@zlecenieId";
            if (Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                sql = "select zl_id from nex_wyp_SerZlecenia inner join nex_wyp_dokumenty  on dok_id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where zl_id=@zlecenieId";
                if (Program.Properties.Settings.Default.optimaPodmiot != "" && Program.Properties.Settings.Default.optimaMagazynId > 0)
                {
                    // With optimaPodmiot set and a positive optimaMagazynId, the check moves to
                    // [CDN].[TraNag], matching rows whose TrN_NrListuPrzewozowego holds the order
                    // id; TrN_NumerPelny comes first for the message below.
                    sql = "select TrN_NumerPelny, * from [CDN].[TraNag] where TrN_NrListuPrzewozowego=@zlecenieId";
                }
            }
            else if (Program.Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                sql = "select  zl_id from nex_wyp_SerZlecenia inner join  [ModelDanychContainer].[Dokumenty] fv on fv.id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where zl_id=@zlecenieId";
            }
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            con.Open();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            zl_id = zlecenieId;
            if (dt.Rows.Count > 0)
            {
                // The message depends only on these two settings, not on programWspolpraca, and it
                // shows column 0 of the first row of whichever query ran.
                if (Program.Properties.Settings.Default.optimaPodmiot != "" && Program.Properties.Settings.Default.optimaMagazynId > 0)
                {
                    MessageBox.Show("Wystawiono dokument nr: " + dt.Rows[0][0].ToString());
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 
        /// Zwraca true jeżeli jest rezerwacja na zleceniu
        /// </summary>
        /// <param name="zlecenieId"></param>
        /// <returns></returns>
        
        public bool czyRezerwacja(string zlecenieId)  
        {
            // zl_Rezerwacja holds a flag, and only the value "R" counts as a reservation.
            string sql = "select  zl_Rezerwacja from nex_wyp_SerZlecenia where zl_id=@zlecenieId";

            
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            con.Open();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@zlecenieId", (object)zlecenieId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            zl_id = zlecenieId;
            // Rows[0] requires the order to exist; with no matching row this line throws, and the
            // exception reaches the caller.
            if (dt.Rows[0][0].ToString() == "R")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// Wyswietla okno zlecenie o danym id
        /// </summary>
        /// <param name="zlecenieId"></param>
        /// <param name="dodawanie"></param>
        /// <param name="podglad"></param>
        /// <param name="zKalendarza"></param>
        /// <returns></returns>
        public DialogResult zleceniePopraw(string zlecenieId, bool dodawanie, bool podglad, bool zKalendarza,bool powiel)
        {
            Zlecenie PaCon = new Zlecenie();
            // The form size comes from the OknoZlecenieSerwis setting, and the remaining flags are
            // set before the modal ShowDialog call.
            PaCon.Size = Program.Properties.Settings.Default.OknoZlecenieSerwis;
            PaCon.dodawanie = dodawanie;
            // Preview mode disables saving and the manager group box, and relabels the save
            // button.
            if (podglad) { PaCon.btZapisz.Enabled = false; PaCon.btZapisz.Text = "Podgląd"; PaCon.gbMenadzer.Enabled = false; }
            if (zKalendarza) { PaCon.pcAddKalendarz.Visible = false; }
            PaCon.zl_id = zlecenieId;
            PaCon.powiel = powiel;
            PaCon.ShowDialog();
            // zl_id is read back from the form after it closes, so publishing and the cleanup
            // below use the id the form holds at that point rather than the id passed in.
            this.zl_id = PaCon.zl_id;
            if (PaCon.DialogResult == DialogResult.OK)
            {
                // Publishing runs only after an OK result, when the
                // oknoZlecenieSerwisZlecenieWwwFtp setting is on and czyJestInternet succeeds. It
                // passes automatAdd as true and hides the send button.
                if (Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp)
                {
                    if (czyJestInternet())
                    {
                        publikujNaFTP(this.zl_id,true, false);
                    }
                }
            }
            //usuwa akord czasu pracy dla pozycji, których nie ma już w zleceniu
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            // Runs whatever the dialog result was, including cancel, and is keyed by the id read
            // back from the form.
            SqlCommand commandDel = new SqlCommand("delete from [nex_wyp_MenCzasAkord] where ak_dokTyp=1 and ak_dokPozTyp=1 and ak_dokId=@zl_id and ak_dokPozId not in (\r\n select zlp_id from nex_wyp_SerZleceniaPozycje where zlp_zlid=@zl_id)", con);
            commandDel.Parameters.AddWithValue("@zl_id", (object)this.zl_id ?? "");
            con.Open();
            commandDel.ExecuteNonQuery();
            con.Close();


            return PaCon.DialogResult;
        }
        
        /// <summary>
        /// 
        /// Otwiera wydruk publikacji zlecenia www
        /// </summary>
        /// <param name="zlecenieId"></param>
        public void publikujNaFTP(string zlecenieId, bool automatAdd, bool klawiszWyslij)
        {
            // Today's date formatted as yyyyMMdd becomes a number, so later days compare as larger
            // values. When programAbonamentData is smaller, the publish option is switched off and
            // saved before returning, which also stops the automatic publishing in zleceniePopraw.
            if (Program.Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja publikacji zleceń dostępna tylko dla posiadaczy aktywnego abonamentu.");
                 Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = false;
                    Program.Properties.Settings.Default.Save();
                return;
            }

            Drukuj drukuj = new Drukuj();
            // The printout kind follows programWybrany; for any other program value, rodzajWydruku
            // is not assigned here.
            if (Program.Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                drukuj.rodzajWydruku = "Zlecenie serwisowe - publikacja www";
            }
            else if (Program.Properties.Settings.Default.programWybrany == "Optyk"  || Program.Properties.Settings.Default.programWybrany == "Produkcja")
            {
                drukuj.rodzajWydruku = "Zlecenie optyk - publikacja www";
                if (Program.Properties.Settings.Default.programWybrany == "Produkcja")
                    drukuj.rodzajWydruku = "Zlecenie produkcja - publikacja www";
            }
       
               

            drukuj.id = zlecenieId;
            // ftp carries automatAdd into the print form, and klawiszWyslij controls whether its
            // publish button is visible.
            drukuj.ftp = automatAdd;
            drukuj.btPublikacja.Visible = klawiszWyslij;
            drukuj.ShowDialog();
        }
        /// <summary>
        /// 
        /// Sprawdza czy jest internet na maszynie
        /// </summary>
        /// <returns></returns>
        private bool czyJestInternet()
        {
            try
            {
                // First tries an HTTP request. Opening the response returns true, and any
                // exception falls through to the ping check.
                using (var client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                try
                {
                    System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                    string host = Properties.Settings.Default.internetPingAdres;
                    // The ping waits up to 5500 ms, but only replies with a round-trip time above
                    // 0 and below 5000 ms count as online; a zero time is treated as no
                    // connection.
                    int timeout = 5500;
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(host, timeout);
                    if ((reply.RoundtripTime > 0) && (reply.RoundtripTime < 5000))
                    {

                        return true;
                    }
                    else
                    {

                        // In Demo mode a failed check also turns off the publishing setting and
                        // saves it, so later calls to zleceniePopraw no longer run this check.
                        if (Program.Properties.Settings.Default.Demo)
                        { Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = false;
                            Program.Properties.Settings.Default.Save();
                        }
                        return false;
                    }
                }
                catch (Exception)
                {
                    if (Program.Properties.Settings.Default.Demo)
                    {
                        Program.Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = false;
                        Program.Properties.Settings.Default.Save();
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// 
        /// Dodaje powiadomienie
        /// </summary>
        /// <param name="data"></param>
        /// <param name="oddzial"></param>
        /// <param name="uzytkownikId"></param>
        /// <param name="dokTyp"></param>
        /// <param name="dokId"></param>
        /// <param name="przeznaczenie"></param>
        /// <param name="wiadomosc"></param>
        /// <param name="dodalId"></param>
        /// <param name="dodalNazwisko"></param>
        /// <param name="link"></param>
        /// <param name="wiadomoscMoja"></param>
        /// <returns></returns>
        /// 
        public bool powiadomienieDodaj(string data, string oddzial, string uzytkownikId, string dokTyp, string dokId, string przeznaczenie, string wiadomosc, string dodalId, string dodalNazwisko, string link, string wiadomoscMoja)
        {
            try
            {
                SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
                SqlCommand command = new SqlCommand("INSERT INTO [nex_wyp_powiadomienia]\r\n           ([pow_id]\r\n           ,[pow_data]\r\n           ,[pow_oddzial]\r\n           ,[pow_uzytkownikId]\r\n           ,[pow_doktyp]\r\n           ,[pow_dokId]\r\n           ,[pow_przeznaczenie]\r\n           ,[pow_wiadomosc]\r\n           ,[pow_dodalId]\r\n           ,[pow_dodalNazwisko]\r\n           ,[pow_link]\r\n           ,[pow_wiadomoscMoja])\r\n     VALUES\r\n           ({pow_id}\r\n           , @pow_data\r\n           ,@pow_oddzial\r\n           , @pow_uzytkownikId\r\n           ,@pow_doktyp\r\n           , @pow_dokId\r\n           ,@pow_przeznaczenie\r\n           ,@pow_wiadomosc\r\n           , @pow_dodalId\r\n           ,@pow_dodalNazwisko\r\n           ,@pow_link\r\n           ,@pow_wiadomoscMoja)"
                    .Replace("{pow_id}", " (select isnull(max ( pow_id )+1,1) from nex_wyp_powiadomienia )"), con);
                command.Parameters.AddWithValue("@pow_data", (object)data ?? "");
                command.Parameters.AddWithValue("@pow_uzytkownikId", (object)uzytkownikId ?? "");
                command.Parameters.AddWithValue("@pow_dokId", (object)dokId ?? "");
                command.Parameters.AddWithValue("@pow_dodalId", (object)dodalId ?? "");
                // Trim is called directly on oddzial, wiadomosc, dodalNazwisko, link and
                // wiadomoscMoja, so a null in any of them throws, and the catch turns that into a
                // message box and false. The other values fall back to an empty string when null.
                command.Parameters.AddWithValue("@pow_oddzial", oddzial.Trim());
                command.Parameters.AddWithValue("@pow_doktyp", (object)dokTyp ?? "");
                command.Parameters.AddWithValue("@pow_przeznaczenie", (object)przeznaczenie ?? "");
                command.Parameters.AddWithValue("@pow_wiadomosc", wiadomosc.Trim());
                command.Parameters.AddWithValue("@pow_dodalNazwisko", dodalNazwisko.Trim());
                command.Parameters.AddWithValue("@pow_link", link.Trim());
                command.Parameters.AddWithValue("@pow_wiadomoscMoja", wiadomoscMoja.Trim());
                con.Open();
                command.ExecuteNonQuery();
                con.Close();
                return true;
            }
            catch (Exception e)
            {
                // Errors are shown to the user and reported as false; nothing is rethrown.
                MessageBox.Show(e.Message);
                return false;
            }

        }
        /// <summary>
        /// 
        /// Poprawia powiadomienie i opcjonalnie oznacza je jako odczytane
        /// </summary>
        /// <returns></returns>

        
        public bool powiadomieniePopraw(string idPow, string data, string oddzial, string uzytkownikId, string dokTyp, string dokId, string przeznaczenie, string wiadomosc, string dodalId, string dodalNazwisko, string odczytane, string link, string wiadomoscMoja)
        {
            try
            {
                SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
                // One batch updates the notification and deletes its read mark for the user in
                // dodalId, so every edit first marks it unread for that user.
                SqlCommand command = new SqlCommand(" UPDATE [nex_wyp_powiadomienia]\r\n   SET [pow_data] = @pow_data\r\n      ,[pow_oddzial] = @pow_oddzial\r\n      ,[pow_uzytkownikId] = @pow_uzytkownikId \r\n      ,[pow_doktyp] = @pow_doktyp\r\n      ,[pow_dokId] = @pow_dokId\r\n      ,[pow_przeznaczenie] =@pow_przeznaczenie \r\n      ,[pow_wiadomosc] = @pow_wiadomosc \r\n      ,[pow_link] = @pow_link\r\n      ,[pow_wiadomoscMoja] = @pow_wiadomoscMoja\r\n WHERE pow_id=@pow_id \r\n\r\ndelete from nex_wyp_powiadomieniaOdczytane where [powo_powId]=@pow_id and [powo_powUzytkownikId] =@pow_dodalId", con);
                command.Parameters.AddWithValue("@pow_id", (object)idPow ?? "");
                command.Parameters.AddWithValue("@pow_data", (object)data ?? "");
                command.Parameters.AddWithValue("@pow_uzytkownikId", (object)uzytkownikId ?? "");
                command.Parameters.AddWithValue("@pow_dokId", (object)dokId ?? "");
                command.Parameters.AddWithValue("@pow_dodalId", (object)dodalId ?? "");
                command.Parameters.AddWithValue("@pow_oddzial", oddzial.Trim());
                command.Parameters.AddWithValue("@pow_doktyp", (object)dokTyp ?? "");
                command.Parameters.AddWithValue("@pow_przeznaczenie", (object)przeznaczenie ?? "");
                command.Parameters.AddWithValue("@pow_wiadomosc", wiadomosc.Trim());
                command.Parameters.AddWithValue("@pow_link", link.Trim());
                command.Parameters.AddWithValue("@pow_wiadomoscMoja", wiadomoscMoja.Trim());
                con.Open();
                command.ExecuteNonQuery();
                // Only the string "1" adds a read mark again, with the server time; any other
                // value leaves the notification unread after the delete above.
                if (odczytane == "1")
                {
                    SqlCommand odczytaneCommand = new SqlCommand("Insert into [nex_wyp_powiadomieniaOdczytane] ([powo_powId],[powo_powUzytkownikId],powo_odczytane) VALUES (@pow_id,@pow_dodalId,GETDATE() )", con);
                    odczytaneCommand.Parameters.AddWithValue("@pow_id", (object)idPow ?? "");
                    odczytaneCommand.Parameters.AddWithValue("@pow_dodalId", (object)dodalId ?? "");
                    odczytaneCommand.ExecuteNonQuery();
                }
                con.Close();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

        }

        /// <summary>
        /// 
        /// Sprawdza czy klient ma powiązania z RODO
        /// </summary>
        /// <param name="khId"></param>
        /// <returns></returns>
        public string rodoKomunikat(string khId)
        {
            // Returns an empty string, with no alert, when programStandard is on or for the ids 0,
            // 4900 and 5000.
            if (Program.Properties.Settings.Default.programStandard)
            {
                return "";
            }
            if (khId == "0" || khId == "4900" || khId == "5000")
            {
                return "";
            }
            // Each row gives the template name, ' do: ' and khw_wygasa, taken from the
            // contractor's stored printouts whose template kind starts with 'Rodo - ', oldest
            // addition first.
            string sql = "SELECT rezw_nazwa+' do: '+ [khw_wygasa] RODO FROM [nex_wyp__KantrahenciWydruki] inner join nex_wyp__sl_wzorceWydrukow on khw_wydrukid=rezw_id where khw_khid=@khId and rezw_rodzaj like'Rodo - %' order by khw_dodano";
            SqlConnection con = new SqlConnection(Program.Properties.Settings.Default.connectString);
            con.Open();

            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, con);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@khId", (object)khId ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            con.Close();
            // With no rows, this default text is returned and shown in the DarkCoral alert.
            // Otherwise the rows are joined, each followed by a line break.
            string komunikat = "Brak zgód na przetwarzanie danych. RODO.";
            if (dt.Rows.Count > 0)
            {
                komunikat = "";
                foreach (DataRow dr in dt.Rows)
                {
                    komunikat += dr[0].ToString() + "\r\n";
                }
                // khId is converted to a long and passed as the alert id, which comes back to
                // AlertClicked; a non-numeric khId makes Convert.ToInt64 throw here.
                DevComponents.DotNetBar.Controls.DesktopAlert.Show("Zgody RODO:\r\n" + komunikat, "\uF017", DevComponents.DotNetBar.eSymbolSet.Awesome, System.Drawing.Color.Empty, DevComponents.DotNetBar.Controls.eDesktopAlertColor.Default, DevComponents.DotNetBar.Controls.eAlertPosition.TopLeft, 9, Convert.ToInt64(khId), AlertClicked);
            }
            else
            {

                DevComponents.DotNetBar.Controls.DesktopAlert.Show("Zgody RODO:\r\n" + komunikat, "\uF017", DevComponents.DotNetBar.eSymbolSet.Awesome, System.Drawing.Color.Empty, DevComponents.DotNetBar.Controls.eDesktopAlertColor.DarkCoral, DevComponents.DotNetBar.Controls.eAlertPosition.TopLeft, 9, Convert.ToInt64(khId), AlertClicked);
            }
            return komunikat;

        }
        /// <summary>
        /// Opens the contractor printouts window, without blocking, in RODO mode for the contractor
        /// whose id came back as the alert id.
        /// </summary>
        private void AlertClicked(long alertId)
        {
            kontrahenciWydruki pa = new kontrahenciWydruki();
            pa.trybWyswietlenia = "RODO";
            pa.khId = alertId.ToString();
            pa.Show();
        }
        private string id_ = "";
        /// <summary>
        /// Plain get/set over id_, which starts empty.
        /// </summary>
        public string id
        {
            get { return id_; }
            set { id_ = value; }
        }
        /// <summary>
        /// Returns the product of the two values; int multiplication wraps in the default unchecked
        /// context, so 65536 * 65536 gives 0.
        /// </summary>
        public int wylicz(int x, int y)
        {
            return x * y;
        }

        /// <summary>
        /// Returns true only for "1", after showing a message box; any other value, including null,
        /// returns false.
        /// </summary>
        public bool ddd(string x)
        {
            if (x == "1")
            {
                MessageBox.Show("dupa");
                return true;
            }
            return false;
        }
    }

    #region exportCsv
    /// <summary>
    /// The caller fills or replaces dgv and calls exportCsv; sb keeps the generated text after the
    /// call.
    /// </summary>
    class csvExport
    {
        public DataGridView dgv = new DataGridView();
        public StringBuilder sb = new StringBuilder();

        public void exportCsv()
        {
            // Clearing sb lets one instance export more than once without mixing results.
            sb.Clear();
            #region naglowki
            foreach (DataGridViewColumn dataGridViewColumn in dgv.Columns)//naglówki
            {
                // A column is exported only when it is visible and wider than 7 pixels. The header
                // loop and the cell loop use the same test, so every line has the same number of
                // fields.
                if (dataGridViewColumn.Visible && dataGridViewColumn.Width > 7)
                {

                    // Line breaks in headers become spaces and character code 160 is dropped;
                    // every field, including the last, ends with ';'.
                    sb.Append(dataGridViewColumn.HeaderText.ToString().Replace("\r\n", " ").Replace("\n", " ").Replace(Convert.ToChar(160).ToString(), "") + ";");
                }
            }
            sb.Append("\r\n");
            #endregion
            #region wiersze
            // Cells use FormattedValue, so the exported text matches what the grid displays rather
            // than the underlying data values.
            foreach (DataGridViewRow dataGridViewRow in dgv.Rows)//pozycje
            {
                foreach (DataGridViewCell dataGridViewCell in dataGridViewRow.Cells)
                {
                    if (dgv.Columns[dataGridViewCell.ColumnIndex].Visible && dgv.Columns[dataGridViewCell.ColumnIndex].Width > 7)
                    {

                        // Semicolons inside a value become commas so they cannot split the field,
                        // and no quoting is added; for example, "a;b" is written as "a,b;".
                        sb.Append(dataGridViewCell.FormattedValue.ToString().ToString().Replace("\r\n", " ").Replace(Convert.ToChar(160).ToString(), "").Replace("\n", " ").Replace(Convert.ToChar(160).ToString(), "").Replace(";", ",") + ";");//konwertuje znak przewinięcia na znak spacji i średnik na przecinek 
                    }
                }
                sb.Append("\r\n");
            }
            #endregion

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Select CSV";
            dlg.Filter = "CSV(*.csv)|*.csv";
            if (DialogResult.OK == dlg.ShowDialog())
            {

                string outputFilePath = dlg.FileName;
                try
                {
                    // The writer below opens in append mode, so an existing file is deleted first
                    // to keep its old content from staying in front of the new export.
                    if (File.Exists(outputFilePath))
                    {
                        File.Delete(outputFilePath);
                    }

                    // The text is written in the Windows-1250 code page; WriteLine adds one more
                    // line break after the last row's own.
                    StreamWriter outputFile = new StreamWriter(outputFilePath, true, Encoding.GetEncoding("Windows-1250"));
                    outputFile.WriteLine(sb);
                    outputFile.Flush();
                    outputFile.Close();
                }
                catch (Exception e) { MessageBox.Show("Błąd zapisu do csv:\r\n" + e.Message); }

            }
        }
    }
    #endregion
}
