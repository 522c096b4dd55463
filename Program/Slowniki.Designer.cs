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

        public Slowniki()
        {
            InitializeComponent();
        }

        string polacz = Properties.Settings.Default.connectString;
        string program = "SerwisGT";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the dictionaries window: the list of dictionaries on the left, the rows on top and the edit group of the chosen dictionary below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSlownik = new System.Windows.Forms.DataGridView();
            this.gbHandlowcy = new System.Windows.Forms.GroupBox();
            this.chHandlowiec = new System.Windows.Forms.CheckBox();
            this.chHandlowiecPilnuj = new System.Windows.Forms.CheckBox();
            this.btHandlowcyZapisz = new System.Windows.Forms.Button();
            this.textNazwisko = new System.Windows.Forms.TextBox();
            this.textImie = new System.Windows.Forms.TextBox();
            this.nrUpr = new System.Windows.Forms.NumericUpDown();
            this.nrProwUs = new System.Windows.Forms.NumericUpDown();
            this.nrProwTw = new System.Windows.Forms.NumericUpDown();
            this.textHaslo = new System.Windows.Forms.TextBox();
            this.textHandlowcyLoginInne = new System.Windows.Forms.TextBox();
            this.textHandlowcyHasloInne = new System.Windows.Forms.TextBox();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.textHandlowcyId = new System.Windows.Forms.TextBox();
            this.gbWzorceWydrukow = new System.Windows.Forms.GroupBox();
            this.cbWzorceWydrukowRodzajFiltr = new System.Windows.Forms.ComboBox();
            this.laPrzenies = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btWzorceWydrukowZapisz = new System.Windows.Forms.Button();
            this.textWzorceWydrukowNazwa = new System.Windows.Forms.TextBox();
            this.textWzorceWydrukowId = new System.Windows.Forms.TextBox();
            this.chWzorceWydrukow = new System.Windows.Forms.CheckBox();
            this.chWzorceTwPw1 = new System.Windows.Forms.CheckBox();
            this.chWzorceTwPw2 = new System.Windows.Forms.CheckBox();
            this.nrWzorceWydrukowMl = new System.Windows.Forms.NumericUpDown();
            this.nrWzorceWydrukowMp = new System.Windows.Forms.NumericUpDown();
            this.nrWzorceWydrukowMg = new System.Windows.Forms.NumericUpDown();
            this.nrWzorceWydrukowMd = new System.Windows.Forms.NumericUpDown();
            this.cbWzorceWydrukowRodzaj = new System.Windows.Forms.ComboBox();
            this.nrWzorceKopii = new System.Windows.Forms.NumericUpDown();
            this.chWzorceWydrukowDrukarkaInna = new System.Windows.Forms.CheckBox();
            this.cbWzorceWydrukowDrukarkaInna = new System.Windows.Forms.ComboBox();
            this.textWzorceWydrukowNazwaEmail = new System.Windows.Forms.TextBox();
            this.textWzorceWydrukowNazwaEmailTresc = new System.Windows.Forms.TextBox();
            this.gbMechanicy = new System.Windows.Forms.GroupBox();
            this.textMechOddzial = new System.Windows.Forms.TextBox();
            this.chMechBlokada = new System.Windows.Forms.CheckBox();
            this.btMechZapisz = new System.Windows.Forms.Button();
            this.textMechNazwisko = new System.Windows.Forms.TextBox();
            this.textMechImie = new System.Windows.Forms.TextBox();
            this.textMechAkronim = new System.Windows.Forms.TextBox();
            this.nrMechUslugi = new System.Windows.Forms.NumericUpDown();
            this.nrMechTowar = new System.Windows.Forms.NumericUpDown();
            this.textMechHaslo = new System.Windows.Forms.TextBox();
            this.textMechTel = new System.Windows.Forms.TextBox();
            this.textMechEmail = new System.Windows.Forms.TextBox();
            this.textMechId = new System.Windows.Forms.TextBox();
            this.gbStatusRez = new System.Windows.Forms.GroupBox();
            this.btStatusRezUsun = new System.Windows.Forms.Button();
            this.textStatusRezID = new System.Windows.Forms.TextBox();
            this.textStatusRezNazwa = new System.Windows.Forms.TextBox();
            this.textStatusRezKolor = new System.Windows.Forms.TextBox();
            this.chStatusRez = new System.Windows.Forms.CheckBox();
            this.nrStatusRezKolejnosc = new System.Windows.Forms.NumericUpDown();
            this.cbStatusRezGlowny = new System.Windows.Forms.ComboBox();
            this.btStatusRezZapisz = new System.Windows.Forms.Button();
            this.gbZlecStatus = new System.Windows.Forms.GroupBox();
            this.btZlecStatusZapisz = new System.Windows.Forms.Button();
            this.textZlecStatusID = new System.Windows.Forms.TextBox();
            this.textZlecStatusSymbol = new System.Windows.Forms.TextBox();
            this.textZlecStatusNazwa = new System.Windows.Forms.TextBox();
            this.textZlecStatusNazwaWlasna = new System.Windows.Forms.TextBox();
            this.chZlecStatusUkryj = new System.Windows.Forms.CheckBox();
            this.nrZlecStatusKolejnosc = new System.Windows.Forms.NumericUpDown();
            this.gbKategorie = new System.Windows.Forms.GroupBox();
            this.btKatUsun = new System.Windows.Forms.Button();
            this.textKatId = new System.Windows.Forms.TextBox();
            this.textKatOpis = new System.Windows.Forms.TextBox();
            this.textKatNazwa = new System.Windows.Forms.TextBox();
            this.chKatSprzedaz = new System.Windows.Forms.CheckBox();
            this.chKatZakup = new System.Windows.Forms.CheckBox();
            this.chKatRozliczenia = new System.Windows.Forms.CheckBox();
            this.chKatZlecenia = new System.Windows.Forms.CheckBox();
            this.btKatZapisz = new System.Windows.Forms.Button();
            this.gbZlecTyp = new System.Windows.Forms.GroupBox();
            this.btZlecTypUsun = new System.Windows.Forms.Button();
            this.textZlecTypID = new System.Windows.Forms.TextBox();
            this.textZlecTypSymbol = new System.Windows.Forms.TextBox();
            this.textZlecTypNazwa = new System.Windows.Forms.TextBox();
            this.textZlecTypNazwaWlasna = new System.Windows.Forms.TextBox();
            this.textZlecTypKolor = new System.Windows.Forms.TextBox();
            this.chZlecTyp = new System.Windows.Forms.CheckBox();
            this.textZlecTypKolejnosc = new System.Windows.Forms.NumericUpDown();
            this.btZlecTypZapisz = new System.Windows.Forms.Button();
            this.btZlecTyp = new System.Windows.Forms.Button();
            this.gbZlecTypPod = new System.Windows.Forms.GroupBox();
            this.btZlecTypPodUsun = new System.Windows.Forms.Button();
            this.textZlecTypPodID = new System.Windows.Forms.TextBox();
            this.textZlecTypPodSymbol = new System.Windows.Forms.TextBox();
            this.textZlecTypPodNazwa = new System.Windows.Forms.TextBox();
            this.textZlecTypPodNazwaWlasna = new System.Windows.Forms.TextBox();
            this.textZlecTypPodKolor = new System.Windows.Forms.TextBox();
            this.chZlecTypPod = new System.Windows.Forms.CheckBox();
            this.textZlecTypPodKolejnosc = new System.Windows.Forms.NumericUpDown();
            this.btZlecTypPodZapisz = new System.Windows.Forms.Button();
            this.btZlecTypPod = new System.Windows.Forms.Button();
            this.gbRodzWyp = new System.Windows.Forms.GroupBox();
            this.btRodzWypUsun = new System.Windows.Forms.Button();
            this.textRodzWypID = new System.Windows.Forms.TextBox();
            this.textRodzWypNazwa = new System.Windows.Forms.TextBox();
            this.textRodzWypKolor = new System.Windows.Forms.TextBox();
            this.chRodzWyp = new System.Windows.Forms.CheckBox();
            this.cbRodzajWypFakturowanie = new System.Windows.Forms.ComboBox();
            this.btRodzWypZapisz = new System.Windows.Forms.Button();
            this.btHandlowcyUsun = new System.Windows.Forms.Button();
            this.btMechUsun = new System.Windows.Forms.Button();
            this.gbAkord = new System.Windows.Forms.GroupBox();
            this.btAkUsun = new System.Windows.Forms.Button();
            this.textAkId = new System.Windows.Forms.TextBox();
            this.textAkNazwa = new System.Windows.Forms.TextBox();
            this.textAkOpis = new System.Windows.Forms.TextBox();
            this.nrAkIlosc = new System.Windows.Forms.NumericUpDown();
            this.nrAkStawka = new System.Windows.Forms.NumericUpDown();
            this.btAkZapisz = new System.Windows.Forms.Button();
            this.gbStanowiska = new System.Windows.Forms.GroupBox();
            this.btStanowiskoUsun = new System.Windows.Forms.Button();
            this.textStanowiskoId = new System.Windows.Forms.TextBox();
            this.textStanowiskoNazwa = new System.Windows.Forms.TextBox();
            this.textStanowiskoOddzial = new System.Windows.Forms.TextBox();
            this.chStanowisko = new System.Windows.Forms.CheckBox();
            this.btStanowiskoZapisz = new System.Windows.Forms.Button();
            this.btWzorceWydrukowUsun = new System.Windows.Forms.Button();
            this.btWzorceWydrukowEdytuj = new System.Windows.Forms.Button();
            this.btWzorceWydrukowEdytujHtml = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.chKatZablokowany = new System.Windows.Forms.CheckBox();
            this.btKategorie = new System.Windows.Forms.Button();
            this.btMechanicy = new System.Windows.Forms.Button();
            this.btMechMenadzer = new System.Windows.Forms.Button();
            this.btHandlowcy = new System.Windows.Forms.Button();
            this.btHandlowcyUprawnienia = new System.Windows.Forms.Button();
            this.btHandlowcyPoczta = new System.Windows.Forms.Button();
            this.btStanowiska = new System.Windows.Forms.Button();
            this.btStanowiskaOptyk = new System.Windows.Forms.Button();
            this.btStanowiskaTimeNEX = new System.Windows.Forms.Button();
            this.btAkordy = new System.Windows.Forms.Button();
            this.btZlecStatus = new System.Windows.Forms.Button();
            this.btRodzWyp = new System.Windows.Forms.Button();
            this.btStatRez = new System.Windows.Forms.Button();
            this.btWzorceWydrukow = new System.Windows.Forms.Button();
            this.btNaglowkiWydrukow = new System.Windows.Forms.Button();
            this.btListaZadan = new System.Windows.Forms.Button();
            this.btListaZadanWynik = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btZlecTypKolor = new System.Windows.Forms.Button();
            this.btZlecTypPodKolor = new System.Windows.Forms.Button();
            this.btRodzWypKolor = new System.Windows.Forms.Button();
            this.btStatusRezKolor = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.laTextKatId = new System.Windows.Forms.Label();
            this.laTextKatNazwa = new System.Windows.Forms.Label();
            this.laTextKatOpis = new System.Windows.Forms.Label();
            this.laNrMechTowar = new System.Windows.Forms.Label();
            this.laNrMechUslugi = new System.Windows.Forms.Label();
            this.laTextMechAkronim = new System.Windows.Forms.Label();
            this.laTextMechEmail = new System.Windows.Forms.Label();
            this.laTextMechHaslo = new System.Windows.Forms.Label();
            this.laTextMechId = new System.Windows.Forms.Label();
            this.laTextMechImie = new System.Windows.Forms.Label();
            this.laTextMechNazwisko = new System.Windows.Forms.Label();
            this.laTextMechOddzial = new System.Windows.Forms.Label();
            this.laTextMechTel = new System.Windows.Forms.Label();
            this.laNrProwTw = new System.Windows.Forms.Label();
            this.laNrProwUs = new System.Windows.Forms.Label();
            this.laNrUpr = new System.Windows.Forms.Label();
            this.laTextEmail = new System.Windows.Forms.Label();
            this.laTextHandlowcyHasloInne = new System.Windows.Forms.Label();
            this.laTextHandlowcyId = new System.Windows.Forms.Label();
            this.laTextHandlowcyLoginInne = new System.Windows.Forms.Label();
            this.laTextHaslo = new System.Windows.Forms.Label();
            this.laTextImie = new System.Windows.Forms.Label();
            this.laTextNazwisko = new System.Windows.Forms.Label();
            this.laTextTelefon = new System.Windows.Forms.Label();
            this.laTextStanowiskoId = new System.Windows.Forms.Label();
            this.laTextStanowiskoNazwa = new System.Windows.Forms.Label();
            this.laTextStanowiskoOddzial = new System.Windows.Forms.Label();
            this.laNrAkIlosc = new System.Windows.Forms.Label();
            this.laNrAkStawka = new System.Windows.Forms.Label();
            this.laTextAkId = new System.Windows.Forms.Label();
            this.laTextAkNazwa = new System.Windows.Forms.Label();
            this.laTextAkOpis = new System.Windows.Forms.Label();
            this.laTextZlecTypID = new System.Windows.Forms.Label();
            this.laTextZlecTypKolejnosc = new System.Windows.Forms.Label();
            this.laTextZlecTypKolor = new System.Windows.Forms.Label();
            this.laTextZlecTypNazwa = new System.Windows.Forms.Label();
            this.laTextZlecTypNazwaWlasna = new System.Windows.Forms.Label();
            this.laTextZlecTypSymbol = new System.Windows.Forms.Label();
            this.laTextZlecTypPodID = new System.Windows.Forms.Label();
            this.laTextZlecTypPodKolejnosc = new System.Windows.Forms.Label();
            this.laTextZlecTypPodKolor = new System.Windows.Forms.Label();
            this.laTextZlecTypPodNazwa = new System.Windows.Forms.Label();
            this.laTextZlecTypPodNazwaWlasna = new System.Windows.Forms.Label();
            this.laTextZlecTypPodSymbol = new System.Windows.Forms.Label();
            this.laNrZlecStatusKolejnosc = new System.Windows.Forms.Label();
            this.laTextZlecStatusID = new System.Windows.Forms.Label();
            this.laTextZlecStatusNazwa = new System.Windows.Forms.Label();
            this.laTextZlecStatusNazwaWlasna = new System.Windows.Forms.Label();
            this.laTextZlecStatusSymbol = new System.Windows.Forms.Label();
            this.laCbRodzajWypFakturowanie = new System.Windows.Forms.Label();
            this.laTextRodzWypID = new System.Windows.Forms.Label();
            this.laTextRodzWypKolor = new System.Windows.Forms.Label();
            this.laTextRodzWypNazwa = new System.Windows.Forms.Label();
            this.laCbStatusRezGlowny = new System.Windows.Forms.Label();
            this.laNrStatusRezKolejnosc = new System.Windows.Forms.Label();
            this.laTextStatusRezID = new System.Windows.Forms.Label();
            this.laTextStatusRezKolor = new System.Windows.Forms.Label();
            this.laTextStatusRezNazwa = new System.Windows.Forms.Label();
            this.laCbWzorceWydrukowDrukarkaInna = new System.Windows.Forms.Label();
            this.laCbWzorceWydrukowRodzaj = new System.Windows.Forms.Label();
            this.laCbWzorceWydrukowRodzajFiltr = new System.Windows.Forms.Label();
            this.laNrWzorceKopii = new System.Windows.Forms.Label();
            this.laNrWzorceWydrukowMd = new System.Windows.Forms.Label();
            this.laNrWzorceWydrukowMg = new System.Windows.Forms.Label();
            this.laNrWzorceWydrukowMl = new System.Windows.Forms.Label();
            this.laNrWzorceWydrukowMp = new System.Windows.Forms.Label();
            this.laTextWzorceWydrukowId = new System.Windows.Forms.Label();
            this.laTextWzorceWydrukowNazwa = new System.Windows.Forms.Label();
            this.laTextWzorceWydrukowNazwaEmail = new System.Windows.Forms.Label();
            this.laTextWzorceWydrukowNazwaEmailTresc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.AutoScroll = true;
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(170, 600);
            this.panelMenu.TabIndex = 0;
            this.panelMenu.Controls.Add(this.btKategorie);
            this.btKategorie.Location = new System.Drawing.Point(3, 3);
            this.btKategorie.Name = "btKategorie";
            this.btKategorie.Size = new System.Drawing.Size(160, 25);
            this.btKategorie.TabIndex = 0;
            this.btKategorie.Text = "Kategorie";
            this.btKategorie.UseVisualStyleBackColor = true;
            this.btKategorie.Click += new System.EventHandler(this.btKategorie_Click);
            this.panelMenu.Controls.Add(this.btMechanicy);
            this.btMechanicy.Location = new System.Drawing.Point(3, 31);
            this.btMechanicy.Name = "btMechanicy";
            this.btMechanicy.Size = new System.Drawing.Size(160, 25);
            this.btMechanicy.TabIndex = 1;
            this.btMechanicy.Text = "Mechanicy";
            this.btMechanicy.UseVisualStyleBackColor = true;
            this.btMechanicy.Click += new System.EventHandler(this.btMechanicy_Click);
            this.panelMenu.Controls.Add(this.btMechMenadzer);
            this.btMechMenadzer.Location = new System.Drawing.Point(3, 59);
            this.btMechMenadzer.Name = "btMechMenadzer";
            this.btMechMenadzer.Size = new System.Drawing.Size(160, 25);
            this.btMechMenadzer.TabIndex = 2;
            this.btMechMenadzer.Text = "Mechanicy - menadżer";
            this.btMechMenadzer.UseVisualStyleBackColor = true;
            this.btMechMenadzer.Click += new System.EventHandler(this.btMechMenadzer_Click);
            this.panelMenu.Controls.Add(this.btHandlowcy);
            this.btHandlowcy.Location = new System.Drawing.Point(3, 87);
            this.btHandlowcy.Name = "btHandlowcy";
            this.btHandlowcy.Size = new System.Drawing.Size(160, 25);
            this.btHandlowcy.TabIndex = 3;
            this.btHandlowcy.Text = "Użytkownicy";
            this.btHandlowcy.UseVisualStyleBackColor = true;
            this.btHandlowcy.Click += new System.EventHandler(this.btHandlowcy_Click);
            this.panelMenu.Controls.Add(this.btHandlowcyUprawnienia);
            this.btHandlowcyUprawnienia.Location = new System.Drawing.Point(3, 115);
            this.btHandlowcyUprawnienia.Name = "btHandlowcyUprawnienia";
            this.btHandlowcyUprawnienia.Size = new System.Drawing.Size(160, 25);
            this.btHandlowcyUprawnienia.TabIndex = 4;
            this.btHandlowcyUprawnienia.Text = "Uprawnienia";
            this.btHandlowcyUprawnienia.UseVisualStyleBackColor = true;
            this.btHandlowcyUprawnienia.Click += new System.EventHandler(this.btHandlowcyUprawnienia_Click);
            this.panelMenu.Controls.Add(this.btHandlowcyPoczta);
            this.btHandlowcyPoczta.Location = new System.Drawing.Point(3, 143);
            this.btHandlowcyPoczta.Name = "btHandlowcyPoczta";
            this.btHandlowcyPoczta.Size = new System.Drawing.Size(160, 25);
            this.btHandlowcyPoczta.TabIndex = 5;
            this.btHandlowcyPoczta.Text = "Poczta użytkownika";
            this.btHandlowcyPoczta.UseVisualStyleBackColor = true;
            this.btHandlowcyPoczta.Click += new System.EventHandler(this.btHandlowcyPoczta_Click);
            this.panelMenu.Controls.Add(this.btStanowiska);
            this.btStanowiska.Location = new System.Drawing.Point(3, 171);
            this.btStanowiska.Name = "btStanowiska";
            this.btStanowiska.Size = new System.Drawing.Size(160, 25);
            this.btStanowiska.TabIndex = 6;
            this.btStanowiska.Text = "Stanowiska";
            this.btStanowiska.UseVisualStyleBackColor = true;
            this.btStanowiska.Click += new System.EventHandler(this.btStanowiska_Click);
            this.panelMenu.Controls.Add(this.btStanowiskaOptyk);
            this.btStanowiskaOptyk.Location = new System.Drawing.Point(3, 199);
            this.btStanowiskaOptyk.Name = "btStanowiskaOptyk";
            this.btStanowiskaOptyk.Size = new System.Drawing.Size(160, 25);
            this.btStanowiskaOptyk.TabIndex = 7;
            this.btStanowiskaOptyk.Text = "Stanowiska Optyk";
            this.btStanowiskaOptyk.UseVisualStyleBackColor = true;
            this.btStanowiskaOptyk.Click += new System.EventHandler(this.btStanowiskaOptyk_Click);
            this.panelMenu.Controls.Add(this.btStanowiskaTimeNEX);
            this.btStanowiskaTimeNEX.Location = new System.Drawing.Point(3, 227);
            this.btStanowiskaTimeNEX.Name = "btStanowiskaTimeNEX";
            this.btStanowiskaTimeNEX.Size = new System.Drawing.Size(160, 25);
            this.btStanowiskaTimeNEX.TabIndex = 8;
            this.btStanowiskaTimeNEX.Text = "Stanowiska TimeNEX";
            this.btStanowiskaTimeNEX.UseVisualStyleBackColor = true;
            this.btStanowiskaTimeNEX.Click += new System.EventHandler(this.btStanowiskaTimeNEX_Click);
            this.panelMenu.Controls.Add(this.btAkordy);
            this.btAkordy.Location = new System.Drawing.Point(3, 255);
            this.btAkordy.Name = "btAkordy";
            this.btAkordy.Size = new System.Drawing.Size(160, 25);
            this.btAkordy.TabIndex = 9;
            this.btAkordy.Text = "Akordy";
            this.btAkordy.UseVisualStyleBackColor = true;
            this.btAkordy.Click += new System.EventHandler(this.btAkordy_Click);
            this.panelMenu.Controls.Add(this.btZlecTyp);
            this.btZlecTyp.Location = new System.Drawing.Point(3, 283);
            this.btZlecTyp.Name = "btZlecTyp";
            this.btZlecTyp.Size = new System.Drawing.Size(160, 25);
            this.btZlecTyp.TabIndex = 10;
            this.btZlecTyp.Text = "Typy zleceń";
            this.btZlecTyp.UseVisualStyleBackColor = true;
            this.btZlecTyp.Click += new System.EventHandler(this.btZlecTyp_Click);
            this.panelMenu.Controls.Add(this.btZlecTypPod);
            this.btZlecTypPod.Location = new System.Drawing.Point(3, 311);
            this.btZlecTypPod.Name = "btZlecTypPod";
            this.btZlecTypPod.Size = new System.Drawing.Size(160, 25);
            this.btZlecTypPod.TabIndex = 11;
            this.btZlecTypPod.Text = "Podtypy zleceń";
            this.btZlecTypPod.UseVisualStyleBackColor = true;
            this.btZlecTypPod.Click += new System.EventHandler(this.btZlecTypPod_Click);
            this.panelMenu.Controls.Add(this.btZlecStatus);
            this.btZlecStatus.Location = new System.Drawing.Point(3, 339);
            this.btZlecStatus.Name = "btZlecStatus";
            this.btZlecStatus.Size = new System.Drawing.Size(160, 25);
            this.btZlecStatus.TabIndex = 12;
            this.btZlecStatus.Text = "Statusy zleceń";
            this.btZlecStatus.UseVisualStyleBackColor = true;
            this.btZlecStatus.Click += new System.EventHandler(this.btZlecStatus_Click);
            this.panelMenu.Controls.Add(this.btRodzWyp);
            this.btRodzWyp.Location = new System.Drawing.Point(3, 367);
            this.btRodzWyp.Name = "btRodzWyp";
            this.btRodzWyp.Size = new System.Drawing.Size(160, 25);
            this.btRodzWyp.TabIndex = 13;
            this.btRodzWyp.Text = "Rodzaje wypożyczeń";
            this.btRodzWyp.UseVisualStyleBackColor = true;
            this.btRodzWyp.Click += new System.EventHandler(this.btRodzWyp_Click);
            this.panelMenu.Controls.Add(this.btStatRez);
            this.btStatRez.Location = new System.Drawing.Point(3, 395);
            this.btStatRez.Name = "btStatRez";
            this.btStatRez.Size = new System.Drawing.Size(160, 25);
            this.btStatRez.TabIndex = 14;
            this.btStatRez.Text = "Statusy rezerwacji";
            this.btStatRez.UseVisualStyleBackColor = true;
            this.btStatRez.Click += new System.EventHandler(this.btStatRez_Click);
            this.panelMenu.Controls.Add(this.btWzorceWydrukow);
            this.btWzorceWydrukow.Location = new System.Drawing.Point(3, 423);
            this.btWzorceWydrukow.Name = "btWzorceWydrukow";
            this.btWzorceWydrukow.Size = new System.Drawing.Size(160, 25);
            this.btWzorceWydrukow.TabIndex = 15;
            this.btWzorceWydrukow.Text = "Wzorce wydruków";
            this.btWzorceWydrukow.UseVisualStyleBackColor = true;
            this.btWzorceWydrukow.Click += new System.EventHandler(this.btWzorceWydrukow_Click);
            this.panelMenu.Controls.Add(this.btNaglowkiWydrukow);
            this.btNaglowkiWydrukow.Location = new System.Drawing.Point(3, 451);
            this.btNaglowkiWydrukow.Name = "btNaglowkiWydrukow";
            this.btNaglowkiWydrukow.Size = new System.Drawing.Size(160, 25);
            this.btNaglowkiWydrukow.TabIndex = 16;
            this.btNaglowkiWydrukow.Text = "Nagłówki wydruków";
            this.btNaglowkiWydrukow.UseVisualStyleBackColor = true;
            this.btNaglowkiWydrukow.Click += new System.EventHandler(this.btNaglowkiWydrukow_Click);
            this.panelMenu.Controls.Add(this.btListaZadan);
            this.btListaZadan.Location = new System.Drawing.Point(3, 479);
            this.btListaZadan.Name = "btListaZadan";
            this.btListaZadan.Size = new System.Drawing.Size(160, 25);
            this.btListaZadan.TabIndex = 17;
            this.btListaZadan.Text = "Lista zadań";
            this.btListaZadan.UseVisualStyleBackColor = true;
            this.btListaZadan.Click += new System.EventHandler(this.btListaZadan_Click);
            this.panelMenu.Controls.Add(this.btListaZadanWynik);
            this.btListaZadanWynik.Location = new System.Drawing.Point(3, 507);
            this.btListaZadanWynik.Name = "btListaZadanWynik";
            this.btListaZadanWynik.Size = new System.Drawing.Size(160, 25);
            this.btListaZadanWynik.TabIndex = 18;
            this.btListaZadanWynik.Text = "Lista zadań - wynik";
            this.btListaZadanWynik.UseVisualStyleBackColor = true;
            this.btListaZadanWynik.Click += new System.EventHandler(this.btListaZadanWynik_Click);
            this.panelMenu.Controls.Add(this.button1);
            this.button1.Location = new System.Drawing.Point(3, 535);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(160, 25);
            this.button1.TabIndex = 19;
            this.button1.Text = "E-mail";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.panelMenu.Controls.Add(this.linkLabel1);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(3, 568);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "Pomoc - słowniki";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.panelMenu.Controls.Add(this.linkLabel2);
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(3, 588);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Text = "Pomoc - wydruki";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // dgvSlownik
            // 
            this.dgvSlownik.AllowUserToAddRows = false;
            this.dgvSlownik.AllowUserToDeleteRows = false;
            this.dgvSlownik.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSlownik.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvSlownik.Name = "dgvSlownik";
            this.dgvSlownik.ReadOnly = true;
            this.dgvSlownik.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSlownik.Size = new System.Drawing.Size(630, 300);
            this.dgvSlownik.TabIndex = 1;
            this.dgvSlownik.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSlownik_CellClick);
            this.dgvSlownik.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSlownik_CellDoubleClick);
            this.dgvSlownik.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSlownik_MouseClick);
            // 
            // gbKategorie
            // 
            this.gbKategorie.Name = "gbKategorie";
            this.gbKategorie.Text = "Kategorie";
            this.gbKategorie.TabIndex = 2;
            this.gbKategorie.TabStop = false;
            this.gbKategorie.Visible = false;
            this.gbKategorie.Controls.Add(this.chKatRozliczenia);
            this.chKatRozliczenia.AutoSize = true;
            this.chKatRozliczenia.Location = new System.Drawing.Point(150, 20);
            this.chKatRozliczenia.Name = "chKatRozliczenia";
            this.chKatRozliczenia.Text = "Kat rozliczenia";
            this.chKatRozliczenia.UseVisualStyleBackColor = true;
            this.gbKategorie.Controls.Add(this.chKatSprzedaz);
            this.chKatSprzedaz.AutoSize = true;
            this.chKatSprzedaz.Location = new System.Drawing.Point(150, 46);
            this.chKatSprzedaz.Name = "chKatSprzedaz";
            this.chKatSprzedaz.Text = "Kat sprzedaz";
            this.chKatSprzedaz.UseVisualStyleBackColor = true;
            this.gbKategorie.Controls.Add(this.chKatZablokowany);
            this.chKatZablokowany.AutoSize = true;
            this.chKatZablokowany.Location = new System.Drawing.Point(150, 72);
            this.chKatZablokowany.Name = "chKatZablokowany";
            this.chKatZablokowany.Text = "Kat zablokowany";
            this.chKatZablokowany.UseVisualStyleBackColor = true;
            this.gbKategorie.Controls.Add(this.chKatZakup);
            this.chKatZakup.AutoSize = true;
            this.chKatZakup.Location = new System.Drawing.Point(150, 98);
            this.chKatZakup.Name = "chKatZakup";
            this.chKatZakup.Text = "Kat zakup";
            this.chKatZakup.UseVisualStyleBackColor = true;
            this.gbKategorie.Controls.Add(this.chKatZlecenia);
            this.chKatZlecenia.AutoSize = true;
            this.chKatZlecenia.Location = new System.Drawing.Point(150, 124);
            this.chKatZlecenia.Name = "chKatZlecenia";
            this.chKatZlecenia.Text = "Kat zlecenia";
            this.chKatZlecenia.UseVisualStyleBackColor = true;
            this.gbKategorie.Controls.Add(this.laTextKatId);
            this.laTextKatId.AutoSize = true;
            this.laTextKatId.Location = new System.Drawing.Point(10, 153);
            this.laTextKatId.Name = "laTextKatId";
            this.laTextKatId.Text = "Id:";
            this.gbKategorie.Controls.Add(this.textKatId);
            this.textKatId.Location = new System.Drawing.Point(150, 150);
            this.textKatId.Name = "textKatId";
            this.textKatId.Size = new System.Drawing.Size(300, 20);
            this.textKatId.ReadOnly = true;
            this.gbKategorie.Controls.Add(this.laTextKatNazwa);
            this.laTextKatNazwa.AutoSize = true;
            this.laTextKatNazwa.Location = new System.Drawing.Point(10, 179);
            this.laTextKatNazwa.Name = "laTextKatNazwa";
            this.laTextKatNazwa.Text = "Nazwa:";
            this.gbKategorie.Controls.Add(this.textKatNazwa);
            this.textKatNazwa.Location = new System.Drawing.Point(150, 176);
            this.textKatNazwa.Name = "textKatNazwa";
            this.textKatNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbKategorie.Controls.Add(this.laTextKatOpis);
            this.laTextKatOpis.AutoSize = true;
            this.laTextKatOpis.Location = new System.Drawing.Point(10, 205);
            this.laTextKatOpis.Name = "laTextKatOpis";
            this.laTextKatOpis.Text = "Opis:";
            this.gbKategorie.Controls.Add(this.textKatOpis);
            this.textKatOpis.Location = new System.Drawing.Point(150, 202);
            this.textKatOpis.Name = "textKatOpis";
            this.textKatOpis.Size = new System.Drawing.Size(300, 20);
            this.gbKategorie.Controls.Add(this.btKatUsun);
            this.btKatUsun.Location = new System.Drawing.Point(150, 232);
            this.btKatUsun.Name = "btKatUsun";
            this.btKatUsun.Size = new System.Drawing.Size(100, 25);
            this.btKatUsun.Text = "Usuń";
            this.btKatUsun.UseVisualStyleBackColor = true;
            this.btKatUsun.Click += new System.EventHandler(this.btKatUsun_Click);
            this.gbKategorie.Controls.Add(this.btKatZapisz);
            this.btKatZapisz.Location = new System.Drawing.Point(256, 232);
            this.btKatZapisz.Name = "btKatZapisz";
            this.btKatZapisz.Size = new System.Drawing.Size(100, 25);
            this.btKatZapisz.Text = "Zapisz";
            this.btKatZapisz.UseVisualStyleBackColor = true;
            this.btKatZapisz.Click += new System.EventHandler(this.btKatZapisz_Click);
            // 
            // gbMechanicy
            // 
            this.gbMechanicy.Name = "gbMechanicy";
            this.gbMechanicy.Text = "Mechanicy";
            this.gbMechanicy.TabIndex = 3;
            this.gbMechanicy.TabStop = false;
            this.gbMechanicy.Visible = false;
            this.gbMechanicy.Controls.Add(this.chMechBlokada);
            this.chMechBlokada.AutoSize = true;
            this.chMechBlokada.Location = new System.Drawing.Point(150, 20);
            this.chMechBlokada.Name = "chMechBlokada";
            this.chMechBlokada.Text = "Mech blokada";
            this.chMechBlokada.UseVisualStyleBackColor = true;
            this.gbMechanicy.Controls.Add(this.laNrMechTowar);
            this.laNrMechTowar.AutoSize = true;
            this.laNrMechTowar.Location = new System.Drawing.Point(10, 49);
            this.laNrMechTowar.Name = "laNrMechTowar";
            this.laNrMechTowar.Text = "Towar:";
            this.gbMechanicy.Controls.Add(this.nrMechTowar);
            this.nrMechTowar.Location = new System.Drawing.Point(150, 46);
            this.nrMechTowar.Name = "nrMechTowar";
            this.nrMechTowar.Size = new System.Drawing.Size(100, 20);
            this.nrMechTowar.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbMechanicy.Controls.Add(this.laNrMechUslugi);
            this.laNrMechUslugi.AutoSize = true;
            this.laNrMechUslugi.Location = new System.Drawing.Point(10, 75);
            this.laNrMechUslugi.Name = "laNrMechUslugi";
            this.laNrMechUslugi.Text = "Uslugi:";
            this.gbMechanicy.Controls.Add(this.nrMechUslugi);
            this.nrMechUslugi.Location = new System.Drawing.Point(150, 72);
            this.nrMechUslugi.Name = "nrMechUslugi";
            this.nrMechUslugi.Size = new System.Drawing.Size(100, 20);
            this.nrMechUslugi.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbMechanicy.Controls.Add(this.laTextMechAkronim);
            this.laTextMechAkronim.AutoSize = true;
            this.laTextMechAkronim.Location = new System.Drawing.Point(10, 101);
            this.laTextMechAkronim.Name = "laTextMechAkronim";
            this.laTextMechAkronim.Text = "Akronim:";
            this.gbMechanicy.Controls.Add(this.textMechAkronim);
            this.textMechAkronim.Location = new System.Drawing.Point(150, 98);
            this.textMechAkronim.Name = "textMechAkronim";
            this.textMechAkronim.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechEmail);
            this.laTextMechEmail.AutoSize = true;
            this.laTextMechEmail.Location = new System.Drawing.Point(10, 127);
            this.laTextMechEmail.Name = "laTextMechEmail";
            this.laTextMechEmail.Text = "Email:";
            this.gbMechanicy.Controls.Add(this.textMechEmail);
            this.textMechEmail.Location = new System.Drawing.Point(150, 124);
            this.textMechEmail.Name = "textMechEmail";
            this.textMechEmail.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechHaslo);
            this.laTextMechHaslo.AutoSize = true;
            this.laTextMechHaslo.Location = new System.Drawing.Point(10, 153);
            this.laTextMechHaslo.Name = "laTextMechHaslo";
            this.laTextMechHaslo.Text = "Haslo:";
            this.gbMechanicy.Controls.Add(this.textMechHaslo);
            this.textMechHaslo.Location = new System.Drawing.Point(150, 150);
            this.textMechHaslo.Name = "textMechHaslo";
            this.textMechHaslo.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechId);
            this.laTextMechId.AutoSize = true;
            this.laTextMechId.Location = new System.Drawing.Point(10, 179);
            this.laTextMechId.Name = "laTextMechId";
            this.laTextMechId.Text = "Id:";
            this.gbMechanicy.Controls.Add(this.textMechId);
            this.textMechId.Location = new System.Drawing.Point(150, 176);
            this.textMechId.Name = "textMechId";
            this.textMechId.Size = new System.Drawing.Size(300, 20);
            this.textMechId.ReadOnly = true;
            this.gbMechanicy.Controls.Add(this.laTextMechImie);
            this.laTextMechImie.AutoSize = true;
            this.laTextMechImie.Location = new System.Drawing.Point(10, 205);
            this.laTextMechImie.Name = "laTextMechImie";
            this.laTextMechImie.Text = "Imie:";
            this.gbMechanicy.Controls.Add(this.textMechImie);
            this.textMechImie.Location = new System.Drawing.Point(150, 202);
            this.textMechImie.Name = "textMechImie";
            this.textMechImie.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechNazwisko);
            this.laTextMechNazwisko.AutoSize = true;
            this.laTextMechNazwisko.Location = new System.Drawing.Point(10, 231);
            this.laTextMechNazwisko.Name = "laTextMechNazwisko";
            this.laTextMechNazwisko.Text = "Nazwisko:";
            this.gbMechanicy.Controls.Add(this.textMechNazwisko);
            this.textMechNazwisko.Location = new System.Drawing.Point(150, 228);
            this.textMechNazwisko.Name = "textMechNazwisko";
            this.textMechNazwisko.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechOddzial);
            this.laTextMechOddzial.AutoSize = true;
            this.laTextMechOddzial.Location = new System.Drawing.Point(10, 257);
            this.laTextMechOddzial.Name = "laTextMechOddzial";
            this.laTextMechOddzial.Text = "Oddzial:";
            this.gbMechanicy.Controls.Add(this.textMechOddzial);
            this.textMechOddzial.Location = new System.Drawing.Point(150, 254);
            this.textMechOddzial.Name = "textMechOddzial";
            this.textMechOddzial.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.laTextMechTel);
            this.laTextMechTel.AutoSize = true;
            this.laTextMechTel.Location = new System.Drawing.Point(10, 283);
            this.laTextMechTel.Name = "laTextMechTel";
            this.laTextMechTel.Text = "Tel:";
            this.gbMechanicy.Controls.Add(this.textMechTel);
            this.textMechTel.Location = new System.Drawing.Point(150, 280);
            this.textMechTel.Name = "textMechTel";
            this.textMechTel.Size = new System.Drawing.Size(300, 20);
            this.gbMechanicy.Controls.Add(this.btMechUsun);
            this.btMechUsun.Location = new System.Drawing.Point(150, 310);
            this.btMechUsun.Name = "btMechUsun";
            this.btMechUsun.Size = new System.Drawing.Size(100, 25);
            this.btMechUsun.Text = "Usuń";
            this.btMechUsun.UseVisualStyleBackColor = true;
            this.btMechUsun.Click += new System.EventHandler(this.btMechUsun_Click);
            this.gbMechanicy.Controls.Add(this.btMechZapisz);
            this.btMechZapisz.Location = new System.Drawing.Point(256, 310);
            this.btMechZapisz.Name = "btMechZapisz";
            this.btMechZapisz.Size = new System.Drawing.Size(100, 25);
            this.btMechZapisz.Text = "Zapisz";
            this.btMechZapisz.UseVisualStyleBackColor = true;
            this.btMechZapisz.Click += new System.EventHandler(this.btMechZapisz_Click);
            // 
            // gbHandlowcy
            // 
            this.gbHandlowcy.Name = "gbHandlowcy";
            this.gbHandlowcy.Text = "Użytkownicy";
            this.gbHandlowcy.TabIndex = 4;
            this.gbHandlowcy.TabStop = false;
            this.gbHandlowcy.Visible = false;
            this.gbHandlowcy.Controls.Add(this.chHandlowiec);
            this.chHandlowiec.AutoSize = true;
            this.chHandlowiec.Location = new System.Drawing.Point(150, 20);
            this.chHandlowiec.Name = "chHandlowiec";
            this.chHandlowiec.Text = "Handlowiec";
            this.chHandlowiec.UseVisualStyleBackColor = true;
            this.gbHandlowcy.Controls.Add(this.chHandlowiecPilnuj);
            this.chHandlowiecPilnuj.AutoSize = true;
            this.chHandlowiecPilnuj.Location = new System.Drawing.Point(150, 46);
            this.chHandlowiecPilnuj.Name = "chHandlowiecPilnuj";
            this.chHandlowiecPilnuj.Text = "Handlowiec pilnuj";
            this.chHandlowiecPilnuj.UseVisualStyleBackColor = true;
            this.gbHandlowcy.Controls.Add(this.laNrProwTw);
            this.laNrProwTw.AutoSize = true;
            this.laNrProwTw.Location = new System.Drawing.Point(10, 75);
            this.laNrProwTw.Name = "laNrProwTw";
            this.laNrProwTw.Text = "Prow tw:";
            this.gbHandlowcy.Controls.Add(this.nrProwTw);
            this.nrProwTw.Location = new System.Drawing.Point(150, 72);
            this.nrProwTw.Name = "nrProwTw";
            this.nrProwTw.Size = new System.Drawing.Size(100, 20);
            this.nrProwTw.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbHandlowcy.Controls.Add(this.laNrProwUs);
            this.laNrProwUs.AutoSize = true;
            this.laNrProwUs.Location = new System.Drawing.Point(10, 101);
            this.laNrProwUs.Name = "laNrProwUs";
            this.laNrProwUs.Text = "Prow us:";
            this.gbHandlowcy.Controls.Add(this.nrProwUs);
            this.nrProwUs.Location = new System.Drawing.Point(150, 98);
            this.nrProwUs.Name = "nrProwUs";
            this.nrProwUs.Size = new System.Drawing.Size(100, 20);
            this.nrProwUs.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbHandlowcy.Controls.Add(this.laNrUpr);
            this.laNrUpr.AutoSize = true;
            this.laNrUpr.Location = new System.Drawing.Point(10, 127);
            this.laNrUpr.Name = "laNrUpr";
            this.laNrUpr.Text = "Upr:";
            this.gbHandlowcy.Controls.Add(this.nrUpr);
            this.nrUpr.Location = new System.Drawing.Point(150, 124);
            this.nrUpr.Name = "nrUpr";
            this.nrUpr.Size = new System.Drawing.Size(100, 20);
            this.nrUpr.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbHandlowcy.Controls.Add(this.laTextEmail);
            this.laTextEmail.AutoSize = true;
            this.laTextEmail.Location = new System.Drawing.Point(10, 153);
            this.laTextEmail.Name = "laTextEmail";
            this.laTextEmail.Text = "Email:";
            this.gbHandlowcy.Controls.Add(this.textEmail);
            this.textEmail.Location = new System.Drawing.Point(150, 150);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextHandlowcyHasloInne);
            this.laTextHandlowcyHasloInne.AutoSize = true;
            this.laTextHandlowcyHasloInne.Location = new System.Drawing.Point(10, 179);
            this.laTextHandlowcyHasloInne.Name = "laTextHandlowcyHasloInne";
            this.laTextHandlowcyHasloInne.Text = "Haslo inne:";
            this.gbHandlowcy.Controls.Add(this.textHandlowcyHasloInne);
            this.textHandlowcyHasloInne.Location = new System.Drawing.Point(150, 176);
            this.textHandlowcyHasloInne.Name = "textHandlowcyHasloInne";
            this.textHandlowcyHasloInne.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextHandlowcyId);
            this.laTextHandlowcyId.AutoSize = true;
            this.laTextHandlowcyId.Location = new System.Drawing.Point(10, 205);
            this.laTextHandlowcyId.Name = "laTextHandlowcyId";
            this.laTextHandlowcyId.Text = "Id:";
            this.gbHandlowcy.Controls.Add(this.textHandlowcyId);
            this.textHandlowcyId.Location = new System.Drawing.Point(150, 202);
            this.textHandlowcyId.Name = "textHandlowcyId";
            this.textHandlowcyId.Size = new System.Drawing.Size(300, 20);
            this.textHandlowcyId.ReadOnly = true;
            this.gbHandlowcy.Controls.Add(this.laTextHandlowcyLoginInne);
            this.laTextHandlowcyLoginInne.AutoSize = true;
            this.laTextHandlowcyLoginInne.Location = new System.Drawing.Point(10, 231);
            this.laTextHandlowcyLoginInne.Name = "laTextHandlowcyLoginInne";
            this.laTextHandlowcyLoginInne.Text = "Login inne:";
            this.gbHandlowcy.Controls.Add(this.textHandlowcyLoginInne);
            this.textHandlowcyLoginInne.Location = new System.Drawing.Point(150, 228);
            this.textHandlowcyLoginInne.Name = "textHandlowcyLoginInne";
            this.textHandlowcyLoginInne.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextHaslo);
            this.laTextHaslo.AutoSize = true;
            this.laTextHaslo.Location = new System.Drawing.Point(10, 257);
            this.laTextHaslo.Name = "laTextHaslo";
            this.laTextHaslo.Text = "Haslo:";
            this.gbHandlowcy.Controls.Add(this.textHaslo);
            this.textHaslo.Location = new System.Drawing.Point(150, 254);
            this.textHaslo.Name = "textHaslo";
            this.textHaslo.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextImie);
            this.laTextImie.AutoSize = true;
            this.laTextImie.Location = new System.Drawing.Point(10, 283);
            this.laTextImie.Name = "laTextImie";
            this.laTextImie.Text = "Imie:";
            this.gbHandlowcy.Controls.Add(this.textImie);
            this.textImie.Location = new System.Drawing.Point(150, 280);
            this.textImie.Name = "textImie";
            this.textImie.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextNazwisko);
            this.laTextNazwisko.AutoSize = true;
            this.laTextNazwisko.Location = new System.Drawing.Point(10, 309);
            this.laTextNazwisko.Name = "laTextNazwisko";
            this.laTextNazwisko.Text = "Nazwisko:";
            this.gbHandlowcy.Controls.Add(this.textNazwisko);
            this.textNazwisko.Location = new System.Drawing.Point(150, 306);
            this.textNazwisko.Name = "textNazwisko";
            this.textNazwisko.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.laTextTelefon);
            this.laTextTelefon.AutoSize = true;
            this.laTextTelefon.Location = new System.Drawing.Point(10, 335);
            this.laTextTelefon.Name = "laTextTelefon";
            this.laTextTelefon.Text = "Telefon:";
            this.gbHandlowcy.Controls.Add(this.textTelefon);
            this.textTelefon.Location = new System.Drawing.Point(150, 332);
            this.textTelefon.Name = "textTelefon";
            this.textTelefon.Size = new System.Drawing.Size(300, 20);
            this.gbHandlowcy.Controls.Add(this.btHandlowcyUsun);
            this.btHandlowcyUsun.Location = new System.Drawing.Point(150, 362);
            this.btHandlowcyUsun.Name = "btHandlowcyUsun";
            this.btHandlowcyUsun.Size = new System.Drawing.Size(100, 25);
            this.btHandlowcyUsun.Text = "Usuń";
            this.btHandlowcyUsun.UseVisualStyleBackColor = true;
            this.btHandlowcyUsun.Click += new System.EventHandler(this.btHandlowcyUsun_Click);
            this.gbHandlowcy.Controls.Add(this.btHandlowcyZapisz);
            this.btHandlowcyZapisz.Location = new System.Drawing.Point(256, 362);
            this.btHandlowcyZapisz.Name = "btHandlowcyZapisz";
            this.btHandlowcyZapisz.Size = new System.Drawing.Size(100, 25);
            this.btHandlowcyZapisz.Text = "Zapisz";
            this.btHandlowcyZapisz.UseVisualStyleBackColor = true;
            this.btHandlowcyZapisz.Click += new System.EventHandler(this.btHandlowcyZapisz_Click);
            // 
            // gbStanowiska
            // 
            this.gbStanowiska.Name = "gbStanowiska";
            this.gbStanowiska.Text = "Stanowiska";
            this.gbStanowiska.TabIndex = 5;
            this.gbStanowiska.TabStop = false;
            this.gbStanowiska.Visible = false;
            this.gbStanowiska.Controls.Add(this.chStanowisko);
            this.chStanowisko.AutoSize = true;
            this.chStanowisko.Location = new System.Drawing.Point(150, 20);
            this.chStanowisko.Name = "chStanowisko";
            this.chStanowisko.Text = "Stanowisko";
            this.chStanowisko.UseVisualStyleBackColor = true;
            this.gbStanowiska.Controls.Add(this.laTextStanowiskoId);
            this.laTextStanowiskoId.AutoSize = true;
            this.laTextStanowiskoId.Location = new System.Drawing.Point(10, 49);
            this.laTextStanowiskoId.Name = "laTextStanowiskoId";
            this.laTextStanowiskoId.Text = "Id:";
            this.gbStanowiska.Controls.Add(this.textStanowiskoId);
            this.textStanowiskoId.Location = new System.Drawing.Point(150, 46);
            this.textStanowiskoId.Name = "textStanowiskoId";
            this.textStanowiskoId.Size = new System.Drawing.Size(300, 20);
            this.textStanowiskoId.ReadOnly = true;
            this.gbStanowiska.Controls.Add(this.laTextStanowiskoNazwa);
            this.laTextStanowiskoNazwa.AutoSize = true;
            this.laTextStanowiskoNazwa.Location = new System.Drawing.Point(10, 75);
            this.laTextStanowiskoNazwa.Name = "laTextStanowiskoNazwa";
            this.laTextStanowiskoNazwa.Text = "Nazwa:";
            this.gbStanowiska.Controls.Add(this.textStanowiskoNazwa);
            this.textStanowiskoNazwa.Location = new System.Drawing.Point(150, 72);
            this.textStanowiskoNazwa.Name = "textStanowiskoNazwa";
            this.textStanowiskoNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbStanowiska.Controls.Add(this.laTextStanowiskoOddzial);
            this.laTextStanowiskoOddzial.AutoSize = true;
            this.laTextStanowiskoOddzial.Location = new System.Drawing.Point(10, 101);
            this.laTextStanowiskoOddzial.Name = "laTextStanowiskoOddzial";
            this.laTextStanowiskoOddzial.Text = "Oddzial:";
            this.gbStanowiska.Controls.Add(this.textStanowiskoOddzial);
            this.textStanowiskoOddzial.Location = new System.Drawing.Point(150, 98);
            this.textStanowiskoOddzial.Name = "textStanowiskoOddzial";
            this.textStanowiskoOddzial.Size = new System.Drawing.Size(300, 20);
            this.gbStanowiska.Controls.Add(this.btStanowiskoUsun);
            this.btStanowiskoUsun.Location = new System.Drawing.Point(150, 128);
            this.btStanowiskoUsun.Name = "btStanowiskoUsun";
            this.btStanowiskoUsun.Size = new System.Drawing.Size(100, 25);
            this.btStanowiskoUsun.Text = "Usuń";
            this.btStanowiskoUsun.UseVisualStyleBackColor = true;
            this.btStanowiskoUsun.Click += new System.EventHandler(this.btStanowiskoUsun_Click);
            this.gbStanowiska.Controls.Add(this.btStanowiskoZapisz);
            this.btStanowiskoZapisz.Location = new System.Drawing.Point(256, 128);
            this.btStanowiskoZapisz.Name = "btStanowiskoZapisz";
            this.btStanowiskoZapisz.Size = new System.Drawing.Size(100, 25);
            this.btStanowiskoZapisz.Text = "Zapisz";
            this.btStanowiskoZapisz.UseVisualStyleBackColor = true;
            this.btStanowiskoZapisz.Click += new System.EventHandler(this.btStanowiskoZapisz_Click);
            // 
            // gbAkord
            // 
            this.gbAkord.Name = "gbAkord";
            this.gbAkord.Text = "Akordy";
            this.gbAkord.TabIndex = 6;
            this.gbAkord.TabStop = false;
            this.gbAkord.Visible = false;
            this.gbAkord.Controls.Add(this.laNrAkIlosc);
            this.laNrAkIlosc.AutoSize = true;
            this.laNrAkIlosc.Location = new System.Drawing.Point(10, 23);
            this.laNrAkIlosc.Name = "laNrAkIlosc";
            this.laNrAkIlosc.Text = "Ilosc:";
            this.gbAkord.Controls.Add(this.nrAkIlosc);
            this.nrAkIlosc.Location = new System.Drawing.Point(150, 20);
            this.nrAkIlosc.Name = "nrAkIlosc";
            this.nrAkIlosc.Size = new System.Drawing.Size(100, 20);
            this.nrAkIlosc.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbAkord.Controls.Add(this.laNrAkStawka);
            this.laNrAkStawka.AutoSize = true;
            this.laNrAkStawka.Location = new System.Drawing.Point(10, 49);
            this.laNrAkStawka.Name = "laNrAkStawka";
            this.laNrAkStawka.Text = "Stawka:";
            this.gbAkord.Controls.Add(this.nrAkStawka);
            this.nrAkStawka.Location = new System.Drawing.Point(150, 46);
            this.nrAkStawka.Name = "nrAkStawka";
            this.nrAkStawka.Size = new System.Drawing.Size(100, 20);
            this.nrAkStawka.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbAkord.Controls.Add(this.laTextAkId);
            this.laTextAkId.AutoSize = true;
            this.laTextAkId.Location = new System.Drawing.Point(10, 75);
            this.laTextAkId.Name = "laTextAkId";
            this.laTextAkId.Text = "Id:";
            this.gbAkord.Controls.Add(this.textAkId);
            this.textAkId.Location = new System.Drawing.Point(150, 72);
            this.textAkId.Name = "textAkId";
            this.textAkId.Size = new System.Drawing.Size(300, 20);
            this.textAkId.ReadOnly = true;
            this.gbAkord.Controls.Add(this.laTextAkNazwa);
            this.laTextAkNazwa.AutoSize = true;
            this.laTextAkNazwa.Location = new System.Drawing.Point(10, 101);
            this.laTextAkNazwa.Name = "laTextAkNazwa";
            this.laTextAkNazwa.Text = "Nazwa:";
            this.gbAkord.Controls.Add(this.textAkNazwa);
            this.textAkNazwa.Location = new System.Drawing.Point(150, 98);
            this.textAkNazwa.Name = "textAkNazwa";
            this.textAkNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbAkord.Controls.Add(this.laTextAkOpis);
            this.laTextAkOpis.AutoSize = true;
            this.laTextAkOpis.Location = new System.Drawing.Point(10, 127);
            this.laTextAkOpis.Name = "laTextAkOpis";
            this.laTextAkOpis.Text = "Opis:";
            this.gbAkord.Controls.Add(this.textAkOpis);
            this.textAkOpis.Location = new System.Drawing.Point(150, 124);
            this.textAkOpis.Name = "textAkOpis";
            this.textAkOpis.Size = new System.Drawing.Size(300, 20);
            this.gbAkord.Controls.Add(this.btAkUsun);
            this.btAkUsun.Location = new System.Drawing.Point(150, 154);
            this.btAkUsun.Name = "btAkUsun";
            this.btAkUsun.Size = new System.Drawing.Size(100, 25);
            this.btAkUsun.Text = "Usuń";
            this.btAkUsun.UseVisualStyleBackColor = true;
            this.btAkUsun.Click += new System.EventHandler(this.btAkUsun_Click);
            this.gbAkord.Controls.Add(this.btAkZapisz);
            this.btAkZapisz.Location = new System.Drawing.Point(256, 154);
            this.btAkZapisz.Name = "btAkZapisz";
            this.btAkZapisz.Size = new System.Drawing.Size(100, 25);
            this.btAkZapisz.Text = "Zapisz";
            this.btAkZapisz.UseVisualStyleBackColor = true;
            this.btAkZapisz.Click += new System.EventHandler(this.btAkZapisz_Click);
            // 
            // gbZlecTyp
            // 
            this.gbZlecTyp.Name = "gbZlecTyp";
            this.gbZlecTyp.Text = "Typy zleceń";
            this.gbZlecTyp.TabIndex = 7;
            this.gbZlecTyp.TabStop = false;
            this.gbZlecTyp.Visible = false;
            this.gbZlecTyp.Controls.Add(this.chZlecTyp);
            this.chZlecTyp.AutoSize = true;
            this.chZlecTyp.Location = new System.Drawing.Point(150, 20);
            this.chZlecTyp.Name = "chZlecTyp";
            this.chZlecTyp.Text = "Zlec typ";
            this.chZlecTyp.UseVisualStyleBackColor = true;
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypID);
            this.laTextZlecTypID.AutoSize = true;
            this.laTextZlecTypID.Location = new System.Drawing.Point(10, 49);
            this.laTextZlecTypID.Name = "laTextZlecTypID";
            this.laTextZlecTypID.Text = "Id:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypID);
            this.textZlecTypID.Location = new System.Drawing.Point(150, 46);
            this.textZlecTypID.Name = "textZlecTypID";
            this.textZlecTypID.Size = new System.Drawing.Size(300, 20);
            this.textZlecTypID.ReadOnly = true;
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypKolejnosc);
            this.laTextZlecTypKolejnosc.AutoSize = true;
            this.laTextZlecTypKolejnosc.Location = new System.Drawing.Point(10, 75);
            this.laTextZlecTypKolejnosc.Name = "laTextZlecTypKolejnosc";
            this.laTextZlecTypKolejnosc.Text = "Kolejnosc:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypKolejnosc);
            this.textZlecTypKolejnosc.Location = new System.Drawing.Point(150, 72);
            this.textZlecTypKolejnosc.Name = "textZlecTypKolejnosc";
            this.textZlecTypKolejnosc.Size = new System.Drawing.Size(100, 20);
            this.textZlecTypKolejnosc.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypKolor);
            this.laTextZlecTypKolor.AutoSize = true;
            this.laTextZlecTypKolor.Location = new System.Drawing.Point(10, 101);
            this.laTextZlecTypKolor.Name = "laTextZlecTypKolor";
            this.laTextZlecTypKolor.Text = "Kolor:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypKolor);
            this.textZlecTypKolor.Location = new System.Drawing.Point(150, 98);
            this.textZlecTypKolor.Name = "textZlecTypKolor";
            this.textZlecTypKolor.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypNazwa);
            this.laTextZlecTypNazwa.AutoSize = true;
            this.laTextZlecTypNazwa.Location = new System.Drawing.Point(10, 127);
            this.laTextZlecTypNazwa.Name = "laTextZlecTypNazwa";
            this.laTextZlecTypNazwa.Text = "Nazwa:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypNazwa);
            this.textZlecTypNazwa.Location = new System.Drawing.Point(150, 124);
            this.textZlecTypNazwa.Name = "textZlecTypNazwa";
            this.textZlecTypNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypNazwaWlasna);
            this.laTextZlecTypNazwaWlasna.AutoSize = true;
            this.laTextZlecTypNazwaWlasna.Location = new System.Drawing.Point(10, 153);
            this.laTextZlecTypNazwaWlasna.Name = "laTextZlecTypNazwaWlasna";
            this.laTextZlecTypNazwaWlasna.Text = "Nazwa wlasna:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypNazwaWlasna);
            this.textZlecTypNazwaWlasna.Location = new System.Drawing.Point(150, 150);
            this.textZlecTypNazwaWlasna.Name = "textZlecTypNazwaWlasna";
            this.textZlecTypNazwaWlasna.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTyp.Controls.Add(this.laTextZlecTypSymbol);
            this.laTextZlecTypSymbol.AutoSize = true;
            this.laTextZlecTypSymbol.Location = new System.Drawing.Point(10, 179);
            this.laTextZlecTypSymbol.Name = "laTextZlecTypSymbol";
            this.laTextZlecTypSymbol.Text = "Symbol:";
            this.gbZlecTyp.Controls.Add(this.textZlecTypSymbol);
            this.textZlecTypSymbol.Location = new System.Drawing.Point(150, 176);
            this.textZlecTypSymbol.Name = "textZlecTypSymbol";
            this.textZlecTypSymbol.Size = new System.Drawing.Size(300, 20);
            this.textZlecTypSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textZlecTypSymbol_KeyPress);
            this.gbZlecTyp.Controls.Add(this.btZlecTypUsun);
            this.btZlecTypUsun.Location = new System.Drawing.Point(150, 206);
            this.btZlecTypUsun.Name = "btZlecTypUsun";
            this.btZlecTypUsun.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypUsun.Text = "Usuń";
            this.btZlecTypUsun.UseVisualStyleBackColor = true;
            this.btZlecTypUsun.Click += new System.EventHandler(this.btZlecTypUsun_Click);
            this.gbZlecTyp.Controls.Add(this.btZlecTypZapisz);
            this.btZlecTypZapisz.Location = new System.Drawing.Point(256, 206);
            this.btZlecTypZapisz.Name = "btZlecTypZapisz";
            this.btZlecTypZapisz.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypZapisz.Text = "Zapisz";
            this.btZlecTypZapisz.UseVisualStyleBackColor = true;
            this.btZlecTypZapisz.Click += new System.EventHandler(this.btZlecTypZapisz_Click);
            this.gbZlecTyp.Controls.Add(this.btZlecTypKolor);
            this.btZlecTypKolor.Location = new System.Drawing.Point(362, 206);
            this.btZlecTypKolor.Name = "btZlecTypKolor";
            this.btZlecTypKolor.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypKolor.Text = "Kolor";
            this.btZlecTypKolor.UseVisualStyleBackColor = true;
            this.btZlecTypKolor.Click += new System.EventHandler(this.btZlecTypKolor_Click);
            // 
            // gbZlecTypPod
            // 
            this.gbZlecTypPod.Name = "gbZlecTypPod";
            this.gbZlecTypPod.Text = "Podtypy zleceń";
            this.gbZlecTypPod.TabIndex = 8;
            this.gbZlecTypPod.TabStop = false;
            this.gbZlecTypPod.Visible = false;
            this.gbZlecTypPod.Controls.Add(this.chZlecTypPod);
            this.chZlecTypPod.AutoSize = true;
            this.chZlecTypPod.Location = new System.Drawing.Point(150, 20);
            this.chZlecTypPod.Name = "chZlecTypPod";
            this.chZlecTypPod.Text = "Zlec typ pod";
            this.chZlecTypPod.UseVisualStyleBackColor = true;
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodID);
            this.laTextZlecTypPodID.AutoSize = true;
            this.laTextZlecTypPodID.Location = new System.Drawing.Point(10, 49);
            this.laTextZlecTypPodID.Name = "laTextZlecTypPodID";
            this.laTextZlecTypPodID.Text = "Id:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodID);
            this.textZlecTypPodID.Location = new System.Drawing.Point(150, 46);
            this.textZlecTypPodID.Name = "textZlecTypPodID";
            this.textZlecTypPodID.Size = new System.Drawing.Size(300, 20);
            this.textZlecTypPodID.ReadOnly = true;
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodKolejnosc);
            this.laTextZlecTypPodKolejnosc.AutoSize = true;
            this.laTextZlecTypPodKolejnosc.Location = new System.Drawing.Point(10, 75);
            this.laTextZlecTypPodKolejnosc.Name = "laTextZlecTypPodKolejnosc";
            this.laTextZlecTypPodKolejnosc.Text = "Kolejnosc:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodKolejnosc);
            this.textZlecTypPodKolejnosc.Location = new System.Drawing.Point(150, 72);
            this.textZlecTypPodKolejnosc.Name = "textZlecTypPodKolejnosc";
            this.textZlecTypPodKolejnosc.Size = new System.Drawing.Size(100, 20);
            this.textZlecTypPodKolejnosc.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodKolor);
            this.laTextZlecTypPodKolor.AutoSize = true;
            this.laTextZlecTypPodKolor.Location = new System.Drawing.Point(10, 101);
            this.laTextZlecTypPodKolor.Name = "laTextZlecTypPodKolor";
            this.laTextZlecTypPodKolor.Text = "Kolor:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodKolor);
            this.textZlecTypPodKolor.Location = new System.Drawing.Point(150, 98);
            this.textZlecTypPodKolor.Name = "textZlecTypPodKolor";
            this.textZlecTypPodKolor.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodNazwa);
            this.laTextZlecTypPodNazwa.AutoSize = true;
            this.laTextZlecTypPodNazwa.Location = new System.Drawing.Point(10, 127);
            this.laTextZlecTypPodNazwa.Name = "laTextZlecTypPodNazwa";
            this.laTextZlecTypPodNazwa.Text = "Nazwa:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodNazwa);
            this.textZlecTypPodNazwa.Location = new System.Drawing.Point(150, 124);
            this.textZlecTypPodNazwa.Name = "textZlecTypPodNazwa";
            this.textZlecTypPodNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodNazwaWlasna);
            this.laTextZlecTypPodNazwaWlasna.AutoSize = true;
            this.laTextZlecTypPodNazwaWlasna.Location = new System.Drawing.Point(10, 153);
            this.laTextZlecTypPodNazwaWlasna.Name = "laTextZlecTypPodNazwaWlasna";
            this.laTextZlecTypPodNazwaWlasna.Text = "Nazwa wlasna:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodNazwaWlasna);
            this.textZlecTypPodNazwaWlasna.Location = new System.Drawing.Point(150, 150);
            this.textZlecTypPodNazwaWlasna.Name = "textZlecTypPodNazwaWlasna";
            this.textZlecTypPodNazwaWlasna.Size = new System.Drawing.Size(300, 20);
            this.gbZlecTypPod.Controls.Add(this.laTextZlecTypPodSymbol);
            this.laTextZlecTypPodSymbol.AutoSize = true;
            this.laTextZlecTypPodSymbol.Location = new System.Drawing.Point(10, 179);
            this.laTextZlecTypPodSymbol.Name = "laTextZlecTypPodSymbol";
            this.laTextZlecTypPodSymbol.Text = "Symbol:";
            this.gbZlecTypPod.Controls.Add(this.textZlecTypPodSymbol);
            this.textZlecTypPodSymbol.Location = new System.Drawing.Point(150, 176);
            this.textZlecTypPodSymbol.Name = "textZlecTypPodSymbol";
            this.textZlecTypPodSymbol.Size = new System.Drawing.Size(300, 20);
            this.textZlecTypPodSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textZlecTypPodSymbol_KeyPress);
            this.gbZlecTypPod.Controls.Add(this.btZlecTypPodUsun);
            this.btZlecTypPodUsun.Location = new System.Drawing.Point(150, 206);
            this.btZlecTypPodUsun.Name = "btZlecTypPodUsun";
            this.btZlecTypPodUsun.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypPodUsun.Text = "Usuń";
            this.btZlecTypPodUsun.UseVisualStyleBackColor = true;
            this.btZlecTypPodUsun.Click += new System.EventHandler(this.btZlecTypPodUsun_Click);
            this.gbZlecTypPod.Controls.Add(this.btZlecTypPodZapisz);
            this.btZlecTypPodZapisz.Location = new System.Drawing.Point(256, 206);
            this.btZlecTypPodZapisz.Name = "btZlecTypPodZapisz";
            this.btZlecTypPodZapisz.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypPodZapisz.Text = "Zapisz";
            this.btZlecTypPodZapisz.UseVisualStyleBackColor = true;
            this.btZlecTypPodZapisz.Click += new System.EventHandler(this.btZlecTypPodZapisz_Click);
            this.gbZlecTypPod.Controls.Add(this.btZlecTypPodKolor);
            this.btZlecTypPodKolor.Location = new System.Drawing.Point(362, 206);
            this.btZlecTypPodKolor.Name = "btZlecTypPodKolor";
            this.btZlecTypPodKolor.Size = new System.Drawing.Size(100, 25);
            this.btZlecTypPodKolor.Text = "Kolor";
            this.btZlecTypPodKolor.UseVisualStyleBackColor = true;
            this.btZlecTypPodKolor.Click += new System.EventHandler(this.btZlecTypPodKolor_Click);
            // 
            // gbZlecStatus
            // 
            this.gbZlecStatus.Name = "gbZlecStatus";
            this.gbZlecStatus.Text = "Statusy zleceń";
            this.gbZlecStatus.TabIndex = 9;
            this.gbZlecStatus.TabStop = false;
            this.gbZlecStatus.Visible = false;
            this.gbZlecStatus.Controls.Add(this.chZlecStatusUkryj);
            this.chZlecStatusUkryj.AutoSize = true;
            this.chZlecStatusUkryj.Location = new System.Drawing.Point(150, 20);
            this.chZlecStatusUkryj.Name = "chZlecStatusUkryj";
            this.chZlecStatusUkryj.Text = "Zlec status ukryj";
            this.chZlecStatusUkryj.UseVisualStyleBackColor = true;
            this.gbZlecStatus.Controls.Add(this.laNrZlecStatusKolejnosc);
            this.laNrZlecStatusKolejnosc.AutoSize = true;
            this.laNrZlecStatusKolejnosc.Location = new System.Drawing.Point(10, 49);
            this.laNrZlecStatusKolejnosc.Name = "laNrZlecStatusKolejnosc";
            this.laNrZlecStatusKolejnosc.Text = "Kolejnosc:";
            this.gbZlecStatus.Controls.Add(this.nrZlecStatusKolejnosc);
            this.nrZlecStatusKolejnosc.Location = new System.Drawing.Point(150, 46);
            this.nrZlecStatusKolejnosc.Name = "nrZlecStatusKolejnosc";
            this.nrZlecStatusKolejnosc.Size = new System.Drawing.Size(100, 20);
            this.nrZlecStatusKolejnosc.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbZlecStatus.Controls.Add(this.laTextZlecStatusID);
            this.laTextZlecStatusID.AutoSize = true;
            this.laTextZlecStatusID.Location = new System.Drawing.Point(10, 75);
            this.laTextZlecStatusID.Name = "laTextZlecStatusID";
            this.laTextZlecStatusID.Text = "Id:";
            this.gbZlecStatus.Controls.Add(this.textZlecStatusID);
            this.textZlecStatusID.Location = new System.Drawing.Point(150, 72);
            this.textZlecStatusID.Name = "textZlecStatusID";
            this.textZlecStatusID.Size = new System.Drawing.Size(300, 20);
            this.textZlecStatusID.ReadOnly = true;
            this.gbZlecStatus.Controls.Add(this.laTextZlecStatusNazwa);
            this.laTextZlecStatusNazwa.AutoSize = true;
            this.laTextZlecStatusNazwa.Location = new System.Drawing.Point(10, 101);
            this.laTextZlecStatusNazwa.Name = "laTextZlecStatusNazwa";
            this.laTextZlecStatusNazwa.Text = "Nazwa:";
            this.gbZlecStatus.Controls.Add(this.textZlecStatusNazwa);
            this.textZlecStatusNazwa.Location = new System.Drawing.Point(150, 98);
            this.textZlecStatusNazwa.Name = "textZlecStatusNazwa";
            this.textZlecStatusNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbZlecStatus.Controls.Add(this.laTextZlecStatusNazwaWlasna);
            this.laTextZlecStatusNazwaWlasna.AutoSize = true;
            this.laTextZlecStatusNazwaWlasna.Location = new System.Drawing.Point(10, 127);
            this.laTextZlecStatusNazwaWlasna.Name = "laTextZlecStatusNazwaWlasna";
            this.laTextZlecStatusNazwaWlasna.Text = "Nazwa wlasna:";
            this.gbZlecStatus.Controls.Add(this.textZlecStatusNazwaWlasna);
            this.textZlecStatusNazwaWlasna.Location = new System.Drawing.Point(150, 124);
            this.textZlecStatusNazwaWlasna.Name = "textZlecStatusNazwaWlasna";
            this.textZlecStatusNazwaWlasna.Size = new System.Drawing.Size(300, 20);
            this.gbZlecStatus.Controls.Add(this.laTextZlecStatusSymbol);
            this.laTextZlecStatusSymbol.AutoSize = true;
            this.laTextZlecStatusSymbol.Location = new System.Drawing.Point(10, 153);
            this.laTextZlecStatusSymbol.Name = "laTextZlecStatusSymbol";
            this.laTextZlecStatusSymbol.Text = "Symbol:";
            this.gbZlecStatus.Controls.Add(this.textZlecStatusSymbol);
            this.textZlecStatusSymbol.Location = new System.Drawing.Point(150, 150);
            this.textZlecStatusSymbol.Name = "textZlecStatusSymbol";
            this.textZlecStatusSymbol.Size = new System.Drawing.Size(300, 20);
            this.gbZlecStatus.Controls.Add(this.btZlecStatusZapisz);
            this.btZlecStatusZapisz.Location = new System.Drawing.Point(150, 180);
            this.btZlecStatusZapisz.Name = "btZlecStatusZapisz";
            this.btZlecStatusZapisz.Size = new System.Drawing.Size(100, 25);
            this.btZlecStatusZapisz.Text = "Zapisz";
            this.btZlecStatusZapisz.UseVisualStyleBackColor = true;
            this.btZlecStatusZapisz.Click += new System.EventHandler(this.btZlecStatusZapisz_Click);
            // 
            // gbRodzWyp
            // 
            this.gbRodzWyp.Name = "gbRodzWyp";
            this.gbRodzWyp.Text = "Rodzaje wypożyczeń";
            this.gbRodzWyp.TabIndex = 10;
            this.gbRodzWyp.TabStop = false;
            this.gbRodzWyp.Visible = false;
            this.gbRodzWyp.Controls.Add(this.laCbRodzajWypFakturowanie);
            this.laCbRodzajWypFakturowanie.AutoSize = true;
            this.laCbRodzajWypFakturowanie.Location = new System.Drawing.Point(10, 23);
            this.laCbRodzajWypFakturowanie.Name = "laCbRodzajWypFakturowanie";
            this.laCbRodzajWypFakturowanie.Text = "Fakturowanie:";
            this.gbRodzWyp.Controls.Add(this.cbRodzajWypFakturowanie);
            this.cbRodzajWypFakturowanie.Location = new System.Drawing.Point(150, 20);
            this.cbRodzajWypFakturowanie.Name = "cbRodzajWypFakturowanie";
            this.cbRodzajWypFakturowanie.Size = new System.Drawing.Size(200, 20);
            this.cbRodzajWypFakturowanie.FormattingEnabled = true;
            this.gbRodzWyp.Controls.Add(this.chRodzWyp);
            this.chRodzWyp.AutoSize = true;
            this.chRodzWyp.Location = new System.Drawing.Point(150, 46);
            this.chRodzWyp.Name = "chRodzWyp";
            this.chRodzWyp.Text = "Rodz wyp";
            this.chRodzWyp.UseVisualStyleBackColor = true;
            this.gbRodzWyp.Controls.Add(this.laTextRodzWypID);
            this.laTextRodzWypID.AutoSize = true;
            this.laTextRodzWypID.Location = new System.Drawing.Point(10, 75);
            this.laTextRodzWypID.Name = "laTextRodzWypID";
            this.laTextRodzWypID.Text = "Id:";
            this.gbRodzWyp.Controls.Add(this.textRodzWypID);
            this.textRodzWypID.Location = new System.Drawing.Point(150, 72);
            this.textRodzWypID.Name = "textRodzWypID";
            this.textRodzWypID.Size = new System.Drawing.Size(300, 20);
            this.textRodzWypID.ReadOnly = true;
            this.gbRodzWyp.Controls.Add(this.laTextRodzWypKolor);
            this.laTextRodzWypKolor.AutoSize = true;
            this.laTextRodzWypKolor.Location = new System.Drawing.Point(10, 101);
            this.laTextRodzWypKolor.Name = "laTextRodzWypKolor";
            this.laTextRodzWypKolor.Text = "Kolor:";
            this.gbRodzWyp.Controls.Add(this.textRodzWypKolor);
            this.textRodzWypKolor.Location = new System.Drawing.Point(150, 98);
            this.textRodzWypKolor.Name = "textRodzWypKolor";
            this.textRodzWypKolor.Size = new System.Drawing.Size(300, 20);
            this.gbRodzWyp.Controls.Add(this.laTextRodzWypNazwa);
            this.laTextRodzWypNazwa.AutoSize = true;
            this.laTextRodzWypNazwa.Location = new System.Drawing.Point(10, 127);
            this.laTextRodzWypNazwa.Name = "laTextRodzWypNazwa";
            this.laTextRodzWypNazwa.Text = "Nazwa:";
            this.gbRodzWyp.Controls.Add(this.textRodzWypNazwa);
            this.textRodzWypNazwa.Location = new System.Drawing.Point(150, 124);
            this.textRodzWypNazwa.Name = "textRodzWypNazwa";
            this.textRodzWypNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbRodzWyp.Controls.Add(this.btRodzWypUsun);
            this.btRodzWypUsun.Location = new System.Drawing.Point(150, 154);
            this.btRodzWypUsun.Name = "btRodzWypUsun";
            this.btRodzWypUsun.Size = new System.Drawing.Size(100, 25);
            this.btRodzWypUsun.Text = "Usuń";
            this.btRodzWypUsun.UseVisualStyleBackColor = true;
            this.btRodzWypUsun.Click += new System.EventHandler(this.btRodzWypUsun_Click);
            this.gbRodzWyp.Controls.Add(this.btRodzWypZapisz);
            this.btRodzWypZapisz.Location = new System.Drawing.Point(256, 154);
            this.btRodzWypZapisz.Name = "btRodzWypZapisz";
            this.btRodzWypZapisz.Size = new System.Drawing.Size(100, 25);
            this.btRodzWypZapisz.Text = "Zapisz";
            this.btRodzWypZapisz.UseVisualStyleBackColor = true;
            this.btRodzWypZapisz.Click += new System.EventHandler(this.btRodzWypZapisz_Click);
            this.gbRodzWyp.Controls.Add(this.btRodzWypKolor);
            this.btRodzWypKolor.Location = new System.Drawing.Point(362, 154);
            this.btRodzWypKolor.Name = "btRodzWypKolor";
            this.btRodzWypKolor.Size = new System.Drawing.Size(100, 25);
            this.btRodzWypKolor.Text = "Kolor";
            this.btRodzWypKolor.UseVisualStyleBackColor = true;
            this.btRodzWypKolor.Click += new System.EventHandler(this.btRodzWypKolor_Click);
            // 
            // gbStatusRez
            // 
            this.gbStatusRez.Name = "gbStatusRez";
            this.gbStatusRez.Text = "Statusy rezerwacji";
            this.gbStatusRez.TabIndex = 11;
            this.gbStatusRez.TabStop = false;
            this.gbStatusRez.Visible = false;
            this.gbStatusRez.Controls.Add(this.laCbStatusRezGlowny);
            this.laCbStatusRezGlowny.AutoSize = true;
            this.laCbStatusRezGlowny.Location = new System.Drawing.Point(10, 23);
            this.laCbStatusRezGlowny.Name = "laCbStatusRezGlowny";
            this.laCbStatusRezGlowny.Text = "Glowny:";
            this.gbStatusRez.Controls.Add(this.cbStatusRezGlowny);
            this.cbStatusRezGlowny.Location = new System.Drawing.Point(150, 20);
            this.cbStatusRezGlowny.Name = "cbStatusRezGlowny";
            this.cbStatusRezGlowny.Size = new System.Drawing.Size(200, 20);
            this.cbStatusRezGlowny.FormattingEnabled = true;
            this.gbStatusRez.Controls.Add(this.chStatusRez);
            this.chStatusRez.AutoSize = true;
            this.chStatusRez.Location = new System.Drawing.Point(150, 46);
            this.chStatusRez.Name = "chStatusRez";
            this.chStatusRez.Text = "Status rez";
            this.chStatusRez.UseVisualStyleBackColor = true;
            this.gbStatusRez.Controls.Add(this.laNrStatusRezKolejnosc);
            this.laNrStatusRezKolejnosc.AutoSize = true;
            this.laNrStatusRezKolejnosc.Location = new System.Drawing.Point(10, 75);
            this.laNrStatusRezKolejnosc.Name = "laNrStatusRezKolejnosc";
            this.laNrStatusRezKolejnosc.Text = "Kolejnosc:";
            this.gbStatusRez.Controls.Add(this.nrStatusRezKolejnosc);
            this.nrStatusRezKolejnosc.Location = new System.Drawing.Point(150, 72);
            this.nrStatusRezKolejnosc.Name = "nrStatusRezKolejnosc";
            this.nrStatusRezKolejnosc.Size = new System.Drawing.Size(100, 20);
            this.nrStatusRezKolejnosc.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbStatusRez.Controls.Add(this.laTextStatusRezID);
            this.laTextStatusRezID.AutoSize = true;
            this.laTextStatusRezID.Location = new System.Drawing.Point(10, 101);
            this.laTextStatusRezID.Name = "laTextStatusRezID";
            this.laTextStatusRezID.Text = "Id:";
            this.gbStatusRez.Controls.Add(this.textStatusRezID);
            this.textStatusRezID.Location = new System.Drawing.Point(150, 98);
            this.textStatusRezID.Name = "textStatusRezID";
            this.textStatusRezID.Size = new System.Drawing.Size(300, 20);
            this.textStatusRezID.ReadOnly = true;
            this.gbStatusRez.Controls.Add(this.laTextStatusRezKolor);
            this.laTextStatusRezKolor.AutoSize = true;
            this.laTextStatusRezKolor.Location = new System.Drawing.Point(10, 127);
            this.laTextStatusRezKolor.Name = "laTextStatusRezKolor";
            this.laTextStatusRezKolor.Text = "Kolor:";
            this.gbStatusRez.Controls.Add(this.textStatusRezKolor);
            this.textStatusRezKolor.Location = new System.Drawing.Point(150, 124);
            this.textStatusRezKolor.Name = "textStatusRezKolor";
            this.textStatusRezKolor.Size = new System.Drawing.Size(300, 20);
            this.gbStatusRez.Controls.Add(this.laTextStatusRezNazwa);
            this.laTextStatusRezNazwa.AutoSize = true;
            this.laTextStatusRezNazwa.Location = new System.Drawing.Point(10, 153);
            this.laTextStatusRezNazwa.Name = "laTextStatusRezNazwa";
            this.laTextStatusRezNazwa.Text = "Nazwa:";
            this.gbStatusRez.Controls.Add(this.textStatusRezNazwa);
            this.textStatusRezNazwa.Location = new System.Drawing.Point(150, 150);
            this.textStatusRezNazwa.Name = "textStatusRezNazwa";
            this.textStatusRezNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbStatusRez.Controls.Add(this.btStatusRezUsun);
            this.btStatusRezUsun.Location = new System.Drawing.Point(150, 180);
            this.btStatusRezUsun.Name = "btStatusRezUsun";
            this.btStatusRezUsun.Size = new System.Drawing.Size(100, 25);
            this.btStatusRezUsun.Text = "Usuń";
            this.btStatusRezUsun.UseVisualStyleBackColor = true;
            this.btStatusRezUsun.Click += new System.EventHandler(this.btStatusRezUsun_Click);
            this.gbStatusRez.Controls.Add(this.btStatusRezZapisz);
            this.btStatusRezZapisz.Location = new System.Drawing.Point(256, 180);
            this.btStatusRezZapisz.Name = "btStatusRezZapisz";
            this.btStatusRezZapisz.Size = new System.Drawing.Size(100, 25);
            this.btStatusRezZapisz.Text = "Zapisz";
            this.btStatusRezZapisz.UseVisualStyleBackColor = true;
            this.btStatusRezZapisz.Click += new System.EventHandler(this.btStatusRezZapisz_Click);
            this.gbStatusRez.Controls.Add(this.btStatusRezKolor);
            this.btStatusRezKolor.Location = new System.Drawing.Point(362, 180);
            this.btStatusRezKolor.Name = "btStatusRezKolor";
            this.btStatusRezKolor.Size = new System.Drawing.Size(100, 25);
            this.btStatusRezKolor.Text = "Kolor";
            this.btStatusRezKolor.UseVisualStyleBackColor = true;
            this.btStatusRezKolor.Click += new System.EventHandler(this.btStatusRezKolor_Click);
            // 
            // gbWzorceWydrukow
            // 
            this.gbWzorceWydrukow.Name = "gbWzorceWydrukow";
            this.gbWzorceWydrukow.Text = "Wzorce wydruków";
            this.gbWzorceWydrukow.TabIndex = 12;
            this.gbWzorceWydrukow.TabStop = false;
            this.gbWzorceWydrukow.Visible = false;
            this.gbWzorceWydrukow.Controls.Add(this.laCbWzorceWydrukowDrukarkaInna);
            this.laCbWzorceWydrukowDrukarkaInna.AutoSize = true;
            this.laCbWzorceWydrukowDrukarkaInna.Location = new System.Drawing.Point(10, 23);
            this.laCbWzorceWydrukowDrukarkaInna.Name = "laCbWzorceWydrukowDrukarkaInna";
            this.laCbWzorceWydrukowDrukarkaInna.Text = "Drukarka inna:";
            this.gbWzorceWydrukow.Controls.Add(this.cbWzorceWydrukowDrukarkaInna);
            this.cbWzorceWydrukowDrukarkaInna.Location = new System.Drawing.Point(150, 20);
            this.cbWzorceWydrukowDrukarkaInna.Name = "cbWzorceWydrukowDrukarkaInna";
            this.cbWzorceWydrukowDrukarkaInna.Size = new System.Drawing.Size(200, 20);
            this.cbWzorceWydrukowDrukarkaInna.FormattingEnabled = true;
            this.gbWzorceWydrukow.Controls.Add(this.laCbWzorceWydrukowRodzaj);
            this.laCbWzorceWydrukowRodzaj.AutoSize = true;
            this.laCbWzorceWydrukowRodzaj.Location = new System.Drawing.Point(10, 49);
            this.laCbWzorceWydrukowRodzaj.Name = "laCbWzorceWydrukowRodzaj";
            this.laCbWzorceWydrukowRodzaj.Text = "Rodzaj:";
            this.gbWzorceWydrukow.Controls.Add(this.cbWzorceWydrukowRodzaj);
            this.cbWzorceWydrukowRodzaj.Location = new System.Drawing.Point(150, 46);
            this.cbWzorceWydrukowRodzaj.Name = "cbWzorceWydrukowRodzaj";
            this.cbWzorceWydrukowRodzaj.Size = new System.Drawing.Size(200, 20);
            this.cbWzorceWydrukowRodzaj.FormattingEnabled = true;
            this.cbWzorceWydrukowRodzaj.Items.AddRange(Form1.rodzajeWydrukow);
            this.gbWzorceWydrukow.Controls.Add(this.laCbWzorceWydrukowRodzajFiltr);
            this.laCbWzorceWydrukowRodzajFiltr.AutoSize = true;
            this.laCbWzorceWydrukowRodzajFiltr.Location = new System.Drawing.Point(10, 75);
            this.laCbWzorceWydrukowRodzajFiltr.Name = "laCbWzorceWydrukowRodzajFiltr";
            this.laCbWzorceWydrukowRodzajFiltr.Text = "Rodzaj filtr:";
            this.gbWzorceWydrukow.Controls.Add(this.cbWzorceWydrukowRodzajFiltr);
            this.cbWzorceWydrukowRodzajFiltr.Location = new System.Drawing.Point(150, 72);
            this.cbWzorceWydrukowRodzajFiltr.Name = "cbWzorceWydrukowRodzajFiltr";
            this.cbWzorceWydrukowRodzajFiltr.Size = new System.Drawing.Size(200, 20);
            this.cbWzorceWydrukowRodzajFiltr.FormattingEnabled = true;
            this.cbWzorceWydrukowRodzajFiltr.Items.Add("WSZYSTKIE");
            this.cbWzorceWydrukowRodzajFiltr.Items.AddRange(Form1.rodzajeWydrukow);
            this.cbWzorceWydrukowRodzajFiltr.SelectedIndexChanged += new System.EventHandler(this.cbWzorceWydrukowRodzajFiltr_SelectedIndexChanged);
            this.gbWzorceWydrukow.Controls.Add(this.chWzorceTwPw1);
            this.chWzorceTwPw1.AutoSize = true;
            this.chWzorceTwPw1.Location = new System.Drawing.Point(150, 98);
            this.chWzorceTwPw1.Name = "chWzorceTwPw1";
            this.chWzorceTwPw1.Text = "Wzorce tw pw1";
            this.chWzorceTwPw1.UseVisualStyleBackColor = true;
            this.gbWzorceWydrukow.Controls.Add(this.chWzorceTwPw2);
            this.chWzorceTwPw2.AutoSize = true;
            this.chWzorceTwPw2.Location = new System.Drawing.Point(150, 124);
            this.chWzorceTwPw2.Name = "chWzorceTwPw2";
            this.chWzorceTwPw2.Text = "Wzorce tw pw2";
            this.chWzorceTwPw2.UseVisualStyleBackColor = true;
            this.gbWzorceWydrukow.Controls.Add(this.chWzorceWydrukow);
            this.chWzorceWydrukow.AutoSize = true;
            this.chWzorceWydrukow.Location = new System.Drawing.Point(150, 150);
            this.chWzorceWydrukow.Name = "chWzorceWydrukow";
            this.chWzorceWydrukow.Text = "Wzorce wydrukow";
            this.chWzorceWydrukow.UseVisualStyleBackColor = true;
            this.gbWzorceWydrukow.Controls.Add(this.chWzorceWydrukowDrukarkaInna);
            this.chWzorceWydrukowDrukarkaInna.AutoSize = true;
            this.chWzorceWydrukowDrukarkaInna.Location = new System.Drawing.Point(150, 176);
            this.chWzorceWydrukowDrukarkaInna.Name = "chWzorceWydrukowDrukarkaInna";
            this.chWzorceWydrukowDrukarkaInna.Text = "Wzorce wydrukow drukarka inna";
            this.chWzorceWydrukowDrukarkaInna.UseVisualStyleBackColor = true;
            this.chWzorceWydrukowDrukarkaInna.CheckedChanged += new System.EventHandler(this.chWzorceWydrukowDrukarkaInna_CheckedChanged);
            this.gbWzorceWydrukow.Controls.Add(this.laNrWzorceKopii);
            this.laNrWzorceKopii.AutoSize = true;
            this.laNrWzorceKopii.Location = new System.Drawing.Point(10, 205);
            this.laNrWzorceKopii.Name = "laNrWzorceKopii";
            this.laNrWzorceKopii.Text = "Wzorce kopii:";
            this.gbWzorceWydrukow.Controls.Add(this.nrWzorceKopii);
            this.nrWzorceKopii.Location = new System.Drawing.Point(150, 202);
            this.nrWzorceKopii.Name = "nrWzorceKopii";
            this.nrWzorceKopii.Size = new System.Drawing.Size(100, 20);
            this.nrWzorceKopii.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbWzorceWydrukow.Controls.Add(this.laNrWzorceWydrukowMd);
            this.laNrWzorceWydrukowMd.AutoSize = true;
            this.laNrWzorceWydrukowMd.Location = new System.Drawing.Point(10, 231);
            this.laNrWzorceWydrukowMd.Name = "laNrWzorceWydrukowMd";
            this.laNrWzorceWydrukowMd.Text = "Md:";
            this.gbWzorceWydrukow.Controls.Add(this.nrWzorceWydrukowMd);
            this.nrWzorceWydrukowMd.Location = new System.Drawing.Point(150, 228);
            this.nrWzorceWydrukowMd.Name = "nrWzorceWydrukowMd";
            this.nrWzorceWydrukowMd.Size = new System.Drawing.Size(100, 20);
            this.nrWzorceWydrukowMd.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbWzorceWydrukow.Controls.Add(this.laNrWzorceWydrukowMg);
            this.laNrWzorceWydrukowMg.AutoSize = true;
            this.laNrWzorceWydrukowMg.Location = new System.Drawing.Point(10, 257);
            this.laNrWzorceWydrukowMg.Name = "laNrWzorceWydrukowMg";
            this.laNrWzorceWydrukowMg.Text = "Mg:";
            this.gbWzorceWydrukow.Controls.Add(this.nrWzorceWydrukowMg);
            this.nrWzorceWydrukowMg.Location = new System.Drawing.Point(150, 254);
            this.nrWzorceWydrukowMg.Name = "nrWzorceWydrukowMg";
            this.nrWzorceWydrukowMg.Size = new System.Drawing.Size(100, 20);
            this.nrWzorceWydrukowMg.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbWzorceWydrukow.Controls.Add(this.laNrWzorceWydrukowMl);
            this.laNrWzorceWydrukowMl.AutoSize = true;
            this.laNrWzorceWydrukowMl.Location = new System.Drawing.Point(10, 283);
            this.laNrWzorceWydrukowMl.Name = "laNrWzorceWydrukowMl";
            this.laNrWzorceWydrukowMl.Text = "Ml:";
            this.gbWzorceWydrukow.Controls.Add(this.nrWzorceWydrukowMl);
            this.nrWzorceWydrukowMl.Location = new System.Drawing.Point(150, 280);
            this.nrWzorceWydrukowMl.Name = "nrWzorceWydrukowMl";
            this.nrWzorceWydrukowMl.Size = new System.Drawing.Size(100, 20);
            this.nrWzorceWydrukowMl.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbWzorceWydrukow.Controls.Add(this.laNrWzorceWydrukowMp);
            this.laNrWzorceWydrukowMp.AutoSize = true;
            this.laNrWzorceWydrukowMp.Location = new System.Drawing.Point(10, 309);
            this.laNrWzorceWydrukowMp.Name = "laNrWzorceWydrukowMp";
            this.laNrWzorceWydrukowMp.Text = "Mp:";
            this.gbWzorceWydrukow.Controls.Add(this.nrWzorceWydrukowMp);
            this.nrWzorceWydrukowMp.Location = new System.Drawing.Point(150, 306);
            this.nrWzorceWydrukowMp.Name = "nrWzorceWydrukowMp";
            this.nrWzorceWydrukowMp.Size = new System.Drawing.Size(100, 20);
            this.nrWzorceWydrukowMp.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            this.gbWzorceWydrukow.Controls.Add(this.laTextWzorceWydrukowId);
            this.laTextWzorceWydrukowId.AutoSize = true;
            this.laTextWzorceWydrukowId.Location = new System.Drawing.Point(10, 335);
            this.laTextWzorceWydrukowId.Name = "laTextWzorceWydrukowId";
            this.laTextWzorceWydrukowId.Text = "Id:";
            this.gbWzorceWydrukow.Controls.Add(this.textWzorceWydrukowId);
            this.textWzorceWydrukowId.Location = new System.Drawing.Point(150, 332);
            this.textWzorceWydrukowId.Name = "textWzorceWydrukowId";
            this.textWzorceWydrukowId.Size = new System.Drawing.Size(300, 20);
            this.textWzorceWydrukowId.ReadOnly = true;
            this.gbWzorceWydrukow.Controls.Add(this.laTextWzorceWydrukowNazwa);
            this.laTextWzorceWydrukowNazwa.AutoSize = true;
            this.laTextWzorceWydrukowNazwa.Location = new System.Drawing.Point(10, 361);
            this.laTextWzorceWydrukowNazwa.Name = "laTextWzorceWydrukowNazwa";
            this.laTextWzorceWydrukowNazwa.Text = "Nazwa:";
            this.gbWzorceWydrukow.Controls.Add(this.textWzorceWydrukowNazwa);
            this.textWzorceWydrukowNazwa.Location = new System.Drawing.Point(150, 358);
            this.textWzorceWydrukowNazwa.Name = "textWzorceWydrukowNazwa";
            this.textWzorceWydrukowNazwa.Size = new System.Drawing.Size(300, 20);
            this.gbWzorceWydrukow.Controls.Add(this.laTextWzorceWydrukowNazwaEmail);
            this.laTextWzorceWydrukowNazwaEmail.AutoSize = true;
            this.laTextWzorceWydrukowNazwaEmail.Location = new System.Drawing.Point(10, 387);
            this.laTextWzorceWydrukowNazwaEmail.Name = "laTextWzorceWydrukowNazwaEmail";
            this.laTextWzorceWydrukowNazwaEmail.Text = "Nazwa email:";
            this.gbWzorceWydrukow.Controls.Add(this.textWzorceWydrukowNazwaEmail);
            this.textWzorceWydrukowNazwaEmail.Location = new System.Drawing.Point(150, 384);
            this.textWzorceWydrukowNazwaEmail.Name = "textWzorceWydrukowNazwaEmail";
            this.textWzorceWydrukowNazwaEmail.Size = new System.Drawing.Size(300, 20);
            this.gbWzorceWydrukow.Controls.Add(this.laTextWzorceWydrukowNazwaEmailTresc);
            this.laTextWzorceWydrukowNazwaEmailTresc.AutoSize = true;
            this.laTextWzorceWydrukowNazwaEmailTresc.Location = new System.Drawing.Point(10, 413);
            this.laTextWzorceWydrukowNazwaEmailTresc.Name = "laTextWzorceWydrukowNazwaEmailTresc";
            this.laTextWzorceWydrukowNazwaEmailTresc.Text = "Nazwa email tresc:";
            this.gbWzorceWydrukow.Controls.Add(this.textWzorceWydrukowNazwaEmailTresc);
            this.textWzorceWydrukowNazwaEmailTresc.Location = new System.Drawing.Point(150, 410);
            this.textWzorceWydrukowNazwaEmailTresc.Name = "textWzorceWydrukowNazwaEmailTresc";
            this.textWzorceWydrukowNazwaEmailTresc.Size = new System.Drawing.Size(300, 20);
            this.gbWzorceWydrukow.Controls.Add(this.btWzorceWydrukowEdytuj);
            this.btWzorceWydrukowEdytuj.Location = new System.Drawing.Point(150, 440);
            this.btWzorceWydrukowEdytuj.Name = "btWzorceWydrukowEdytuj";
            this.btWzorceWydrukowEdytuj.Size = new System.Drawing.Size(100, 25);
            this.btWzorceWydrukowEdytuj.Text = "Edytuj";
            this.btWzorceWydrukowEdytuj.UseVisualStyleBackColor = true;
            this.btWzorceWydrukowEdytuj.Click += new System.EventHandler(this.btWzorceWydrukowEdytuj_Click);
            this.gbWzorceWydrukow.Controls.Add(this.btWzorceWydrukowEdytujHtml);
            this.btWzorceWydrukowEdytujHtml.Location = new System.Drawing.Point(256, 440);
            this.btWzorceWydrukowEdytujHtml.Name = "btWzorceWydrukowEdytujHtml";
            this.btWzorceWydrukowEdytujHtml.Size = new System.Drawing.Size(100, 25);
            this.btWzorceWydrukowEdytujHtml.Text = "Edytuj HTML";
            this.btWzorceWydrukowEdytujHtml.UseVisualStyleBackColor = true;
            this.btWzorceWydrukowEdytujHtml.Click += new System.EventHandler(this.btWzorceWydrukowEdytujHtml_Click);
            this.gbWzorceWydrukow.Controls.Add(this.btWzorceWydrukowUsun);
            this.btWzorceWydrukowUsun.Location = new System.Drawing.Point(362, 440);
            this.btWzorceWydrukowUsun.Name = "btWzorceWydrukowUsun";
            this.btWzorceWydrukowUsun.Size = new System.Drawing.Size(100, 25);
            this.btWzorceWydrukowUsun.Text = "Usuń";
            this.btWzorceWydrukowUsun.UseVisualStyleBackColor = true;
            this.btWzorceWydrukowUsun.Click += new System.EventHandler(this.btWzorceWydrukowUsun_Click);
            this.gbWzorceWydrukow.Controls.Add(this.btWzorceWydrukowZapisz);
            this.btWzorceWydrukowZapisz.Location = new System.Drawing.Point(468, 440);
            this.btWzorceWydrukowZapisz.Name = "btWzorceWydrukowZapisz";
            this.btWzorceWydrukowZapisz.Size = new System.Drawing.Size(100, 25);
            this.btWzorceWydrukowZapisz.Text = "Zapisz";
            this.btWzorceWydrukowZapisz.UseVisualStyleBackColor = true;
            this.btWzorceWydrukowZapisz.Click += new System.EventHandler(this.btWzorceWydrukowZapisz_Click);
            this.gbWzorceWydrukow.Controls.Add(this.label35);
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(470, 23);
            this.label35.Name = "label35";
            this.label35.Text = "Filtr rodzaju:";
            this.label35.Visible = false;
            this.gbWzorceWydrukow.Controls.Add(this.laPrzenies);
            this.laPrzenies.AutoSize = true;
            this.laPrzenies.Location = new System.Drawing.Point(470, 49);
            this.laPrzenies.Name = "laPrzenies";
            this.laPrzenies.Text = "Rodzaj z filtra:";
            this.laPrzenies.Visible = false;
            this.gbWzorceWydrukow.Controls.Add(this.label42);
            this.label42.AutoSize = true;
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(560, 49);
            this.label42.Name = "label42";
            this.label42.Text = "<< przenieś";
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // Slowniki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.gbWzorceWydrukow);
            this.Controls.Add(this.gbStatusRez);
            this.Controls.Add(this.gbRodzWyp);
            this.Controls.Add(this.gbZlecStatus);
            this.Controls.Add(this.gbZlecTypPod);
            this.Controls.Add(this.gbZlecTyp);
            this.Controls.Add(this.gbAkord);
            this.Controls.Add(this.gbStanowiska);
            this.Controls.Add(this.gbHandlowcy);
            this.Controls.Add(this.gbMechanicy);
            this.Controls.Add(this.gbKategorie);
            this.Controls.Add(this.dgvSlownik);
            this.Controls.Add(this.panelMenu);
            this.KeyPreview = true;
            this.Name = "Slowniki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Słowniki";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Slowniki_KeyUp);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btAkUsun;
        private System.Windows.Forms.Button btAkZapisz;
        private System.Windows.Forms.Button btHandlowcyUsun;
        private System.Windows.Forms.Button btHandlowcyZapisz;
        private System.Windows.Forms.Button btKatUsun;
        private System.Windows.Forms.Button btKatZapisz;
        private System.Windows.Forms.Button btMechUsun;
        private System.Windows.Forms.Button btMechZapisz;
        private System.Windows.Forms.Button btRodzWypUsun;
        private System.Windows.Forms.Button btRodzWypZapisz;
        private System.Windows.Forms.Button btStanowiskoUsun;
        private System.Windows.Forms.Button btStanowiskoZapisz;
        private System.Windows.Forms.Button btStatusRezUsun;
        private System.Windows.Forms.Button btStatusRezZapisz;
        private System.Windows.Forms.Button btWzorceWydrukowEdytuj;
        private System.Windows.Forms.Button btWzorceWydrukowEdytujHtml;
        private System.Windows.Forms.Button btWzorceWydrukowUsun;
        private System.Windows.Forms.Button btWzorceWydrukowZapisz;
        private System.Windows.Forms.Button btZlecStatusZapisz;
        private System.Windows.Forms.Button btZlecTyp;
        private System.Windows.Forms.Button btZlecTypPod;
        private System.Windows.Forms.Button btZlecTypPodUsun;
        private System.Windows.Forms.Button btZlecTypPodZapisz;
        private System.Windows.Forms.Button btZlecTypUsun;
        private System.Windows.Forms.Button btZlecTypZapisz;
        private System.Windows.Forms.ComboBox cbRodzajWypFakturowanie;
        private System.Windows.Forms.ComboBox cbStatusRezGlowny;
        private System.Windows.Forms.ComboBox cbWzorceWydrukowDrukarkaInna;
        private System.Windows.Forms.ComboBox cbWzorceWydrukowRodzaj;
        private System.Windows.Forms.ComboBox cbWzorceWydrukowRodzajFiltr;
        private System.Windows.Forms.CheckBox chHandlowiec;
        private System.Windows.Forms.CheckBox chHandlowiecPilnuj;
        private System.Windows.Forms.CheckBox chKatRozliczenia;
        private System.Windows.Forms.CheckBox chKatSprzedaz;
        private System.Windows.Forms.CheckBox chKatZablokowany;
        private System.Windows.Forms.CheckBox chKatZakup;
        private System.Windows.Forms.CheckBox chKatZlecenia;
        private System.Windows.Forms.CheckBox chMechBlokada;
        private System.Windows.Forms.CheckBox chRodzWyp;
        private System.Windows.Forms.CheckBox chStanowisko;
        private System.Windows.Forms.CheckBox chStatusRez;
        private System.Windows.Forms.CheckBox chWzorceTwPw1;
        private System.Windows.Forms.CheckBox chWzorceTwPw2;
        private System.Windows.Forms.CheckBox chWzorceWydrukow;
        private System.Windows.Forms.CheckBox chWzorceWydrukowDrukarkaInna;
        private System.Windows.Forms.CheckBox chZlecStatusUkryj;
        private System.Windows.Forms.CheckBox chZlecTyp;
        private System.Windows.Forms.CheckBox chZlecTypPod;
        public System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.DataGridView dgvSlownik;
        private System.Windows.Forms.GroupBox gbAkord;
        private System.Windows.Forms.GroupBox gbHandlowcy;
        private System.Windows.Forms.GroupBox gbKategorie;
        private System.Windows.Forms.GroupBox gbMechanicy;
        private System.Windows.Forms.GroupBox gbRodzWyp;
        private System.Windows.Forms.GroupBox gbStanowiska;
        private System.Windows.Forms.GroupBox gbStatusRez;
        private System.Windows.Forms.GroupBox gbWzorceWydrukow;
        private System.Windows.Forms.GroupBox gbZlecStatus;
        private System.Windows.Forms.GroupBox gbZlecTyp;
        private System.Windows.Forms.GroupBox gbZlecTypPod;
        private System.Windows.Forms.Label laPrzenies;
        public System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown nrAkIlosc;
        private System.Windows.Forms.NumericUpDown nrAkStawka;
        private System.Windows.Forms.NumericUpDown nrMechTowar;
        private System.Windows.Forms.NumericUpDown nrMechUslugi;
        private System.Windows.Forms.NumericUpDown nrProwTw;
        private System.Windows.Forms.NumericUpDown nrProwUs;
        private System.Windows.Forms.NumericUpDown nrStatusRezKolejnosc;
        private System.Windows.Forms.NumericUpDown nrUpr;
        private System.Windows.Forms.NumericUpDown nrWzorceKopii;
        private System.Windows.Forms.NumericUpDown nrWzorceWydrukowMd;
        private System.Windows.Forms.NumericUpDown nrWzorceWydrukowMg;
        private System.Windows.Forms.NumericUpDown nrWzorceWydrukowMl;
        private System.Windows.Forms.NumericUpDown nrWzorceWydrukowMp;
        private System.Windows.Forms.NumericUpDown nrZlecStatusKolejnosc;
        private System.Windows.Forms.TextBox textAkId;
        private System.Windows.Forms.TextBox textAkNazwa;
        private System.Windows.Forms.TextBox textAkOpis;
        public System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.TextBox textHandlowcyHasloInne;
        private System.Windows.Forms.TextBox textHandlowcyId;
        private System.Windows.Forms.TextBox textHandlowcyLoginInne;
        public System.Windows.Forms.TextBox textHaslo;
        private System.Windows.Forms.TextBox textImie;
        private System.Windows.Forms.TextBox textKatId;
        private System.Windows.Forms.TextBox textKatNazwa;
        private System.Windows.Forms.TextBox textKatOpis;
        private System.Windows.Forms.TextBox textMechAkronim;
        private System.Windows.Forms.TextBox textMechEmail;
        private System.Windows.Forms.TextBox textMechHaslo;
        private System.Windows.Forms.TextBox textMechId;
        private System.Windows.Forms.TextBox textMechImie;
        private System.Windows.Forms.TextBox textMechNazwisko;
        private System.Windows.Forms.TextBox textMechOddzial;
        private System.Windows.Forms.TextBox textMechTel;
        private System.Windows.Forms.TextBox textNazwisko;
        private System.Windows.Forms.TextBox textRodzWypID;
        private System.Windows.Forms.TextBox textRodzWypKolor;
        private System.Windows.Forms.TextBox textRodzWypNazwa;
        private System.Windows.Forms.TextBox textStanowiskoId;
        private System.Windows.Forms.TextBox textStanowiskoNazwa;
        private System.Windows.Forms.TextBox textStanowiskoOddzial;
        private System.Windows.Forms.TextBox textStatusRezID;
        private System.Windows.Forms.TextBox textStatusRezKolor;
        private System.Windows.Forms.TextBox textStatusRezNazwa;
        public System.Windows.Forms.TextBox textTelefon;
        private System.Windows.Forms.TextBox textWzorceWydrukowId;
        private System.Windows.Forms.TextBox textWzorceWydrukowNazwa;
        private System.Windows.Forms.TextBox textWzorceWydrukowNazwaEmail;
        private System.Windows.Forms.TextBox textWzorceWydrukowNazwaEmailTresc;
        private System.Windows.Forms.TextBox textZlecStatusID;
        private System.Windows.Forms.TextBox textZlecStatusNazwa;
        private System.Windows.Forms.TextBox textZlecStatusNazwaWlasna;
        private System.Windows.Forms.TextBox textZlecStatusSymbol;
        private System.Windows.Forms.TextBox textZlecTypID;
        private System.Windows.Forms.NumericUpDown textZlecTypKolejnosc;
        private System.Windows.Forms.TextBox textZlecTypKolor;
        private System.Windows.Forms.TextBox textZlecTypNazwa;
        private System.Windows.Forms.TextBox textZlecTypNazwaWlasna;
        private System.Windows.Forms.TextBox textZlecTypPodID;
        private System.Windows.Forms.NumericUpDown textZlecTypPodKolejnosc;
        private System.Windows.Forms.TextBox textZlecTypPodKolor;
        private System.Windows.Forms.TextBox textZlecTypPodNazwa;
        private System.Windows.Forms.TextBox textZlecTypPodNazwaWlasna;
        private System.Windows.Forms.TextBox textZlecTypPodSymbol;
        private System.Windows.Forms.TextBox textZlecTypSymbol;
        private System.Windows.Forms.Button btKategorie;
        private System.Windows.Forms.Button btMechanicy;
        private System.Windows.Forms.Button btMechMenadzer;
        private System.Windows.Forms.Button btHandlowcy;
        private System.Windows.Forms.Button btHandlowcyUprawnienia;
        private System.Windows.Forms.Button btHandlowcyPoczta;
        private System.Windows.Forms.Button btStanowiska;
        private System.Windows.Forms.Button btStanowiskaOptyk;
        private System.Windows.Forms.Button btStanowiskaTimeNEX;
        private System.Windows.Forms.Button btAkordy;
        private System.Windows.Forms.Button btZlecStatus;
        private System.Windows.Forms.Button btRodzWyp;
        private System.Windows.Forms.Button btStatRez;
        private System.Windows.Forms.Button btWzorceWydrukow;
        private System.Windows.Forms.Button btNaglowkiWydrukow;
        private System.Windows.Forms.Button btListaZadan;
        private System.Windows.Forms.Button btListaZadanWynik;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btZlecTypKolor;
        private System.Windows.Forms.Button btZlecTypPodKolor;
        private System.Windows.Forms.Button btRodzWypKolor;
        private System.Windows.Forms.Button btStatusRezKolor;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        public System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Label laTextKatId;
        private System.Windows.Forms.Label laTextKatNazwa;
        private System.Windows.Forms.Label laTextKatOpis;
        private System.Windows.Forms.Label laNrMechTowar;
        private System.Windows.Forms.Label laNrMechUslugi;
        private System.Windows.Forms.Label laTextMechAkronim;
        private System.Windows.Forms.Label laTextMechEmail;
        private System.Windows.Forms.Label laTextMechHaslo;
        private System.Windows.Forms.Label laTextMechId;
        private System.Windows.Forms.Label laTextMechImie;
        private System.Windows.Forms.Label laTextMechNazwisko;
        private System.Windows.Forms.Label laTextMechOddzial;
        private System.Windows.Forms.Label laTextMechTel;
        private System.Windows.Forms.Label laNrProwTw;
        private System.Windows.Forms.Label laNrProwUs;
        private System.Windows.Forms.Label laNrUpr;
        private System.Windows.Forms.Label laTextEmail;
        private System.Windows.Forms.Label laTextHandlowcyHasloInne;
        private System.Windows.Forms.Label laTextHandlowcyId;
        private System.Windows.Forms.Label laTextHandlowcyLoginInne;
        private System.Windows.Forms.Label laTextHaslo;
        private System.Windows.Forms.Label laTextImie;
        private System.Windows.Forms.Label laTextNazwisko;
        private System.Windows.Forms.Label laTextTelefon;
        private System.Windows.Forms.Label laTextStanowiskoId;
        private System.Windows.Forms.Label laTextStanowiskoNazwa;
        private System.Windows.Forms.Label laTextStanowiskoOddzial;
        private System.Windows.Forms.Label laNrAkIlosc;
        private System.Windows.Forms.Label laNrAkStawka;
        private System.Windows.Forms.Label laTextAkId;
        private System.Windows.Forms.Label laTextAkNazwa;
        private System.Windows.Forms.Label laTextAkOpis;
        private System.Windows.Forms.Label laTextZlecTypID;
        private System.Windows.Forms.Label laTextZlecTypKolejnosc;
        private System.Windows.Forms.Label laTextZlecTypKolor;
        private System.Windows.Forms.Label laTextZlecTypNazwa;
        private System.Windows.Forms.Label laTextZlecTypNazwaWlasna;
        private System.Windows.Forms.Label laTextZlecTypSymbol;
        private System.Windows.Forms.Label laTextZlecTypPodID;
        private System.Windows.Forms.Label laTextZlecTypPodKolejnosc;
        private System.Windows.Forms.Label laTextZlecTypPodKolor;
        private System.Windows.Forms.Label laTextZlecTypPodNazwa;
        private System.Windows.Forms.Label laTextZlecTypPodNazwaWlasna;
        private System.Windows.Forms.Label laTextZlecTypPodSymbol;
        private System.Windows.Forms.Label laNrZlecStatusKolejnosc;
        private System.Windows.Forms.Label laTextZlecStatusID;
        private System.Windows.Forms.Label laTextZlecStatusNazwa;
        private System.Windows.Forms.Label laTextZlecStatusNazwaWlasna;
        private System.Windows.Forms.Label laTextZlecStatusSymbol;
        private System.Windows.Forms.Label laCbRodzajWypFakturowanie;
        private System.Windows.Forms.Label laTextRodzWypID;
        private System.Windows.Forms.Label laTextRodzWypKolor;
        private System.Windows.Forms.Label laTextRodzWypNazwa;
        private System.Windows.Forms.Label laCbStatusRezGlowny;
        private System.Windows.Forms.Label laNrStatusRezKolejnosc;
        private System.Windows.Forms.Label laTextStatusRezID;
        private System.Windows.Forms.Label laTextStatusRezKolor;
        private System.Windows.Forms.Label laTextStatusRezNazwa;
        private System.Windows.Forms.Label laCbWzorceWydrukowDrukarkaInna;
        private System.Windows.Forms.Label laCbWzorceWydrukowRodzaj;
        private System.Windows.Forms.Label laCbWzorceWydrukowRodzajFiltr;
        private System.Windows.Forms.Label laNrWzorceKopii;
        private System.Windows.Forms.Label laNrWzorceWydrukowMd;
        private System.Windows.Forms.Label laNrWzorceWydrukowMg;
        private System.Windows.Forms.Label laNrWzorceWydrukowMl;
        private System.Windows.Forms.Label laNrWzorceWydrukowMp;
        private System.Windows.Forms.Label laTextWzorceWydrukowId;
        private System.Windows.Forms.Label laTextWzorceWydrukowNazwa;
        private System.Windows.Forms.Label laTextWzorceWydrukowNazwaEmail;
        private System.Windows.Forms.Label laTextWzorceWydrukowNazwaEmailTresc;
    }
}
