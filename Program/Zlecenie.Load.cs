/*
 * Load handler for the order form. It applies saved preferences, the selected program and the
 * integration setting to the controls, builds the item and material tables, and then either reads
 * an existing order or prepares a new one. An existing order is read in three steps: header row,
 * item positions, materials. Both paths then load photos, recalculate totals and apply permission
 * checks. The duplicate path afterwards rewrites the loaded order into a new one with fresh ids.
 * Shared state lives in fields: zl_id selects the order, dodawanie marks a new record, powiel
 * marks duplication, and wczytuje is raised while positions load. Most of the body sits in one
 * try, so an error partway skips the remaining setup, but the permission checks after the try
 * still run.
 */
using DevComponents.DotNetBar.Schedule;
using MySql.Data.MySqlClient;
using Program.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
namespace Program
{
	public partial class Zlecenie : Form
	{
		private void Zlecenie_Load(object sender, EventArgs e)
		{
			// Checkboxes are first filled from stored user preferences. Later blocks may override
			// them for the current program, integration or order.
			this.chDniPlusPytaj.Checked = Settings.Default.oknoZlecenieDniPlusPytaj;
			this.chInstynktIlosc.Checked = Settings.Default.OknoSprzedazFVInstynktIlosc;
			this.chInstynktIloscInnaSzt.Checked = Settings.Default.OknoSprzedazFVInstynktIloscInnaSzt;
			this.chLiczOdNettoZawsze.Checked = Settings.Default.oknoZlecenieLiczOdNetto;
			// Per-order net pricing starts from the global default. For an existing order, the
			// zl_odNetto header value read later replaces it.
			this.chLiczOdNetto.Checked = this.chLiczOdNettoZawsze.Checked;
			// The header-transfer options and the six own-field transfer boxes are shown only for
			// one integration value. Under any other value they are hidden and keep their designer
			// state, so settings stored for them have no effect there.
			if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
			{
				this.chPrzenosUwagi.Checked = Settings.Default.oknoZleceniePrzenosUwagi;
				this.chPrzenosUwagiUkryte.Checked = Settings.Default.oknoZleceniePrzenosUwagiUkryte;
				this.chPrzenosZlPw1.Checked = Settings.Default.oknoZleceniePrzenosZlPw1;
				this.chPrzenosZlPw2.Checked = Settings.Default.oknoZleceniePrzenosZlPw2;
				this.chPrzenosZlPw3.Checked = Settings.Default.oknoZleceniePrzenosZlPw3;
				this.chPrzenosZlPw4.Checked = Settings.Default.oknoZleceniePrzenosZlPw4;
				this.chPrzenosZlPw5.Checked = Settings.Default.oknoZleceniePrzenosZlPw5;
				this.chPrzenosZlPw6.Checked = Settings.Default.oknoZleceniePrzenosZlPw6;
			}
			else
			{
				this.chPrzenosUwagi.Visible = false;
				this.chPrzenosUwagiUkryte.Visible = false;
				this.chPrzenosZlPw1.Visible = false;
				this.chPrzenosZlPw2.Visible = false;
				this.chPrzenosZlPw3.Visible = false;
				this.chPrzenosZlPw4.Visible = false;
				this.chPrzenosZlPw5.Visible = false;
				this.chPrzenosZlPw6.Visible = false;
			}
			// tabControl2 gets a fixed size and position. The optician and production panels below
			// reuse the same values, so whichever panel is visible occupies the same spot.
			this.tabControl2.Size = new Size(562, 174);
			this.tabControl2.Location = new Point(406, 5);
			// Optician and production modes swap the right-hand tab panel. Production also
			// replaces that panel with another one.
			bool flag = Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja";
			if (flag)
			{
				this.tabControl2.Visible = false;
				// The tab is removed by position, so this depends on the designer tab order.
				this.tabControl3.TabPages.RemoveAt(5);
				this.tabControl5.Size = new Size(562, 174);
				this.tabControl5.Location = new Point(406, 5);
				this.tabControl5.Visible = true;
				bool flag2 = Settings.Default.programWybrany == "Produkcja";
				if (flag2)
				{
					this.tabControl5.Visible = false;
					// The production panel stretches with the form. Its width is the form width
					// minus 433; a form 1200 pixels wide, for example, gives a panel 767 pixels
					// wide.
					this.tabControl6.Size = new Size(this.Width - 433, 174);
					this.tabControl6.Location = new Point(406, 5);
					this.tabControl6.Visible = true;
					this.pcAddKalendarz.Visible = false;
					this.cbStanowiska.Width = 137;
				}
				// These captions and the print label are renamed for both the optician and
				// production programs, whichever panel ends up visible.
				this.label6.Text = "Uwagi klienta";
				this.label10.Text = "Opis zlecenia";
				this.chAutomatPojazd.Visible = false;
				this.chDrukujSerwis.Text = "Drukuj po zapisie dla produkcji";
			}
			try
			{
				// The web connection object is only constructed here; nothing in this handler
				// opens it.
				this.connwww = new MySqlConnection("server=db.example;database=baza1072_serwis_zlecenia;uid=<user>;password=<password>; connectiontimeout = 5");
				// The spinner's designer range limits this assignment. A stored offset outside
				// that range makes the Value setter throw, and the outer catch then reports a read
				// error.
				this.nrDniPlus.Value = (decimal)Settings.Default.oknoZlecenieDniPlus;
				// The closing date defaults to today plus the whole number of days in the spinner.
				this.dtZlecZamkniecie.Value = DateTime.Now.AddDays((double)(int)this.nrDniPlus.Value);
				this.chKolorujBraki.Checked = Settings.Default.oknoZlecenieKolorujBraki;
				// Shortage colouring is forced off and hidden under this integration.
				bool flag3 = Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO";
				if (flag3)
				{
					this.chKolorujBraki.Checked = false;
					this.chKolorujBraki.Visible = false;
				}
				// A non-empty subject for this integration disables one-off items and materials.
				bool flag4 = Settings.Default.optimaPodmiot != "";
				if (flag4)
				{
					this.btJednorazowa.Enabled = false;
					this.btMaterialJednorazowa.Enabled = false;
					this.btMaterialDoTowarow.Enabled = false;
					// The production button is hidden only for the service and optician programs.
					// Other programs keep it visible but still lose the three one-off buttons.
					bool flag5 = Settings.Default.programWybrany == "SerwisGT" || Settings.Default.programWybrany == "Optyk";
					if (flag5)
					{
						this.btProdukcja.Visible = false;
					}
				}
				// A positive subject id for the other integration disables the same three buttons.
				// The two checks are independent, so either one is enough.
				bool flag6 = Settings.Default.wfmagPodmiot > 0;
				if (flag6)
				{
					this.btJednorazowa.Enabled = false;
					this.btMaterialJednorazowa.Enabled = false;
					this.btMaterialDoTowarow.Enabled = false;
					bool flag7 = Settings.Default.programWybrany == "SerwisGT" || Settings.Default.programWybrany == "Optyk";
					if (flag7)
					{
						this.btProdukcja.Visible = false;
					}
				}
				this.chZadatekAutomat.Checked = Settings.Default.oknoZlecenieZadatekAutomat;
				this.chPrzenosKosztZeZlecenia.Checked = Settings.Default.oknoZleceniePrzenosKoszPominFifo;
				// Outside standalone mode the automatic deposit is forced off, and its related
				// controls are hidden.
				bool flag8 = Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX";
				if (flag8)
				{
					this.chZadatekAutomat.Checked = false;
					this.chZadatekAutomat.Enabled = false;
					this.btInfo.Visible = false;
					this.chPrzenosKosztZeZlecenia.Visible = false;
				}
				// Print, copy-from-last and web-publication options are copied straight from
				// preferences. The web-publication box also decides which tooltip is shown at the
				// end of the try.
				this.chDrukujKlient.Checked = Settings.Default.oknoZlecenieDrukujKlient;
				this.chDrukujSerwis.Checked = Settings.Default.oknoZlecenieDrukujSerwis;
				this.chPrzepiszNrZostatniejSerwis.Checked = Settings.Default.oknoZlecenieSerwisPrzepiszNrZostatniego;
				this.chPrzepiszEmailZostatniejSerwis.Checked = Settings.Default.oknoZlecenieSerwisPrzepiszEmailZostatniego;
				this.chZlecenieWww.Checked = Settings.Default.oknoZlecenieSerwisZlecenieWww;
				this.chZlecenieWwwPanel.Checked = Settings.Default.oknoZlecenieSerwisZlecenieWwwPanel;
				this.chZlecenieKomunikaty.Checked = Settings.Default.oknoZlecenieSerwisZlecenieKomunikaty;
				this.textZlecWwwDoStopka.Text = Settings.Default.ProgramPodmiotNaglowekStopkaWwwDopisek;
				// The discount combo's text is reset to a fixed caption each time the form loads.
				this.cbRabatNanies.Text = "Udziel rabatu";
				this.chAutomatOdbiorca.Checked = Settings.Default.oknoZlecenieSerwisAutomatOdbiorca;
				this.chAutomatPojazd.Checked = Settings.Default.oknoZlecenieSerwisAutomatPojazd;
				this.chKatalogDomyslny.Checked = Settings.Default.oknoZlecenieKatalogDomyslnyWczytaj;
				// The default catalogue page is loaded only when this box is checked. An existing
				// order with its own catalogue address replaces it later in the header read.
				bool @checked2 = this.chKatalogDomyslny.Checked;
				if (@checked2)
				{
					try
					{
						this.textKatalog.Text = Settings.Default.oknoZlecenieKatalogDomyslny;
						// An invalid address makes the Uri constructor throw. The empty catch
						// leaves the browser blank.
						this.webKatalog.Navigate(new Uri(Settings.Default.oknoZlecenieKatalogDomyslny));
					}
					catch
					{
					}
				}
				// Device purpose relabels the vehicle captions. The card-table step below runs
				// afterwards and overwrites five of these same captions whenever the table has
				// enough rows, so the device wording survives only when that step fails early.
				bool flag9 = Settings.Default.programWybranyPrzeznaczenie == "Urządzenia";
				if (flag9)
				{
					this.tpRodzajPaliwa.Text = "Zasilanie:";
					this.tpPojemnosc.Text = "Dodatkowe:";
					this.tpPrzebieg.Text = "Licznik:";
					this.btPojazd.Text = "Urządzenie";
					this.tpVin.Text = "Nr fabryczny:";
					this.tpMoc.Text = "Nr plomby:";
					this.chAutomatPojazd.Text = this.chAutomatPojazd.Text.Replace("pojazdy", "urządzenia");
					// The tab is removed by position, so this depends on the designer tab order.
					this.tabControl2.TabPages.RemoveAt(2);
					this.label79.Text = "Grupa";
					this.label80.Text = "Rodzaj";
					// The replacement-device captions are set in their own try, so a failure here
					// is swallowed and the relabelling above stays applied.
					try
					{
						this.laZastepczeDostepne.Text = "Dostępne urządzenia zastępcze";
						this.tabPage23.Text = "Urządzenie zastępcze";
					}
					catch
					{
					}
				}
				try
				{
					// Labels are taken from column 3 of rows 0–4 and 6 of the vehicle card table.
					// Row 5 is not used. A shorter table stops at the first missing row.
					this.tpPojemnosc.Text = Settings.Default.kartotekaPojazdyTabela.Rows[0][3].ToString();
					this.tpMoc.Text = Settings.Default.kartotekaPojazdyTabela.Rows[1][3].ToString();
					this.tpRokProd.Text = Settings.Default.kartotekaPojazdyTabela.Rows[2][3].ToString();
					this.tpRodzajPaliwa.Text = Settings.Default.kartotekaPojazdyTabela.Rows[3][3].ToString();
					this.tpVin.Text = Settings.Default.kartotekaPojazdyTabela.Rows[4][3].ToString();
					this.tpPrzebieg.Text = Settings.Default.kartotekaPojazdyTabela.Rows[6][3].ToString();
				}
				catch
				{
				}
				this.filtry();
				// This is the default order symbol. An existing order's stored zl_nrroz replaces
				// it in the header read.
				this.textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
				// Column order is positional. Both Rows.Add calls below pass their 26 values in
				// exactly this order, and the width list from settings is indexed by this
				// position. Adding or moving a column shifts both, and the materials copy inherits
				// the change.
				this.towary.Columns.Add("Lp", typeof(int));
				this.towary.Columns.Add("id", typeof(string));
				this.towary.Columns.Add("zl_id", typeof(string));
				this.towary.Columns.Add("tw_id", typeof(int));
				this.towary.Columns.Add("R", typeof(string));
				this.towary.Columns.Add("Symbol", typeof(string));
				this.towary.Columns.Add("Nazwa", typeof(string));
				// Numeric columns are typed. The string values added later are converted by the
				// DataTable on Rows.Add, so a value that cannot be converted throws.
				this.towary.Columns.Add("Ilość", typeof(double));
				this.towary.Columns.Add("Cena Netto", typeof(double));
				this.towary.Columns.Add("Vat", typeof(double));
				this.towary.Columns.Add("Cena Brutto", typeof(double));
				this.towary.Columns.Add("Rabat", typeof(double));
				this.towary.Columns.Add("Cena Netto Po", typeof(double));
				this.towary.Columns.Add("Cena Brutto Po", typeof(double));
				this.towary.Columns.Add("Mechanik", typeof(string));
				this.towary.Columns.Add("Opis nasz", typeof(string));
				this.towary.Columns.Add("Opis ukryty", typeof(string));
				this.towary.Columns.Add("Opis towaru", typeof(string));
				this.towary.Columns.Add("Wartość Netto", typeof(double));
				this.towary.Columns.Add("Wartość Brutto", typeof(double));
				this.towary.Columns.Add("Koszt szt.", typeof(double));
				this.towary.Columns.Add("vatid", typeof(int));
				this.towary.Columns.Add("MaterialDlaZlpId", typeof(string));
				this.towary.Columns.Add("Status", typeof(string));
				this.towary.Columns.Add("Termin", typeof(string));
				this.towary.Columns.Add("zlp_materialMag", typeof(string));
				// The materials table copies the schema built above, so both grids keep identical
				// column names and order. It must stay after the last column is added and before
				// any rows are loaded, because Copy also takes rows.
				this.materialy = this.towary.Copy();
				// Binding the items table generates the grid columns from its schema, and the
				// styling loops below iterate those generated columns.
				this.dgvTowary.DataSource = this.towary;
				// Mono's grid raises no RowsAdded for the rows added to its bound table (Windows does): under Mono the table's view raises it
				if (Type.GetType("Mono.Runtime") != null) this.towary.DefaultView.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) this.dgvTowary_RowsAdded(this.dgvTowary, new DataGridViewRowsAddedEventArgs(e.NewIndex, 1)); };
				this.dgvMaterialy.DataSource = this.materialy;
				try
				{
					// A missing or invalid font setting leaves all five grids on their designer
					// font, because the first failing assignment skips the rest.
					this.dgvTowary.DefaultCellStyle.Font = Settings.Default.TabelaZlecenieTwCzcionka;
					this.dgvMaterialy.DefaultCellStyle.Font = Settings.Default.TabelaZlecenieTwCzcionka;
					this.dgvListaZadan.DefaultCellStyle.Font = Settings.Default.TabelaZlecenieTwCzcionka;
					this.dgvZastepcze.DefaultCellStyle.Font = Settings.Default.TabelaZlecenieTwCzcionka;
					this.dgvZastepczeTerminy.DefaultCellStyle.Font = Settings.Default.TabelaZlecenieTwCzcionka;
				}
				catch
				{
				}
				bool flag10 = Settings.Default.programWybranyPrzeznaczenie == "Urządzenia";
				if (flag10)
				{
					// Only the header captions change. Code still addresses the column by the name
					// Mechanik, and the two renames for device purpose and for these programs can
					// both apply, with the later one winning.
					this.dgvTowary.Columns["Mechanik"].HeaderText = "Serwisant";
					this.dgvMaterialy.Columns["Mechanik"].HeaderText = "Serwisant";
				}
				bool flag11 = Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja";
				if (flag11)
				{
					this.dgvTowary.Columns["Mechanik"].HeaderText = "Prowadzący";
					this.dgvMaterialy.Columns["Mechanik"].HeaderText = "Prowadzący";
				}
				// Each column first gets left alignment; the numeric branches below switch prices,
				// discount, Lp and quantity to right alignment.
				foreach (DataGridViewColumn dataGridViewColumn in this.dgvTowary.Columns)
				{
					dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
					// Technical columns are hidden, but they keep their data for saving.
					bool flag12 = dataGridViewColumn.Name == "id" || dataGridViewColumn.Name == "zl_id" || dataGridViewColumn.Name == "tw_id" || dataGridViewColumn.Name == "Vat" || dataGridViewColumn.Name == "vatid" || dataGridViewColumn.Name == "Koszt szt." || dataGridViewColumn.Name == "MaterialDlaZlpId" || dataGridViewColumn.Name == "zlp_materialMag";
					if (flag12)
					{
						dataGridViewColumn.Visible = false;
					}
					bool flag13 = dataGridViewColumn.Name == "Opis nasz" || dataGridViewColumn.Name == "Opis ukryty" || dataGridViewColumn.Name == "Opis towaruNIE" || dataGridViewColumn.Name == "Mechanik";
					if (flag13)
					{
						dataGridViewColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					}
					bool flag14 = dataGridViewColumn.Name == "Ilość" || dataGridViewColumn.Name == "Rabat" || dataGridViewColumn.Name == "Cena Brutto Po" || dataGridViewColumn.Name == "Wartość Brutto";
					if (flag14)
					{
						dataGridViewColumn.DefaultCellStyle.BackColor = Color.GhostWhite;
					}
					bool flag15 = dataGridViewColumn.Name == "Lp";
					if (flag15)
					{
						dataGridViewColumn.DefaultCellStyle.Format = "n0";
						dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
					}
					// Two-decimal format, so 12.5 shows as 12.50. Quantity is not in this list, so
					// it falls through to the three-decimal branch and shows, for example, 2 as
					// 2.000.
					bool flag16 = dataGridViewColumn.Name == "Vat" || dataGridViewColumn.Name == "Rabat" || dataGridViewColumn.Name == "Cena Netto" || dataGridViewColumn.Name == "Cena Brutto" || dataGridViewColumn.Name == "Cena Netto Po" || dataGridViewColumn.Name == "Cena Brutto Po" || dataGridViewColumn.Name == "Wartość Netto" || dataGridViewColumn.Name == "Wartość Brutto" || dataGridViewColumn.Name == "Koszt szt." || dataGridViewColumn.Name == "Cena Netto";
					if (flag16)
					{
						dataGridViewColumn.DefaultCellStyle.Format = "n2";
						dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
					}
					else
					{
						bool flag17 = dataGridViewColumn.Name == "Ilość";
						if (flag17)
						{
							dataGridViewColumn.DefaultCellStyle.Format = "n3";
							dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
						}
					}
					// Only quantities, prices, discount and the two descriptions can be edited in
					// items. Materials are always read-only.
					bool flag18 = dataGridViewColumn.Name == "Ilość" || dataGridViewColumn.Name == "Cena Netto" || dataGridViewColumn.Name == "Cena Brutto" || dataGridViewColumn.Name == "Rabat" || dataGridViewColumn.Name == "Cena Netto Po" || dataGridViewColumn.Name == "Cena Brutto Po" || dataGridViewColumn.Name == "Opis nasz" || dataGridViewColumn.Name == "Opis ukryty";
					if (flag18)
					{
						dataGridViewColumn.ReadOnly = false;
					}
					else
					{
						dataGridViewColumn.ReadOnly = true;
					}
				}
				// The materials grid repeats the item rules except for the editability rules and
				// the quantity format. Keep the two loops in step when a column is added or
				// renamed.
				foreach (DataGridViewColumn dataGridViewColumn2 in this.dgvMaterialy.Columns)
				{
					dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
					bool flag19 = dataGridViewColumn2.Name == "id" || dataGridViewColumn2.Name == "zl_id" || dataGridViewColumn2.Name == "tw_id" || dataGridViewColumn2.Name == "Vat" || dataGridViewColumn2.Name == "vatid" || dataGridViewColumn2.Name == "Koszt szt." || dataGridViewColumn2.Name == "MaterialDlaZlpId" || dataGridViewColumn2.Name == "zlp_materialMag";
					if (flag19)
					{
						dataGridViewColumn2.Visible = false;
					}
					bool flag20 = dataGridViewColumn2.Name == "Opis nasz" || dataGridViewColumn2.Name == "Opis ukryty" || dataGridViewColumn2.Name == "Opis towaruNIE" || dataGridViewColumn2.Name == "Mechanik";
					if (flag20)
					{
						dataGridViewColumn2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					}
					bool flag21 = dataGridViewColumn2.Name == "Ilość" || dataGridViewColumn2.Name == "Rabat" || dataGridViewColumn2.Name == "Cena Brutto Po" || dataGridViewColumn2.Name == "Wartość Brutto";
					if (flag21)
					{
						dataGridViewColumn2.DefaultCellStyle.BackColor = Color.GhostWhite;
					}
					bool flag22 = dataGridViewColumn2.Name == "Lp";
					if (flag22)
					{
						dataGridViewColumn2.DefaultCellStyle.Format = "n0";
						dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
					}
					bool flag23 = dataGridViewColumn2.Name == "Vat" || dataGridViewColumn2.Name == "Rabat" || dataGridViewColumn2.Name == "Cena Netto" || dataGridViewColumn2.Name == "Cena Brutto" || dataGridViewColumn2.Name == "Cena Netto Po" || dataGridViewColumn2.Name == "Cena Brutto Po" || dataGridViewColumn2.Name == "Wartość Netto" || dataGridViewColumn2.Name == "Wartość Brutto" || dataGridViewColumn2.Name == "Koszt szt." || dataGridViewColumn2.Name == "Cena Netto";
					if (flag23)
					{
						dataGridViewColumn2.DefaultCellStyle.Format = "n2";
						dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
					}
					else
					{
						bool flag24 = dataGridViewColumn2.Name == "Ilość";
						if (flag24)
						{
							// Material quantities show 4 decimals under this integration and 3
							// otherwise.
							bool flag25 = Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO";
							if (flag25)
							{
								dataGridViewColumn2.DefaultCellStyle.Format = "n4";
							}
							else
							{
								dataGridViewColumn2.DefaultCellStyle.Format = "n3";
							}
							dataGridViewColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
						}
					}
					dataGridViewColumn2.ReadOnly = true;
				}
				// One semicolon-separated width list, indexed by column position, serves both
				// grids. A width below 10 hides the column.
				string[] array = Settings.Default.TabelaZlecenieTw.Split(new char[]
				{
					';'
				});
				// Example: a list of "30;0;200" gives Lp width 30, then fails on id and stops, so
				// later item columns keep their generated widths. A width from 5 to 9 hides the
				// column. With the default minimum width of 5, smaller values make the Width
				// setter throw.
				foreach (DataGridViewColumn dataGridViewColumn3 in this.dgvTowary.Columns)
				{
					try
					{
						// Convert.ToInt16 limits entries to -32768 through 32767. A larger entry,
						// or a non-numeric one, throws just like a missing entry.
						dataGridViewColumn3.Width = (int)Convert.ToInt16(array[dataGridViewColumn3.Index]);
						bool flag26 = dataGridViewColumn3.Width < 10;
						if (flag26)
						{
							dataGridViewColumn3.Visible = false;
						}
					}
					catch
					{
						// In the items grid the first bad or missing entry stops width assignment
						// for all later columns. The materials loop below only skips that one
						// column.
						break;
					}
				}
				foreach (DataGridViewColumn dataGridViewColumn4 in this.dgvMaterialy.Columns)
				{
					try
					{
						dataGridViewColumn4.Width = (int)Convert.ToInt16(array[dataGridViewColumn4.Index]);
						bool flag27 = dataGridViewColumn4.Width < 10;
						if (flag27)
						{
							dataGridViewColumn4.Visible = false;
						}
					}
					catch
					{
					}
				}
				// Selection is cleared after binding so no row is highlighted before the order's
				// data is read.
				this.dgvTowary.ClearSelection();
				this.dgvMaterialy.ClearSelection();
				this.dgvTowary.Refresh();
				this.dgvMaterialy.Refresh();
				// Existing and duplicated orders are read from the database here. A brand-new
				// order skips straight to the numbering block below.
				bool flag28 = !this.dodawanie;
				if (flag28)
				{
					// This flag stays set while header and positions are loaded and is cleared
					// only after the positions are in the grids.
					this.wczytuje = true;
					// The invoice check runs only when the order itself is opened, not when it is
					// being duplicated.
					bool flag29 = !this.powiel;
					if (flag29)
					{
						this.czyFvWystawiono(this.zl_id);
					}
					// One connection serves the header, positions and materials queries. It is
					// closed only after the materials step, inside that block.
					SqlConnection sqlConnection = new SqlConnection(this.polacz);
					sqlConnection.Open();
					// The default query is the first one. The chain below picks one per
					// integration setting, and any value not matched keeps the default.
					string selectCommandText = this.rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
					bool flag30 = Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT";
					if (flag30)
					{
						selectCommandText = this.rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
					}
					else
					{
						bool flag31 = Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO";
						if (flag31)
						{
							selectCommandText = this.rNaglowekWczytajNEXO.Text + " where zl_id=@zl_id";
						}
						else
						{
							bool flag32 = Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX";
							if (flag32)
							{
								selectCommandText = this.rNaglowekWczytajAcomNEX.Text + " where zl_id=@zl_id";
							}
							else
							{
								// This last branch reads the integration from a different settings
								// source, not Settings.Default.
								bool flag33 = AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG";
								if (flag33)
								{
									selectCommandText = this.rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
								}
							}
						}
					}
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, sqlConnection);
					// A null order id is sent as DBNull, so the query returns no row.
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@zl_id", (object)this.zl_id ?? DBNull.Value);
					DataTable dataTable = new DataTable();
					sqlDataAdapter.Fill(dataTable);
					// Fields are read from the grid's formatted cell text rather than from the
					// DataTable. Dates and numbers therefore pass through display formatting
					// before they are converted back.
					this.dgvNaglowek.DataSource = dataTable;
					// Every header read uses row 0. When the order isn't found, this line throws
					// and the outer catch reports the error and may disable saving.
					this.dtZlecOtwarcie.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_dataotwarcia"].FormattedValue.ToString());
					// The stored closing date replaces the one computed from the day offset
					// earlier.
					this.dtZlecZamkniecie.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_datazamkniecia"].FormattedValue.ToString());
					try
					{
						// The panel date is set as text. A missing column or unparseable value
						// leaves the picker's previous value.
						this.dtZlecPanelZlecen.Text = this.dgvNaglowek.Rows[0].Cells["zl_dataRozpoczecia"].FormattedValue.ToString();
					}
					catch
					{
					}
					// The "(AUTO)" marker is dropped from the label and the stored full number is
					// appended.
					this.lbZlecNrPelny.Text = this.lbZlecNrPelny.Text.Replace("(AUTO)", "") + this.dgvNaglowek.Rows[0].Cells["zl_nrpelny"].FormattedValue.ToString();
					this.lbZlecenie.Text = this.dgvNaglowek.Rows[0].Cells["zl_nr"].FormattedValue.ToString();
					// The stored order symbol overrides the default taken from settings above.
					this.textSymbolZlec.Text = this.dgvNaglowek.Rows[0].Cells["zl_nrroz"].FormattedValue.ToString();
					this.lbMc.Text = this.dgvNaglowek.Rows[0].Cells["zl_mc"].FormattedValue.ToString();
					this.lbRok.Text = this.dgvNaglowek.Rows[0].Cells["zl_rok"].FormattedValue.ToString();
					this.textPrzebieg.Text = this.dgvNaglowek.Rows[0].Cells["zl_przebieg"].FormattedValue.ToString();
					this.rZgloszenieKlienta.Text = this.dgvNaglowek.Rows[0].Cells["zl_zgloszenieklienta"].FormattedValue.ToString();
					this.rOpisSerwisu.Text = this.dgvNaglowek.Rows[0].Cells["zl_opisserwisu"].FormattedValue.ToString();
					this.textUwagi.Text = this.dgvNaglowek.Rows[0].Cells["zl_uwagi"].FormattedValue.ToString();
					this.textUwagiUkryte.Text = this.dgvNaglowek.Rows[0].Cells["zl_uwagiukryte"].FormattedValue.ToString();
					this.textZlPw1.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne1"].FormattedValue.ToString();
					this.textZlPw2.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne2"].FormattedValue.ToString();
					this.textZlPw3.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne3"].FormattedValue.ToString();
					this.textZlPw4.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne4"].FormattedValue.ToString();
					this.textZlPw5.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne5"].FormattedValue.ToString();
					this.textZlPw6.Text = this.dgvNaglowek.Rows[0].Cells["zl_wlasne6"].FormattedValue.ToString();
					this.cbUzytkownik.Text = this.dgvNaglowek.Rows[0].Cells["zl_handlowiec"].FormattedValue.ToString();
					this.cbMechanik.Text = this.dgvNaglowek.Rows[0].Cells["zl_mechanik"].FormattedValue.ToString();
					// Phone and receiver values are trimmed; the other text fields are taken
					// exactly as stored.
					this.textZlTelefon.Text = this.dgvNaglowek.Rows[0].Cells["zl_telefon"].FormattedValue.ToString().Trim();
					// Status, type and subtype are selected by their stored raw value rather than
					// by display text.
					this.cbStatus.SelectedValue = this.dgvNaglowek.Rows[0].Cells["zl_status"].Value;
					this.cbZlecRodzaj.SelectedValue = this.dgvNaglowek.Rows[0].Cells["zl_rodzaj"].Value;
					this.cbZlecPodTyp.SelectedValue = this.dgvNaglowek.Rows[0].Cells["zl_podtyp"].Value;
					try
					{
						// The flag is compared against its formatted text "True". Any other value,
						// or a missing column, unchecks net-based pricing.
						bool flag34 = this.dgvNaglowek.Rows[0].Cells["zl_odNetto"].FormattedValue.ToString() == "True";
						if (flag34)
						{
							this.chLiczOdNetto.Checked = true;
						}
						else
						{
							this.chLiczOdNetto.Checked = false;
						}
					}
					catch
					{
						this.chLiczOdNetto.Checked = false;
					}
					try
					{
						// Convert.ToInt32 throws on a NULL (DBNull) category as well, and the
						// catch then falls back to category 1.
						this.cbKategoria.SelectedValue = Convert.ToInt32(this.dgvNaglowek.Rows[0].Cells["zl_katid"].Value);
						bool flag35 = this.cbKategoria.SelectedValue == null;
						if (flag35)
						{
							// Category 1 is the fallback when the stored category isn't in the
							// list or can't be read.
							this.cbKategoria.SelectedValue = 1;
						}
					}
					catch
					{
						this.cbKategoria.SelectedValue = 1;
					}
					try
					{
						// A station value that can't be set, or a missing column, is ignored and
						// keeps the designer default.
						this.cbStanowiska.SelectedValue = this.dgvNaglowek.Rows[0].Cells["zl_stanowiskoid"].Value;
					}
					catch
					{
					}
					// The stored change log gets a line break appended, so later entries start on
					// a new line.
					this.szpieg = this.dgvNaglowek.Rows[0].Cells["zl_szpieg"].FormattedValue.ToString() + "\r\n";
					// The customer id kept in this text box drives the discount lookup at the end
					// of the read.
					this.textKhId.Text = this.dgvNaglowek.Rows[0].Cells["zl_khid"].FormattedValue.ToString();
					this.cbOdebral.Text = this.dgvNaglowek.Rows[0].Cells["zl_odebral"].FormattedValue.ToString().Trim();
					this.lbSymbol.Text = this.dgvNaglowek.Rows[0].Cells["kh_symbol"].FormattedValue.ToString();
					this.lbNazwa.Text = this.dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString();
					this.lbMiasto.Text = this.dgvNaglowek.Rows[0].Cells["miejscowosc"].FormattedValue.ToString();
					this.lbUlica.Text = this.dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString();
					this.lbNip.Text = this.dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString();
					this.textEmail.Text = this.dgvNaglowek.Rows[0].Cells["zl_email"].FormattedValue.ToString();
					this.textTelefon.Text = this.dgvNaglowek.Rows[0].Cells["adr_Telefon"].FormattedValue.ToString().Trim();
					try
					{
						// The worker fields are read with the third tab selected and the form then
						// returns to tab 0. The first failing conversion skips every later field
						// in this block.
						this.tabControl3.SelectedIndex = 2;
						this.cbmechanik1.Text = this.dgvNaglowek.Rows[0].Cells["zl_mech1"].FormattedValue.ToString();
						this.cbmechanik2.Text = this.dgvNaglowek.Rows[0].Cells["zl_mech2"].FormattedValue.ToString();
						this.cbmechanik3.Text = this.dgvNaglowek.Rows[0].Cells["zl_mech3"].FormattedValue.ToString();
						this.cbmechanik4.Text = this.dgvNaglowek.Rows[0].Cells["zl_mech4"].FormattedValue.ToString();
						this.cbmechanik5.Text = this.dgvNaglowek.Rows[0].Cells["zl_mech5"].FormattedValue.ToString();
						// Percentages, hours, rates, weights and piece counts are parsed from
						// formatted text. A NULL shows as empty text, and empty text makes the
						// conversion throw.
						this.nrmech1.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1proc"].FormattedValue.ToString());
						this.nrmech2.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2proc"].FormattedValue.ToString());
						this.nrmech3.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3proc"].FormattedValue.ToString());
						this.nrmech4.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4proc"].FormattedValue.ToString());
						this.nrmech5.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5proc"].FormattedValue.ToString());
						this.nrMech1GP.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1GodzP"].FormattedValue.ToString());
						this.nrMech2GP.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2GodzP"].FormattedValue.ToString());
						this.nrMech3GP.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3GodzP"].FormattedValue.ToString());
						this.nrMech4GP.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4GodzP"].FormattedValue.ToString());
						this.nrMech5GP.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5GodzP"].FormattedValue.ToString());
						this.nrMech1GB.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1GodzB"].FormattedValue.ToString());
						this.nrMech2GB.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2GodzB"].FormattedValue.ToString());
						this.nrMech3GB.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3GodzB"].FormattedValue.ToString());
						this.nrMech4GB.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4GodzB"].FormattedValue.ToString());
						this.nrMech5GB.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5GodzB"].FormattedValue.ToString());
						this.nrMech1Stawka.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1Stawka"].FormattedValue.ToString());
						this.nrMech2Stawka.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2Stawka"].FormattedValue.ToString());
						this.nrMech3Stawka.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3Stawka"].FormattedValue.ToString());
						this.nrMech4Stawka.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4Stawka"].FormattedValue.ToString());
						this.nrMech5Stawka.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5Stawka"].FormattedValue.ToString());
						this.nrMech1KG.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1Kg"].FormattedValue.ToString());
						this.nrMech2KG.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2Kg"].FormattedValue.ToString());
						this.nrMech3KG.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3Kg"].FormattedValue.ToString());
						this.nrMech4KG.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4Kg"].FormattedValue.ToString());
						this.nrMech5KG.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5Kg"].FormattedValue.ToString());
						this.nrMech1Szt.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech1Szt"].FormattedValue.ToString());
						this.nrMech2Szt.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech2Szt"].FormattedValue.ToString());
						this.nrMech3Szt.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech3Szt"].FormattedValue.ToString());
						this.nrMech4Szt.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech4Szt"].FormattedValue.ToString());
						this.nrMech5Szt.Value = Convert.ToDecimal(this.dgvNaglowek.Rows[0].Cells["zl_mech5Szt"].FormattedValue.ToString());
						// In production mode the second tab is opened when the weight and piece
						// totals together exceed zero.
						bool flag36 = Settings.Default.programWybrany == "Produkcja" && this.nrMechKGsuma.Value + this.nrMechSztSuma.Value > 0m;
						if (flag36)
						{
							this.tabControl7.SelectedIndex = 1;
						}
						this.tabControl3.SelectedIndex = 0;
					}
					catch
					{
						this.tabControl3.SelectedIndex = 0;
					}
					try
					{
						this.kolejnaDt1.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_kolejna1data"].FormattedValue.ToString());
					}
					catch
					{
						// An unreadable follow-up date falls back to the opening date. The same
						// fallback is used for the order and receipt dates below.
						this.kolejnaDt1.Value = this.dtZlecOtwarcie.Value;
					}
					this.kolejnaText1.Text = this.dgvNaglowek.Rows[0].Cells["zl_kolejna1tresc"].FormattedValue.ToString();
					try
					{
						this.kolejnaDt2.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_kolejna2data"].FormattedValue.ToString());
					}
					catch
					{
						this.kolejnaDt2.Value = this.dtZlecOtwarcie.Value;
					}
					this.kolejnaText2.Text = this.dgvNaglowek.Rows[0].Cells["zl_kolejna2tresc"].FormattedValue.ToString();
					try
					{
						// An empty stored address keeps whatever the default-catalogue step
						// loaded. An unparseable address is swallowed by the catch.
						bool flag37 = this.dgvNaglowek.Rows[0].Cells["zl_katalog"].FormattedValue.ToString() != "";
						if (flag37)
						{
							this.textKatalog.Text = this.dgvNaglowek.Rows[0].Cells["zl_katalog"].FormattedValue.ToString();
							this.webKatalog.Navigate(new Uri(this.textKatalog.Text));
						}
					}
					catch
					{
					}
					// The ordered and received flags can only switch their checkboxes on here. A
					// stored false leaves both the box and its date picker in their designer
					// state.
					bool flag38 = this.dgvNaglowek.Rows[0].Cells["zl_dostZamowione"].FormattedValue.ToString() == "True";
					if (flag38)
					{
						this.chTwZamowiony.Checked = true;
						this.dtZamowienia.Enabled = true;
					}
					bool flag39 = this.dgvNaglowek.Rows[0].Cells["zl_dostPrzyjete"].FormattedValue.ToString() == "True";
					if (flag39)
					{
						this.chTwPrzyjety.Checked = true;
						this.dtPrzyjeciaFZ.Enabled = true;
					}
					this.textHistoriaZlecenia.Text = this.dgvNaglowek.Rows[0].Cells["zl_notatka"].FormattedValue.ToString();
					try
					{
						this.dtZamowienia.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_dostZamowioneDt"].FormattedValue.ToString());
					}
					catch
					{
						this.dtZamowienia.Value = this.dtZlecOtwarcie.Value;
					}
					try
					{
						this.dtPrzyjeciaFZ.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_dostPrzyjeteDt"].FormattedValue.ToString());
					}
					catch
					{
						this.dtPrzyjeciaFZ.Value = this.dtZlecOtwarcie.Value;
					}
					this.textZamowienieUwagi.Text = this.dgvNaglowek.Rows[0].Cells["zl_zamowienieUwagi"].FormattedValue.ToString();
					try
					{
						// The route fields are read with tab 7 selected, and the form always
						// returns to tab 0, even on failure.
						this.tabControl1.SelectedIndex = 7;
						bool flag40 = this.dgvNaglowek.Rows[0].Cells["zl_trasa"].FormattedValue.ToString() == "True";
						if (flag40)
						{
							this.chTrasa.Checked = true;
						}
						else
						{
							this.chTrasa.Checked = false;
						}
						// A missing route date or order number throws and skips every remaining
						// route field, including the online order id.
						this.dtTrasa.Value = Convert.ToDateTime(this.dgvNaglowek.Rows[0].Cells["zl_trasaData"].FormattedValue.ToString());
						// The route order passes through Int16, so a value above 32767 throws as
						// well.
						this.nrTrasa.Value = (decimal)Convert.ToInt16(this.dgvNaglowek.Rows[0].Cells["zl_trasaKolejnosc"].FormattedValue.ToString());
						this.textTrasaKlient.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaNazwa"].FormattedValue.ToString();
						this.textTrasaMiasto.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaMiasto"].FormattedValue.ToString();
						this.textTrasaUlica.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaUlica"].FormattedValue.ToString();
						this.cbTrasaPracownik.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaPracownik"].FormattedValue.ToString();
						this.textTrasaUwagi.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaUwagi"].FormattedValue.ToString();
						this.textTrasaWspolrzedne.Text = this.dgvNaglowek.Rows[0].Cells["zl_trasaWspolrzedne"].FormattedValue.ToString();
						this.zlecenieIdOnline = this.dgvNaglowek.Rows[0].Cells["zl_onlineZlId"].FormattedValue.ToString();
						this.tabControl1.SelectedIndex = 0;
					}
					catch
					{
						this.tabControl1.SelectedIndex = 0;
					}
					// A stored "-1" means no vehicle or device is linked, and its fields stay
					// empty.
					bool flag41 = this.dgvNaglowek.Rows[0].Cells["zl_pojid"].FormattedValue.ToString() != "-1";
					if (flag41)
					{
						this.textPojID.Text = this.dgvNaglowek.Rows[0].Cells["zl_pojid"].FormattedValue.ToString();
						this.textPojNrRej.Text = this.dgvNaglowek.Rows[0].Cells["poj_nrrej"].FormattedValue.ToString();
						this.textPojMarka.Text = this.dgvNaglowek.Rows[0].Cells["poj_marka"].FormattedValue.ToString();
						this.textPojModel.Text = this.dgvNaglowek.Rows[0].Cells["poj_model"].FormattedValue.ToString();
						this.textPojVin.Text = this.dgvNaglowek.Rows[0].Cells["poj_vin"].FormattedValue.ToString();
						this.textPojPojemnosc.Text = this.dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].FormattedValue.ToString();
						this.textPojRokprod.Text = this.dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].FormattedValue.ToString();
						this.textPojPaliwo.Text = this.dgvNaglowek.Rows[0].Cells["poj_paliwo"].FormattedValue.ToString();
						this.textPojW1.Text = this.dgvNaglowek.Rows[0].Cells["poj_w1"].FormattedValue.ToString();
						this.textPojW2.Text = this.dgvNaglowek.Rows[0].Cells["poj_w2"].FormattedValue.ToString();
						this.textPojW3.Text = this.dgvNaglowek.Rows[0].Cells["poj_w3"].FormattedValue.ToString();
						this.textPojW4.Text = this.dgvNaglowek.Rows[0].Cells["poj_w4"].FormattedValue.ToString();
						this.textMoc.Text = this.dgvNaglowek.Rows[0].Cells["poj_Moc"].FormattedValue.ToString();
						this.textOpis.Text = this.dgvNaglowek.Rows[0].Cells["poj_opis"].FormattedValue.ToString();
						this.textOpisWww.Text = this.dgvNaglowek.Rows[0].Cells["poj_opiswww"].FormattedValue.ToString();
						this.textPojRodzaj.Text = this.dgvNaglowek.Rows[0].Cells["poj_rodzaj"].FormattedValue.ToString();
						this.textPojNadwozie.Text = this.dgvNaglowek.Rows[0].Cells["poj_nadwozie"].FormattedValue.ToString();
					}
					// Four groups of ten numbered columns (zl_dop, zl_dol, zl_bop, zl_bol, each 01
					// to 10) map in order onto the boxes ending in sfera, cyl, os, add, pd,
					// pryzma, baza, wm, krzyw and srednica. These reads sit outside any inner try,
					// so a missing column ends the whole load in the outer catch.
					this.dopsfera.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop01"].FormattedValue.ToString();
					this.dopcyl.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop02"].FormattedValue.ToString();
					this.dopos.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop03"].FormattedValue.ToString();
					this.dopadd.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop04"].FormattedValue.ToString();
					this.doppd.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop05"].FormattedValue.ToString();
					this.doppryzma.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop06"].FormattedValue.ToString();
					this.dopbaza.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop07"].FormattedValue.ToString();
					this.dopwm.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop08"].FormattedValue.ToString();
					this.dopkrzyw.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop09"].FormattedValue.ToString();
					this.dopsrednica.Text = this.dgvNaglowek.Rows[0].Cells["zl_dop10"].FormattedValue.ToString();
					this.dolsfera.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol01"].FormattedValue.ToString();
					this.dolcyl.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol02"].FormattedValue.ToString();
					this.dolos.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol03"].FormattedValue.ToString();
					this.doladd.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol04"].FormattedValue.ToString();
					this.dolpd.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol05"].FormattedValue.ToString();
					this.dolpryzma.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol06"].FormattedValue.ToString();
					this.dolbaza.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol07"].FormattedValue.ToString();
					this.dolwm.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol08"].FormattedValue.ToString();
					this.dolkrzyw.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol09"].FormattedValue.ToString();
					this.dolsrednica.Text = this.dgvNaglowek.Rows[0].Cells["zl_dol10"].FormattedValue.ToString();
					this.bopsfera.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop01"].FormattedValue.ToString();
					this.bopcyl.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop02"].FormattedValue.ToString();
					this.bopos.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop03"].FormattedValue.ToString();
					this.bopadd.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop04"].FormattedValue.ToString();
					this.boppd.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop05"].FormattedValue.ToString();
					this.boppryzma.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop06"].FormattedValue.ToString();
					this.bopbaza.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop07"].FormattedValue.ToString();
					this.bopwm.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop08"].FormattedValue.ToString();
					this.bopkrzyw.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop09"].FormattedValue.ToString();
					this.bopsrednica.Text = this.dgvNaglowek.Rows[0].Cells["zl_bop10"].FormattedValue.ToString();
					this.bolsfera.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol01"].FormattedValue.ToString();
					this.bolcyl.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol02"].FormattedValue.ToString();
					this.bolos.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol03"].FormattedValue.ToString();
					this.boladd.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol04"].FormattedValue.ToString();
					this.bolpd.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol05"].FormattedValue.ToString();
					this.bolpryzma.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol06"].FormattedValue.ToString();
					this.bolbaza.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol07"].FormattedValue.ToString();
					this.bolwm.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol08"].FormattedValue.ToString();
					this.bolkrzyw.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol09"].FormattedValue.ToString();
					this.bolsrednica.Text = this.dgvNaglowek.Rows[0].Cells["zl_bol10"].FormattedValue.ToString();
					// The positions query text comes from a text control holding a <where>
					// placeholder, and the zlp_zlid filter is inserted in its place. If the text
					// has no placeholder, no filter is added and @zl_id goes unused.
					string selectCommandText2 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
					// This branch differs from the default only by an extra space, so it selects
					// the same query text.
					bool flag42 = Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT";
					if (flag42)
					{
						selectCommandText2 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where  zlp_zlid=@zl_id ");
					}
					else
					{
						bool flag43 = Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO";
						if (flag43)
						{
							selectCommandText2 = this.rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
						}
						else
						{
							bool flag44 = Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX";
							if (flag44)
							{
								selectCommandText2 = this.rPozycjeWczytajAcomNEX.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
							}
							else
							{
								bool flag45 = AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG";
								if (flag45)
								{
									selectCommandText2 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
								}
							}
						}
					}
					SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText2, sqlConnection);
					// The same id parameter rule applies as for the header: a null id is sent as
					// DBNull.
					sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@zl_id", (object)this.zl_id ?? DBNull.Value);
					DataTable dataTable2 = new DataTable();
					sqlDataAdapter2.Fill(dataTable2);
					// Every value is copied as a string, and the typed columns of towary convert
					// it on Rows.Add. A NULL price or quantity becomes empty text, which cannot
					// convert to double, so it throws into the outer catch and the remaining
					// positions are not added.
					foreach (DataRow dataRow in dataTable2.Rows)
					{
						// Lp is numbered from the grid's current row count, so positions are
						// numbered in query order starting at 1.
						string lp = (this.dgvTowary.Rows.Count + 1).ToString();
						string g = dataRow["zlp_id"].ToString();
						string zl_id = dataRow["zlp_zlid"].ToString();
						string tw_id = dataRow["tw_Id"].ToString();
						string r = dataRow["zlp_rodzaj"].ToString();
						string symbol = dataRow["tw_Symbol"].ToString();
						string nazwa = dataRow["tw_Nazwa"].ToString();
						string ilosc = dataRow["zlp_ilosc"].ToString();
						string cenaNetto = dataRow["zlp_cenaNetto"].ToString();
						string vat = dataRow["zlp_vat"].ToString();
						string cenaBrutto = dataRow["zlp_cenaBrutto"].ToString();
						string rabat = dataRow["zlp_rabat"].ToString();
						string cenaNettoPo = dataRow["zlp_cenaNettoPo"].ToString();
						string cenaBruttoPo = dataRow["zlp_cenaBruttoPo"].ToString();
						string mechanik = dataRow["zlp_mechanik"].ToString();
						string opisNasz = dataRow["zlp_opisNasz"].ToString();
						string opisUkryty = dataRow["zlp_opisUkryty"].ToString();
						string opisTowaru = dataRow["tw_Opis"].ToString();
						string wartoscNetto = dataRow["zlp_wartoscNetto"].ToString();
						string wartoscBrutto = dataRow["zlp_wartoscBrutto"].ToString();
						string koszt = dataRow["zlp_kosztNetto"].ToString();
						string vatId = dataRow["zlp_vatid"].ToString();
						string materialDlaZlpId = dataRow["zlp_materialDlaZlpId"].ToString();
						string status = dataRow["zlp_status"].ToString();
						// The "1900-01-01" placeholder date is shown as an empty term.
						string termin = dataRow["zlp_termin"].ToString().Replace("1900-01-01", "");
						string zlp_materialMag = dataRow["zlp_materialMag"].ToString();
						// Adding to the bound table also adds a grid row. That is why the next Lp,
						// counted from the grid, grows by one each time: positions read as three
						// rows get 1, 2 and 3.
						this.towary.Rows.Add(new object[]
						{
							lp,
							g,
							zl_id,
							tw_id,
							r,
							symbol,
							nazwa,
							ilosc,
							cenaNetto,
							vat,
							cenaBrutto,
							rabat,
							cenaNettoPo,
							cenaBruttoPo,
							mechanik,
							opisNasz,
							opisUkryty,
							opisTowaru,
							wartoscNetto,
							wartoscBrutto,
							koszt,
							vatId,
							materialDlaZlpId,
							status,
							termin,
							zlp_materialMag
						});
					}
					// The materials query text is chosen by the same chain as the positions text
					// and starts from the same default.
					string selectCommandText3 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
					bool flag46 = Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT";
					if (flag46)
					{
						selectCommandText3 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where  zlp_zlid=@zl_id ");
					}
					else
					{
						bool flag47 = Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO";
						if (flag47)
						{
							selectCommandText3 = this.rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
						}
						else
						{
							bool flag48 = Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX";
							if (flag48)
							{
								selectCommandText3 = this.rPozycjeWczytajAcomNEX.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
							}
							else
							{
								bool flag49 = AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG";
								if (flag49)
								{
									selectCommandText3 = this.rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
								}
							}
						}
					}
					// Materials come from the same positions query with its table name swapped. If
					// the chosen query text doesn't contain that name, this query reads the item
					// positions again.
					selectCommandText3 = selectCommandText3.Replace("nex_wyp_SerZleceniaPozycje", "nex_wyp_SerZleceniaPozycjeMaterial");
					SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(selectCommandText3, sqlConnection);
					sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@zl_id", (object)this.zl_id ?? DBNull.Value);
					// The fill table is disposed after the loop. Its values have already been
					// copied into materialy as new row values by then.
					using (DataTable dataTable3 = new DataTable())
					{
						sqlDataAdapter3.Fill(dataTable3);
						foreach (DataRow dataRow2 in dataTable3.Rows)
						{
							// Materials are numbered from their own grid's row count,
							// independently of the items, so both lists start at 1.
							string lp2 = (this.dgvMaterialy.Rows.Count + 1).ToString();
							string g2 = dataRow2["zlp_id"].ToString();
							string zl_id2 = dataRow2["zlp_zlid"].ToString();
							string tw_id2 = dataRow2["tw_Id"].ToString();
							string r2 = dataRow2["zlp_rodzaj"].ToString();
							string symbol2 = dataRow2["tw_Symbol"].ToString();
							string nazwa2 = dataRow2["tw_Nazwa"].ToString();
							string ilosc2 = dataRow2["zlp_ilosc"].ToString();
							string cenaNetto2 = dataRow2["zlp_cenaNetto"].ToString();
							string vat2 = dataRow2["zlp_vat"].ToString();
							string cenaBrutto2 = dataRow2["zlp_cenaBrutto"].ToString();
							string rabat2 = dataRow2["zlp_rabat"].ToString();
							string cenaNettoPo2 = dataRow2["zlp_cenaNettoPo"].ToString();
							string cenaBruttoPo2 = dataRow2["zlp_cenaBruttoPo"].ToString();
							string mechanik2 = dataRow2["zlp_mechanik"].ToString();
							string opisNasz2 = dataRow2["zlp_opisNasz"].ToString();
							string opisUkryty2 = dataRow2["zlp_opisUkryty"].ToString();
							string opisTowaru2 = dataRow2["tw_Opis"].ToString();
							string wartoscNetto2 = dataRow2["zlp_wartoscNetto"].ToString();
							string wartoscBrutto2 = dataRow2["zlp_wartoscBrutto"].ToString();
							string koszt2 = dataRow2["zlp_kosztNetto"].ToString();
							string vatId2 = dataRow2["zlp_vatid"].ToString();
							string materialDlaZlpId2 = dataRow2["zlp_materialDlaZlpId"].ToString();
							string status2 = dataRow2["zlp_status"].ToString();
							string termin2 = dataRow2["zlp_termin"].ToString().Replace("1900-01-01", "");
							string zlp_materialMag2 = dataRow2["zlp_materialMag"].ToString();
							this.materialy.Rows.Add(new object[]
							{
								lp2,
								g2,
								zl_id2,
								tw_id2,
								r2,
								symbol2,
								nazwa2,
								ilosc2,
								cenaNetto2,
								vat2,
								cenaBrutto2,
								rabat2,
								cenaNettoPo2,
								cenaBruttoPo2,
								mechanik2,
								opisNasz2,
								opisUkryty2,
								opisTowaru2,
								wartoscNetto2,
								wartoscBrutto2,
								koszt2,
								vatId2,
								materialDlaZlpId2,
								status2,
								termin2,
								zlp_materialMag2
							});
						}
						// This only runs when items exist. Without items no cell is selected and
						// no click is simulated.
						bool flag50 = this.dgvTowary.Rows.Count > 0;
						if (flag50)
						{
							this.dgvTowary.Select();
							this.dgvTowary.CurrentCell = null;
							// The quantity column is forced visible because a hidden cell can't become
							// CurrentCell.
							bool flag51 = !this.dgvTowary.Columns["Ilość"].Visible;
							if (flag51)
							{
								this.dgvTowary.Columns["Ilość"].Visible = true;
								this.dgvTowary.Columns["Ilość"].Width = 50;
							}
							this.dgvTowary.CurrentCell = this.dgvTowary.Rows[this.dgvTowary.Rows.Count - 1].Cells["ilość"];
							// This simulates a click on the last item's quantity cell so the
							// row-dependent controls fill as if the user had selected it.
							this.dgvTowary_CellClick(this.dgvTowary, new DataGridViewCellEventArgs(this.dgvTowary.CurrentCell.ColumnIndex, this.dgvTowary.CurrentRow.Index));
						}
						// The connection is closed only on this path, after all three reads and
						// the simulated click.
						sqlConnection.Close();
						this.wczytuje = false;
						this.button8.Select();
						// Discounts load for the customer read from the header.
						this.wczytajRabaty(this.textKhId.Text);
					}
				}
				// New orders take this numbering path, but duplicates do not at this point,
				// because duplication sets dodawanie only near the end of the handler.
				bool flag52 = this.dodawanie;
				if (flag52)
				{
					this.lbMc.Text = DateTime.Now.ToString("MM");
					this.lbRok.Text = DateTime.Now.ToString("yyyy");
					this.textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
					// The preview number is built as number/symbol/MM/yyyy, replacing the "(AUTO)"
					// marker in the label.
					this.lbZlecNrPelny.Text = this.lbZlecNrPelny.Text.Replace("(AUTO)", this.lbZlecenie.Text + "/" + this.textSymbolZlec.Text + "/" + this.lbMc.Text + "/" + this.lbRok.Text);
					// The stored user id must be numeric. Otherwise Convert.ToInt32 throws and the
					// rest of the try is skipped.
					this.cbUzytkownik.SelectedValue = Convert.ToInt32(Settings.Default.programUzytkownikId);
					this.btOdbiorca.Select();
					// Without an online customer, the pickers open only when the automatic options
					// are on and nothing is chosen yet. With one, they always open.
					bool flag53 = this.kontrahentOnline == "";
					if (flag53)
					{
						// The customer picker opens only when no customer is set yet. A customer
						// id placed in textKhId before load keeps the picker closed.
						bool flag54 = this.chAutomatOdbiorca.Checked && this.textKhId.Text == "";
						if (flag54)
						{
							this.btOdbiorca_Click(null, null);
							// Focus moves to the vehicle button only for programs that use
							// vehicles; the optician and production programs skip it.
							bool flag55 = Settings.Default.programWybrany != "Optyk" && Settings.Default.programWybrany != "Produkcja";
							if (flag55)
							{
								this.btPojazd.Select();
							}
						}
						bool flag56 = this.chAutomatPojazd.Checked && this.textPojID.Text == "" && Settings.Default.programWybrany != "Optyk" && Settings.Default.programWybrany != "Produkcja";
						if (flag56)
						{
							this.btPojazd_Click(null, null);
							this.rZgloszenieKlienta.Select();
						}
					}
					else
					{
						// With an online customer, the customer picker always opens, the vehicle
						// picker opens only when an online vehicle is set, and focus then goes to
						// the customer report box.
						this.btOdbiorca_Click(null, null);
						bool flag57 = this.pojazdOnline != "";
						if (flag57)
						{
							this.btPojazd_Click(null, null);
						}
						this.rZgloszenieKlienta.Select();
					}
					// Discounts and receivables use whatever customer id the pickers left in
					// textKhId, which may still be empty.
					this.wczytajRabaty(this.textKhId.Text);
					// For a new order the customer's outstanding payments are checked right after
					// discounts load.
					this.sprawdzNaleznosci(this.textKhId.Text);
				}
				// Photos are loaded on every path, including a brand-new order, using the current
				// zl_id.
				this.TabelaFoto(this.zl_id);
				// Grid-change tracking is switched on only after all rows are in. Totals are then
				// computed once from the filled grids.
				this.zmianyGridTowary = true;
				this.podsumowanie();
				// With programStandard set, only the first worker and percentage stay editable,
				// and all ordering and receiving controls are locked.
				bool programStandard = Settings.Default.programStandard;
				if (programStandard)
				{
					this.cbmechanik2.Enabled = false;
					this.cbmechanik3.Enabled = false;
					this.cbmechanik4.Enabled = false;
					this.cbmechanik5.Enabled = false;
					this.nrmech2.Enabled = false;
					this.nrmech3.Enabled = false;
					this.nrmech4.Enabled = false;
					this.nrmech5.Enabled = false;
					this.chTwPrzyjety.Enabled = false;
					this.chTwZamowiony.Enabled = false;
					this.textZamowienieUwagi.Enabled = false;
					this.dtZamowienia.Enabled = false;
					this.dtPrzyjeciaFZ.Enabled = false;
				}
				// Each code below is checked through uprawnieniaOdczt, and a missing right
				// disables or hides the related control.
				bool flag58 = !this.uprawnieniaOdczt("91210007");
				if (flag58)
				{
					this.cbUzytkownik.Enabled = false;
				}
				bool flag59 = !this.uprawnieniaOdczt("91210008");
				if (flag59)
				{
					this.lZyskNetto.Visible = false;
					this.lKosztNetto.Visible = false;
					this.lKosztNettoTowar.Visible = false;
					this.lKosztNettoUslugi.Visible = false;
				}
				bool flag60 = !this.uprawnieniaOdczt("91210015");
				if (flag60)
				{
					this.gbMenadzer.Enabled = false;
				}
				bool flag61 = !this.uprawnieniaOdczt("91210050");
				if (flag61)
				{
					this.btProdukcja.Visible = false;
				}
				bool flag62 = !this.uprawnieniaOdczt("91210055");
				if (flag62)
				{
					this.btPlikiPozycja.Visible = false;
				}
				bool flag63 = !this.uprawnieniaOdczt("91210060");
				if (flag63)
				{
					this.cbZestawyTowarowe.Visible = false;
				}
				// The tooltip next to the save button shows for 5000 ms, i.e. 5 seconds, whether
				// web publication is on or off.
				bool @checked3 = this.chZlecenieWww.Checked;
				if (@checked3)
				{
					this.toolTip1.ToolTipTitle = "Publikacja zleceń na www";
					this.toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					this.toolTip1.Show("Włączona ON", this.btZapisz, this.btZapisz.Width, 0, 5000);
				}
				else
				{
					this.toolTip1.ToolTipTitle = "Publikacja zleceń na www";
					this.toolTip1.ToolTipIcon = ToolTipIcon.Warning;
					this.toolTip1.Show("Wyłączona OFF", this.btZapisz, this.btZapisz.Width, 0, 5000);
				}
			}
			catch (Exception ex)
			{
				// The message carries the exception text, and every setup step after the failing
				// line inside the try is skipped.
				MessageBox.Show("Błąd odczytu zlecenia: " + ex.Message);
				// After a failed load, both save buttons are disabled for every user whose name
				// differs from one fixed value.
				bool flag64 = Settings.Default.programUzytkownikNazwiskoImie != "Nowak Jan";
				if (flag64)
				{
					this.btZapisz.Enabled = false;
					this.btZapiszKopia.Enabled = false;
				}
			}
			// Window sizing and the vip step run whatever the outcome of the load, before the
			// permission checks.
			this.szerokieOkno();
			this.vip();
			// These permission checks sit outside the try, so they apply even when loading failed.
			bool flag65 = !this.uprawnieniaOdczt("91210001");
			if (flag65)
			{
				this.cbRabatNanies.Enabled = false;
			}
			bool flag66 = !this.uprawnieniaOdczt("91210011");
			if (flag66)
			{
				// The permissions here override the editable flags set during grid setup.
				this.dgvTowary.Columns["Rabat"].ReadOnly = true;
			}
			bool flag67 = !this.uprawnieniaOdczt("91210012");
			if (flag67)
			{
				// Losing price rights locks all four price columns. Quantity and the two
				// descriptions stay editable unless other rules lock them.
				this.dgvTowary.Columns["Cena Netto Po"].ReadOnly = true;
				this.dgvTowary.Columns["Cena Netto"].ReadOnly = true;
				this.dgvTowary.Columns["Cena Brutto"].ReadOnly = true;
				this.dgvTowary.Columns["Cena Brutto Po"].ReadOnly = true;
			}
			bool flag68 = !this.uprawnieniaOdczt("91210013");
			if (flag68)
			{
				this.dtZlecOtwarcie.Enabled = false;
			}
			bool flag69 = !this.uprawnieniaOdczt("91210014");
			if (flag69)
			{
				this.dtZlecZamkniecie.Enabled = false;
			}
			try
			{
				// The preset receiver is used once and then cleared.
				bool flag70 = this.WybranyOdebral != "";
				if (flag70)
				{
					this.cbOdebral.Text = this.WybranyOdebral;
					this.WybranyOdebral = "";
				}
			}
			catch
			{
			}
			// New and existing orders are checked against different permission codes. Either one
			// lacking moves the form to tab 7.
			bool flag71 = !this.uprawnieniaOdczt("91210017") && this.dodawanie;
			if (flag71)
			{
				this.tabControl3.SelectedIndex = 7;
			}
			// When both codes are held, the tab stays wherever the earlier steps left it.
			bool flag72 = !this.uprawnieniaOdczt("91210018") && !this.dodawanie;
			if (flag72)
			{
				this.tabControl3.SelectedIndex = 7;
			}
			bool flag73 = this.powiel;
			if (flag73)
			{
				// Duplication is refused when the materials grid has rows. The form closes and
				// returns before any field is reset.
				bool flag74 = this.dgvMaterialy.Rows.Count > 0;
				if (flag74)
				{
					MessageBox.Show("Nie można powielać zleceń z wypełnioną tabelą materiały");
					this.Close();
					return;
				}
				try
				{
					SqlConnection sqlConnection2 = new SqlConnection(this.polacz);
					// This removes the lock row held for the source order under its original id
					// and the selected program. It must run before zl_id is replaced further down,
					// or it would target the new id. A failure only shows a message and
					// duplication goes on.
					SqlCommand sqlCommand = new SqlCommand("delete from  [nex_wyp_zdok] where zd_dokid=@zd_dokid and zd_program = @zd_program ", sqlConnection2);
					sqlCommand.Parameters.AddWithValue("@zd_dokid", (object)this.zl_id ?? DBNull.Value);
					sqlCommand.Parameters.AddWithValue("@zd_program", (object)Settings.Default.programWybrany ?? DBNull.Value);
					sqlConnection2.Open();
					sqlCommand.ExecuteNonQuery();
					sqlConnection2.Close();
				}
				catch
				{
					MessageBox.Show("Błąd odblokowania dokumentu");
				}
				// The change log starts empty, so the duplicate does not carry the source order's
				// log.
				this.szpieg = "";
				this.lbZlecNrPelny.Text = "Zlecenie nr: (AUTO)";
				this.lbZlecenie.Text = "(AUTO)";
				this.lbMc.Text = DateTime.Now.ToString("MM");
				this.lbRok.Text = DateTime.Now.ToString("yyyy");
				this.textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
				// Example: with symbol S in March, the label becomes "Zlecenie nr: (AUTO)/S/03/"
				// followed by the four-digit year, because lbZlecenie itself still holds "(AUTO)".
				this.lbZlecNrPelny.Text = this.lbZlecNrPelny.Text.Replace("(AUTO)", this.lbZlecenie.Text + "/" + this.textSymbolZlec.Text + "/" + this.lbMc.Text + "/" + this.lbRok.Text);
				this.cbUzytkownik.SelectedValue = Convert.ToInt32(Settings.Default.programUzytkownikId);
				// The duplicate gets a new id built from the current time as yyMMddHHmmssfff, 15
				// digits down to the millisecond. It is assigned only after the lock row for the
				// source order was deleted above, because that delete still needs the old id.
				this.zl_id = DateTime.Now.ToString("yyMMddHHmmssfff");
				this.dtZlecOtwarcie.Value = DateTime.Now;
				// The new closing date uses the offset from settings directly, not the spinner
				// value used for a fresh form.
				this.dtZlecZamkniecie.Value = DateTime.Now.AddDays((double)Settings.Default.oknoZlecenieDniPlus);
				this.dtZlecPanelZlecen.Value = DateTime.Now;
				this.kolejnaDt1.Value = DateTime.Now;
				this.kolejnaDt2.Value = DateTime.Now;
				this.kolejnaText1.Text = "";
				this.kolejnaText2.Text = "";
				this.textPrzebieg.Text = "";
				this.dtTrasa.Value = DateTime.Now;
				bool @checked4 = this.chTrasa.Checked;
				if (@checked4)
				{
					this.chTrasa.Checked = false;
					// The click handlers are called with null arguments so the controls that
					// depend on these checkboxes follow the new unchecked state.
					this.chTrasa_MouseClick(null, null);
				}
				this.chTwZamowiony.Checked = false;
				this.chTwZamowiony_MouseClick(null, null);
				this.chTwPrzyjety.Checked = false;
				this.chTwPrzyjety_MouseClick(null, null);
				this.textHistoriaZlecenia.Text = "";
				// Each item row is re-pointed to the new order id, gets its own fresh id, and has
				// its worker reset to the placeholder text.
				foreach (object obj in this.dgvTowary.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
					dataGridViewRow.Cells["zl_id"].Value = this.zl_id;
					// Row ids use the same millisecond timestamp format as the order id. The 200
					// ms sleep below keeps two rows from ever sharing an id, and it blocks the UI
					// for that long per row, so 10 rows take about 2 seconds.
					dataGridViewRow.Cells["id"].Value = DateTime.Now.ToString("yyMMddHHmmssfff");
					dataGridViewRow.Cells["Mechanik"].Value = ".......... ..........";
					Thread.Sleep(200);
				}
				// Task results, dates, descriptions and notes are blanked, but the tasks
				// themselves stay in the list.
				foreach (object obj2 in this.dgvListaZadan.Rows)
				{
					DataGridViewRow dataGridViewRow2 = (DataGridViewRow)obj2;
					dataGridViewRow2.Cells["Wynik"].Value = "";
					dataGridViewRow2.Cells["Data"].Value = "";
					dataGridViewRow2.Cells["Opis"].Value = "";
					dataGridViewRow2.Cells["Uwagi"].Value = "";
				}
				// Status and workers are reset to fixed texts. The dotted text is the same
				// placeholder written into the item rows above.
				this.cbStatus.Text = "Otwarte";
				this.cbStanowiska.Text = " Wybierz";
				this.cbmechanik1.Text = ".......... ..........";
				this.cbmechanik2.Text = ".......... ..........";
				this.cbmechanik3.Text = ".......... ..........";
				this.cbmechanik4.Text = ".......... ..........";
				this.cbmechanik5.Text = ".......... ..........";
				// Only the percentages and the two hour counts are reset. Rates, weights and piece
				// counts keep the source order's values.
				this.nrmech1.Value = 0m;
				this.nrMech1GB.Value = 0m;
				this.nrMech1GP.Value = 0m;
				this.nrmech2.Value = 0m;
				this.nrMech2GB.Value = 0m;
				this.nrMech2GP.Value = 0m;
				this.nrmech3.Value = 0m;
				this.nrMech3GB.Value = 0m;
				this.nrMech3GP.Value = 0m;
				this.nrmech4.Value = 0m;
				this.nrMech4GB.Value = 0m;
				this.nrMech4GP.Value = 0m;
				this.nrmech5.Value = 0m;
				this.nrMech5GB.Value = 0m;
				this.nrMech5GP.Value = 0m;
				// From here on the form treats the duplicate as a new order, so saving creates a
				// record instead of updating the source.
				this.dodawanie = true;
				// Photos and replacement devices are reloaded for the new id.
				this.TabelaFoto(this.zl_id);
				this.zastepczeZnajdz();
			}
			// Time-sheet loading is turned off for completed orders, or when forcing it is
			// disabled in settings.
			bool flag75 = this.cbStatus.Text == "Wykonane" || !Settings.Default.oknoZlecenieECPWymuszaj;
			if (flag75)
			{
				this.chWczytajEcp.Checked = false;
			}
			// Completed-row colouring runs only for the two open-at-service statuses, and only
			// with the web panel option on.
			bool flag76 = this.cbStatus.Text == "Otwarte na serwisie" || this.cbStatus.Text == "Otwarte PRIORYTET";
			if (flag76)
			{
				bool @checked5 = this.chZlecenieWwwPanel.Checked;
				if (@checked5)
				{
					this.kolorowanieWierszyWykonane(this.dgvTowary, this.zl_id);
				}
			}
		}
    }
}
