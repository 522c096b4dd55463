/*
 * Event handlers for the sales menu that open the fv document dialog for internal receipt (PW),
 * internal issue (RW) and corrections of the selected document. Each handler follows the same
 * path. It confirms when the branch in settings differs from the list filter, checks a permission
 * code through uprawnieniaOdczt, configures and shows fv modally, and on OK passes the new dok_id
 * to TabelaSprzedazDokumenty. If the print-after-save setting is on, it then opens Drukuj and
 * passes the id to TabelaSprzedazDokumenty again when printing returns OK.
 */
using System;
using System.Windows.Forms;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using MySql.Data.MySqlClient;
using Program.Properties;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using System.Runtime.Serialization.Json;


using System.Data.SqlClient;
using System.ServiceModel;
using System.Drawing.Imaging;
using System.Data.Common;

using Microsoft.Win32;



namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 
        /// MENU DOTYCZĄCE SPRZEDAŻY
        /// 
        /// </summary>
        private void ribbonButton98_Click(object sender, EventArgs e)
        {
            // The timer starts before any check, so it runs even when the user cancels or lacks
            // permission.
            timer1.Start();
            // The document is issued from the branch stored in ProgramSymbolZlec, which can differ
            // from the branch the list is filtered on.
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                // Button2 (No) is the default, so pressing Enter abandons the action.
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            // Permission is checked only after the branch question, so a user without rights may
            // first be asked to confirm.
            if (!uprawnieniaOdczt("91300008"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fv fv = new fv();
            fv.Size = Properties.Settings.Default.OknoSprzedazFV;
            // Preset the counterparty to a fixed id and the internal symbol, so the user does not
            // pick a contractor for a PW.
            fv.textKhId.Text = "4900";
            fv.lbSymbol.Text = "!WEWNĘTRZNY";
            // dok_typ selects the document kind inside fv; here PW uses "1501", while the RW
            // handler below uses "501".
            fv.dok_typ = "1501";
            fv.Text = "PW - Przychód wewnętrzny";
            fv.lbDokument.Text = "PW";
            fv.ShowDialog();
            // Only an OK result means a document was created and fv.dok_id holds its id; any other
            // result leaves the list alone.
            if (fv.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fv.dok_id);
                // Printing is offered only when the print-after-save setting is on, and its
                // template name must match the PW document.
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukuj = new Drukuj();
                    drukuj.rodzajWydruku = "Magazyn - PW przychód wewnętrzny";
                    drukuj.id = fv.dok_id;
                    drukuj.ShowDialog();
                    if (drukuj.DialogResult == DialogResult.OK)
                    {
                        // The id is passed to TabelaSprzedazDokumenty a second time after a
                        // confirmed print.
                        TabelaSprzedazDokumenty(fv.dok_id);
                    }
                }
            }
        }


        /// <summary>
        /// Mirror of the PW handler for an internal issue (RW). It differs in the permission code,
        /// dok_typ "501", the captions and the print template.
        /// </summary>
        private void ribbonButton97_Click(object sender, EventArgs e)
        {
            timer1.Start();
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            if (!uprawnieniaOdczt("91300007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fv fv = new fv();
            fv.Size = Properties.Settings.Default.OknoSprzedazFV;
            fv.textKhId.Text = "4900";
            fv.lbSymbol.Text = "!WEWNĘTRZNY";
            // "501" here against "1501" for PW is the only value that tells the two internal
            // documents apart when saved.
            fv.dok_typ = "501";
            fv.Text = "RW - Rozchód wewnętrzny";
            fv.lbDokument.Text = "RW";
            fv.ShowDialog();
            if (fv.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fv.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukuj = new Drukuj();
                    drukuj.rodzajWydruku = "Magazyn - RW rozchód wewnętrzny";
                    drukuj.id = fv.dok_id;
                    drukuj.ShowDialog();
                    if (drukuj.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fv.dok_id);
                    }
                }
            }
        }


        private void korygujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole correction path runs only when the cooperation mode setting equals this
            // fixed string; in any other mode the click does nothing.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
                {
                    if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Holds the print template name chosen below from the source document type, for
                // use after saving.
                String dokumentSprzedaz = "";
                // Here the timer starts after the branch confirmation but before the permission
                // and edition checks.
                timer1.Start();
                if (!uprawnieniaOdczt("91300052"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Corrections are blocked in the standard edition even for users who hold the
                // permission.
                if (Properties.Settings.Default.programStandard)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (dgvSprzedazFV.CurrentRow == null)
                {
                    return;
                }
                fv fv = new fv();
                fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                // The selected row's dok_typ decides the caption and the print template. Without
                // a selected row nothing is opened.
                fv.dok_typ = dgvSprzedazFV.CurrentRow.Cells["dok_typ"].Value.ToString();
                // Example: a selected row with dok_typ "2015" gets the caption "Faktura VAT do
                // paragonu" but shares the "Sprzedaż - Korekta Faktura VAT" print template with
                // type "10". Other types keep the default caption and an empty template name.
                if (fv.dok_typ == "10")
                {
                    fv.Text = "Faktura VAT";
                    fv.lbDokument.Text = "Faktura VAT";
                    dokumentSprzedaz = "Sprzedaż - Korekta Faktura VAT";
                }
                else if (fv.dok_typ == "15")
                {
                    fv.Text = "Paragon";
                    fv.lbDokument.Text = "Paragon";
                    dokumentSprzedaz = "Sprzedaż - Korekta Paragon";
                }
                else if (fv.dok_typ == "19")
                {
                    fv.Text = "Inny";
                    fv.lbDokument.Text = "Inny";
                    dokumentSprzedaz = "Sprzedaż - Korekta Sprzedaż inna";
                }
                else if (fv.dok_typ == "2015")
                {
                    fv.Text = "Faktura VAT do paragonu";
                    fv.lbDokument.Text = "Faktura VAT do paragonu";
                    dokumentSprzedaz = "Sprzedaż - Korekta Faktura VAT";
                }
                else if (fv.dok_typ == "1010")
                {
                    fv.Text = "Faktura zakupu";
                    fv.lbDokument.Text = "Faktura zakupu";
                    dokumentSprzedaz = "Zakup - Korekta Faktura VAT";
                    // For a purchase invoice the two date labels are relabelled, and the
                    // original-number fields and the markup group are shown; chFZk is shown but
                    // locked so the user cannot change it.
                    fv.lbWystawieniaOtrzymania.Text = "Data otrzymania";
                    fv.lbZakonczeniaWystawienia.Text = "Data wystawienia";
                    fv.lbNrOryginalu.Visible = true;
                    fv.textNrOryginalu.Visible = true;

                    fv.gbNarzut.Visible = true;
                    fv.chFZk.Visible = true;
                    fv.chFZk.Enabled = false;
                }
                // These three fields make fv build a correction from the selected document: zl_id
                // carries the source dok_id, zZamowienia is set, and dok_rodzaj is "-1".
                fv.dok_rodzaj = "-1";
                fv.zZamowienia = true;
                fv.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                fv.ShowDialog();
                if (fv.DialogResult == DialogResult.OK)
                {
                    // fv.dok_id is the id of the new correction, not of the source row selected in
                    // the grid.
                    TabelaSprzedazDokumenty(fv.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {
                        Drukuj drukuj = new Drukuj();
                        drukuj.rodzajWydruku = dokumentSprzedaz;
                        drukuj.id = fv.dok_id;
                        drukuj.ShowDialog();
                        if (drukuj.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The click is forwarded to the other MM menu item's handler with null sender and
        /// arguments, so both items perform the same action.
        /// </summary>
        private void wypiszMMZeZleceniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wypiszMMZeZleceniaToolStripMenuItem_Click(null, null);
        }
    }
}
