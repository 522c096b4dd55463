using System;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class Slowniki
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Sekcja Stanowiska

        private void btStanowiskaTimeNEX_Click(object sender, EventArgs e)
        {
            string wiersz = "";
            try
            {
                wiersz = dgvSlownik.CurrentRow.Cells[0].Value.ToString();
            }
            catch
            {
            }

            ukryj();

            program = "TimeNEX";

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbStanowiska.Dock = System.Windows.Forms.DockStyle.Fill;
            gbStanowiska.BringToFront();
            gbStanowiska.Visible = true;
            dgvSlownik.Visible = true;

            System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
            polaczenie.Open();
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("select zls_id id,zls_nazwa Nazwa,zls_oddzial [Oddział],CAST(CASE zls_del WHEN 1 THEN 1 ELSE 0 END AS BIT)  [Zablokowany ] from nex_wyp_SerStanowiska where zls_program=@program and zls_przeznaczenie=@przeznaczenie order by zls_nazwa", polaczenie);
            adapter.SelectCommand.Parameters.AddWithValue("@program", program);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Convert.ToString(Properties.Settings.Default.programWybranyPrzeznaczenie));
            System.Data.DataTable dt = new System.Data.DataTable();
            adapter.Fill(dt);
            polaczenie.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = dt;
            dgvSlownik.Refresh();

            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                if (kol.Name == "id" || kol.Name == "rezm_haslo" || kol.Name == "rezr_kG" || kol.Name == "rezr_kB" || kol.Name == "DEL")
                { kol.Visible = false; }

                if (kol.Name == "Opis" || kol.Name == "Wartość")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Prow.usł." || kol.Name == "Prow.tow." || kol.Name == "Upr.")
                {
                    kol.DefaultCellStyle.Format = "n0";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }

            try
            {
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0));
            }
            catch
            {
            }

            this.textStanowiskoOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

            znajdzWiersz(wiersz);


        }



        #endregion

        #region Sekcja Handlowcy
        private void btHandlowcyPoczta_Click(object sender, EventArgs e)
        {
            if (btHandlowcyZapisz.Text != "Popraw")
            {
                MessageBox.Show("Wybierz handlowca");
                return;
            }

            slownikiEmail okno = new slownikiEmail();
            okno.idHandlowiec = textHandlowcyId.Text;
            okno.Text = okno.Text + " - " + textNazwisko.Text + " " + textImie.Text;

            okno.ShowDialog();

        }
        private void btHandlowcyUprawnienia_Click(object sender, EventArgs e)
        {
            if (btHandlowcyZapisz.Text != "Popraw")
            {
                MessageBox.Show("Wybierz handlowca");
                return;
            }

            if (textHandlowcyId.Text == "1")
            {
                MessageBox.Show("Szef ma uprawnienia do wszystkiego. Wybierz innego pracownika");
                return;
            }


            slownikUprawnienia okno = new slownikUprawnienia();
            okno.idHandlowiec = textHandlowcyId.Text;
            okno.Text = okno.Text + " - " + textNazwisko.Text + " " + textImie.Text;

            okno.ShowDialog();
        }


        #endregion

        #region Sekcja Mechanicy
        private void btMechMenadzer_Click(object sender, EventArgs e)
        {
            if (btMechZapisz.Text != "Popraw")
            {
                MessageBox.Show("Wybierz pracownika");
                return;
            }

            slownikiMenadzer okno = new slownikiMenadzer();
            okno.tryb = "pracownik";
            okno.pracId = textMechId.Text;

            okno.ShowDialog();

        }
        #endregion

        #region Sekcja Akordy

        private void btAkordy_Click(object sender, EventArgs e)
        {
            string wiersz = "";
            try
            {
                wiersz = dgvSlownik.CurrentRow.Cells[0].Value.ToString();
            }
            catch
            {
            }


            ukryj();

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            gbAkord.Dock = System.Windows.Forms.DockStyle.Fill;
            gbAkord.BringToFront();
            gbAkord.Visible = true;
            dgvSlownik.Visible = true;

            System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
            polaczenie.Open();
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(" SELECT [aks_id] id,[aks_nazwa] Nazwa ,[aks_opis] Opis ,[aks_stawka] Stawka,[aks_ilosc] Ilość FROM  [nex_wyp__sl_akord] order by aks_nazwa ", polaczenie);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapter.Fill(dt);
            polaczenie.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = dt;
            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                if (kol.Name == "id")
                { kol.Visible = false; }

                if (kol.Name == "Opis" || kol.Name == "Nazwa")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Stawka")
                {
                    kol.DefaultCellStyle.Format = "n2";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                if (kol.Name == "Ilość")
                {
                    kol.DefaultCellStyle.Format = "n3";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }


            }

            try
            {
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0));
            }
            catch
            {
            }

            znajdzWiersz(wiersz);
        }

        private void btAkZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("Opcja dostępna w wersji PRO");
                return;
            }

            if (btAkZapisz.Text == "Dodaj")
            {
                if (textAkNazwa.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę");
                    return;
                }


                System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                polaczenie.Open();
                try
                {
                    string sqlDodaj = @" INSERT INTO [nex_wyp__sl_akord]
           ([aks_id]
           ,[aks_nazwa]
           ,[aks_opis]
           ,[aks_stawka]
           ,[aks_ilosc])
     VALUES
           ((select isnull(max([aks_id])+1,1)  from [nex_wyp__sl_akord])
           ,@aks_nazwa
           ,@aks_opis
           ,@aks_stawka
           ,@aks_ilosc)";


                    System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlDodaj, polaczenie);
                    sqlComm.Parameters.AddWithValue("@aks_nazwa", textAkNazwa.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@aks_opis", textAkOpis.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@aks_stawka", Math.Round(nrAkStawka.Value, 2, MidpointRounding.AwayFromZero));
                    sqlComm.Parameters.AddWithValue("@aks_ilosc", Math.Round(nrAkIlosc.Value, 3, MidpointRounding.AwayFromZero));
                    sqlComm.ExecuteNonQuery();

                    polaczenie.Close();
                    btAkordy_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            if (btAkZapisz.Text == "Popraw")
            {
                if (textAkNazwa.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę");
                    return;
                }

                System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                polaczenie.Open();
                try
                {
                    string sqlPopr = @" UPDATE  [nex_wyp__sl_akord]
   SET [aks_nazwa] = @aks_nazwa
      ,[aks_opis] = @aks_opis
      ,[aks_stawka] = @aks_stawka
      ,[aks_ilosc] = @aks_ilosc
 WHERE  [aks_id]=@aks_id ";

                    System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlPopr, polaczenie);
                    sqlComm.Parameters.AddWithValue("@aks_id", textAkId.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@aks_nazwa", textAkNazwa.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@aks_opis", textAkOpis.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@aks_stawka", Math.Round(nrAkStawka.Value, 2, MidpointRounding.AwayFromZero));
                    sqlComm.Parameters.AddWithValue("@aks_ilosc", Math.Round(nrAkIlosc.Value, 3, MidpointRounding.AwayFromZero));
                    sqlComm.ExecuteNonQuery();

                    polaczenie.Close();
                    btAkordy_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btAkUsun_Click(object sender, EventArgs e)
        {
            DialogResult dg = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);

            if (dg == DialogResult.Yes)
            {
                if (btAkZapisz.Text == "Popraw")
                {
                    System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                    polaczenie.Open();
                    try
                    {
                        string sqlUsun = "delete from  [nex_wyp__sl_akord] where [aks_id]=@aks_id ";

                        System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlUsun, polaczenie);
                        sqlComm.Parameters.AddWithValue("@aks_id", textAkId.Text);
                        sqlComm.ExecuteNonQuery();

                        polaczenie.Close();
                        btAkordy_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Sekcja Szablony

        private void label42_Click(object sender, EventArgs e)
        {
            if (cbWzorceWydrukowRodzajFiltr.Text != "WSZYSTKIE")
            {
                cbWzorceWydrukowRodzaj.Text = cbWzorceWydrukowRodzajFiltr.Text;
            }
        }
        #endregion

        #region Sekcja Kategorie

        private void btKatUsun_Click(object sender, EventArgs e)
        {
            DialogResult dg = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);

            if (dg == DialogResult.Yes)
            {
                if (btKatZapisz.Text == "Popraw")
                {
                    if (textKatId.Text == "1")
                    {
                        MessageBox.Show("Nie można usunąć kategorii głównej.");
                        return;
                    }

                    System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                    polaczenie.Open();
                    try
                    {
                        string sqlUsun = "delete from  [nex_wyp__sl_kategorie] where [kat_id]=@kat_id ";

                        System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlUsun, polaczenie);
                        sqlComm.Parameters.AddWithValue("@kat_id", textKatId.Text);
                        sqlComm.ExecuteNonQuery();

                        polaczenie.Close();
                        btKategorie_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        private void btKategorie_Click(object sender, EventArgs e)
        {
            string wiersz = "";

            try
            {
                wiersz = dgvSlownik.CurrentRow.Cells[0].Value.ToString();
            }
            catch
            {
            }

            ukryj();

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            gbKategorie.BringToFront();
            gbKategorie.Visible = true;
            dgvSlownik.Visible = true;

            System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
            polaczenie.Open();
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(@" SELECT [kat_id] id
      ,[kat_nazwa] Nazwa
      ,[kat_opis] Opis
      ,[kat_sprzed] Sprzedaż
      ,[kat_zakup] Zakup
      ,[kat_rozliczenia] Rozliczenia
      ,[kat_zlecenia] Zlecenia
  FROM [nex_wyp__sl_kategorie] order by kat_nazwa ", polaczenie);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapter.Fill(dt);
            polaczenie.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = dt;
            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                if (kol.Name == "id")
                { kol.Visible = false; }

                if (kol.Name == "Opis" || kol.Name == "Nazwa")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Sprzedaż" || kol.Name == "Zlecenia" || kol.Name == "Zakup" || kol.Name == "Rozliczenia")
                {
                    kol.Width = 30;
                }


            }

            try
            {
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0));
                dgvSlownik.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch
            {
            }

            znajdzWiersz(wiersz);
        }
        private void btKatZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("Opcja dostępna w wersji PRO");
                return;
            }

            if (btKatZapisz.Text == "Dodaj")
            {
                if (textKatNazwa.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę");
                    return;
                }

                System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                polaczenie.Open();
                try
                {
                    string sqlDodaj = @" INSERT INTO [nex_wyp__sl_kategorie]
           ([kat_id]
           ,[kat_nazwa]
           ,[kat_opis]
           ,[kat_sprzed]
           ,[kat_zakup]
           ,[kat_rozliczenia]
           ,[kat_zlecenia])
     VALUES
           ((select isnull(max([kat_id])+1,1)  from [nex_wyp__sl_kategorie])
           ,@kat_nazwa
           ,@kat_opis
           ,@kat_sprzed
           ,@kat_zakup
           ,@kat_rozliczenia
           ,@kat_zlecenia)";


                    System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlDodaj, polaczenie);
                    sqlComm.Parameters.AddWithValue("@kat_nazwa", textKatNazwa.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@kat_opis", textKatOpis.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@kat_sprzed", Convert.ToInt16(chKatSprzedaz.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_zakup", Convert.ToInt16(chKatZakup.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_rozliczenia", Convert.ToInt16(chKatRozliczenia.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_zlecenia", Convert.ToInt16(chKatZlecenia.Checked));
                    sqlComm.ExecuteNonQuery();

                    polaczenie.Close();
                    btKategorie_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            if (btKatZapisz.Text == "Popraw")
            {
                if (textKatNazwa.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę");
                    return;
                }

                System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(polacz);
                polaczenie.Open();
                try
                {
                    string sqlPopr = @" UPDATE [nex_wyp__sl_kategorie]
   SET [kat_nazwa] = @kat_nazwa
      ,[kat_opis] = @kat_opis
      ,[kat_sprzed] = @kat_sprzed
      ,[kat_zakup] = @kat_zakup
      ,[kat_rozliczenia] = @kat_rozliczenia
      ,[kat_zlecenia] = @kat_zlecenia  
 WHERE  [kat_id]=@kat_id ";
                    System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(sqlPopr, polaczenie);
                    sqlComm.Parameters.AddWithValue("@kat_id", textKatId.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@kat_nazwa", textKatNazwa.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@kat_opis", textKatOpis.Text.Trim());
                    sqlComm.Parameters.AddWithValue("@kat_sprzed", Convert.ToInt16(chKatSprzedaz.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_zakup", Convert.ToInt16(chKatZakup.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_rozliczenia", Convert.ToInt16(chKatRozliczenia.Checked));
                    sqlComm.Parameters.AddWithValue("@kat_zlecenia", Convert.ToInt16(chKatZlecenia.Checked));
                    sqlComm.ExecuteNonQuery();

                    polaczenie.Close();
                    btKategorie_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region Sekcja Profile
        private void btZlecTypPodKolor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textZlecTypPodKolor.BackColor;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                textZlecTypPodKolor.BackColor = colorDialog1.Color;
                textZlecTypPodKolor.Refresh();
            }
        }

        #endregion

        #region Sekcja Różne

        private void btListaZadan_Click(object sender, EventArgs e)
        {
            ukryj();

            slownik1 okno = new slownik1();
            okno.typSlownik = "Lista zadań";

            okno.ShowDialog();
        }

        private void btListaZadanWynik_Click(object sender, EventArgs e)
        {
            ukryj();

            slownik1 okno = new slownik1();
            okno.typSlownik = "Lista zadań wynik";

            okno.ShowDialog();
        }

        private void btNaglowkiWydrukow_Click(object sender, EventArgs e)
        {
            ukryj();

            slownik1 okno = new slownik1();
            okno.typSlownik = "Nagłówki oddziałów";

            okno.ShowDialog();
        }
        #endregion

        #region Sekcja Szablony
        private void chWzorceWydrukowDrukarkaInna_CheckedChanged(object sender, EventArgs e)
        {
            if (chWzorceWydrukowDrukarkaInna.Checked == false) { cbWzorceWydrukowDrukarkaInna.Enabled = false; }
            else
            { cbWzorceWydrukowDrukarkaInna.Enabled = true; }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Dostępne autoteksty:\r\n{rNr} = numer dokumentu");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Dostępne autoteksty:\r\n{rNr} = numer dokumentu\r\n" + 
            "{uZalogowany} = e-mail Imię i Nazwisko zalogowanego\r\n{uEmail} = e-mail użytkownika zalogowanego\r\n" +
            "{uTelefon} = telefon użytkownika zalogowanego");
        }
        #endregion

        private void Slowniki_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "G, Control")
            { this.textHaslo.UseSystemPasswordChar = false; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ukryj();

            slownik1 okno = new slownik1();
            okno.typSlownik = "Pola własne PRO";

            okno.ShowDialog();
        }
    }
}
