using System;
using System.Linq;
using System.Windows.Forms;
using program.Properties;

namespace program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The main program starts the tool with its arguments in this order (Form1.Common.cs,
        /// wyslijEmail.cs, ribbonButton83): 0 connection string, 1 SQL server, 2 database, 3 Windows
        /// login ("True"), 4 SQL user, 5 SQL password, 6 user id, 7 user password, 8 module, 9
        /// cooperation mode, 10 NIP, 11 SMS password, 12 SMS sender, 13 purpose, 14 demo ("True"),
        /// 15 SMS centre and, from the messages view, 16 "pelnyekran". They go into the settings the
        /// form reads, so leaving a tab does not take them for an edit. Started without them, the
        /// saved settings stay.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The first of GetCommandLineArgs is the program itself.
            string[] args = System.Environment.GetCommandLineArgs().Skip(1).ToArray();
            if (args.Length > 15)
            {
                Settings.Default.server1 = args[1];
                Settings.Default.baza = args[2];
                Settings.Default.Autoryzacja = args[3] == "True";
                Settings.Default.User = args[4];
                Settings.Default.Password = args[5];
                Settings.Default.wspolpraca = args[9];
                nip = args[10];
                // The SMS account is "nex" + NIP; the code puts the "nex" in front of the login.
                Settings.Default.loginSMS = args[10];
                Settings.Default.hasloSMS = args[11];
                Settings.Default.ECOsms = args[12];
                if (args[14] == "True")
                {
                    demo = "tak";
                }
                Settings.Default.centrumSms = args[15];
                if (args.Length > 16)
                {
                    trybAuto = args[16];
                }
            }

            txtserver1.Text = Settings.Default.server1;
            txtbaza.Text = Settings.Default.baza;
            checkBox1.Checked = Settings.Default.Autoryzacja;
            txtUser.Text = Settings.Default.User;
            txtPassword.Text = Settings.Default.Password;

            // The same pairs as buttonZapisz_Click_1 saves them.
            txtserwer.Text = Settings.Default.user2;
            txtlogin.Text = Settings.Default.password2;
            txtNazwa.Text = Settings.Default.nazwaWyswietlana;
            txtemail.Text = Settings.Default.server2;
            checkedwymaga.Checked = Settings.Default.autoryzacja2;
            txthaslo.Text = Settings.Default.baza2;
            txtport.Text = Settings.Default.server3;
            checkssl.Checked = Settings.Default.autoryzacja3;
            chKopiaWiadomosci.Checked = Settings.Default.kopiaWiadomosci;

            cbCentrumSMS.Text = Settings.Default.centrumSms;
            textLoginSMS.Text = Settings.Default.loginSMS;
            textHasloSMS.Text = Settings.Default.hasloSMS;
            textECOsms.Text = Settings.Default.ECOsms;
            textTelSMS.Text = Settings.Default.telSMS;
            chSkype.Checked = Settings.Default.skype;
            textIdWiadomosci.Text = Settings.Default.idWiadomosci;
            textIdDotpay.Text = Settings.Default.dotpay;
            nrDotpayProwizja.Value = Settings.Default.dotpayProwizja;
            licencja.Text = Settings.Default.licencja_s;
            lbNipPodmiotu.Text = nip;

            liczbadni.Value = Settings.Default.liczbadni_s;
            liczbadniDo.Value = Settings.Default.liczbadni_sDo;
            chKFS.Checked = Settings.Default.odejmujKFS;
            chZlyEmail.Checked = Settings.Default.zlyEmail;
            chZlyTel.Checked = Settings.Default.zlyTelefon;
            chEmailHandlowy.Checked = Settings.Default.emailHandlowyWezwania;
            chZam.Checked = Settings.Default.zamowienia;
            cbWspolpraca.Text = Settings.Default.wspolpraca;

            if (trybAuto == "pelnyekran")
            {
                WindowState = FormWindowState.Maximized;
                Form1_Resize(null, null);
            }
            else if (trybAuto == "" && Settings.Default.w > 0)
            {
                Location = Settings.Default.locaton;
                Width = Settings.Default.w;
                Height = Settings.Default.h;
            }

            try
            {
                szablony();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd połączenia ..." + ex.Message, "Błąd w ustawieniach");
                tabControl1.SelectedTab = tabPage1;
                uruchamiam = false;
                return;
            }
            btLista_Click(null, null);
            wiadomosci(WiadomosciFiltr);
            wiadomosciSMS(WiadomosciFiltrSMS);
            uruchamiam = false;
        }
    }
}
