/*
 * Shows a dialog that loads filter choices into a checklist from one of three database queries,
 * picked by typ and limited to the configured purpose setting. Load runs the query once, and OK
 * only closes the form, leaving the checked items in the public list.
 */
namespace Program
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    public partial class filtrWybrane : Form
    {
        /// <summary>
        /// Must be set before the form loads: "rodzaj", "nadwozie" or "status" picks the query in
        /// filtry.
        /// </summary>
        public string typ = "";
        public string khId = "0";

        public CheckedListBox chWybrane;
        public Button btZapisz;

        public filtrWybrane()
        {
            InitializeComponent();
        }

        private void filtrWybrane_Load(object sender, EventArgs e)
        {
            filtry();
        }

        private void filtry()
        {

            SqlConnection conn = new SqlConnection(global::Program.Properties.Settings.Default.connectString);

            conn.Open();
            string q = "";

            if (typ == "rodzaj")
            {
                q = " select distinct poj_rodzaj lista from nex_wyp_pojazdy where poj_rodzaj <>'' and  poj_przeznaczenie=@przeznaczenie order by poj_rodzaj";
            }
            else if (typ == "nadwozie")
            {
                q = " select distinct poj_nadwozie lista from nex_wyp_pojazdy where poj_nadwozie <>'' and poj_przeznaczenie=@przeznaczenie order by poj_nadwozie";
            }
            else if (typ == "status")
            {
                q = "select zlecs_nazwa lista from nex_wyp__sl_zlecstatus where zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";
            }
            

            SqlDataAdapter da = new SqlDataAdapter(q, conn);
            // A null setting is sent as SQL NULL, so the equality test matches no rows.
            da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            DataTable dt = new DataTable();
            da.Fill(dt);



            chWybrane.DataSource = dt;

            // Each query aliases its column as lista, so these member names fit all three types.
            chWybrane.ValueMember = "lista";
            chWybrane.DisplayMember = "lista";

            conn.Close();

        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Checked items are not read here; they stay in chWybrane after closing.
            this.Close();
        }
    }
}
