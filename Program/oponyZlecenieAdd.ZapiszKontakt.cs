/*
 * Backs a form for one tyre storage order: it fills contact fields, opens related dialogs, shows
 * the tyre rows step by step, and saves the order. Several actions first check that a vehicle and
 * a client are chosen, using textPojID and textKhId, where empty or "0" means none. The save
 * handler fills text templates held in rPozycjeDodaj and rNaglowekDodaj or rNaglowekPopraw. It
 * then runs two commands over one connection opened from polacz: a batch that replaces the order's
 * five position rows, and then the header command, both keyed by zlo_Id. The dodawanie field picks
 * between the insert and update header templates, and the SMS reminder needs zlo_Id to be
 * something other than "0".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Program
{
   
    public partial class oponyZlecenieAdd : Form
    {   
   
        /// <summary>
        /// Fills textEmail from the newest earlier order for the same client and vehicle that has a
        /// non-empty email. Both ids must be set before any database work; otherwise a hint appears
        /// and the method returns.
        /// </summary>
        void przepiszEmailOstatnieZlecenie()
        {
            // Empty and "0" both mean no vehicle. The hint sits at the right edge of btPojazd (x
            // equals its width), lasts 5000 ms and reuses the button's caption.
            if ((textPojID.Text == "")||(textPojID.Text=="0"))
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz " + btPojazd.Text, btPojazd,btPojazd.Width, 0, 5000);
                return;
            }
            // The client is checked after the vehicle, so when neither is chosen only the vehicle
            // hint shows.
            if ((textKhId.Text == "")||(textKhId.Text=="0"))
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz klienta", btOdbiorca, btOdbiorca.Width, 0, 5000);
                return;
            }
            
            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();
            SqlDataAdapter da;
            // The zl_email<>'' filter drops empty emails. NULL emails are dropped too, because a
            // comparison with NULL is never true. Sorting by zl_nr descending puts the highest
            // order number in row 0.
            da = new SqlDataAdapter("select zl_email, * from nex_wyp_SerZlecenia where zl_khid=@khid and zl_pojid=@pojid and zl_email<>'' order by zl_nr desc", conn);
            // Both ids go as string parameters, so SQL Server converts them when it compares them
            // with the columns.
            da.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
            da.SelectCommand.Parameters.AddWithValue("@pojid", textPojID.Text);
            DataTable dt = new DataTable();
            // Fill leaves an already open connection open, so it is closed on the next line.
            da.Fill(dt);
            conn.Close();
            // With no earlier order that has an email, the hint marks a first visit and the
            // current textEmail text is kept.
            if (dt.Rows.Count == 0)
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("To jest pierwsza wizyta", textEmail, textEmail.Width, 0, 5000);
                return;
            }
            // Only the top row is used. ToString turns a DBNull into an empty string.
            textEmail.Text = dt.Rows[0]["zl_email"].ToString(); 
        }
        /// <summary>
        /// Writes four checkbox states to the user settings and saves them. This runs on every
        /// close: the close button, a confirmed Escape, and a successful save.
        /// </summary>
        private void KalendarzSerwisAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.oknoKalendarzSerwisAddSerwisAutomatPojazd = chAutomatPojazd.Checked;
            Properties.Settings.Default.oknoKalendarzSerwisAddSerwisAutomatOdbiorca = chAutomatOdbiorca.Checked;
            Properties.Settings.Default.oknoKalendarzSerwisAddSerwisPrzepiszNrZostatniego = chPrzepiszNrZostatniejSerwis.Checked;
            Properties.Settings.Default.oknoKalendarzSerwisAddSerwisPrzepiszEmailZostatniego = chPrzepiszEmailZostatniejSerwis.Checked;
            Properties.Settings.Default.Save();
        }
       
        /// <summary>
        /// Closes without setting DialogResult. When the form is shown modally, the caller then
        /// gets Cancel, while btZapisz sets OK first.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the vehicle card in edit mode for the current vehicle id. On OK it copies twelve
        /// fields back, so the form shows the edits without querying again. An error icon is used
        /// here instead of the info icon.
        /// </summary>
        private void btPojazdKarta_Click(object sender, EventArgs e)
        {
            if ((textPojID.Text == "") ||(textPojID.Text=="0"))
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Wybierz " + btPojazd.Text, btPojazd, btPojazd.Width, 0, 5000);
                return;
            }
            try
            {
            pojazdyAdd pojAdd = new pojazdyAdd();
            // Both values are set before ShowDialog, so they are in place when the dialog opens.
            pojAdd.dodawanie = false;
            pojAdd.id_pojazdu = textPojID.Text;
         
            pojAdd.ShowDialog();
            // Any other result leaves the form's vehicle fields unchanged.
            if (pojAdd.DialogResult == DialogResult.OK)
            {
                textPojNrRej.Text = pojAdd.textRej.Text;
                textPojMarka.Text = pojAdd.textMarka.Text;
                textPojModel.Text = pojAdd.textModel.Text;
                textPojPojemnosc.Text = pojAdd.textPojemnosc.Text;
                textPojRokprod.Text = pojAdd.textRokprod.Text;
                textPojPaliwo.Text = pojAdd.cbPaliwo.Text;
                textPojVin.Text = pojAdd.textNrVin.Text;
                textPojW1.Text = pojAdd.textPw1.Text;
                textPojW2.Text = pojAdd.textPw2.Text;
                textPojW3.Text = pojAdd.textPw3.Text;
                textPojW4.Text = pojAdd.textPw4.Text;
                textMoc.Text = pojAdd.textMoc.Text;
            }
            }
            catch { }
        }

        /// <summary>
        /// Builds a mailto URI from textEmail with an empty subject and hands it to Process.Start.
        /// The text is used as typed, so spaces or other special characters are not escaped.
        /// </summary>
        private void pcEmail_Click(object sender, EventArgs e)
        {

            string doEmail = "";
            string tytul = "";
        
            try
            {
                doEmail = textEmail.Text;
            }
            catch { }
            // With no email, the URI is "mailto:?subject=", so the mail program opens with no
            // recipient.
            System.Diagnostics.Process.Start("mailto:" + doEmail + "?subject=" + tytul);
            
        }

        /// <summary>
        /// Copies the phone from the client card field into the order's phone field, replacing what
        /// was there.
        /// </summary>
        private void pcTelKartoteka_Click(object sender, EventArgs e)
        {
            textZlTelefon.Text = textTelefon.Text;
        }

        /// <summary>
        /// Runs przepiszTelOstatnieZlecenie on click. The email counterpart is
        /// pcEmailPoprzedniaWizyta_Click.
        /// </summary>
        private void pcTelPoprzedniaWizyta_Click(object sender, EventArgs e)
        {
            przepiszTelOstatnieZlecenie();
        }

        /// <summary>
        /// Opens the quick SMS dialog for the order's phone, textZlTelefon. zlecenieId is set only
        /// when textZlId holds a real id; otherwise it keeps the dialog's own default.
        /// </summary>
        private void pcSMSszybki_Click(object sender, EventArgs e)
        {
            SMSokno szybkiSMS = new SMSokno();
            szybkiSMS.ukryty = true;
            if (!(textZlId.Text == "0" || (textZlId.Text == "")))
            {
                szybkiSMS.zlecenieId = textZlId.Text;
            }
            szybkiSMS.textTelefon.Text = textZlTelefon.Text;
            // The message starts as a line break followed by the name in cbUzytkownik, so that
            // name ends up below whatever is typed.
            szybkiSMS.textWiadomosc.Text = "\r\n" + cbUzytkownik.Text;
            // Select(0, 0) puts the caret before the line break, and Select() gives the box focus,
            // so typing begins above the name line.
            szybkiSMS.textWiadomosc.Select(0, 0);
            szybkiSMS.textWiadomosc.Select();
            szybkiSMS.ShowDialog();
            // A confirmation hint appears only when the dialog returns OK.
            if (szybkiSMS.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybki, pcSMSszybki.Width, 0, 5000);
            }
        }

        /// <summary>
        /// Does the same as pcSMSszybki_Click but sends to the client card phone, textTelefon,
        /// instead of the order phone.
        /// </summary>
        private void pcSMSszybkiKh_Click(object sender, EventArgs e)
        {
            SMSokno szybkiSMS = new SMSokno();
            szybkiSMS.ukryty = true;
            if (!(textZlId.Text == "0" || (textZlId.Text == "")))
            {
                szybkiSMS.zlecenieId = textZlId.Text;
            }
            szybkiSMS.textTelefon.Text = textTelefon.Text;
            szybkiSMS.textWiadomosc.Text = "\r\n" + cbUzytkownik.Text;
            szybkiSMS.textWiadomosc.Select(0, 0);
            szybkiSMS.textWiadomosc.Select();
            szybkiSMS.ShowDialog();
            if (szybkiSMS.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybki, pcSMSszybki.Width, 0, 5000);
            }
        }

        /// <summary>
        /// Does the same copy as pcTelKartoteka_Click, from its own picture box.
        /// </summary>
        private void pcTelKartotekaKh_Click(object sender, EventArgs e)
        {
            textZlTelefon.Text = textTelefon.Text;
        }

        /// <summary>
        /// Runs przepiszEmailOstatnieZlecenie, which fills textEmail from the last order that has
        /// an email.
        /// </summary>
        private void pcEmailPoprzedniaWizyta_Click(object sender, EventArgs e)
        {
            przepiszEmailOstatnieZlecenie();
        }

        /// <summary>
        /// Opens the print dialog with the literal report kind and the vehicle id. A vehicle must
        /// be chosen first, with the same empty-or-"0" test used elsewhere.
        /// </summary>
        private void btHistoria_Click(object sender, EventArgs e)
        {
            if ((textPojID.Text == "" )||(textPojID.Text=="0"))
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz " + btPojazd.Text, btPojazd, btPojazd.Width, 0, 5000);
                return;
            }
            try
            {
                Drukuj wydruk = new Drukuj();
                wydruk.rodzajWydruku = "Historia napraw";
                wydruk.id = textPojID.Text;
                wydruk.ShowDialog();
            }
            catch { }
        }

        private void cbZlecenieWybierz_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        private void cbZlecenieWybierz_MouseCaptureChanged(object sender, EventArgs e)
        {
            
        }

      

        /// <summary>
        /// Opens the SMS scheduling dialog for this order. It needs a saved order (zlo_Id not "0")
        /// and a phone of at least seven characters after trimming.
        /// </summary>
        private void btPowiadomienieSMS_Click(object sender, EventArgs e)
        {
            if (zlo_Id == "0")
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Możliwość wygenerowania przypomnienia\r\nmożliwa po zapisie wizyty", btPowiadomienieSMS, btPowiadomienieSMS.Width, 0, 5000);
                return;
            }
            // The length test covers the empty case as well. For example, " 12345 " trims to 5
            // characters and is rejected.
            if ((textZlTelefon.Text.Trim() == "")||(textZlTelefon.Text.Trim().Length<7))
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wypełnij poprawnie nr telefonu do wizyty", textZlTelefon, textZlTelefon.Width, 0, 5000);
                return;
            }

            // The dialog gets the order id, a fixed document kind, a client label (symbol, a
            // space, then name), the plate, the dtKalOd date and a fixed hour of 8.
            HarmonogramSmsAdd smsAdd = new HarmonogramSmsAdd();
            smsAdd.id = zlo_Id;
            smsAdd.dokument = "SerwisWizyta";
            smsAdd.klient = lbSymbol.Text.Trim() + " " + lbNazwa.Text.Trim();
            smsAdd.pojazd = textPojNrRej.Text.Trim();
            smsAdd.dtData.Value = dtKalOd.Value;
            smsAdd.godz = 8;
            smsAdd.textTelefon.Text = textZlTelefon.Text;
            // Placeholders are replaced left to right, and each Replace sees the output of the
            // earlier ones. {zgloszenie} inserts the template's own original text with \n turned
            // into spaces. The later {marka}, {model} and {zalogowany} replacements then also
            // apply inside that copy, but its {data} has already been passed and stays as it is.
            smsAdd.textWiadomosc.Text = textWiadomoscOponyAdd.Text.Replace("{data}", dtKalOd.Text).Replace("{zgloszenie}", textWiadomoscOponyAdd.Text.ToString().Replace("\n", " ")).Replace("{marka}", textPojMarka.Text).Replace("{model}", textPojModel.Text).Replace("{zalogowany}", Properties.Settings.Default.programUzytkownikNazwiskoImie);
            smsAdd.ShowDialog();
           
        }

        /// <summary>
        /// Stores the current message text as the SMS template in the user settings and saves it at
        /// once.
        /// </summary>
        private void lbZapiszSmsSzablon_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoKalendarzSerwisAddSerwisWiadomoscSMS = textWiadomoscOponyAdd.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// KeyData.ToString() is "Escape" only for Escape with no modifier keys; Shift+Escape, for
        /// example, gives "Escape, Shift". The question defaults to No, and Yes closes the form,
        /// which runs the FormClosing settings save.
        /// </summary>
        private void KalendarzSerwisAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "Escape")
            {
                DialogResult dialogResult = MessageBox.Show("Zaniechać zmian.", "Zamknij", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// A first-row quantity above 0 shows the second row's group. polka1 takes Polka0's text on
        /// every change, including a change back to 0.
        /// </summary>
        private void nrIlosc1_ValueChanged(object sender, EventArgs e)
        {
            if (nrIlosc1.Value > 0)
            { gbPoz2.Visible = true;

            }
            polka1.Text = Polka0.Text;

        }

        /// <summary>
        /// A quantity above 0 in row 2 enables row 2's own fields and shows the row 3 group, so
        /// rows open one at a time. Going back to 0 hides or disables nothing.
        /// </summary>
        private void nrIlosc2_ValueChanged(object sender, EventArgs e)
        {
            if (nrIlosc2.Value > 0)
            {
                gbPoz3.Visible = true;
                wczytaj2.Visible = true;
                Rozmiar2.Enabled = true;
                Producent2.Enabled = true;
                Model2.Enabled = true;
                cbPrzeznaczenie2.Enabled = true;
                cbFelgi2.Enabled = true;
                Uwagi2.Enabled = true;
                polka2.Enabled = true;
                chZwrrot2.Enabled = true;
                dot2.Visible = true;dot2.Enabled = true;
                biezGl2.Visible = true; biezGl2.Enabled = true;
                seria2.Visible = true;seria2.Enabled = true;
            }
        }

        /// <summary>
        /// Does the same as nrIlosc2_ValueChanged for row 3, and shows the row 4 group.
        /// </summary>
        private void nrIlosc3_ValueChanged(object sender, EventArgs e)
        {
            if (nrIlosc3.Value > 0)
            {
                gbPoz4.Visible = true;
                wczytaj3.Visible = true;
                Rozmiar3.Enabled = true;
                Producent3.Enabled = true;
                Model3.Enabled = true;
                cbPrzeznaczenie3.Enabled = true;
                cbFelgi3.Enabled = true;
                Uwagi3.Enabled = true;
                polka3.Enabled = true;
                chZwrrot3.Enabled = true;
                dot3.Visible = true; dot3.Enabled = true;
                biezGl3.Visible = true; biezGl3.Enabled = true;
                seria3.Visible = true; seria3.Enabled = true;
            }
        }

        /// <summary>
        /// Does the same for row 4, and shows the row 5 group.
        /// </summary>
        private void nrIlosc4_ValueChanged(object sender, EventArgs e)
        {
            if (nrIlosc4.Value > 0)
            {
                gbPoz5.Visible = true;
                wczytaj4.Visible = true;
                Rozmiar4.Enabled = true;
                Producent4.Enabled = true;
                Model4.Enabled = true;
                cbPrzeznaczenie4.Enabled = true;
                cbFelgi4.Enabled = true;
                Uwagi4.Enabled = true;
                polka4.Enabled = true;
                chZwrrot4.Enabled = true;
                dot4.Visible = true; dot4.Enabled = true;
                biezGl4.Visible = true; biezGl4.Enabled = true;
                seria4.Visible = true; seria4.Enabled = true;
            }
        }

        /// <summary>
        /// Row 5 is the last row, so this enables only its own fields and reveals no further group.
        /// </summary>
        private void nrIlosc5_ValueChanged(object sender, EventArgs e)
        {
            if (nrIlosc5.Value > 0)
            {
                wczytaj5.Visible = true;
                Rozmiar5.Enabled = true;
                Producent5.Enabled = true;
                Model5.Enabled = true;
                cbPrzeznaczenie5.Enabled = true;
                cbFelgi5.Enabled = true;
                Uwagi5.Enabled = true;
                polka5.Enabled = true;
                chZwrrot5.Enabled = true;
                dot5.Visible = true; dot5.Enabled = true;
                biezGl5.Visible = true; biezGl5.Enabled = true;
                seria5.Visible = true; seria5.Enabled = true;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        
        //Zapisz
        private void btZapisz_Click_1(object sender, EventArgs e)
        {
            // Only an empty or whitespace vehicle id stops the save here; "0" is not rejected,
            // unlike in the other handlers.
            if (textPojID.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz pojazd");
                return;
            }
            if (textKhId.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz kontrahenta");
                return;
            }
            // The literal prompt text in Polka0 counts as no location, the same as an empty box.
            if (Polka0.Text.Trim() == ""||Polka0.Text.Trim()=="Wybierz lub wpisz")
            {
                MessageBox.Show("Wskaż lokalizację główną");
                return;
            }

            // Only the date parts are compared, so the end date must be at least one day after the
            // start. A range that starts and ends on the same day is rejected.
            if (dtKalDo.Value.Date <=dtKalOd.Value.Date)
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz prawidłowy zakres dat przechowywania\r\nData Do misi być większa od daty Od", dtKalDo, dtKalDo.Width, 0, 8000);
                return;
            }


            // When the programStandard setting is true, the save stops with a message before any
            // connection is opened.
            if (Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();

            try
            {
                // The timestamp is 15 digits: a two-digit year, then month, day, hours, minutes,
                // seconds and milliseconds. It fits in an Int64. Calling it N, the five rows get
                // the ids N+1 to N+5.
                string miliSekundy= DateTime.Now.ToString("yyMMddHHmmssfff");

                // The batch first deletes every position of the order, so the inserts that follow
                // replace the rows rather than add to them. This works the same for new and edited
                // orders.
                string zapytanie = "  delete from [nex_wyp_SerOponyPoz] where zlop_zloid= @zlo_id";
                // All five rows are added to the batch whatever their quantity, so rows with a
                // quantity of 0 are stored too. The if per index picks the controls for that row.
                for (int i = 1; i <= 5; i++)
                {
                    // Text values are trimmed, wrapped in quotes, and have each ' doubled; dot,
                    // biezGl and seria are not trimmed. "n0" rounds the quantity to a whole
                    // number, for example 4 becomes "4". The status is stored as the quoted text
                    // True or False. The final Replace runs after user text is inserted, so any
                    // "<>" typed into a field is removed as well.
                    if (i==1)
                       zapytanie += rPozycjeDodaj.Text.
                             Replace("<zlop_id>", (Convert.ToInt64(miliSekundy) + i).ToString()).
                             Replace("<zlop_zloid>", "@zlo_id").
                             Replace("<zlop_lp>",i.ToString()).
                             Replace("<zlop_ilosc>", nrIlosc1.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).
                             Replace("<zlop_rozmiar>", "'" +Rozmiar1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_producent>", "'" + Producent1.Text.ToString().Trim().Replace("'","''")+ "'").
                             Replace("<zlop_model>", "'" + Model1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_przeznaczenie>", "'" + cbPrzeznaczenie1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_felgi>", "'" + cbFelgi1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_uwagi>", "'" + Uwagi1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_lokalizacja>", "'" + polka1.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_status>", "'" + chZwrrot1.Checked.ToString() + "'").
                             Replace("<zlop_dot>","'" + dot1.Text.ToString().Replace("'", "''")+ "'").
                             Replace("<zlop_bieznikGlebokosc>", "'" + biezGl1.Text.ToString().Replace("'", "''") + "'").
                             Replace("<zlop_seria>", "'" +seria1.Text.ToString().Replace("'", "''") + "'").
                             Replace("<>","");
                    // Builds the same row as index 1 from the row 2 controls, with lp 2 and id
                    // N+2.
                    if (i==2)
                       zapytanie +=  rPozycjeDodaj.Text.
                             Replace("<zlop_id>", (Convert.ToInt64(miliSekundy) + i).ToString()).
                             Replace("<zlop_zloid>", "@zlo_id").
                             Replace("<zlop_lp>", i.ToString()).
                             Replace("<zlop_ilosc>", nrIlosc2.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).
                             Replace("<zlop_rozmiar>", "'" + Rozmiar2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_producent>", "'" + Producent2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_model>", "'" + Model2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_przeznaczenie>", "'" + cbPrzeznaczenie2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_felgi>", "'" + cbFelgi2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_uwagi>", "'" + Uwagi2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_lokalizacja>", "'" + polka2.Text.ToString().Trim().Replace("'", "''") + "'").
                             Replace("<zlop_status>", "'" + chZwrrot2.Checked.ToString() + "'").
                             Replace("<zlop_dot>", "'" + dot2.Text.ToString().Replace("'", "''") + "'").
                             Replace("<zlop_bieznikGlebokosc>", "'" + biezGl2.Text.ToString().Replace("'", "''") + "'").
                             Replace("<zlop_seria>", "'" + seria2.Text.ToString().Replace("'", "''") + "'").
                             Replace("<>", "");
                    // Builds the same row from the row 3 controls, with lp 3 and id N+3.
                    if (i == 3)
                        zapytanie += rPozycjeDodaj.Text.
                              Replace("<zlop_id>", (Convert.ToInt64(miliSekundy) + i).ToString()).
                              Replace("<zlop_zloid>", "@zlo_id").
                              Replace("<zlop_lp>", i.ToString()).
                              Replace("<zlop_ilosc>", nrIlosc3.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).
                              Replace("<zlop_rozmiar>", "'" + Rozmiar3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_producent>", "'" + Producent3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_model>", "'" + Model3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_przeznaczenie>", "'" + cbPrzeznaczenie3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_felgi>", "'" + cbFelgi3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_uwagi>", "'" + Uwagi3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_lokalizacja>", "'" + polka3.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_status>", "'" + chZwrrot3.Checked.ToString() + "'").
                              Replace("<zlop_dot>", "'" + dot3.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_bieznikGlebokosc>", "'" + biezGl3.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_seria>", "'" + seria3.Text.ToString().Replace("'", "''") + "'").
                              Replace("<>", "");
                    // Builds the same row from the row 4 controls, with lp 4 and id N+4.
                    if (i == 4)
                        zapytanie += rPozycjeDodaj.Text.
                              Replace("<zlop_id>", (Convert.ToInt64(miliSekundy) + i).ToString()).
                              Replace("<zlop_zloid>", "@zlo_id").
                              Replace("<zlop_lp>", i.ToString()).
                              Replace("<zlop_ilosc>", nrIlosc4.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).
                              Replace("<zlop_rozmiar>", "'" + Rozmiar4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_producent>", "'" + Producent4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_model>", "'" + Model4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_przeznaczenie>", "'" + cbPrzeznaczenie4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_felgi>", "'" + cbFelgi4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_uwagi>", "'" + Uwagi4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_lokalizacja>", "'" + polka4.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_status>", "'" + chZwrrot4.Checked.ToString() + "'").
                              Replace("<zlop_dot>", "'" + dot4.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_bieznikGlebokosc>", "'" + biezGl4.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_seria>", "'" + seria4.Text.ToString().Replace("'", "''") + "'").
                              Replace("<>", "");
                    // Builds the same row from the row 5 controls, with lp 5 and id N+5.
                    if (i == 5)
                        zapytanie += rPozycjeDodaj.Text.
                              Replace("<zlop_id>", (Convert.ToInt64(miliSekundy) + i).ToString()).
                              Replace("<zlop_zloid>", "@zlo_id").
                              Replace("<zlop_lp>", i.ToString()).
                              Replace("<zlop_ilosc>", nrIlosc5.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).
                              Replace("<zlop_rozmiar>", "'" + Rozmiar5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_producent>", "'" + Producent5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_model>", "'" + Model5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_przeznaczenie>", "'" + cbPrzeznaczenie5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_felgi>", "'" + cbFelgi5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_uwagi>", "'" + Uwagi5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_lokalizacja>", "'" + polka5.Text.ToString().Trim().Replace("'", "''") + "'").
                              Replace("<zlop_status>", "'" + chZwrrot5.Checked.ToString() + "'").
                              Replace("<zlop_dot>", "'" + dot5.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_bieznikGlebokosc>", "'" + biezGl5.Text.ToString().Replace("'", "''") + "'").
                              Replace("<zlop_seria>", "'" + seria5.Text.ToString().Replace("'", "''") + "'").
                              Replace("<>", "");
                }

                // The delete and the five inserts run as one command. The single @zlo_id parameter
                // serves all of them, and a timeout of 0 sets no time limit.
                SqlCommand cmd; cmd = new SqlCommand(zapytanie, conn);
                cmd.Parameters.AddWithValue("@zlo_id", zlo_Id);
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();


                    // dodawanie picks the template: true gives the insert template, false gives
                    // the update template. Both use the same placeholders.
                    string zapytanieNaglowek = rNaglowekDodaj.Text;
                    if (dodawanie == false)
                    {
                        zapytanieNaglowek = rNaglowekPopraw.Text;
                    }
                    // The status goes in unquoted from SelectedValue, and a null value would
                    // throw, which the catch below reports. zlo_nr becomes the table-wide maximum
                    // plus 1, or 1 when the table is empty. zlo_nrpelny takes the highest zlo_nr
                    // within the same year and symbol, adds 1, and appends lbZlecNrPelny without
                    // "Nr: (AUTO)". For example, with a maximum of 41 and a suffix of "/X" it
                    // becomes "42/X". Prices use "n2", so 150 becomes "150.00".
                    zapytanieNaglowek = zapytanieNaglowek.
                    Replace("<zlo_id>", "@zlo_id").
                    Replace("<zlo_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie + "'").
                    Replace("<zlo_status>", cbOpoStatus.SelectedValue.ToString()).
                    Replace("<zlo_rodzaj>", "0").
                    Replace("<zlo_dataDokumentu>", "@zlo_dataDokumentu").
                    Replace("<zlo_dataOd>", "@zlo_dataOd").
                    Replace("<zlo_dataDo>", "@zlo_dataDo").  
                    Replace("<zlo_lokalizacja>", "'" + Polka0.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_nr>", "(select ISNULL( MAX(zlo_nr),0)+1 from [nex_wyp_SerOpony])").
                    Replace("<zlo_nrroz>", "'" + textSymbolZlec.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_mc>", "'" + lbMc.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_rok>", "@zlo_rok").
                    Replace("<zlo_nrpelny>", "(select CONVERT(varchar(10), (select ISNULL( MAX(zlo_nr),0)+1 from [nex_wyp_SerOpony] where zlo_rok=@zlo_rok and zlo_nrroz='" + textSymbolZlec.Text.Replace("'", "''") + "')) +'" + lbZlecNrPelny.Text.Replace("Nr: (AUTO)", "").Replace("'", "''") + "')").
                      
                    Replace("<zlo_khid>", "@zlo_khid").
                    Replace("<zlo_khSymbol>", "'" + lbSymbol.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_KhNazwa>", "'" + lbNazwa.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_KhMiasto>", "'" + lbMiasto.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_KhUlica>", "'" + lbUlica.Text.Trim().Replace("'", "''") + "'").
                    Replace("<zlo_KhNip>", "'" + lbNip.Text.Trim().Replace("'", "''") + "'").
                    
                    Replace("<zlo_pojid>", "@zlo_pojid").
                    Replace("<zlo_zgloszenieklienta>", "''").
                    Replace("<zlo_uwagi>", "'" + textUwagi.Text.Replace("'","''")+ "'").
                    Replace("<zlo_uwagiukryte>", "'" + textUwagiUkryte.Text.Replace("'", "''") + "'").
                    Replace("<zlo_handlowiec>", "'" + cbUzytkownik.Text.Replace("'", "''")+"'").
                    Replace("<zlo_mechanik>", "''").
                    Replace("<zlo_telefon>", "'" + textZlTelefon.Text.ToString().Replace("'", "''") + "'").
                    Replace("<zlo_email>", "'" + textEmail.Text.ToString().Replace("'", "''") + "'").
                    Replace("<zlo_wlasne1>", "'" + textZlPw1.Text.Replace("'","''")+ "'").
                    Replace("<zlo_wlasne2>", "'" + textZlPw2.Text.Replace("'", "''") + "'").
                    Replace("<zlo_wlasne3>", "''").
                    Replace("<zlo_wlasne4>", "''").
                    Replace("<zlo_wlasne5>", "''").
                    Replace("<zlo_wlasne6>", "''").
                    Replace("<zlo_dokid>", "-100").
                    Replace("<zlo_doknrpelny>", "''").
                    Replace("<zlo_wartoscUslugiN>", "0").
                    Replace("<zlo_cenaPrzechowania>", nrCenaPrzechowania.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "")).
                    Replace("<zlo_cenaWymiany>", nrCenaKolejnaWymiana.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "")).
                    Replace("<zlo_wartoscOpon>", nrCenaWartoscOpon.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "")).
                    Replace("<zlo_khTelefon>", "'" + textTelefon.Text.Replace("'","''") + "'").
                    Replace("@@##$$", "");

                	
                // A new command is built, so every parameter is added again, @zlo_id included.
                cmd = new SqlCommand(zapytanieNaglowek, conn);
                cmd.Parameters.AddWithValue("@zlo_id", zlo_Id);
                // The three dates are the pickers' displayed text with hyphens removed. A
                // yyyy-MM-dd display becomes yyyyMMdd, and any other format passes through with
                // only its hyphens stripped.
                cmd.Parameters.AddWithValue("@zlo_dataDokumentu", dtKalZdnia.Text.ToString().Replace("-", ""));
                cmd.Parameters.AddWithValue("@zlo_dataOd", dtKalOd.Text.ToString().Replace("-", ""));
                cmd.Parameters.AddWithValue("@zlo_dataDo", dtKalDo.Text.ToString().Replace("-", ""));
                // lbRok's text feeds both the year column and the per-year numbering subquery in
                // zlo_nrpelny.
                cmd.Parameters.AddWithValue("@zlo_rok", lbRok.Text);
                cmd.Parameters.AddWithValue("@zlo_khid", textKhId.Text);
                cmd.Parameters.AddWithValue("@zlo_pojid", textPojID.Text);
                cmd.ExecuteNonQuery();

                // On success the caller gets OK, and the close runs the FormClosing settings save.
                DialogResult = DialogResult.OK;
                Close();
            }
                catch (Exception ex)
            {
                // Any error in either command is shown, and the form stays open so the user can
                // correct it. The finally block closes the connection on both paths.
                MessageBox.Show(ex.Message);
                return;
                }
            finally { conn.Close(); }
        }

        private void btPowiadomienieSMS_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds storage places numbered 1 to N, from nrPolkaGeneruj, one INSERT each. With N=3 and
        /// symbol S the places are "1/S/OPONY", "2/S/OPONY" and "3/S/OPONY". A failing insert is
        /// skipped and the loop goes on; with N=0 nothing is inserted, but the done message still
        /// shows.
        /// </summary>
        private void liGenerujMagazyn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This message box blocks until it is dismissed, so the inserts start only after the
            // user clicks it.
            MessageBox.Show("Czekaj cierpliwie może to chwilę zająć, wynik wyświetli się po wykonaniu");
            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();
            int ileMax = (int)nrPolkaGeneruj.Value;
            for (int i=1;i<=ileMax;i++)
            {
                
                string zapytanie = " INSERT INTO [nex_wyp_SerOponyMagazyn]"+
                                   "([zlop_miejsce])"+
                                   "VALUES( '" + i.ToString() + "/" + Properties.Settings.Default.ProgramSymbolZlec.Replace("'", "''") +"/OPONY') ";

                SqlCommand cmd;
                cmd = new SqlCommand(zapytanie, conn);
                cmd.CommandTimeout = 0;
                try { cmd.ExecuteNonQuery(); } catch { }

             
            }
            conn.Close();
            MessageBox.Show("Wykonano");

        }

        /// <summary>
        /// Calls filtry each time the checkbox is clicked with the mouse.
        /// </summary>
        private void chPolkiDostepne_MouseClick(object sender, MouseEventArgs e)
        {
            filtry();
        }

        /// <summary>
        /// Copies row 1's descriptive fields into row 2. Quantity and the return checkbox are not
        /// copied. Pressing wczytaj2 to wczytaj5 in turn carries row 1's values down to row 5.
        /// </summary>
        private void wczytaj2_Click(object sender, EventArgs e)
        {
            Rozmiar2.Text = Rozmiar1.Text;
            Producent2.Text = Producent1.Text;
            Model2.Text = Model1.Text;
            cbPrzeznaczenie2.Text = cbPrzeznaczenie1.Text;
            cbFelgi2.Text = cbFelgi1.Text;
            Uwagi2.Text = Uwagi1.Text;
            polka2.Text = polka1.Text;
            dot2.Text=dot1.Text;
            biezGl2.Text = biezGl1.Text;
            seria2.Text= seria1.Text;
        }

        /// <summary>
        /// Copies row 2 into row 3 in the same way as wczytaj2_Click.
        /// </summary>
        private void wczytaj3_Click(object sender, EventArgs e)
        {
            Rozmiar3.Text = Rozmiar2.Text;
            Producent3.Text = Producent2.Text;
            Model3.Text = Model2.Text;
            cbPrzeznaczenie3.Text = cbPrzeznaczenie2.Text;
            cbFelgi3.Text = cbFelgi2.Text;
            Uwagi3.Text = Uwagi2.Text;
            polka3.Text = polka2.Text;
            dot3.Text = dot2.Text;
            biezGl3.Text = biezGl2.Text;
            seria3.Text = seria2.Text;
        }

        /// <summary>
        /// Copies row 3 into row 4 in the same way.
        /// </summary>
        private void wczytaj4_Click(object sender, EventArgs e)
        {
            Rozmiar4.Text = Rozmiar3.Text;
            Producent4.Text = Producent3.Text;
            Model4.Text = Model3.Text;
            cbPrzeznaczenie4.Text = cbPrzeznaczenie3.Text;
            cbFelgi4.Text = cbFelgi3.Text;
            Uwagi4.Text = Uwagi3.Text;
            polka4.Text = polka3.Text;
            dot4.Text = dot3.Text;
            biezGl4.Text = biezGl3.Text;
            seria4.Text = seria3.Text;
        }

        /// <summary>
        /// Copies row 4 into row 5 in the same way.
        /// </summary>
        private void wczytaj5_Click(object sender, EventArgs e)
        {
            Rozmiar5.Text = Rozmiar4.Text;
            Producent5.Text = Producent4.Text;
            Model5.Text = Model4.Text;
            cbPrzeznaczenie5.Text = cbPrzeznaczenie4.Text;
            cbFelgi5.Text = cbFelgi4.Text;
            Uwagi5.Text = Uwagi4.Text;
            polka5.Text = polka4.Text;
            dot5.Text = dot4.Text;
            biezGl5.Text = biezGl4.Text;
            seria5.Text = seria4.Text;
        }

        private void Polka0_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
