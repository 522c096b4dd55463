using System;
using System.Windows.Forms;

namespace Program
{
    partial class Form1
    {
        private void ribbonButton85_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200040"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Drukuj drukuj = new Drukuj();

            drukuj.rodzajWydruku = "Tabela";
            drukuj.dgvNaglowek.DataSource = dgvOptyk.DataSource;

            foreach (DataGridViewColumn kolumna in dgvOptyk.Columns)
            {
                drukuj.dgvNaglowek.Columns[kolumna.Index].Visible = kolumna.Visible;
                drukuj.dgvNaglowek.Columns[kolumna.Index].HeaderCell.Style.Alignment = kolumna.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[kolumna.Index].HeaderText = kolumna.HeaderText;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.Format = kolumna.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.Alignment = kolumna.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.WrapMode = kolumna.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[kolumna.Index].Width = kolumna.Width;
                if (kolumna.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[kolumna.Index].Visible = false;
                }
            }

            drukuj.ShowDialog();
        }

        private void ribbonButton91_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200041"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            decimal un = 0;
            decimal ub = 0;
            decimal tn = 0;
            decimal tb = 0;
            decimal rn = 0;
            decimal rb = 0;

            for (int i = 0; i < dgvOptyk.Rows.Count; ++i)
            {
                un = un + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Usługi netto"].FormattedValue.ToString());
                ub = ub + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Usługi Brutto"].FormattedValue.ToString());
                tn = tn + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Towary netto"].FormattedValue.ToString());
                tb = tb + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Towary Brutto"].FormattedValue.ToString());
                rn = rn + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Razem netto"].FormattedValue.ToString());
                rb = rb + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Razem Brutto"].FormattedValue.ToString());
            }

            MessageBox.Show("Usługi netto: {un} / Usługi Brutto: {ub}\r\nTowary netto: {tn} / Towary Brutto: {tb}\r\nRazem netto: {rn} / Razem Brutto: {rb}\r\n\r\nAby skopiować tabelę do Excela\r\nkliknij w lewy górny róg tabeli i naciścij Ctrl+C"
                .Replace("{un}", un.ToString("n2"))
                .Replace("{ub}", ub.ToString("n2"))
                .Replace("{tn}", tn.ToString("n2"))
                .Replace("{tb}", tb.ToString("n2"))
                .Replace("{rn}", rn.ToString("n2"))
                .Replace("{rb}", rb.ToString("n2")),
                "Podsumowanie tabeli zlecenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ribbonButton92_Click(object sender, EventArgs e)
        {
        }

        private void ribbonButton93_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200043"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Zestawienia zestawienia = new Zestawienia();
            zestawienia.ShowDialog();
        }

