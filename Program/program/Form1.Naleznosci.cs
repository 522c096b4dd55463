/*
 * Lists customers with outstanding receivables and their individual documents, then turns the
 * ticked documents into an HTML table with totals and a payment link. btLista_Click builds one SQL
 * query that returns a row per customer. The query comes from hard-coded text or from template
 * text held in rich text controls, chosen by the cbWspolpraca option and filtered by the
 * liczbadni/liczbadniDo day range and the search box. It binds the result to dgvNaglowki and then
 * selects the first row, which calls dgvNaglowki_CellClick to load that customer's documents into
 * dgvPozycje. tabelaDok must run after these grids are filled: it reads the ticked dgvPozycje rows
 * and writes tabelaDokumentow, the sums and dotPayLink to shared form fields, and the per-currency
 * totals to dgvWieleWalut.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Media;
using Microsoft.Win32;
using System.Web;



namespace program
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Every branch below compares cbWspolpraca.Text with an exact literal. If none matches,
        /// labelText stays empty, Fill fails inside the try, and the error is only shown in a
        /// message box.
        /// </summary>
        private void btLista_Click(object sender, EventArgs e)
        {
            // The default contact column is the address's primary e-mail (am_podstawowy=1), or the
            // text 'Brak e-maila' when there is none.
            string email = " , isnull((select adr_Email.am_Email from adr_Email where am_email is not null and am_podstawowy=1 and  adr_Email.am_IdAdres=adr__ewid.adr_Id ),'Brak e-maila') ";
            if (chSkype.Checked)
            {
                 // With chSkype ticked, kh_Skype fills the e-mail slot instead, and an empty or
                 // null value maps to the same placeholder text. Because kh_Skype is not a
                 // grouping column, the {email} marker in GROUP BY is later filled with this same
                 // expression.
                 email = "  ,case when kh_Skype='' then'Brak e-maila'  else isnull(kh_Skype,'Brak e-maila') end ";
            }

            // kfs extends the nzf_typ IN list, so with chKFS ticked, type 40 entries join the type
            // 39 ones. Each template branch below resets it in its own format.
            string kfs = "";
            if (chKFS.Checked)
            { kfs = ", 40 ";}

            //zapis pliku pomocnego dla XML
            tabela_Zapisz(dgvNaglowki);

            // tabela_Zapisz above runs on the rows of the previous listing before the grid is
            // rebound, while tabela_odczyt at the end of the try runs on the new rows.
            try
            {
                string labelText = "";
                // This query drops customers whose remarks contain '(wysyłka)' and documents whose
                // payment form name contains 'pobranie'. A document with no payment form counts as
                // 'Brak' and is kept.
                if (cbWspolpraca.Text == "Subiekt GT lub Rewizor GT")
                {

                    // Type 40 values are negated so they offset type 39 ones in both sums, and
                    // HAVING keeps only addresses with a positive net remainder. MAX dni is the
                    // number of days since the earliest due date. With liczbadni 30 and
                    // liczbadniDo 90, type 39 entries qualify when they fell due between 90 days
                    // ago (exclusive) and 30 days ago. The search text has its quotes doubled and
                    // its spaces turned into %, so 'ab cd' matches symbol, name, NIP and town text
                    // containing ab and later cd.
                    labelText = @" SELECT  adr__ewid.adr_Id id,  CONVERT(bit, 0) AS Wybrane,  kh_symbol Symbol, adr__ewid.adr_NazwaPelna Nazwa,adr__ewid.adr_NIP NIP,sum(case when nzf_Typ=40 then nz__Finanse.nzf_WartoscPierwotna*(-1) else nz__Finanse.nzf_WartoscPierwotna end)as [Wartość z dokumentu], sum(case when nzf_Typ=40 then nz__Finanse.nzf_Wartosc*(-1) else nz__Finanse.nzf_Wartosc end )as [Pozostało do zapłaty], DATEDIFF(day,MIN(nzf_terminplatnosci),GETDATE())  [MAX dni]    " + email + @"  [E-mail]  ,case when len(adr__ewid.adr_Telefon)<9 then 'Brak lub zły tel.' else adr__ewid.adr_Telefon end  Telefon ,adr__ewid.adr_Kod+' '+adr__ewid.adr_Miejscowosc Miasto, adr__ewid.adr_Ulica+' '+adr__ewid.adr_NrDomu+ case when adr_NrLokalu <>'' then '/'+adr__ewid.adr_NrLokalu else ''end ulica ,adr__ewid.adr_Miejscowosc Miejscowość     FROM         nz__Finanse INNER JOIN adr__ewid ON nz__Finanse.nzf_IdAdresu = adr__ewid.adr_Id  inner join kh__kontrahent on kh_symbol=adr_symbol    left join dok__Dokument on  nzf_IdDokumentAuto = dok_Id  left join sl_FormaPlatnosci on dok_PlatId = fp_id  where nzf_typ in (39" + kfs + @") and nzf_wartosc>0  and ( CASE WHEN nzf_Typ = 40 THEN nzf_terminplatnosci END <=(GETDATE()-(-9999)) or CASE WHEN nzf_Typ = 39 THEN nzf_terminplatnosci END <=(GETDATE()-(" + liczbadni.Value.ToString() + ")))  and ( CASE WHEN nzf_Typ = 40 THEN nzf_terminplatnosci END >(GETDATE()-(9999)) or CASE WHEN nzf_Typ = 39 THEN nzf_terminplatnosci END >(GETDATE()-(" + liczbadniDo.Value.ToString() + ")))  and kh_uwagi not like '%(wysyłka)%' and kh_symbol +' ' + adr__ewid.adr_NazwaPelna  +' ' + adr__ewid.adr_NIP+' ' + adr__ewid.adr_Miejscowosc like '%" + this.textSzukajNAL.Text.Trim().Replace("'", "''").Replace(" ", "%") +  @"%'    and isnull(fp_Nazwa,'Brak') not like '%pobranie%'  group by adr__ewid.adr_Miejscowosc,   adr__ewid.adr_Telefon, adr__ewid.adr_Id ,  kh_symbol, adr__ewid.adr_NazwaPelna, adr__ewid.adr_NIP,adr__ewid.adr_Kod+' '+adr__ewid.adr_Miejscowosc,adr__ewid.adr_Ulica+' '+adr__ewid.adr_NrDomu+ case when adr_NrLokalu <>'' then '/'+adr__ewid.adr_NrLokalu else ''end {email} having sum(case when nzf_Typ=40 then nz__Finanse.nzf_Wartosc*(-1) else nz__Finanse.nzf_Wartosc end )>0" ;


                       // With chZam ticked, the query above becomes one half of a UNION ALL. The
                       // other half adds flagged documents (dok_Typ 16, a flag of group 8 whose
                       // text contains '(P)') at gross value, due within the same day range. The
                       // outer query groups again by customer, summing the amounts and taking the
                       // largest day count, so a customer found in both halves still gets one row.
                       if (chZam.Checked)
                    {
                        labelText = @" select id,Wybrane,Symbol,Nazwa,NIP,sum([Wartość z dokumentu])[Wartość z dokumentu],sum([Pozostało do zapłaty])[Pozostało do zapłaty],max([MAX dni])[MAX dni],[E-mail],Telefon,Miasto,ulica,Miejscowość from ( 
" + labelText + @"
union all  select adr__ewid.adr_Id id,  CONVERT(bit, 0) AS Wybrane,  kh_symbol Symbol, adr__ewid.adr_NazwaPelna Nazwa,adr__ewid.adr_NIP NIP, sum (dok_WartBrutto),sum (dok_WartBrutto),max(DATEDIFF(day,(dok_PlatTermin),GETDATE())) " + email + @"   [E-mail]  ,case when len(adr__ewid.adr_Telefon)<9 then 'Brak lub zły tel.' else adr__ewid.adr_Telefon end  Telefon ,adr__ewid.adr_Kod+' '+adr__ewid.adr_Miejscowosc Miasto, adr__ewid.adr_Ulica+' '+adr__ewid.adr_NrDomu+ case when adr_NrLokalu <>'' then '/'+adr__ewid.adr_NrLokalu else ''end ulica ,adr__ewid.adr_Miejscowosc Miejscowość       from dok__Dokument INNER JOIN adr_Historia ON dok_PlatnikAdreshId = adrh_Id INNER JOIN adr__Ewid ON adrh_IdAdresu = adr__ewid.adr_Id inner join kh__kontrahent on kh_symbol=adr_symbol  where dok_Typ=16 and dok_Status in(6,7) and dok_StatusEx in (0) and dok_PlatTermin between GETDATE()-(" + liczbadniDo.Value.ToString() + @") and GETDATE()-(" + liczbadni.Value.ToString() + @")   and dok_KwDoZaplaty<>0    and dok_Id in (select flw_IdObiektu from fl__Flagi inner join fl_Wartosc on flg_Id =flw_IdFlagi and flg_IdGrupy=8 where flg_Text like '%(P)%') group by adr__ewid.adr_Miejscowosc,   adr__ewid.adr_Telefon, adr__ewid.adr_Id ,  kh_symbol, adr__ewid.adr_NazwaPelna, adr__ewid.adr_NIP,adr__ewid.adr_Kod+' '+adr__ewid.adr_Miejscowosc,adr__ewid.adr_Ulica+' '+adr__ewid.adr_NrDomu+ case when adr_NrLokalu <>'' then '/'+adr__ewid.adr_NrLokalu else ''end {email} ) as wynik group by  id,Wybrane,Symbol,Nazwa,NIP,[E-mail],Telefon,Miasto,ulica,Miejscowość";

                    }


                    // String.Replace fills every {email} marker, including the one inside the
                    // union half, so this step must run after the chZam wrap. In e-mail mode the
                    // marker is simply removed.
                    if (chSkype.Checked)
                    {
                        labelText = labelText.Replace("{email}", "  ,case when kh_Skype='' then'Brak e-maila'  else isnull(kh_Skype,'Brak e-maila') end ");
                    }
                    else
                    {
                        labelText = labelText.Replace("{email}", "");
                    }

                


                }



                // The template text comes from richNaglowki. Its placeholders {@pole@}, {@kfs@},
                // {@od@}, {@do@} and {@szukaj@} are filled by plain text substitution, so the
                // template decides where each value lands.
                if (cbWspolpraca.Text == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // pole is 3, or 6 with chSkype ticked, and is written into the template as-is.
                    string pole = "3";
                    if (chSkype.Checked)
                    {
                        pole = "6";
                    }

                    // In this branch chKFS adds 2 to the template's type list instead of 40.
                    kfs = "";
                    if (chKFS.Checked)
                    { kfs = ", 2 "; }




                    labelText = richNaglowki.Text.Replace("{@pole@}", pole).Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@szukaj@}", this.textSzukajNAL.Text.Trim().Replace("'", "''").Replace(" ", "%"));



                    
                }



                if (cbWspolpraca.Text == "WF-MAG")
                {
                    

                    // In this branch chKFS adds the quoted letter 'z' to the type list.
                    kfs = "";
                    if (chKFS.Checked)
                    { kfs = " ,'z'";}



                    // {@pole@} receives the whole contact expression held in email, so chSkype
                    // switches this template to kh_Skype as well. {@firma@} comes from the
                    // WfMagFirma setting.
                    labelText = richNaglowkiWfmag.Text.Replace("{@pole@}", email).Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@szukaj@}", this.textSzukajNAL.Text.Trim().Replace("'", "''").Replace(" ", "%")).Replace("{@firma@}", program.Properties.Settings.Default.WfMagFirma.ToString());

                    // Every occurrence of prac.e_mail in the finished text is swapped for
                    // kh.ADRES_EMAIL, so this has an effect only when that exact text is present.
                    if (chEmailHandlowy.Checked) { labelText = labelText.Replace("prac.e_mail", "kh.ADRES_EMAIL");}

                    
                    
                }



                    if (cbWspolpraca.Text == "CDN Optima")
                {
                        kfs = "";
                    if (chKFS.Checked)
                    { kfs = " ,40";}

                    // The substitution here covers only the type list, the day range and the
                    // search text. No contact or firm placeholder is filled.
                    labelText = richNaglowkiOptima.Text.Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@szukaj@}", this.textSzukajNAL.Text.Trim().Replace("'", "''").Replace(" ", "%"));


                }



                        if (cbWspolpraca.Text == "Tryb samodzielny VeldaniaNEX")
                        {
                            
                            kfs = "";
                            // kfs stays empty whether or not chKFS is ticked, so any {@kfs@} in
                            // richNaglowkiVeldaniaNEX always disappears.
                            if (chKFS.Checked)
                            {kfs = "";}

                            labelText = richNaglowkiVeldaniaNEX.Text.Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@szukaj@}", this.textSzukajNAL.Text.Trim().Replace("'", "''").Replace(" ", "%"));


                        }

                // ########### SQL CONN ##############

                using (SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ZrobTestConnString()))
                {
                myConnection.Open();
                using (System.Data.SqlClient.SqlDataAdapter sda = new SqlDataAdapter(labelText.ToString(), myConnection))
                {


                    // DataSource is set only after Fill succeeds, so a failing query leaves the
                    // grid bound to the previous table.
                    naglowkiTabela = new DataTable();
                    // A CommandTimeout of 0 lets the query run without a time limit.
                    sda.SelectCommand.CommandTimeout = 0;
                    sda.Fill(naglowkiTabela);
                    dgvNaglowki.DataSource = naglowkiTabela;

                    //odblokowanie wszystkich komórek tylko dla wyboru
                    foreach (DataGridViewColumn column in dgvNaglowki.Columns)
                    {
                        // Every column except the Wybrane tick box becomes read-only, so ticking
                        // rows is the only edit a user can make.
                        if (column.Name != "Wybrane") { column.ReadOnly = true;} 
                    }

                    dgvNaglowki.Refresh();
                }
                }
                                
                // Every query and template must return an id column, because dgvNaglowki_CellClick
                // reads it from the current row to load that customer's documents.
                dgvNaglowki.Columns["id"].Visible = false;
                

                    //customer
                try
                {
                   // nipbaza is compared as text, and for any other value the Miejscowość column
                   // is hidden. The empty catch ignores failures such as a result that has no such
                   // column.
                   if (nipbaza.ToString() != "1234567890")
                   {
                       dgvNaglowki.Columns["Miejscowość"].Visible = false;
                   }
                }
                catch { }
                // Column names as the queries give them: Mono looks them up case-sensitively.
                dgvNaglowki.Columns["Miasto"].Visible = false;
                dgvNaglowki.Columns["ulica"].Visible = false;


                // Columns are looked up by name, so these names must match the aliases of every
                // query and template. Otherwise the lookup throws, and the remaining formatting
                // and tabela_odczyt are skipped through the outer catch.
                dgvNaglowki.Columns["Wybrane"].Width = 25;
                dgvNaglowki.Columns["Wartość z dokumentu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNaglowki.Columns["Pozostało do zapłaty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The n2 format shows two decimals with group separators in the current culture.
                dgvNaglowki.Columns["Wartość z dokumentu"].DefaultCellStyle.Format = "n2";
                dgvNaglowki.Columns["Pozostało do zapłaty"].DefaultCellStyle.Format = "n2";

                dgvNaglowki.Columns["MAX dni"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                             
                

                
                //wczytanie pliku zapisanego dla XML
                tabela_odczyt(dgvNaglowki);

            }

            catch (Exception ex)
            {
                // Errors from any step in the try are only displayed. The code below still runs on
                // whatever the grid holds.
                MessageBox.Show(ex.Message);
            }

            if (dgvNaglowki.Rows.Count > 0)
            {
                // Column 0 is the hidden id column, and DataGridView rejects a hidden cell as the
                // current cell, so column 1 is used instead. Setting it makes row 0 the CurrentRow
                // that dgvNaglowki_CellClick reads.
                dgvNaglowki.CurrentCell = dgvNaglowki.Rows[0].Cells[1];
               // The handler ignores its event arguments and always works from CurrentRow, so the
               // 0,0 passed here only satisfies the signature.
               dgvNaglowki_CellClick(dgvNaglowki, new DataGridViewCellEventArgs(0, 0));

                dgvPozycje.Refresh();
            }
            else
            {
                // With no customers the document grid is unbound, so it shows no rows from the
                // previous customer.
                dgvPozycje.DataSource = null;
            }

            //kolorowanie wierszy
            kolorowanieZlemeile(dgvNaglowki);
        }

        /// <summary>
        /// Loads the documents of dgvNaglowki.CurrentRow, not of the clicked cell. With no current
        /// row, the id lookup throws and the catch shows the message. The hard-coded query is
        /// always built first and is replaced entirely when a template option is chosen.
        /// </summary>
        private void dgvNaglowki_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string kfs = "";
            if (chKFS.Checked)
            { kfs = ", 40 "; }






            //zpais do XML apktualnej tabeli

            tabela_Zapisz(dgvPozycje);

            // tabela_Zapisz above runs on the previous customer's rows before rebinding, and
            // tabela_odczyt runs once the new rows are formatted.
            try
            {

                string labelText = "";
                     // Each row is one open entry of the current address, with type 40 amounts
                     // negated and the same day-range and payment-form filters as the summary.
                     // Wybrane starts ticked, so every loaded document counts in tabelaDok until
                     // it is unticked. Dni spóźnienia is today minus the due date: a document due
                     // 10 days ago gives 10.
                     labelText = @" SELECT    CONVERT(bit, 1) AS Wybrane, nz__Finanse.nzf_Data [Data wystawienia],  nzf_NumerPelny [Nr dokumentu],DATEDIFF(day,(nzf_terminplatnosci),GETDATE())  [Dni spóźnienia], nz__Finanse.nzf_TerminPlatnosci [Termin płatności], nz__Finanse.nzf_Typ, case when nzf_Typ=40 then nz__Finanse.nzf_WartoscPierwotna *(-1) else nz__Finanse.nzf_WartoscPierwotna end [Wartość z dokumentu],  case when nzf_Typ=40 then nz__Finanse.nzf_Wartosc *(-1) else nz__Finanse.nzf_Wartosc end [Pozostało do zapłaty],adr__ewid.adr_NazwaPelna [Nazwa], adr__ewid.adr_NIP NIP  ,isnull((select adr_Email.am_Email from adr_Email where am_email is not null and am_podstawowy=1 and  adr_Email.am_IdAdres=adr__ewid.adr_Id ),'Brak e-maila') [email]   ,case when len(adr__ewid.adr_Telefon)<9 then 'Brak lub zły tel.' else adr__ewid.adr_Telefon end  Telefon  FROM         nz__Finanse INNER JOIN adr__Ewid ON nz__Finanse.nzf_IdAdresu = adr__ewid.adr_Id  left join dok__Dokument on  nzf_IdDokumentAuto = dok_Id  left join sl_FormaPlatnosci on dok_PlatId = fp_id  where nzf_typ in (39" + kfs + ") and adr_Id=" + this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString() + @"  and nzf_wartosc >0  and ( CASE WHEN nzf_Typ = 40 THEN nzf_terminplatnosci END <=(GETDATE()-(-9999)) or CASE WHEN nzf_Typ = 39 THEN nzf_terminplatnosci END <=(GETDATE()-(" + liczbadni.Value.ToString() + ")))  and ( CASE WHEN nzf_Typ = 40 THEN nzf_terminplatnosci END >(GETDATE()-(9999)) or CASE WHEN nzf_Typ = 39 THEN nzf_terminplatnosci END >(GETDATE()-(" + liczbadniDo.Value.ToString() + ")))  and isnull(fp_Nazwa,'Brak') not like '%pobranie%'  ";
                  // For any nipbaza other than '0000', the document number gets the entry's
                  // currency in parentheses, which tabelaDok parses, and the amounts switch to the
                  // currency columns. The trailing space in 'nzf_Wartosc ' stops it from matching
                  // nzf_WartoscPierwotna. Replace is case-sensitive, so the lowercase nzf_wartosc
                  // filter still tests the base amount.
                  if (nipbaza != "0000")
                     {labelText = labelText.Replace("nzf_NumerPelny [Nr dokumentu]", "nzf_NumerPelny+' ('+nzf_IdWaluty+')' [Nr dokumentu]").Replace("nzf_Wartosc ", "nzf_WartoscWaluta ").Replace("nzf_WartoscPierwotna ", "nzf_WartoscPierwotnaWaluta ");}
                    if (chZam.Checked)
                    {
                        // Flagged documents come in as type 39, with their gross value in both
                        // amount columns and ' (PLN)' after the number, so tabelaDok groups them
                        // under that currency. The column order must match the first query because
                        // UNION ALL pairs columns by position.
                        labelText = labelText + @"union all  select CONVERT(bit, 1) AS Wybrane, dok_DataWyst, dok_NrPelny+' (PLN)',DATEDIFF(day,(dok_PlatTermin),GETDATE()),dok_PlatTermin,39,dok_WartBrutto,dok_WartBrutto,adr__ewid.adr_NazwaPelna [Nazwa], adr__ewid.adr_NIP NIP  ,isnull((select adr_Email.am_Email from adr_Email where am_email is not null and am_podstawowy=1 and  adr_Email.am_IdAdres=adr__ewid.adr_Id ),'Brak e-maila') [email]   ,case when len(adr__ewid.adr_Telefon)<9 then 'Brak lub zły tel.' else adr__ewid.adr_Telefon end  Telefon    from dok__Dokument INNER JOIN adr_Historia ON dok_PlatnikAdreshId = adrh_Id INNER JOIN adr__Ewid ON adrh_IdAdresu = adr_Id  where dok_Typ=16 and dok_Status in(6,7) and dok_StatusEx in (0) and dok_PlatTermin between GETDATE()-(" + liczbadniDo.Value.ToString() + ") and GETDATE()-(" + liczbadni.Value.ToString() + ") " +
                    @" and dok_KwDoZaplaty<>0  and adr_Id=" + this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString() + @"  and dok_Id in (select flw_IdObiektu from fl__Flagi inner join fl_Wartosc on flg_Id =flw_IdFlagi and flg_IdGrupy=8 where flg_Text like '%(P)%')";
                    }
                            // ORDER BY after the union sorts all combined rows by the first
                            // query's nzf_data column.
                            labelText = labelText + @" order by nzf_data ";




                  
                  // Template branches discard the hard-coded text, including its ORDER BY, and
                  // fill {@id@} with the current header row's id.
                  if (cbWspolpraca.Text == "Subiekt NEXO lub Rewizor NEXO")
                  {

                      string pole = "3";
                      if (chSkype.Checked)
                      {
                          pole = "6";
                      }

                      kfs = "";
                      if (chKFS.Checked)
                      { kfs = ", 2 "; }



                      labelText = richPozycje.Text.Replace("{@pole@}", pole).Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@id@}", this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString());



                  }





                  if (cbWspolpraca.Text == "WF-MAG")
                  {

                      // Unlike the summary query, this branch always sends 3 for pole, regardless
                      // of chSkype.
                      string pole = "3";


                      kfs = "";
                      if (chKFS.Checked)
                      { kfs = ", 'z' "; }



                      labelText = richPozycjeWfmag.Text.Replace("{@pole@}", pole).Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@id@}", this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString()).Replace("{@firma@}", program.Properties.Settings.Default.WfMagFirma.ToString());



                  }

                       if (cbWspolpraca.Text == "CDN Optima")
                  {
                      kfs = "";
                      if (chKFS.Checked)
                      { kfs = ", 40 "; }



                          labelText = richPozycjeOptima.Text.Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@id@}", this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString());
                  }

                       if (cbWspolpraca.Text == "Tryb samodzielny VeldaniaNEX")
                       {
                           kfs = "";
                           // As in the summary, kfs stays empty whichever state chKFS is in.
                           if (chKFS.Checked)
                           { kfs = ""; }



                           labelText = richPozycjeVeldaniaNEX.Text.Replace("{@kfs@}", kfs).Replace("{@od@}", liczbadni.Value.ToString()).Replace("{@do@}", liczbadniDo.Value.ToString()).Replace("{@id@}", this.dgvNaglowki.CurrentRow.Cells["id"].Value.ToString());
                       }

                // ########### SQL CONN ##############
                   using (SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ZrobTestConnString()))
                {
                myConnection.Open();
                using (System.Data.SqlClient.SqlDataAdapter sda = new SqlDataAdapter(labelText.ToString(), myConnection))
                {
                    pozycjeTabela= new DataTable();
                    sda.SelectCommand.CommandTimeout = 0;
                    sda.Fill(pozycjeTabela);
                    dgvPozycje.DataSource = pozycjeTabela;
                }
                }
                 
                 //odblokowanie wszystkich komórek tylko dla wyboru
                foreach (DataGridViewColumn column in dgvPozycje.Columns)
                {
                    if (column.Name != "Wybrane") { column.ReadOnly = true; } 
                }

                // nzf_Typ, Nazwa, NIP, Telefon and email stay in the bound table but are hidden.
                // Because tabelaDok exports only visible columns, they never reach the HTML, yet
                // every template must still return these names or the lookups throw.
                dgvPozycje.Columns["nzf_Typ"].Visible = false;
                
                dgvPozycje.Columns["Nazwa"].Visible = false;
                dgvPozycje.Columns["NIP"].Visible = false;
                dgvPozycje.Columns["Telefon"].Visible = false;
                dgvPozycje.Columns["email"].Visible = false;
               


                dgvPozycje.Columns["Dni spóźnienia"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPozycje.Columns["Wartość z dokumentu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPozycje.Columns["Pozostało do zapłaty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvPozycje.Columns["Wartość z dokumentu"].DefaultCellStyle.Format = "n2";
                dgvPozycje.Columns["Pozostało do zapłaty"].DefaultCellStyle.Format = "n2";
              
                
                                //wczytanie pliku zapisanego dla XML
                tabela_odczyt(dgvPozycje);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        
        /// <summary>
        /// Resets every total first, so repeated calls don't accumulate, then processes only the
        /// rows whose Wybrane value reads "True".
        /// </summary>
        private void tabelaDok()
        {
            tabelaDokumentowSumaPierwotna = 0;
            tabelaDokumentowSumaAktualna = 0;
            tabelaDokumentowSumaAktualnaWieleWalut = null;
            tabelaDokumentowSumaAktualnaPlusProwizja = 0;
            tabelaDokumentowDotpayProwizjaKwota = 0;
            string opisDotpay = "";
            dotPayLink = "";

            // Wybrane is hidden while the HTML is built, so the header and cell loops, which take
            // only visible columns, leave the tick box out. It is shown again once the table is
            // finished.
            dgvPozycje.Columns["Wybrane"].Visible = false;


            //wczytanie tabeli dokumentów
            StringBuilder d = new StringBuilder();

d.AppendLine("<table BORDER=1 BORDERCOLOR=\"#000000\" CELLPADDING=4 CELLSPACING=0 >");

    //naglowki
    foreach (DataGridViewColumn cell in dgvPozycje.Columns)
    {
        if (cell.Visible == true)
        {
 // Header cells use HeaderText, so the HTML shows the grid's captions in the grid's column order.
 d.AppendLine("    <td><P><FONT SIZE=2>" + cell.HeaderText + "</FONT></P></td>");
        }
    }

d.AppendLine("  </tr>");

//dodanie wszystkich platnosci w ramach waluty wg dokumentu
 dgvWieleWalut.Columns.Clear();
                // dgvWieleWalut is rebuilt from scratch on every call, with one waluta/kwota row
                // per currency.
                dgvWieleWalut.Refresh();
                
                dgvWieleWalut.Columns.Add("waluta", "waluta");
                dgvWieleWalut.Columns.Add("kwota", "kwota");
                dgvWieleWalut.Columns[1].DefaultCellStyle.Format = "N2";
                


    foreach (DataGridViewRow row in dgvPozycje.Rows)
    {

        try
        {
            // The per-currency step sits in a try with an empty catch, so an error such as a null
            // cell or an unparsable number only skips that row's currency total.
            if (row.Cells["Wybrane"].Value.ToString() == "True")
            {
                // Only numbers with parentheses carry a currency. Substring(Length - 4, 3) takes
                // the three characters before the final ')': 'FS 1 (EUR)' has length 10 and gives
                // 'EUR'.
                if (row.Cells["Nr dokumentu"].Value.ToString().Contains("(") && row.Cells["Nr dokumentu"].Value.ToString().Contains(")"))
                {
                    // The first currency is seeded with 0, so the loop below finds a matching row
                    // and adds the amount to it.
                    if (dgvWieleWalut.Rows.Count == 0)
                    {
                        dgvWieleWalut.Rows.Add(row.Cells["Nr dokumentu"].Value.ToString().Substring(row.Cells["Nr dokumentu"].Value.ToString().Length - 4, 3), 0);
                    }

                    // czyJest ends up false only when the loop finishes without a match. A match
                    // adds the amount and breaks out of the loop.
                    bool czyJest = true;
                    foreach (DataGridViewRow trw in dgvWieleWalut.Rows)
                    {
                        if (trw.Cells["waluta"].Value.ToString() == row.Cells["Nr dokumentu"].Value.ToString().Substring(row.Cells["Nr dokumentu"].Value.ToString().Length - 4, 3))    
                        {
                            czyJest = true;
                            // Amounts are parsed from text after turning '.' into ',' and removing
                            // spaces, so '1 234.50' becomes '1234,50' before Convert.ToDecimal.
                            trw.Cells["kwota"].Value = Convert.ToDecimal(trw.Cells["kwota"].Value.ToString().Replace(".", ",").Replace(" ", "")) + Convert.ToDecimal(row.Cells["Pozostało do zapłaty"].Value.ToString().Replace(".", ",").Replace(" ", ""));
                            break;
                        }
                        else
                        {
                            czyJest = false;
                        }
                    }
                    if (!czyJest)
                        {
                            dgvWieleWalut.Rows.Add(row.Cells["Nr dokumentu"].Value.ToString().Substring(row.Cells["Nr dokumentu"].Value.ToString().Length - 4, 3), Convert.ToDecimal(row.Cells["Pozostało do zapłaty"].Value.ToString().Replace(".", ",").Replace(" ", "")));
                        }
                    
                }
                dgvWieleWalut.Refresh();
            }
        }
        catch { }
        // This check lies outside the try, so each ticked row gets its HTML and sums even when its
        // currency step failed.
        if (row.Cells["Wybrane"].Value.ToString() == "True")
            {
d.AppendLine("  <tr>");

     
        foreach (DataGridViewCell cell in row.Cells)
        {

            if (cell.Visible == true)
            {
            
                string cel = "";
                // Empty cells print as '-' so no HTML cell is blank.
                if (cell.FormattedValue.ToString() == "") { cel = "-"; }
                else { cel = cell.FormattedValue.ToString(); }

                string wyrownanie = "";
                // Alignment follows the column's default style. Any Right value, such as the
                // MiddleRight set on the amount and day columns, gives ALIGN=RIGHT; anything else
                // gives ALIGN=left.
                if (this.dgvPozycje.Columns[cell.ColumnIndex].DefaultCellStyle.Alignment.ToString().Contains("Right"))
                { wyrownanie = " ALIGN=RIGHT"; }
                else {wyrownanie = " ALIGN=left";}

 // The width is the cell's on-screen width in pixels.
 d.AppendLine("    <td width=\"" + cell.Size.Width + "px\"><P"+wyrownanie+"><FONT SIZE=2>" 
     + cel + "</FONT></P></td>");
            }
        }

 // Both totals add every ticked row regardless of its currency, parsed the same way as the
 // currency totals.
 tabelaDokumentowSumaPierwotna = tabelaDokumentowSumaPierwotna + Convert.ToDecimal(row.Cells["Wartość z dokumentu"].Value.ToString().Replace(".", ",").Replace(" ", ""));
 tabelaDokumentowSumaAktualna = tabelaDokumentowSumaAktualna + Convert.ToDecimal(row.Cells["Pozostało do zapłaty"].Value.ToString().Replace(".", ",").Replace(" ", ""));
                
                
                
                    //opis do dotpay z numerami faktur
 try
            {
                
                // When the dotpay setting is non-empty, each ticked document number is appended to
                // the description followed by a space, and the result is trimmed when the link is
                // built.
                if (program.Properties.Settings.Default.dotpay != "")
                {
                    opisDotpay = opisDotpay + row.Cells["Nr dokumentu"].Value.ToString() + " ";
                }

            }
            catch { }
                
                
                
            }
            




    }
            
d.AppendLine("</table>");
            
            //zapis tabkei do zmiennej wyswietlenia
tabelaDokumentow = d.ToString();

dgvPozycje.Columns["Wybrane"].Visible = true;

   
// The remaining total is multiplied by (100 + nrDotpayProwizja) / 100, so 1000 at 2.5 gives 1025,
// and the fee amount is the difference, 25.
tabelaDokumentowSumaAktualnaPlusProwizja = tabelaDokumentowSumaAktualna * ((nrDotpayProwizja.Value + (decimal)100) / (decimal)100);
tabelaDokumentowDotpayProwizjaKwota = tabelaDokumentowSumaAktualnaPlusProwizja - tabelaDokumentowSumaAktualna;


if (program.Properties.Settings.Default.dotpay != "")
{
    
                // The amount is formatted with n2, then no-break spaces are removed and commas
                // turned into dots. In a culture using those separators, '1 025,00' becomes
                // '1025.00'.
                dotPayLink = "ssl.dotpay.pl/t2/?id=" + program.Properties.Settings.Default.dotpay + "&kwota=" + tabelaDokumentowSumaAktualnaPlusProwizja.ToString("n2").Replace("\u00A0", "").Replace(",", ".") + "&opis=" + opisDotpay.Trim();
}
else
{
    dotPayLink = "";
}
         
    }
    }
}
