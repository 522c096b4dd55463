/*
 * Loads a row of the dgvSlownik grid into the edit fields of whichever group boxes are visible,
 * and writes those fields back to SQL Server tables. Double-clicking a row sets the group's save
 * button text to "Popraw". The save handlers read that text to choose between an INSERT (for
 * "Dodaj") and an UPDATE keyed by the ID field. Delete handlers act only when the save button
 * reads "Popraw", that is, after a row has been loaded. After a successful write, each handler
 * re-invokes a list handler (btStatRez_Click, btRodzWyp_Click, btZlecTyp_Click) with null
 * arguments. Colour pickers keep their choice in a text box's BackColor, whose R, G and B bytes
 * are later written to the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brushes = System.Drawing.Brushes;
using Font = System.Drawing.Font;

namespace Program
{
    public partial class Slowniki : Form
    {
		/// <summary>
		/// Fills the fields of every visible group box from dgvSlownik.CurrentRow, reading cells by
		/// exact column name, so the grid must carry these names as written, including the trailing
		/// space in "Zablokowany " for some groups. Any exception, such as no current row, a
		/// missing column or an unparsable number, is swallowed by the outer catch. Fields set
		/// before the failure stay filled and the rest keep their old values.
		/// </summary>
		private void dgvSlownik_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (gbStatusRez.Visible)
				{
					btStatusRezUsun.Enabled = true;
					textStatusRezID.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textStatusRezNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					// Convert.ToInt16 accepts numbers above 255, but Color.FromArgb then throws
					// ArgumentException, which jumps to the outer catch and skips the rest of this
					// group. For example, cells 0, 128 and 255 give a blue shade.
					textStatusRezKolor.BackColor = Color.FromArgb(Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezs_kR"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezs_kG"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezs_kB"].Value.ToString()));
					// Flags are compared by their ToString text, so only a value printing as
					// "True" checks the box; DBNull or any other text clears it.
					if (dgvSlownik.CurrentRow.Cells["Zablokowany"].Value.ToString()=="True")
					{
						chStatusRez.Checked = true;
					}
					else
					{
						chStatusRez.Checked = false;
					}
					// An empty or non-numeric order, or one outside the control's
					// Minimum..Maximum, is ignored here so the rest of the group still loads; the
					// previously shown order then stays in the control.
					try
					{
						nrStatusRezKolejnosc.Value = Convert.ToInt16(dgvSlownik.CurrentRow.Cells["Kolejność"].Value.ToString());
					}
					catch { }
					cbStatusRezGlowny.Text = dgvSlownik.CurrentRow.Cells["Status główny"].Value.ToString();
					

					// This text switch is what makes btStatusRezZapisz_Click run an UPDATE instead
					// of an INSERT and lets btStatusRezUsun_Click delete.
					btStatusRezZapisz.Text = "Popraw";
				}
				if (gbZlecStatus.Visible)
				{
					btZlecStatusZapisz.Enabled = true;
					textZlecStatusID.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textZlecStatusSymbol.Text = dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString();
					textZlecStatusNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textZlecStatusNazwaWlasna.Text = dgvSlownik.CurrentRow.Cells["Nazwa własna"].Value.ToString();
					if (dgvSlownik.CurrentRow.Cells["Ukryty"].Value.ToString() == "True")
					{
						chZlecStatusUkryj.Checked = true;

					}
					else
					{
						chZlecStatusUkryj.Checked = false;
					}
					try
					{
						nrZlecStatusKolejnosc.Value = Convert.ToInt16(dgvSlownik.CurrentRow.Cells["Kolejność"].Value.ToString());
					}
					catch { }
					// Rows with symbol "O", "O-S" or "W" keep their loaded chZlecStatusUkryj
					// state, but the box is disabled so it cannot be changed.
					if (dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString() == "O" || dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString() == "O-S" || dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString() == "W")
					{
						chZlecStatusUkryj.Enabled = false;
					}
					else
					{
						chZlecStatusUkryj.Enabled = true;
					}
	
					btZlecStatusZapisz.Text = "Popraw";
				}
				if (gbKategorie.Visible)
				{
					btKatUsun.Enabled = true;
					textKatId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textKatOpis.Text = dgvSlownik.CurrentRow.Cells["Opis"].Value.ToString();
					textKatNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					if (dgvSlownik.CurrentRow.Cells["Sprzedaż"].Value.ToString() == "True")
					{
						chKatSprzedaz.Checked = true;
					}
					else
					{
						chKatSprzedaz.Checked = false;

					}
					if (dgvSlownik.CurrentRow.Cells["Zakup"].Value.ToString() == "True")
					{
						chKatZakup.Checked = true;
					}
					else
					{
						chKatZakup.Checked = false;

					}
					if (dgvSlownik.CurrentRow.Cells["Rozliczenia"].Value.ToString() == "True")
					{
						chKatRozliczenia.Checked = true;
					}
					else
					{
						chKatRozliczenia.Checked = false;

					}
					if (dgvSlownik.CurrentRow.Cells["Zlecenia"].Value.ToString() == "True")
					{
						chKatZlecenia.Checked = true;
					}
					else
					{
						chKatZlecenia.Checked = false;

					}
					btKatZapisz.Text = "Popraw";
					// For ID "1", all four flags are forced on and locked, whatever the row
					// stores. Other IDs re-enable the boxes, which an earlier ID "1" row may have
					// left disabled.
					if (textKatId.Text == "1")
					{
						
						chKatSprzedaz.Checked = true;
						chKatSprzedaz.Enabled = false;
						
						chKatZakup.Checked = true;
						chKatZakup.Enabled = false;
						
						chKatRozliczenia.Checked = true;
						chKatRozliczenia.Enabled = false;

						chKatZlecenia.Checked = true;
						chKatZlecenia.Enabled = false;
					}
					else
					{
						chKatSprzedaz.Enabled = true;

						chKatZakup.Enabled = true;

						chKatRozliczenia.Enabled = true;

						chKatZlecenia.Enabled = true;
					}
				}
				if (gbZlecTyp.Visible)
				{
					btZlecTypUsun.Enabled = true;
					textZlecTypID.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textZlecTypSymbol.Text = dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString();
					textZlecTypNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textZlecTypNazwaWlasna.Text = dgvSlownik.CurrentRow.Cells["Nazwa własna"].Value.ToString();
					textZlecTypKolor.BackColor = Color.FromArgb(Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecr_kR"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecr_kG"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecr_kB"].Value.ToString()));
					if (dgvSlownik.CurrentRow.Cells["Zablokowany"].Value.ToString() == "True")
					{
						chZlecTyp.Checked = true;
					}
					else
					{
						chZlecTyp.Checked=false;
					}
					try
					{
						textZlecTypKolejnosc.Value = Convert.ToInt16(dgvSlownik.CurrentRow.Cells["Kolejność"].Value.ToString());
					}
					catch { }

					btZlecTypZapisz.Text = "Popraw";
					// The row with symbol "P" and name "Płatne" gets its delete button and its
					// symbol and name fields disabled. Any other row re-enables the symbol and
					// name fields.
					if (dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString() == "P" && dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString() == "Płatne")
					{
						btZlecTypUsun.Enabled = false;
						textZlecTypSymbol.Enabled = false;
						textZlecTypNazwa.Enabled = false;

					}
					else
					{
						btZlecTyp.Enabled = true;
						textZlecTypSymbol.Enabled = true;
						textZlecTypNazwa.Enabled = true;
					}
				}
				if (gbZlecTypPod.Visible)
				{
					btZlecTypPodUsun.Enabled = true;
					textZlecTypPodID.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textZlecTypPodSymbol.Text = dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString();
					textZlecTypPodNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textZlecTypPodNazwaWlasna.Text = dgvSlownik.CurrentRow.Cells["Nazwa własna"].Value.ToString();
					textZlecTypPodKolor.BackColor = Color.FromArgb(Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecrp_kR"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecrp_kG"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["zlecrp_kB"].Value.ToString()));
					if (dgvSlownik.CurrentRow.Cells["Zablokowany"].Value.ToString() == "True")
					{
						chZlecTypPod.Checked = true;
					}
					else
					{
						chZlecTypPod.Checked = false;
					}
					try
					{
						textZlecTypPodKolejnosc.Value = Convert.ToInt16(dgvSlownik.CurrentRow.Cells["Kolejność"].Value.ToString());
					}
					catch { }

					btZlecTypPodZapisz.Text = "Popraw";
					// The row with symbol "B" and name "Brak" disables btZlecTypPod and its symbol
					// and name fields; any other row enables them again.
					if (dgvSlownik.CurrentRow.Cells["Symbol"].Value.ToString() == "B" && dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString() == "Brak")
					{
						btZlecTypPod.Enabled = false;
						textZlecTypPodSymbol.Enabled = false;
						textZlecTypPodNazwa.Enabled = false;

					}
					else
					{
						btZlecTypPod.Enabled = true;
						textZlecTypPodSymbol.Enabled = true;
						textZlecTypPodNazwa.Enabled = true;
					}
				}
				if (gbRodzWyp.Visible)
				{
					btRodzWypUsun.Enabled = true;
					textRodzWypID.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textRodzWypNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textRodzWypKolor.BackColor = Color.FromArgb(Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezr_kR"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezr_kG"].Value.ToString()), Convert.ToInt16(dgvSlownik.CurrentRow.Cells["rezr_kB"].Value.ToString()));
					if (dgvSlownik.CurrentRow.Cells["Zablokowany"].Value.ToString() == "True")
					{
						chRodzWyp.Checked = true;
					}
					else
					{
						chRodzWyp.Checked = false;
					}
					cbRodzajWypFakturowanie.Text = dgvSlownik.CurrentRow.Cells["Fakturowanie"].Value.ToString();
					btRodzWypZapisz.Text = "Popraw";
				}
				if (gbHandlowcy.Visible)
				{
					btHandlowcyUsun.Enabled = true;
					textHandlowcyId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textNazwisko.Text = dgvSlownik.CurrentRow.Cells["Nazwisko"].Value.ToString();
					textEmail.Text = dgvSlownik.CurrentRow.Cells["e-mail"].Value.ToString();
					textTelefon.Text = dgvSlownik.CurrentRow.Cells["telefon"].Value.ToString();
					textImie.Text = dgvSlownik.CurrentRow.Cells["Imię"].Value.ToString();
					textHaslo.Text = dgvSlownik.CurrentRow.Cells["rezh_haslo"].Value.ToString();
					textHandlowcyLoginInne.Text = dgvSlownik.CurrentRow.Cells["rezh_inneLogin"].Value.ToString();
					textHandlowcyHasloInne.Text = dgvSlownik.CurrentRow.Cells["rezh_inneHaslo"].Value.ToString();
					// The value is parsed with Convert.ToDecimal under the current culture; a
					// value outside nrUpr's range throws and ends the load through the outer
					// catch.
					nrUpr.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Upr."].Value.ToString());
					// ID "1" always shows 10 in nrUpr with the control disabled, overriding the
					// stored value; other IDs unlock it.
					if (textHandlowcyId.Text == "1")
					{
						nrUpr.Value = 10;
						nrUpr.Enabled = false;
					}
					else
					{
						nrUpr.Enabled = true;
					}
					nrProwUs.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Prow.usł."].Value.ToString());
					nrProwTw.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Prow.tow."].Value.ToString());
					if (dgvSlownik.CurrentRow.Cells["Zablokowany "].Value.ToString() == "True")
					{
						chHandlowiec.Checked = true;
					}
					else
					{
						chHandlowiec.Checked = false;
					}
					if (dgvSlownik.CurrentRow.Cells["Stany magazynowe"].Value.ToString() == "True")
					{
						chHandlowiecPilnuj.Checked = true;
					}
					else
					{
						chHandlowiecPilnuj.Checked = false;

					}
					btHandlowcyZapisz.Text = "Popraw";
				}
				if (gbMechanicy.Visible)
				{
					btMechUsun.Enabled = true;
					textMechId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textMechImie.Text = dgvSlownik.CurrentRow.Cells["Imię"].Value.ToString();
					textMechNazwisko.Text = dgvSlownik.CurrentRow.Cells["Nazwisko"].Value.ToString();
					textMechHaslo.Text = dgvSlownik.CurrentRow.Cells["rezm_haslo"].Value.ToString();
					textMechAkronim.Text = dgvSlownik.CurrentRow.Cells["rezm_akronim"].Value.ToString();
					textMechOddzial.Text = dgvSlownik.CurrentRow.Cells["oddział"].Value.ToString();
					nrMechTowar.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Prow.tow."].Value.ToString());
					nrMechUslugi.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Prow.usł."].Value.ToString());
					textMechTel.Text = dgvSlownik.CurrentRow.Cells["rezm_tel"].Value.ToString();
					textMechEmail.Text = dgvSlownik.CurrentRow.Cells["rezm_email"].Value.ToString();
					if (dgvSlownik.CurrentRow.Cells["Zablokowany "].Value.ToString() == "True")
					{
						chMechBlokada.Checked = true;
					}
					else
					{
						chMechBlokada.Checked = false;
					}
					btMechZapisz.Text = "Popraw";
				}
				if (gbAkord.Visible)
				{
					btAkUsun.Enabled = true;
					textAkId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textAkNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textAkOpis.Text = dgvSlownik.CurrentRow.Cells["Opis"].Value.ToString();
					// These two values are parsed from FormattedValue, the grid's display text, so
					// the display format must be readable by Convert.ToDecimal under the current
					// culture.
					nrAkIlosc.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
					nrAkStawka.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Stawka"].FormattedValue.ToString());

					btAkZapisz.Text = "Popraw";
				}

				if (gbStanowiska.Visible)
				{
					btStanowiskoUsun.Enabled = true;
					textStanowiskoId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textStanowiskoNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textStanowiskoOddzial.Text = dgvSlownik.CurrentRow.Cells["oddział"].Value.ToString();
					if (dgvSlownik.CurrentRow.Cells["Zablokowany "].Value.ToString() == "True")
					{
						chStanowisko.Checked = true;
					}
					else
					{
						chStanowisko.Checked = false;
					}
					btStanowiskoZapisz.Text = "Popraw";
				}
				if (gbWzorceWydrukow.Visible)
				{
					textWzorceWydrukowId.Text = dgvSlownik.CurrentRow.Cells["id"].Value.ToString();
					textWzorceWydrukowNazwa.Text = dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString();
					textWzorceWydrukowNazwaEmail.Text = dgvSlownik.CurrentRow.Cells["rezw_nazwaEmail"].Value.ToString();
					textWzorceWydrukowNazwaEmailTresc.Text = dgvSlownik.CurrentRow.Cells["rezw_nazwaEmailTresc"].Value.ToString();
					cbWzorceWydrukowRodzaj.Text = dgvSlownik.CurrentRow.Cells["Rodzaj wydruku"].Value.ToString();
					if (dgvSlownik.CurrentRow.Cells["Domyślny"].Value.ToString() == "True")
					{
						chWzorceWydrukow.Checked = true;
					}
					else
					{
						chWzorceWydrukow.Checked = false;
					}
					if (dgvSlownik.CurrentRow.Cells["TwPw1"].Value.ToString() == "True")
					{
						chWzorceTwPw1.Checked = true;
					}
					else
					{
						chWzorceTwPw1.Checked = false;
					}
					if (dgvSlownik.CurrentRow.Cells["TwPw2"].Value.ToString() == "True")
					{
						chWzorceTwPw2.Checked = true;
					}
					else
					{
						chWzorceTwPw2.Checked = false;
					}
					btWzorceWydrukowZapisz.Text = "Popraw";
					btWzorceWydrukowUsun.Enabled = true;
					btWzorceWydrukowEdytuj.Enabled = true;
					btWzorceWydrukowEdytujHtml.Enabled = true;

					// Names containing "(standard)" lock the name, kind, other-printer checkbox
					// and four margin controls, and other names unlock them. Both branches first
					// reset the printer combo to "Domyślna Windows", so a printer name from a
					// previously loaded row does not linger when this row has none.
					if (dgvSlownik.CurrentRow.Cells["Nazwa"].Value.ToString().Contains("(standard)"))
					{
						textWzorceWydrukowNazwa.Enabled = false;
						cbWzorceWydrukowRodzaj.Enabled = false;

						cbWzorceWydrukowDrukarkaInna.Text = "Domyślna Windows";
						chWzorceWydrukowDrukarkaInna.Enabled = false;

						nrWzorceWydrukowMl.Enabled = false;
						nrWzorceWydrukowMp.Enabled = false;
						nrWzorceWydrukowMg.Enabled = false;
						nrWzorceWydrukowMd.Enabled = false;


						
					}
					else
					{
						textWzorceWydrukowNazwa.Enabled = true;
						cbWzorceWydrukowRodzaj.Enabled = true;

						cbWzorceWydrukowDrukarkaInna.Text = "Domyślna Windows";
						chWzorceWydrukowDrukarkaInna.Enabled = true;

						nrWzorceWydrukowMl.Enabled = true;
						nrWzorceWydrukowMp.Enabled = true;
						nrWzorceWydrukowMg.Enabled = true;
						nrWzorceWydrukowMd.Enabled = true;
					}


					//----drukarka
					try
					{
						// A copies value that fails to parse or is out of range falls back to 0.
						nrWzorceKopii.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["Kopii"].Value.ToString());
					}
					catch
					{
						nrWzorceKopii.Value = 0;
					}

					// The stored printer name is used only when rezw_innaDrukarka reads "True"; an
					// empty name or "Domyślna Windows" keeps the default entry.
					if (dgvSlownik.CurrentRow.Cells["rezw_innaDrukarka"].Value.ToString() == "True")
					{
						chWzorceWydrukowDrukarkaInna.Checked = true;

						if (dgvSlownik.CurrentRow.Cells["rezw_innaDrukarkaNazwa"].Value.ToString() == "" || dgvSlownik.CurrentRow.Cells["rezw_innaDrukarkaNazwa"].Value.ToString() == "Domyślna Windows")
						{
							cbWzorceWydrukowDrukarkaInna.Text = "Domyślna Windows";
						}
						else
						{
							cbWzorceWydrukowDrukarkaInna.Text = dgvSlownik.CurrentRow.Cells["rezw_innaDrukarkaNazwa"].Value.ToString();
						}

					}
					else
					{
						chWzorceWydrukowDrukarkaInna.Checked = false;
					}

					//----drukarka



					try
					{
						// The stored margin is multiplied by 25.4 before display, so 0.5 shows as
						// 12.7. A parse failure, or a product outside the control's range, sets 0
						// instead.
						nrWzorceWydrukowMl.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["rezw_marginesL"].FormattedValue.ToString()) * new decimal(25.4);
					}
					catch
					{
						nrWzorceWydrukowMl.Value = 0;
					}
					try
					{
						nrWzorceWydrukowMp.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["rezw_marginesP"].FormattedValue.ToString()) * new decimal(25.4);
					}
					catch
					{
						nrWzorceWydrukowMp.Value = 0;
					}
					try
					{
						nrWzorceWydrukowMg.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["rezw_marginesG"].FormattedValue.ToString()) * new decimal(25.4);
					}
					catch
					{
						nrWzorceWydrukowMg.Value = 0;
					}
					try
					{
						nrWzorceWydrukowMd.Value = Convert.ToDecimal(dgvSlownik.CurrentRow.Cells["rezw_marginesD"].FormattedValue.ToString()) * new decimal(25.4);
					}
					catch
					{
						nrWzorceWydrukowMd.Value = 0;
					}
				}
				
				
			}
			catch
			{ }
		}

		/// <summary>
		/// Saves the gbStatusRez fields. Button text "Dodaj" inserts a row, and "Popraw" updates
		/// the row whose ID is in textStatusRezID. Both paths require a name and a main status. On
		/// success they call btStatRez_Click(null, null), so that handler must not rely on its
		/// arguments.
		/// </summary>
		private void btStatusRezZapisz_Click(object sender, EventArgs e)
		{
			// The chStatusRez state becomes the literal 1 or 0 written into rezs_del.
			string zab = "0";
			if (chStatusRez.Checked)
			{
				zab = "1";
			}
			if (btStatusRezZapisz.Text == "Dodaj")
			{

				if (textStatusRezNazwa.Text.Trim() == "")
				{
					MessageBox.Show("Podaj nazwę Statusu rezerwacji");
					return;
				}

				if (cbStatusRezGlowny.Text.Trim() == "")
				{
					MessageBox.Show("Wybierz główny status rezerwacji");
					return;
				}
				SqlConnection con1 = new SqlConnection(polacz);
				{
					con1.Open();
					try
					{
						// The new ID is computed inside the statement as MAX(rezs_id)+1, with
						// ISNULL giving 1 for an empty table; existing IDs 1, 2 and 5 give 6.
						// Colour bytes go in as quoted text, the order is formatted with "n0" (no
						// decimals), and rezs_przeznaczenie comes from the
						// programWybranyPrzeznaczenie setting.
						SqlCommand Command2 = new SqlCommand(" insert into nex_wyp__sl_rezstatus (rezs_id,rezs_nazwa,rezs_kR,rezs_kG,rezs_kB,rezs_del,rezs_statusglowny,rezs_przeznaczenie,rezs_kolejnosc) values ((select ISNULL(MAX(rezs_id)+1,1) from nex_wyp__sl_rezstatus) ,@nazwa,'" + textStatusRezKolor.BackColor.R.ToString() + "','" + textStatusRezKolor.BackColor.G.ToString() + "','" + textStatusRezKolor.BackColor.B.ToString() + "'," + zab +",@statusglowny,@przeznaczenie," + nrStatusRezKolejnosc.Value.ToString("n0") + ") ", con1);
						Command2.Parameters.AddWithValue("@nazwa", textStatusRezNazwa.Text.Trim());
						Command2.Parameters.AddWithValue("@statusglowny", cbStatusRezGlowny.Text.Trim());
						Command2.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie.ToString());
						Command2.ExecuteNonQuery();
						con1.Close();
						btStatRez_Click(null, null);
					}


					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);
					}

				}

			}
			if (btStatusRezZapisz.Text == "Popraw")
			{
				if (textStatusRezNazwa.Text.Trim() == "")
				{
					MessageBox.Show("Podaj nazwę Statusu rezerwacji");
					return;
				}


				if (cbStatusRezGlowny.Text.Trim() == "")
				{
					MessageBox.Show("Wybierz główny status rezerwacji");
					return;
				}

				
				

				SqlConnection con1 = new SqlConnection(polacz);
				{
					con1.Open();
					try
					{
						// rezs_id is set to its own @id, so the key never changes.
						// rezs_przeznaczenie is not part of the update and keeps the value it got
						// on insert.
						SqlCommand Command3 = new SqlCommand(" update nex_wyp__sl_rezstatus set rezs_id = @id,rezs_nazwa = @nazwa,rezs_kR = '" + textStatusRezKolor.BackColor.R.ToString() + "',rezs_kG='" + textStatusRezKolor.BackColor.G.ToString() + "',rezs_kB='" + textStatusRezKolor.BackColor.B.ToString() + "',rezs_del=" + zab +", rezs_statusglowny = @statusglowny, rezs_kolejnosc =" + nrStatusRezKolejnosc.Value.ToString("n0") + " where rezs_id=@id ", con1);
						Command3.Parameters.AddWithValue("@id", textStatusRezID.Text);
						Command3.Parameters.AddWithValue("@nazwa", textStatusRezNazwa.Text.Trim());
						Command3.Parameters.AddWithValue("@statusglowny", cbStatusRezGlowny.Text.Trim());
						Command3.ExecuteNonQuery();
						con1.Close();
						btStatRez_Click(null, null);
					}


					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);
					}

				}
			}
		}
		/// <summary>
		/// Seeding the dialog with the current colour means Cancel leaves the swatch unchanged;
		/// Refresh repaints it at once.
		/// </summary>
		private void btZlecTypKolor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = textZlecTypKolor.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				textZlecTypKolor.BackColor = colorDialog1.Color;
				textZlecTypKolor.Refresh();
			}
		}

		/// <summary>
		/// Same pattern for the gbStatusRez swatch, whose R, G and B later fill rezs_kR, rezs_kG
		/// and rezs_kB.
		/// </summary>
		private void btStatusRezKolor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = textStatusRezKolor.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				textStatusRezKolor.BackColor = colorDialog1.Color;
				textStatusRezKolor.Refresh();
			}
		}

		/// <summary>
		/// Deletes the loaded gbZlecTyp row, but only after a Yes answer and only when a row was
		/// loaded (the save button reads "Popraw"). The ID is first looked up in
		/// nex_wyp_SerZlecenia.zl_rodzaj.
		/// </summary>
		private void btZlecTypUsun_Click(object sender, EventArgs e)
		{
			DialogResult dlgResult = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
			if (dlgResult == DialogResult.Yes)
			{
				if (btZlecTypZapisz.Text == "Popraw")
				{
					SqlConnection con0 = new SqlConnection(polacz);
					con0.Open();try
					{
						SqlDataAdapter adapter0 = new SqlDataAdapter("select zl_rodzaj from nex_wyp_SerZlecenia r where zl_rodzaj=@id ", con0);
						adapter0.SelectCommand.Parameters.AddWithValue("@id", textZlecTypID.Text);
						DataTable dt0 = new DataTable();
						adapter0.Fill(dt0);
						// A single referencing row is enough to refuse; the connection is closed
						// before returning, and nothing is deleted.
						if (dt0.Rows.Count > 0)
						{
							con0.Close();
							MessageBox.Show("Typ używany w: zleceniach nie może być usunięty");
							return;
						}

						SqlCommand Command2 = new SqlCommand("delete from  nex_wyp__sl_zlecRodzaj where zlecr_id=@id ", con0);
						Command2.Parameters.AddWithValue("@id", textZlecTypID.Text);
						Command2.ExecuteNonQuery();
						con0.Close();
						btZlecTyp_Click(null, null);
					}

					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);

					}
				}
			}
		}
		/// <summary>
		/// Deletes the loaded gbStatusRez row after a Yes answer, with no usage check. An empty
		/// name field stops it with the name prompt. On success it reloads through
		/// btStatRez_Click(null, null).
		/// </summary>
		private void btStatusRezUsun_Click(object sender, EventArgs e)
		{
			DialogResult dlgResult = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
			if (dlgResult == DialogResult.Yes)
			{
				if (btStatusRezZapisz.Text == "Popraw")
				{
					if (textStatusRezNazwa.Text.Trim() == "")
					{
						MessageBox.Show("Podaj nazwę Statusu rezerwacji");
						return;
					}

					SqlConnection con0 = new SqlConnection(polacz);
					con0.Open(); try
					{
						SqlCommand Command2 = new SqlCommand("delete from  nex_wyp__sl_rezstatus where rezs_id=@id ", con0);
						Command2.Parameters.AddWithValue("@id", textStatusRezID.Text);
						Command2.ExecuteNonQuery();
						con0.Close();
						btStatRez_Click(null, null);
					}

					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);

					}
				}
			}
		}

		/// <summary>
		/// Picks the gbRodzWyp colour the same way; its bytes feed rezr_kR, rezr_kG and rezr_kB on
		/// save.
		/// </summary>
		private void btRodzWypKolor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = textRodzWypKolor.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				textRodzWypKolor.BackColor = colorDialog1.Color;
				textRodzWypKolor.Refresh();
			}
		}

		

		/// <summary>
		/// Works like the gbStatusRez delete: it requires Yes, "Popraw" mode and a non-empty name,
		/// then removes the row by rezr_id and calls btRodzWyp_Click(null, null).
		/// </summary>
		private void btRodzWypUsun_Click(object sender, EventArgs e)
		{
			DialogResult dlgResult = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
			if (dlgResult == DialogResult.Yes)
			{
				if (btRodzWypZapisz.Text == "Popraw")
				{
					if (textRodzWypNazwa.Text.Trim() == "")
					{
						MessageBox.Show("Podaj nazwę Rodzaju wypożyczenia");
						return;
					}

					SqlConnection con0 = new SqlConnection(polacz);
					con0.Open(); try
					{
						SqlCommand Command2 = new SqlCommand("delete from  nex_wyp__sl_rezrodzaj where rezr_id=@id ", con0);
						Command2.Parameters.AddWithValue("@id", textRodzWypID.Text);
						Command2.ExecuteNonQuery();
						con0.Close();
						btRodzWyp_Click(null, null);
					}

					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);

					}
				}
			}
		}

		/// <summary>
		/// Saves the gbRodzWyp fields in the same two modes, chosen by btRodzWypZapisz's text. Both
		/// modes require a name and a non-empty cbRodzajWypFakturowanie text, and a failure shows
		/// the exception message.
		/// </summary>
		private void btRodzWypZapisz_Click(object sender, EventArgs e)
		{
			string zab = "0";
			if (chRodzWyp.Checked)
			{
				zab = "1";
			}
			if (btRodzWypZapisz.Text == "Dodaj")
			{

				if (textRodzWypNazwa.Text.Trim() == "")
				{
					MessageBox.Show("Podaj nazwę Rodzaju wypożyczenia");
					return;
				}

				if (cbRodzajWypFakturowanie.Text.Trim() == "")
				{
					MessageBox.Show("Wybierz rodzaj fakturowania");
					return;
				}
				SqlConnection con1 = new SqlConnection(polacz);
				{
					con1.Open();
					try
					{
						// The ID follows the same MAX+1 rule, giving 1 on an empty table.
						// rezr_fakturowanie takes the combo's trimmed text, and rezr_przeznaczenie
						// takes the application setting.
						SqlCommand Command2 = new SqlCommand(" insert into nex_wyp__sl_rezrodzaj (rezr_id,rezr_nazwa,rezr_kR,rezr_kG,rezr_kB,rezr_del,rezr_fakturowanie,rezr_przeznaczenie) values ((select ISNULL(MAX(rezr_id)+1,1) from nex_wyp__sl_rezrodzaj) ,@nazwa,'" + textRodzWypKolor.BackColor.R.ToString() + "','" + textRodzWypKolor.BackColor.G.ToString() + "','" + textRodzWypKolor.BackColor.B.ToString() + "'," + zab + ",@fakturowanie,@przeznaczenie) ", con1);
						Command2.Parameters.AddWithValue("@nazwa", textRodzWypNazwa.Text.Trim());
						Command2.Parameters.AddWithValue("@fakturowanie", cbRodzajWypFakturowanie.Text.Trim());
						Command2.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie.ToString());
						Command2.ExecuteNonQuery();
						con1.Close();
						btRodzWyp_Click(null, null);
					}


					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);
					}

				}

			}
			if (btRodzWypZapisz.Text == "Popraw")
			{
				if (textRodzWypNazwa.Text.Trim() == "")
				{
					MessageBox.Show("Podaj nazwę Rodzaju wypożyczenia");
					return;
				}

				if (cbRodzajWypFakturowanie.Text.Trim() == "")
				{
					MessageBox.Show("Wybierz rodzaj fakturowania");
					return;
				}

				SqlConnection con1 = new SqlConnection(polacz);
				{
					con1.Open();
					try
					{
						// rezr_id is rewritten with its own value, so the key never changes. Name,
						// colour, the chRodzWyp flag and fakturowanie are rewritten, while
						// rezr_przeznaczenie keeps its inserted value.
						SqlCommand Command3 = new SqlCommand(" update nex_wyp__sl_rezrodzaj set rezr_id = @id,rezr_nazwa = @nazwa,rezr_kR = '" + textRodzWypKolor.BackColor.R.ToString() + "',rezr_kG='" + textRodzWypKolor.BackColor.G.ToString() + "',rezr_kB='" + textRodzWypKolor.BackColor.B.ToString() + "',rezr_del=" + zab +",rezr_fakturowanie =@fakturowanie where rezr_id=@id ", con1);
						Command3.Parameters.AddWithValue("@id", textRodzWypID.Text);
						Command3.Parameters.AddWithValue("@nazwa", textRodzWypNazwa.Text.Trim());
						Command3.Parameters.AddWithValue("@fakturowanie", cbRodzajWypFakturowanie.Text.Trim());
						Command3.ExecuteNonQuery();
						con1.Close();
						btRodzWyp_Click(null, null);
					}


					catch (Exception Ex)
					{
						MessageBox.Show(Ex.Message);
					}

				}
			}
		}
	}
}