        private void ribbonButton94_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200044"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Diagnostics.Process.Start("https://tu.pl/");
        }

        private void ribbonButton95_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200045"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
            {
                haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
            }

            string parametry = "";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            parametry = parametry + " " + "\"" + haslo_mysql + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikId + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWspolpraca + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektNIP + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMShaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMSwysylajacy + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.Demo.ToString() + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMScentrum + "\"";

            string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.Arguments = parametry;
            p.StartInfo.FileName = uruchom;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
            p.Start();
        }

        private void ribbonButton83_Click(object sender, EventArgs e)
        {
            string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
            {
                haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
            }

            string parametry = "";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            parametry = parametry + " " + "\"" + haslo_mysql + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikId + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWspolpraca + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektNIP + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMShaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMSwysylajacy + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.Demo.ToString() + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMScentrum + "\"";
            parametry = parametry + " " + "\"" + "pelnyekran" + "\"";

            string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.Arguments = parametry;
            p.StartInfo.FileName = uruchom;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
            p.Start();
            p.WaitForExit();
        }

        private void ribbonButton84_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200020"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }

                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }

                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) && Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja")
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label37, 50, 50, 3000);
                    return;
                }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool czyOtwartyNexo = false;

                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        czyOtwartyNexo = WpfCzyUruchomiony();
                    }

                    if (czyOtwartyNexo)
                    {
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokumentFV", dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    if (!czyOtwartyNexo)
                    {
                        try
                        {
                            string parametry = "";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
                            parametry = parametry + " " + "\"" + "zlecenieDokumentFV" + "\"";
                            parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            string uruchom = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            p.StartInfo.Arguments = parametry;
                            p.StartInfo.FileName = uruchom;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                            p.Start();

                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                p.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    new WystawianieDokumentow() { rodzajWydruku = "Zlecenie serwisowe - serwis", id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentuZewnetrznego = "FV" }.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny ValraNex")
                {
                    timer1.Start();

                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        fv.dok_typ = "10";
                        fv.Text = "Faktura VAT";
                        fv.lbDokument.Text = "Faktura VAT";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(); ;
                        fv.ShowDialog();

                        if (fv.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);

                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                new Drukuj() { rodzajWydruku = "Sprzedaż - Faktura VAT", id = fv.dok_id }.ShowDialog();
                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }

                    }
                    else
                    {
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    string parametry = "";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaOperator + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaHaslo + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaKatalog + "\"";
                                    parametry = parametry + " " + "\"" + "FV" + "\"";
                                    parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                    string uruchom = System.Windows.Forms.Application.StartupPath + "\\optima\\program.exe";
                                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                                    p.StartInfo.Arguments = parametry;
                                    p.StartInfo.FileName = uruchom;
                                    p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                                    p.Start();
                                    p.WaitForExit();
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    string enovaTyp_DK = "FV";
                                    string enovaTyp_DM = "FV";

                                    enovaLaczenie enova = new enovaLaczenie();
                                    enova.sprawdz(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DK);
                                    if (enova.wypisane)
                                    {
                                        return;
                                    }

                                    enova.wypisz(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK, enovaTyp_DM, "1");
                                    enova.aktualizuj(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DM, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK);
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                    }
                }

                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        private void ribbonButton86_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200021"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }

                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }

                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label37, 50, 50, 3000);
                    return;
                }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool czyOtwartyNexo = false;

                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        czyOtwartyNexo = WpfCzyUruchomiony();
                    }

                    if (czyOtwartyNexo)
                    {
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokument" + Properties.Settings.Default.SubiektParagony, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    if (!czyOtwartyNexo)
                    {
                        try
                        {
                            string parametry = "";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
                            parametry = parametry + " " + "\"" + "zlecenieDokument" + Properties.Settings.Default.SubiektParagony + "\"";
                            parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            string uruchom = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            p.StartInfo.Arguments = parametry;
                            p.StartInfo.FileName = uruchom;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                            p.Start();

                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                p.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    new WystawianieDokumentow() { rodzajWydruku = "Zlecenie serwisowe - serwis", id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentuZewnetrznego = Properties.Settings.Default.SubiektParagony }.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny ValraNex")
                {
                    timer1.Start();

                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        fv.dok_typ = "15";
                        fv.Text = "Paragon";
                        fv.lbDokument.Text = "Paragon";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(); ;
                        fv.ShowDialog();

                        if (fv.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);

                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                new Drukuj() { rodzajWydruku = "Sprzedaż - Paragon", id = fv.dok_id }.ShowDialog();
                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }

                    }
                    else
                    {
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    string parametry = "";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaOperator + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaHaslo + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaKatalog + "\"";
                                    parametry = parametry + " " + "\"" + "PA" + "\"";
                                    parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                    string uruchom = System.Windows.Forms.Application.StartupPath + "\\optima\\program.exe";
                                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                                    p.StartInfo.Arguments = parametry;
                                    p.StartInfo.FileName = uruchom;
                                    p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                                    p.Start();
                                    p.WaitForExit();
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    string enovaTyp_DK = "PA";
                                    string enovaTyp_DM = "PAR";

                                    enovaLaczenie enova = new enovaLaczenie();
                                    enova.sprawdz(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DK);
                                    if (enova.wypisane)
                                    {
                                        return;
                                    }

                                    enova.wypisz(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK, enovaTyp_DM, "1");
                                    enova.aktualizuj(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DM, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK);
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                    }
                }

                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }
    }
}
