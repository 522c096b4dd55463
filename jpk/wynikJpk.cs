/*
 * Builds a JPK result window from stored SQL and XML templates and saves the result as an XML
 * file. On load it reads one version row by wersjaId, rewrites that row's SQL texts with the
 * public fields and application settings, and fills a header grid plus document and line grids.
 * Each numeric column gets its total appended to its header text, and each document grid gets a
 * small summary grid. The save button then walks those same grids, by row index and column name,
 * and concatenates XML text whose layout depends on rodzajJpk and on the form caption. The two
 * handlers share xmlDT and the grid contents, so the save handler relies on Load having filled
 * them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace jpk
{
    public partial class wynikJpk : Form
    {
        /// <summary>
        /// Connection string used once in Load; the save handler never touches the database.
        /// </summary>
        public string connectstring = "";
        /// <summary>
        /// Selects the whole flow. Load and the save handler each act only on "JPK_VAT" or
        /// "JPK_FA", so any other value fills no grid.
        /// </summary>
        public string rodzajJpk = "";
        /// <summary>
        /// The JPK_FA load compares this with == to cut text from its queries, but the VAT save
        /// uses Contains. In the VAT save, a value naming both "Sprzedaż" and "Zakup" therefore
        /// emits both registers. Spaces in it become underscores in the suggested file name.
        /// </summary>
        public string EwidencjaTypRodzaj = "";
        /// <summary>
        /// The leading space is part of the sentinel: only the exact text " Wszystkie" skips the
        /// warehouse filter. The file name strips spaces, so it appears there as "Wszystkie".
        /// </summary>
        public string magazyn = " Wszystkie";
        /// <summary>
        /// Key of the single nex_wyp__jpkWersje row that holds the SQL and XML templates; with no
        /// matching row, Rows[0] in Load throws.
        /// </summary>
        public string wersjaId = "";

        public string celJpk = "";

        /// <summary>
        /// Plain text, not dates: Load pastes these over the date markers in each query, so their
        /// form ends up inside the stored SQL as written. They also become part of the suggested
        /// file name.
        /// </summary>
        public string dataOd = "";
        public string dataDo = "";
        public string okresRok = "";
        public string okresMiesiac = "";

        /// <summary>
        /// Together with non-empty imie, nazwisko and dataUrodzenia settings, this switches both
        /// the header query and the V7 Podmiot1 block to the natural-person layout. Load and save
        /// test the same four conditions, so the header row positions they rely on stay in step.
        /// </summary>
        public bool osobaFizyczna = false;

        /// <summary>
        /// When false, the JPK_VAT sales query loses the 15 from its literal type list; when true,
        /// the list is left as stored.
        /// </summary>
        public bool paragony = false;

        /// <summary>
        /// Opened at the start of Load and closed at its end; every adapter in Load shares it.
        /// </summary>
        System.Data.SqlClient.SqlConnection polaczenie = null;
        /// <summary>
        /// The version row read in Load and kept for the save handler, which takes the XML root
        /// header, schema codes and form variant from Rows[0].
        /// </summary>
        System.Data.DataTable xmlDT = null;


        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event, by which
        /// time the public fields above must hold their values.
        /// </summary>
        public wynikJpk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grids for the chosen kind: the header first, then the documents, then either
        /// purchases (JPK_VAT) or invoice lines (JPK_FA). Each numeric column gets a total appended
        /// to its header text. A summary row is then built from those totals for the save handler
        /// to read.
        /// </summary>
        private void wynikJpk_Load(object sender, EventArgs e)
        {

            // The connection is opened before the adapters because Fill leaves an already open
            // connection open. The queries below then share one connection instead of opening and
            // closing it on every Fill.
            polaczenie = new System.Data.SqlClient.SqlConnection(connectstring);
            polaczenie.Open();

            // The version id is sent as a parameter. The query texts the row returns are then
            // edited as plain strings; the header values go in as parameters.
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("select * from nex_wyp__jpkWersje where jpkw_id=@wersjaId", polaczenie);
            adapter.SelectCommand.Parameters.AddWithValue("@wersjaId", wersjaId);
            // Kept in a field rather than a local because btZapiszXml_Click reads the same row
            // later.
            xmlDT = new System.Data.DataTable();
            adapter.Fill(xmlDT);


            // This branch and the JPK_FA one below exclude each other, since rodzajJpk holds one
            // value.
            if (rodzajJpk == "JPK_VAT")
            {
                // The header query text is edited in two stages: the natural-person swap below
                // works on the raw template, and only afterwards are the quoted placeholders
                // turned into parameters.
                string naglowek = xmlDT.Rows[0]["jpkw_zapnaglowek"].ToString();

                // The swap needs all three person settings non-empty and osobaFizyczna set; the
                // save handler repeats this exact test when choosing the Podmiot1 layout.
                if ((Properties.Settings.Default.imie != "") && (Properties.Settings.Default.nazwisko != "") && (Properties.Settings.Default.dataUrodzenia != "") && (osobaFizyczna == true))
                {
                    // This works only if the template contains the select text character for
                    // character. It replaces one PelnaNazwa row with three rows carrying '{imie}',
                    // '{nazwisko}' and '{dataUrodzenia}', which the next statement turns into
                    // parameters. Every later header row moves down by two; for example, Email
                    // moves from row 13 to row 15, as the save handler expects.
                    naglowek = naglowek.Replace("OsobaNiefizyczna", "OsobaFizyczna").Replace("select '','PelnaNazwa', (select kh_nazwapelna from nex_wyp__kontrahenci where kh_id=0)", "select '','Imie','{imie}' union all select '','Nazwisko','{nazwisko}'  union all select '','DataUrodzenia','{dataUrodzenia}' ");
                }

                // The stored templates hold the literal dates 19000101 and 20990101, and these are
                // swapped for dataOd and dataDo. Every other value goes in through a {name}
                // placeholder; the caller and setting values replace their quoted '{name}' with a
                // parameter. A placeholder the template lacks is simply ignored. Note the
                // spelling "{warjantJpk}" and the lower-case "{kodUrzedu}" used here; the template
                // must use the same spelling.
                System.Data.SqlClient.SqlDataAdapter poleceniesql = new System.Data.SqlClient.SqlDataAdapter(naglowek.Replace("{rodzajJpk}", rodzajJpk).Replace("{warjantJpk}", xmlDT.Rows[0]["jpkw_wariantformularza"].ToString()).Replace("'{celJpk}'", "@celJpk").Replace("19000101", dataOd).Replace("20990101", dataDo).Replace("'{rok}'", "@rok").Replace("'{miesiac}'", "@miesiac").Replace("'{email}'", "@email").Replace("'{kodUrzedu}'", "@kodUrzedu").Replace("'{imie}'", "@imie").Replace("'{nazwisko}'", "@nazwisko").Replace("'{dataUrodzenia}'", "@dataUrodzenia").Replace("'{telefon}'", "@telefon"), polaczenie);
                // Nine parameters are added every time, including the three person ones even when
                // the natural-person swap did not run.
                poleceniesql.SelectCommand.Parameters.AddWithValue("@celJpk", celJpk);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@rok", okresRok);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@miesiac", okresMiesiac);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@email", Properties.Settings.Default.email);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@kodUrzedu", Properties.Settings.Default.nrUs);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@imie", Properties.Settings.Default.imie);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@nazwisko", Properties.Settings.Default.nazwisko);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@dataUrodzenia", Properties.Settings.Default.dataUrodzenia);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@telefon", Properties.Settings.Default.telefon);
                System.Data.DataTable tabelaSql = new System.Data.DataTable();
                // Each header query row becomes a grid row. The save handler picks values from the
                // "wartość" column by row number, so the row order of the stored query decides the
                // XML content.
                poleceniesql.Fill(tabelaSql);
                dgvNaglowek.DataSource = tabelaSql;
                // Column indexes 1 and 2 require the header result to have at least three columns;
                // with fewer, this throws before the document grids are filled.
                dgvNaglowek.Columns[1].Width = 200;
                dgvNaglowek.Columns[2].Width = 300;

                // Unlike the header, the document query gets no parameter placeholders apart from
                // the optional warehouse one; only the date markers are swapped.
                poleceniesql = new System.Data.SqlClient.SqlDataAdapter(xmlDT.Rows[0]["jpkw_zapdokumenty"].ToString().Replace("19000101", dataOd).Replace("20990101", dataDo), polaczenie);
                // The stored query carries "--{magazyn}" as a T-SQL line comment, so it does
                // nothing until this swap turns it into a live "and dok_nrroz=@magazyn" condition
                // on that line.
                if (magazyn != " Wszystkie")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("--{magazyn}", "  and dok_nrroz=@magazyn ");
                    poleceniesql.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn);
                }
                if (paragony == false)
                {
                    // This is a text-only edit. It applies only if the template contains exactly
                    // "(10,15,2015)", spacing included; otherwise the query runs unchanged.
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("(10,15,2015)", "(10,2015)");
                }
                tabelaSql = new System.Data.DataTable();
                poleceniesql.Fill(tabelaSql);

                // Binding a fresh DataTable auto-generates one column per result column, with Name
                // taken from the SQL column name. The save handler later uses that Name as the XML
                // element name, so column order and aliases in the query shape the output.
                dgvDokumentySprzedaz.DataSource = tabelaSql;

                // Running sum of the selected K_ column totals below; it becomes PodatekNalezny in
                // the summary grid.
                double sumaPodatek = 0;
                foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                {

                    // Hidden columns still carry data. The V7 save branches skip any column whose
                    // Visible is false, so hiding a column here also keeps it out of their XML.
                    if (kolumna.HeaderText.Contains("_dokId") || kolumna.HeaderText == "SK")
                    {
                        kolumna.Visible = false;
                    }
                    // The caption, not rodzajJpk, tells the V7 (2) layout apart. For those
                    // captions only, the GTU_00 columns are hidden too, which on save drops them
                    // from each SprzedazWiersz.
                    if (this.Text.Contains("JPK_V7M (2)") || this.Text.Contains("JPK_V7K (2)"))
                    {
                        if (kolumna.HeaderText.Contains("GTU_00"))
                        {
                            kolumna.Visible = false;
                        }
                    }

                    // Any header containing "K_" becomes a right-aligned two-decimal column. In
                    // this loop it is the only step that sets a numeric format, so it decides
                    // which columns get totals next.
                    if (kolumna.HeaderText.Contains("K_"))
                    {
                        kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        kolumna.DefaultCellStyle.Format = "n2";
                    }

                    // The format doubles as the numeric marker. A column bound from a DataTable
                    // starts with an empty Format, so only columns styled above reach the totals.
                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3")
                    {
                        try
                        {
                            double suma = this.dgvDokumentySprzedaz.Rows.Cast<DataGridViewRow>()
                            .Where(row => row.Cells[kolumna.Index].FormattedValue.ToString() != string.Empty &&
                                            row.Cells["TypDokumentu"].Value.ToString() != "FP")
                            .Select(row => Convert.ToDouble(row.Cells[kolumna.Index].FormattedValue)).Sum();
                            // The header becomes two lines, name then total, e.g. "K_16\r\n1
                            // 234,50" under a culture with a decimal comma; header wrapping is on
                            // in the designer, so both lines show. Name is untouched, and the
                            // header still contains K_, so the save handler's tests keep working.
                            kolumna.HeaderText = kolumna.HeaderText + "\r\n" + suma.ToString("n2");
                            // Only these thirteen K_ columns feed the output tax. For example,
                            // totals of 230.00 in K_16 and 46.00 in K_18, with the rest empty,
                            // give PodatekNalezny 276.00. Other K_ columns still show their own
                            // header totals.
                            if (kolumna.Name.ToString() == "K_16" || kolumna.Name.ToString() == "K_18" || kolumna.Name.ToString() == "K_20" ||
                                kolumna.Name.ToString() == "K_24" || kolumna.Name.ToString() == "K_26" || kolumna.Name.ToString() == "K_28" ||
                                kolumna.Name.ToString() == "K_30" || kolumna.Name.ToString() == "K_33" || kolumna.Name.ToString() == "K_35" ||
                                kolumna.Name.ToString() == "K_36" || kolumna.Name.ToString() == "K_37" || kolumna.Name.ToString() == "K_38" ||
                                kolumna.Name.ToString() == "K_39"
                                )
                            {
                                sumaPodatek = sumaPodatek + suma;
                            }
                        }
                        catch { }
                    }


                }

                // The summary grid is unbound, so its columns are created here. The save handler
                // reads Cells[0] of its first row as PodatekNalezny, so this column order must
                // stay.
                dgvDokumentySprzedazSuma.Columns.Add("PodatekNalezny", "PodatekNalezny");
                dgvDokumentySprzedazSuma.Columns[0].DefaultCellStyle.Format = "n2";
                dgvDokumentySprzedazSuma.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDokumentySprzedazSuma.Columns.Add("LiczbaWierszySprzedazy", "LiczbaWierszySprzedazy");
                dgvDokumentySprzedazSuma.Columns[1].DefaultCellStyle.Format = "n0";
                dgvDokumentySprzedazSuma.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Both cells are stored as already formatted strings, so the Format set above has
                // no effect on them. Rows.Count equals the number of data rows because the
                // designer turns off AllowUserToAddRows, which removes the extra new-row line.
                dgvDokumentySprzedazSuma.Rows.Add(sumaPodatek.ToString("n2"), dgvDokumentySprzedaz.Rows.Count.ToString("n0"));

                //ZAKUPY *******************************************************
                poleceniesql = new System.Data.SqlClient.SqlDataAdapter(xmlDT.Rows[0]["jpkw_zapDokumentyZakup"].ToString().Replace("19000101", dataOd).Replace("20990101", dataDo), polaczenie);
                if (magazyn != " Wszystkie")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("--{magazyn}", "  and dok_nrroz=@magazyn ");
                    poleceniesql.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn);
                }

                tabelaSql = new System.Data.DataTable();
                poleceniesql.Fill(tabelaSql);

                dgvDokumentyZakup.DataSource = tabelaSql;

                // Reused for input tax. The sales total was already written to its summary grid,
                // so resetting loses nothing.
                sumaPodatek = 0;
                // Unlike sales, no columns are hidden here and the totals use no TypDokumentu
                // filter, so every row counts.
                foreach (DataGridViewColumn kolumna in dgvDokumentyZakup.Columns)
                {

                    if (kolumna.HeaderText.Contains("K_"))
                    {
                        kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        kolumna.DefaultCellStyle.Format = "n2";
                    }

                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3")
                    {
                        try
                        {
                            double suma = this.dgvDokumentyZakup.Rows.Cast<DataGridViewRow>()
                            .Where(row => row.Cells[kolumna.Index].FormattedValue.ToString() != string.Empty)
                            .Select(row => Convert.ToDouble(row.Cells[kolumna.Index].FormattedValue)).Sum();
                            kolumna.HeaderText = kolumna.HeaderText + "\r\n" + suma.ToString("n2");
                            // These seven K_ columns make up PodatekNaliczony; for example, K_44
                            // at 100.00 and K_46 at 23.00 with the rest empty give 123.00.
                            if (kolumna.Name.ToString() == "K_43" || kolumna.Name.ToString() == "K_44" || kolumna.Name.ToString() == "K_46" ||
                                kolumna.Name.ToString() == "K_47" || kolumna.Name.ToString() == "K_48" || kolumna.Name.ToString() == "K_49" ||
                                kolumna.Name.ToString() == "K_50")
                            {
                                sumaPodatek = sumaPodatek + suma;
                            }
                        }
                        catch { }
                    }


                }

                // Same layout as the sales summary, with the tax first and the row count second,
                // matching the Cells[0] read on save.
                dgvDokumentyZakupSuma.Columns.Add("PodatekNaliczony", "PodatekNaliczony");
                dgvDokumentyZakupSuma.Columns[0].DefaultCellStyle.Format = "n2";
                dgvDokumentyZakupSuma.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDokumentyZakupSuma.Columns.Add("LiczbaWierszyZakupow", "LiczbaWierszyZakupow");
                dgvDokumentyZakupSuma.Columns[1].DefaultCellStyle.Format = "n0";
                dgvDokumentyZakupSuma.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDokumentyZakupSuma.Rows.Add(sumaPodatek.ToString("n2"), dgvDokumentyZakup.Rows.Count.ToString("n0"));


            }

            // JPK_FA runs three queries: header, invoices and invoice lines. The lines go on the
            // Pozycje tab, and the purchase grid stays empty.
            if (rodzajJpk == "JPK_FA")
            {
                // Its placeholder names differ from the JPK_VAT header: "'{KodUrzedu}'" has a
                // capital K, and address fields are added. There are no year, month or person
                // parameters, so each template must match the kind it is stored for.
                System.Data.SqlClient.SqlDataAdapter poleceniesql = new System.Data.SqlClient.SqlDataAdapter(xmlDT.Rows[0]["jpkw_zapnaglowek"].ToString().Replace("{rodzajJpk}", rodzajJpk).Replace("{warjantJpk}", xmlDT.Rows[0]["jpkw_wariantformularza"].ToString()).Replace("'{celJpk}'", "@celJpk").Replace("19000101", dataOd).Replace("20990101", dataDo).Replace("'{email}'", "@email").Replace("'{KodUrzedu}'", "@KodUrzedu").Replace("'{KodKraju}'", "@KodKraju").Replace("'{Wojewodztwo}'", "@Wojewodztwo").Replace("'{Powiat}'", "@Powiat").Replace("'{Gmina}'", "@Gmina").Replace("'{Poczta}'", "@Poczta"), polaczenie);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@celJpk", celJpk);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@email", Properties.Settings.Default.email);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@KodUrzedu", Properties.Settings.Default.nrUs);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@KodKraju", Properties.Settings.Default.kodKraju);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@Wojewodztwo", Properties.Settings.Default.Wojewodztwo);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@Powiat", Properties.Settings.Default.Powiat);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@Gmina", Properties.Settings.Default.Gmina);
                poleceniesql.SelectCommand.Parameters.AddWithValue("@Poczta", Properties.Settings.Default.Poczta);
                System.Data.DataTable tabelaSql = new System.Data.DataTable();
                poleceniesql.Fill(tabelaSql);
                // The same three-column requirement applies. The save handler reads rows up to 24
                // for JPK_FA (4) and up to 30 for JPK_FA (1).
                dgvNaglowek.DataSource = tabelaSql;
                dgvNaglowek.Columns[1].Width = 200;
                dgvNaglowek.Columns[2].Width = 300;

                poleceniesql = new System.Data.SqlClient.SqlDataAdapter(xmlDT.Rows[0]["jpkw_zapdokumenty"].ToString().Replace("19000101", dataOd).Replace("20990101", dataDo), polaczenie);
                if (magazyn != " Wszystkie")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("--{magazyn}", "  and dok_nrroz=@magazyn ");
                    poleceniesql.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn);
                }
                // Here EwidencjaTypRodzaj is compared exactly, so a value naming both registers
                // removes neither text. Each removal needs the exact substring in the stored
                // query.
                if (EwidencjaTypRodzaj == "Sprzedaż")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("or dok_typ in (1010)", "");
                }
                // For purchases, the clause is deleted together with its trailing "or", so the
                // remaining condition still parses.
                if (EwidencjaTypRodzaj == "Zakup")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("dok_typ in (10,15,14) or", "");
                }

                tabelaSql = new System.Data.DataTable();
                poleceniesql.Fill(tabelaSql);

                // The invoices go into the sales grid even for a purchase register, since JPK_FA
                // has no separate purchase grid.
                dgvDokumentySprzedaz.DataSource = tabelaSql;

                // Holds only the P_15 total, which becomes WartoscFaktur.
                double sumaVat = 0;
                foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                {

                    // Contains also matches longer names, so a column such as "P_13_1" or "P_14_2"
                    // gets the n2 format and a total as well.
                    if (kolumna.HeaderText.Contains("P_13") || kolumna.HeaderText.Contains("P_14") || kolumna.HeaderText.Contains("P_15") || kolumna.HeaderText.Contains("ZALZaplata") || kolumna.HeaderText.Contains("ZALPodatek"))
                    {
                        kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        kolumna.DefaultCellStyle.Format = "n2";
                    }

                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3")
                    {
                        try
                        {
                            double suma = this.dgvDokumentySprzedaz.Rows.Cast<DataGridViewRow>()
                            .Where(row => row.Cells[kolumna.Index].FormattedValue.ToString() != string.Empty)
                            .Select(row => Convert.ToDouble(row.Cells[kolumna.Index].FormattedValue)).Sum();
                            kolumna.HeaderText = kolumna.HeaderText + "\r\n" + suma.ToString("n2");
                            // The test runs after the total was appended, so the "\r\n" pins the
                            // match to a header whose original text ends in P_15: "P_15"
                            // qualifies, "P_150" does not.
                            if (kolumna.HeaderText.Contains("P_15" + "\r\n"))
                            {
                                sumaVat = sumaVat + suma;
                            }
                        }
                        catch { }
                    }


                }

                // Here the count comes first and the value second, the reverse of the JPK_VAT
                // summaries; the save handler reads WartoscFaktur from Cells[1] accordingly.
                dgvDokumentySprzedazSuma.Columns.Add("LiczbaFaktur", "LiczbaFaktur");
                dgvDokumentySprzedazSuma.Columns[0].DefaultCellStyle.Format = "n0";
                dgvDokumentySprzedazSuma.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDokumentySprzedazSuma.Columns.Add("WartoscFaktur", "WartoscFaktur");
                dgvDokumentySprzedazSuma.Columns[1].DefaultCellStyle.Format = "n2";
                dgvDokumentySprzedazSuma.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
                dgvDokumentySprzedazSuma.Rows.Add(dgvDokumentySprzedaz.Rows.Count.ToString("n0"),sumaVat.ToString("n2"));


                // Invoice lines come from jpkw_zapPozycje with the same date, warehouse and
                // register edits as the invoices, so both grids cover the same documents.
                poleceniesql = new System.Data.SqlClient.SqlDataAdapter(xmlDT.Rows[0]["jpkw_zapPozycje"].ToString().Replace("19000101", dataOd).Replace("20990101", dataDo), polaczenie);
                if (magazyn != " Wszystkie")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("--{magazyn}", "  and dok_nrroz=@magazyn ");
                    poleceniesql.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn);
                }
                if (EwidencjaTypRodzaj == "Sprzedaż")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("or dok_typ in (1010)", "");
                }
                if (EwidencjaTypRodzaj == "Zakup")
                {
                    poleceniesql.SelectCommand.CommandText = poleceniesql.SelectCommand.CommandText.Replace("dok_typ in (10,15,14) or", "");
                }

                tabelaSql = new System.Data.DataTable();
                poleceniesql.Fill(tabelaSql);

                dgvPozycje.DataSource = tabelaSql;
                // Reset so that the line value counts only P_11.
                sumaVat = 0;

                foreach (DataGridViewColumn kolumna in dgvPozycje.Columns)
                {
                    // P_8B keeps four decimals in the grid and in the XML, but its header total is
                    // still shown with two.
                    if (kolumna.HeaderText.Contains("P_8B"))
                    {
                        kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        kolumna.DefaultCellStyle.Format = "n4";
                    }
                    // Because Contains is used, this covers every header holding P_9, P_10 or
                    // P_11, such as P_11A as well as P_11.
                    if (kolumna.HeaderText.Contains("P_9") || kolumna.HeaderText.Contains("P_10") || kolumna.HeaderText.Contains("P_11"))
                    {
                        kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        kolumna.DefaultCellStyle.Format = "n2";
                    }

                    // n4 is accepted here, unlike in the invoice and VAT loops, so P_8B also gets
                    // a header total.
                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3" || kolumna.DefaultCellStyle.Format == "n4")
                    {
                        try
                        {
                            double suma = this.dgvPozycje.Rows.Cast<DataGridViewRow>()
                            .Where(row => row.Cells[kolumna.Index].FormattedValue.ToString() != string.Empty)
                            .Select(row => Convert.ToDouble(row.Cells[kolumna.Index].FormattedValue)).Sum();
                            kolumna.HeaderText = kolumna.HeaderText + "\r\n" + suma.ToString("n2");
                            // As with P_15, the newline suffix keeps P_11A and other longer names
                            // out of the line value; only a header ending in P_11 adds to it.
                            if (kolumna.HeaderText.Contains("P_11" + "\r\n"))
                            {
                                sumaVat = sumaVat + suma;
                            }
                        }
                        catch { }


                    }
                }



                // Again the count comes first and the value second; the save handler takes
                // WartoscWierszyFaktur from Cells[1].
                dgvPozycjeSuma.Columns.Add("LiczbaWierszyFaktur", "LiczbaWierszyFaktur");
                dgvPozycjeSuma.Columns[0].DefaultCellStyle.Format = "n0";
                dgvPozycjeSuma.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvPozycjeSuma.Columns.Add("WartoscWierszyFaktur", "WartoscWierszyFaktur");
                dgvPozycjeSuma.Columns[1].DefaultCellStyle.Format = "n2";
                dgvPozycjeSuma.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvPozycjeSuma.Rows.Add( dgvPozycje.Rows.Count.ToString("n0"), sumaVat.ToString("n2"));
            }

            // The connection is closed only here, after every Fill; the save handler builds its
            // output from the grids alone.
            polaczenie.Close();






        }



        /// <summary>
        /// Builds the XML as one string from xmlDT and the grids filled in Load, shows it on the
        /// XML tab, then offers to save it. The branch is picked by rodzajJpk and then by a version
        /// tag in the form caption. Each branch starts by resetting Xml, so at most one body is
        /// kept.
        /// </summary>
        private void btZapiszXml_Click(object sender, EventArgs e)
        {
            string Xml = "";
            if (rodzajJpk == "JPK_VAT")
            {
                // This VAT layout takes its header and Podmiot1 values from header rows 4 to 11.
                // It has no Ewidencja wrapper and writes no control block for an empty register.
                if (this.Text.Contains("JPK_VAT (3)"))
                {
                   
                    Xml = "";
                    // jpkw_naglowekXml supplies the start of the document. Every branch begins
                    // with it, and the end of the handler appends the closing tns:JPK tag.
                    Xml = Xml + xmlDT.Rows[0]["jpkw_naglowekXml"].ToString() + "\r\n";

                    // Placeholders are filled by plain Replace. Only PelnaNazwa passes through
                    // SecurityElement.Escape, which turns &, <, >, quotes and apostrophes into
                    // entities; a name like "A & B" is written as "A &amp; B". The other values go
                    // in as they are.
                    Xml += ("<tns:Naglowek>\r\n" +
                    "<tns:KodFormularza kodSystemowy=\"{kodSystemowy}\" wersjaSchemy=\"{wersjaSchemy}\">{rodzaj}</tns:KodFormularza>\r\n" +
                    "<tns:WariantFormularza>{WariantFormularza}</tns:WariantFormularza>\r\n" +
                    "<tns:CelZlozenia>{CelZlozenia}</tns:CelZlozenia>\r\n" +
                    "<tns:DataWytworzeniaJPK>{DataWytworzeniaJPK}</tns:DataWytworzeniaJPK>\r\n" +
                    "<tns:DataOd>{DataOd}</tns:DataOd>\r\n" +
                    "<tns:DataDo>{DataDo}</tns:DataDo>\r\n" +
                    "<tns:NazwaSystemu>{NazwaSystemu}</tns:NazwaSystemu>\r\n" +
                    "</tns:Naglowek>\r\n" +
                    "<tns:Podmiot1>\r\n" +
                    "<tns:NIP>{NIP}</tns:NIP>\r\n" +
                    "<tns:PelnaNazwa>{PelnaNazwa}</tns:PelnaNazwa>\r\n" +
                    "<tns:Email>{Email}</tns:Email>\r\n" +
                    "</tns:Podmiot1>")
                    .Replace("{kodSystemowy}", xmlDT.Rows[0]["jpkw_kodSystemowy"].ToString())
                    .Replace("{wersjaSchemy}", xmlDT.Rows[0]["jpkw_wersjaSchemy"].ToString())
                    .Replace("{rodzaj}", xmlDT.Rows[0]["jpkw_rodzaj"].ToString())
                    .Replace("{WariantFormularza}", xmlDT.Rows[0]["jpkw_WariantFormularza"].ToString())
                    .Replace("{CelZlozenia}", celJpk)
                    .Replace("{DataWytworzeniaJPK}", dgvNaglowek.Rows[4].Cells["wartość"].Value.ToString())
                    .Replace("{DataOd}", dgvNaglowek.Rows[5].Cells["wartość"].Value.ToString())
                    .Replace("{DataDo}", dgvNaglowek.Rows[6].Cells["wartość"].Value.ToString())
                    .Replace("{NazwaSystemu}", dgvNaglowek.Rows[7].Cells["wartość"].Value.ToString())

                    .Replace("{NIP}", dgvNaglowek.Rows[9].Cells["wartość"].Value.ToString())
                    .Replace("{PelnaNazwa}", System.Security.SecurityElement.Escape(dgvNaglowek.Rows[10].Cells["wartość"].Value.ToString()))
                    .Replace("{Email}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString());
                    Xml = Xml + "\r\n";
                    // Contains lets one value select both registers; in this layout a register
                    // with no rows writes nothing at all.
                    if (EwidencjaTypRodzaj.Contains("Sprzedaż") && dgvDokumentySprzedaz.Rows.Count > 0)
                    {

                        // Each grid row becomes one SprzedazWiersz, with one child element per
                        // non-empty cell, in grid column order.
                        foreach (DataGridViewRow wiersz in dgvDokumentySprzedaz.Rows)
                        {
                            Xml = Xml + "<tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                            {
                                // The test uses Value, not the formatted text. A database null
                                // gives DBNull, whose ToString is empty, so null cells produce no
                                // element. This layout does not check Visible, so columns hidden
                                // in Load are written too.
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    // HeaderText still contains K_ after Load appended the total,
                                    // so this marks the numeric columns.
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        // Numeric cells are written from their n2 text, with the
                                        // comma turned into a dot and non-breaking spaces dropped.
                                        // For example, "1 234,50" with a U+00A0 group separator
                                        // becomes "1234.50". Angle brackets are removed and &
                                        // becomes "i".
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        // Text cells keep their spacing, except that " , " becomes
                                        // ", ". < and > are removed and & is written as "i", so "A
                                        // & B <x>" comes out as "A i B x".
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:SprzedazCtrl>\r\n";
                        // The count is the grid's row count, the same figure the summary grid
                        // holds.
                        Xml = Xml + "<tns:LiczbaWierszySprzedazy>" + dgvDokumentySprzedaz.Rows.Count.ToString() + "</tns:LiczbaWierszySprzedazy>\r\n";
                        // Cell 0 of the summary row is the PodatekNalezny string built in Load.
                        // The same comma and non-breaking-space cleanup turns it into dot-decimal
                        // text.
                        Xml = Xml + "<tns:PodatekNalezny>" + dgvDokumentySprzedazSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNalezny>\r\n";
                        Xml = Xml + "</tns:SprzedazCtrl>\r\n";
                    }

                    // Purchases follow the same pattern, using ZakupWiersz and the
                    // PodatekNaliczony total from the purchase summary grid.
                    if (EwidencjaTypRodzaj.Contains("Zakup") && dgvDokumentyZakup.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentyZakup.Rows)
                        {
                            Xml = Xml + "<tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentyZakup.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:ZakupCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyZakupow>" + dgvDokumentyZakup.Rows.Count.ToString() + "</tns:LiczbaWierszyZakupow>\r\n";
                        Xml = Xml + "<tns:PodatekNaliczony>" + dgvDokumentyZakupSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNaliczony>\r\n";
                        Xml = Xml + "</tns:ZakupCtrl>\r\n";
                    }
                }

                // The V7 layouts put form codes, year, month and tax office in Naglowek. They read
                // header rows 3, 4, 6, 7 and 8, positions that differ from the JPK_VAT (3) header.
                if (this.Text.Contains("JPK_V7M (1)") || this.Text.Contains("JPK_V7K (1)"))
                {
                    Xml = "";
                    Xml = Xml + xmlDT.Rows[0]["jpkw_naglowekXml"].ToString() + "\r\n";
                    Xml += ("<tns:Naglowek>\r\n" +
                     "<tns:KodFormularza wersjaSchemy=\"{wersjaSchemy}\"  kodSystemowy=\"{kodSystemowy}\">{rodzaj}</tns:KodFormularza>\r\n" +
                    "<tns:WariantFormularza>{WariantFormularza}</tns:WariantFormularza>\r\n" +
                    "<tns:DataWytworzeniaJPK>{DataWytworzeniaJPK}</tns:DataWytworzeniaJPK>\r\n" +
                     "<tns:NazwaSystemu>{NazwaSystemu}</tns:NazwaSystemu>\r\n" +
                      "<tns:CelZlozenia poz=\"P_7\">{CelZlozenia}</tns:CelZlozenia>\r\n" +
                    "<tns:KodUrzedu>{urzad}</tns:KodUrzedu>\r\n" +
                        "<tns:Rok>{okresRok}</tns:Rok>\r\n" +
                        "<tns:Miesiac>{okresMiesiac}</tns:Miesiac>\r\n" +
                    "</tns:Naglowek>")
                    .Replace("{kodSystemowy}", xmlDT.Rows[0]["jpkw_kodSystemowy"].ToString())
                    .Replace("{wersjaSchemy}", xmlDT.Rows[0]["jpkw_wersjaSchemy"].ToString())
                    .Replace("{rodzaj}", xmlDT.Rows[0]["jpkw_rodzaj"].ToString())
                    .Replace("{WariantFormularza}", xmlDT.Rows[0]["jpkw_WariantFormularza"].ToString())
                    .Replace("{CelZlozenia}", celJpk)
                    .Replace("{DataWytworzeniaJPK}", dgvNaglowek.Rows[3].Cells["wartość"].Value.ToString())
                    .Replace("{okresRok}", dgvNaglowek.Rows[7].Cells["wartość"].Value.ToString())
                    .Replace("{okresMiesiac}", dgvNaglowek.Rows[8].Cells["wartość"].Value.ToString())
                    .Replace("{NazwaSystemu}", dgvNaglowek.Rows[4].Cells["wartość"].Value.ToString())
                    .Replace("{urzad}", dgvNaglowek.Rows[6].Cells["wartość"].Value.ToString());
                    Xml = Xml + "\r\n";
                    // The same four-part test as in Load, so the layout chosen here matches the
                    // rows the header query produced.
                    if ((Properties.Settings.Default.imie != "") && (Properties.Settings.Default.nazwisko != "") && (Properties.Settings.Default.dataUrodzenia != "") && (osobaFizyczna == true))
                    {
                        // The natural-person values sit in rows 11 to 16, because Load's swap put
                        // Imie, Nazwisko and DataUrodzenia where PelnaNazwa was. These values,
                        // names included, are inserted without escaping.
                        Xml = Xml + ("<tns:Podmiot1 rola=\"Podatnik\">\r\n\r\n\r\n" + "<tns:OsobaFizyczna>\r\n" +
                    "<etd:NIP>{NIP}</etd:NIP>\r\n" +
                    "<etd:ImiePierwsze>{Imie}</etd:ImiePierwsze>\r\n" +
                    "<etd:Nazwisko>{Nazwisko}</etd:Nazwisko>\r\n" +
                    "<etd:DataUrodzenia>{dataUrodzenia}</etd:DataUrodzenia>\r\n" +
                    "<tns:Email>{Email}</tns:Email>\r\n" +
                    "<tns:Telefon>{Telefon}</tns:Telefon>\r\n" +
                    "</tns:OsobaFizyczna>\r\n" +
                    "</tns:Podmiot1>")


                     .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                     .Replace("{Imie}", dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString())
                    .Replace("{Nazwisko}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())
                    .Replace("{dataUrodzenia}", dgvNaglowek.Rows[14].Cells["wartość"].Value.ToString())
                     .Replace("{Email}", dgvNaglowek.Rows[15].Cells["wartość"].Value.ToString())
                      .Replace("{Telefon}", dgvNaglowek.Rows[16].Cells["wartość"].Value.ToString());
                    }
                    else
                    {
                        // Company layout: NIP, PelnaNazwa, Email and Telefon are rows 11 to 14,
                        // and only PelnaNazwa is escaped.
                        Xml = Xml + ("<tns:Podmiot1 rola=\"Podatnik\">\r\n" +
                        "<tns:OsobaNiefizyczna>\r\n" +
                        "<tns:NIP>{NIP}</tns:NIP>\r\n" +
                        "<tns:PelnaNazwa>{PelnaNazwa}</tns:PelnaNazwa>\r\n" +
                        "<tns:Email>{Email}</tns:Email>\r\n" +
                        "<tns:Telefon>{Telefon}</tns:Telefon>\r\n" +
                        "</tns:OsobaNiefizyczna>\r\n" +
                        "</tns:Podmiot1>")
                        .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                        .Replace("{PelnaNazwa}", System.Security.SecurityElement.Escape(dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString()))
                        .Replace("{Email}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())
                        .Replace("{Telefon}", dgvNaglowek.Rows[14].Cells["wartość"].Value.ToString());
                    }

                    // Both registers and their control blocks are wrapped in one Ewidencja
                    // element.
                    Xml = Xml + "\r\n" + " <tns:Ewidencja> \r\n";





                    if (EwidencjaTypRodzaj.Contains("Sprzedaż") && dgvDokumentySprzedaz.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentySprzedaz.Rows)
                        {
                            Xml = Xml + "<tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                            {
                                // Three filters apply: empty or null cells, cells whose value text
                                // is "False", and columns hidden in Load. A false boolean
                                // therefore writes no element at all, while a true one is written.
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "" && wiersz.Cells[kolumna.Index].Value.ToString() != "False" && kolumna.Visible == true)
                                {
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        // "True" or "true" in the formatted text is replaced by
                                        // "1", so a checked boolean cell, whose formatted value
                                        // prints as True, is written as 1.
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i").Replace("True", "1").Replace("true", "1") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:SprzedazCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszySprzedazy>" + dgvDokumentySprzedaz.Rows.Count.ToString() + "</tns:LiczbaWierszySprzedazy>\r\n";
                        Xml = Xml + "<tns:PodatekNalezny>" + dgvDokumentySprzedazSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNalezny>\r\n";
                        Xml = Xml + "</tns:SprzedazCtrl>\r\n";
                    }
                    else
                    {
                        // An unselected or empty sales register still gets a control block with
                        // zero rows and zero tax, unlike the JPK_VAT (3) layout.
                        Xml = Xml + "<tns:SprzedazCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszySprzedazy>0</tns:LiczbaWierszySprzedazy>\r\n";
                        Xml = Xml + "<tns:PodatekNalezny>0</tns:PodatekNalezny>\r\n";
                        Xml = Xml + "</tns:SprzedazCtrl>\r\n";
                    }

                    if (EwidencjaTypRodzaj.Contains("Zakup") && dgvDokumentyZakup.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentyZakup.Rows)
                        {
                            Xml = Xml + "<tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentyZakup.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "" && wiersz.Cells[kolumna.Index].Value.ToString() != "False" && kolumna.Visible == true)
                                {
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i").Replace("True", "1").Replace("true", "1") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:ZakupCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyZakupow>" + dgvDokumentyZakup.Rows.Count.ToString() + "</tns:LiczbaWierszyZakupow>\r\n";
                        Xml = Xml + "<tns:PodatekNaliczony>" + dgvDokumentyZakupSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNaliczony>\r\n";
                        Xml = Xml + "</tns:ZakupCtrl>\r\n";
                    }
                    else
                    {
                        // The same zero control block is written for purchases when that register
                        // is unselected or has no rows.
                        Xml = Xml + "<tns:ZakupCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyZakupow>0</tns:LiczbaWierszyZakupow>\r\n";
                        Xml = Xml + "<tns:PodatekNaliczony>0</tns:PodatekNaliczony>\r\n";
                        Xml = Xml + "</tns:ZakupCtrl>\r\n";
                    }
                    // Closes the Ewidencja opened before the registers; the root end tag is added
                    // after all branches.
                    Xml = Xml + "</tns:Ewidencja> \r\n";
                }

                // Same layout as the V7 (1) branch.
                if (this.Text.Contains("JPK_V7M (2)") || this.Text.Contains("JPK_V7K (2)"))
                {
                    // Apart from the caption test, this body matches the V7 (1) one. The
                    // difference in output comes from Load, which hid the GTU_00 columns for these
                    // captions, so the Visible test below skips them.
                    Xml = "";
                    Xml = Xml + xmlDT.Rows[0]["jpkw_naglowekXml"].ToString() + "\r\n";
                    Xml += ("<tns:Naglowek>\r\n" +
                     "<tns:KodFormularza wersjaSchemy=\"{wersjaSchemy}\"  kodSystemowy=\"{kodSystemowy}\">{rodzaj}</tns:KodFormularza>\r\n" +
                    "<tns:WariantFormularza>{WariantFormularza}</tns:WariantFormularza>\r\n" +
                    "<tns:DataWytworzeniaJPK>{DataWytworzeniaJPK}</tns:DataWytworzeniaJPK>\r\n" +
                     "<tns:NazwaSystemu>{NazwaSystemu}</tns:NazwaSystemu>\r\n" +
                      "<tns:CelZlozenia poz=\"P_7\">{CelZlozenia}</tns:CelZlozenia>\r\n" +
                    "<tns:KodUrzedu>{urzad}</tns:KodUrzedu>\r\n" +
                        "<tns:Rok>{okresRok}</tns:Rok>\r\n" +
                        "<tns:Miesiac>{okresMiesiac}</tns:Miesiac>\r\n" +
                    "</tns:Naglowek>")
                    .Replace("{kodSystemowy}", xmlDT.Rows[0]["jpkw_kodSystemowy"].ToString())
                    .Replace("{wersjaSchemy}", xmlDT.Rows[0]["jpkw_wersjaSchemy"].ToString())
                    .Replace("{rodzaj}", xmlDT.Rows[0]["jpkw_rodzaj"].ToString())
                    .Replace("{WariantFormularza}", xmlDT.Rows[0]["jpkw_WariantFormularza"].ToString())
                    .Replace("{CelZlozenia}", celJpk)
                    .Replace("{DataWytworzeniaJPK}", dgvNaglowek.Rows[3].Cells["wartość"].Value.ToString())
                    .Replace("{okresRok}", dgvNaglowek.Rows[7].Cells["wartość"].Value.ToString())
                    .Replace("{okresMiesiac}", dgvNaglowek.Rows[8].Cells["wartość"].Value.ToString())
                    .Replace("{NazwaSystemu}", dgvNaglowek.Rows[4].Cells["wartość"].Value.ToString())
                    .Replace("{urzad}", dgvNaglowek.Rows[6].Cells["wartość"].Value.ToString());
                    Xml = Xml + "\r\n";
                    // Same person-or-company choice as in the V7 (1) branch, with the same header
                    // row positions.
                    if ((Properties.Settings.Default.imie != "") && (Properties.Settings.Default.nazwisko != "") && (Properties.Settings.Default.dataUrodzenia != "") && (osobaFizyczna == true))
                    {
                        Xml = Xml + ("<tns:Podmiot1 rola=\"Podatnik\">\r\n\r\n\r\n" + "<tns:OsobaFizyczna>\r\n" +
                    "<etd:NIP>{NIP}</etd:NIP>\r\n" +
                    "<etd:ImiePierwsze>{Imie}</etd:ImiePierwsze>\r\n" +
                    "<etd:Nazwisko>{Nazwisko}</etd:Nazwisko>\r\n" +
                    "<etd:DataUrodzenia>{dataUrodzenia}</etd:DataUrodzenia>\r\n" +
                    "<tns:Email>{Email}</tns:Email>\r\n" +
                    "<tns:Telefon>{Telefon}</tns:Telefon>\r\n" +
                    "</tns:OsobaFizyczna>\r\n" +
                    "</tns:Podmiot1>")


                     .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                     .Replace("{Imie}", dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString())
                    .Replace("{Nazwisko}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())
                    .Replace("{dataUrodzenia}", dgvNaglowek.Rows[14].Cells["wartość"].Value.ToString())
                     .Replace("{Email}", dgvNaglowek.Rows[15].Cells["wartość"].Value.ToString())
                      .Replace("{Telefon}", dgvNaglowek.Rows[16].Cells["wartość"].Value.ToString());
                    }
                    else
                    {
                        Xml = Xml + ("<tns:Podmiot1 rola=\"Podatnik\">\r\n" +
                        "<tns:OsobaNiefizyczna>\r\n" +
                        "<tns:NIP>{NIP}</tns:NIP>\r\n" +
                        "<tns:PelnaNazwa>{PelnaNazwa}</tns:PelnaNazwa>\r\n" +
                        "<tns:Email>{Email}</tns:Email>\r\n" +
                        "<tns:Telefon>{Telefon}</tns:Telefon>\r\n" +
                        "</tns:OsobaNiefizyczna>\r\n" +
                        "</tns:Podmiot1>")
                        .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                        .Replace("{PelnaNazwa}", System.Security.SecurityElement.Escape(dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString()))
                        .Replace("{Email}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())
                        .Replace("{Telefon}", dgvNaglowek.Rows[14].Cells["wartość"].Value.ToString());
                    }

                    Xml = Xml + "\r\n" + " <tns:Ewidencja> \r\n";





                    if (EwidencjaTypRodzaj.Contains("Sprzedaż") && dgvDokumentySprzedaz.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentySprzedaz.Rows)
                        {
                            Xml = Xml + "<tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                            {
                                // The Visible check here is what leaves out the GTU_00 columns
                                // hidden in Load.
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "" && wiersz.Cells[kolumna.Index].Value.ToString() != "False" && kolumna.Visible == true)
                                {
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i").Replace("True", "1").Replace("true", "1") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:SprzedazWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:SprzedazCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszySprzedazy>" + dgvDokumentySprzedaz.Rows.Count.ToString() + "</tns:LiczbaWierszySprzedazy>\r\n";
                        Xml = Xml + "<tns:PodatekNalezny>" + dgvDokumentySprzedazSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNalezny>\r\n";
                        Xml = Xml + "</tns:SprzedazCtrl>\r\n";
                    }
                    else
                    {
                        Xml = Xml + "<tns:SprzedazCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszySprzedazy>0</tns:LiczbaWierszySprzedazy>\r\n";
                        Xml = Xml + "<tns:PodatekNalezny>0</tns:PodatekNalezny>\r\n";
                        Xml = Xml + "</tns:SprzedazCtrl>\r\n";
                    }

                    if (EwidencjaTypRodzaj.Contains("Zakup") && dgvDokumentyZakup.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentyZakup.Rows)
                        {
                            Xml = Xml + "<tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentyZakup.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "" && wiersz.Cells[kolumna.Index].Value.ToString() != "False" && kolumna.Visible == true)
                                {
                                    if (kolumna.HeaderText.ToString().Contains("K_"))
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i").Replace("True", "1").Replace("true", "1") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:ZakupWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:ZakupCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyZakupow>" + dgvDokumentyZakup.Rows.Count.ToString() + "</tns:LiczbaWierszyZakupow>\r\n";
                        Xml = Xml + "<tns:PodatekNaliczony>" + dgvDokumentyZakupSuma.Rows[0].Cells[0].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:PodatekNaliczony>\r\n";
                        Xml = Xml + "</tns:ZakupCtrl>\r\n";
                    }
                    else
                    {
                        Xml = Xml + "<tns:ZakupCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyZakupow>0</tns:LiczbaWierszyZakupow>\r\n";
                        Xml = Xml + "<tns:PodatekNaliczony>0</tns:PodatekNaliczony>\r\n";
                        Xml = Xml + "</tns:ZakupCtrl>\r\n";
                    }
                    Xml = Xml + "</tns:Ewidencja> \r\n";
                }
            }


            // JPK_FA layouts write the invoices and their control totals, then (only in the first
            // layout) the tax rates, then the invoice lines and their control totals.
            if (rodzajJpk == "JPK_FA")
            {
                // The first JPK_FA layout reads header rows 4 to 8, 11 to 13 and 15 to 24, plus 26
                // to 30 for the rates.
                if (this.Text.Contains("JPK_FA (1) (0-1)"))
                {
                    Xml = "";
                    Xml = Xml + xmlDT.Rows[0]["jpkw_naglowekXml"].ToString() + "\r\n";
                    // Podmiot1 here has identifier and address parts. Only PelnaNazwa is escaped;
                    // the address values go in unchanged.
                    Xml += ("<tns:Naglowek>\r\n" +
                    "<tns:KodFormularza wersjaSchemy=\"{wersjaSchemy}\" kodSystemowy=\"{kodSystemowy}\">{rodzaj}</tns:KodFormularza>\r\n" +
                    "<tns:WariantFormularza>{WariantFormularza}</tns:WariantFormularza>\r\n" +
                    "<tns:CelZlozenia>{CelZlozenia}</tns:CelZlozenia>\r\n" +
                    "<tns:DataWytworzeniaJPK>{DataWytworzeniaJPK}</tns:DataWytworzeniaJPK>\r\n" +
                    "<tns:DataOd>{DataOd}</tns:DataOd>\r\n" +
                    "<tns:DataDo>{DataDo}</tns:DataDo>\r\n" +
                    "<tns:DomyslnyKodWaluty>{DomyslnyKodWaluty}</tns:DomyslnyKodWaluty>\r\n" +
                    "<tns:KodUrzedu>{KodUrzedu}</tns:KodUrzedu>\r\n" +
                    "</tns:Naglowek>\r\n" +
                    "<tns:Podmiot1>\r\n" +
                    "<tns:IdentyfikatorPodmiotu>\r\n" +
                    "<etd:NIP>{NIP}</etd:NIP>\r\n" +
                    "<etd:PelnaNazwa>{PelnaNazwa}</etd:PelnaNazwa>\r\n" +
                    "<etd:REGON>{REGON}</etd:REGON>\r\n" +
                    "</tns:IdentyfikatorPodmiotu>\r\n" +
                    "<tns:AdresPodmiotu>\r\n" +
                    "<etd:KodKraju>{KodKraju}</etd:KodKraju>\r\n" +
                    "<etd:Wojewodztwo>{Wojewodztwo}</etd:Wojewodztwo>\r\n" +
                    "<etd:Powiat>{Powiat}</etd:Powiat>\r\n" +
                    "<etd:Gmina>{Gmina}</etd:Gmina>\r\n" +
                    "<etd:Ulica>{Ulica}</etd:Ulica>\r\n" +
                    "<etd:NrDomu>{NrDomu}</etd:NrDomu>\r\n" +
                    "<etd:NrLokalu>{NrLokalu}</etd:NrLokalu>\r\n" +
                    "<etd:Miejscowosc>{Miejscowosc}</etd:Miejscowosc>\r\n" +
                    "<etd:KodPocztowy>{KodPocztowy}</etd:KodPocztowy>\r\n" +
                    "<etd:Poczta>{Poczta}</etd:Poczta>\r\n" +
                    "</tns:AdresPodmiotu>\r\n" +
                    "</tns:Podmiot1>")
                    .Replace("{kodSystemowy}", xmlDT.Rows[0]["jpkw_kodSystemowy"].ToString())
                    .Replace("{wersjaSchemy}", xmlDT.Rows[0]["jpkw_wersjaSchemy"].ToString())
                    .Replace("{rodzaj}", xmlDT.Rows[0]["jpkw_rodzaj"].ToString())
                    .Replace("{WariantFormularza}", xmlDT.Rows[0]["jpkw_WariantFormularza"].ToString())
                    .Replace("{CelZlozenia}", celJpk)
                    .Replace("{DataWytworzeniaJPK}", dgvNaglowek.Rows[4].Cells["wartość"].Value.ToString())
                    .Replace("{DataOd}", dgvNaglowek.Rows[5].Cells["wartość"].Value.ToString())
                    .Replace("{DataDo}", dgvNaglowek.Rows[6].Cells["wartość"].Value.ToString())
                    .Replace("{DomyslnyKodWaluty}", dgvNaglowek.Rows[7].Cells["wartość"].Value.ToString())
                    .Replace("{KodUrzedu}", dgvNaglowek.Rows[8].Cells["wartość"].Value.ToString())

                    .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                    .Replace("{PelnaNazwa}", System.Security.SecurityElement.Escape(dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString()))
                    .Replace("{REGON}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())

                    .Replace("{KodKraju}", dgvNaglowek.Rows[15].Cells["wartość"].Value.ToString())
                    .Replace("{Wojewodztwo}", dgvNaglowek.Rows[16].Cells["wartość"].Value.ToString())
                    .Replace("{Powiat}", dgvNaglowek.Rows[17].Cells["wartość"].Value.ToString())
                    .Replace("{Gmina}", dgvNaglowek.Rows[18].Cells["wartość"].Value.ToString())
                    .Replace("{Ulica}", dgvNaglowek.Rows[19].Cells["wartość"].Value.ToString())
                    .Replace("{NrDomu}", dgvNaglowek.Rows[20].Cells["wartość"].Value.ToString())
                    .Replace("{NrLokalu}", dgvNaglowek.Rows[21].Cells["wartość"].Value.ToString())
                    .Replace("{Miejscowosc}", dgvNaglowek.Rows[22].Cells["wartość"].Value.ToString())
                    .Replace("{KodPocztowy}", dgvNaglowek.Rows[23].Cells["wartość"].Value.ToString())
                    .Replace("{Poczta}", dgvNaglowek.Rows[24].Cells["wartość"].Value.ToString());
                    Xml = Xml + "\r\n";

                    // With no invoice rows, both the Faktura elements and FakturaCtrl are left
                    // out.
                    if (dgvDokumentySprzedaz.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentySprzedaz.Rows)
                        {
                            // In this layout each invoice element carries typ="G".
                            Xml = Xml + "<tns:Faktura typ=\"G\">";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    // JPK_FA tells numeric columns apart by the n0 to n4 format
                                    // set in Load, not by a K_ prefix. So P_8B is written with
                                    // four decimals; with a decimal comma, "2,5000" becomes
                                    // "2.5000".
                                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3" || kolumna.DefaultCellStyle.Format == "n4")
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:Faktura>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:FakturaCtrl>\r\n";
                        // The control values are the sales grid row count and Cells[1] of its
                        // summary row, which holds the P_15 total.
                        Xml = Xml + "<tns:LiczbaFaktur>" + dgvDokumentySprzedaz.Rows.Count.ToString() + "</tns:LiczbaFaktur>\r\n";
                        Xml = Xml + "<tns:WartoscFaktur>" + dgvDokumentySprzedazSuma.Rows[0].Cells[1].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:WartoscFaktur>\r\n";
                        Xml = Xml + "</tns:FakturaCtrl>\r\n";
                    }

                    //Stawki
                    Xml = Xml + ("<tns:StawkiPodatku>\r\n" +
                    "<tns:Stawka1>{Stawka1}</tns:Stawka1>\r\n" +
                    "<tns:Stawka2>{Stawka2}</tns:Stawka2>\r\n" +
                    "<tns:Stawka3>{Stawka3}</tns:Stawka3>\r\n" +
                    "<tns:Stawka4>{Stawka4}</tns:Stawka4>\r\n" +
                    "<tns:Stawka5>{Stawka5}</tns:Stawka5>\r\n" +
                    "</tns:StawkiPodatku>")
                    .Replace("{Stawka1}", dgvNaglowek.Rows[26].Cells["wartość"].Value.ToString())
                    .Replace("{Stawka2}", dgvNaglowek.Rows[27].Cells["wartość"].Value.ToString())
                    .Replace("{Stawka3}", dgvNaglowek.Rows[28].Cells["wartość"].Value.ToString())
                    .Replace("{Stawka4}", dgvNaglowek.Rows[29].Cells["wartość"].Value.ToString())
                    .Replace("{Stawka5}", dgvNaglowek.Rows[30].Cells["wartość"].Value.ToString());
                    // The StawkiPodatku block just appended takes rows 26 to 30 and is written
                    // even when there are no invoices.
                    Xml = Xml + "\r\n";
                    // Line elements come from the lines grid; with no lines, neither FakturaWiersz
                    // nor FakturaWierszCtrl is written.
                    if (dgvPozycje.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvPozycje.Rows)
                        {
                            Xml = Xml + "<tns:FakturaWiersz typ=\"G\">";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvPozycje.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3" || kolumna.DefaultCellStyle.Format == "n4")
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:FakturaWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:FakturaWierszCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyFaktur>" + dgvPozycje.Rows.Count.ToString() + "</tns:LiczbaWierszyFaktur>\r\n";
                        // WartoscWierszyFaktur is the P_11 total from Cells[1] of the lines
                        // summary.
                        Xml = Xml + "<tns:WartoscWierszyFaktur>" + dgvPozycjeSuma.Rows[0].Cells[1].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:WartoscWierszyFaktur>\r\n";
                        Xml = Xml + "</tns:FakturaWierszCtrl>\r\n";
                    }

                    Xml = Xml + "\r\n";
                }

                // The fourth JPK_FA layout has no typ attribute on Faktura or FakturaWiersz and no
                // tax rate block. It puts NIP and PelnaNazwa in the tns namespace.
                if (this.Text.Contains("JPK_FA (4) (1-0)"))
                {
                    Xml = "";
                    Xml = Xml + xmlDT.Rows[0]["jpkw_naglowekXml"].ToString() + "\r\n";
                    // Header rows 4 to 6, 8, 11, 12 and 15 to 23 fill this template, the same
                    // positions the first JPK_FA layout uses for those fields.
                    Xml += ("<tns:Naglowek>\r\n" +
                    "<tns:KodFormularza wersjaSchemy=\"{wersjaSchemy}\" kodSystemowy=\"{kodSystemowy}\">{rodzaj}</tns:KodFormularza>\r\n" +
                    "<tns:WariantFormularza>{WariantFormularza}</tns:WariantFormularza>\r\n" +
                    "<tns:CelZlozenia>{CelZlozenia}</tns:CelZlozenia>\r\n" +
                    "<tns:DataWytworzeniaJPK>{DataWytworzeniaJPK}</tns:DataWytworzeniaJPK>\r\n" +
                    "<tns:DataOd>{DataOd}</tns:DataOd>\r\n" +
                    "<tns:DataDo>{DataDo}</tns:DataDo>\r\n" +
                      "<tns:KodUrzedu>{KodUrzedu}</tns:KodUrzedu>\r\n" +
                    "</tns:Naglowek>\r\n" +
                    "<tns:Podmiot1>\r\n" +
                    "<tns:IdentyfikatorPodmiotu>\r\n" +
                    "<tns:NIP>{NIP}</tns:NIP>\r\n" +
                    "<tns:PelnaNazwa>{PelnaNazwa}</tns:PelnaNazwa>\r\n" +
                    "</tns:IdentyfikatorPodmiotu>\r\n" +
                    "<tns:AdresPodmiotu>\r\n" +
                    "<etd:KodKraju>{KodKraju}</etd:KodKraju>\r\n" +
                    "<etd:Wojewodztwo>{Wojewodztwo}</etd:Wojewodztwo>\r\n" +
                    "<etd:Powiat>{Powiat}</etd:Powiat>\r\n" +
                    "<etd:Gmina>{Gmina}</etd:Gmina>\r\n" +
                    "<etd:Ulica>{Ulica}</etd:Ulica>\r\n" +
                    "<etd:NrDomu>{NrDomu}</etd:NrDomu>\r\n" +
                     "<etd:NrLokalu>{NrLokalu}</etd:NrLokalu>\r\n" +
                    "<etd:Miejscowosc>{Miejscowosc}</etd:Miejscowosc>\r\n" +
                    "<etd:KodPocztowy>{KodPocztowy}</etd:KodPocztowy> \r\n" +
                    "</tns:AdresPodmiotu>\r\n" +
                    "</tns:Podmiot1>")
                    .Replace("{kodSystemowy}", xmlDT.Rows[0]["jpkw_kodSystemowy"].ToString())
                    .Replace("{wersjaSchemy}", xmlDT.Rows[0]["jpkw_wersjaSchemy"].ToString())
                    .Replace("{rodzaj}", xmlDT.Rows[0]["jpkw_rodzaj"].ToString())
                    .Replace("{WariantFormularza}", xmlDT.Rows[0]["jpkw_WariantFormularza"].ToString())
                    .Replace("{CelZlozenia}", celJpk)
                    .Replace("{DataWytworzeniaJPK}", dgvNaglowek.Rows[4].Cells["wartość"].Value.ToString())
                    .Replace("{DataOd}", dgvNaglowek.Rows[5].Cells["wartość"].Value.ToString())
                    .Replace("{DataDo}", dgvNaglowek.Rows[6].Cells["wartość"].Value.ToString())
                    .Replace("{DomyslnyKodWaluty}", dgvNaglowek.Rows[7].Cells["wartość"].Value.ToString())
                    .Replace("{KodUrzedu}", dgvNaglowek.Rows[8].Cells["wartość"].Value.ToString())

                    .Replace("{NIP}", dgvNaglowek.Rows[11].Cells["wartość"].Value.ToString())
                    .Replace("{PelnaNazwa}", System.Security.SecurityElement.Escape(dgvNaglowek.Rows[12].Cells["wartość"].Value.ToString()))
                    .Replace("{REGON}", dgvNaglowek.Rows[13].Cells["wartość"].Value.ToString())

                    .Replace("{KodKraju}", dgvNaglowek.Rows[15].Cells["wartość"].Value.ToString())
                    .Replace("{Wojewodztwo}", dgvNaglowek.Rows[16].Cells["wartość"].Value.ToString())
                    .Replace("{Powiat}", dgvNaglowek.Rows[17].Cells["wartość"].Value.ToString())
                    .Replace("{Gmina}", dgvNaglowek.Rows[18].Cells["wartość"].Value.ToString())
                    .Replace("{Ulica}", dgvNaglowek.Rows[19].Cells["wartość"].Value.ToString())
                    .Replace("{NrDomu}", dgvNaglowek.Rows[20].Cells["wartość"].Value.ToString())
                    .Replace("{NrLokalu}", dgvNaglowek.Rows[21].Cells["wartość"].Value.ToString())
                    .Replace("{Miejscowosc}", dgvNaglowek.Rows[22].Cells["wartość"].Value.ToString())
                    .Replace("{KodPocztowy}", dgvNaglowek.Rows[23].Cells["wartość"].Value.ToString())
                    .Replace("{Poczta}", dgvNaglowek.Rows[24].Cells["wartość"].Value.ToString());
                    // Runs over the whole text built so far and drops the NrLokalu element when
                    // row 21 is empty, leaving its line break behind.
                    Xml = Xml.Replace("<etd:NrLokalu></etd:NrLokalu>", "");
                    Xml = Xml + "\r\n";

                    // As in the first layout, no invoice rows means no Faktura and no FakturaCtrl.
                    if (dgvDokumentySprzedaz.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvDokumentySprzedaz.Rows)
                        {
                            Xml = Xml + "<tns:Faktura>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvDokumentySprzedaz.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3" || kolumna.DefaultCellStyle.Format == "n4")
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:Faktura>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:FakturaCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaFaktur>" + dgvDokumentySprzedaz.Rows.Count.ToString() + "</tns:LiczbaFaktur>\r\n";
                        Xml = Xml + "<tns:WartoscFaktur>" + dgvDokumentySprzedazSuma.Rows[0].Cells[1].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:WartoscFaktur>\r\n";
                        Xml = Xml + "</tns:FakturaCtrl>\r\n";
                    }

                    // The lines follow the invoices directly, since this layout has no rate block.
                    if (dgvPozycje.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow wiersz in dgvPozycje.Rows)
                        {
                            Xml = Xml + "<tns:FakturaWiersz>";
                            Xml = Xml + "\r\n";

                            foreach (DataGridViewColumn kolumna in dgvPozycje.Columns)
                            {
                                if (wiersz.Cells[kolumna.Index].Value.ToString() != "")
                                {
                                    if (kolumna.DefaultCellStyle.Format == "n0" || kolumna.DefaultCellStyle.Format == "n1" || kolumna.DefaultCellStyle.Format == "n2" || kolumna.DefaultCellStyle.Format == "n3" || kolumna.DefaultCellStyle.Format == "n4")
                                    {

                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(",", ".").Replace(">", "").Replace("<", "").Replace("\u00A0", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }
                                    else
                                    {
                                        Xml = Xml + "<tns:" + kolumna.Name + ">" + wiersz.Cells[kolumna.Index].FormattedValue.ToString().Replace(" , ", ", ").Replace(">", "").Replace("<", "").Replace("&", "i") + "</tns:" + kolumna.Name + ">";
                                    }

                                    Xml = Xml + "\r\n";
                                }
                            }

                            Xml = Xml + "</tns:FakturaWiersz>";
                            Xml = Xml + "\r\n";
                        }

                        Xml = Xml + "<tns:FakturaWierszCtrl>\r\n";
                        Xml = Xml + "<tns:LiczbaWierszyFaktur>" + dgvPozycje.Rows.Count.ToString() + "</tns:LiczbaWierszyFaktur>\r\n";
                        Xml = Xml + "<tns:WartoscWierszyFaktur>" + dgvPozycjeSuma.Rows[0].Cells[1].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "") + "</tns:WartoscWierszyFaktur>\r\n";
                        Xml = Xml + "</tns:FakturaWierszCtrl>\r\n";
                    }

                    Xml = Xml + "\r\n";
                }
            }

            // Appended after whichever branch ran, ending the document with the tns:JPK end tag.
            Xml = Xml + "</tns:JPK>";
            // The text is shown on the XML tab before the dialog opens, and the save writes the
            // box's text, not the local string.
            rWynikXml.Text = Xml;

            if (rWynikXml.Text != "")
            {
                try
                {
                    // Any exception from the dialog or the write lands in the catch below.
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = "XML | *.xml";
                    // The suggested name joins the kind, both dates, the register with spaces
                    // turned into underscores, and the warehouse with spaces removed. For example,
                    // JPK_VAT with dates D1 and D2, register "Sprzedaż" and the default warehouse
                    // gives JPK_VAT_D1_D2_e-Sprzedaż_m-Wszystkie.xml.
                    dlg.FileName = rodzajJpk + "_" + dataOd.ToString() + "_" + dataDo.ToString() + "_e-"+ EwidencjaTypRodzaj.Replace(" ", "_")+"_m-" + magazyn.Replace(" ", "") + ".xml";
                    DialogResult result = dlg.ShowDialog();
                    // Cancel leaves the form open with the XML still in the box.
                    if (result == DialogResult.OK && dlg.FileName != "")
                    {
                        // File.WriteAllText writes UTF-8 without a byte order mark and replaces
                        // any existing file.
                        System.IO.File.WriteAllText(dlg.FileName, rWynikXml.Text);
                        MessageBox.Show("Zapisano plik: " + dlg.FileName);
                        // The form closes only after a successful write.
                        this.Close();
                    }
                }
                catch (Exception err)
                {
                    // On failure the shown XML is cleared and the exception message appears. The
                    // form stays open, so pressing the button again rebuilds the text.
                    rWynikXml.Clear();
                    MessageBox.Show(err.Message.ToString());
                }
            }
        }



    }
}
