/*
 * Handles the vehicle or device record form: it loads suggestion lists, generates symbols, keeps
 * the net and gross price fields in step, and saves the record to SQL Server. The form-level flag
 * dodawanie chooses between insert and edit mode. In insert mode the record is built from the
 * template in rGtInsert; in edit mode it comes from rGtUpdate and the record id_pojazdu. On save,
 * field placeholders in the template are replaced with quoted, escaped control values and the
 * result runs as one batch on a connection opened from polacz. Every query here is filtered or
 * keyed by the Properties.Settings value programWybranyPrzeznaczenie.
 */
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Program
{
    public partial class pojazdyAdd : Form
    {
        /// <summary>
        /// Fills the suggestion tables dtmarka, dtmodel, dtNrrej, dtNrrej1, dtpoj and
        /// polaWlasneWybor with distinct values for the current programWybranyPrzeznaczenie. It
        /// does nothing while chSamochodyAddPodpowidz is unchecked. DataAdapter.Fill appends rows,
        /// and no table is cleared here, so each call adds to what the tables already hold.
        /// </summary>
        private void autopodpowiedz()
        {
            if (chSamochodyAddPodpowidz.Checked)
            {
                // Open sits outside the try, so a connection failure reaches the caller instead of
                // being swallowed by the empty catch below.
                SqlConnection cs = new SqlConnection(polacz);
                cs.Open();
                try
                {
                    // Only for purposes other than "Urządzenia" are brands and models merged with
                    // the nex_wyp_modele dictionary; devices take names from existing records
                    // alone.
                    if (Properties.Settings.Default.programWybranyPrzeznaczenie != "Urządzenia")
                    {
                        try
                        {
                            // The union merges dictionary brands with brands already used on
                            // records of this purpose; the outer group by removes duplicates
                            // across both sources.
                            SqlDataAdapter daMarka =
                            new SqlDataAdapter("select distinct nazwa from (select mod_marka nazwa from nex_wyp_modele union all SELECT [poj_marka] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_marka]) as gg group by nazwa order by nazwa", cs);
                            daMarka.Fill(dtmarka);
                        }
                        catch
                        {
                            // Fallback when the union query fails: brands come only from
                            // nex_wyp_pojazdy, unsorted.
                            SqlDataAdapter da =
                            new SqlDataAdapter("SELECT [poj_marka] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_marka]", cs);
                            da.Fill(dtmarka);
                        }
                        try
                        {
                            // Same two-source merge as for brands, applied to the model column and
                            // filling dtmodel.
                            SqlDataAdapter daModel =
                            new SqlDataAdapter("select distinct nazwa from (select mod_model nazwa from nex_wyp_modele union all SELECT [poj_model] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_model]) as gg group by nazwa order by nazwa", cs);
                            daModel.Fill(dtmodel);
                        }
                        catch
                        {
                            // Fallback for models, mirroring the brand fallback above.
                            SqlDataAdapter da =
                            new SqlDataAdapter("SELECT [poj_model] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_model]", cs);
                            da.Fill(dtmodel);
                        }
                    }
                    else
                    {
                        SqlDataAdapter da =
                            new SqlDataAdapter("SELECT [poj_marka] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_marka]", cs);
                        da.Fill(dtmarka);

                        SqlDataAdapter da2 =
                        new SqlDataAdapter("SELECT [poj_model] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_model]", cs);
                        da2.Fill(dtmodel);
                    }



                    // The same registration-number query fills both dtNrrej and dtNrrej1, so the
                    // two tables start with identical contents.
                    SqlDataAdapter daPojazdy =
                            new SqlDataAdapter("SELECT [poj_nrrej] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_nrrej]", cs);
                    daPojazdy.Fill(dtNrrej);

                    SqlDataAdapter daPojazdy1 =
                            new SqlDataAdapter("SELECT [poj_nrrej] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_nrrej]", cs);
                    daPojazdy1.Fill(dtNrrej1);

                    SqlDataAdapter dapoj =
                            new SqlDataAdapter("SELECT [poj_pojemnosc] nazwa FROM [nex_wyp_pojazdy] where poj_przeznaczenie ='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' group by [poj_pojemnosc]", cs);
                    dapoj.Fill(dtpoj);


                    // Custom-field values are taken from definitions whose pws_przeznaczenie
                    // matches the current purpose; each row carries its definition id pws_id next
                    // to the text.
                    SqlDataAdapter dapolaWlasne =
                     new SqlDataAdapter("select pww_text, pws_id from (select distinct pww_text, pws_id from nex_wyp_polaWlasneWartosc inner join nex_wyp__sl_polaWlasne on pws_id=pww_pwsId where pws_przeznaczenie='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' ) as ww order by pww_text", cs);
                    dapolaWlasne.Fill(polaWlasneWybor);

                }
                catch
                { }
                // Reached both after success and after the swallowed errors, so the connection is
                // closed either way.
                cs.Close();
            }
        }
        /// <summary>
        /// Validates the form, writes the record with one SQL batch, and closes the form with
        /// DialogResult.OK on success. Validation returns before the try close the connection
        /// themselves, because the finally below only covers the write. A failed write shows the
        /// exception message and leaves the form open.
        /// </summary>
        private void bt_zapisz_Click(object sender, EventArgs e)
        {
            // This exact symbol text is refused before any connection is opened.
            if (textSymbol.Text == " Bez rezerwacji gółwnej")
            {
                MessageBox.Show("Nie można poprawić tego wpisu jest to wpis systemowy");
                return;
            }
            SqlConnection cs = new SqlConnection(polacz);
            cs.Open();
            // The emptiness check works on the trimmed text, so a symbol of only spaces counts as
            // empty and the field is highlighted.
            if (textSymbol.Text.Trim().Replace("'", "''") == "")
            {
                cs.Close();
                textSymbol.Select();
                textSymbol.BackColor = Color.LightPink;
                MessageBox.Show("Podaj Symbol");
                return;
            }
            if (textRej.Text.Trim() == "")
            {
                cs.Close();
                textRej.Select();
                textRej.BackColor = Color.LightPink;
                MessageBox.Show("Wypełnij pole");
                return;
            }

            // The symbol lookup runs in both modes, but a match only blocks the save while adding;
            // in edit mode the record's own row matches and is ignored.
            SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp_pojazdy where poj_symbol='" + textSymbol.Text.Trim().Replace("'", "''") + "'", cs);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0 && dodawanie == true)
            {
                cs.Close();
                MessageBox.Show("Symbol istnieje w bazie");
                return;
            }
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                // For "Samochody", spaces are stripped on both sides before comparing, so "WX
                // 1234" entered when "WX1234" is stored counts as a duplicate.
                SqlDataAdapter da1 = new SqlDataAdapter("select * from nex_wyp_pojazdy where replace(poj_nrrej,' ','') ='" + textRej.Text.Trim().Replace("'", "''").Replace(" ", "") + "'", cs);
                dt = new DataTable();
                da1.Fill(dt);
                if (dt.Rows.Count > 0 && dodawanie == true)
                {
                    cs.Close();
                    MessageBox.Show("Pojazd istnieje w bazie. Wyszukaj i wybierz go z bazy.");
                    return;
                }
            }
            try
            {

                // Each placeholder includes its closing bracket, so "<poj_opis>" never matches
                // inside "<poj_opisUkryty>", nor "<poj_nabycie>" inside "<poj_nabycieNetto>". Text
                // values are trimmed, single quotes doubled and wrapped in quotes. The id becomes
                // a subquery, MAX(poj_id)+1, which gives 1 on an empty table.
                string rGt = rGtInsert.Text.Replace("<poj_id>", "(select ISNULL( MAX(poj_id),0)+1 from nex_wyp_pojazdy)").Replace("<poj_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie + "'")
                .Replace("<poj_symbol>", "'" + textSymbol.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_rodzaj>", "'" + cbRodzaj.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_nrrej>", "'" + textRej.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_marka>", "'" + textMarka.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_model>", "'" + textModel.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_pojemnosc>", "'" + textPojemnosc.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_paliwo>", "'" + cbPaliwo.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_dtprodukcja>", "'" + textRokprod.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_nadwozie>", "'" + cbNadwozie.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_osob>", "'" + nrIloscOsob.Value.ToString("n0") + "'")
                .Replace("<poj_hak>", "'" + chHak.Checked.ToString().Replace("True", "1").Replace("False", "0") + "'")
                .Replace("<poj_klima>", "'" + chKlima.Checked.ToString().Replace("True", "1").Replace("False", "0") + "'")
                .Replace("<poj_ubezpieczenie>", "'" + dtUbezpieczenie.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_kolejnyprzegladTechniczny>", "'" + dtPrzegladTechniczny.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_kolejnyprzegladOkresowy>", "'" + dtPrzegladOkresowy.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_przebieg>", "'" + textPrzebieg.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_opis>", "'" + textOpis.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_foto>", "null")
                .Replace("<poj_cenanetto>", nrCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_cenabrutto>", nrCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_kaucja>", (nrKaucja.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_kolejnyprzegladOkresowyLicznik>", (nrPrzegladOkresowyLicznik.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_w1>", "'" + textPw1.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_w2>", "'" + textPw2.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_w3>", "'" + textPw3.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_w4>", "'" + textPw4.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_vin>", "'" + textNrVin.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_khid>", "'" + textKhId.Text.Replace("'", "''") + "'")
                .Replace("<poj_gwarancja>", "'" + dtGwarancja.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_opisUkryty>", "'" + textOpisUkryty.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_opisWww>", "'" + textOpisWww.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_moc>", "'" + textMoc.Text.Trim().Replace("'", "''") + "'")
                ;
                // Checkbox values go through bool.ToString, so True becomes 1 and False becomes 0.
                // Some of these are left unquoted while poj_hak and poj_klima above are quoted.
                // Amounts use the "n2" format, then commas become dots and non-breaking spaces are
                // removed. A culture that formats 1234.5 as "1 234,50" therefore yields 1234.50.
                string end = rGt.Replace("<poj_Aktywny>", (chAktywny.Checked.ToString().Replace("True", "1").Replace("False", "0")))
                .Replace("<poj_nabycie>", "'" + dtNabycia.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_aktywnyWyposazenie>", (chAktywnyWyposazenie.Checked.ToString()).Replace("True", "1").Replace("False", "0"))
                .Replace("<poj_cenanettoGodz>", (nrCenaNettoGodzina.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_cenabruttoGodz>", (nrCenaBruttoGodzina.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_publikujWww>", chAktywnyWww.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                .Replace("<poj_wwwGps>", "'" + textWwwGps.Text.Trim().Replace("'", "''") + "'")
                .Replace("<poj_zastepcze>", chZastepcze.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                .Replace("<poj_zbiornik>", (nrZbiornik.Value.ToString("n0")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_nabycieNetto>", (nrKosztNabyciaNetto.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                .Replace("<poj_ubezpieczenieAc>", "'" + dtUbezpieczenieAc.Text.Trim().Replace("'", "''") + "'")
                ;

                // The loan end date is formatted as yyyy-MM-dd regardless of culture. The colour
                // is stored as an HTML colour string such as #FF8000. poj_mid is always an empty
                // string literal. The bare "<>" token takes the registration number, and "@@##$$"
                // is removed from the template.
                string end1 = end.Replace("<poj_kredytKoniec>", "'" + dtWypKredytKoniec.Value.ToString("yyyy-MM-dd") + "'")
    .Replace("<poj_kredytRata>", (nrWypKredytKwota.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_kredytWykup>", (nrWypKredytWykup.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_ubezpieczenieKwota>", (nrUbezpKwota.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_cenaNettoMiesiac>", (nrCenaNettoMiesiac.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_cenaBruttoMiesiac>", (nrCenaBruttoMiesiac.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_kolor>", "'" + ColorTranslator.ToHtml(panelKolor.BackColor) + "'")
    .Replace("<poj_priorytet>", (nrPriorytet.Value.ToString("n0")).Replace(",", ".").Replace("\u00A0", ""))
    .Replace("<poj_grupaCenowa>", "'" + cbGrCenowa.Text.Trim().Replace("'", "''") + "'")
    .Replace("<poj_oddzial>", "'" + cbOddzial.Text.Trim().Replace("'", "''") + "'")
    .Replace("<poj_mid>", "''")
    .Replace("<>", "'" + textRej.Text.Trim().Replace("'", "''") + "'")
    .Replace("@@##$$", "");
                // A single command collects the main statement plus, in edit mode, the delete and
                // insert statements and their numbered parameters, and runs them all in one
                // ExecuteNonQuery.
                SqlCommand c = new SqlCommand();
                if (dodawanie == false)  //edycja
                {
                    // The edit branch repeats the value mapping on rGtUpdate, but poj_id is the
                    // existing id_pojazdu rather than a MAX+1 subquery, and poj_przeznaczenie is
                    // not substituted.
                    string rGtU = rGtUpdate.Text.Replace("<poj_id>", id_pojazdu)
                        .Replace("<poj_symbol>", "'" + textSymbol.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_rodzaj>", "'" + cbRodzaj.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_nrrej>", "'" + textRej.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_marka>", "'" + textMarka.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_model>", "'" + textModel.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_pojemnosc>", "'" + textPojemnosc.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_paliwo>", "'" + cbPaliwo.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_dtprodukcja>", "'" + textRokprod.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_nadwozie>", "'" + cbNadwozie.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_osob>", "'" + nrIloscOsob.Value.ToString("n0") + "'")
                        .Replace("<poj_hak>", "'" + chHak.Checked.ToString().Replace("True", "1").Replace("False", "0") + "'")
                        .Replace("<poj_klima>", "'" + chKlima.Checked.ToString().Replace("True", "1").Replace("False", "0") + "'")
                        .Replace("<poj_ubezpieczenie>", "'" + dtUbezpieczenie.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_kolejnyprzegladTechniczny>", "'" + dtPrzegladTechniczny.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_kolejnyprzegladOkresowy>", "'" + dtPrzegladOkresowy.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_przebieg>", "'" + textPrzebieg.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_opis>", "'" + textOpis.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_foto>", "null")
                        .Replace("<poj_cenanetto>", nrCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<poj_cenabrutto>", nrCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<poj_kaucja>", (nrKaucja.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<poj_kolejnyprzegladOkresowyLicznik>", (nrPrzegladOkresowyLicznik.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<poj_kolejnyprzegladOkresowyLicznik>", (nrPrzegladOkresowyLicznik.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<poj_w1>", "'" + textPw1.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_w2>", "'" + textPw2.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_w3>", "'" + textPw3.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_w4>", "'" + textPw4.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_vin>", "'" + textNrVin.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_khid>", "'" + textKhId.Text.Replace("'", "''") + "'")
                        .Replace("<poj_gwarancja>", "'" + dtGwarancja.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_opisUkryty>", "'" + textOpisUkryty.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_opisWww>", "'" + textOpisWww.Text.Trim().Replace("'", "''") + "'")
                        .Replace("<poj_moc>", "'" + textMoc.Text.Trim().Replace("'", "''") + "'")
                        ;

                    string endU = rGtU.Replace("<poj_Aktywny>", (chAktywny.Checked.ToString().Replace("True", "1").Replace("False", "0")))
                    .Replace("<poj_nabycie>", "'" + dtNabycia.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<poj_aktywnyWyposazenie>", (chAktywnyWyposazenie.Checked.ToString()).Replace("True", "1").Replace("False", "0"))
                    .Replace("<poj_cenanettoGodz>", (nrCenaNettoGodzina.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_cenabruttoGodz>", (nrCenaBruttoGodzina.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_publikujWww>", chAktywnyWww.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                    .Replace("<poj_wwwGps>", "'" + textWwwGps.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<poj_zastepcze>", chZastepcze.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                    .Replace("<poj_zbiornik>", (nrZbiornik.Value.ToString("n0")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_nabycieNetto>", (nrKosztNabyciaNetto.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_ubezpieczenieAc>", "'" + dtUbezpieczenieAc.Text.Trim().Replace("'", "''") + "'")
                    ;

                    c.Parameters.Clear();
                    // This overwrites the insert text built above, so in edit mode only the update
                    // statement and what follows are executed.
                    end1 = endU.Replace("<poj_kredytKoniec>", "'" + dtWypKredytKoniec.Value.ToString("yyyy-MM-dd") + "'")
                    .Replace("<poj_kredytRata>", (nrWypKredytKwota.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_kredytWykup>", (nrWypKredytWykup.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_ubezpieczenieKwota>", (nrUbezpKwota.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_cenaNettoMiesiac>", (nrCenaNettoMiesiac.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_cenaBruttoMiesiac>", (nrCenaBruttoMiesiac.Value.ToString("n2")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_kolor>", "'" + ColorTranslator.ToHtml(panelKolor.BackColor) + "'")
                    .Replace("<poj_priorytet>", (nrPriorytet.Value.ToString("n0")).Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<poj_grupaCenowa>", "'" + cbGrCenowa.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<poj_oddzial>", "'" + cbOddzial.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<poj_mid>", "''")
                    .Replace("<>", "'" + textRej.Text.Trim().Replace("'", "''") + "'")


                    .Replace("@@##$$", "")
                    ;
                    end1 += "\r\n";

                    // Other prices are rewritten wholesale: every row for this id is deleted and
                    // the grid rows are inserted again. Insert mode never reaches this, so grid
                    // prices are saved only when editing.
                    end1 = end1 + "delete from nex_wyp_pojazdyCenaInna where pci_pojid=" + id_pojazdu;
                    end1 += "\r\n";
                    int nrCeny = 0;
                    // Each row gets parameter names suffixed with its index, for example @pci_lp0
                    // and @pci_lp1 for the first two rows, so names stay unique inside the shared
                    // batch.
                    foreach (DataGridViewRow r in dgvInneCeny.Rows)
                    {
                        end1 += @"INSERT INTO [nex_wyp_pojazdyCenaInna]
           ([pci_lp]
           ,[pci_pojId]
           ,[pci_ilosc]
           ,[pci_typ]
           ,[pci_cenaB])
     VALUES
           (@pci_lp{n}
           ,{pojid}
           ,@pci_ilosc{n}
           ,@pci_typ{n}
           ,@pci_cenaB{n})"
                                .Replace("{n}", nrCeny.ToString())
                                .Replace("{pojid}", id_pojazdu);
                        // Values are taken from the cells' formatted text, with commas turned into
                        // dots and non-breaking spaces removed, and are passed as strings for the
                        // server to convert. The column names must match those set up in
                        // TabelaInneCeny.
                        c.Parameters.AddWithValue("@pci_lp" + nrCeny, r.Cells["Lp"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""));
                        c.Parameters.AddWithValue("@pci_ilosc" + nrCeny, r.Cells["Ilość"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""));
                        c.Parameters.AddWithValue("@pci_typ" + nrCeny, r.Cells["Typ"].FormattedValue.ToString());
                        c.Parameters.AddWithValue("@pci_cenaB" + nrCeny, r.Cells["Cena brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""));
                        nrCeny++;
                        end1 += "\r\n";
                    }
                    end1 += "\r\n";
                    // Only values whose definition has pws_typ 'urządzenie' or 'pojazd' are
                    // deleted before re-inserting the checked rows.
                    end1 = end1 + "delete from nex_wyp_polaWlasneWartosc where pww_idKartoteki=" + id_pojazdu + " and pww_pwsId in (select pws_id from nex_wyp__sl_polaWlasne where pws_typ='urządzenie' or pws_typ='pojazd' )";
                    end1 += "\r\n";

                    int nrPola = 0;
                    foreach (DataGridViewRow r in dgvPolaWlasne.Rows)
                    {
                        // Rows whose "st" cell reads "False" are skipped, which leaves them
                        // deleted.
                        if (r.Cells["st"].FormattedValue.ToString() != "False")
                        {
                            // pww_id is a subquery evaluated as each INSERT runs, so successive
                            // inserts in the batch see the rows added before them and get
                            // increasing ids. It starts at 1 on an empty table.
                            end1 += @"INSERT INTO [nex_wyp_polaWlasneWartosc]
           ([pww_id]
           ,[pww_pwsId]
           ,[pww_idKartoteki]
           ,[pww_st]
           ,[pww_text]
           ,[pww_bit])
     VALUES
           ({pww_id}
           ,@pww_pwsId{n}
           ,{pww_idKartoteki}
           ,@pww_st{n}
           ,@pww_text{n}
           ,@pww_bit{n})".Replace("{pww_id}", "(select isnull(max(pww_id+1),1) from nex_wyp_polaWlasneWartosc )")
                                    .Replace("{n}", nrPola.ToString())
                                    .Replace("{pww_idKartoteki}", id_pojazdu);
                            c.Parameters.AddWithValue("@pww_pwsId" + nrPola, r.Cells["pws_id"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""));
                            // Checkbox cells are stored by replacing the formatted "True"/"False"
                            // text with 1/0.
                            c.Parameters.AddWithValue("@pww_st" + nrPola, r.Cells["st"].FormattedValue.ToString().Replace("False", "0").Replace("True", "1"));
                            c.Parameters.AddWithValue("@pww_text" + nrPola, r.Cells["Wartość"].FormattedValue.ToString());
                            c.Parameters.AddWithValue("@pww_bit" + nrPola, r.Cells["V"].FormattedValue.ToString().Replace("False", "0").Replace("True", "1"));
                            nrPola++;

                            end1 += "\r\n";
                        }
                    }
                }

                c.CommandText = end1;
                c.Connection = cs;
                c.ExecuteNonQuery();

                // Synchronisation errors are reported in their own message box, but the save has
                // already run, so the form still closes with OK.
                try
                {
                    ustawieniaWwwSynchronizacja s = new ustawieniaWwwSynchronizacja();
                    if (Properties.Settings.Default.wypozyczalniaSynchronizacjaAutomat)
                    {


                        // Runs only when the automatic synchronisation setting is on. The tooltip
                        // then shows s.wykonano next to the save button for 5000 ms.
                        s.pojazdy(true);
                        ToolTip toolTip1 = new ToolTip();
                        toolTip1.ToolTipTitle = "Info";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Zaktualizowano lub dodano: " + s.wykonano.ToString() + " rekordów", bt_zapisz, bt_zapisz.Width, 0, 5000);
                    }
                }
                catch (Exception sg)
                {
                    MessageBox.Show("Synchronizacja kartoteki automat:" + sg.Message);
                }

                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            catch (Exception gg)
            {
                System.Windows.Forms.MessageBox.Show(gg.Message);
                return;
            }
            finally
            {
                cs.Close();
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes a nine-digit symbol from the clock. Ticks/10 counts microseconds, and % 1000000000
        /// keeps the last nine digits, padded by d9. For example, 63850000001234567 gives
        /// "001234567". The value repeats every 1000 seconds.
        /// </summary>
        private void laSymbolGeneruj_Click(object sender, EventArgs e)
        {
            textSymbol.Text = string.Format("{0:d9}", (DateTime.Now.Ticks / 10) % 1000000000);
            textRej.Select();
        }

        /// <summary>
        /// Uses the same clock value as the symbol generator but prefixes "1", giving a
        /// ten-character string in textMoc.
        /// </summary>
        private void label28_Click(object sender, EventArgs e)
        {
            textMoc.Text = string.Format("1{0:d9}", (DateTime.Now.Ticks / 10) % 1000000000);
            textRej.Select();
        }

        /// <summary>
        /// Recomputes the gross price as net times mnoznik; for example, with mnoznik 1.23, a net
        /// of 100 sets gross to 123. odczyt is raised first so the gross handler this assignment
        /// triggers does nothing, which stops the two handlers calling each other forever. While
        /// odczyt is true from elsewhere, neither field recalculates.
        /// </summary>
        private void nrCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt == false)
            {
                try
                {
                    odczyt = true;
                    nrCenaBrutto.Value = (nrCenaNetto.Value) * mnoznik;
                    odczyt = false;
                }
                catch
                {
                    // The flag is reset in the catch too; otherwise one failed assignment would
                    // disable both recalculations for good.
                    odczyt = false;
                    System.Windows.Forms.MessageBox.Show("Wartość daty musi być dodatnia");
                }


            }
        }

        /// <summary>
        /// Inverse of the net handler: the net price becomes gross divided by mnoznik, under the
        /// same odczyt guard.
        /// </summary>
        private void nrCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt == false)
            {
                try
                {
                    odczyt = true;
                    nrCenaNetto.Value = (nrCenaBrutto.Value) / mnoznik;
                    odczyt = false;

                }
                catch
                {
                    odczyt = false;
                    System.Windows.Forms.MessageBox.Show("Wartość daty musi być dodatnia");
                }
            }
        }

        /// <summary>
        /// Uppercases typed characters only; KeyPress does not fire for pasted text.
        /// </summary>
        private void textRej_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void textSymbol_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Files can only be attached once the record has an id, so insert mode is refused. On OK
        /// from the dialog, the photo table is reloaded for id_pojazdu.
        /// </summary>
        private void btFotoDodaj_Click(object sender, EventArgs e)
        {
            if (dodawanie == true) { MessageBox.Show("Pliki i zdjęcia dostępne po zapisaniu zlecenia"); return; }
            try
            {
                bibliotekaDodaj bd = new bibliotekaDodaj();
                bd.idKartoteki = id_pojazdu;
                bd.typKartoteki = "poj";
                bd.ShowDialog();
                if (bd.DialogResult == DialogResult.OK)
                { TabelaFoto(id_pojazdu); }
            }
            catch (Exception gf)
            {
                MessageBox.Show("błąd dodania foto: " + gf.Message.ToString());
            }
        }

        /// <summary>
        /// Appends this vehicle's other prices, ordered by pci_lp, to inneCeny without clearing it
        /// first, then formats the grid. The column names Lp, Ilość, Typ and Cena brutto are the
        /// ones bt_zapisz_Click reads back when saving.
        /// </summary>
        private void TabelaInneCeny(string idPojazdu)
        {

            SqlConnection cs = new SqlConnection(polacz);
            cs.Open();
            SqlDataAdapter da = new SqlDataAdapter(@"  select * from [nex_wyp_pojazdyCenaInna] where [pci_pojId]=" + idPojazdu + " order by pci_lp", cs);
            DataTable dtc = new DataTable();
            da.Fill(dtc);
            cs.Close();
            if (dtc.Rows.Count > 0)
            {
                foreach (DataRow r in dtc.Rows)
                {
                    this.inneCeny.Rows.Add(r["pci_lp"].ToString(), r["pci_ilosc"].ToString(), r["pci_typ"].ToString(), r["pci_cenaB"].ToString());
                }
            }
            dgvInneCeny.Columns["Lp"].Visible = false;
            dgvInneCeny.Columns["Ilość"].Width = 60;
            dgvInneCeny.Columns["Cena brutto"].Width = 100;
            dgvInneCeny.Columns["Typ"].Width = 40;
            dgvInneCeny.Columns["Ilość"].DefaultCellStyle.Format = "n0";
            dgvInneCeny.Columns["Ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvInneCeny.Columns["Cena brutto"].DefaultCellStyle.Format = "n2";
            dgvInneCeny.Columns["Cena brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvInneCeny.Columns["Typ"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            // Sort failures are ignored, so the grid keeps its insertion order, which the query
            // already sorted by pci_lp.
            try
            {
                dgvInneCeny.Sort(dgvInneCeny.Columns[0], ListSortDirection.Ascending);
            }
            catch { }
            dgvInneCeny.Refresh();
        }

        /// <summary>
        /// Loads every custom-field definition for the vehicle's purpose, left-joined to any stored
        /// values, so fields with no value still appear with 0 or empty defaults. Rows are appended
        /// to polaWlasneDT without clearing it first.
        /// </summary>
        private void tabelaPolaWlasne(string idPojazdu)
        {

            SqlConnection cs = new SqlConnection(polacz);
            cs.Open();
            // The setting is mapped to the pws_typ spelling, "Urządzenia" to "Urządzenie" and
            // "Samochody" to "Pojazd"; any other value is used unchanged.
            SqlDataAdapter da = new SqlDataAdapter(@"select poj_id, isnull(pww_id,0)pww_id,pws_id,isnull(pww_st,0)pww_st,pws_nazwa,isnull(pww_text,'')pww_text,isnull(pww_bit,0) pww_bit ,isnull(pws_kartotekowe,0) pws_kartotekowe
from nex_wyp_pojazdy  left join nex_wyp__sl_polaWlasne on poj_przeznaczenie=pws_przeznaczenie left join nex_wyp_polaWlasneWartosc on poj_id= pww_idKartoteki and pws_id=pww_pwsId
where pws_typ ='" + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Urządzenia", "Urządzenie").Replace("Samochody", "Pojazd") + "'  and poj_id=" + idPojazdu + " order by pws_nazwa,pww_text", cs);
            DataTable dtc = new DataTable();
            da.Fill(dtc);
            cs.Close();
            if (dtc.Rows.Count > 0)
            {
                foreach (DataRow r in dtc.Rows)
                {
                    this.polaWlasneDT.Rows.Add(r["pww_id"].ToString(), r["pws_id"].ToString(), r["pww_st"].ToString(), r["pws_nazwa"].ToString(),
                        r["pww_text"].ToString(), r["pww_bit"].ToString(), r["pws_kartotekowe"].ToString());
                }
            }
            dgvPolaWlasne.Columns["pww_id"].Visible = false;
            dgvPolaWlasne.Columns["pws_id"].Visible = false;
            dgvPolaWlasne.Columns["K"].Visible = false;
            dgvPolaWlasne.Columns["ST"].Width = 25;
            dgvPolaWlasne.Columns["V"].Width = 25;
            dgvPolaWlasne.Columns["Nazwa"].ReadOnly = true;
            dgvPolaWlasne.Refresh();
            // The checkbox handler is called directly with null sender and event arguments, so it
            // must not rely on either.
            chPolaWlasneAll_CheckedChanged(null, null);
        }
    }
}
