/*
 * Reads a connection string and a JPK kind from the startup arguments. On load, it queries SQL
 * Server for the version list, the warehouse names and eleven settings rows, then defaults the
 * period to the previous month. The generate button copies the user's choices into a new wynikJpk
 * window and shows it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace jpk
{
    /// <summary>
    /// Okno startowe: wybór wersji, okresu, celu, ewidencji i magazynu, potem wynikJpk.
    /// </summary>
    public partial class Form1 : Form
    {
        string connectstring = "";
        string rodzajJpk = "";

        /// <summary>
        /// The caller must pass at least two arguments: the connection string first, then the kind,
        /// which also becomes the window title.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();
            connectstring = args[0];
            rodzajJpk = args[1];
            this.Text = rodzajJpk;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(connectstring);
            polaczenie.Open();

            // Only versions of the current kind are listed, highest id first, so the newest
            // version is selected by default.
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("select jpkw_id id, jpkw_kodSystemowy + ' (' + jpkw_wersjaSchemy + ')' nazwa from nex_wyp__jpkWersje where jpkw_rodzaj=@rodzaj order by jpkw_id desc", polaczenie);
            adapter.SelectCommand.Parameters.AddWithValue("@rodzaj", rodzajJpk);
            DataTable wersje = new DataTable();
            adapter.Fill(wersje);
            cbWersja.ValueMember = "id";
            cbWersja.DisplayMember = "nazwa";
            cbWersja.DataSource = wersje;

            // The ' Wszystkie' row has nr 0, so it always sorts first; after it come the distinct
            // non-empty dok_nrroz values in name order.
            adapter = new System.Data.SqlClient.SqlDataAdapter("select 0 nr, ' Wszystkie' nazwa union all select 1 nr, dok_nrroz from nex_wyp_dokumenty where dok_nrroz<>'' group by dok_nrroz order by nr, nazwa", polaczenie);
            DataTable magazyny = new DataTable();
            adapter.Fill(magazyny);
            cbMagazyn.DisplayMember = "nazwa";
            cbMagazyn.DataSource = magazyny;

            // ustawienia JPK programu (Ustawienia w trybie "JPK", us_id 190001-190011 w tej kolejności) - wynikJpk czyta je z Properties.Settings
            string[] ustawieniaJpk = { "nrUs", "email", "telefon", "imie", "nazwisko", "dataUrodzenia", "kodKraju", "Wojewodztwo", "Powiat", "Gmina", "Poczta" };
            adapter = new System.Data.SqlClient.SqlDataAdapter("select us_id, us_wartosc1 from nex_wyp_ustawienia where us_del=0 and us_id between 190001 and 190011", polaczenie);
            DataTable ustawienia = new DataTable();
            adapter.Fill(ustawienia);
            // Subtracting 190001 from us_id turns it into an index into ustawieniaJpk, so 190004
            // becomes index 3, "imie". A setting with no matching row keeps its previous value.
            foreach (DataRow wiersz in ustawienia.Rows)
                Properties.Settings.Default[ustawieniaJpk[Convert.ToInt32(wiersz["us_id"]) - 190001]] = wiersz["us_wartosc1"].ToString();

            polaczenie.Close();

            // domyślnie poprzedni miesiąc
            DateTime poczatek = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtOd.Value = poczatek;
            // The end date is one month after the start, minus a day, so a start of 1 March gives
            // an end of 31 March.
            dtDo.Value = poczatek.AddMonths(1).AddDays(-1);
            cbCel.SelectedIndex = 0;
            cbEwidencja.SelectedIndex = 0;
        }

        private void btGeneruj_Click(object sender, EventArgs e)
        {
            wynikJpk form = new wynikJpk();
            form.connectstring = connectstring;
            form.rodzajJpk = rodzajJpk;
            form.wersjaId = cbWersja.SelectedValue.ToString();
            // wynikJpk wybiera wariant pliku po tytule okna, np. "JPK_V7M (2) (1-0E)"
            form.Text = cbWersja.Text;
            form.celJpk = cbCel.Text;
            form.EwidencjaTypRodzaj = cbEwidencja.Text;
            form.magazyn = cbMagazyn.Text;
            form.dataOd = dtOd.Value.ToString("yyyyMMdd");
            form.dataDo = dtDo.Value.ToString("yyyyMMdd");
            // The year and month come from the start date only, and the month has no leading zero
            // (March is "3").
            form.okresRok = dtOd.Value.Year.ToString();
            form.okresMiesiac = dtOd.Value.Month.ToString();
            form.osobaFizyczna = chOsobaFizyczna.Checked;
            form.paragony = chParagony.Checked;
            // Show does not block, so several result windows can be open at once, each holding its
            // own copied values.
            form.Show();
        }
    }
}
