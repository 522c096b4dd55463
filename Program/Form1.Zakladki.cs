/*
 * Switches the main window between its modules (Menadżer, SerwisGT, Optyk, Produkcja, Sprzedaż,
 * TimeNEX, RestoNEX, Wypożyczalnia, Ustawienia) as the user changes ribbon tabs. On every tab
 * change, ribbon1_ActiveTabChanged first calls paneleUkryj to clear this session's rows in
 * nex_wyp_zst and hide every module panel. It then sizes and shows the one panel for the chosen
 * tab, loads its data only once wczytuje is false, and saves the chosen module in the application
 * settings. Each module is then enabled or disabled by its uprawnieniaOdczt permission code
 * together with the shared demoKoniec, abonamentKoniec and blokadaInternet state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using DataTable = System.Data.DataTable;
using Exception = System.Exception;
namespace Program
{
	public partial class Form1 : Form
	{
		private classZlecenieEdytuj zlecenieClass = new classZlecenieEdytuj();
		/// <summary>
		/// Computer name and Windows user name joined with no separator, with every apostrophe
		/// removed from both parts; nazwakomputerab below holds the same two parts joined by "-".
		/// </summary>
		private string nazwakomputera = SystemInformation.ComputerName.Replace("'", "") + SystemInformation.UserName.Replace("'", "");
		private string FiskalnaKomputerNazwa = SystemInformation.ComputerName.Replace("'", "");
		/// <summary>
		/// Unlike the fields around it, the user name is kept exactly as returned, apostrophes
		/// included.
		/// </summary>
		private string userkomputera = SystemInformation.UserName;
		/// <summary>
		/// Session key built once per form from the current time as the 17 digits
		/// yyyyMMddHHmmssfff, which stays well below the 19-digit Int64 limit; paneleUkryj uses it
		/// to delete this session's rows from nex_wyp_zst.
		/// </summary>
		private long idsesji = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
		private string nazwakomputerab = SystemInformation.ComputerName.Replace("'", "") + "-" + SystemInformation.UserName.Replace("'", "");
		private string trybAuto = "";
		private string demo = "nie";
		private string aboSprawdzony = "";
		private int nrProgramu = 111;
		private string ProgramLicencja = "12345";
		private int iloscstanowisk = 1;
		private string blokadaInternet = "ok";
		private string blokadaInternetWiadomosc = "";
		/// <summary>
		/// Starts true, so tab changes during startup only lay out panels and skip data loading,
		/// settings saves and license checks until it is set to false.
		/// </summary>
		private bool wczytuje = true;
		private string serwerOnline = "";
		private Color colorO = Color.FromArgb(242, 241, 241);
		private Color colorOS = Color.FromArgb(194, 188, 189);
		private Color colorOP = Color.FromArgb(143, 137, 138);
		private Color colorW = Color.FromArgb(239, 255, 229);
		private Color colorZ = Color.FromArgb(255, 255, 255);
		private Color colorA = Color.FromArgb(255, 255, 255);
		private Color colorNW = Color.FromArgb(255, 255, 255);
		private Color colorUN = Color.FromArgb(255, 255, 255);
		private Color colorCK = Color.FromArgb(255, 255, 255);
		private string lewaSerwisWybrane = "Strona główna";
		private string lewaOptykWybrane = "Strona główna";
		private string lewaSprzedazWybrane = "Strona główna";
		private bool nieWykonuj = true;
		private ToolTip toolTip11 = new ToolTip();
		private System.ComponentModel.BackgroundWorker backPowiadomieniaTlo = new System.ComponentModel.BackgroundWorker();
		private bool budujTabelaRezerwacjaKalendarz = true;
		/// <summary>
		/// Overwritten by paneleUkryj with the calendar's timeline scroll start every time the
		/// panels are hidden.
		/// </summary>
		private DateTime scrollStart = new DateTime(1990, 1, 1, 1, 1, 1);
		private string wczytaneParametry = "";
		private DataTable zlecKolorTypDT = new DataTable();
		private DataTable zlecKolorTypPodDT = new DataTable();
		private bool activeForm = true;
		private string menWczytanyMiesac = "";
		private string menAutomatZapisuCzasPracy = "";
		private string umowaDataFakturowania = "stop";
		/// <summary>
		/// Sets the process-wide TLS version to 1.2 before any web call is made from this form,
		/// initialises the settings manager, and attaches the DoWork handler to the notifications
		/// worker without starting it.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			AppSettingManager.InitAppSettingManager();
			backPowiadomieniaTlo.DoWork += backPowiadomieniaTlo_DoWork;
		}
		/// <summary>
		/// Resets the window to a neutral state before a module is shown. The session cleanup runs
		/// first, and any failure in it is caught so the panels are still hidden. The method then
		/// resets timer1's counter and its interval to 10000 ms (10 s), sets czasPracy to 7, and
		/// hides both operation menus and every module panel, including the SQL error panel.
		/// </summary>
		private void paneleUkryj()
		{
			try
			{
				using (SqlConnection myConnection = new SqlConnection(ZrobTestConnString()))
				{
					// Only rows keyed by this form's idsesji are removed, so other sessions' rows
					// in the same table are left alone.
					SqlCommand myCommand = new SqlCommand("delete from [nex_wyp_zst] where [st_id] = @st_id", myConnection);
					myCommand.Parameters.AddWithValue("@st_id", idsesji);
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();
				}
			}
			catch
			{
			}
			timer1IleRazy = 0;
			timer1.Interval = 10000;
			MinimizeBox = false;
			czasPracy = 7;
			operacjeZleceniaToolStripMenuItem.Visible = false;
			operacjeRezerwacjeToolStripMenuItem.Visible = false;
			panelSprzedaz.Visible = false;
			panelTimeNEX.Visible = false;
			panelRestoNEX.Visible = false;
			// The calendar's scroll position is captured before panelRezerwacje is hidden; a
			// failure to read it keeps the previous value of scrollStart.
			try
			{
				scrollStart = calendarView1.TimeLineViewScrollStartDate;
			}
			catch
			{
			}
			panelOptyk.Visible = false;
			panelRezerwacje.Visible = false;
			panelUstawienia.Visible = false;
			panelSerwis.Visible = false;
			panelBladSql2005.Visible = false;
			panelMenadzer.Visible = false;
		}
		/// <summary>
		/// Entry point for every tab switch. The scroll timer is stopped and all panels hidden,
		/// then one branch matches ribbon1.ActiveTab.Text. Menadżer is tested in a separate if, and
		/// every later tab in an else-if chain. Each branch follows one pattern: lay out its panel;
		/// when not loading, load its data, run licencjaSprawdzenie, and save Settings; then apply
		/// the module's permission gate. After the chain, every tab reloads parameters, updates the
		/// ribbon and status texts, and checks the license agreement and blokadaInternet.
		/// </summary>
		private void ribbon1_ActiveTabChanged(object sender, EventArgs e)
		{
			timerScrollBarCalendarz.Stop();
			paneleUkryj();
			if (ribbon1.ActiveTab.Text == "Menadżer")
			{
				operacjeZleceniaToolStripMenuItem.Visible = false;
				// Panels sit 2 px from the left and 20 px below the ribbon's height. The height
				// subtracts 20, the ribbon, 40 and the status strip from the form height; for a
				// 800 px form, a 140 px ribbon and a 22 px status strip: 800-20-140-40-22 = 578
				// px.
				panelMenadzer.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelMenadzer.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelMenadzer.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						global::Program.Properties.Settings.Default.programWybrany = "Menadżer";
						// The table is filled using dtMenOd's current selection, formatted as
						// yyyyMM, before the calendar's selection is reset a few lines below.
						TabelaMenadzer("0", dtMenOd.SelectionRange.Start.ToString("yyyyMM"));
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvMenadzer.Select();
					}
					panel11.BackColor = dtMenOd.BackColor;
					tableLayoutPanel15.ColumnStyles[0].Width = dtMenOd.Width + 10;
					// The selection is moved to one month back, then SelectionStart moves it to
					// today.
					dtMenOd.SelectionRange = new SelectionRange(DateTime.Now.AddMonths(-1), DateTime.Now.AddMonths(-1));
					dtMenOd.SelectionStart = DateTime.Now;
					// Tries 5, 4, 3, 2 and then 1 stacked months and keeps the first layout whose
					// height fits panel11; if none fits, the loop ends with a single month.
					for (int i = 5; i > 0; i--)
					{
						dtMenOd.CalendarDimensions = new Size(1, i);
						if (dtMenOd.Height <= panel11.Height)
						{
							break;
						}
					}
				}
				catch
				{
				}
				// A failed permission check disables the module and shows a message. A passed
				// check only re-enables it when neither the demo nor the subscription has ended
				// and blokadaInternet is "ok" or "free"; otherwise the Enabled states are left as
				// they were.
				if (uprawnieniaOdczt("10000008") == false)
				{
					ribbonPanel30.Enabled = false;
					ribbonPanel31.Enabled = false;
					ribbonPanel32.Enabled = false;
					ribbonPanel33.Enabled = false;
					panelMenadzer.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec)
				{
					if (blokadaInternet == "ok" || blokadaInternet == "free")
					{
						ribbonPanel30.Enabled = true;
						ribbonPanel31.Enabled = true;
						ribbonPanel32.Enabled = true;
						ribbonPanel33.Enabled = true;
						panelMenadzer.Enabled = true;
					}
				}
				// This second permission code controls only the branch selector (tMenOddzial and
				// cbMenOddzial), apart from access to the module itself.
				if (uprawnieniaOdczt("91200095") == false)
				{
					tMenOddzial.Enabled = false;
					cbMenOddzial.Enabled = false;
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					tMenOddzial.Enabled = true;
					cbMenOddzial.Enabled = true;
				}
			}
			if (ribbon1.ActiveTab.Text == "SerwisGT")
			{
				powielZlecenieToolStripMenuItem.Visible = true;
				operacjeZleceniaToolStripMenuItem.Visible = true;
				// The add-contractor button is shown in two cases: standalone mode when neither
				// the Optima nor the WF-Mag warehouse symbol is set, or "Subiekt GT lub Rewizor
				// GT" mode. This handler only ever turns it on.
				if ((global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && global::Program.Properties.Settings.Default.optimaMagazynSymbol == "" && global::Program.Properties.Settings.Default.wfmagMagazyn == "") || global::Program.Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
				{
					btZglDodajKontrahenta.Visible = true;
				}
				panelSerwis.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelSerwis.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelSerwis.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						// Both colour tables are re-read on each visit, so the order list below is
						// drawn with the current type colours.
						odczytKolorowZlecenTyp();
						odczytKolorowZlecenTypPod();
						global::Program.Properties.Settings.Default.programWybrany = "SerwisGT";
						TabelaSerwisZlecenia("0");
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvSerwisGt.Select();
					}
				}
				catch
				{
				}
				// The saved setting picks which side of the order table is collapsed, reusing the
				// same click handlers the user would trigger.
				if (global::Program.Properties.Settings.Default.tabelaZleceniaSerwisLewa1)
				{
					minLewoSerwis_Click(null, null);
				}
				else
				{
					minPrawoSerwis_Click(null, null);
				}
				if (uprawnieniaOdczt("10000001") == false)
				{
					ribbonPanel6.Enabled = false;
					ribbonPanel7.Enabled = false;
					ribbonPanel8.Enabled = false;
					panelSerwis.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec)
				{
					if (blokadaInternet == "ok" || blokadaInternet == "free")
					{
						ribbonPanel6.Enabled = true;
						ribbonPanel7.Enabled = true;
						ribbonPanel8.Enabled = true;
						panelSerwis.Enabled = true;
					}
				}
				if (uprawnieniaOdczt("91200095") == false)
				{
					tZlecOddzial.Enabled = false;
					cbSerwisOddzial.Enabled = false;
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					tZlecOddzial.Enabled = true;
					cbSerwisOddzial.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "Optyk")
			{
				powielZlecenieToolStripMenuItem.Visible = false;
				operacjeZleceniaToolStripMenuItem.Visible = true;
				panelOptyk.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelOptyk.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelOptyk.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						odczytKolorowZlecenTyp();
						odczytKolorowZlecenTypPod();
						global::Program.Properties.Settings.Default.programWybrany = "Optyk";
						TabelaOptykZlecenia("0");
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvOptyk.Select();
					}
				}
				catch
				{
				}
				if (global::Program.Properties.Settings.Default.tabelaZleceniaOptykLewa1)
				{
					minLewoOptyk_Click(null, null);
				}
				else
				{
					minPrawoOptyk_Click(null, null);
				}
				if (uprawnieniaOdczt("10000003") == false)
				{
					ribbonPanel16.Enabled = false;
					ribbonPanel17.Enabled = false;
					ribbonPanel18.Enabled = false;
					panelOptyk.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec)
				{
					if (blokadaInternet == "ok" || blokadaInternet == "free")
					{
						ribbonPanel16.Enabled = true;
						ribbonPanel17.Enabled = true;
						ribbonPanel18.Enabled = true;
						panelOptyk.Enabled = true;
					}
				}
				if (uprawnieniaOdczt("91200095") == false)
				{
					tOptOddzial.Enabled = false;
					cbOptOddzial.Enabled = false;
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					tOptOddzial.Enabled = true;
					cbOptOddzial.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "Produkcja")
			{
				powielZlecenieToolStripMenuItem.Visible = false;
				operacjeZleceniaToolStripMenuItem.Visible = true;
				panelOptyk.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelOptyk.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelOptyk.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						odczytKolorowZlecenTyp();
						odczytKolorowZlecenTypPod();
						global::Program.Properties.Settings.Default.programWybrany = "Produkcja";
						TabelaOptykZlecenia("0");
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvOptyk.Select();
					}
				}
				catch
				{
				}
				if (global::Program.Properties.Settings.Default.tabelaZleceniaOptykLewa1)
				{
					minLewoOptyk_Click(null, null);
				}
				else
				{
					minPrawoOptyk_Click(null, null);
				}
				if (uprawnieniaOdczt("10000002") == false)
				{
					ribbonPanel1.Enabled = false;
					ribbonPanel28.Enabled = false;
					ribbonPanel29.Enabled = false;
					panelOptyk.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec)
				{
					if (blokadaInternet == "ok" || blokadaInternet == "free")
					{
						ribbonPanel1.Enabled = true;
						ribbonPanel28.Enabled = true;
						ribbonPanel29.Enabled = true;
						panelOptyk.Enabled = true;
					}
				}
				if (uprawnieniaOdczt("91200095") == false)
				{
					tOptOddzial.Enabled = false;
					cbOptOddzial.Enabled = false;
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					tOptOddzial.Enabled = true;
					cbOptOddzial.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "Sprzedaż")
			{
				operacjeZleceniaToolStripMenuItem.Visible = true;
				panelSprzedaz.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelSprzedaz.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelSprzedaz.Visible = true;
				// Only "Samochody" and "Urządzenia" switch these two buttons; any other purpose
				// leaves their visibility unchanged.
				if (global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
				{
					ribbonButton54.Visible = true;
					ribbonButton55.Visible = false;
				}
				else if (global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
				{
					ribbonButton54.Visible = false;
					ribbonButton55.Visible = true;
				}
				try
				{
					if (wczytuje == false)
					{
						global::Program.Properties.Settings.Default.programWybrany = "Sprzedaż";
						// wczytuje is raised while the license check and sales filters are set up,
						// then lowered so the explicit call to
						// cbSprzedazRodzaj_SelectedIndexChanged runs in normal mode. The catch
						// lowers it again so an exception cannot leave every later tab change
						// stuck in loading mode.
						wczytuje = true;
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						filtrySprzedaz();
						wczytuje = false;
						cbSprzedazRodzaj_SelectedIndexChanged(null, null);
						dgvSprzedazFV.Select();
					}
				}
				catch
				{
					wczytuje = false;
				}
				if (global::Program.Properties.Settings.Default.tabelaSprzedazDokumentyLewa1)
				{
					minLewoSprzedaz_Click(null, null);
				}
				else
				{
					minPrawoSprzedaz_Click(null, null);
				}
				if (uprawnieniaOdczt("10000006") == false)
				{
					ribbonPanel9.Enabled = false;
					ribbonPanel12.Enabled = false;
					ribbonPanel15.Enabled = false;
					ribbonPanel19.Enabled = false;
					ribbonPanel13.Enabled = false;
					ribbonPanel10.Enabled = false;
					ribbonPanel14.Enabled = false;
					ribbonPanel11.Enabled = false;
					panelSprzedaz.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec)
				{
					if (blokadaInternet == "ok" || blokadaInternet == "free")
					{
						ribbonPanel9.Enabled = true;
						ribbonPanel12.Enabled = true;
						ribbonPanel15.Enabled = true;
						ribbonPanel19.Enabled = true;
						ribbonPanel13.Enabled = true;
						ribbonPanel10.Enabled = true;
						ribbonPanel14.Enabled = true;
						ribbonPanel11.Enabled = true;
						panelSprzedaz.Enabled = true;
					}
				}
				// Sales uses its own branch-selector permission code instead of the code shared by
				// the service and optician modules.
				if (uprawnieniaOdczt("91300010") == false)
				{
					textSprzedazOddzial.Enabled = false;
					cbSprzedazOdzial.Enabled = false;
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					textSprzedazOddzial.Enabled = true;
					cbSprzedazOdzial.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "TimeNEX")
			{
				panelTimeNEX.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelTimeNEX.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelTimeNEX.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						global::Program.Properties.Settings.Default.programWybrany = "TimeNEX";
						filtryTimeNEX();
						tabelaRezerwacjeTimeNEXPion();
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvTimeNEX.Select();
					}
				}
				catch
				{
				}
				if (uprawnieniaOdczt("10000005") == false)
				{
					ribbonPanel26.Enabled = false;
					ribbonPanel20.Enabled = false;
					ribbonPanel21.Enabled = false;
					ribbonPanel22.Enabled = false;
					panelTimeNEX.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					ribbonPanel26.Enabled = true;
					ribbonPanel20.Enabled = true;
					ribbonPanel21.Enabled = true;
					ribbonPanel22.Enabled = true;
					panelTimeNEX.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "RestoNEX")
			{
				panelRestoNEX.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelRestoNEX.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelRestoNEX.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						global::Program.Properties.Settings.Default.programWybrany = "RestoNEX";
						filtryRestoNEX();
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						// Simulates a click on the first hall panel, so the room view has a
						// selection as soon as the tab opens.
						panelSala1_MouseClick(null, null);
						panelRestoNEX.Select();
					}
				}
				catch
				{
				}
				if (uprawnieniaOdczt("10000004") == false)
				{
					ribbonPanel23.Enabled = false;
					ribbonPanel24.Enabled = false;
					ribbonPanel25.Enabled = false;
					ribbonPanel27.Enabled = false;
					panelRestoNEX.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					ribbonPanel23.Enabled = true;
					ribbonPanel24.Enabled = true;
					ribbonPanel25.Enabled = true;
					ribbonPanel27.Enabled = true;
					panelRestoNEX.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "Wypożyczalnia")
			{
				// The scroll timer is restarted here with a 10000 ms interval. It runs only while
				// this tab is active, because every tab change stops it first.
				timerScrollBarCalendarz.Interval = 10000;
				timerScrollBarCalendarz.Enabled = true;
				timerScrollBarCalendarz.Start();
				ustawnieniaKalendarza();
				// The saved list type takes precedence. The saved calendar view (timeline, day,
				// week, month, year, table) is only applied when the list type is neither the
				// reservation list nor a device or vehicle list.
				if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
				{
					ribbonButton176_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || global::Program.Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
				{
					ribbonButton175_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Linia czasu")
				{
					btWypKalLiniaCzasu_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Dzień")
				{
					btWypKalDzien_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tydzień")
				{
					btWypKalTydzien_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Miesiąc")
				{
					btWypKalMiesiac_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Rok")
				{
					btWypKalRok_Click(null, null);
				}
				else if (global::Program.Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tabela")
				{
					btWypKalTabela_Click(null, null);
				}
				dtWypGodzOd.Text = "06.00";
				cbWypUmowyDoRez.Text = " Wszystkie";
				dtRezListaDoData.Text = global::Program.Properties.Settings.Default.tabelaRezListaRezerwOgraniczenie;
				widoki.Text = global::Program.Properties.Settings.Default.tabelaRezerwacjeTypLista;
				// Only "Urządzenia" gets the devices label; any other purpose, including an empty
				// one, shows the vehicles label.
				if (global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
				{
					ribbonButton175.Text = "Widok urządzeń";
				}
				else
				{
					ribbonButton175.Text = "Widok pojazdy";
				}
				if (global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && global::Program.Properties.Settings.Default.optimaMagazynSymbol == "" && global::Program.Properties.Settings.Default.wfmagMagazyn == "")
				{
					btWypOnlineDodajKh.Visible = true;
				}
				operacjeRezerwacjeToolStripMenuItem.Visible = true;
				// programWybrany is set before the load block as well as inside it, so it names
				// Wypożyczalnia even while wczytuje is still true.
				global::Program.Properties.Settings.Default.programWybrany = "Wypożyczalnia";
				panelRezerwacje.Location = new Point(2, 20 + ribbon1.Size.Height);
				panelRezerwacje.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 40 - statusForm1.Height);
				panelRezerwacje.Visible = true;
				try
				{
					if (wczytuje == false)
					{
						global::Program.Properties.Settings.Default.programWybrany = "Wypożyczalnia";
						tabela_rezerwacje(true);
						licencjaSprawdzenie(cbWspolpraca.Text, global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
						global::Program.Properties.Settings.Default.Save();
						dgvZlecenia.Select();
					}
				}
				catch
				{
				}
				if (uprawnieniaOdczt("10000007") == false)
				{
					Operacje.Enabled = false;
					widoki.Enabled = false;
					ribbonPanel4.Enabled = false;
					ribbonPanel2.Enabled = false;
					ribbonPanel5.Enabled = false;
					panelRezerwacje.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else if (!demoKoniec && !abonamentKoniec && (blokadaInternet == "ok" || blokadaInternet == "free"))
				{
					Operacje.Enabled = true;
					widoki.Enabled = true;
					ribbonPanel4.Enabled = true;
					ribbonPanel2.Enabled = true;
					ribbonPanel5.Enabled = true;
					panelRezerwacje.Enabled = true;
				}
			}
			else if (ribbon1.ActiveTab.Text == "Ustawienia")
			{
				// wczytaneParametry is cleared here and again after wczytaj_parametry, so
				// Ustawienia always leaves it empty.
				wczytaneParametry = "";
				if (uprawnieniaOdczt("10000020") == false)
				{
					ribbonPanel3.Enabled = false;
					MessageBox.Show("Brak uprawnień do modułu.");
				}
				else
				{
					ribbonPanel3.Enabled = true;
				}
			}
			// Runs for every tab, including one matched by no branch.
			wczytaj_parametry();
			if (ribbon1.ActiveTab.Text == "Ustawienia")
			{
				wczytaneParametry = "";
			}
			// In standalone mode the SubiektMagazynSymbol value is labelled as a branch, otherwise
			// as a warehouse; for example, the status text reads "Optyk / Oddział: " followed by
			// that symbol.
			if (global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
			{
				ribbonPanel6.Text = "Pracujesz z oddziałem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				ribbonPanel1.Text = "Pracujesz z oddziałem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				ribbonPanel16.Text = "Pracujesz z oddziałem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				statusForm1Program.Text = ribbon1.ActiveTab.Text + " / Oddział: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
			}
			else
			{
				ribbonPanel6.Text = "Pracujesz z magazynem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				ribbonPanel1.Text = "Pracujesz z magazynem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				ribbonPanel16.Text = "Pracujesz z magazynem: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
				statusForm1Program.Text = ribbon1.ActiveTab.Text + " / Magazyn: " + global::Program.Properties.Settings.Default.SubiektMagazynSymbol;
			}
			ribbon1.Refresh();
			Refresh();
			// The user is registered under the saved module, which for tabs matched by no branch
			// is whatever was stored on an earlier switch.
			if (polaczono)
			{
				dodaj_usera(global::Program.Properties.Settings.Default.programWybrany, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie);
			}
			// The license dialog is modal; the setting is read again after it closes, and only a
			// still-missing agreement blocks the program.
			if (!global::Program.Properties.Settings.Default.lic_zgoda)
			{
				new licencja().ShowDialog();
				if (!global::Program.Properties.Settings.Default.lic_zgoda)
				{
					blokada = true;
					blokadaProgram();
				}
			}
			// Any blokadaInternet value other than "ok" or "free" blocks everything. Setting
			// demoKoniec keeps the re-enable branches above from running on later tab switches.
			if (blokadaInternet != "ok" && blokadaInternet != "free")
			{
				aboSprawdzony = "";
				blokadaCalkowita();
				MessageBox.Show("Błąd programu Error: 87535", "Błąd ogólny", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				demoKoniec = true;
			}
		}
		/// <summary>
		/// Removes the text boxes placed directly on panelRezerwacje; text boxes inside its child
		/// containers are not touched. After each removal the method calls itself to scan the
		/// changed collection again from the start.
		/// </summary>
		private void kasujTextBoxy()
		{
			foreach (Control item in panelRezerwacje.Controls)
			{
				if (item is TextBox)
				{
					panelRezerwacje.Controls.Remove(item);
					kasujTextBoxy();
				}
			}
		}
	}
}
