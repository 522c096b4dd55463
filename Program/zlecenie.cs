/*
 * Part of the Windows Forms order window. It fills the form's lookup lists from SQL Server tables,
 * filtered by values from the application settings. The constructor attaches handlers to a combo
 * box and a date picker that are created in code. filtry loads every dictionary list and then
 * calls wczytajZestawy, which loads the product sets and the activity checklist for the order held
 * in zl_id. wczytajPracownikow can rebind any combo box to the employees of the contractor in
 * textKhId.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data;
using System.Data.SqlClient; 
using MySql.Data.MySqlClient;
using Microsoft.Win32;




namespace Program
{
    public partial class Zlecenie : Form
    {

        /// <summary>
        /// cbMechanik.Text is set to this value at the end of loading the mechanics, so by default
        /// the combo shows the dotted placeholder entry.
        /// </summary>
        public string wybranyMechanik = ".......... ..........";
        /// <summary>
        /// Kept as a string and converted with Convert.ToInt64 when the workstation list is bound,
        /// so it must hold digits. The default "0" selects the ' Wybierz' row that the workstation
        /// query adds.
        /// </summary>
        public string WybranyStanowisko = "0";
        public string WybranyOdebral = "";



        kontrahenci oknoKh = new kontrahenci();
        pojazdy oknoPojazdy = new pojazdy();
        public bool dodawanie = true;


        /// <summary>
        /// The connection string is read once, when the form is built. filtry and wczytajZestawy
        /// each open a new SqlConnection with it.
        /// </summary>
        string polacz = Program.Properties.Settings.Default.connectString;
        public string zl_id = (DateTime.Now.ToString("yyMMddHHmmssfff"));


        System.Data.DataTable towary = new System.Data.DataTable();
        System.Data.DataTable materialy = new System.Data.DataTable();


        ToolTip toolTip1 = new ToolTip();
      

        string szpieg = "";
        string przedZmiana = "";

        public string zlecenieIdOnline = "0";
        public string kontrahentOnline = "";
        public string pojazdOnline = "";

        komunikaty komunukat = new komunikaty();

        /// <summary>
        /// Field initializers run before this body, so cb and dtPicker already exist when their
        /// handlers are attached. They are not added to any control collection here.
        /// </summary>
        public Zlecenie()
        {


            InitializeComponent();

            cb.SelectedIndexChanged += new System.EventHandler(cb_SelectedIndexChanged);
            cb.DropDownClosed += new System.EventHandler(cb_DropDownClosed);
            dtPicker.ValueChanged += new System.EventHandler(dtPicker_ValueChanged);

            // Validated is raised only after the picker loses focus and passes validation, so this
            // handler runs later than the ValueChanged handler.
            dtPicker.Validated += new System.EventHandler(dtPicker_Validated);




        }  // end public Zlecenie()
        bool komunikatCzyZapisac = true;
        bool liczFifo = true;
        ComboBox cb = new ComboBox();
        bool zmianyGridTowary = true;
        DateTimePicker dtPicker = new DateTimePicker();
        /// <summary>
        /// Opens one connection and fills each lookup combo box in turn, then calls wczytajZestawy
        /// before closing the connection. wczytajZestawy opens its own second connection while this
        /// one is still open.
        /// </summary>
        void filtry()
        {


            // The captions come from user settings, so they can change without changing the
            // designer.
            tpW1.Text = Properties.Settings.Default.pojPW1;
            tpW2.Text = Properties.Settings.Default.pojPW2;
            tpW3.Text = Properties.Settings.Default.pojPW3;
            tpW4.Text = Properties.Settings.Default.pojPW4;


            // Each label and its Kopia counterpart get the same setting, so both copies always
            // show the same caption.
            laZlPW1.Text = Program.Properties.Settings.Default.oknoZleceniePw1;
            laZlPW1Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw1;
            laZlPW2.Text = Program.Properties.Settings.Default.oknoZleceniePw2;
            laZlPW2Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw2;
            laZlPW3.Text = Program.Properties.Settings.Default.oknoZleceniePw3;
            laZlPW3Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw3;
            laZlPW4.Text = Program.Properties.Settings.Default.oknoZleceniePw4;
            laZlPW4Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw4;
            laZlPW5.Text = Program.Properties.Settings.Default.oknoZleceniePw5;
            laZlPW5Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw5;
            laZlPW6.Text = Program.Properties.Settings.Default.oknoZleceniePw6;
            laZlPW6Kopia.Text = Program.Properties.Settings.Default.oknoZleceniePw6;

            System.Data.SqlClient.SqlConnection cnn;
            cnn = new System.Data.SqlClient.SqlConnection(polacz);
            cnn.Open();

            // Both request lists come from one table split by zwz_cel. A row whose zwz_cel is null
            // fails neither filter, so it appears in both this list and the service list.
            System.Data.SqlClient.SqlDataAdapter daZgloszenia = new System.Data.SqlClient.SqlDataAdapter(@"select zwz_id id,zwz_opis nazwa  from nex_wyp_zgloszeniaopis  where (zwz_cel is null or zwz_cel='klient')  order by zwz_opis ", cnn);
            System.Data.DataTable dtZgloszenia = new System.Data.DataTable();
            daZgloszenia.Fill(dtZgloszenia);
            cbZgloszenia.ValueMember = "id";
            cbZgloszenia.DisplayMember = "nazwa";
            cbZgloszenia.DataSource = dtZgloszenia;


            System.Data.SqlClient.SqlDataAdapter daZgloszeniaSerwis = new System.Data.SqlClient.SqlDataAdapter(@"select zwz_id id,zwz_opis nazwa  from nex_wyp_zgloszeniaopis  where (zwz_cel is null or zwz_cel='serwis')  order by zwz_opis ", cnn);
            System.Data.DataTable dtZgloszeniaSerwis = new System.Data.DataTable();
            daZgloszeniaSerwis.Fill(dtZgloszeniaSerwis);
            cbZgloszeniaSerwis.ValueMember = "id";
            cbZgloszeniaSerwis.DisplayMember = "nazwa";
            cbZgloszeniaSerwis.DataSource = dtZgloszeniaSerwis;


            // Only visible, non-deleted statuses with a non-empty name and a purpose equal to the
            // configured one are loaded. They are sorted by zlecs_dom first and then by name.
            string sqlStatusy = @"select zlecs_id, zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where  zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";

           if(Program.Properties.Settings.Default.programWybrany== "Optyk" || Program.Properties.Settings.Default.programWybrany == "Produkcja")
            {
                // Only the display text is rewritten by REPLACE in the query. zlecs_id is
                // unchanged, so stored status values stay the same for these two program variants.
                sqlStatusy = @"select zlecs_id, REPLACE( zlecs_nazwa,'na serwisie','SKŁADANE') zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where  zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";

            }

            System.Data.SqlClient.SqlDataAdapter daStatusy = new System.Data.SqlClient.SqlDataAdapter(sqlStatusy, cnn);
            // A null setting is sent as DBNull. An equality test against NULL matches no row, so
            // in that case the status list comes back empty.
            daStatusy.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            System.Data.DataTable dtStatusy = new System.Data.DataTable();
            daStatusy.Fill(dtStatusy);
            cbStatus.ValueMember = "zlecs_id";
            cbStatus.DisplayMember = "zlecs_nazwa";
            cbStatus.DataSource = dtStatusy;

            // Both combos are bound to the same DataTable under the form's BindingContext, so they
            // share one position. Changing the selection in one moves the other as well.
            cbStatusKopia.ValueMember = "zlecs_id";
            cbStatusKopia.DisplayMember = "zlecs_nazwa";
            cbStatusKopia.DataSource = dtStatusy;


            System.Data.SqlClient.SqlDataAdapter daKategorie = new System.Data.SqlClient.SqlDataAdapter(@"select kat_id, kat_nazwa from nex_wyp__sl_kategorie where [kat_zlecenia]=1  order by kat_nazwa", cnn);
            System.Data.DataTable dtKategorie = new System.Data.DataTable();
            daKategorie.Fill(dtKategorie);
            cbKategoria.ValueMember = "kat_id";
            cbKategoria.DisplayMember = "kat_nazwa";
            cbKategoria.DataSource = dtKategorie;
            // The selection is made by value, so the row whose kat_id equals 1 is chosen wherever
            // it falls in the name ordering. If no row has that value, nothing is selected this
            // way.
            cbKategoria.SelectedValue = 1; // auto wybranie rodzaju naprawy pierwszej pozycji na liscie

            // The order sub-type list follows the same pattern as statuses: non-deleted rows with
            // a name, filtered by purpose and sorted by zlecrp_dom, then by name. The Kopia combo
            // shares the same table.
            System.Data.SqlClient.SqlDataAdapter zlecrodzajPod = new System.Data.SqlClient.SqlDataAdapter(@"select zlecrp_id, zlecrp_nazwa,zlecrp_dom from nex_wyp__sl_zlecrodzajPod where zlecrp_nazwa<>'' and zlecrp_del=0 and zlecrp_przeznaczenie=@przeznaczenie  order by zlecrp_dom, zlecrp_nazwa ", cnn);
            zlecrodzajPod.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            System.Data.DataTable CzlecrodzajPod = new System.Data.DataTable();
            zlecrodzajPod.Fill(CzlecrodzajPod);
            cbZlecPodTyp.ValueMember = "zlecrp_id";
            cbZlecPodTyp.DisplayMember = "zlecrp_nazwa";
            cbZlecPodTyp.DataSource = CzlecrodzajPod;


            cbZlecPodTypKopia.ValueMember = "zlecrp_id";
            cbZlecPodTypKopia.DisplayMember = "zlecrp_nazwa";
            cbZlecPodTypKopia.DataSource = CzlecrodzajPod;


            System.Data.SqlClient.SqlDataAdapter zlecrodzaj = new System.Data.SqlClient.SqlDataAdapter(@"select zlecr_id, zlecr_nazwa,zlecr_dom from nex_wyp__sl_zlecrodzaj where zlecr_nazwa<>'' and zlecr_del=0 and zlecr_przeznaczenie=@przeznaczenie  order by zlecr_dom, zlecr_nazwa ", cnn);
            zlecrodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            System.Data.DataTable Czlecrodzaj = new System.Data.DataTable();
            zlecrodzaj.Fill(Czlecrodzaj);
            cbZlecRodzaj.ValueMember = "zlecr_id";
            cbZlecRodzaj.DisplayMember = "zlecr_nazwa";
            cbZlecRodzaj.DataSource = Czlecrodzaj;

            cbZlecRodzajKopia.ValueMember = "zlecr_id";
            cbZlecRodzajKopia.DisplayMember = "zlecr_nazwa";
            cbZlecRodzajKopia.DataSource = Czlecrodzaj;


            // The haslo and upr columns are loaded into the bound rows even though only nazwa is
            // displayed. isnull turns a missing haslo into an empty string.
            System.Data.SqlClient.SqlDataAdapter daUzytkownicy = new System.Data.SqlClient.SqlDataAdapter("select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa,isnull(rezh_haslo,'') haslo,rezh_uprawnienia upr from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", cnn);
            System.Data.DataTable dtUzytkownicy = new System.Data.DataTable();
            daUzytkownicy.Fill(dtUzytkownicy);
            cbUzytkownik.ValueMember = "id";
            cbUzytkownik.DisplayMember = "nazwa";
            cbUzytkownik.DataSource = dtUzytkownicy;

            // Besides the employees of the branch given in @oddzial, the query always returns the
            // row whose concatenated name equals the dotted literal. LTRIM strips only leading
            // spaces from the displayed name.
            string sqlPracownicy = "select rezm_id id,LTRIM( rezm_nazwisko)+' '+LTRIM( rezm_imie) nazwa from nex_wyp__sl_mechnik where ( rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@oddzial)  and rezm_del=0 order by rezm_nazwisko+' '+rezm_imie ";
            // The branch parameter is computed once and reused by every employee query and by the
            // workstation query.
            object oddzial = (object)Program.Properties.Settings.Default.ProgramSymbolZlec ?? DBNull.Value;


            // Each employee combo gets its own DataTable from a separate Fill. Unlike the status
            // pair, their selections therefore stay independent.
            System.Data.SqlClient.SqlDataAdapter daMechanik = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik = new System.Data.DataTable();
            daMechanik.Fill(dtMechanik);
            cbMechanik.ValueMember = "id";
            cbMechanik.DisplayMember = "nazwa";
            cbMechanik.DataSource = dtMechanik;

            // Setting Text selects the list item whose display text matches wybranyMechanik, if
            // one exists.
            cbMechanik.Text = wybranyMechanik;


            System.Data.SqlClient.SqlDataAdapter daTrasaPracownik = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daTrasaPracownik.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtTrasaPracownik = new System.Data.DataTable();
            daTrasaPracownik.Fill(dtTrasaPracownik);
            cbTrasaPracownik.ValueMember = "id";
            cbTrasaPracownik.DisplayMember = "nazwa";
            cbTrasaPracownik.DataSource = dtTrasaPracownik;


            System.Data.SqlClient.SqlDataAdapter daMechanik1 = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik1.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik1 = new System.Data.DataTable();
            daMechanik1.Fill(dtMechanik1);
            cbmechanik1.ValueMember = "id";
            cbmechanik1.DisplayMember = "nazwa";
            cbmechanik1.DataSource = dtMechanik1;


            System.Data.SqlClient.SqlDataAdapter daMechanik2 = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik2.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik2 = new System.Data.DataTable();
            daMechanik2.Fill(dtMechanik2);
            cbmechanik2.ValueMember = "id";
            cbmechanik2.DisplayMember = "nazwa";
            cbmechanik2.DataSource = dtMechanik2;

            System.Data.SqlClient.SqlDataAdapter daMechanik3 = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik3.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik3 = new System.Data.DataTable();
            daMechanik3.Fill(dtMechanik3);
            cbmechanik3.ValueMember = "id";
            cbmechanik3.DisplayMember = "nazwa";
            cbmechanik3.DataSource = dtMechanik3;

            System.Data.SqlClient.SqlDataAdapter daMechanik4 = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik4.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik4 = new System.Data.DataTable();
            daMechanik4.Fill(dtMechanik4);
            cbmechanik4.ValueMember = "id";
            cbmechanik4.DisplayMember = "nazwa";
            cbmechanik4.DataSource = dtMechanik4;


            System.Data.SqlClient.SqlDataAdapter daMechanik5 = new System.Data.SqlClient.SqlDataAdapter(sqlPracownicy, cnn);
            daMechanik5.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtMechanik5 = new System.Data.DataTable();
            daMechanik5.Fill(dtMechanik5);
            cbmechanik5.ValueMember = "id";
            cbmechanik5.DisplayMember = "nazwa";
            cbmechanik5.DataSource = dtMechanik5;

            // A fixed row with id 0 and the text ' Wybierz' is added to the workstations of the
            // configured purpose, program and branch. Its leading space makes it sort ahead of
            // ordinary names.
            System.Data.SqlClient.SqlDataAdapter daStanowiska = new System.Data.SqlClient.SqlDataAdapter("select 0 id,' Wybierz' nazwa union all select zls_id id,zls_nazwa nazwa from nex_wyp_SerStanowiska where zls_przeznaczenie =@przeznaczenie and zls_program = @program  and zls_oddzial = @oddzial order by nazwa ", cnn);
            daStanowiska.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            daStanowiska.SelectCommand.Parameters.AddWithValue("@program", (object)global::Program.Properties.Settings.Default.programWybrany ?? DBNull.Value);
            daStanowiska.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            System.Data.DataTable dtStanowiska = new System.Data.DataTable();
            daStanowiska.Fill(dtStanowiska);
            cbStanowiska.ValueMember = "id";
            cbStanowiska.DisplayMember = "nazwa";
            cbStanowiska.DataSource = dtStanowiska;

            cbStanowiskaKopia.ValueMember = "id";
            cbStanowiskaKopia.DisplayMember = "nazwa";
            cbStanowiskaKopia.DataSource = dtStanowiska;


            // Convert.ToInt64 throws a FormatException if WybranyStanowisko is not numeric. A
            // value with no matching id leaves no row selected.
            cbStanowiska.SelectedValue = Convert.ToInt64(WybranyStanowisko);


            // A row is returned only when the setting row with that id holds 't'. Only then is the
            // checkbox shown and checked; otherwise it keeps its designer state.
            System.Data.SqlClient.SqlDataAdapter daMenNalProw = new System.Data.SqlClient.SqlDataAdapter("SELECT us_wartosc1 FROM [nex_wyp_ustawienia] where us_id=8950 and us_wartosc1='t' ", cnn);
            System.Data.DataTable dtMenNalProw = new System.Data.DataTable();
            daMenNalProw.Fill(dtMenNalProw);

            if (dtMenNalProw.Rows.Count > 0)
            {
                chMenNalProw.Visible = true;
                chMenNalProw.Checked = true;
            }
            
            wczytajZestawy();


            cnn.Close();
        } // end void filtry

        /// <summary>
        /// The employee list is built by classZlecenieEdytuj from the contractor id text in
        /// textKhId. DisplayMember and ValueMember are set before DataSource so the items bind with
        /// the right columns.
        /// </summary>
        private void wczytajPracownikow(ComboBox cbp)
        {

            try
            {
                classZlecenieEdytuj zd = new classZlecenieEdytuj();
                zd.wczytajPracownicyTabela(textKhId.Text,false); // pokaz zalezne

                cbp.DisplayMember = "nazwa";
                cbp.ValueMember = "id";
                cbp.DataSource = zd.pracownicyTabela;


            }
            catch
            {
                // Any failure while loading leaves the combo unbound, not half filled, and the
                // exception is not passed on.
                cbp.DataSource = null;
            }


        }

        /// <summary>
        /// Binds the product-set combo on every call, and binds the activity checklist grid only
        /// while the grid is still empty.
        /// </summary>
        private void wczytajZestawy()
        {
            System.Data.SqlClient.SqlConnection cnn;
            cnn = new System.Data.SqlClient.SqlConnection(polacz);
            cnn.Open();

            // Two header rows share twz_id 0 and begin with a space, so they sort ahead of the
            // real sets. Only twz_rodzaj 'zestaw' rows with twz_del=1 follow them.
            System.Data.SqlClient.SqlDataAdapter daZestawy = new System.Data.SqlClient.SqlDataAdapter(@"select 0 [twz_id],' Zestawy towarowe' nazwa union all select 0 [twz_id],' Zestawy towarowe - edycja' nazwa union all SELECT [twz_id] ,[twz_symbol] +' / '+[twz_nazwa] nazwa FROM  [nex_wyp__towaryZestawy] where twz_rodzaj='zestaw' and twz_del=1 order by nazwa ", cnn);
            System.Data.DataTable dtZestawy = new System.Data.DataTable();
            daZestawy.Fill(dtZestawy);
            cbZestawyTowarowe.ValueMember = "twz_id";
            cbZestawyTowarowe.DisplayMember = "nazwa";
            cbZestawyTowarowe.DataSource = dtZestawy;
            // Both header rows have value 0, so the intended one has to be chosen by its text, not
            // by SelectedValue.
            cbZestawyTowarowe.Text = " Zestawy towarowe";


            // The check stops a second call from replacing the rows already in the grid.
            if (dgvListaZadan.Rows.Count == 0) // wczytaj jesli nie ma juz wczytanych
            {
                try
                {

                    // The left join returns one row per activity in the dictionary for this
                    // program and purpose, ordered by czys_kolejnosc. Result, date, description
                    // and remarks are filled only where this order has a saved row; otherwise they
                    // are null.
                    System.Data.SqlClient.SqlDataAdapter daListaZadan = new System.Data.SqlClient.SqlDataAdapter(@"SELECT czys_id, czys_kolejnosc LP,[czys_obowiazkowe] OB, czys_nazwa Nazwa,[zlczy_wynik] Wynik,[zlczy_data] [Data],[zlczy_opis] Opis,[zlczy_uwagi] Uwagi FROM [nex_wyp__sl_czynnosci] left join nex_wyp_SerZleceniaCzynnosci on [zlczy_idCzys] = czys_id and [zlczy_idZl] = @zl_id where czys_program=@program and czys_przeznaczenie=@przeznaczenie order by czys_kolejnosc", cnn);
                    // The grid shows the saved results of the order identified by zl_id at the
                    // time of the call, so zl_id must be set before this method runs.
                    daListaZadan.SelectCommand.Parameters.AddWithValue("@zl_id", (object)zl_id ?? DBNull.Value);
                    daListaZadan.SelectCommand.Parameters.AddWithValue("@program", (object)global::Program.Properties.Settings.Default.programWybrany ?? DBNull.Value);
                    daListaZadan.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
                    System.Data.DataTable dtListaZadan = new System.Data.DataTable();
                    daListaZadan.Fill(dtListaZadan);
                    dgvListaZadan.DataSource = dtListaZadan;

                }
                catch { }
            }
            



            // If the checklist query fails, the exception is swallowed and the grid stays empty.
            // The next call then tries again, because the row count is still zero.
            cnn.Close();
        } // end void wczytajZestawy


    } // end public partial class Zlecenie : Form
} // end namespace Program
