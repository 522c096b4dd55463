/*
 * Edits the user settings of one of several screens, picked by the tryb string, in a single
 * dialog. On Load the form shows only the controls that mode uses and fills them from
 * Settings.Default; the Save button copies them back, calls Settings.Default.Save and closes. The
 * reset, font and colour buttons act at once and do not wait for Save: reset and font write
 * Settings.Default, and the two colour buttons run an UPDATE against the database. Every handler
 * branches on tryb, so it must be set before the form loads; a value that matches no branch leaves
 * only the Save button visible, which then just saves and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Program.Properties;

namespace Program
{
	/// <summary>
	/// One dialog class serves the calendar (horizontal and vertical), RestoNEX, rental, service,
	/// optician and sales screens, showing a different subset of the same controls for each.
	/// </summary>
	public class KalendzrzSerwisUstawienia : Form
	{
		/// <summary>
		/// Start colour for the "entered" colour dialog in btKolor_Click; this class only reads it
		/// and never updates it after a pick.
		/// </summary>
		public Color kolor;

		/// <summary>
		/// Start colour for the second colour dialog in btKolorZparagonem_Click; as with kolor, it
		/// is only read here.
		/// </summary>
		public Color kolorParagon;

		private IContainer components;

		/// <summary>
		/// nrSzer and nrWys are reused by several modes, and each mode maps them to its own
		/// width/height settings keys.
		/// </summary>
		private NumericUpDown nrSzer;

		private NumericUpDown nrWys;

		private Label label1;

		private Label label2;

		private Button button1;

		private Label label3;

		/// <summary>
		/// Designer range is 38..70, but every mode that shows this control first narrows it to
		/// 0..15 in Load.
		/// </summary>
		private NumericUpDown nrZamrozona;

		private Button button2;

		private CheckBox cbSerwisPodtyp;

		private GroupBox gbFiltrySerwis;

		private CheckBox cbSerwisNadwozie;

		private CheckBox cbSerwisRodzaj;

		private CheckBox cbSerwisProwadzacy;

		private CheckBox cbSerwisWystawil;

		private CheckBox cbSerwisInstynkt;

		private CheckBox chWypSortujPoNazwie;

		/// <summary>
		/// Left-panel width shared by several modes; its Minimum and Maximum are changed per mode
		/// in Load, so the allowed range depends on tryb.
		/// </summary>
		private NumericUpDown nrLewaWstazka;

		private NumericUpDown nrCzynneOd;

		private NumericUpDown nrCzynneDo;

		public ComboBox nrCzynneSkok;

		private Label label5;

		public ComboBox nrCzynneDni;

		private CheckBox chSzukaniePrzyrostowe;

		private CheckBox chSumowanieKolumn;

		private Button btKolor;

		private Button btCzcionka;

		private ToolTip toolTip1;

		private FontDialog fontDialog1;

		private Label label6;

		private NumericUpDown nrDolnaWstazka;

		private Button btKolorZparagonem;

		private Label laCzcionka;

		private Label laKolorZparagonem;

		public Label laKolor;

		public Label label4;

		private CheckBox chSumowanieKolumnMulti;

		private CheckBox chKolorPoTerminie;

		private CheckBox cbSerwisTowary;

		public ComboBox nrCzynneSkokWypozyczalnia;

		/// <summary>
		/// Reused checkbox: in the "kalendarzserwis" mode it is relabelled and saved as
		/// oknoTerminarzZmianaTerminu, while in "serwis" and "optyk" it stays filtryKolorTyp;
		/// chKolorTypPod is reused the same way.
		/// </summary>
		private CheckBox chKolorTyp;

		private CheckBox chKolorTypPod;

		private NumericUpDown nrDoczytTyl;

		private Label label7;

		private Label label8;

		private NumericUpDown nrDoczytPrzod;

		private Label label9;

		private NumericUpDown nrMaxPojazdy;

		private Label label10;

		private GroupBox gbWypozyczalnia;

		private CheckBox chWypDynamicznaLiniaCzasu;

		private CheckBox chRokMc;

		private CheckBox chScrollPosredni;

		/// <summary>
		/// Mode selector compared by exact, case-sensitive string in every handler; the default
		/// empty string selects no mode.
		/// </summary>
		public string tryb = "";

		public KalendzrzSerwisUstawienia()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Writes the visible controls back to the settings keys of the current mode, persists them
		/// all with one Save, then closes the form. The branches are independent ifs, but the mode
		/// strings are distinct, so only one branch runs.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (tryb == "kalendarzserwis")
			{
				// Width, row height and the "Czynne" hours and days go into the terminarz keys;
				// the two reused checkboxes carry the term-change and occupancy-check flags in
				// this mode.
				Settings.Default.oknoTerminarzSzerokoscKolumn = (int)nrSzer.Value;
				Settings.Default.oknoTerminarzWysokoscWierszy = (int)nrWys.Value;
				Settings.Default.oknoTerminarzCzynneSkok = nrCzynneSkok.Text;
				Settings.Default.oknoTerminarzCzynneOd = (int)nrCzynneOd.Value;
				Settings.Default.oknoTerminarzCzynneDo = (int)nrCzynneDo.Value;
				Settings.Default.oknoTerminarzCzynneDni = nrCzynneDni.Text;
				Settings.Default.oknoTerminarzZmianaTerminu = chKolorTyp.Checked;
				Settings.Default.oknoTerminarzSprawdzajZajetosc = chKolorTypPod.Checked;
			}
			if (tryb == "kalendarzserwisPion")
			{
				// Width and height go to the separate Pion keys, but the "Czynne" values share
				// keys with "kalendarzserwis", so saving in either mode changes both calendars.
				Settings.Default.oknoTerminarzSzerokoscKolumnPion = (int)nrSzer.Value;
				Settings.Default.oknoTerminarzWysokoscWierszyPion = (int)nrWys.Value;
				Settings.Default.oknoTerminarzCzynneSkok = nrCzynneSkok.Text;
				Settings.Default.oknoTerminarzCzynneOd = (int)nrCzynneOd.Value;
				Settings.Default.oknoTerminarzCzynneDo = (int)nrCzynneDo.Value;
				Settings.Default.oknoTerminarzCzynneDni = nrCzynneDni.Text;
				Settings.Default.tabelaTimeNEXLewa1Szerokosc = (int)nrLewaWstazka.Value;
			}
			if (tryb == "RestoNEX")
			{
				Settings.Default.tabelaRestoNEXLewa1Szerokosc = (int)nrLewaWstazka.Value;
			}
			if (tryb == "wypozyczalnia")
			{
				Settings.Default.oknoWypozyczalniaSzerokoscKolumn = (int)nrSzer.Value;
				Settings.Default.oknoWypozyczalniaWysokoscWierszy = (int)nrWys.Value;
				Settings.Default.oknoWypozyczalniaSortujPoNazwie = chWypSortujPoNazwie.Checked;
				Settings.Default.oknoWypozyczalniaScrollPosredni = chScrollPosredni.Checked;
				Settings.Default.oknoWypozyczalniaRokMc = chRokMc.Checked;
				Settings.Default.oknoWypozyczalniaDolnaWysokosc = (int)nrDolnaWstazka.Value;
				Settings.Default.oknoWypozyczalniaCzynneOd = (int)nrCzynneOd.Value;
				Settings.Default.oknoWypozyczalniaCzynneDo = (int)nrCzynneDo.Value;
				Settings.Default.oknoWypozyczalniaCzynneDni = nrCzynneDni.Text;
				// The rental mode reads its step from its own combo, whose items differ from those
				// of nrCzynneSkok.
				Settings.Default.oknoWypozyczalniaCzynneSkok = nrCzynneSkokWypozyczalnia.Text;
				Settings.Default.tabelaRezerwacjeDoczytujTyl = (int)nrDoczytTyl.Value;
				Settings.Default.tabelaRezerwacjeDoczytujPrzod = (int)nrDoczytPrzod.Value;
				Settings.Default.tabelaRezerwacjePojazdyMax = (int)nrMaxPojazdy.Value;
				Settings.Default.tabelaRezerwacjeDynamiczneTimeLine = chWypDynamicznaLiniaCzasu.Checked;
			}
			if (tryb == "serwis")
			{
				Settings.Default.oknoZleceniaSerwisWysokoscWierszy = (int)nrWys.Value;
				// A restart message appears only when the frozen column moves left; for example,
				// stored 3 and new 2 shows it, while 3 to 5 does not. The comparison must run
				// before the next line overwrites the stored value. "optyk" and "sprzedaz" repeat
				// this check against their own keys.
				if (Settings.Default.oknoZleceniaSerwisKolumnaZamrozona > (int)nrZamrozona.Value)
				{
					MessageBox.Show("Uruchom ponownie program aby zastosować zmiany.");
				}
				Settings.Default.oknoZleceniaSerwisKolumnaZamrozona = (int)nrZamrozona.Value;
				Settings.Default.filtrySerwisPodtyp = cbSerwisPodtyp.Checked;
				Settings.Default.filtrySerwisWystawil = cbSerwisWystawil.Checked;
				Settings.Default.filtrySerwisProwadzacy = cbSerwisProwadzacy.Checked;
				Settings.Default.filtrySerwisRodzaj = cbSerwisRodzaj.Checked;
				Settings.Default.filtrySerwisNadwozie = cbSerwisNadwozie.Checked;
				Settings.Default.filtrySerwisInstynkt = cbSerwisInstynkt.Checked;
				Settings.Default.tabelaZleceniaSerwisLewa1Szerokosc = (int)nrLewaWstazka.Value;
				// The filtry search and summing keys are shared with "optyk" and "sprzedaz", so
				// changing them here changes those screens as well.
				Settings.Default.filtrySzukaniePrzyrostowe = chSzukaniePrzyrostowe.Checked;
				Settings.Default.filtrySumowanieKolumn = chSumowanieKolumn.Checked;
				Settings.Default.filtrySumowanieKolumnMulti = chSumowanieKolumnMulti.Checked;
				Settings.Default.oknoSerwisDolnaWysokosc = (int)nrDolnaWstazka.Value;
				Settings.Default.filtryKolorPoTerminie = chKolorPoTerminie.Checked;
				Settings.Default.filtrySerwisTowary = cbSerwisTowary.Checked;
				Settings.Default.filtryKolorTyp = chKolorTyp.Checked;
				Settings.Default.filtryKolorTypPod = chKolorTypPod.Checked;
			}
			if (tryb == "optyk")
			{
				Settings.Default.oknoZleceniaOptykWysokoscWierszy = (int)nrWys.Value;
				if (Settings.Default.oknoZleceniaOptykKolumnaZamrozona > (int)nrZamrozona.Value)
				{
					MessageBox.Show("Uruchom ponownie program aby zastosować zmiany.");
				}
				Settings.Default.oknoZleceniaOptykKolumnaZamrozona = (int)nrZamrozona.Value;
				Settings.Default.tabelaZleceniaOptykLewa1Szerokosc = (int)nrLewaWstazka.Value;
				Settings.Default.filtrySzukaniePrzyrostowe = chSzukaniePrzyrostowe.Checked;
				Settings.Default.filtrySumowanieKolumn = chSumowanieKolumn.Checked;
				Settings.Default.filtrySumowanieKolumnMulti = chSumowanieKolumnMulti.Checked;
				Settings.Default.oknoOptykDolnaWysokosc = (int)nrDolnaWstazka.Value;
				Settings.Default.filtryKolorPoTerminie = chKolorPoTerminie.Checked;
				Settings.Default.filtryKolorTyp = chKolorTyp.Checked;
				Settings.Default.filtryKolorTypPod = chKolorTypPod.Checked;
			}
			if (tryb == "sprzedaz")
			{
				Settings.Default.oknoSprzedazDokumentyWysokoscWierszy = (int)nrWys.Value;
				if (Settings.Default.oknoSprzedazDokumentyKolumnaZamrozona > (int)nrZamrozona.Value)
				{
					MessageBox.Show("Uruchom ponownie program aby zastosować zmiany.");
				}
				Settings.Default.oknoSprzedazDokumentyKolumnaZamrozona = (int)nrZamrozona.Value;
				Settings.Default.filtrySzukaniePrzyrostowe = chSzukaniePrzyrostowe.Checked;
				Settings.Default.filtrySumowanieKolumn = chSumowanieKolumn.Checked;
				Settings.Default.filtrySumowanieKolumnMulti = chSumowanieKolumnMulti.Checked;
				Settings.Default.oknoSprzedazDolnaWysokosc = (int)nrDolnaWstazka.Value;
				Settings.Default.tabelaSprzedazDokumentyLewa1Szerokosc = (int)nrLewaWstazka.Value;
			}
			// Persists every key assigned above in one call; it runs even when no branch matched.
			Settings.Default.Save();
			Close();
		}

		/// <summary>
		/// Reveals the mode's controls, sets mode-specific ranges and labels, then loads stored
		/// values. A stored value outside the control's current Minimum..Maximum makes the Value
		/// setter throw ArgumentOutOfRangeException, so each range change comes before its Value
		/// assignment.
		/// </summary>
		private void KalendzrzSerwisUstawienia_Load(object sender, EventArgs e)
		{
			// Both group boxes are placed at almost the same spot, overriding the designer sizes;
			// at most one of them is made visible, in the "serwis" and "wypozyczalnia" branches.
			gbFiltrySerwis.Location = new Point(12, 243);
			gbFiltrySerwis.Size = new Size(340, 113);
			gbWypozyczalnia.Location = new Point(12, 238);
			gbWypozyczalnia.Size = new Size(340, 121);
			if (tryb == "kalendarzserwis")
			{
				label1.Visible = true;
				label2.Visible = true;
				nrWys.Visible = true;
				nrSzer.Visible = true;
				nrCzynneSkok.Visible = true;
				nrCzynneOd.Visible = true;
				nrCzynneDo.Visible = true;
				label5.Visible = true;
				nrCzynneDni.Visible = true;
				btKolor.Visible = true;
				laKolor.Visible = true;
				btCzcionka.Visible = true;
				laCzcionka.Visible = true;
				chKolorTyp.Visible = true;
				chKolorTyp.Text = "Zezwalaj na zmiany terminu";
				chKolorTypPod.Visible = true;
				chKolorTypPod.Text = "Sprawdzaj zajętość";
				nrSzer.Value = Settings.Default.oknoTerminarzSzerokoscKolumn;
				nrWys.Value = Settings.Default.oknoTerminarzWysokoscWierszy;
				nrCzynneSkok.Text = Settings.Default.oknoTerminarzCzynneSkok;
				nrCzynneDni.Text = Settings.Default.oknoTerminarzCzynneDni;
				nrCzynneOd.Value = Settings.Default.oknoTerminarzCzynneOd;
				nrCzynneDo.Value = Settings.Default.oknoTerminarzCzynneDo;
				chKolorTyp.Checked = Settings.Default.oknoTerminarzZmianaTerminu;
				chKolorTypPod.Checked = Settings.Default.oknoTerminarzSprawdzajZajetosc;
			}
			if (tryb == "kalendarzserwisPion")
			{
				label1.Visible = true;
				label2.Visible = true;
				nrWys.Visible = true;
				nrSzer.Visible = true;
				nrCzynneSkok.Visible = true;
				nrCzynneOd.Visible = true;
				nrCzynneDo.Visible = true;
				label5.Visible = true;
				nrCzynneDni.Visible = true;
				nrSzer.Value = Settings.Default.oknoTerminarzSzerokoscKolumnPion;
				nrWys.Value = Settings.Default.oknoTerminarzWysokoscWierszyPion;
				nrCzynneSkok.Text = Settings.Default.oknoTerminarzCzynneSkok;
				nrCzynneDni.Text = Settings.Default.oknoTerminarzCzynneDni;
				nrCzynneOd.Value = Settings.Default.oknoTerminarzCzynneOd;
				nrCzynneDo.Value = Settings.Default.oknoTerminarzCzynneDo;
				btKolor.Visible = true;
				laKolor.Visible = true;
				btCzcionka.Visible = true;
				laCzcionka.Visible = true;
				btKolorZparagonem.Visible = true;
				laKolorZparagonem.Visible = true;
				label4.Visible = true;
				// Raises the left width limit from 510 to 1000 for the vertical calendar, so
				// larger stored widths can be loaded.
				nrLewaWstazka.Maximum = 1000m;
				nrLewaWstazka.Visible = true;
				nrLewaWstazka.Value = Settings.Default.tabelaTimeNEXLewa1Szerokosc;
			}
			if (tryb == "RestoNEX")
			{
				btKolor.Visible = true;
				laKolor.Visible = true;
				btCzcionka.Visible = true;
				laCzcionka.Visible = true;
				label4.Visible = true;
				// Raising Minimum to 280 clamps the designer value of 250 up to 280 before the
				// stored width is applied.
				nrLewaWstazka.Minimum = 280m;
				nrLewaWstazka.Visible = true;
				nrLewaWstazka.Value = Settings.Default.tabelaRestoNEXLewa1Szerokosc;
			}
			if (tryb == "serwis")
			{
				label2.Visible = true;
				nrWys.Visible = true;
				label4.Visible = true;
				nrLewaWstazka.Visible = true;
				nrWys.Value = Settings.Default.oknoZleceniaSerwisWysokoscWierszy;
				label3.Visible = true;
				nrZamrozona.Visible = true;
				// Narrows the designer range 38..70 to 0..15. Minimum is lowered first, so the
				// later Maximum of 15 is not below Minimum; the designer value 38 is clamped to
				// 15, and then the stored value replaces it.
				nrZamrozona.Minimum = 0m;
				nrZamrozona.Maximum = 15m;
				nrLewaWstazka.Value = Settings.Default.tabelaZleceniaSerwisLewa1Szerokosc;
				nrZamrozona.Value = Settings.Default.oknoZleceniaSerwisKolumnaZamrozona;
				button2.Visible = true;
				gbFiltrySerwis.Visible = true;
				// In the "Urządzenia" variant the same two filter checkboxes are only relabelled;
				// they still load and save the Rodzaj and Nadwozie keys.
				if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
				{
					cbSerwisRodzaj.Text = "Grupa";
					cbSerwisNadwozie.Text = "Rodzaj";
				}
				cbSerwisPodtyp.Checked = Settings.Default.filtrySerwisPodtyp;
				cbSerwisWystawil.Checked = Settings.Default.filtrySerwisWystawil;
				cbSerwisProwadzacy.Checked = Settings.Default.filtrySerwisProwadzacy;
				cbSerwisRodzaj.Checked = Settings.Default.filtrySerwisRodzaj;
				cbSerwisNadwozie.Checked = Settings.Default.filtrySerwisNadwozie;
				cbSerwisInstynkt.Checked = Settings.Default.filtrySerwisInstynkt;
				cbSerwisTowary.Checked = Settings.Default.filtrySerwisTowary;
				chSzukaniePrzyrostowe.Visible = true;
				chSzukaniePrzyrostowe.Checked = Settings.Default.filtrySzukaniePrzyrostowe;
				chSumowanieKolumn.Visible = true;
				chSumowanieKolumn.Checked = Settings.Default.filtrySumowanieKolumn;
				chSumowanieKolumnMulti.Visible = true;
				chSumowanieKolumnMulti.Checked = Settings.Default.filtrySumowanieKolumnMulti;
				label6.Visible = true;
				nrDolnaWstazka.Visible = true;
				nrDolnaWstazka.Value = Settings.Default.oknoSerwisDolnaWysokosc;
				chKolorPoTerminie.Visible = true;
				chKolorPoTerminie.Checked = Settings.Default.filtryKolorPoTerminie;
				chKolorTyp.Visible = true;
				chKolorTyp.Checked = Settings.Default.filtryKolorTyp;
				chKolorTypPod.Visible = true;
				chKolorTypPod.Checked = Settings.Default.filtryKolorTypPod;
			}
			if (tryb == "sprzedaz")
			{
				label2.Visible = true;
				nrWys.Visible = true;
				nrWys.Value = Settings.Default.oknoSprzedazDokumentyWysokoscWierszy;
				label3.Visible = true;
				nrZamrozona.Visible = true;
				nrZamrozona.Minimum = 0m;
				nrZamrozona.Maximum = 15m;
				nrZamrozona.Value = Settings.Default.oknoSprzedazDokumentyKolumnaZamrozona;
				button2.Visible = true;
				chSzukaniePrzyrostowe.Visible = true;
				chSzukaniePrzyrostowe.Checked = Settings.Default.filtrySzukaniePrzyrostowe;
				chSumowanieKolumn.Visible = true;
				chSumowanieKolumn.Checked = Settings.Default.filtrySumowanieKolumn;
				chSumowanieKolumnMulti.Visible = true;
				chSumowanieKolumnMulti.Checked = Settings.Default.filtrySumowanieKolumnMulti;
				label6.Visible = true;
				nrDolnaWstazka.Visible = true;
				nrDolnaWstazka.Value = Settings.Default.oknoSprzedazDolnaWysokosc;
				nrLewaWstazka.Visible = true;
				label4.Visible = true;
				nrLewaWstazka.Value = Settings.Default.tabelaSprzedazDokumentyLewa1Szerokosc;
			}
			if (tryb == "wypozyczalnia")
			{
				label1.Visible = true;
				label2.Visible = true;
				try
				{
					// Lifts the row height minimum from 20 to 30; only if this assignment throws
					// is the value forced to 75, and the stored height replaces it a few lines
					// below either way.
					nrWys.Minimum = 30m;
				}
				catch
				{
					nrWys.Value = 75m;
				}
				nrWys.Visible = true;
				// The column width range becomes 45..100 in this mode, so a stored width outside
				// it throws on the assignment below.
				nrSzer.Minimum = 45m;
				nrSzer.Maximum = 100m;
				nrSzer.Visible = true;
				nrSzer.Value = Settings.Default.oknoWypozyczalniaSzerokoscKolumn;
				nrWys.Value = Settings.Default.oknoWypozyczalniaWysokoscWierszy;
				gbWypozyczalnia.Visible = true;
				nrDoczytTyl.Value = Settings.Default.tabelaRezerwacjeDoczytujTyl;
				nrDoczytPrzod.Value = Settings.Default.tabelaRezerwacjeDoczytujPrzod;
				nrMaxPojazdy.Value = Settings.Default.tabelaRezerwacjePojazdyMax;
				chWypDynamicznaLiniaCzasu.Checked = Settings.Default.tabelaRezerwacjeDynamiczneTimeLine;
				if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
				{
					chWypSortujPoNazwie.Text = "Sortuj po nazwie urządzenia";
					label10.Text = "Maksymalna ilość urządzeń na liście:";
				}
				// These three checkboxes and the fields above sit inside gbWypozyczalnia, so they
				// need no Visible change of their own; showing the group shows them.
				chWypSortujPoNazwie.Checked = Settings.Default.oknoWypozyczalniaSortujPoNazwie;
				chScrollPosredni.Checked = Settings.Default.oknoWypozyczalniaScrollPosredni;
				chRokMc.Checked = Settings.Default.oknoWypozyczalniaRokMc;
				label6.Visible = true;
				nrDolnaWstazka.Visible = true;
				nrDolnaWstazka.Value = Settings.Default.oknoWypozyczalniaDolnaWysokosc;
				label5.Visible = true;
				nrCzynneOd.Visible = true;
				nrCzynneDo.Visible = true;
				nrCzynneDni.Visible = true;
				// This mode uses its own step combo at nearly the same place as nrCzynneSkok,
				// which stays hidden here.
				nrCzynneSkokWypozyczalnia.Visible = true;
				nrCzynneOd.Value = Settings.Default.oknoWypozyczalniaCzynneOd;
				nrCzynneDo.Value = Settings.Default.oknoWypozyczalniaCzynneDo;
				nrCzynneDni.Text = Settings.Default.oknoWypozyczalniaCzynneDni;
				nrCzynneSkokWypozyczalnia.Text = Settings.Default.oknoWypozyczalniaCzynneSkok;
				btCzcionka.Visible = true;
				laCzcionka.Visible = true;
				button2.Visible = true;
			}
			if (tryb == "optyk")
			{
				label2.Visible = true;
				nrWys.Visible = true;
				label4.Visible = true;
				nrLewaWstazka.Visible = true;
				nrWys.Value = Settings.Default.oknoZleceniaOptykWysokoscWierszy;
				label3.Visible = true;
				nrZamrozona.Visible = true;
				nrZamrozona.Minimum = 0m;
				nrZamrozona.Maximum = 15m;
				nrLewaWstazka.Value = Settings.Default.tabelaZleceniaOptykLewa1Szerokosc;
				nrZamrozona.Value = Settings.Default.oknoZleceniaOptykKolumnaZamrozona;
				button2.Visible = true;
				chSzukaniePrzyrostowe.Visible = true;
				chSzukaniePrzyrostowe.Checked = Settings.Default.filtrySzukaniePrzyrostowe;
				chSumowanieKolumn.Visible = true;
				chSumowanieKolumn.Checked = Settings.Default.filtrySumowanieKolumn;
				chSumowanieKolumnMulti.Visible = true;
				chSumowanieKolumnMulti.Checked = Settings.Default.filtrySumowanieKolumnMulti;
				label6.Visible = true;
				nrDolnaWstazka.Visible = true;
				nrDolnaWstazka.Value = Settings.Default.oknoOptykDolnaWysokosc;
				chKolorPoTerminie.Visible = true;
				chKolorPoTerminie.Checked = Settings.Default.filtryKolorPoTerminie;
				chKolorTyp.Visible = true;
				chKolorTyp.Checked = Settings.Default.filtryKolorTyp;
				chKolorTypPod.Visible = true;
				chKolorTypPod.Checked = Settings.Default.filtryKolorTypPod;
			}
		}

		/// <summary>
		/// Clears the stored column layout strings of the current mode and saves at once, without
		/// closing the form; the message tells the user to restart before the change takes effect.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (tryb == "serwis")
			{
				Settings.Default.tabelaZleceniaSerwis = "";
				Settings.Default.tabelaZleceniaSerwisKolejnosc = "";
				// 1 lies inside the 0..15 range set in Load, so assigning the control cannot
				// throw; the setting is also written directly, so a later Save keeps 1 unless the
				// user changes the control.
				nrZamrozona.Value = 1m;
				Settings.Default.oknoZleceniaSerwisKolumnaZamrozona = 1;
				Settings.Default.tabelaZleceniaSerwisSzczegoly = "";
				Settings.Default.Save();
				MessageBox.Show("Tabela przywrócona do podstawowych ustawień.\r\nTa zmiana wymaga ponownego uruchomienia programu.");
			}
			if (tryb == "wypozyczalnia")
			{
				// Rental resets the order, sort and width strings of both lists and leaves the
				// frozen column alone.
				Settings.Default.tabelaRezListaPojazdowKolumnaKolejnosc = "";
				Settings.Default.tabelaRezListaPojazdowKolumnaSort = "";
				Settings.Default.tabelaRezListaPojazdowKolumnaSzerokosc = "";
				Settings.Default.tabelaRezListaRezerwKolumnaKolejnosc = "";
				Settings.Default.tabelaRezListaRezerwKolumnaSort = "";
				Settings.Default.tabelaRezListaRezerwKolumnaSzerokosc = "";
				Settings.Default.Save();
				MessageBox.Show("Tabela przywrócona do podstawowych ustawień.\r\nTa zmiana wymaga ponownego uruchomienia programu.");
			}
			if (tryb == "optyk")
			{
				Settings.Default.tabelaZleceniaOptyk = "";
				Settings.Default.tabelaZleceniaOptykKolejnosc = "";
				nrZamrozona.Value = 1m;
				Settings.Default.oknoZleceniaOptykKolumnaZamrozona = 1;
				Settings.Default.tabelaZleceniaOptykSzczegoly = "";
				Settings.Default.Save();
				MessageBox.Show("Tabela przywrócona do podstawowych ustawień.\r\nTa zmiana wymaga ponownego uruchomienia programu.");
			}
			if (tryb == "sprzedaz")
			{
				Settings.Default.tabelaSprzedazDokumenty = "";
				Settings.Default.tabelaSprzedazDokumentyKolejnosc = "";
				nrZamrozona.Value = 1m;
				Settings.Default.oknoSprzedazDokumentyKolumnaZamrozona = 1;
				Settings.Default.tabelaSprzedazDokumentySzczegoly = "";
				Settings.Default.Save();
				MessageBox.Show("Tabela przywrócona do podstawowych ustawień.\r\nTa zmiana wymaga ponownego uruchomienia programu.");
			}
		}

		/// <summary>
		/// Builds a new warning tooltip on every click and shows it for 3000 ms at offset 50,50
		/// from the checkbox.
		/// </summary>
		private void chSumowanieKolumn_MouseClick(object sender, MouseEventArgs e)
		{
			new ToolTip
			{
				ToolTipTitle = "Sumowanie kolumn",
				ToolTipIcon = ToolTipIcon.Warning
			}.Show("\r\nZmiana wymaga ponownego uruchomienia programu.", chSumowanieKolumn, 50, 50, 3000);
		}

		/// <summary>
		/// Lets the user pick a colour and, on OK, writes its R, G and B components as strings into
		/// the settings row with us_id 90020. It does not change the kolor field or
		/// Settings.Default. It runs only in the two calendar modes and "RestoNEX".
		/// </summary>
		private void btKolor_Click(object sender, EventArgs e)
		{
			if (tryb == "kalendarzserwis" || tryb == "kalendarzserwisPion" || tryb == "RestoNEX")
			{
				ColorDialog colorDialog = new ColorDialog();
				colorDialog.FullOpen = true;
				colorDialog.Color = kolor;
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					SqlConnection sqlConnection = new SqlConnection(Settings.Default.connectString);
					sqlConnection.Open();
					SqlCommand sqlCommand = new SqlCommand(" update [nex_wyp_ustawienia] set [us_wartosc1]=@r,[us_wartosc2]=@g,[us_wartosc3]=@b where [us_id]=90020", sqlConnection);
					// A CommandTimeout of 0 makes the command wait with no time limit.
					sqlCommand.CommandTimeout = 0;
					sqlCommand.Parameters.AddWithValue("@r", colorDialog.Color.R.ToString());
					sqlCommand.Parameters.AddWithValue("@g", colorDialog.Color.G.ToString());
					sqlCommand.Parameters.AddWithValue("@b", colorDialog.Color.B.ToString());
					sqlCommand.ExecuteNonQuery();
					sqlConnection.Close();
				}
			}
		}

		/// <summary>
		/// Opens the font dialog with the mode's stored table font and saves the dialog's font
		/// right away. Any exception, for example one raised while reading or saving the setting,
		/// is shown in a message box instead of being thrown further.
		/// </summary>
		private void btCzcionka_Click(object sender, EventArgs e)
		{
			if (tryb == "kalendarzserwis" || tryb == "kalendarzserwisPion")
			{
				try
				{
					fontDialog1.Font = Settings.Default.tabelaTerminarzSerwisCzcionka;
					// The dialog result is not checked; after Cancel the dialog still holds the
					// font assigned just before, so the same font is written back.
					fontDialog1.ShowDialog();
					Settings.Default.tabelaTerminarzSerwisCzcionka = fontDialog1.Font;
					Settings.Default.Save();
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
				}
			}
			if (tryb == "RestoNEX")
			{
				try
				{
					fontDialog1.Font = Settings.Default.tabelaRestoNEXCzcionka;
					fontDialog1.ShowDialog();
					Settings.Default.tabelaRestoNEXCzcionka = fontDialog1.Font;
					Settings.Default.Save();
				}
				catch (Exception ex3)
				{
					MessageBox.Show(ex3.Message);
				}
			}
			if (tryb == "wypozyczalnia")
			{
				try
				{
					fontDialog1.Font = Settings.Default.tabelaRezListaKolumnaCzcionka;
					fontDialog1.ShowDialog();
					Settings.Default.tabelaRezListaKolumnaCzcionka = fontDialog1.Font;
					Settings.Default.Save();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Same flow as btKolor_Click but starts from kolorParagon and updates the row with us_id
		/// 90030; it runs only in the two calendar modes.
		/// </summary>
		private void btKolorZparagonem_Click(object sender, EventArgs e)
		{
			if (tryb == "kalendarzserwis" || tryb == "kalendarzserwisPion")
			{
				ColorDialog colorDialog = new ColorDialog();
				colorDialog.FullOpen = true;
				colorDialog.Color = kolorParagon;
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					SqlConnection sqlConnection = new SqlConnection(Settings.Default.connectString);
					sqlConnection.Open();
					SqlCommand sqlCommand = new SqlCommand(" update [nex_wyp_ustawienia] set [us_wartosc1]=@r,[us_wartosc2]=@g,[us_wartosc3]=@b where [us_id]=90030", sqlConnection);
					sqlCommand.CommandTimeout = 0;
					sqlCommand.Parameters.AddWithValue("@r", colorDialog.Color.R.ToString());
					sqlCommand.Parameters.AddWithValue("@g", colorDialog.Color.G.ToString());
					sqlCommand.Parameters.AddWithValue("@b", colorDialog.Color.B.ToString());
					sqlCommand.ExecuteNonQuery();
					sqlConnection.Close();
				}
			}
		}

		/// <summary>
		/// Disposes the components container, which owns toolTip1, and then lets the base Form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control with fixed positions and ranges and wires the event handlers. Apart
		/// from button1 and the children of the two group boxes, every control starts hidden, so
		/// the Load handler decides what each mode shows.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(KalendzrzSerwisUstawienia));
			nrSzer = new NumericUpDown();
			nrWys = new NumericUpDown();
			label1 = new Label();
			label2 = new Label();
			button1 = new Button();
			label3 = new Label();
			nrZamrozona = new NumericUpDown();
			button2 = new Button();
			cbSerwisPodtyp = new CheckBox();
			gbFiltrySerwis = new GroupBox();
			cbSerwisTowary = new CheckBox();
			cbSerwisInstynkt = new CheckBox();
			cbSerwisNadwozie = new CheckBox();
			cbSerwisRodzaj = new CheckBox();
			cbSerwisProwadzacy = new CheckBox();
			cbSerwisWystawil = new CheckBox();
			chWypSortujPoNazwie = new CheckBox();
			label4 = new Label();
			nrLewaWstazka = new NumericUpDown();
			nrCzynneOd = new NumericUpDown();
			nrCzynneDo = new NumericUpDown();
			nrCzynneSkok = new ComboBox();
			label5 = new Label();
			nrCzynneDni = new ComboBox();
			chSzukaniePrzyrostowe = new CheckBox();
			chSumowanieKolumn = new CheckBox();
			btKolor = new Button();
			btCzcionka = new Button();
			toolTip1 = new ToolTip(components);
			chSumowanieKolumnMulti = new CheckBox();
			btKolorZparagonem = new Button();
			fontDialog1 = new FontDialog();
			label6 = new Label();
			nrDolnaWstazka = new NumericUpDown();
			laCzcionka = new Label();
			laKolor = new Label();
			laKolorZparagonem = new Label();
			chKolorPoTerminie = new CheckBox();
			nrCzynneSkokWypozyczalnia = new ComboBox();
			chKolorTyp = new CheckBox();
			chKolorTypPod = new CheckBox();
			nrDoczytTyl = new NumericUpDown();
			label7 = new Label();
			label8 = new Label();
			nrDoczytPrzod = new NumericUpDown();
			label9 = new Label();
			nrMaxPojazdy = new NumericUpDown();
			label10 = new Label();
			gbWypozyczalnia = new GroupBox();
			chRokMc = new CheckBox();
			chScrollPosredni = new CheckBox();
			chWypDynamicznaLiniaCzasu = new CheckBox();
			((ISupportInitialize)nrSzer).BeginInit();
			((ISupportInitialize)nrWys).BeginInit();
			((ISupportInitialize)nrZamrozona).BeginInit();
			gbFiltrySerwis.SuspendLayout();
			((ISupportInitialize)nrLewaWstazka).BeginInit();
			((ISupportInitialize)nrCzynneOd).BeginInit();
			((ISupportInitialize)nrCzynneDo).BeginInit();
			((ISupportInitialize)nrDolnaWstazka).BeginInit();
			((ISupportInitialize)nrDoczytTyl).BeginInit();
			((ISupportInitialize)nrDoczytPrzod).BeginInit();
			((ISupportInitialize)nrMaxPojazdy).BeginInit();
			gbWypozyczalnia.SuspendLayout();
			SuspendLayout();
			nrSzer.Location = new Point(140, 29);
			nrSzer.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
			nrSzer.Minimum = new decimal(new int[] { 38, 0, 0, 0 });
			nrSzer.Name = "nrSzer";
			nrSzer.Size = new Size(44, 20);
			nrSzer.TabIndex = 0;
			nrSzer.Value = new decimal(new int[] { 38, 0, 0, 0 });
			nrSzer.Visible = false;
			nrWys.Location = new Point(140, 55);
			nrWys.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			nrWys.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			nrWys.Name = "nrWys";
			nrWys.Size = new Size(44, 20);
			nrWys.TabIndex = 1;
			nrWys.Value = new decimal(new int[] { 30, 0, 0, 0 });
			nrWys.Visible = false;
			label1.AutoSize = true;
			label1.Location = new Point(9, 32);
			label1.Name = "label1";
			label1.Size = new Size(97, 13);
			label1.TabIndex = 2;
			label1.Text = "Szerokość kolumn:";
			label1.Visible = false;
			label2.AutoSize = true;
			label2.Location = new Point(9, 58);
			label2.Name = "label2";
			label2.Size = new Size(97, 13);
			label2.TabIndex = 3;
			label2.Text = "Wysokość wierszy:";
			label2.Visible = false;
			button1.BackColor = Color.FromArgb(192, 255, 192);
			button1.FlatStyle = FlatStyle.Flat;
			button1.Image = Resources.ok15_16;
			button1.ImageAlign = ContentAlignment.BottomRight;
			button1.Location = new Point(281, 362);
			button1.Name = "button1";
			button1.Size = new Size(75, 23);
			button1.TabIndex = 4;
			button1.Text = "Zapisz";
			button1.UseVisualStyleBackColor = false;
			button1.Click += new EventHandler(button1_Click);
			label3.AutoSize = true;
			label3.Location = new Point(9, 6);
			label3.Name = "label3";
			label3.Size = new Size(106, 13);
			label3.TabIndex = 6;
			label3.Text = "Zamrożona kolumna:";
			label3.Visible = false;
			nrZamrozona.Location = new Point(140, 3);
			nrZamrozona.Maximum = new decimal(new int[] { 70, 0, 0, 0 });
			nrZamrozona.Minimum = new decimal(new int[] { 38, 0, 0, 0 });
			nrZamrozona.Name = "nrZamrozona";
			nrZamrozona.Size = new Size(44, 20);
			nrZamrozona.TabIndex = 5;
			nrZamrozona.Value = new decimal(new int[] { 38, 0, 0, 0 });
			nrZamrozona.Visible = false;
			button2.Location = new Point(12, 211);
			button2.Name = "button2";
			button2.Size = new Size(172, 23);
			button2.TabIndex = 7;
			button2.Text = "Przywróć kolumny - reset tabeli";
			button2.UseVisualStyleBackColor = true;
			button2.Visible = false;
			button2.Click += new EventHandler(button2_Click);
			cbSerwisPodtyp.AutoSize = true;
			cbSerwisPodtyp.Location = new Point(6, 19);
			cbSerwisPodtyp.Name = "cbSerwisPodtyp";
			cbSerwisPodtyp.Size = new Size(59, 17);
			cbSerwisPodtyp.TabIndex = 8;
			cbSerwisPodtyp.Text = "Podtyp";
			cbSerwisPodtyp.UseVisualStyleBackColor = true;
			gbFiltrySerwis.Controls.Add(cbSerwisTowary);
			gbFiltrySerwis.Controls.Add(cbSerwisInstynkt);
			gbFiltrySerwis.Controls.Add(cbSerwisNadwozie);
			gbFiltrySerwis.Controls.Add(cbSerwisRodzaj);
			gbFiltrySerwis.Controls.Add(cbSerwisProwadzacy);
			gbFiltrySerwis.Controls.Add(cbSerwisWystawil);
			gbFiltrySerwis.Controls.Add(cbSerwisPodtyp);
			gbFiltrySerwis.Location = new Point(12, 243);
			gbFiltrySerwis.Name = "gbFiltrySerwis";
			gbFiltrySerwis.Size = new Size(57, 113);
			gbFiltrySerwis.TabIndex = 9;
			gbFiltrySerwis.TabStop = false;
			gbFiltrySerwis.Text = "Filtry dodatkowe";
			gbFiltrySerwis.Visible = false;
			cbSerwisTowary.AutoSize = true;
			cbSerwisTowary.Location = new Point(6, 88);
			cbSerwisTowary.Name = "cbSerwisTowary";
			cbSerwisTowary.Size = new Size(61, 17);
			cbSerwisTowary.TabIndex = 14;
			cbSerwisTowary.Text = "Towary";
			cbSerwisTowary.UseVisualStyleBackColor = true;
			cbSerwisInstynkt.AutoSize = true;
			cbSerwisInstynkt.Location = new Point(128, 19);
			cbSerwisInstynkt.Name = "cbSerwisInstynkt";
			cbSerwisInstynkt.Size = new Size(179, 17);
			cbSerwisInstynkt.TabIndex = 13;
			cbSerwisInstynkt.Text = "Zlecenie: opis, uwagi, własne ...";
			cbSerwisInstynkt.UseVisualStyleBackColor = true;
			cbSerwisNadwozie.AutoSize = true;
			cbSerwisNadwozie.Location = new Point(128, 65);
			cbSerwisNadwozie.Name = "cbSerwisNadwozie";
			cbSerwisNadwozie.Size = new Size(73, 17);
			cbSerwisNadwozie.TabIndex = 12;
			cbSerwisNadwozie.Text = "Nadwozie";
			cbSerwisNadwozie.UseVisualStyleBackColor = true;
			cbSerwisRodzaj.AutoSize = true;
			cbSerwisRodzaj.Location = new Point(128, 42);
			cbSerwisRodzaj.Name = "cbSerwisRodzaj";
			cbSerwisRodzaj.Size = new Size(59, 17);
			cbSerwisRodzaj.TabIndex = 11;
			cbSerwisRodzaj.Text = "Rodzaj";
			cbSerwisRodzaj.UseVisualStyleBackColor = true;
			cbSerwisProwadzacy.AutoSize = true;
			cbSerwisProwadzacy.Location = new Point(6, 65);
			cbSerwisProwadzacy.Name = "cbSerwisProwadzacy";
			cbSerwisProwadzacy.Size = new Size(84, 17);
			cbSerwisProwadzacy.TabIndex = 10;
			cbSerwisProwadzacy.Text = "Prowadzący";
			cbSerwisProwadzacy.UseVisualStyleBackColor = true;
			cbSerwisWystawil.AutoSize = true;
			cbSerwisWystawil.Location = new Point(6, 42);
			cbSerwisWystawil.Name = "cbSerwisWystawil";
			cbSerwisWystawil.Size = new Size(70, 17);
			cbSerwisWystawil.TabIndex = 9;
			cbSerwisWystawil.Text = "Wystawił";
			cbSerwisWystawil.UseVisualStyleBackColor = true;
			chWypSortujPoNazwie.AutoSize = true;
			chWypSortujPoNazwie.Location = new Point(10, 83);
			chWypSortujPoNazwie.Name = "chWypSortujPoNazwie";
			chWypSortujPoNazwie.Size = new Size(97, 17);
			chWypSortujPoNazwie.TabIndex = 14;
			chWypSortujPoNazwie.Text = "Sortuj po nr rej.";
			chWypSortujPoNazwie.UseVisualStyleBackColor = true;
			label4.AutoSize = true;
			label4.Location = new Point(9, 84);
			label4.Name = "label4";
			label4.Size = new Size(124, 26);
			label4.TabIndex = 16;
			label4.Text = "Szerokość lewego okna:\r\n(zalecane min.: 250)";
			label4.Visible = false;
			nrLewaWstazka.Location = new Point(140, 84);
			nrLewaWstazka.Maximum = new decimal(new int[] { 510, 0, 0, 0 });
			nrLewaWstazka.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
			nrLewaWstazka.Name = "nrLewaWstazka";
			nrLewaWstazka.Size = new Size(44, 20);
			nrLewaWstazka.TabIndex = 15;
			nrLewaWstazka.Value = new decimal(new int[] { 250, 0, 0, 0 });
			nrLewaWstazka.Visible = false;
			nrCzynneOd.Location = new Point(243, 29);
			nrCzynneOd.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
			nrCzynneOd.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
			nrCzynneOd.Name = "nrCzynneOd";
			nrCzynneOd.Size = new Size(44, 20);
			nrCzynneOd.TabIndex = 17;
			nrCzynneOd.TextAlign = HorizontalAlignment.Right;
			nrCzynneOd.Value = new decimal(new int[] { 8, 0, 0, 0 });
			nrCzynneOd.Visible = false;
			nrCzynneDo.Location = new Point(293, 29);
			nrCzynneDo.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
			nrCzynneDo.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
			nrCzynneDo.Name = "nrCzynneDo";
			nrCzynneDo.Size = new Size(44, 20);
			nrCzynneDo.TabIndex = 18;
			nrCzynneDo.TextAlign = HorizontalAlignment.Right;
			nrCzynneDo.Value = new decimal(new int[] { 18, 0, 0, 0 });
			nrCzynneDo.Visible = false;
			nrCzynneSkok.DropDownStyle = ComboBoxStyle.DropDownList;
			nrCzynneSkok.FormattingEnabled = true;
			nrCzynneSkok.Items.AddRange(new object[] { "skok: 1 godz.", "skok: 30 min.", "skok: 15 min." });
			nrCzynneSkok.Location = new Point(243, 82);
			nrCzynneSkok.Name = "nrCzynneSkok";
			nrCzynneSkok.Size = new Size(94, 21);
			nrCzynneSkok.TabIndex = 42;
			nrCzynneSkok.Visible = false;
			label5.AutoSize = true;
			label5.Location = new Point(199, 32);
			label5.Name = "label5";
			label5.Size = new Size(45, 13);
			label5.TabIndex = 43;
			label5.Text = "Czynne:";
			label5.Visible = false;
			nrCzynneDni.DropDownStyle = ComboBoxStyle.DropDownList;
			nrCzynneDni.FormattingEnabled = true;
			nrCzynneDni.Items.AddRange(new object[] { "dni: Pn-Pt", "dni: Pn-So", "dni: Pn-Nd" });
			nrCzynneDni.Location = new Point(243, 55);
			nrCzynneDni.Name = "nrCzynneDni";
			nrCzynneDni.Size = new Size(94, 21);
			nrCzynneDni.TabIndex = 44;
			nrCzynneDni.Visible = false;
			chSzukaniePrzyrostowe.AutoSize = true;
			chSzukaniePrzyrostowe.Location = new Point(204, 120);
			chSzukaniePrzyrostowe.Name = "chSzukaniePrzyrostowe";
			chSzukaniePrzyrostowe.Size = new Size(129, 17);
			chSzukaniePrzyrostowe.TabIndex = 45;
			chSzukaniePrzyrostowe.Text = "Szukanie przyrostowe";
			chSzukaniePrzyrostowe.UseVisualStyleBackColor = true;
			chSzukaniePrzyrostowe.Visible = false;
			chSumowanieKolumn.AutoSize = true;
			chSumowanieKolumn.Location = new Point(204, 140);
			chSumowanieKolumn.Name = "chSumowanieKolumn";
			chSumowanieKolumn.Size = new Size(118, 17);
			chSumowanieKolumn.TabIndex = 46;
			chSumowanieKolumn.Text = "Sumowanie kolumn";
			chSumowanieKolumn.UseVisualStyleBackColor = true;
			chSumowanieKolumn.Visible = false;
			chSumowanieKolumn.MouseClick += new MouseEventHandler(chSumowanieKolumn_MouseClick);
			btKolor.BackgroundImage = Resources.kolor1;
			btKolor.BackgroundImageLayout = ImageLayout.Stretch;
			btKolor.Location = new Point(307, 145);
			btKolor.Name = "btKolor";
			btKolor.Size = new Size(30, 30);
			btKolor.TabIndex = 166;
			btKolor.UseVisualStyleBackColor = true;
			btKolor.Visible = false;
			btKolor.Click += new EventHandler(btKolor_Click);
			btCzcionka.BackgroundImage = Resources.font2;
			btCzcionka.BackgroundImageLayout = ImageLayout.Stretch;
			btCzcionka.Location = new Point(307, 107);
			btCzcionka.Name = "btCzcionka";
			btCzcionka.Size = new Size(30, 30);
			btCzcionka.TabIndex = 167;
			toolTip1.SetToolTip(btCzcionka, "Czcionka tabeli ");
			btCzcionka.UseVisualStyleBackColor = true;
			btCzcionka.Visible = false;
			btCzcionka.Click += new EventHandler(btCzcionka_Click);
			chSumowanieKolumnMulti.AutoSize = true;
			chSumowanieKolumnMulti.Location = new Point(204, 160);
			chSumowanieKolumnMulti.Name = "chSumowanieKolumnMulti";
			chSumowanieKolumnMulti.Size = new Size(152, 17);
			chSumowanieKolumnMulti.TabIndex = 174;
			chSumowanieKolumnMulti.Text = "Sumowanie zaznaczonych";
			toolTip1.SetToolTip(chSumowanieKolumnMulti, "Sumowanie zaznaczonych wierszy");
			chSumowanieKolumnMulti.UseVisualStyleBackColor = true;
			chSumowanieKolumnMulti.Visible = false;
			btKolorZparagonem.BackgroundImage = Resources.kolor1;
			btKolorZparagonem.BackgroundImageLayout = ImageLayout.Stretch;
			btKolorZparagonem.Location = new Point(307, 181);
			btKolorZparagonem.Name = "btKolorZparagonem";
			btKolorZparagonem.Size = new Size(30, 30);
			btKolorZparagonem.TabIndex = 170;
			btKolorZparagonem.UseVisualStyleBackColor = true;
			btKolorZparagonem.Visible = false;
			btKolorZparagonem.Click += new EventHandler(btKolorZparagonem_Click);
			label6.AutoSize = true;
			label6.Location = new Point(9, 120);
			label6.Name = "label6";
			label6.Size = new Size(128, 26);
			label6.TabIndex = 169;
			label6.Text = "Wysokość dolnego okna:\r\n(zalecane min.: 140)";
			label6.Visible = false;
			nrDolnaWstazka.Location = new Point(140, 120);
			nrDolnaWstazka.Maximum = new decimal(new int[] { 350, 0, 0, 0 });
			nrDolnaWstazka.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			nrDolnaWstazka.Name = "nrDolnaWstazka";
			nrDolnaWstazka.Size = new Size(44, 20);
			nrDolnaWstazka.TabIndex = 168;
			nrDolnaWstazka.Value = new decimal(new int[] { 140, 0, 0, 0 });
			nrDolnaWstazka.Visible = false;
			laCzcionka.AutoSize = true;
			laCzcionka.Location = new Point(197, 124);
			laCzcionka.Name = "laCzcionka";
			laCzcionka.Size = new Size(82, 13);
			laCzcionka.TabIndex = 171;
			laCzcionka.Text = "Czcionka tabeli:";
			laCzcionka.Visible = false;
			laKolor.AutoSize = true;
			laKolor.Location = new Point(197, 161);
			laKolor.Name = "laKolor";
			laKolor.Size = new Size(111, 13);
			laKolor.TabIndex = 172;
			laKolor.Text = "Kolor wprowadzonych";
			laKolor.Visible = false;
			laKolorZparagonem.AutoSize = true;
			laKolorZparagonem.Location = new Point(197, 198);
			laKolorZparagonem.Name = "laKolorZparagonem";
			laKolorZparagonem.Size = new Size(103, 13);
			laKolorZparagonem.TabIndex = 173;
			laKolorZparagonem.Text = "Kolor zakończonych";
			laKolorZparagonem.Visible = false;
			chKolorPoTerminie.AutoSize = true;
			chKolorPoTerminie.Location = new Point(204, 180);
			chKolorPoTerminie.Name = "chKolorPoTerminie";
			chKolorPoTerminie.Size = new Size(112, 17);
			chKolorPoTerminie.TabIndex = 175;
			chKolorPoTerminie.Text = "Koloruj po terminie";
			chKolorPoTerminie.UseVisualStyleBackColor = true;
			chKolorPoTerminie.Visible = false;
			nrCzynneSkokWypozyczalnia.DropDownStyle = ComboBoxStyle.DropDownList;
			nrCzynneSkokWypozyczalnia.FormattingEnabled = true;
			nrCzynneSkokWypozyczalnia.Items.AddRange(new object[] { "skok: 1 godz.", "skok: Jak czynne", "skok: 24 godz." });
			nrCzynneSkokWypozyczalnia.Location = new Point(202, 82);
			nrCzynneSkokWypozyczalnia.Name = "nrCzynneSkokWypozyczalnia";
			nrCzynneSkokWypozyczalnia.Size = new Size(135, 21);
			nrCzynneSkokWypozyczalnia.TabIndex = 176;
			nrCzynneSkokWypozyczalnia.Visible = false;
			chKolorTyp.AutoSize = true;
			chKolorTyp.Location = new Point(204, 200);
			chKolorTyp.Name = "chKolorTyp";
			chKolorTyp.Size = new Size(122, 17);
			chKolorTyp.TabIndex = 177;
			chKolorTyp.Text = "Koloruj kolumnę Typ";
			chKolorTyp.UseVisualStyleBackColor = true;
			chKolorTyp.Visible = false;
			chKolorTypPod.AutoSize = true;
			chKolorTypPod.Location = new Point(204, 220);
			chKolorTypPod.Name = "chKolorTypPod";
			chKolorTypPod.Size = new Size(144, 17);
			chKolorTypPod.TabIndex = 178;
			chKolorTypPod.Text = "Koloruj kolumnę Pod Typ";
			chKolorTypPod.UseVisualStyleBackColor = true;
			chKolorTypPod.Visible = false;
			nrDoczytTyl.Location = new Point(187, 39);
			nrDoczytTyl.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			nrDoczytTyl.Name = "nrDoczytTyl";
			nrDoczytTyl.Size = new Size(44, 20);
			nrDoczytTyl.TabIndex = 179;
			nrDoczytTyl.Value = new decimal(new int[] { 12, 0, 0, 0 });
			label7.AutoSize = true;
			label7.Location = new Point(7, 41);
			label7.Name = "label7";
			label7.Size = new Size(174, 13);
			label7.TabIndex = 180;
			label7.Text = "Zakres - doczytuj rezerwacje przed:";
			label8.AutoSize = true;
			label8.Location = new Point(238, 41);
			label8.Name = "label8";
			label8.Size = new Size(22, 13);
			label8.TabIndex = 181;
			label8.Text = "po:";
			nrDoczytPrzod.Location = new Point(258, 39);
			nrDoczytPrzod.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
			nrDoczytPrzod.Name = "nrDoczytPrzod";
			nrDoczytPrzod.Size = new Size(44, 20);
			nrDoczytPrzod.TabIndex = 182;
			nrDoczytPrzod.Value = new decimal(new int[] { 12, 0, 0, 0 });
			label9.AutoSize = true;
			label9.Location = new Point(305, 41);
			label9.Name = "label9";
			label9.Size = new Size(32, 13);
			label9.TabIndex = 183;
			label9.Text = "m-cy ";
			nrMaxPojazdy.Location = new Point(258, 65);
			nrMaxPojazdy.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			nrMaxPojazdy.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			nrMaxPojazdy.Name = "nrMaxPojazdy";
			nrMaxPojazdy.Size = new Size(44, 20);
			nrMaxPojazdy.TabIndex = 184;
			nrMaxPojazdy.Value = new decimal(new int[] { 150, 0, 0, 0 });
			label10.AutoSize = true;
			label10.Location = new Point(7, 67);
			label10.Name = "label10";
			label10.Size = new Size(182, 13);
			label10.TabIndex = 185;
			label10.Text = "Maksymalna ilość pojazdów na liście:";
			gbWypozyczalnia.Controls.Add(chRokMc);
			gbWypozyczalnia.Controls.Add(chScrollPosredni);
			gbWypozyczalnia.Controls.Add(chWypDynamicznaLiniaCzasu);
			gbWypozyczalnia.Controls.Add(label10);
			gbWypozyczalnia.Controls.Add(chWypSortujPoNazwie);
			gbWypozyczalnia.Controls.Add(nrMaxPojazdy);
			gbWypozyczalnia.Controls.Add(nrDoczytTyl);
			gbWypozyczalnia.Controls.Add(label9);
			gbWypozyczalnia.Controls.Add(label7);
			gbWypozyczalnia.Controls.Add(nrDoczytPrzod);
			gbWypozyczalnia.Controls.Add(label8);
			gbWypozyczalnia.Location = new Point(85, 243);
			gbWypozyczalnia.Name = "gbWypozyczalnia";
			gbWypozyczalnia.Size = new Size(248, 123);
			gbWypozyczalnia.TabIndex = 186;
			gbWypozyczalnia.TabStop = false;
			gbWypozyczalnia.Text = "Ustawienia widoku dni";
			gbWypozyczalnia.Visible = false;
			chRokMc.AutoSize = true;
			chRokMc.Location = new Point(196, 100);
			chRokMc.Name = "chRokMc";
			chRokMc.Size = new Size(126, 17);
			chRokMc.TabIndex = 188;
			chRokMc.Text = "Pasek roku/miesiąca";
			chRokMc.UseVisualStyleBackColor = true;
			chScrollPosredni.AutoSize = true;
			chScrollPosredni.Location = new Point(10, 100);
			chScrollPosredni.Name = "chScrollPosredni";
			chScrollPosredni.Size = new Size(180, 17);
			chScrollPosredni.TabIndex = 187;
			chScrollPosredni.Text = "Pasek czasu (min. wysokość 70)";
			chScrollPosredni.UseVisualStyleBackColor = true;
			chWypDynamicznaLiniaCzasu.AutoSize = true;
			chWypDynamicznaLiniaCzasu.Location = new Point(10, 19);
			chWypDynamicznaLiniaCzasu.Name = "chWypDynamicznaLiniaCzasu";
			chWypDynamicznaLiniaCzasu.Size = new Size(191, 17);
			chWypDynamicznaLiniaCzasu.TabIndex = 186;
			chWypDynamicznaLiniaCzasu.Text = "Dynamicznie budowana linia czasu";
			chWypDynamicznaLiniaCzasu.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(364, 391);
			Controls.Add(gbWypozyczalnia);
			Controls.Add(chSzukaniePrzyrostowe);
			Controls.Add(chKolorTypPod);
			Controls.Add(chKolorTyp);
			Controls.Add(chKolorPoTerminie);
			Controls.Add(chSumowanieKolumnMulti);
			Controls.Add(laKolorZparagonem);
			Controls.Add(laKolor);
			Controls.Add(laCzcionka);
			Controls.Add(btKolorZparagonem);
			Controls.Add(label6);
			Controls.Add(nrDolnaWstazka);
			Controls.Add(btCzcionka);
			Controls.Add(btKolor);
			Controls.Add(chSumowanieKolumn);
			Controls.Add(nrCzynneDni);
			Controls.Add(nrCzynneSkok);
			Controls.Add(nrCzynneDo);
			Controls.Add(nrCzynneOd);
			Controls.Add(label4);
			Controls.Add(nrLewaWstazka);
			Controls.Add(gbFiltrySerwis);
			Controls.Add(button2);
			Controls.Add(label3);
			Controls.Add(nrZamrozona);
			Controls.Add(button1);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(nrWys);
			Controls.Add(nrSzer);
			Controls.Add(label5);
			Controls.Add(nrCzynneSkokWypozyczalnia);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "KalendzrzSerwisUstawienia";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Ustawienia";
			Load += new EventHandler(KalendzrzSerwisUstawienia_Load);
			((ISupportInitialize)nrSzer).EndInit();
			((ISupportInitialize)nrWys).EndInit();
			((ISupportInitialize)nrZamrozona).EndInit();
			gbFiltrySerwis.ResumeLayout(false);
			gbFiltrySerwis.PerformLayout();
			((ISupportInitialize)nrLewaWstazka).EndInit();
			((ISupportInitialize)nrCzynneOd).EndInit();
			((ISupportInitialize)nrCzynneDo).EndInit();
			((ISupportInitialize)nrDolnaWstazka).EndInit();
			((ISupportInitialize)nrDoczytTyl).EndInit();
			((ISupportInitialize)nrDoczytPrzod).EndInit();
			((ISupportInitialize)nrMaxPojazdy).EndInit();
			gbWypozyczalnia.ResumeLayout(false);
			gbWypozyczalnia.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
